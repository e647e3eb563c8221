internal partial class Module1
{
	/// <summary>
	/// Every accessor in this class reads or writes only the first 4 bytes behind the pointer, as a
	/// signed int. 512 is bit 9. HasFlag512 tests that single bit, which is also one of the three
	/// bits that HasAnyOf704 and the Select…Of704 methods treat as a group.
	/// </summary>
	internal static unsafe bool HasFlag512(ᜈ.an* flags)
	{
		// Any nonzero result of the AND counts as set.
		return (*(int*)flags & 512) != 0;
	}

	internal static unsafe bool HasFlag1024(ᜈ.an* flags)
	{
		return (*(int*)flags & 1024) != 0;
	}

	/// <summary>
	/// Sets bit 11 and keeps the other bits. ClearFlag2048 below undoes it with the mask -2049,
	/// which is ~2048.
	/// </summary>
	internal static unsafe void SetFlag2048(ᜈ.an* flags)
	{
		*(int*)flags |= 2048;
	}

	internal static unsafe void ClearFlag2048(ᜈ.an* flags)
	{
		*(int*)flags &= -2049;
	}

	/// <summary>
	/// The masks split into bits: 5 = 4|1, 10 = 8|2, 1312 = 1024|256|32, 1328 = 1024|256|32|16, 704
	/// = 512|128|64 and 48 = 32|16. The result is true if at least one of those bits is set.
	/// </summary>
	internal static unsafe bool HasAnyOf5(ᜈ.an* flags)
	{
		return HasAnyFlag(flags, 5u);
	}

	internal static unsafe bool HasAnyOf10(ᜈ.an* flags)
	{
		return HasAnyFlag(flags, 10u);
	}

	internal static unsafe bool HasAnyOf1312(ᜈ.an* flags)
	{
		return HasAnyFlag(flags, 1312u);
	}

	internal static unsafe bool HasAnyOf1328(ᜈ.an* flags)
	{
		return HasAnyFlag(flags, 1328u);
	}

	/// <summary>
	/// Unlike ReplaceBits, SetMasked ANDs value with the mask first, so bits of value outside 1328
	/// are dropped. For example, value 0xFFFF leaves exactly 1328 set inside the group and keeps
	/// every bit outside it.
	/// </summary>
	internal static unsafe void SetMasked1328(ᜈ.an* flags, uint value)
	{
		SetMasked(flags, 1328u, value);
	}

	internal static unsafe bool HasAnyOf704(ᜈ.an* flags)
	{
		return HasAnyFlag(flags, 704u);
	}

	/// <summary>
	/// 4095 keeps bits 0–11 and zeroes bit 12 and every higher bit.
	/// </summary>
	internal static unsafe void KeepLow12Bits(ᜈ.an* flags)
	{
		*(int*)flags &= 4095;
	}

	internal static unsafe bool HasAnyOf48(ᜈ.an* flags)
	{
		return HasAnyFlag(flags, 48u);
	}

	/// <summary>
	/// Each Select method clears the whole group given by the mask and then sets one member. For
	/// example, Select16Of1328 on 0x420 (1024|32) gives 0x10, and bits outside 1328 stay as they
	/// were.
	/// </summary>
	internal static unsafe void Select1Of5(ᜈ.an* flags)
	{
		ReplaceBits(flags, 5u, 1u);
	}

	internal static unsafe void Select4Of5(ᜈ.an* flags)
	{
		ReplaceBits(flags, 5u, 4u);
	}

	internal static unsafe void Select8Of10(ᜈ.an* flags)
	{
		ReplaceBits(flags, 10u, 8u);
	}

	internal static unsafe void Select2Of10(ᜈ.an* flags)
	{
		ReplaceBits(flags, 10u, 2u);
	}

	internal static unsafe void Select16Of1328(ᜈ.an* flags)
	{
		ReplaceBits(flags, 1328u, 16u);
	}

	internal static unsafe void Select32Of1328(ᜈ.an* flags)
	{
		ReplaceBits(flags, 1328u, 32u);
	}

	internal static unsafe void Select256Of1328(ᜈ.an* flags)
	{
		ReplaceBits(flags, 1328u, 256u);
	}

	internal static unsafe void Select1024Of1328(ᜈ.an* flags)
	{
		ReplaceBits(flags, 1328u, 1024u);
	}

	internal static unsafe void Select64Of704(ᜈ.an* flags)
	{
		ReplaceBits(flags, 704u, 64u);
	}

	internal static unsafe void Select128Of704(ᜈ.an* flags)
	{
		ReplaceBits(flags, 704u, 128u);
	}

	internal static unsafe void Select512Of704(ᜈ.an* flags)
	{
		ReplaceBits(flags, 704u, 512u);
	}

	/// <summary>
	/// 72 = 64|8, so both bits must be set. A value with only 64 set returns false.
	/// </summary>
	internal static unsafe bool HasAllOf72(ᜈ.an* flags)
	{
		return HasAll(flags, 72u);
	}

	/// <summary>
	/// Copies the raw 32-bit value from source and returns target as it was passed in.
	/// </summary>
	internal static unsafe ᜈ.an* Assign(ᜈ.an* target, uint* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// The result has a 1 in each bit where the two values differ. Equal values give 0.
	/// </summary>
	internal static unsafe uint Xor(ᜈ.an* left, ᜈ.an* right)
	{
		return (uint)(*(int*)left ^ *(int*)right);
	}

	internal static unsafe bool EqualsValue(ᜈ.an* left, uint* right)
	{
		return *(int*)left == *(int*)right;
	}

	internal static unsafe bool NotEquals(ᜈ.an* left, ᜈ.an* right)
	{
		return *(int*)left != *(int*)right;
	}

	internal static unsafe bool NotEqualsValue(ᜈ.an* left, uint* right)
	{
		return *(int*)left != *(int*)right;
	}

	internal static unsafe uint ToUInt32(ᜈ.an* flags)
	{
		return unchecked((uint)(*(int*)flags));
	}

	/// <summary>
	/// Requires every bit of mask to be set. With a mask of 0 it is always true.
	/// </summary>
	internal static unsafe bool HasAll(ᜈ.an* flags, uint mask)
	{
		return (*(int*)flags & (int)mask) == (int)mask;
	}

	/// <summary>
	/// value is ORed in without being masked, so any bits of value outside mask are set too. The
	/// Select callers pass one bit taken from the mask, so the group ends with exactly that one
	/// member set.
	/// </summary>
	internal static unsafe void ReplaceBits(ᜈ.an* flags, uint mask, uint value)
	{
		unchecked
		{
			*(int*)flags = *(int*)flags & ~(int)mask | (int)value;
		}
	}

	internal static unsafe void SetMasked(ᜈ.an* flags, uint mask, uint value)
	{
		unchecked
		{
			*(int*)flags = *(int*)flags & ~(int)mask | (int)(value & mask);
		}
	}

	/// <summary>
	/// Sets bit 1 when enabled is true. Otherwise it clears bit 1 with -3, which is ~2. Every other
	/// bit keeps its value.
	/// </summary>
	internal static unsafe void SetFlag2(ᜈ.ᝠ.ᜀ* state, bool enabled)
	{
		if (enabled)
		{
			*(int*)state |= 2;
		}
		else
		{
			*(int*)state &= -3;
		}
	}

	internal static unsafe bool HasFlag4(ᜈ.ᝠ.ᜀ* state)
	{
		return (*(int*)state & 4) != 0;
	}

	internal static unsafe bool HasFlag8(ᜈ.ᝠ.ᜀ* state)
	{
		return (*(int*)state & 8) != 0;
	}

	internal static unsafe void SetFlag32(ᜈ.ᝠ.ᜀ* state, bool enabled)
	{
		if (enabled)
		{
			*(int*)state |= 32;
		}
		else
		{
			*(int*)state &= -33;
		}
	}

	internal static unsafe void SetFlag256(ᜈ.ᝠ.ᜀ* state, bool enabled)
	{
		if (enabled)
		{
			*(int*)state |= 256;
		}
		else
		{
			*(int*)state &= -257;
		}
	}

	/// <summary>
	/// 9 = 8|1, so bits 0 and 3 must both be set. CheckAllOf9 only forwards to this method.
	/// </summary>
	internal static unsafe bool HasAllOf9(ᜈ.ᝠ.ᜀ* state)
	{
		return HasAll(state, 9u);
	}

	internal static unsafe bool CheckAllOf9(ᜈ.ᝠ.ᜀ* state)
	{
		return HasAllOf9(state);
	}

	/// <summary>
	/// Returns the bits that are set in both values, reinterpreted as unsigned.
	/// </summary>
	internal static unsafe uint And(ᜈ.ᝠ.ᜀ* left, ᜈ.ᝠ.ᜀ* right)
	{
		return unchecked((uint)(*(int*)left & *(int*)right));
	}

	internal static unsafe bool EqualsValue(ᜈ.ᝠ.ᜀ* left, uint* right)
	{
		return *(int*)left == *(int*)right;
	}

	internal static unsafe bool HasAll(ᜈ.ᝠ.ᜀ* state, uint mask)
	{
		return (*(int*)state & (int)mask) == (int)mask;
	}

	internal static unsafe void SetFlag1(ᜈ.ᝠ.ᜁ* state)
	{
		*(int*)state |= 1;
	}

	internal static unsafe void ClearFlag1(ᜈ.ᝠ.ᜁ* state)
	{
		*(int*)state &= -2;
	}

	internal static unsafe bool HasFlag1(ᜈ.ᝠ.ᜁ* state)
	{
		return (*(int*)state & 1) != 0;
	}

	/// <summary>
	/// Writes the whole value rather than ORing into it, so every earlier bit is dropped and only
	/// bit 1 remains set. ResetTo6 does the same but leaves bits 1 and 2 set (6 = 4|2).
	/// </summary>
	internal static unsafe void ResetTo2(ᜈ.ᝠ.ᜁ* state)
	{
		*(int*)state = 2;
	}

	internal static unsafe bool HasFlag2(ᜈ.ᝠ.ᜁ* state)
	{
		return (*(int*)state & 2) != 0;
	}

	internal static unsafe void ClearFlag4(ᜈ.ᝠ.ᜁ* state)
	{
		*(int*)state &= -5;
	}

	internal static unsafe bool HasFlag4(ᜈ.ᝠ.ᜁ* state)
	{
		return (*(int*)state & 4) != 0;
	}

	internal static unsafe void ResetTo6(ᜈ.ᝠ.ᜁ* state)
	{
		*(int*)state = 6;
	}

	internal static unsafe bool NotEqualsValue(ᜈ.ᝠ.ᜁ* left, uint* right)
	{
		return *(int*)left != *(int*)right;
	}

	internal static unsafe void ClearFlag1(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry &= -2;
	}

	internal static unsafe bool HasFlag1(ᜈ.ItemsWindow.ᜀ* entry)
	{
		return (*(int*)entry & 1) != 0;
	}

	internal static unsafe void SetFlag2(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry |= 2;
	}

	internal static unsafe void ClearFlag2(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry &= -3;
	}

	internal static unsafe void SetFlag8(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry |= 8;
	}

	internal static unsafe bool HasFlag8(ᜈ.ItemsWindow.ᜀ* entry)
	{
		return (*(int*)entry & 8) != 0;
	}

	internal static unsafe void SetFlag32(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry |= 32;
	}

	internal static unsafe bool HasFlag32(ᜈ.ItemsWindow.ᜀ* entry)
	{
		return (*(int*)entry & 32) != 0;
	}

	internal static unsafe void ClearFlag64(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry &= -65;
	}

	internal static unsafe void SetFlag512(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry |= 512;
	}

	internal static unsafe void ClearFlag512(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry &= -513;
	}

	internal static unsafe bool HasFlag512(ᜈ.ItemsWindow.ᜀ* entry)
	{
		return (*(int*)entry & 512) != 0;
	}

	/// <summary>
	/// Setting one bit per call: 2048 when enabled is true, and ~2048 (-2049) when it is false. The
	/// overload below without the bool always sets the bit.
	/// </summary>
	internal static unsafe void SetFlag2048(ᜈ.ItemsWindow.ᜀ* entry, bool enabled)
	{
		if (enabled)
		{
			*(int*)entry |= 2048;
		}
		else
		{
			*(int*)entry &= -2049;
		}
	}

	internal static unsafe void SetFlag2048(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry |= 2048;
	}

	internal static unsafe bool HasFlag2048(ᜈ.ItemsWindow.ᜀ* entry)
	{
		return (*(int*)entry & 2048) != 0;
	}

	internal static unsafe void SetFlag4096(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry |= 4096;
	}

	internal static unsafe void ClearFlag4096(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry &= -4097;
	}

	internal static unsafe bool HasFlag4096(ᜈ.ItemsWindow.ᜀ* entry)
	{
		return (*(int*)entry & 4096) != 0;
	}

	internal static unsafe void SetFlag8192(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry |= 8192;
	}

	internal static unsafe bool HasFlag8192(ᜈ.ItemsWindow.ᜀ* entry)
	{
		return (*(int*)entry & 8192) != 0;
	}

	internal static unsafe void SetFlag16384(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry |= 16384;
	}

	internal static unsafe void ClearFlag16384(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry &= -16385;
	}

	internal static unsafe bool HasFlag16384(ᜈ.ItemsWindow.ᜀ* entry)
	{
		return (*(int*)entry & 16384) != 0;
	}

	/// <summary>
	/// -57 is ~56, and 56 = 32|16|8, so bits 3, 4 and 5 are cleared together.
	/// </summary>
	internal static unsafe void ClearBits56(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry &= -57;
	}

	/// <summary>
	/// -24577 is ~24576, and 24576 = 16384|8192, so bits 13 and 14 are cleared.
	/// </summary>
	internal static unsafe void ClearBits24576(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry &= -24577;
	}

	internal static unsafe bool HasAnyOf2(ᜈ.ItemsWindow.ᜀ* entry)
	{
		return HasAny(entry, 2u);
	}

	/// <summary>
	/// -4 is ~3, so bits 0 and 1 are cleared. ClearLowBits only forwards here.
	/// </summary>
	internal static unsafe void ClearBits3(ᜈ.ItemsWindow.ᜀ* entry)
	{
		*(int*)entry &= -4;
	}

	internal static unsafe void ClearLowBits(ᜈ.ItemsWindow.ᜀ* entry)
	{
		ClearBits3(entry);
	}

	/// <summary>
	/// 6208 = 4096|2048|64. Bits 12 and 11 are cleared and bit 6 ends up set.
	/// </summary>
	internal static unsafe void Select64Of6208(ᜈ.ItemsWindow.ᜀ* entry)
	{
		ReplaceBits(entry, 6208u, 64u);
	}

	/// <summary>
	/// With a mask of 0 this is always false.
	/// </summary>
	internal static unsafe bool HasAny(ᜈ.ItemsWindow.ᜀ* entry, uint mask)
	{
		return unchecked((*(int*)entry & (int)mask) != 0);
	}

	internal static unsafe void ReplaceBits(ᜈ.ItemsWindow.ᜀ* entry, uint mask, uint value)
	{
		unchecked
		{
			*(int*)entry = *(int*)entry & ~(int)mask | (int)value;
		}
	}

	internal static unsafe bool HasFlag1(ᜈ.ItemsWindow.ᜁ* entry)
	{
		return (*(int*)entry & 1) != 0;
	}

	internal static unsafe void ClearFlag2(ᜈ.ItemsWindow.ᜁ* entry)
	{
		*(int*)entry &= -3;
	}

	internal static unsafe bool HasFlag2(ᜈ.ItemsWindow.ᜁ* entry)
	{
		return (*(int*)entry & 2) != 0;
	}

	internal static unsafe bool HasFlag4(ᜈ.ItemsWindow.ᜁ* entry)
	{
		return (*(int*)entry & 4) != 0;
	}

	internal static unsafe bool HasFlag16(ᜈ.ItemsWindow.ᜁ* entry)
	{
		return (*(int*)entry & 16) != 0;
	}

	internal static unsafe bool HasFlag32(ᜈ.ItemsWindow.ᜁ* entry)
	{
		return (*(int*)entry & 32) != 0;
	}

	internal static unsafe bool HasFlag64(ᜈ.ItemsWindow.ᜁ* entry)
	{
		return (*(int*)entry & 64) != 0;
	}

	/// <summary>
	/// -8065 is ~8064, and 8064 covers bits 7 through 12 (128 up to 4096). Bits 0–6 and bits 13 and
	/// higher are kept.
	/// </summary>
	internal static unsafe void ClearBits8064(ᜈ.ItemsWindow.ᜁ* entry)
	{
		*(int*)entry &= -8065;
	}

	/// <summary>
	/// 16383 is every bit from 0 through 13. 7168 (bits 10–12), 432 (256|128|32|16) and 7 (bits
	/// 0–2) are the narrower OR masks used by the SetBits methods further down.
	/// </summary>
	internal static unsafe void SetBits16383(ᜈ.ItemsWindow.ᜁ* entry)
	{
		*(int*)entry |= 16383;
	}

	internal static unsafe ᜈ.ItemsWindow.ᜁ* Assign(ᜈ.ItemsWindow.ᜁ* target, uint value)
	{
		*(int*)target = unchecked((int)value);
		return target;
	}

	internal static unsafe uint And(ᜈ.ItemsWindow.ᜁ* left, ᜈ.ItemsWindow.ᜁ* right)
	{
		return unchecked((uint)(*(int*)left & *(int*)right));
	}

	/// <summary>
	/// Combines two values bit by bit without writing to either of them.
	/// </summary>
	internal static unsafe uint Or(ᜈ.ItemsWindow.ᜁ* left, uint* right)
	{
		return unchecked((uint)(*(int*)left | *(int*)right));
	}

	internal static unsafe bool EqualsValue(ᜈ.ItemsWindow.ᜁ* left, uint* right)
	{
		return *(int*)left == *(int*)right;
	}

	internal static unsafe bool NotEqualsValue(ᜈ.ItemsWindow.ᜁ* left, uint* right)
	{
		return *(int*)left != *(int*)right;
	}

	/// <summary>
	/// Keeps only the bits present in mask. A mask of 0 zeroes the value.
	/// </summary>
	internal static unsafe void KeepBits(ᜈ.ItemsWindow.ᜁ* entry, uint mask)
	{
		unchecked
		{
			*(int*)entry &= (int)mask;
		}
	}

	/// <summary>
	/// Reinterprets the pointer as ᜅ.WindowObject* so that the Redraw overload taking that type is
	/// called. data and value are passed on unchanged.
	/// </summary>
	internal static unsafe void Redraw(ᜈ.ItemsWindow* item, RECT* data, uint value)
	{
		Redraw((ᜅ.WindowObject*)item, data, value);
	}

	internal static unsafe bool HasFlag1(ᜈ.ItemsWindow.ᜃ* entry)
	{
		return (*(int*)entry & 1) != 0;
	}

	internal static unsafe bool HasFlag2(ᜈ.ItemsWindow.ᜃ* entry)
	{
		return (*(int*)entry & 2) != 0;
	}

	internal static unsafe bool HasFlag4(ᜈ.ItemsWindow.ᜃ* entry)
	{
		return (*(int*)entry & 4) != 0;
	}

	internal static unsafe ᜈ.ItemsWindow.ᜃ* Assign(ᜈ.ItemsWindow.ᜃ* target, uint value)
	{
		*(int*)target = unchecked((int)value);
		return target;
	}

	/// <summary>
	/// Forwards 0 to SetState.
	/// </summary>
	internal static unsafe void Reset(ᜈ.ItemsWindow* item)
	{
		SetState(item, 0u);
	}

	/// <summary>
	/// Adds one in place, and the unchecked block lets int.MaxValue wrap to int.MinValue rather
	/// than throw. The returned value is the counter after the increment, so a counter at 4 returns
	/// 5.
	/// </summary>
	internal static unsafe ᜈ.ItemsWindow.Counter Increment(ᜈ.ItemsWindow.Counter* counter)
	{
		unchecked
		{
			*(int*)counter += 1;
			return (ᜈ.ItemsWindow.Counter)(*(int*)counter);
		}
	}

	/// <summary>
	/// Takes the value stored at index 0 of the window's extra data and treats it as an ItemsWindow
	/// pointer. Nothing checks the value, so a window with no data there gives whatever is stored.
	/// </summary>
	internal static unsafe ᜈ.ItemsWindow* GetAttached(HWND__* list)
	{
		return (ᜈ.ItemsWindow*)GetWindowLongPtr(list, 0);
	}

	internal static unsafe bool HasFlag1(ᜈ.az* entry)
	{
		return (*(int*)entry & 1) != 0;
	}

	internal static unsafe void SetFlag2(ᜈ.az* entry)
	{
		*(int*)entry |= 2;
	}

	internal static unsafe bool HasFlag2(ᜈ.az* entry)
	{
		return (*(int*)entry & 2) != 0;
	}

	internal static unsafe void SetFlag4(ᜈ.az* entry)
	{
		*(int*)entry |= 4;
	}

	/// <summary>
	/// 7 sets bits 0, 1 and 2 in one write, which covers what SetFlag2 and SetFlag4 set one at a
	/// time.
	/// </summary>
	internal static unsafe void SetBits7(ᜈ.az* entry)
	{
		*(int*)entry |= 7;
	}

	internal static unsafe ᜈ.az* Assign(ᜈ.az* target, uint value)
	{
		*(int*)target = unchecked((int)value);
		return target;
	}

	internal static unsafe bool NotEqualsValue(ᜈ.az* left, uint* right)
	{
		return *(int*)left != *(int*)right;
	}

	/// <summary>
	/// The false argument fills the third parameter of the ᜅ.WindowObject* overload.
	/// </summary>
	internal static unsafe bool IsWindowOf(ᜈ.ItemsWindow* item, HWND__* list)
	{
		return IsWindowOf((ᜅ.WindowObject*)item, list, false);
	}

	/// <summary>
	/// Reads the first pointer-sized field of holder and returns it as a ᜋ pointer.
	/// </summary>
	internal static unsafe ᜋ* GetHead(ᜇ.ᝇ* holder)
	{
		return *(ᜋ**)holder;
	}

	internal static unsafe ag* GetNull()
	{
		return null;
	}

	internal static unsafe void ClearFlag128(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags &= -129;
	}

	internal static unsafe void SetBits432(ᜈ.ItemsWindow.ᜁ* entry)
	{
		*(int*)entry |= 432;
	}

	internal static unsafe void SetBits7(ᜈ.ItemsWindow.ᜁ* entry)
	{
		*(int*)entry |= 7;
	}

	internal static unsafe void SetBits7168(ᜈ.ItemsWindow.ᜁ* entry)
	{
		*(int*)entry |= 7168;
	}

	internal static unsafe void Release(HDC__* buffer)
	{
		SafeDeleteDC(buffer);
	}

	internal static unsafe bool HasFlag1(ᜅ.o* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	internal static unsafe bool HasFlag4(ᜅ.o* flags)
	{
		return (*(int*)flags & 4) != 0;
	}

	internal static unsafe void SetFlag16(ᜅ.o* flags)
	{
		*(int*)flags |= 16;
	}

	internal static unsafe bool HasFlag16(ᜅ.o* flags)
	{
		return (*(int*)flags & 16) != 0;
	}

	internal static unsafe void ClearFlag64(ᜅ.o* flags)
	{
		*(int*)flags &= -65;
	}

	internal static unsafe bool HasFlag64(ᜅ.o* flags)
	{
		return (*(int*)flags & 64) != 0;
	}

	/// <summary>
	/// 18 = 16|2 and 20 = 16|4. Both set bit 4, which HasFlag16 tests, along with one other bit.
	/// </summary>
	internal static unsafe void SetBits18(ᜅ.o* flags)
	{
		*(int*)flags |= 18;
	}

	internal static unsafe void SetBits20(ᜅ.o* flags)
	{
		*(int*)flags |= 20;
	}

	internal static unsafe ᜅ.o* Assign(ᜅ.o* target, uint* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// The caller's pointer is set to null after SafeDeleteDC, so it does not keep the released address.
	/// </summary>
	internal static unsafe void ReleaseAndClear(HDC__** buffer)
	{
		// The pointer is dereferenced for SafeDeleteDC before *buffer is overwritten, so the
		// handle passed on is the one the caller held.
		SafeDeleteDC(*buffer);
		*buffer = null;
	}

	internal static unsafe void ClearFlag4(ᜅ.ᝁ* flags)
	{
		*(int*)flags &= -5;
	}

	/// <summary>
	/// Only forwards to ClearFlag4, which zeroes bit 2 with -5, which is ~4.
	/// </summary>
	internal static unsafe void ResetFlag4(ᜅ.ᝁ* flags)
	{
		ClearFlag4(flags);
	}

	/// <summary>
	/// The fixed false argument goes in the sixth position, between second and third, so third
	/// becomes the seventh argument of the longer overload.
	/// </summary>
	internal static unsafe void Paint(ᜅ.WindowObject* owner, HDC__* buffer, RECT* data, uint first, uint second, uint third)
	{
		Paint(owner, buffer, data, first, second, false, third);
	}
}
