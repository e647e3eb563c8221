// The types that Module1 names: handles, flag words, records, vectors, iterators and owners.
// Sizes are the ones the code states; fields only where a routine reads or writes them.
// The names are the program's own, lower-case ones included.
#pragma warning disable CS8981
using System.Runtime.InteropServices;

/// <summary>A rectangle: left, top, right, bottom.</summary>
internal struct m
{
	internal int left;
	internal int top;
	internal int right;
	internal int bottom;
}

/// <summary>A point; a rectangle is read as two of them.</summary>
internal struct ᜌ
{
	internal int x;
	internal int y;
}

/// <summary>A device context handle.</summary>
internal struct ᜍ { }

/// <summary>A window handle.</summary>
internal struct ᜎ { }

internal struct ᜋ { }
internal struct ᝉ { }
internal struct y { }
internal struct ae { }
internal struct af { }
internal struct ag { }

namespace ᜁ
{
	internal struct c { }
	internal struct cq { }
	internal struct de { }
	internal struct dt { }
	internal struct ៗ { }
	internal struct ᜇ { }
	internal struct ᜈ { }

	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct k { }
	/// <summary>An iterator over rectangles.</summary>
	internal unsafe struct ᜬ
	{
		internal m* item;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ᝅ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ស { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ហ { }

	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct db { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dc { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dd { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dq { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dr { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ds { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct អ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ឣ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ឧ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ឨ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ឪ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ឫ { }

	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ᝆ { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ᝋ { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ᝌ { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ᝎ { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ឡ { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ឤ { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ឥ { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ឩ { }

	internal struct ᝍ { }
	internal struct ឦ { }

	internal struct ᜭ { }
	internal struct ᜮ { }
	internal struct ᜯ { }
	internal struct ᜱ { }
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
	internal struct ᜊ
	{
		internal enum ᜀ { }
	}
}

namespace ᜅ
{
	internal enum o { }
	internal enum ᝁ { }
	internal enum ᜫ { }
	internal enum ᜪ { }

	/// <summary>A flag word, then a counter.</summary>
	internal struct aa
	{
		internal ᜀ flags;
		internal ᜁ counter;

		internal enum ᜀ { }
		internal enum ᜁ { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct ᝀ { }
	[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct v { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct w { }

	/// <summary>Text of a given length, to be drawn on a device context.</summary>
	internal unsafe struct x
	{
		internal ᜍ* dc;
		internal char* text;
		internal int length;
	}

	/// <summary>Holds a window handle.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct z
	{
		internal enum ᜀ { }
	}

	/// <summary>The window object: its window handle in its first 8 bytes.</summary>
	internal unsafe struct ᝃ
	{
		internal ᜎ* window;
	}
}

namespace ᜇ
{
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ᝊ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ᝫ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ᝬ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ᝇ { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ង { }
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
	internal unsafe struct ᝡ
	{
		internal ᜅ.ᝃ window;
		internal uint state;
		internal uint count;
		internal uint colorsSet;
		internal fixed uint colors[9];

		internal enum ᜀ { }
		internal enum ᜁ { }
		internal enum ᜂ { }
		internal enum ᜃ { }
	}

	internal struct ᝤ
	{
		internal enum ᜀ { }
	}
}

namespace ᜉ
{
	internal enum ញ { }
	internal enum ដ { }

	internal struct ឋ
	{
		internal enum ᜀ { }
		internal enum ᜁ { }
	}

	internal struct ឌ
	{
		internal enum ᜁ { }
	}

	/// <summary>An item of a text: one UTF-16 character.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 2)]
	internal struct ណ { }

	/// <summary>Owns an array of count items, kept zero-ended, and two settings.</summary>
	internal struct ឍ
	{
		internal ᜁ.ឣ items;
		internal uint count;
		internal int primary;
		internal int secondary;
	}

	/// <summary>A text: it begins as ឍ.</summary>
	internal struct ទ
	{
		internal ឍ text;
	}

	/// <summary>What the text engine's analysis found.</summary>
	internal struct ត
	{
		internal ᜀ flags;
		internal int length;
		internal int first;
		internal int second;

		internal enum ᜀ { }
	}

	/// <summary>Owns a ត.</summary>
	internal struct ថ
	{
		internal ᜁ.អ owner;
	}

	/// <summary>Owns a ត.</summary>
	internal struct ឮ
	{
		internal ᜁ.អ owner;
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct ធ { }

	/// <summary>A flag word, then twelve int fields.</summary>
	internal unsafe struct ន
	{
		internal ᜀ flags;
		internal fixed int fields[12];

		internal enum ᜀ { }
	}

	/// <summary>Begins with a holder of a GDI object.</summary>
	internal struct ផ
	{
		internal ᜇ.ᝬ holder;
	}

	[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct ព { }
	[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct ភ { }
	[StructLayout(LayoutKind.Sequential, Size = 120)] internal struct យ { }

	internal struct ម
	{
		internal enum ᜁ { }
	}

	/// <summary>The text engine.</summary>
	internal struct រ
	{
		internal enum ᜀ { }
		internal enum ᜁ { }
	}

	/// <summary>Holds a window handle.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct វ { }
}
