// The types that Module1 names: handles, flag words, records, vectors, iterators and owners.
// Sizes are the ones the code states; fields only where a routine reads or writes them.
// The C++ and Windows types keep their own names; the rest are the program's, lower-case ones
// included.
#pragma warning disable CS8981
using System.Runtime.InteropServices;

/// <summary>A rectangle: left, top, right, bottom.</summary>
internal struct RECT
{
	internal int left;
	internal int top;
	internal int right;
	internal int bottom;
}

/// <summary>A point; a rectangle is read as two of them.</summary>
internal struct POINT
{
	internal int x;
	internal int y;
}

/// <summary>A device context handle.</summary>
internal struct HDC__ { }

/// <summary>A window handle.</summary>
internal struct HWND__ { }

internal struct ᜋ { }
internal struct ᝉ { }
internal struct y { }
internal struct ae { }
internal struct af { }
internal struct ag { }

namespace std
{
	internal struct ContainerBase { }
	internal struct TextCharArrayDelete { }
	internal struct CharArrayDelete { }
	internal struct ByteArrayDelete { }
	internal struct AnalysisDelete { }
	internal struct ᜇ { }
	internal struct ᜈ { }

	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IteratorBase { }
	/// <summary>An iterator over rectangles.</summary>
	internal unsafe struct RectConstIterator
	{
		internal RECT* item;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct RectIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct RecordConstIterator { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct RecordIterator { }

	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CharArrayPtr { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dc { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dd { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ByteArrayPtr { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dr { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ds { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct AnalysisPtr { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TextCharArrayPtr { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ឧ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ឨ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ឪ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ឫ { }

	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RectVector { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RectVectorBase { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RectVectorValues { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RectCompressedPair { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RecordVector { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RecordVectorBase { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RecordVectorValues { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct RecordCompressedPair { }

	internal struct RectAllocator { }
	internal struct RecordAllocator { }

	internal struct ZeroThenVariadicArgs { }
	internal struct ReallyTrivialTag { }
	internal struct ᜯ { }
	internal struct RandomAccessIteratorTag { }
	internal struct ᜥ { }
	internal struct n { }
	internal struct ᜢ { }
}

namespace ᜂ
{
	internal struct ᜉ { }
}

namespace ᜃ
{
	/// <summary>Holds a movable memory block.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct MovableBlock
	{
		internal enum Flags { }
	}
}

namespace ᜅ
{
	internal enum o { }
	internal enum ᝁ { }
	internal enum ᜫ { }
	internal enum ᜪ { }

	/// <summary>A flag word, then a counter.</summary>
	internal struct FlaggedCounter
	{
		internal Flags flags;
		internal Counter counter;

		internal enum Flags { }
		internal enum Counter { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct ᝀ { }
	[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct v { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct w { }

	/// <summary>Text of a given length, to be drawn on a device context.</summary>
	internal unsafe struct DcText
	{
		internal HDC__* dc;
		internal char* text;
		internal int length;
	}

	/// <summary>Holds a window handle.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct WindowRef
	{
		internal enum Flags { }
	}

	/// <summary>The window object: its window handle in its first 8 bytes.</summary>
	internal unsafe struct WindowObject
	{
		internal HWND__* window;
	}
}

namespace ᜇ
{
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ᝊ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ᝫ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GdiObjectHolder { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ᝇ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DcHolder { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bd { }
}

namespace ᜈ
{
	internal enum an { }
	internal enum ao { }
	internal enum az { }

	[StructLayout(LayoutKind.Sequential, Size = 88)]
	internal struct ᝠ
	{
		internal enum ᜀ { }
		internal enum ᜁ { }
	}

	/// <summary>A window object with colours and items, 3408 bytes.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 3408)]
	internal unsafe struct ItemsWindow
	{
		internal ᜅ.WindowObject window;
		internal uint state;
		internal uint count;
		internal uint colorsSet;
		internal fixed uint colors[9];

		internal enum ᜀ { }
		internal enum ᜁ { }
		internal enum Counter { }
		internal enum ᜃ { }
	}

	internal struct ᝤ
	{
		internal enum Counter { }
	}
}

namespace ᜉ
{
	internal enum ញ { }
	internal enum ដ { }

	internal struct ឋ
	{
		internal enum Counter { }
		internal enum ᜁ { }
	}

	internal struct ឌ
	{
		internal enum ᜁ { }
	}

	/// <summary>An item of a text: one UTF-16 character.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 2)]
	internal struct TextChar { }

	/// <summary>Owns an array of count items, kept zero-ended, and two settings.</summary>
	internal struct TextBuffer
	{
		internal std.TextCharArrayPtr items;
		internal uint count;
		internal int primary;
		internal int secondary;
	}

	/// <summary>A text: it begins as TextBuffer.</summary>
	internal struct Text
	{
		internal TextBuffer text;
	}

	/// <summary>What the text engine's analysis found.</summary>
	internal struct Analysis
	{
		internal Flags flags;
		internal int length;
		internal int first;
		internal int second;

		internal enum Flags { }
	}

	/// <summary>Owns an Analysis.</summary>
	internal struct AnalysisOwner
	{
		internal std.AnalysisPtr owner;
	}

	/// <summary>Owns an Analysis.</summary>
	internal struct ឮ
	{
		internal std.AnalysisPtr owner;
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct Record { }

	/// <summary>A flag word, then twelve int fields.</summary>
	internal unsafe struct ន
	{
		internal Flags flags;
		internal fixed int fields[12];

		internal enum Flags { }
	}

	/// <summary>Begins with a holder of a GDI object.</summary>
	internal struct ផ
	{
		internal ᜇ.GdiObjectHolder holder;
	}

	[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct ព { }
	[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct ភ { }
	[StructLayout(LayoutKind.Sequential, Size = 120)] internal struct យ { }

	internal struct ម
	{
		internal enum ᜁ { }
	}

	/// <summary>The text engine.</summary>
	internal struct TextEngine
	{
		internal enum ᜀ { }
		internal enum ᜁ { }
	}

	/// <summary>Holds a window handle.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct OwnedWindow { }
}
