internal partial class Module1
{
	internal static unsafe bool HasFlags(ᜉ.TextEngine.ᜀ* flags, uint mask)
	{
		return (*(int*)flags & (int)mask) == (int)mask;
	}

	/// <summary>
	/// Reads the struct's first int as a bit set and tests only the 8 bit.
	/// </summary>
	internal static unsafe bool HasBit8(ᜉ.ដ* flags)
	{
		return (*(int*)flags & 8) != 0;
	}

	internal static unsafe void SetBit1(ᜉ.ន.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 1;
	}

	internal static unsafe bool HasBit1(ᜉ.ន.Flags* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	/// <summary>
	/// The mask 7340032 is 0x700000, so only bits 0x100000, 0x200000 and 0x400000 survive; for
	/// example 0x7000FF becomes 0x700000.
	/// </summary>
	internal static unsafe void KeepHighFlags(ᜉ.ញ* flags)
	{
		*(int*)flags = *(int*)flags & 7340032;
	}

	/// <summary>
	/// 7340096 is 0x700040: the same three high bits kept by KeepHighFlags plus the 0x40 bit, all
	/// passed to HasAnyFlag together.
	/// </summary>
	internal static unsafe bool HasHighFlags(ᜉ.ញ* flags)
	{
		return HasAnyFlag(flags, 7340096u);
	}

	internal static unsafe void SetHighFlags(ᜉ.ញ* flags)
	{
		// The value 0x400000 lies inside the 0x700000 mask, so only the bits of that high group
		// are involved.
		ReplaceBits(flags, 7340032u, 4194304u);
	}

	internal static unsafe void SetBit2(ᜉ.Analysis.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 2;
	}

	/// <summary>
	/// True only when every bit of mask is set: with flags 0b1011, mask 0b0011 gives true and mask
	/// 0b0110 gives false; a mask of 0 is always true.
	/// </summary>
	internal static unsafe void SetBit8(ᜉ.Analysis.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 8;
	}

	/// <summary>
	/// 5 is 0b101, so bits 1 and 4 are set together in one write.
	/// </summary>
	internal static unsafe void SetBits5(ᜉ.Analysis.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 5;
	}

	/// <summary>
	/// These casts reinterpret the pointer without conversion, so ᜉ.Text must begin with the ᜉ.TextBuffer
	/// layout.
	/// </summary>
	internal static unsafe ᜉ.TextBuffer* AsBase(ᜉ.Text* item)
	{
		return (ᜉ.TextBuffer*)item;
	}

	/// <summary>
	/// Each of these Text overloads forwards to the TextBuffer overload through the same
	/// reinterpreting cast as AsBase.
	/// </summary>
	internal static unsafe ᜉ.TextChar* GetFirst(ᜉ.Text* item)
	{
		return GetFirst((ᜉ.TextBuffer*)item);
	}

	internal static unsafe ᜉ.TextChar* GetLast(ᜉ.Text* item)
	{
		return GetLast((ᜉ.TextBuffer*)item);
	}

	internal static unsafe uint GetCount(ᜉ.Text* item)
	{
		return GetCount((ᜉ.TextBuffer*)item);
	}

	internal static unsafe void SetPrimary(ᜉ.Text* item, uint value)
	{
		SetPrimary((ᜉ.TextBuffer*)item, value);
	}

	internal static unsafe void SetSecondary(ᜉ.Text* item, uint value)
	{
		SetSecondary((ᜉ.TextBuffer*)item, value);
	}

	/// <summary>
	/// The int overloads mirror the uint ones above and choose the matching TextBuffer overload.
	/// </summary>
	internal static unsafe void SetPrimary(ᜉ.Text* item, int value)
	{
		SetPrimary((ᜉ.TextBuffer*)item, value);
	}

	internal static unsafe void SetSecondary(ᜉ.Text* item, int value)
	{
		SetSecondary((ᜉ.TextBuffer*)item, value);
	}

	internal static unsafe void SetBit4(ᜉ.ន.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 4;
	}

	internal static unsafe bool HasBit4(ᜉ.ន.Flags* flags)
	{
		return (*(int*)flags & 4) != 0;
	}

	internal static unsafe void SetBit8(ᜉ.ន.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 8;
	}

	/// <summary>
	/// -9 is ~8 in two's complement, so only the 8 bit is cleared and the rest are kept.
	/// </summary>
	internal static unsafe void ClearBit8(ᜉ.ន.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -9;
	}

	internal static unsafe void SetBit32(ᜉ.ន.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 32;
	}

	internal static unsafe void ClearBit32(ᜉ.ន.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -33;
	}

	/// <summary>
	/// Same effect as ClearBit32: -33 is ~32.
	/// </summary>
	internal static unsafe void ResetBit32(ᜉ.ន.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -33;
	}

	/// <summary>
	/// Overwrites the whole word and not only some bits, and returns the same pointer so the call
	/// can be chained.
	/// </summary>
	internal static unsafe ᜉ.ន.Flags* Assign(ᜉ.ន.Flags* flags, uint value)
	{
		*(int*)flags = (int)value;
		return flags;
	}

	/// <summary>
	/// XOR yields the bits that differ: 0b0101 against 0b0011 gives 0b0110, and 0 means both words
	/// are equal.
	/// </summary>
	internal static unsafe uint DiffFlags(ᜉ.ន.Flags* first, ᜉ.ន.Flags* second)
	{
		return (uint)(*(int*)first ^ *(int*)second);
	}

	internal static unsafe uint AnalyzeText(ᜉ.TextEngine* context, ᜉ.Text* text, int first, int second, ᜉ.Analysis* target, ᜉ.ព* status)
	{
		uint result = 0u;
		// When GetLength(text) is zero, Analyze is not called, 0 is returned and status is left untouched.
		if (GetLength(text) != 0u)
		{
			// The count passed is one more than GetLength(text).
			result = Analyze(context, GetChars(text), GetLength(text) + 1u, first, second, target, status);
			// A zero result leaves status untouched; a nonzero result sets it to 7 only when a
			// status pointer was given.
			if (result != 0u && status != null)
			{
				*(int*)status = 7;
			}
		}
		return result;
	}

	/// <summary>
	/// Zeroes the first int and returns the same pointer for chaining.
	/// </summary>
	internal static unsafe ᜉ.ឌ.ᜁ* Initialize(ᜉ.ឌ.ᜁ* value)
	{
		*(int*)value = 0;
		return value;
	}

	internal static unsafe ᜉ.Text* CopyFrom(ᜉ.Text* target, ᜉ.Text* source)
	{
		// Returns target so a copy can be chained like an assignment.
		AssignCopy(target, source);
		return target;
	}

	internal static unsafe ᜉ.ឮ* CopyFrom(ᜉ.ឮ* target, ᜉ.ឮ* source)
	{
		AssignCopy(target, source);
		return target;
	}

	internal static unsafe ᜉ.ន.Flags* Initialize(ᜉ.ន.Flags* flags)
	{
		*(int*)flags = 0;
		return flags;
	}

	internal static unsafe void DestroyOwner(ᜉ.TextBuffer* owner)
	{
		// The owner is reinterpreted as the unique pointer it starts with; the held array is
		// deleted only if non-null.
		DestroyUnique((std.TextCharArrayPtr*)owner);
	}

	internal static unsafe void ResetAndCleanup(ᜉ.TextBuffer* owner)
	{
		// AssignNull runs first, so the held pointer is deleted and the slot nulled before Clear
		// works on the rest of the owner.
		AssignNull((std.TextCharArrayPtr*)owner, null);
		Clear(owner);
	}

	internal static unsafe void DestroyOwner(ᜉ.AnalysisOwner* owner)
	{
		DestroyUnique((std.AnalysisPtr*)owner);
	}

	internal static unsafe void ResetAndCleanup(ᜉ.AnalysisOwner* owner)
	{
		AssignNull((std.AnalysisPtr*)owner, null);
		Clear(owner);
	}

	internal static unsafe void DestroyOwner(ᜉ.ឮ* owner)
	{
		// ᜉ.ឮ is treated with the same AnalysisPtr layout as AnalysisOwner.
		DestroyUnique((std.AnalysisPtr*)owner);
	}

	internal static unsafe void ResetAndCleanup(ᜉ.ឮ* owner)
	{
		AssignNull((std.AnalysisPtr*)owner, null);
		Clear(owner);
	}

	internal static unsafe void DestroyUnique(std.AnalysisPtr* owner)
	{
		// Deletes the held object but does not null the slot.
		DeleteOwned(owner);
	}

	internal static unsafe void AssignNull(std.AnalysisPtr* owner, void* unused)
	{
		// The second argument is ignored; Reset with null deletes any held object and leaves the
		// slot null.
		Reset(owner, null);
	}

	internal static unsafe std.AnalysisPtr* MoveAssign(std.AnalysisPtr* target, std.AnalysisPtr* source)
	{
		// AddressOf returns its argument, so this skips self-assignment; without the check Release
		// would null the slot and Reset would store null and delete nothing, leaving the held
		// object unowned.
		if (target != AddressOf(source))
		{
			// Release nulls the source slot before Reset stores the pointer in target and deletes
			// target's old object. Example: target holds A and source holds B, so afterwards
			// target holds B, A is deleted and source is null.
			Reset(target, Release(source));
			// These deleter calls have no effect, because the deleter holds no state and
			// DeleteWith ignores it.
			Forward(GetDeleter((std.ឧ*)source));
			GetDeleter((std.ឧ*)target);
		}
		return target;
	}

	internal static unsafe void DestroyUnique(std.TextCharArrayPtr* owner)
	{
		DeleteOwned(owner);
	}

	internal static unsafe void AssignNull(std.TextCharArrayPtr* owner, void* unused)
	{
		Reset(owner, null);
	}

	internal static unsafe std.TextCharArrayPtr* MoveAssign(std.TextCharArrayPtr* target, std.TextCharArrayPtr* source)
	{
		if (target != AddressOf(source))
		{
			// Same ownership transfer as the Analysis overload: source ends null and target's old
			// array is deleted.
			Reset(target, Release(source));
			Forward(GetDeleter((std.ឨ*)source));
			GetDeleter((std.ឨ*)target);
		}
		return target;
	}

	internal static unsafe std.AnalysisDelete* GetDeleter(std.ឧ* pair)
	{
		// The deleter shares its address with the pair, so the returned pointer is the pair itself
		// reinterpreted.
		return DeleterOf((std.ឪ*)pair);
	}

	internal static unsafe void DeleteOwned(std.AnalysisPtr* owner)
	{
		// Get is read twice; when it is null nothing is deleted.
		if (Get(owner) != null)
		{
			DeleteWith(GetDeleter((std.ឧ*)owner), Get(owner));
		}
	}

	internal static unsafe ᜉ.Analysis* Release(std.AnalysisPtr* owner)
	{
		// Hands ownership to the caller: the slot is nulled and the object is not deleted.
		ᜉ.Analysis* held = Get(owner);
		*PointerSlot((std.ឧ*)owner) = null;
		return held;
	}

	internal static unsafe std.TextCharArrayDelete* GetDeleter(std.ឨ* pair)
	{
		return DeleterOf((std.ឫ*)pair);
	}

	internal static unsafe void DeleteOwned(std.TextCharArrayPtr* owner)
	{
		if (Get(owner) != null)
		{
			DeleteWith(GetDeleter((std.ឨ*)owner), Get(owner));
		}
	}

	internal static unsafe ᜉ.TextChar* Release(std.TextCharArrayPtr* owner)
	{
		ᜉ.TextChar* held = Get(owner);
		*PointerSlot((std.ឨ*)owner) = null;
		return held;
	}

	internal static unsafe std.AnalysisDelete* DeleterOf(std.ឪ* pair)
	{
		// The deleter type holds no data and overlaps the start of the pair.
		return (std.AnalysisDelete*)pair;
	}

	internal static unsafe ᜉ.Analysis** PointerSlot(std.ឧ* pair)
	{
		return PointerSlot((std.ឪ*)pair);
	}

	internal static unsafe std.TextCharArrayDelete* DeleterOf(std.ឫ* pair)
	{
		return (std.TextCharArrayDelete*)pair;
	}

	internal static unsafe ᜉ.TextChar** PointerSlot(std.ឨ* pair)
	{
		return PointerSlot((std.ឫ*)pair);
	}

	internal static unsafe ᜉ.Analysis** PointerSlot(std.ឪ* pair)
	{
		// The pointer slot is the first field of the pair, so a plain cast reaches it.
		return (ᜉ.Analysis**)pair;
	}

	internal static unsafe ᜉ.TextChar** PointerSlot(std.ឫ* pair)
	{
		return (ᜉ.TextChar**)pair;
	}

	internal static unsafe std.TextCharArrayPtr* InitEmpty(std.TextCharArrayPtr* owner)
	{
		// InitPair with 0 starts the owner empty, holding a null pointer.
		InitPair((std.ឨ*)owner, 0L);
		return owner;
	}

	internal static unsafe std.AnalysisPtr* InitEmpty(std.AnalysisPtr* owner)
	{
		InitPair((std.ឧ*)owner, 0L);
		return owner;
	}

	internal static unsafe void Reset(std.AnalysisPtr* owner, ᜉ.Analysis* value)
	{
		// The new value is stored before the old one is deleted, and a null previous value skips
		// deletion.
		ᜉ.Analysis* previous = Get(owner);
		*PointerSlot((std.ឧ*)owner) = value;
		if (previous != null)
		{
			DeleteWith(GetDeleter((std.ឧ*)owner), previous);
		}
	}

	internal static unsafe std.AnalysisPtr* AddressOf(std.AnalysisPtr* owner)
	{
		// Identity: the owner's address is the pointer passed in.
		return owner;
	}

	internal static unsafe std.AnalysisDelete* Forward(std.AnalysisDelete* deleter)
	{
		return deleter;
	}

	internal static unsafe void Reset(std.TextCharArrayPtr* owner, ᜉ.TextChar* value)
	{
		ᜉ.TextChar* previous = Get(owner);
		*PointerSlot((std.ឨ*)owner) = value;
		if (previous != null)
		{
			DeleteWith(GetDeleter((std.ឨ*)owner), previous);
		}
	}

	internal static unsafe std.TextCharArrayPtr* AddressOf(std.TextCharArrayPtr* owner)
	{
		return owner;
	}

	internal static unsafe std.TextCharArrayDelete* Forward(std.TextCharArrayDelete* deleter)
	{
		return deleter;
	}

	internal static unsafe void DeleteWith(std.AnalysisDelete* deleter, ᜉ.Analysis* value)
	{
		// The deleter argument is unused; the raw pointer goes straight to Delete.
		Delete((void*)value);
	}

	internal static unsafe void DeleteWith(std.TextCharArrayDelete* deleter, ᜉ.TextChar* value)
	{
		Delete((void*)value);
	}

	internal static unsafe std.TextCharArrayPtr* InitWith(std.TextCharArrayPtr* owner, ᜉ.TextChar* value)
	{
		// Takes ownership of value from the start, without deleting anything first.
		InitPair((std.ឨ*)owner, value);
		return owner;
	}

	internal static unsafe std.AnalysisPtr* InitWith(std.AnalysisPtr* owner, ᜉ.Analysis* value)
	{
		InitPair((std.ឧ*)owner, value);
		return owner;
	}

	internal static unsafe std.ឫ* ConstructPair(std.ឫ* pair, std.ZeroThenVariadicArgs tag, ᜉ.TextChar** value)
	{
		*(ᜉ.TextChar**)pair = *Forward(value);
		return pair;
	}

	internal static unsafe std.ឪ* ConstructPair(std.ឪ* pair, std.ZeroThenVariadicArgs tag, ᜉ.Analysis** value)
	{
		*(ᜉ.Analysis**)pair = *Forward(value);
		return pair;
	}

	internal static unsafe ᜉ.TextChar** Forward(ᜉ.TextChar** value)
	{
		return value;
	}

	internal static unsafe ᜉ.Analysis** Forward(ᜉ.Analysis** value)
	{
		return value;
	}

	internal static unsafe char* DuplicateChars(char* source, uint length)
	{
		// length is widened to ulong before doubling, so the byte count cannot overflow 32 bits;
		// for 5 chars it is 10.
		ulong byteCount = length * 2ul;
		// 4 bytes are added beyond the copied text, 14 in all for 5 chars, but memmove fills only
		// byteCount of them.
		ulong allocation = byteCount + 4ul;
		// Memory from _aligned_malloc must be freed with _aligned_free; a null result is returned
		// as is, without copying.
		char* copy = (char*)_aligned_malloc(allocation, 8u);
		if (copy != null)
		{
			memmove((void*)copy, (void*)source, byteCount);
		}
		return copy;
	}

	internal static unsafe bool HasBit16(ᜅ.ᝁ* flags)
	{
		return (*(int*)flags & 16) != 0;
	}

	internal static unsafe void Swap(ᜇ.ᝇ* first, ᜇ.ᝇ* second)
	{
		// Swaps only the first pointer-sized field of each struct.
		ᜋ* held = *(ᜋ**)first;
		*(ᜋ**)first = *(ᜋ**)second;
		*(ᜋ**)second = held;
	}

	internal static unsafe char* Get(std.CharArrayPtr* owner)
	{
		// The char pointer is the first slot, reached through the dc to dd casts.
		return *ReadSlot((std.dc*)owner);
	}

	internal static unsafe void DestroyUnique(std.CharArrayPtr* owner)
	{
		DeleteOwned(owner);
	}

	internal static unsafe char** ReadSlot(std.dc* pair)
	{
		return ReadSlot((std.dd*)pair);
	}

	internal static unsafe void DeleteOwned(std.CharArrayPtr* owner)
	{
		// Null holds nothing to delete; otherwise DeleteWith hands the array to Delete.
		if (Get(owner) != null)
		{
			DeleteWith(GetDeleter((std.dc*)owner), Get(owner));
		}
	}

	internal static unsafe char** ReadSlot(std.dd* pair)
	{
		return (char**)pair;
	}

	internal static unsafe std.CharArrayDelete* GetDeleter(std.dc* pair)
	{
		return DeleterOf((std.dd*)pair);
	}

	internal static unsafe std.CharArrayDelete* DeleterOf(std.dd* pair)
	{
		return (std.CharArrayDelete*)pair;
	}

	internal static unsafe void DeleteWith(std.CharArrayDelete* deleter, char* value)
	{
		Delete((void*)value);
	}

	internal static unsafe std.CharArrayPtr* InitWith(std.CharArrayPtr* owner, char* value)
	{
		// Takes ownership of value; the previous content of owner is not examined.
		InitPair((std.dc*)owner, value);
		return owner;
	}

	internal static unsafe std.dd* ConstructPair(std.dd* pair, std.ZeroThenVariadicArgs tag, char** value)
	{
		*(char**)pair = *Forward(value);
		return pair;
	}

	internal static unsafe char** Forward(char** value)
	{
		return value;
	}

	internal static unsafe void SetBit32(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 32;
	}

	internal static unsafe void ClearBit32(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -33;
	}

	internal static unsafe bool HasBit32(ᜅ.WindowRef.Flags* flags)
	{
		// Reads the same 32 bit that SetBit32 and ClearBit32 set and clear.
		return (*(int*)flags & 32) != 0;
	}

	internal static unsafe void Paint(ᜅ.WindowObject* context, HDC__* target, RECT* source, uint first, uint second, uint third, uint fourth, uint fifth)
	{
		// Inserts false as the seventh argument between third and fourth, and passes the rest
		// through unchanged.
		Paint(context, target, source, first, second, third, false, fourth, fifth);
	}

	internal static double Log10(double value)
	{
		return System.Math.Log10(value);
	}

	internal static double Power(double value, double exponent)
	{
		return System.Math.Pow(value, exponent);
	}

	internal static unsafe byte* Get(std.ByteArrayPtr* owner)
	{
		// Same single-slot layout as the char owner, with a byte pointer.
		return *ReadSlot((std.dr*)owner);
	}

	internal static unsafe void DestroyUnique(std.ByteArrayPtr* owner)
	{
		DeleteOwned(owner);
	}

	internal static unsafe byte** ReadSlot(std.dr* pair)
	{
		return ReadSlot((std.ds*)pair);
	}

	internal static unsafe void DeleteOwned(std.ByteArrayPtr* owner)
	{
		if (Get(owner) != null)
		{
			DeleteWith(GetDeleter((std.dr*)owner), Get(owner));
		}
	}

	internal static unsafe byte** ReadSlot(std.ds* pair)
	{
		return (byte**)pair;
	}

	internal static unsafe std.ByteArrayDelete* GetDeleter(std.dr* pair)
	{
		return DeleterOf((std.ds*)pair);
	}

	internal static unsafe std.ByteArrayDelete* DeleterOf(std.ds* pair)
	{
		return (std.ByteArrayDelete*)pair;
	}

	internal static unsafe void DeleteWith(std.ByteArrayDelete* deleter, byte* value)
	{
		Delete((void*)value);
	}

	internal static unsafe std.ByteArrayPtr* InitWith(std.ByteArrayPtr* owner, byte* value)
	{
		InitPair((std.dr*)owner, value);
		return owner;
	}

	internal static unsafe std.ds* ConstructPair(std.ds* pair, std.ZeroThenVariadicArgs tag, byte** value)
	{
		*(byte**)pair = *Forward(value);
		return pair;
	}

	internal static unsafe void ZeroInit(ᜅ.v* value)
	{
		// Clears exactly 32 bytes, so ᜅ.v must be at least that large.
		memset((void*)value, 0, 32ul);
	}

	internal static unsafe void InitWithValue(ᜅ.v* value, uint size)
	{
		// Clearing comes first; the reverse order would wipe the size just written.
		ZeroInit(value);
		*(int*)value = (int)size;
	}

	internal static unsafe void InitWithValue(ᜅ.w* value, uint size)
	{
		// The ZeroInit overload for ᜅ.w clears it before size lands in the first int.
		ZeroInit(value);
		*(int*)value = (int)size;
	}

	internal static unsafe void SetBit2(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 2;
	}

	internal static unsafe void ClearBit2(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -3;
	}

	/// <summary>
	/// enabled true sets the 4 bit and false clears it, so one call covers both states.
	/// </summary>
	internal static unsafe void SetBit4(ᜅ.WindowRef.Flags* flags, bool enabled)
	{
		if (enabled)
		{
			*(int*)flags = *(int*)flags | 4;
		}
		else
		{
			*(int*)flags = *(int*)flags & -5;
		}
	}

	internal static unsafe void ClearBit4(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -5;
	}

	internal static unsafe void SetBit8(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 8;
	}

	internal static unsafe void ClearBit8(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -9;
	}

	internal static unsafe bool HasBit8(ᜅ.WindowRef.Flags* flags)
	{
		return (*(int*)flags & 8) != 0;
	}

	internal static unsafe void SetBit16(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 16;
	}

	internal static unsafe void ClearBit16(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -17;
	}

	internal static unsafe bool HasBit16(ᜅ.WindowRef.Flags* flags)
	{
		return (*(int*)flags & 16) != 0;
	}

	internal static unsafe void SetBit128(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 128;
	}

	internal static unsafe bool HasBit128(ᜅ.WindowRef.Flags* flags)
	{
		return (*(int*)flags & 128) != 0;
	}

	internal static unsafe bool HasBit256(ᜅ.WindowRef.Flags* flags)
	{
		return (*(int*)flags & 256) != 0;
	}

	internal static unsafe void ClearBits1FE(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -511;
	}

	internal static unsafe void SetBits101(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 257;
	}

	internal static unsafe void ClearBits101(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -258;
	}

	internal static unsafe ᜅ.WindowRef.Flags* Initialize(ᜅ.WindowRef.Flags* flags)
	{
		*(int*)flags = 0;
		return flags;
	}

	internal static unsafe ᜅ.WindowRef.Flags* AssignFrom(ᜅ.WindowRef.Flags* flags, uint* value)
	{
		*(int*)flags = *(int*)value;
		return flags;
	}

	internal static unsafe ulong ReadWindowValue(HWND__* window, int index)
	{
		// Forwards window and index unchanged to GetWindowValue.
		return GetWindowValue(window, index);
	}

	internal static unsafe bool TryRedraw(ᜅ.WindowRef* handle, uint value)
	{
		bool succeeded = true;
		// A zero handle fails without any call, and ForgetWindow is not run in that case.
		if (*(long*)handle == 0L)
		{
			succeeded = false;
		}
		else if (RedrawWindow(*(long*)handle, 0L, 0L, value) == 0)
		{
			ForgetWindow(handle);
			succeeded = false;
		}
		return succeeded;
	}

	internal static unsafe bool TryGetWindowRect(ᜅ.WindowRef* handle, RECT* result)
	{
		bool succeeded = true;
		if (*(long*)handle == 0L)
		{
			succeeded = false;
		}
		else if (GetWindowRect(*(long*)handle, result) == 0)
		{
			ForgetWindow(handle);
			succeeded = false;
		}
		return succeeded;
	}

	internal static unsafe bool TryMapPoints(ᜅ.WindowRef* handle, HWND__* window, POINT* data, uint value)
	{
		bool succeeded = true;
		if (*(long*)handle == 0L)
		{
			succeeded = false;
		}
		else
		{
			// SetLastError(0u) runs before the call, and failure needs both a zero result and a nonzero
			// GetLastError(), so a zero result with GetLastError() at zero counts as success.
			SetLastError(0u);
			// MapWindowPoints returns 0 when both offsets are zero as well as on failure, so the
			// return value alone cannot tell them apart.
			int result = MapWindowPoints(*(long*)handle, window, data, value);
			if (result == 0 && GetLastError() != 0u)
			{
				ForgetWindow(handle);
				succeeded = false;
			}
		}
		return succeeded;
	}

	internal static unsafe void SetBit1(ᜅ.FlaggedCounter.Flags* flags)
	{
		*(int*)flags = *(int*)flags | 1;
	}

	internal static unsafe void ClearBit1(ᜅ.FlaggedCounter.Flags* flags)
	{
		*(int*)flags = *(int*)flags & -2;
	}

	internal static unsafe ᜅ.FlaggedCounter.Flags* Initialize(ᜅ.FlaggedCounter.Flags* flags)
	{
		*(int*)flags = 0;
		return flags;
	}

	internal static unsafe ᜅ.FlaggedCounter.Counter Increment(ᜅ.FlaggedCounter.Counter* value)
	{
		*(int*)value = *(int*)value + 1;
		return *value;
	}

	internal static unsafe ᜅ.ᜪ Increment(ᜅ.ᜪ* value)
	{
		*(int*)value = *(int*)value + 1;
		return *value;
	}

	internal static unsafe void FillSolidRect(HDC__* target, RECT* source, uint state)
	{
		// 0x60000000 means no state is applied and FillOpaque is not called either.
		if (state != 1610612736u)
		{
			// SetBkColor returns the previous color, or CLR_INVALID (0xFFFFFFFF) on failure, which
			// is why uint.MaxValue is checked below.
			uint previous = SetBkColor(target, state);
			FillOpaque(target, source);
			// The value returned by the first call is passed back after FillOpaque unless it is
			// uint.MaxValue.
			if (previous != uint.MaxValue)
			{
				previous = SetBkColor(target, previous);
			}
		}
	}

	internal static unsafe HDC__* Setup(HDC__* target, bool includeFirst)
	{
		// Origins are set with a null last argument, so old origins are not returned. If
		// includeFirst is false, window and viewport both end at (1,1); if it is true, the
		// viewport ends at (0,0) and the window at (1,1).
		SetMapMode(target, 8);
		SetWindowOrgEx(target, 0, 0, 0L);
		SetViewportOrgEx(target, 1, 1, 0L);
		if (includeFirst)
		{
			SetViewportOrgEx(target, 0, 0, 0L);
		}
		SetWindowOrgEx(target, 1, 1, 0L);
		return target;
	}

	internal static unsafe bool HasFocus(HWND__* window)
	{
		// A null window is never current, even if GetFocus() returns null.
		return window != null && (nint)window == (nint)GetFocus();
	}

	internal static unsafe bool DestroyIfValid(HWND__* window)
	{
		bool destroyed = false;
		// IsWindow is checked before DestroyWindow; the result is true when DestroyWindow was
		// called, whatever it returned.
		if (window != null && IsWindow(window) != 0)
		{
			DestroyWindow(window);
			destroyed = true;
		}
		return destroyed;
	}

	internal static unsafe bool HasFocusOutsideSend(HWND__* window)
	{
		bool current = HasFocus(window);
		// True only when the window is current and InSendMessage() returns zero.
		if (current && InSendMessage() != 0)
		{
			current = false;
		}
		return current;
	}

	internal static unsafe int TakeErrorCode()
	{
		int code = 0;
		uint error = GetLastError();
		if (error != 0u)
		{
			// Only the low 24 bits are kept, so 0xE0000005 gives 5.
			code = (int)error & 16777215;
			// SetLastErrorEx(0u, 0L) runs only when a nonzero code was read, and no error returns 0.
			SetLastErrorEx(0u, 0L);
		}
		return code;
	}

	internal static ushort GetBuildNumber()
	{
		// Returns the fixed value 1500.
		return 1500;
	}

	internal static unsafe std.ByteArrayPtr* MoveAssign(std.ByteArrayPtr* target, std.ByteArrayPtr* source)
	{
		// Same move as the other MoveAssign overloads: source ends null and target's old bytes are
		// deleted.
		if (target != AddressOf(source))
		{
			Reset(target, Release(source));
			Forward(GetDeleter((std.dr*)source));
			GetDeleter((std.dr*)target);
		}
		return target;
	}

	internal static unsafe byte* Release(std.ByteArrayPtr* owner)
	{
		// The caller takes ownership; the slot is nulled without deleting.
		byte* held = Get(owner);
		*PointerSlot((std.dr*)owner) = null;
		return held;
	}

	internal static unsafe byte** PointerSlot(std.dr* pair)
	{
		return PointerSlot((std.ds*)pair);
	}

	internal static unsafe byte** PointerSlot(std.ds* pair)
	{
		return (byte**)pair;
	}

	internal static unsafe std.ByteArrayPtr* InitEmpty(std.ByteArrayPtr* owner)
	{
		InitPair((std.dr*)owner, 0L);
		return owner;
	}

	internal static unsafe std.ByteArrayPtr* AddressOf(std.ByteArrayPtr* owner)
	{
		return owner;
	}

	internal static unsafe void Reset(std.ByteArrayPtr* owner, byte* value)
	{
		// Stores first, then deletes the previous bytes if they were non-null.
		byte* previous = Get(owner);
		*PointerSlot((std.dr*)owner) = value;
		if (previous != null)
		{
			DeleteWith(GetDeleter((std.dr*)owner), previous);
		}
	}

	internal static unsafe std.ByteArrayDelete* Forward(std.ByteArrayDelete* deleter)
	{
		return deleter;
	}

	internal static unsafe void InheritRightToLeft(HWND__* target, HWND__* source)
	{
		// Index -20 is GWL_EXSTYLE; the source's extended style is tested for bit 0x1000 or
		// 0x400000.
		long style = GetWindowLongPtr(source, -20);
		if ((style & 4096L) != 0L || (style & 4194304L) != 0L)
		{
			style = GetWindowLongPtr(target, -20);
			// -28673 is ~0x7000, so bits 0x1000, 0x2000 and 0x4000 are cleared before 0x400000 is
			// set; a target style of 0x3000 becomes 0x400000.
			style = style & -28673L;
			style = style | 4194304L;
			SetWindowLongPtr(target, -20, style);
		}
	}

	internal static unsafe void ConvertMirroringToRtl(HWND__* window)
	{
		long style = GetWindowLongPtr(window, -20);
		// Only when 0x400000 is set: it is cleared and 0x7000 is set, so 0x400010 becomes 0x7010.
		if ((style & 4194304L) != 0L)
		{
			style = style & -4194305L;
			style = style | 28672L;
			SetWindowLongPtr(window, -20, style);
		}
	}

	internal static unsafe uint GetRtlStyleBits(HWND__* window)
	{
		long style = GetWindowLongPtr(window, -20);
		// Keeps only bits 0x7000: 0x7010 gives 0x7000.
		return (uint)style & 28672u;
	}

	internal static unsafe int AnsiToWide(void* source, char* destination)
	{
		// Returns 1 on success, or when both pointers are null, and 0 on any failure.
		int result = 1;
		if (source != null)
		{
			// strlen counts bytes without the terminator; length + 1 below includes it.
			uint length = (uint)strlen((sbyte*)source);
			if (destination != null)
			{
				// The output capacity is the multibyte character count plus one, which is smaller
				// than the byte count when the source has multibyte characters.
				uint capacity = _mbstrlen((sbyte*)source);
				// Code page 0 is CP_ACP, the system ANSI code page; on failure destination is set
				// to an empty string.
				if (MultiByteToWideChar(0u, 0u, (sbyte*)source, (int)length + 1, destination, (int)capacity + 1) == 0)
				{
					result = 0;
					*(short*)destination = 0;
				}
			}
			else
			{
				// LocalAlloc flag 64 is LMEM_ZEROINIT; the buffer holds length + 1 wide chars, for
				// example 8 bytes for "abc".
				char* buffer = (char*)LocalAlloc(64u, (ulong)((length + 1u) * 2u));
				if (buffer != null)
				{
					int converted = MultiByteToWideChar(0u, 0u, (sbyte*)source, (int)length + 1, buffer, (int)length + 1);
					if (converted != 0)
					{
						// The result is written back over source, so source must hold converted *
						// 2 bytes: 8 for "abc", twice its ANSI size.
						memmove(source, (void*)buffer, (ulong)(converted * 2));
					}
					else
					{
						result = 0;
						*(short*)source = 0;
					}
					// The buffer is freed on both paths; if the allocation failed, source is left
					// unchanged.
					LocalFree((void*)buffer);
				}
				else
				{
					result = 0;
				}
			}
		}
		else if (destination != null)
		{
			*(short*)destination = 0;
		}
		return result;
	}
}
