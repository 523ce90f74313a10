// Stand-in for UnityScript's runtime library: the `length` extension on arrays,
// as the converted combo boxes call them.
namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(System.Array a) { return a.Length; }
	}
}
