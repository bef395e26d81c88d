/*
 * Stand-in for the original build's decoder of hidden strings. It decodes nothing: SERT returns
 * its text as it stands and ignores the key.
 */
public static class Module1
{
	public static string SERT(string text, int key)
	{
		return text;
	}
}
