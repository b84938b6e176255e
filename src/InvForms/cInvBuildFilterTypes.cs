/*
 * Supplies the three match-mode strings used by the filter's _Type properties.
 */
namespace FranchiseLens.InvForms
{
	public class cInvBuildFilterTypes
	{
		public const string typeStartsWith = "Starts With";
		public const string typeContains = "Contains";
		public const string typeExact = "Exact";
	}
}
