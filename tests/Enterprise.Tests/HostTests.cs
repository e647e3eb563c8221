/*
 * Checks Module1's window, device-context, memory-block and text helpers against host state that
 * the tests read back: windows from CreateWindow, per-DC fill lists in Dcs, recorded redraws in
 * Redraws, the focused window and the InsideCall flag. Tests create windows, attach objects, issue
 * redraws, fills, mapping and conversions, then assert on these records. Windows and DCs outlive
 * each test unless a test destroys or releases them, so assertions compare against counts taken
 * before the action, such as before in the redraw test.
 */
using Xunit;

public unsafe class HostTests
{
	[Fact]
	public void RightToLeftSourceMirrorsTheTargetAndConvertsBack()
	{
		HWND__* source = Module1.CreateWindow(0, 0, 10, 10);
		HWND__* target = Module1.CreateWindow(0, 0, 10, 10);
		// Index -20 holds the extended style; 0x7000 and 0x8 are set on the target.
		Module1.SetWindowLongPtr(target, -20, 0x7000L | 0x8L);
		// While the source lacks 0x400000 the target stays at 0x7008.
		Module1.InheritRightToLeft(target, source);
		Assert.Equal(0x7008L, Module1.GetWindowLongPtr(target, -20));

		Module1.SetWindowLongPtr(source, -20, 0x400000L);
		// A mirrored source adds 0x400000 and drops 0x7000, keeping 0x8: 0x400008.
		Module1.InheritRightToLeft(target, source);
		Assert.Equal(0x400008L, Module1.GetWindowLongPtr(target, -20));
		Assert.Equal(0u, Module1.GetRtlStyleBits(target));
		// Conversion removes 0x400000 and restores 0x7000, which GetRtlStyleBits then reports.
		Module1.ConvertMirroringToRtl(target);
		Assert.Equal(0x7008UL, Module1.ReadWindowValue(target, -20));
		Assert.Equal(0x7000u, Module1.GetRtlStyleBits(target));
	}

	[Fact]
	public void WindowObjectsAttachRedrawAndDestroy()
	{
		HWND__* window = Module1.CreateWindow(5, 5, 50, 50);
		ᜈ.ItemsWindow* item = (ᜈ.ItemsWindow*)Module1.New(3408ul);
		// Zeroing the whole 3408 bytes leaves every field at zero before the window is assigned.
		Module1.memset((void*)item, 0, 3408ul);
		item->window.window = window;
		Module1.Attach(window, item);
		Assert.True(Module1.GetAttached(window) == item);
		Assert.True(Module1.IsWindowOf(item, window));

		RECT rect = new RECT { left = 1, top = 2, right = 3, bottom = 4 };
		int before = Module1.Redraws.Count;
		// Redraw records its rectangle and flags, and RedrawAll records a null rectangle.
		Module1.Redraw(item, &rect, 0x85u);
		Module1.RedrawAll(item, 0x81u);
		Module1.InvalidateOnFlag1((ᜅ.WindowObject*)item, 1ul);
		Module1.InvalidateOnFlag1((ᜅ.WindowObject*)item, 3ul);
		// The two InvalidateOnFlag1 calls add only one record between them, with flags 1.
		Assert.Equal(before + 3, Module1.Redraws.Count);
		Assert.Equal(((long)window, (RECT?)rect, 0x85u), Module1.Redraws[before]);
		Assert.Equal(((long)window, (RECT?)null, 0x81u), Module1.Redraws[before + 1]);
		Assert.Equal(1u, Module1.Redraws[before + 2].flags);

		Module1.FocusWindow = (long)window;
		Assert.True(Module1.HasFocusOutsideSend(window));
		// While InsideCall is nonzero focus is not reported; it is reset because the flag is
		// shared by later tests.
		Module1.InsideCall = 1;
		Assert.False(Module1.HasFocusOutsideSend(window));
		Module1.InsideCall = 0;
		Assert.False(Module1.HasFocus(null));

		// Flag 1 destroys the window, so afterwards IsWindow is 0, focus is gone and
		// DestroyIfValid finds nothing.
		Module1.DeletingDestructor(item, 1u);
		Assert.Equal(0, Module1.IsWindow(window));
		Assert.False(Module1.HasFocus(window));
		Assert.False(Module1.DestroyIfValid(window));
	}

	[Fact]
	public void ObjectsQueryTheirItemsStateAndColours()
	{
		ᜈ.ItemsWindow item = default;
		Assert.True(Module1.IsEmpty(&item));
		item.count = 3u;
		// The state reaches every one of the three items: QueryAt(2) gives 0x66, and mask 7 on
		// item 1 gives 0x66 & 7 = 6.
		Module1.SetState(&item, 0x66u);
		Assert.Equal(0x66u, Module1.QueryAt(&item, 2));
		Assert.Equal(0x6u, Module1.Query(&item, 0x7u, 1));
		Assert.Equal(0u, Module1.QueryRange(&item, 1, 3));
		Module1.Reset(&item);
		Assert.Equal(0u, Module1.QueryAt(&item, 0));

		HDC__* dc = Module1.GetDC(null);
		RECT rect = new RECT { right = 8, bottom = 8 };
		// With no colour flagged the fill uses 0x646464; once bit 6 of colorsSet is set, colors[6]
		// is used instead.
		Module1.PaintWithColors(&item, dc, &rect);
		item.colorsSet = 1u << 6;
		item.colors[6] = 0x123456u;
		Module1.PaintWithColors(&item, dc, &rect);
		Assert.Equal(new[] { (rect, 0x646464u), (rect, 0x123456u) }, Module1.Dcs[(long)dc].fills);
	}

	[Fact]
	public void WindowHoldersQueryMapAndForgetAFailedWindow()
	{
		HWND__* window = Module1.CreateWindow(100, 200, 300, 400);
		HWND__* other = Module1.CreateWindow(10, 20, 30, 40);
		ᜅ.WindowRef holder;
		*(HWND__**)&holder = window;
		RECT rect;
		Assert.True(Module1.TryGetWindowRect(&holder, &rect));
		Assert.Equal(new RECT { left = 100, top = 200, right = 300, bottom = 400 }, rect);

		POINT point = new POINT { x = 1, y = 2 };
		// Window-to-other mapping adds 100-10 and 200-20, so (1,2) becomes (91,182); mapping to
		// the same window leaves it unchanged.
		Assert.True(Module1.TryMapPoints(&holder, other, &point, 1u));
		Assert.Equal(new POINT { x = 91, y = 182 }, point);
		Assert.True(Module1.TryMapPoints(&holder, window, &point, 1u));
		Assert.True(Module1.TryRedraw(&holder, 0x400u));

		ᜉ.OwnedWindow screen;
		*(HWND__**)&screen = other;
		// Client-to-screen for other adds its origin (10,20), and screen-to-client subtracts it
		// again.
		Module1.ClientToScreen(&screen, &point, 1);
		Assert.Equal(new POINT { x = 101, y = 202 }, point);
		Module1.ScreenToClient(&screen, &point, 1);
		Assert.Equal(new POINT { x = 91, y = 182 }, point);
		// Release destroys other, so later calls see a dead window.
		Module1.Release(&screen);
		Assert.Equal(0, Module1.IsWindow(other));

		// Failing to map to the destroyed window also clears the holder's handle, so
		// TryGetWindowRect then fails.
		Assert.False(Module1.TryMapPoints(&holder, other, &point, 1u));
		Assert.Equal(0L, *(long*)&holder);
		Assert.False(Module1.TryGetWindowRect(&holder, &rect));
		*(HWND__**)&holder = other;
		// A redraw through a dead handle fails and leaves the holder unassigned.
		Assert.False(Module1.TryRedraw(&holder, 0x400u));
		Assert.False(Module1.IsAssigned(&holder));
	}

	[Fact]
	public void SolidFillRestoresTheBackgroundAndMapsPointsBothWays()
	{
		HDC__* dc = Module1.GetDC(null);
		Module1.SetBkColor(dc, 0xABCDEFu);
		RECT rect = new RECT { left = 1, top = 2, right = 3, bottom = 4 };
		// One fill is recorded, and the old background colour is restored, as SetBkColor's
		// returned previous value shows.
		Module1.FillSolidRect(dc, &rect, 0x0000FFu);
		Assert.Equal((rect, 0x0000FFu), Assert.Single(Module1.Dcs[(long)dc].fills));
		Assert.Equal(0xABCDEFu, Module1.SetBkColor(dc, 0u));
		// A colour with 0x60 in its high byte adds no fill.
		Module1.FillSolidRect(dc, &rect, 0x60000000u);
		Assert.Single(Module1.Dcs[(long)dc].fills);

		HWND__* window = Module1.CreateWindow(0, 0, 10, 10);
		ᜅ.WindowObject owner = new ᜅ.WindowObject { window = window };
		HDC__* ready = Module1.GetReadyDc(&owner);
		// SetMapMode returns the previous mode, so the ready DC was in mode 8.
		Assert.Equal(8, Module1.SetMapMode(ready, 1));
		Module1.Setup(dc, true);
		// After Setup each coordinate moves down by one, and DeviceToLogical reverses it.
		Module1.LogicalToDevice(dc, &rect);
		Assert.Equal(new RECT { left = 0, top = 1, right = 2, bottom = 3 }, rect);
		Module1.DeviceToLogical(dc, &rect);
		Assert.Equal(new RECT { left = 1, top = 2, right = 3, bottom = 4 }, rect);
		Module1.Release(dc);
		// Once released, SafeDeleteDC reports 0.
		Assert.Equal(0, Module1.SafeDeleteDC(dc));
		Module1.InvalidateOnFlag1(&owner, (ulong)1);
		Module1.DestroyWindow(window);
		// With the window destroyed no ready DC is returned.
		Assert.True(Module1.GetReadyDc(&owner) == null);
	}

	[Fact]
	public void MovableBlocksReportSizeLockAndFree()
	{
		ᜃ.MovableBlock holder;
		*(void**)&holder = Module1.GlobalAlloc(32ul);
		Assert.False(Module1.IsEmpty(&holder));
		Assert.Equal(32ul, Module1.GetSize(&holder));
		byte* data = (byte*)Module1.LockBlock(*(void**)&holder);
		data[31] = 9;
		Assert.True(data == Module1.LockBlock(*(void**)&holder));
		// Two locks need two unlocks: the first returns 1 while a lock remains, the second returns
		// 0.
		Assert.Equal(1, Module1.UnlockBlock(*(void**)&holder));
		Assert.Equal(0, Module1.UnlockBlock(*(void**)&holder));
		// FreeBlock returns null when it succeeds, and the size then reads 0.
		Assert.True(Module1.FreeBlock(*(void**)&holder) == null);
		Assert.Equal(0ul, Module1.GetSize(&holder));

		*(long*)&holder = 12345L;
		// Any stale handle value is overwritten with empty, and the holder's own address is
		// returned.
		Assert.True(Module1.InitializeObject(&holder) == (void**)&holder);
		Assert.True(Module1.IsEmpty(&holder));
		Assert.Equal(0ul, Module1.GetSize(&holder));
	}

	[Fact]
	public void AnsiTextConvertsIntoABufferAndInPlace()
	{
		sbyte* ansi = stackalloc sbyte[8];
		byte[] text = { (byte)'C', 0xE9, (byte)'!', 0 };
		for (int i = 0; i < text.Length; i++)
		{
			ansi[i] = (sbyte)text[i];
		}
		char* wide = stackalloc char[4];
		// 0xE9 converts to é under the ANSI code page the test expects; the terminator is
		// converted too.
		Assert.Equal(1, Module1.AnsiToWide(ansi, wide));
		Assert.Equal("C\u00e9!", new string(wide));

		// A null output converts in place; the 8-byte source buffer has room for the 4 wide
		// characters.
		Assert.Equal(1, Module1.AnsiToWide(ansi, null));
		Assert.Equal("C\u00e9!", new string((char*)ansi));

		wide[0] = 'x';
		// A null input writes an empty string and still returns 1.
		Assert.Equal(1, Module1.AnsiToWide(null, wide));
		Assert.Equal(0, wide[0]);
	}

	[Fact]
	public void TextIsCopiedAndAnalysedUnlessEmpty()
	{
		ᜉ.Text source = default, text = default;
		fixed (char* chars = "abcd")
		{
			// Five characters copies the terminator; the count is set separately to 4.
			Module1.InitWith(&source.text.items, (ᜉ.TextChar*)Module1.DuplicateChars(chars, 5u));
		}
		source.text.count = 4u;
		Module1.SetPrimary(&source, 7);
		// The copy survives destroying the source, as the following count and last-character
		// checks show.
		Module1.CopyFrom(&text, &source);
		Module1.DestroyOwner(&source.text);
		Assert.Equal(4u, Module1.GetCount(&text));
		Assert.Equal('d', *(char*)Module1.GetLast(&text));
		Assert.Equal(7, text.text.primary);

		ᜉ.Analysis found;
		ᜉ.ព status;
		Module1.Construct(&status);
		// With an output the call returns 0 and fills length from the count (4) and second from
		// the last argument (2).
		Assert.Equal(0u, Module1.AnalyzeText(null, &text, 1, 2, &found, &status));
		Assert.Equal(4, found.length);
		Assert.Equal(2, found.second);
		// Without an output it returns nonzero and writes the primary value 7 into status.
		Assert.NotEqual(0u, Module1.AnalyzeText(null, &text, 1, 2, null, &status));
		Assert.Equal(7, *(int*)&status);

		Module1.ResetAndCleanup(&text.text);
		*(int*)&status = 0;
		// An emptied text returns 0 and leaves status untouched.
		Assert.Equal(0u, Module1.AnalyzeText(null, &text, 1, 2, null, &status));
		Assert.Equal(0, *(int*)&status);
	}
}
