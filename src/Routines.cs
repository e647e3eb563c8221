// The program's routines that only their callers describe: the window object, the window and
// GDI holders, the text records and the flag words they read.
internal partial class Module1
{
	// ApplyValue, Forward and the owner's redraw calls: redraws the object's window, the rectangle or
	// all of it.
	internal static unsafe void uy(ᜅ.ᝃ* owner, m* item, uint flags)
	{
		RedrawWindow(owner->window, (long)item, 0L, flags);
	}

	// The owner's flag 1: invalidates the whole window, erasing it when asked.
	internal static unsafe void ᜁ(ᜅ.ᝃ* owner, bool erase)
	{
		uy(owner, null, erase ? 5u : 1u);
	}

	// vi: the device context of the object's window.
	internal static unsafe ᜍ* vc(ᜅ.ᝃ* owner)
	{
		return GetDC(owner->window);
	}

	// vi: readies the window's device context (Setup) and hands it back.
	internal static unsafe ᜍ* ᜀ(ᜅ.ᝃ* owner, ᜍ* target)
	{
		return Setup(target, false);
	}

	// Check: whether the object's window is the given one.
	internal static unsafe bool ᜀ(ᜅ.ᝃ* owner, ᜎ* window, bool unused)
	{
		return owner->window == window;
	}

	// ForwardWithSettings: the colour by index, the system's unless the object set its own.
	internal static unsafe uint zx(ᜈ.ᝡ* source, uint index)
	{
		if ((source->colorsSet & 1u << (int)index) != 0u)
		{
			return source->colors[index];
		}
		return GetSysColor((int)index);
	}

	// IsEmpty: the number of items.
	internal static unsafe uint zw(ᜈ.ᝡ* source)
	{
		return source->count;
	}

	// Query, QueryRange and QueryAt: the state of items first to last, 0 where they are not all
	// items; kind 0 asks for every bit of it, another kind for its own bits.
	internal static unsafe uint ᜀ(ᜈ.ᝡ* source, uint kind, int first, int last)
	{
		if (first < 0 || last < first || last >= (int)source->count)
		{
			return 0u;
		}
		return kind == 0u ? source->state : source->state & kind;
	}

	// Reset: sets the state.
	internal static unsafe void ᜀ(ᜈ.ᝡ* source, uint state)
	{
		source->state = state;
	}

	// Release: lets go of the window, destroying it while it is still a window.
	internal static unsafe void ᜆ(ᜈ.ᝡ* source)
	{
		DestroyIfValid(source->window.window);
		source->window.window = null;
	}

	// DeletingDestructor: the destructor's body.
	internal static unsafe void abr(ᜈ.ᝡ* source)
	{
		ᜆ(source);
	}

	// TryControl, TryQuery and TryRequest: after a failed call the holder forgets its window, so
	// its next call fails at once.
	internal static unsafe void ᜉ(ᜅ.z* handle)
	{
		*(long*)handle = 0L;
	}

	// HasEither: flag bit 1.
	internal static unsafe bool ᜄ(ᜅ.aa* value)
	{
		return ᜀ(&value->flags);
	}

	// HasEither: the counter is non-zero.
	internal static unsafe bool ᜃ(ᜅ.aa* value)
	{
		return value->counter != 0;
	}

	// Construct: the text of that length on that device context.
	internal static unsafe void ᜀ(ᜅ.x* target, ᜍ* dc, char* text, int length)
	{
		target->dc = dc;
		target->text = text;
		target->length = length;
	}

	// GetFirst: the first item.
	internal static unsafe ᜉ.ណ* aqw(ᜉ.ឍ* text)
	{
		return GetInner(text);
	}

	// GetLast: the last item.
	internal static unsafe ᜉ.ណ* aqx(ᜉ.ឍ* text)
	{
		return GetInner(text) + text->count - 1;
	}

	// GetCount: the number of items.
	internal static unsafe uint ᜃ(ᜉ.ឍ* text)
	{
		return text->count;
	}

	// ForwardPrimary.
	internal static unsafe void ᜀ(ᜉ.ឍ* text, int value)
	{
		text->primary = value;
	}

	internal static unsafe void ᜀ(ᜉ.ឍ* text, uint value)
	{
		ᜀ(text, (int)value);
	}

	// ForwardSecondary.
	internal static unsafe void ᜁ(ᜉ.ឍ* text, int value)
	{
		text->secondary = value;
	}

	internal static unsafe void ᜁ(ᜉ.ឍ* text, uint value)
	{
		ᜁ(text, (int)value);
	}

	// Assign: the target gets a new zero-ended array with the source's items; Assign passes true
	// so that the settings come along.
	internal static unsafe void asr(ᜉ.ឍ* target, ᜉ.ឍ* source, bool settings)
	{
		uint count = source->count;
		char* copy = DuplicateChars((char*)GetInner(source), count);
		copy[count] = '\0';
		Reset(&target->items, (ᜉ.ណ*)copy);
		target->count = count;
		if (settings)
		{
			target->primary = source->primary;
			target->secondary = source->secondary;
		}
	}

	// ResetAndCleanup: clears the text once its array is dropped.
	internal static unsafe void ask(ᜉ.ឍ* text)
	{
		text->count = 0u;
		text->primary = 0;
		text->secondary = 0;
	}

	// Assign: the target owns a copy of what the source owns.
	internal static unsafe void afe(ᜉ.ថ* target, ᜉ.ថ* source)
	{
		ᜉ.ត* held = GetInner(source);
		ᜉ.ត* copy = null;
		if (held != null)
		{
			copy = (ᜉ.ត*)ᜁ((ulong)sizeof(ᜉ.ត));
			*copy = *held;
		}
		Reset(&target->owner, copy);
	}

	// CopyFrom: as afe, for the record of the same layout.
	internal static unsafe void asq(ᜉ.ឮ* target, ᜉ.ឮ* source)
	{
		afe((ᜉ.ថ*)target, (ᜉ.ថ*)source);
	}

	// ResetAndCleanup: clears the record once what it owned is dropped.
	internal static unsafe void amf(ᜉ.ថ* owner)
	{
		memset((void*)owner, 0, (ulong)sizeof(ᜉ.ថ));
	}

	internal static unsafe void amy(ᜉ.ឮ* owner)
	{
		amf((ᜉ.ថ*)owner);
	}

	// ProcessString: the length of the text.
	internal static unsafe uint are(ᜉ.ទ* text)
	{
		return ᜃ((ᜉ.ឍ*)text);
	}

	// ProcessString: the characters of the text.
	internal static unsafe char* ami(ᜉ.ទ* text)
	{
		return (char*)aqw((ᜉ.ឍ*)text);
	}

	// CopyFrom.
	internal static unsafe void ᜀ(ᜉ.ទ* target, ᜉ.ទ* source)
	{
		asr((ᜉ.ឍ*)target, (ᜉ.ឍ*)source, true);
	}

	// ResetFirstFields and ResetSecondFields: the twelve fields after the flag word.
	internal static unsafe void ᜁ(ᜉ.ន* instance, int value) { instance->fields[0] = value; }
	internal static unsafe void ᜂ(ᜉ.ន* instance, int value) { instance->fields[1] = value; }
	internal static unsafe void ᜃ(ᜉ.ន* instance, int value) { instance->fields[2] = value; }
	internal static unsafe void ᜄ(ᜉ.ន* instance, int value) { instance->fields[3] = value; }
	internal static unsafe void ᜅ(ᜉ.ន* instance, int value) { instance->fields[4] = value; }
	internal static unsafe void ᜆ(ᜉ.ន* instance, int value) { instance->fields[5] = value; }
	internal static unsafe void ᜇ(ᜉ.ន* instance, int value) { instance->fields[6] = value; }
	internal static unsafe void ᜈ(ᜉ.ន* instance, int value) { instance->fields[7] = value; }
	internal static unsafe void ᜉ(ᜉ.ន* instance, int value) { instance->fields[8] = value; }
	internal static unsafe void ᜊ(ᜉ.ន* instance, int value) { instance->fields[9] = value; }
	internal static unsafe void ᜋ(ᜉ.ន* instance, int value) { instance->fields[10] = value; }
	internal static unsafe void ᜌ(ᜉ.ន* instance, int value) { instance->fields[11] = value; }

	// Destroy: the rest of the destructor; the record holds nothing past its holder.
	internal static unsafe void ᜁ(ᜉ.ផ* instance)
	{
	}

	// Dispatch: count points from the window's coordinates to the screen's.
	internal static unsafe int ᜁ(long window, ᜌ* points, int count)
	{
		return MapWindowPoints(window, null, points, (uint)count);
	}

	// DispatchAlternate: count points from the screen's coordinates to the window's.
	internal static unsafe int ᜀ(long window, ᜌ* points, int count)
	{
		return MapWindowPoints(0L, (ᜎ*)window, points, (uint)count);
	}

	// Release: lets go of the window, destroying it while it is still a window.
	internal static unsafe void ᜁ(ᜉ.វ* instance)
	{
		DestroyIfValid(*(ᜎ**)instance);
		*(long*)instance = 0L;
	}

	// TestMask0xC and TestMask0x3C: any bit of mask set.
	internal static unsafe bool aom(ᜉ.រ.ᜁ* flags, uint mask)
	{
		return (*(int*)flags & (int)mask) != 0;
	}

	// InitWithValue and Destroy: clears the record, as ZeroInit does for ᜅ.v.
	internal static unsafe void ᜀ(ᜅ.w* value)
	{
		memset((void*)value, 0, 4ul);
	}

	// InitializeObject: the holder holds no block.
	internal static unsafe void ᜃ(ᜃ.ᜊ* instance)
	{
		*(long*)instance = 0L;
	}

	// rv: the base part's destructor; it holds nothing.
	internal static unsafe void ᜀ(ᜁ.ᜇ* instance)
	{
	}
}
