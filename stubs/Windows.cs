// Stand-in for the Windows API that Module1 calls (user32, gdi32, kernel32): a small in-memory
// host, not a rebuilt Windows. It keeps tables of windows, device contexts, GDI objects and movable
// memory blocks keyed by the non-zero, unique handles it hands out, plus the last error and the
// focus window, and answers each call from what it stored. CreateWindow, GetDC, CreateObject and
// GlobalAlloc make what the project's code expects to be handed.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

internal partial class Module1
{
	internal sealed class HostWindow
	{
		internal readonly Dictionary<int, long> values = new Dictionary<int, long>();
		internal RECT rect;
	}

	internal sealed class HostDc
	{
		internal uint background = 0xFFFFFFu;
		internal int mapMode = 1;
		internal POINT windowOrigin;
		internal POINT viewportOrigin;
		internal readonly List<(RECT rect, uint color)> fills = new List<(RECT, uint)>();
	}

	internal sealed unsafe class HostBlock
	{
		internal void* data;
		internal ulong size;
		internal int locks;
	}

	internal static readonly Dictionary<long, HostWindow> Windows = new Dictionary<long, HostWindow>();
	internal static readonly Dictionary<long, HostDc> Dcs = new Dictionary<long, HostDc>();
	internal static readonly HashSet<long> Objects = new HashSet<long>();
	internal static readonly Dictionary<long, HostBlock> Blocks = new Dictionary<long, HostBlock>();
	/// <summary>Each redraw: the window, the rectangle (null for all of it) and the flags.</summary>
	internal static readonly List<(long window, RECT? rect, uint flags)> Redraws = new List<(long, RECT?, uint)>();
	/// <summary>Colours of the system, by index.</summary>
	internal static readonly Dictionary<int, uint> SystemColors = new Dictionary<int, uint> { [6] = 0x646464u, [7] = 0u, [8] = 0u };
	internal static long FocusWindow;
	internal static int InsideCall;
	internal static uint LastError;
	private static long nextHandle = 0x10000;

	private const uint ErrorInvalidWindow = 1400u;
	private const uint ErrorInsufficientBuffer = 122u;

	private static long NewHandle()
	{
		nextHandle += 4;
		return nextHandle;
	}

	private static HostWindow FindWindow(long window)
	{
		if (Windows.TryGetValue(window, out HostWindow found))
		{
			return found;
		}
		LastError = ErrorInvalidWindow;
		return null;
	}

	internal static unsafe HWND__* CreateWindow(int left, int top, int right, int bottom)
	{
		long handle = NewHandle();
		Windows[handle] = new HostWindow { rect = new RECT { left = left, top = top, right = right, bottom = bottom } };
		return (HWND__*)handle;
	}

	/// <summary>A device context of the window, or of the screen for null; null for a lost window.</summary>
	internal static unsafe HDC__* GetDC(HWND__* window)
	{
		if (window != null && FindWindow((long)window) == null)
		{
			return null;
		}
		long handle = NewHandle();
		Dcs[handle] = new HostDc();
		return (HDC__*)handle;
	}

	internal static unsafe void* CreateObject()
	{
		long handle = NewHandle();
		Objects.Add(handle);
		return (void*)handle;
	}

	/// <summary>A zeroed movable block of size bytes.</summary>
	internal static unsafe void* GlobalAlloc(ulong size)
	{
		long handle = NewHandle();
		Blocks[handle] = new HostBlock { data = NativeMemory.AllocZeroed((nuint)size), size = size };
		return (void*)handle;
	}

	internal static uint GetSysColor(int index)
	{
		return SystemColors[index];
	}

	// Windows.

	internal static unsafe long GetWindowLongPtr(HWND__* window, int index)
	{
		HostWindow found = FindWindow((long)window);
		return found != null && found.values.TryGetValue(index, out long value) ? value : 0L;
	}

	internal static unsafe long SetWindowLongPtr(HWND__* window, int index, long value)
	{
		HostWindow found = FindWindow((long)window);
		if (found == null)
		{
			return 0L;
		}
		found.values.TryGetValue(index, out long previous);
		found.values[index] = value;
		return previous;
	}

	internal static unsafe ulong GetWindowValue(HWND__* window, int index)
	{
		return (ulong)GetWindowLongPtr(window, index);
	}

	internal static unsafe int IsWindow(HWND__* window)
	{
		return Windows.ContainsKey((long)window) ? 1 : 0;
	}

	internal static unsafe int DestroyWindow(HWND__* window)
	{
		if (!Windows.Remove((long)window))
		{
			LastError = ErrorInvalidWindow;
			return 0;
		}
		if (FocusWindow == (long)window)
		{
			FocusWindow = 0L;
		}
		return 1;
	}

	internal static unsafe HWND__* GetFocus()
	{
		return (HWND__*)FocusWindow;
	}

	internal static int InSendMessage()
	{
		return InsideCall;
	}

	/// <summary>Redraws the window: rect is an address of an m or 0 for all of it.</summary>
	internal static unsafe int RedrawWindow(long window, long rect, long region, uint flags)
	{
		if (FindWindow(window) == null)
		{
			return 0;
		}
		Redraws.Add((window, rect != 0L ? *(RECT*)rect : null, flags));
		return 1;
	}

	internal static unsafe int RedrawWindow(HWND__* window, long rect, long region, uint flags)
	{
		return RedrawWindow((long)window, rect, region, flags);
	}

	internal static unsafe int GetWindowRect(long window, RECT* rect)
	{
		HostWindow found = FindWindow(window);
		if (found == null)
		{
			return 0;
		}
		*rect = found.rect;
		return 1;
	}

	/// <summary>
	/// Maps count points from one window to another (0 is the screen) by their origins; returns the
	/// offsets packed as a word, or 0 with the last error set.
	/// </summary>
	internal static unsafe int MapWindowPoints(long from, HWND__* to, POINT* points, uint count)
	{
		HostWindow source = from != 0L ? FindWindow(from) : null;
		HostWindow target = to != null ? FindWindow((long)to) : null;
		if ((from != 0L && source == null) || (to != null && target == null))
		{
			return 0;
		}
		int dx = (source != null ? source.rect.left : 0) - (target != null ? target.rect.left : 0);
		int dy = (source != null ? source.rect.top : 0) - (target != null ? target.rect.top : 0);
		for (uint i = 0; i < count; i++)
		{
			points[i].x += dx;
			points[i].y += dy;
		}
		return (int)MakeLong((uint)dy, (uint)dx);
	}

	// Device contexts.

	internal static unsafe uint SetBkColor(HDC__* dc, uint color)
	{
		if (!Dcs.TryGetValue((long)dc, out HostDc found))
		{
			return uint.MaxValue;
		}
		uint previous = found.background;
		found.background = color;
		return previous;
	}

	/// <summary>Draws text; option 2 fills rect with the background colour first.</summary>
	internal static unsafe int ExtTextOut(HDC__* dc, int x, int y, uint options, RECT* rect, long text, uint count, long spacing)
	{
		if (!Dcs.TryGetValue((long)dc, out HostDc found))
		{
			return 0;
		}
		if ((options & 2u) != 0u && rect != null)
		{
			found.fills.Add((*rect, found.background));
		}
		return 1;
	}

	internal static unsafe int SetMapMode(HDC__* dc, int mode)
	{
		if (!Dcs.TryGetValue((long)dc, out HostDc found))
		{
			return 0;
		}
		int previous = found.mapMode;
		found.mapMode = mode;
		return previous;
	}

	private static unsafe int SetOrigin(HDC__* dc, int x, int y, long previous, bool viewport)
	{
		if (!Dcs.TryGetValue((long)dc, out HostDc found))
		{
			return 0;
		}
		ref POINT origin = ref viewport ? ref found.viewportOrigin : ref found.windowOrigin;
		if (previous != 0L)
		{
			*(POINT*)previous = origin;
		}
		origin = new POINT { x = x, y = y };
		return 1;
	}

	/// <summary>Sets the window origin.</summary>
	internal static unsafe int SetWindowOrgEx(HDC__* dc, int x, int y, long previous)
	{
		return SetOrigin(dc, x, y, previous, false);
	}

	/// <summary>Sets the viewport origin.</summary>
	internal static unsafe int SetViewportOrgEx(HDC__* dc, int x, int y, long previous)
	{
		return SetOrigin(dc, x, y, previous, true);
	}

	private static unsafe int MapPoints(HDC__* dc, POINT* points, int count, int sign)
	{
		if (!Dcs.TryGetValue((long)dc, out HostDc found))
		{
			return 0;
		}
		for (int i = 0; i < count; i++)
		{
			points[i].x += sign * (found.viewportOrigin.x - found.windowOrigin.x);
			points[i].y += sign * (found.viewportOrigin.y - found.windowOrigin.y);
		}
		return 1;
	}

	/// <summary>Device to logical points.</summary>
	internal static unsafe int DPtoLP(HDC__* dc, POINT* points, int count)
	{
		return MapPoints(dc, points, count, -1);
	}

	/// <summary>Logical to device points.</summary>
	internal static unsafe int LPtoDP(HDC__* dc, POINT* points, int count)
	{
		return MapPoints(dc, points, count, 1);
	}

	internal static unsafe int DeleteDC(HDC__* dc)
	{
		return Dcs.Remove((long)dc) ? 1 : 0;
	}

	// GDI objects.

	internal static unsafe int DeleteObject(void* handle)
	{
		return Objects.Remove((long)handle) ? 1 : 0;
	}

	internal static unsafe int DestroyHandle(ᜋ* handle)
	{
		return Objects.Remove((long)handle) ? 1 : 0;
	}

	// Movable and local memory.

	internal static unsafe void* GlobalLock(void* block)
	{
		if (!Blocks.TryGetValue((long)block, out HostBlock found))
		{
			return null;
		}
		found.locks++;
		return found.data;
	}

	internal static unsafe int GlobalUnlock(void* block)
	{
		if (!Blocks.TryGetValue((long)block, out HostBlock found) || found.locks == 0)
		{
			return 0;
		}
		found.locks--;
		return found.locks;
	}

	internal static unsafe void* GlobalFree(void* block)
	{
		if (!Blocks.Remove((long)block, out HostBlock found))
		{
			return block;
		}
		NativeMemory.Free(found.data);
		return null;
	}

	internal static unsafe ulong GlobalSize(void* block)
	{
		return Blocks.TryGetValue((long)block, out HostBlock found) ? found.size : 0ul;
	}

	/// <summary>Local allocation; flag 64 zeroes the bytes.</summary>
	internal static unsafe void* LocalAlloc(uint flags, ulong size)
	{
		return (flags & 64u) != 0u ? NativeMemory.AllocZeroed((nuint)size) : NativeMemory.Alloc((nuint)size);
	}

	internal static unsafe void* LocalFree(void* memory)
	{
		NativeMemory.Free(memory);
		return null;
	}

	// The last error.

	internal static uint GetLastError()
	{
		return LastError;
	}

	internal static void SetLastError(uint error)
	{
		LastError = error;
	}

	internal static void SetLastErrorEx(uint error, long type)
	{
		LastError = error;
	}

	// Text.

	/// <summary>
	/// ANSI to UTF-16 through Latin-1: the characters written, or 0 when the destination is too
	/// small.
	/// </summary>
	internal static unsafe int MultiByteToWideChar(uint codePage, uint flags, sbyte* source, int sourceCount, char* destination, int destinationCount)
	{
		int needed = Encoding.Latin1.GetCharCount((byte*)source, sourceCount);
		if (needed > destinationCount)
		{
			LastError = ErrorInsufficientBuffer;
			return 0;
		}
		return Encoding.Latin1.GetChars((byte*)source, sourceCount, destination, destinationCount);
	}
}
