// Stand-in: the program's own helper that hides its strings is not part of this source.
// It decodes nothing and hands each text back as it stands.

internal class Numerals
{
	/// <summary>
	/// returns the text as it stands
	/// </summary>
	public static string fn(string text)
	{
		return text;
	}
}
