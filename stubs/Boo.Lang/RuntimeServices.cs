// Stand-in for the Boo runtime (Boo.Lang.dll), which no package serves: only the string addition that the
// scripts compiled from Boo call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}
