internal partial class Module1
{
	internal static unsafe bool HasBit16(ᜉ.ញ* flags)
	{
		int num;
		if ((*(int*)flags & 65536) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// ORs bit 17 (131072) into the word at flags. All other bits keep their values, and a second
	/// call changes nothing.
	/// </summary>
	internal static unsafe void SetBit17(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags | 131072;
	}

	/// <summary>
	/// Reads the first four bytes at flags as an int and tests bit 17 (131072). The num variable
	/// only turns the masked test into a bool. A word of 0x20001 gives true and 0x10000 gives
	/// false.
	/// </summary>
	internal static unsafe bool HasBit17(ᜉ.ញ* flags)
	{
		int num;
		if ((*(int*)flags & 131072) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe bool HasBit18(ᜉ.ញ* flags)
	{
		int num;
		if ((*(int*)flags & 262144) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe bool HasBit19(ᜉ.ញ* flags)
	{
		int num;
		if ((*(int*)flags & 524288) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit20(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags | 1048576;
	}

	internal static unsafe bool HasBit20(ᜉ.ញ* flags)
	{
		int num;
		if ((*(int*)flags & 1048576) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit21(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags | 2097152;
	}

	internal static unsafe bool HasBit21(ᜉ.ញ* flags)
	{
		int num;
		if ((*(int*)flags & 2097152) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit22(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags | 4194304;
	}

	/// <summary>
	/// The constant -4194305 is the two's complement of ~4194304, so the AND clears bit 22 alone.
	/// For example, 0x400001 becomes 0x1.
	/// </summary>
	internal static unsafe void ClearBit22(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags & -4194305;
	}

	internal static unsafe bool HasBit22(ᜉ.ញ* flags)
	{
		int num;
		if ((*(int*)flags & 4194304) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// 14 is 0x8 + 0x4 + 0x2, so one OR sets bits 1, 2 and 3 together.
	/// </summary>
	internal static unsafe void SetMask0xE(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags | 14;
	}

	/// <summary>
	/// Passes HasAnyFlag the same 14 mask that SetMask0xE writes.
	/// </summary>
	internal static unsafe bool TestMask0xE(ᜉ.ញ* flags)
	{
		bool result = HasAnyFlag(flags, 14u);
		return result;
	}

	/// <summary>
	/// -196609 is ~196608 (0x30000), so bits 16 and 17 are both cleared and every other bit is
	/// kept.
	/// </summary>
	internal static unsafe void ClearMask0x30000(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags & -196609;
	}

	internal static unsafe bool TestMask0x30000(ᜉ.ញ* flags)
	{
		bool result = HasAnyFlag(flags, 196608u);
		return result;
	}

	/// <summary>
	/// Unlike TestMask0x30000, this goes through HasAllBits, which needs both bits 16 and 17 set.
	/// 0x10000 gives false and 0x30000 gives true.
	/// </summary>
	internal static unsafe bool HasAllMask0x30000(ᜉ.ញ* flags)
	{
		bool result = HasAllBits(flags, 196608u);
		return result;
	}

	/// <summary>
	/// -1057 is ~1056 (0x420), so bits 5 and 10 are cleared together.
	/// </summary>
	internal static unsafe void ClearMask0x420(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags & -1057;
	}

	internal static unsafe bool TestMask0x420(ᜉ.ញ* flags)
	{
		bool result = HasAnyFlag(flags, 1056u);
		return result;
	}

	/// <summary>
	/// -16769 is ~16768 (0x4180), so bits 7, 8 and 14 are cleared.
	/// </summary>
	internal static unsafe void ClearMask0x4180(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags & -16769;
	}

	internal static unsafe bool TestMask0x4180(ᜉ.ញ* flags)
	{
		bool result = HasAnyFlag(flags, 16768u);
		return result;
	}

	/// <summary>
	/// True only when bits 7, 8 and 14 are all set. After any SetMask0x4180To call exactly one of
	/// them is set, so this then returns false.
	/// </summary>
	internal static unsafe bool HasAllMask0x4180(ᜉ.ញ* flags)
	{
		bool result = HasAllBits(flags, 16768u);
		return result;
	}

	/// <summary>
	/// 16640 is 0x4100, which is bits 8 and 14. Bit 7 of the 0x4180 group is left out.
	/// IsMask0x4100Present makes the same call.
	/// </summary>
	internal static unsafe bool TestMask0x4100(ᜉ.ញ* flags)
	{
		bool result = HasAnyFlag(flags, 16640u);
		return result;
	}

	/// <summary>
	/// -7340033 is ~0x700000, so the three-bit group at bits 20 to 22 is cleared.
	/// </summary>
	internal static unsafe void ClearMask0x700000(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags & -7340033;
	}

	/// <summary>
	/// Returns the group in place, not shifted down. A word of 0x300005 yields 0x300000 (3145728),
	/// not 3.
	/// </summary>
	internal static unsafe uint GetMask0x700000(ᜉ.ញ* flags)
	{
		uint result = (uint)(*(int*)flags & 7340032);
		return result;
	}

	internal static unsafe bool TestMask0x700000(ᜉ.ញ* flags)
	{
		bool result = HasAnyFlag(flags, 7340032u);
		return result;
	}

	/// <summary>
	/// 8388607 is 0x7FFFFF, so bits 23 to 31 are cleared. The sign bit is among them, so the stored
	/// int is not negative afterwards.
	/// </summary>
	internal static unsafe void KeepLow23Bits(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags & 8388607;
	}

	/// <summary>
	/// 213376 is 0x34180, the union of the 0x30000 and 0x4180 groups.
	/// </summary>
	internal static unsafe bool TestMask0x34180(ᜉ.ញ* flags)
	{
		bool result = HasAnyFlag(flags, 213376u);
		return result;
	}

	/// <summary>
	/// 32847 is 0x804F, which covers bits 0 to 3, 6 and 15.
	/// </summary>
	internal static unsafe bool TestMask0x804F(ᜉ.ញ* flags)
	{
		bool result = HasAnyFlag(flags, 32847u);
		return result;
	}

	/// <summary>
	/// The AND with 214432 (0x345A0) keeps only bits 5, 7, 8, 10, 14, 16 and 17. That is the union
	/// of the 0x420, 0x4180 and 0x30000 groups, and everything else is cleared.
	/// </summary>
	internal static unsafe void KeepMask0x345A0(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags & 214432;
	}

	/// <summary>
	/// -37520 is ~0x928F, so bits 0 to 3, 7, 9, 12 and 15 are cleared.
	/// </summary>
	internal static unsafe void ClearMask0x928F(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags & -37520;
	}

	internal static unsafe bool IsMask0x4100Present(ᜉ.ញ* flags)
	{
		bool result = HasAnyFlag(flags, 16640u);
		return result;
	}

	/// <summary>
	/// ReplaceBits clears both bits of 0x30000 before setting 0x10000, so of that pair only bit 16
	/// remains. For example, 0x30005 becomes 0x10005.
	/// </summary>
	internal static unsafe void SetMask0x30000To0x10000(ᜉ.ញ* flags)
	{
		ReplaceBits(flags, 196608u, 65536u);
	}

	internal static unsafe void SetMask0x30000To0x20000(ᜉ.ញ* flags)
	{
		ReplaceBits(flags, 196608u, 131072u);
	}

	/// <summary>
	/// Leaves only bit 5 of the 0x420 pair set. SetMask0x420To0x400 is the counterpart that leaves
	/// only bit 10.
	/// </summary>
	internal static unsafe void SetMask0x420To0x20(ᜉ.ញ* flags)
	{
		ReplaceBits(flags, 1056u, 32u);
	}

	internal static unsafe void SetMask0x420To0x400(ᜉ.ញ* flags)
	{
		ReplaceBits(flags, 1056u, 1024u);
	}

	/// <summary>
	/// Clears bits 7, 8 and 14, then sets bit 7, so bit 7 is the only one of that group left. The
	/// 0x100 and 0x4000 variants work the same way.
	/// </summary>
	internal static unsafe void SetMask0x4180To0x80(ᜉ.ញ* flags)
	{
		ReplaceBits(flags, 16768u, 128u);
	}

	internal static unsafe void SetMask0x4180To0x100(ᜉ.ញ* flags)
	{
		ReplaceBits(flags, 16768u, 256u);
	}

	internal static unsafe void SetMask0x4180To0x4000(ᜉ.ញ* flags)
	{
		ReplaceBits(flags, 16768u, 16384u);
	}

	/// <summary>
	/// The pointer overload of ReplaceBits clears bits 20 to 22 in flags and then ORs in the whole
	/// source word. Source bits outside 0x700000 therefore land in flags too: flags 0x100000 with
	/// source 0x200001 gives 0x200001.
	/// </summary>
	internal static unsafe void CopyMask0x700000(ᜉ.ញ* flags, ᜉ.ញ* source)
	{
		ReplaceBits(flags, 7340032u, source);
	}

	internal static unsafe bool HasBothFlags(ᜉ.ញ* flags)
	{
		int num;
		// && short-circuits, so the mask test runs only when HasFlag1000 returns true.
		if (HasFlag1000(flags) && IsMask0x4100Present(flags))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// 66048 is 0x10200, so bits 9 and 16 must both be set.
	/// </summary>
	internal static unsafe bool HasAllMask0x10200(ᜉ.ញ* flags)
	{
		bool result = HasAllBits(flags, 66048u);
		return result;
	}

	/// <summary>
	/// Zeroes the word and returns the same pointer, so construction can sit inside an expression.
	/// </summary>
	internal static unsafe ᜉ.ញ* Construct(ᜉ.ញ* flags)
	{
		*(int*)flags = 0;
		return flags;
	}

	/// <summary>
	/// The cast stores the 32-bit pattern of value as the int.
	/// </summary>
	internal static unsafe ᜉ.ញ* Construct(ᜉ.ញ* flags, uint value)
	{
		*(int*)flags = (int)value;
		return flags;
	}

	/// <summary>
	/// Copies one 32-bit word and returns flags, not source.
	/// </summary>
	internal static unsafe ᜉ.ញ* CopyFrom(ᜉ.ញ* flags, ᜉ.ញ* source)
	{
		*(int*)flags = *(int*)source;
		ᜉ.ញ* result = flags;
		return result;
	}

	/// <summary>
	/// source is typed uint but read as int, so the 32 bits copy over unchanged.
	/// </summary>
	internal static unsafe ᜉ.ញ* AssignFrom(ᜉ.ញ* flags, uint* source)
	{
		*(int*)flags = *(int*)source;
		ᜉ.ញ* result = flags;
		return result;
	}

	/// <summary>
	/// Performs the same OR as Combine, but returns flags so calls can be chained.
	/// </summary>
	internal static unsafe ᜉ.ញ* OrAssign(ᜉ.ញ* flags, ᜉ.ញ* other)
	{
		*(int*)flags = *(int*)flags | *(int*)other;
		ᜉ.ញ* result = flags;
		return result;
	}

	/// <summary>
	/// flags is not written. For example, 0x6 AND 0x3 returns 0x2.
	/// </summary>
	internal static unsafe uint AndValue(ᜉ.ញ* flags, uint* other)
	{
		uint result = (uint)(*(int*)flags & *(int*)other);
		return result;
	}

	/// <summary>
	/// Set bits in the result mark where the two words differ: 0x6 XOR 0x3 is 0x5, and equal words
	/// give 0.
	/// </summary>
	internal static unsafe uint XorValue(ᜉ.ញ* flags, ᜉ.ញ* other)
	{
		uint result = (uint)(*(int*)flags ^ *(int*)other);
		return result;
	}

	/// <summary>
	/// Compares the whole 32-bit word, so a difference in any single bit makes the result false.
	/// </summary>
	internal static unsafe bool AreEqual(ᜉ.ញ* flags, ᜉ.ញ* other)
	{
		int num;
		if (*(int*)flags == *(int*)other)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe bool AreEqual(ᜉ.ញ* flags, uint* other)
	{
		int num;
		if (*(int*)flags == *(int*)other)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// For the same inputs, always returns the opposite of AreEqual(flags, uint*).
	/// </summary>
	internal static unsafe bool AreNotEqual(ᜉ.ញ* flags, uint* other)
	{
		int num;
		if (*(int*)flags != *(int*)other)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// The raw word comes back as uint, so a set bit 31 reads as 2147483648 or more rather than as
	/// a negative number.
	/// </summary>
	internal static unsafe uint GetValue(ᜉ.ញ* flags)
	{
		uint result = (uint)(*(int*)flags);
		return result;
	}

	/// <summary>
	/// True when every bit of mask is set, whatever other bits flags holds. 0x7 against mask 0x6
	/// gives true, 0x4 gives false, and a mask of 0 always gives true.
	/// </summary>
	internal static unsafe bool HasAllBits(ᜉ.ញ* flags, uint mask)
	{
		int num;
		if ((*(int*)flags & (int)mask) == (int)mask)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void Combine(ᜉ.ញ* flags, ᜉ.ញ* other)
	{
		*(int*)flags = *(int*)flags | *(int*)other;
	}

	/// <summary>
	/// Clears every bit in mask and then ORs bits in. bits is not masked, so any of its bits
	/// outside mask get set as well. For example, flags 0x30005 with mask 0x30000 and bits 0x20000
	/// gives 0x20005.
	/// </summary>
	internal static unsafe void ReplaceBits(ᜉ.ញ* flags, uint mask, uint bits)
	{
		*(int*)flags = (*(int*)flags & ~(int)mask) | (int)bits;
	}

	/// <summary>
	/// The replacement word is read from the bits pointer at call time, whole and unmasked.
	/// </summary>
	internal static unsafe void ReplaceBits(ᜉ.ញ* flags, uint mask, ᜉ.ញ* bits)
	{
		*(int*)flags = (*(int*)flags & ~(int)mask) | *(int*)bits;
	}

	/// <summary>
	/// Zeroes the nested word in the same way as the ញ overload, returning the same pointer.
	/// </summary>
	internal static unsafe ᜉ.ឋ.ᜁ* Construct(ᜉ.ឋ.ᜁ* flags)
	{
		*(int*)flags = 0;
		return flags;
	}

	internal static unsafe ᜉ.ឋ.ᜁ* AssignFrom(ᜉ.ឋ.ᜁ* flags, uint* source)
	{
		*(int*)flags = *(int*)source;
		ᜉ.ឋ.ᜁ* result = flags;
		return result;
	}

	internal static unsafe void SetBit0(ᜉ.ឌ.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 1;
	}

	/// <summary>
	/// -5 is ~4, so only bit 2 is cleared.
	/// </summary>
	internal static unsafe void ClearBit2(ᜉ.ឌ.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags & -5;
	}

	internal static unsafe bool HasBit2(ᜉ.ឌ.ᜁ* flags)
	{
		int num;
		if ((*(int*)flags & 4) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// Sets bits 1 and 2, after which HasAllMask0x6 returns true.
	/// </summary>
	internal static unsafe void SetMask0x6(ᜉ.ឌ.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 6;
	}

	internal static unsafe bool HasAllMask0x6(ᜉ.ឌ.ᜁ* flags)
	{
		bool result = HasAllBits(flags, 6u);
		return result;
	}

	/// <summary>
	/// Follows the same rule as the ញ overload: every bit of mask must be set, and a mask of 0
	/// gives true.
	/// </summary>
	internal static unsafe bool HasAllBits(ᜉ.ឌ.ᜁ* flags, uint mask)
	{
		int num;
		if ((*(int*)flags & (int)mask) == (int)mask)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// Reinterprets the TextBuffer pointer as std.TextCharArrayPtr at the same address and returns
	/// what Get yields for it.
	/// </summary>
	internal static unsafe ᜉ.TextChar* GetInner(ᜉ.TextBuffer* instance)
	{
		ᜉ.TextChar* result = Get((std.TextCharArrayPtr*)instance);
		return result;
	}

	/// <summary>
	/// Uses the same reinterpret-and-forward pattern as the TextBuffer overload, here for
	/// AnalysisOwner.
	/// </summary>
	internal static unsafe ᜉ.Analysis* GetInner(ᜉ.AnalysisOwner* instance)
	{
		ᜉ.Analysis* result = Get((std.AnalysisPtr*)instance);
		return result;
	}

	internal static unsafe ᜉ.TextChar* GetInner(ᜉ.Text* instance)
	{
		// The cast reinterprets the pointer as TextBuffer without changing the address and forwards to that
		// overload.
		ᜉ.TextChar* result = GetInner((ᜉ.TextBuffer*)instance);
		return result;
	}

	/// <summary>
	/// -2 clears bit 0 and keeps every other bit.
	/// </summary>
	internal static unsafe void ClearBit0(ᜉ.ន.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -2;
	}

	/// <summary>
	/// Zeroes fields 0 to 5 through their setters. ResetSecondFields covers 6 to 11, so both calls
	/// are needed to zero fields 0 to 11.
	/// </summary>
	internal static unsafe void ResetFirstFields(ᜉ.ន* instance)
	{
		SetField0(instance, 0);
		SetField1(instance, 0);
		SetField2(instance, 0);
		SetField3(instance, 0);
		SetField4(instance, 0);
		SetField5(instance, 0);
	}

	internal static unsafe void ResetSecondFields(ᜉ.ន* instance)
	{
		SetField6(instance, 0);
		SetField7(instance, 0);
		SetField8(instance, 0);
		SetField9(instance, 0);
		SetField10(instance, 0);
		SetField11(instance, 0);
	}

	/// <summary>
	/// The conditional ResetPointer call runs before DestroyRest(instance), which runs whether or not the test passed.
	/// </summary>
	internal static unsafe void Destroy(ᜉ.ផ* instance)
	{
		// The cast keeps the address, so the holder is read from the start of instance.
		if (HasPointer((ᜇ.GdiObjectHolder*)instance))
		{
			ResetPointer((ᜇ.GdiObjectHolder*)instance, NullAfPointer());
		}
		DestroyRest(instance);
	}

	internal static unsafe void ZeroFill(ᜉ.ព* instance)
	{
		// Clears exactly 36 bytes from the start of instance. This count has to match the struct's
		// size.
		memset((void*)instance, 0, 36ul);
	}

	/// <summary>
	/// Zero-fills the struct and returns the same pointer. The matching Destroy has an empty body.
	/// </summary>
	internal static unsafe ᜉ.ព* Construct(ᜉ.ព* instance)
	{
		ZeroFill(instance);
		return instance;
	}

	internal static unsafe void Destroy(ᜉ.ព* instance)
	{
	}

	internal static unsafe void ZeroFill(ᜉ.ភ* instance)
	{
		// Clears exactly 40 bytes, which likewise has to match this struct's size.
		memset((void*)instance, 0, 40ul);
	}

	internal static unsafe ᜉ.ភ* Construct(ᜉ.ភ* instance)
	{
		ZeroFill(instance);
		return instance;
	}

	internal static unsafe void Destroy(ᜉ.ភ* instance)
	{
	}

	/// <summary>
	/// Zeroes only the nested word. Destroy(ម*) has an empty body.
	/// </summary>
	internal static unsafe ᜉ.ម.ᜁ* Construct(ᜉ.ម.ᜁ* flags)
	{
		*(int*)flags = 0;
		return flags;
	}

	internal static unsafe void Destroy(ᜉ.ម* instance)
	{
	}

	internal static unsafe void ZeroFill(ᜉ.យ* instance)
	{
		// Clears exactly 120 bytes from the start of instance.
		memset((void*)instance, 0, 120ul);
	}

	internal static unsafe ᜉ.យ* Construct(ᜉ.យ* instance)
	{
		ZeroFill(instance);
		return instance;
	}

	internal static unsafe void Destroy(ᜉ.យ* instance)
	{
	}

	/// <summary>
	/// Reads the first eight bytes of instance as a long and hands it, with argument and value
	/// unchanged, to the long overload.
	/// </summary>
	internal static unsafe void ClientToScreen(ᜉ.OwnedWindow* instance, POINT* argument, int value)
	{
		ClientToScreen(*(long*)instance, argument, value);
	}

	/// <summary>
	/// Takes the handle from the first eight bytes, as ClientToScreen does, and forwards the RECT
	/// pointer.
	/// </summary>
	internal static unsafe void GetWindowRect(ᜉ.OwnedWindow* instance, RECT* argument)
	{
		GetWindowRect(*(long*)instance, argument);
	}

	internal static unsafe void ScreenToClient(ᜉ.OwnedWindow* instance, POINT* argument, int value)
	{
		ScreenToClient(*(long*)instance, argument, value);
	}

	/// <summary>
	/// Forwards the same pointer to ReleaseWindow.
	/// </summary>
	internal static unsafe void Release(ᜉ.OwnedWindow* instance)
	{
		ReleaseWindow(instance);
	}

	internal static unsafe void ClearBit0(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -2;
	}

	internal static unsafe bool HasBit0(ᜉ.TextEngine.ᜀ* flags)
	{
		int num;
		if ((*(int*)flags & 1) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit1(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 2;
	}

	internal static unsafe void ClearBit1(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -3;
	}

	/// <summary>
	/// Assigns 4 rather than ORing it in, so every other bit is dropped. For example, 0x41 becomes
	/// 0x4.
	/// </summary>
	internal static unsafe void ResetToBit2(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = 4;
	}

	internal static unsafe void SetBit3(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 8;
	}

	internal static unsafe bool HasBit3(ᜉ.TextEngine.ᜀ* flags)
	{
		int num;
		if ((*(int*)flags & 8) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit5(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 32;
	}

	internal static unsafe bool HasBit5(ᜉ.TextEngine.ᜀ* flags)
	{
		int num;
		if ((*(int*)flags & 32) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit6(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 64;
	}

	internal static unsafe void ClearBit6(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -65;
	}

	internal static unsafe bool HasBit6(ᜉ.TextEngine.ᜀ* flags)
	{
		int num;
		if ((*(int*)flags & 64) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit9(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 512;
	}

	internal static unsafe void ClearBit9(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -513;
	}

	internal static unsafe bool HasBit9(ᜉ.TextEngine.ᜀ* flags)
	{
		int num;
		if ((*(int*)flags & 512) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void ClearBit10(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -1025;
	}

	internal static unsafe bool HasBit10(ᜉ.TextEngine.ᜀ* flags)
	{
		int num;
		if ((*(int*)flags & 1024) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit11(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 2048;
	}

	internal static unsafe void ClearBit11(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -2049;
	}

	/// <summary>
	/// When value is true, bit 14 (16384) is ORed in. When it is false, the word is ANDed with
	/// -16385 (~16384). All other bits are kept either way.
	/// </summary>
	internal static unsafe void SetBit14(ᜉ.TextEngine.ᜀ* flags, bool value)
	{
		if (value)
		{
			*(int*)flags = *(int*)flags | 16384;
		}
		else
		{
			*(int*)flags = *(int*)flags & -16385;
		}
	}

	internal static unsafe bool HasBit14(ᜉ.TextEngine.ᜀ* flags)
	{
		int num;
		if ((*(int*)flags & 16384) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void ClearBit15(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -32769;
	}

	internal static unsafe void SetBit16(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 65536;
	}

	internal static unsafe void ClearBit16(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -65537;
	}

	internal static unsafe void ClearBit17(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -131073;
	}

	internal static unsafe void SetBit21(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 2097152;
	}

	/// <summary>
	/// Works like SetBit14 but for bit 22. The parameterless SetBit22 is its true case.
	/// </summary>
	internal static unsafe void SetBit22(ᜉ.TextEngine.ᜀ* flags, bool value)
	{
		if (value)
		{
			*(int*)flags = *(int*)flags | 4194304;
		}
		else
		{
			*(int*)flags = *(int*)flags & -4194305;
		}
	}

	internal static unsafe void SetBit22(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 4194304;
	}

	internal static unsafe bool HasBit22(ᜉ.TextEngine.ᜀ* flags)
	{
		int num;
		if ((*(int*)flags & 4194304) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit23(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 8388608;
	}

	/// <summary>
	/// -57 is ~56 (0x38), so bits 3, 4 and 5 are cleared.
	/// </summary>
	internal static unsafe void ClearMask0x38(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -57;
	}

	/// <summary>
	/// 98304 is 0x18000, so bits 15 and 16 are set together.
	/// </summary>
	internal static unsafe void SetMask0x18000(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags | 98304;
	}

	internal static unsafe void ClearMask0x18000(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -98305;
	}

	/// <summary>
	/// 4098 is 0x1002, which is bits 1 and 12. Through HasAnyBits, either one being set is enough.
	/// </summary>
	internal static unsafe bool HasAnyMask0x1002(ᜉ.TextEngine.ᜀ* flags)
	{
		bool result = HasAnyBits(flags, 4098u);
		return result;
	}

	/// <summary>
	/// -4100 is ~0x1003, so bits 0, 1 and 12 are cleared. That covers both bits HasAnyMask0x1002
	/// tests, so it returns false afterwards.
	/// </summary>
	internal static unsafe void ClearMask0x1003(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = *(int*)flags & -4100;
	}

	/// <summary>
	/// SetDefault sets only bit 6, while ClearDefault clears bits 0, 1 and 12. Because they touch
	/// different bits, ClearDefault does not undo SetDefault.
	/// </summary>
	internal static unsafe void SetDefault(ᜉ.TextEngine.ᜀ* flags)
	{
		SetBit6(flags);
	}

	internal static unsafe void ClearDefault(ᜉ.TextEngine.ᜀ* flags)
	{
		ClearMask0x1003(flags);
	}

	internal static unsafe ᜉ.TextEngine.ᜀ* Construct(ᜉ.TextEngine.ᜀ* flags)
	{
		*(int*)flags = 0;
		return flags;
	}

	/// <summary>
	/// True when at least one bit of mask is set: 0x1000 against 0x1002 gives true. A mask of 0
	/// always gives false, the opposite of HasAllBits.
	/// </summary>
	internal static unsafe bool HasAnyBits(ᜉ.TextEngine.ᜀ* flags, uint mask)
	{
		int num;
		if ((*(int*)flags & (int)mask) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit0(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 1;
	}

	internal static unsafe bool HasBit0(ᜉ.TextEngine.ᜁ* flags)
	{
		int num;
		if ((*(int*)flags & 1) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// Assigns 2 rather than ORing it in, so all other bits are dropped. For example, 0x2D becomes
	/// 0x2.
	/// </summary>
	internal static unsafe void ResetToBit1(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = 2;
	}

	internal static unsafe void ClearBit1(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags & -3;
	}

	internal static unsafe bool HasBit1(ᜉ.TextEngine.ᜁ* flags)
	{
		int num;
		if ((*(int*)flags & 2) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit2(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 4;
	}

	internal static unsafe bool HasBit2(ᜉ.TextEngine.ᜁ* flags)
	{
		int num;
		if ((*(int*)flags & 4) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit3(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 8;
	}

	internal static unsafe bool HasBit3(ᜉ.TextEngine.ᜁ* flags)
	{
		int num;
		if ((*(int*)flags & 8) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit4(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 16;
	}

	internal static unsafe void ClearBit4(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags & -17;
	}

	internal static unsafe bool HasBit4(ᜉ.TextEngine.ᜁ* flags)
	{
		int num;
		if ((*(int*)flags & 16) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// Bit 5 (32) has no single-bit setter here. It is set only through SetMask0x22, 0x26, 0x2A,
	/// 0x3C and SetMask0x22Alternate.
	/// </summary>
	internal static unsafe bool HasBit5(ᜉ.TextEngine.ᜁ* flags)
	{
		int num;
		if ((*(int*)flags & 32) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe bool HasBit6(ᜉ.TextEngine.ᜁ* flags)
	{
		int num;
		if ((*(int*)flags & 64) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe void SetBit7(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 128;
	}

	internal static unsafe void ClearBit7(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags & -129;
	}

	internal static unsafe bool HasBit7(ᜉ.TextEngine.ᜁ* flags)
	{
		int num;
		if ((*(int*)flags & 128) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	internal static unsafe bool HasBit8(ᜉ.TextEngine.ᜁ* flags)
	{
		int num;
		if ((*(int*)flags & 256) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// 12 is 0xC, so bits 2 and 3 are set together.
	/// </summary>
	internal static unsafe void SetMask0xC(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 12;
	}

	internal static unsafe bool TestMask0xC(ᜉ.TextEngine.ᜁ* flags)
	{
		bool result = HasAnyBits(flags, 12u);
		return result;
	}

	/// <summary>
	/// 60 is 0x3C, which sets bits 2 to 5. That covers both bits of the 0xC group.
	/// </summary>
	internal static unsafe void SetMask0x3C(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 60;
	}

	internal static unsafe bool TestMask0x3C(ᜉ.TextEngine.ᜁ* flags)
	{
		bool result = HasAnyBits(flags, 60u);
		return result;
	}

	/// <summary>
	/// 34 is 0x22, which sets bits 1 and 5.
	/// </summary>
	internal static unsafe void SetMask0x22(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 34;
	}

	/// <summary>
	/// 38 is 0x26, which sets bits 1, 2 and 5.
	/// </summary>
	internal static unsafe void SetMask0x26(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 38;
	}

	/// <summary>
	/// 42 is 0x2A, which sets bits 1, 3 and 5.
	/// </summary>
	internal static unsafe void SetMask0x2A(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 42;
	}

	/// <summary>
	/// Sets bits 0 and 1 together.
	/// </summary>
	internal static unsafe void SetMask0x3(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 3;
	}

	/// <summary>
	/// 130 is 0x82, which sets bits 1 and 7.
	/// </summary>
	internal static unsafe void SetMask0x82(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 130;
	}

	/// <summary>
	/// Performs the same OR of 34 as SetMask0x22.
	/// </summary>
	internal static unsafe void SetMask0x22Alternate(ᜉ.TextEngine.ᜁ* flags)
	{
		*(int*)flags = *(int*)flags | 34;
	}
}
