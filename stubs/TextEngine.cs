// Stand-in for the text engine's analysis call: it reads the characters, up to count or the
// terminator, and records their number and the two positions in the target; 0 on success, 1
// when there is no target to fill.
internal partial class Module1
{
	internal static unsafe uint Analyze(ᜉ.TextEngine* engine, char* text, uint count, int first, int second, ᜉ.Analysis* target, ᜉ.ព* status)
	{
		if (target == null)
		{
			return 1u;
		}
		int length = 0;
		while (length < count && text[length] != '\0')
		{
			length++;
		}
		target->length = length;
		target->first = first;
		target->second = second;
		return 0u;
	}
}
