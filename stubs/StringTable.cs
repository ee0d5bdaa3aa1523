// Stand-in for the program's hidden string table, which is not part of this module.
// It does not know the hidden texts: it returns a placeholder made from the id, so that
// the callers run and an ordinary entry passes through String.Replace unchanged.
namespace SolnoMex.StringTable
{
	public static class StringResources
	{
		public static string GetString(int id)
		{
			return "{" + id + "}";
		}
	}
}
