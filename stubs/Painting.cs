// Stand-in for the window object's painting routines, which belong to the program's renderer:
// each fills the given rectangle on the device context with its first colour, as FillSolidRect
// does, and draws nothing else.
internal partial class Module1
{
	internal static unsafe void Paint(ᜅ.WindowObject* owner, HDC__* target, RECT* rect, uint color, uint second, uint third, bool flag, uint fourth, uint fifth)
	{
		FillSolidRect(target, rect, color);
	}

	internal static unsafe void Paint(ᜅ.WindowObject* owner, HDC__* target, RECT* rect, uint color, uint second, bool flag, uint third)
	{
		FillSolidRect(target, rect, color);
	}
}
