// Runs a few of the library's jobs on input made here and prints what came back.
using System;

internal static unsafe class Program
{
	private static void Main()
	{
		// A colour round trip: RGB to HSL and back.
		double hue, saturation, lightness;
		Module1.RgbToHsl(0x3366CCu, &hue, &saturation, &lightness);
		uint back = Module1.HslToRgb(hue, saturation, lightness);
		Console.WriteLine($"colour 0x3366CC: hue {hue:F3}, saturation {saturation:F3}, lightness {lightness:F3}, back 0x{back:X6}");

		// A rectangle list: five appends, then one insert at the front.
		std.RectVector list;
		Module1.Construct(&list);
		for (int i = 1; i <= 5; i++)
		{
			RECT rect = new RECT { left = i, top = i, right = i * 10, bottom = i * 10 };
			Module1.PushBack(&list, &rect);
		}
		std.RectIterator first, inserted;
		RECT front = new RECT { right = 1, bottom = 1 };
		Module1.Insert(&list, &inserted, *(std.RectConstIterator*)Module1.Begin(&list, &first), &front);
		Console.Write($"rectangle list: size {Module1.Size(&list)}, capacity {Module1.Capacity(&list)}:");
		std.RectIterator at, end;
		for (Module1.Begin(&list, &at), Module1.End(&list, &end); Module1.IteratorNotEquals((std.RectConstIterator*)&at, (std.RectConstIterator*)&end); Module1.Increment(&at))
		{
			RECT* item = Module1.Dereference(&at);
			Console.Write($" ({item->left},{item->top},{item->right},{item->bottom})");
		}
		Console.WriteLine();
		Module1.Destroy(&list);

		// A right-to-left window makes the window it is given to mirrored.
		HWND__* source = Module1.CreateWindow(0, 0, 100, 100);
		HWND__* target = Module1.CreateWindow(10, 10, 50, 50);
		Module1.SetWindowLongPtr(source, -20, 4096L);
		Module1.InheritRightToLeft(target, source);
		Console.WriteLine($"right-to-left: target style 0x{Module1.GetWindowLongPtr(target, -20):X}");
		Module1.ConvertMirroringToRtl(target);
		Console.WriteLine($"mirroring converted back: style bits 0x{Module1.GetRtlStyleBits(target):X}");

		// An ANSI text in Latin-1, to UTF-16.
		sbyte* ansi = stackalloc sbyte[] { (sbyte)'C', unchecked((sbyte)0xE9), (sbyte)'!', 0 };
		char* wide = stackalloc char[4];
		int converted = Module1.AnsiToWide(ansi, wide);
		Console.WriteLine($"ANSI text: {new string(wide)} (converted {converted})");
	}
}
