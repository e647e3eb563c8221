// The program's routines that only their callers describe: the window object, the window and
// GDI holders, the text records and the flag words they read.
internal partial class Module1
{
	// RedrawAll, Redraw and the owner's redraw calls: redraws the object's window, the rectangle or
	// all of it.
	internal static unsafe void Redraw(ᜅ.WindowObject* owner, RECT* item, uint flags)
	{
		RedrawWindow(owner->window, (long)item, 0L, flags);
	}

	// The owner's flag 1: invalidates the whole window, erasing it when asked.
	internal static unsafe void Invalidate(ᜅ.WindowObject* owner, bool erase)
	{
		Redraw(owner, null, erase ? 5u : 1u);
	}

	// GetReadyDc: the device context of the object's window.
	internal static unsafe HDC__* GetWindowDc(ᜅ.WindowObject* owner)
	{
		return GetDC(owner->window);
	}

	// GetReadyDc: readies the window's device context (Setup) and hands it back.
	internal static unsafe HDC__* SetupDc(ᜅ.WindowObject* owner, HDC__* target)
	{
		return Setup(target, false);
	}

	// IsWindowOf(ItemsWindow): whether the object's window is the given one.
	internal static unsafe bool IsWindowOf(ᜅ.WindowObject* owner, HWND__* window, bool unused)
	{
		return owner->window == window;
	}

	// PaintWithColors: the colour by index, the system's unless the object set its own.
	internal static unsafe uint GetColor(ᜈ.ItemsWindow* source, uint index)
	{
		if ((source->colorsSet & 1u << (int)index) != 0u)
		{
			return source->colors[index];
		}
		return GetSysColor((int)index);
	}

	// IsEmpty: the number of items.
	internal static unsafe uint GetItemCount(ᜈ.ItemsWindow* source)
	{
		return source->count;
	}

	// Query, QueryRange and QueryAt: the state of items first to last, 0 where they are not all
	// items; kind 0 asks for every bit of it, another kind for its own bits.
	internal static unsafe uint GetItemState(ᜈ.ItemsWindow* source, uint kind, int first, int last)
	{
		if (first < 0 || last < first || last >= (int)source->count)
		{
			return 0u;
		}
		return kind == 0u ? source->state : source->state & kind;
	}

	// Reset: sets the state.
	internal static unsafe void SetState(ᜈ.ItemsWindow* source, uint state)
	{
		source->state = state;
	}

	// Release: lets go of the window, destroying it while it is still a window.
	internal static unsafe void ReleaseWindow(ᜈ.ItemsWindow* source)
	{
		DestroyIfValid(source->window.window);
		source->window.window = null;
	}

	// DeletingDestructor: the destructor's body.
	internal static unsafe void Destruct(ᜈ.ItemsWindow* source)
	{
		ReleaseWindow(source);
	}

	// TryRedraw, TryGetWindowRect and TryMapPoints: after a failed call the holder forgets its window, so
	// its next call fails at once.
	internal static unsafe void ForgetWindow(ᜅ.WindowRef* handle)
	{
		*(long*)handle = 0L;
	}

	// HasEither: flag bit 1.
	internal static unsafe bool HasFlag(ᜅ.FlaggedCounter* value)
	{
		return HasBit1(&value->flags);
	}

	// HasEither: the counter is non-zero.
	internal static unsafe bool HasCount(ᜅ.FlaggedCounter* value)
	{
		return value->counter != 0;
	}

	// Construct: the text of that length on that device context.
	internal static unsafe void Init(ᜅ.DcText* target, HDC__* dc, char* text, int length)
	{
		target->dc = dc;
		target->text = text;
		target->length = length;
	}

	// GetFirst: the first item.
	internal static unsafe ᜉ.TextChar* GetFirst(ᜉ.TextBuffer* text)
	{
		return GetInner(text);
	}

	// GetLast: the last item.
	internal static unsafe ᜉ.TextChar* GetLast(ᜉ.TextBuffer* text)
	{
		return GetInner(text) + text->count - 1;
	}

	// GetCount: the number of items.
	internal static unsafe uint GetCount(ᜉ.TextBuffer* text)
	{
		return text->count;
	}

	// SetPrimary(Text).
	internal static unsafe void SetPrimary(ᜉ.TextBuffer* text, int value)
	{
		text->primary = value;
	}

	internal static unsafe void SetPrimary(ᜉ.TextBuffer* text, uint value)
	{
		SetPrimary(text, (int)value);
	}

	// SetSecondary(Text).
	internal static unsafe void SetSecondary(ᜉ.TextBuffer* text, int value)
	{
		text->secondary = value;
	}

	internal static unsafe void SetSecondary(ᜉ.TextBuffer* text, uint value)
	{
		SetSecondary(text, (int)value);
	}

	// Assign: the target gets a new zero-ended array with the source's items; Assign passes true
	// so that the settings come along.
	internal static unsafe void AssignCopy(ᜉ.TextBuffer* target, ᜉ.TextBuffer* source, bool settings)
	{
		uint count = source->count;
		char* copy = DuplicateChars((char*)GetInner(source), count);
		copy[count] = '\0';
		Reset(&target->items, (ᜉ.TextChar*)copy);
		target->count = count;
		if (settings)
		{
			target->primary = source->primary;
			target->secondary = source->secondary;
		}
	}

	// ResetAndCleanup: clears the text once its array is dropped.
	internal static unsafe void Clear(ᜉ.TextBuffer* text)
	{
		text->count = 0u;
		text->primary = 0;
		text->secondary = 0;
	}

	// Assign: the target owns a copy of what the source owns.
	internal static unsafe void AssignCopy(ᜉ.AnalysisOwner* target, ᜉ.AnalysisOwner* source)
	{
		ᜉ.Analysis* held = GetInner(source);
		ᜉ.Analysis* copy = null;
		if (held != null)
		{
			copy = (ᜉ.Analysis*)New((ulong)sizeof(ᜉ.Analysis));
			*copy = *held;
		}
		Reset(&target->owner, copy);
	}

	// CopyFrom: as the AssignCopy above, for the record of the same layout.
	internal static unsafe void AssignCopy(ᜉ.ឮ* target, ᜉ.ឮ* source)
	{
		AssignCopy((ᜉ.AnalysisOwner*)target, (ᜉ.AnalysisOwner*)source);
	}

	// ResetAndCleanup: clears the record once what it owned is dropped.
	internal static unsafe void Clear(ᜉ.AnalysisOwner* owner)
	{
		memset(owner, 0, (ulong)sizeof(ᜉ.AnalysisOwner));
	}

	internal static unsafe void Clear(ᜉ.ឮ* owner)
	{
		Clear((ᜉ.AnalysisOwner*)owner);
	}

	// AnalyzeText: the length of the text.
	internal static unsafe uint GetLength(ᜉ.Text* text)
	{
		return GetCount((ᜉ.TextBuffer*)text);
	}

	// AnalyzeText: the characters of the text.
	internal static unsafe char* GetChars(ᜉ.Text* text)
	{
		return (char*)GetFirst((ᜉ.TextBuffer*)text);
	}

	// CopyFrom.
	internal static unsafe void AssignCopy(ᜉ.Text* target, ᜉ.Text* source)
	{
		AssignCopy((ᜉ.TextBuffer*)target, (ᜉ.TextBuffer*)source, true);
	}

	// ResetFirstFields and ResetSecondFields: the twelve fields after the flag word.
	internal static unsafe void SetField0(ᜉ.ន* instance, int value) { instance->fields[0] = value; }
	internal static unsafe void SetField1(ᜉ.ន* instance, int value) { instance->fields[1] = value; }
	internal static unsafe void SetField2(ᜉ.ន* instance, int value) { instance->fields[2] = value; }
	internal static unsafe void SetField3(ᜉ.ន* instance, int value) { instance->fields[3] = value; }
	internal static unsafe void SetField4(ᜉ.ន* instance, int value) { instance->fields[4] = value; }
	internal static unsafe void SetField5(ᜉ.ន* instance, int value) { instance->fields[5] = value; }
	internal static unsafe void SetField6(ᜉ.ន* instance, int value) { instance->fields[6] = value; }
	internal static unsafe void SetField7(ᜉ.ន* instance, int value) { instance->fields[7] = value; }
	internal static unsafe void SetField8(ᜉ.ន* instance, int value) { instance->fields[8] = value; }
	internal static unsafe void SetField9(ᜉ.ន* instance, int value) { instance->fields[9] = value; }
	internal static unsafe void SetField10(ᜉ.ន* instance, int value) { instance->fields[10] = value; }
	internal static unsafe void SetField11(ᜉ.ន* instance, int value) { instance->fields[11] = value; }

	// Destroy: the rest of the destructor; the record holds nothing past its holder.
	internal static unsafe void DestroyRest(ᜉ.ផ* instance)
	{
	}

	// ClientToScreen(OwnedWindow): count points from the window's coordinates to the screen's.
	internal static unsafe int ClientToScreen(long window, POINT* points, int count)
	{
		return MapWindowPoints(window, null, points, (uint)count);
	}

	// ScreenToClient(OwnedWindow): count points from the screen's coordinates to the window's.
	internal static unsafe int ScreenToClient(long window, POINT* points, int count)
	{
		return MapWindowPoints(0L, (HWND__*)window, points, (uint)count);
	}

	// Release: lets go of the window, destroying it while it is still a window.
	internal static unsafe void ReleaseWindow(ᜉ.OwnedWindow* instance)
	{
		DestroyIfValid(*(HWND__**)instance);
		*(long*)instance = 0L;
	}

	// TestMask0xC and TestMask0x3C: any bit of mask set.
	internal static unsafe bool HasAnyBits(ᜉ.TextEngine.ᜁ* flags, uint mask)
	{
		return (*(int*)flags & (int)mask) != 0;
	}

	// InitWithValue and Destroy: clears the record, as ZeroInit does for ᜅ.v.
	internal static unsafe void ZeroInit(ᜅ.w* value)
	{
		memset(value, 0, 4ul);
	}

	// InitializeObject: the holder holds no block.
	internal static unsafe void Clear(ᜃ.MovableBlock* instance)
	{
		*(long*)instance = 0L;
	}

	// DestroyDerived: the base part's destructor; it holds nothing.
	internal static unsafe void DestroyBase(std.ᜇ* instance)
	{
	}
}
