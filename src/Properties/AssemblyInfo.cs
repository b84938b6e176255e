using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("DaldaRix Franchise Lens")]
[assembly: InternalsVisibleTo("FranchiseLens.Tests")]
