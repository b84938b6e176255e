// Stand-in for Validation.exe, the licence validation program. The licence check stays in force:
// whatever it is given, it refuses.
using System;

namespace Validation
{
    class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine("isValid:false");
            Console.WriteLine("*Invalid*");
            return 0;
        }
    }
}
