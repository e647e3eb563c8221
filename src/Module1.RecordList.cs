internal partial class Module1 {

    /// <summary>
    /// Delegates to the HasAnyFlag overload, so either bit of the mask alone is enough to return
    /// true.
    /// </summary>
    internal static unsafe bool HasFlags120(ᜈ.an* flags) {
        // 288 is 0x120, bits 0x100 and 0x20, passed on to HasAnyFlag.
        bool result = HasAnyFlag(flags, 288u);
        return result;
    }

    /// <summary>
    /// Tests only bit 0x40 (64) of the first int. For example, a stored value of 0x41 gives true
    /// and 0x3F gives false.
    /// </summary>
    internal static unsafe bool HasFlag40(ᜈ.ᝠ.ᜀ* flags) {
        int bit;
        if ((*(int*)flags & 64) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Mask 3 covers bits 0x1 and 0x2, so a value of 2 returns true and a value of 4 returns false.
    /// </summary>
    internal static unsafe bool HasAnyOf3(ᜈ.ᝠ.ᜁ* flags) {
        bool result = HasAnyFlag(flags, 3u);
        return result;
    }

    /// <summary>
    /// Mask 7 covers bits 0x1, 0x2 and 0x4. Any value whose low three bits are not all zero returns
    /// true.
    /// </summary>
    internal static unsafe bool HasAnyOf7(ᜈ.ᝠ.ᜁ* flags) {
        bool result = HasAnyFlag(flags, 7u);
        return result;
    }

    /// <summary>
    /// Reads the first four bytes as an int and ANDs them with the mask. The result is true when at
    /// least one masked bit is set; a zero mask always gives false.
    /// </summary>
    internal static unsafe bool HasAnyFlag(ᜈ.ᝠ.ᜁ* flags, uint mask) {
        int bit;
        if ((*(int*)flags & (int)mask) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Keeps only the masked bits and compares them with expected. Bits outside the mask are
    /// ignored. For example, flags 0x7 with mask 0x3 and expected 0x3 gives true, but expected 0x1
    /// gives false.
    /// </summary>
    internal static unsafe bool MaskEquals(ᜈ.ᝠ.ᜁ* flags, uint mask, uint expected) {
        int match;
        if ((*(int*)flags & (int)mask) == (int)expected) {
            match = 1;
        } else {
            match = 0;
        }
        bool result = match != 0;
        return result;
    }

    /// <summary>
    /// Reads the first eight bytes of the holder as an address and returns it unchanged. The holder
    /// is not modified.
    /// </summary>
    internal static unsafe HDC__* GetTarget(ᜇ.DcHolder* holder) {
        HDC__* result = (HDC__*)*(long*)holder;
        return result;
    }

    /// <summary>
    /// Same eight-byte read as the overload above, returning the address typed as ag*.
    /// </summary>
    internal static unsafe ag* GetTarget(ᜇ.bd* holder) {
        ag* result = (ag*)*(long*)holder;
        return result;
    }

    /// <summary>
    /// The slot is zeroed after SafeDeleteObject runs, so it keeps no stale address and a later read of it sees
    /// zero.
    /// </summary>
    internal static unsafe void ReleasePointer(af** pointer) {
        SafeDeleteObject((void*)*(long*)pointer);
        *(long*)pointer = 0L;
    }

    /// <summary>
    /// Copies exactly four bytes from source to target and returns target, so calls can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ᜉ.ញ* Assign(ᜉ.ញ* target, ᜉ.ញ* source) {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Tests bit 0x1 only. For example, 3 gives true and 2 gives false.
    /// </summary>
    internal static unsafe bool HasFlag1(ᜉ.ដ* flags) {
        int bit;
        if ((*(int*)flags & 1) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Tests bit 0x2 only. For example, 6 gives true and 5 gives false.
    /// </summary>
    internal static unsafe bool HasFlag2(ᜉ.ដ* flags) {
        int bit;
        if ((*(int*)flags & 2) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Tests bit 0x4 only. For example, 5 gives true and 3 gives false.
    /// </summary>
    internal static unsafe bool HasFlag4(ᜉ.ដ* flags) {
        int bit;
        if ((*(int*)flags & 4) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Mask 5 covers bits 0x1 and 0x4. A value of 2 returns false, and either 1 or 4 returns true.
    /// </summary>
    internal static unsafe bool HasAnyOf5(ᜉ.ដ* flags) {
        bool result = HasAnyFlag(flags, 5u);
        return result;
    }

    /// <summary>
    /// Overwrites the whole int with zero, clearing every flag at once, and returns the same
    /// pointer.
    /// </summary>
    internal static unsafe ᜉ.ដ* Reset(ᜉ.ដ* flags) {
        *(int*)flags = 0;
        return flags;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ᜉ.ដ* Assign(ᜉ.ដ* target, ᜉ.ដ* source) {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Same four-byte copy as Assign, also returning target.
    /// </summary>
    internal static unsafe ᜉ.ដ* Copy(ᜉ.ដ* target, ᜉ.ដ* source) {
        *(int*)target = *(int*)source;
        ᜉ.ដ* result = target;
        return result;
    }

    /// <summary>
    /// Compares the whole int, not single bits. Any difference in any bit makes this true; other
    /// must point at a readable four-byte value.
    /// </summary>
    internal static unsafe bool NotEquals(ᜉ.ដ* flags, uint* other) {
        int differs;
        if (*(int*)flags != *(int*)other) {
            differs = 1;
        } else {
            differs = 0;
        }
        bool result = differs != 0;
        return result;
    }

    /// <summary>
    /// Same any-bit test as the other HasAnyFlag overloads, applied to this flags type.
    /// </summary>
    internal static unsafe bool HasAnyFlag(ᜉ.ដ* flags, uint mask) {
        int bit;
        if ((*(int*)flags & (int)mask) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Bitwise OR of source into target. It can only set bits, never clear them; for example,
    /// target 0x1 merged with source 0x4 becomes 0x5.
    /// </summary>
    internal static unsafe void Merge(ᜉ.ដ* target, ᜉ.ដ* source) {
        *(int*)target = *(int*)target | *(int*)source;
    }

    /// <summary>
    /// The copy is done by AssignCopy with true as the third argument; target is returned so assignments
    /// can chain.
    /// </summary>
    internal static unsafe ᜉ.TextBuffer* Assign(ᜉ.TextBuffer* target, ᜉ.TextBuffer* source) {
        AssignCopy(target, source, true);
        ᜉ.TextBuffer* result = target;
        return result;
    }

    /// <summary>
    /// Tests bit 0x1 of the first int only.
    /// </summary>
    internal static unsafe bool HasFlag1(ᜉ.Analysis.Flags* flags) {
        int bit;
        if ((*(int*)flags & 1) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Four-byte copy from source to target; target is returned for chaining.
    /// </summary>
    internal static unsafe ᜉ.Analysis.Flags* Assign(ᜉ.Analysis.Flags* target, ᜉ.Analysis.Flags* source) {
        *(int*)target = *(int*)source;
        ᜉ.Analysis.Flags* result = target;
        return result;
    }

    /// <summary>
    /// The copy is done by AssignCopy; target is returned for chaining.
    /// </summary>
    internal static unsafe ᜉ.AnalysisOwner* Assign(ᜉ.AnalysisOwner* target, ᜉ.AnalysisOwner* source) {
        AssignCopy(target, source);
        ᜉ.AnalysisOwner* result = target;
        return result;
    }

    /// <summary>
    /// Four-byte copy; target is returned so assignments can chain.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ᜉ.TextEngine.ᜁ* Assign(ᜉ.TextEngine.ᜁ* target, ᜉ.TextEngine.ᜁ* source) {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Defined as the negation of IteratorEquals, so it compares the same stored addresses.
    /// </summary>
    internal static unsafe bool IteratorNotEquals(std.RecordConstIterator* left, std.RecordConstIterator* right) {
        int differs;
        if (!IteratorEquals(left, right)) {
            differs = 1;
        } else {
            differs = 0;
        }
        bool result = differs != 0;
        return result;
    }

    /// <summary>
    /// Advances through the const-iterator overload, which moves the stored address by one 20-byte
    /// record. The same pointer is returned, so the call works as a pre-increment.
    /// </summary>
    internal static unsafe std.RecordIterator* Increment(std.RecordIterator* iterator) {
        Increment((std.RecordConstIterator*)iterator);
        std.RecordIterator* result = iterator;
        return result;
    }

    /// <summary>
    /// Reads the stored record address. ToPointer returns it unchanged, so the result is the raw
    /// slot address. It is not checked against End.
    /// </summary>
    internal static unsafe ᜉ.Record* Dereference(std.RecordIterator* iterator) {
        ᜉ.Record* result = ToPointer(GetPointer((std.RecordConstIterator*)iterator));
        return result;
    }

    internal static unsafe ᜉ.Record* ToPointer(ᜉ.Record* pointer) {
        ᜉ.Record* result = pointer;
        return result;
    }

    /// <summary>
    /// The vector is empty exactly when the first and last pointers hold the same address, whatever
    /// the capacity. A vector with reserved but unused space still counts as empty.
    /// </summary>
    internal static unsafe bool IsEmpty(std.RecordVector* vector) {
        int empty;
        if (*(long*)GetFirst((std.RecordVectorBase*)vector) == *(long*)GetLast((std.RecordVectorBase*)vector)) {
            empty = 1;
        } else {
            empty = 0;
        }
        bool result = empty != 0;
        return result;
    }

    internal static unsafe std.RecordIterator* End(std.RecordVector* vector, std.RecordIterator* result) {
        // End wraps the GetLastMutable slot, the same pointer ConstructAtEnd advances after each append.
        InitIterator(result, (ᜉ.Record*)*(long*)GetLastMutable((std.RecordVectorBase*)vector), (std.ContainerBase*)AsValue(GetValuePair((std.RecordVectorBase*)vector)));
        std.RecordIterator* iterator = result;
        return iterator;
    }

    /// <summary>
    /// Wraps the first-record pointer together with the same container value that End uses. Begin
    /// and End from one vector can therefore be compared through IteratorEquals.
    /// </summary>
    internal static unsafe std.RecordIterator* Begin(std.RecordVector* vector, std.RecordIterator* result) {
        InitIterator(result, (ᜉ.Record*)*(long*)GetFirstMutable((std.RecordVectorBase*)vector), (std.ContainerBase*)AsValue(GetValuePair((std.RecordVectorBase*)vector)));
        std.RecordIterator* iterator = result;
        return iterator;
    }

    /// <summary>
    /// Only forwards to EmplaceBack, so growth and in-place construction follow its two branches.
    /// </summary>
    internal static unsafe void PushBack(std.RecordVector* vector, ᜉ.Record* item) {
        EmplaceBack(vector, item);
    }

    /// <summary>
    /// Appends in place when a free slot exists. Otherwise EmplaceReallocate is handed the current last position
    /// and the item, and the pointer it returns is not used here.
    /// </summary>
    internal static unsafe void EmplaceBack(std.RecordVector* vector, ᜉ.Record* item) {
        if (HasUnusedCapacity(vector)) {
            ConstructAtEnd(vector, Forward(item));
        } else {
            ᜉ.Record* inserted = EmplaceReallocate(vector, (ᜉ.Record*)*(long*)GetLastMutable((std.RecordVectorBase*)vector), Forward(item));
        }
    }

    /// <summary>
    /// Builds the record in the slot at the last pointer first, then moves last by 20 bytes, one
    /// record. The order matters: advancing first would construct one slot further on and leave the
    /// new slot uninitialised. OrphanRange receives an empty range and has an empty body.
    /// </summary>
    internal static unsafe void ConstructAtEnd(std.RecordVector* vector, ᜉ.Record* item) {
        Construct(GetAllocator((std.RecordVectorBase*)vector), Unfancy((ᜉ.Record*)*(long*)GetLastMutable((std.RecordVectorBase*)vector)), Forward(item));
        OrphanRange(vector, (ᜉ.Record*)*(long*)GetLastMutable((std.RecordVectorBase*)vector), (ᜉ.Record*)*(long*)GetLastMutable((std.RecordVectorBase*)vector));
        ᜉ.Record** last = GetLastMutable((std.RecordVectorBase*)vector);
        *(long*)last = *(long*)last + 20L;
    }

    /// <summary>
    /// VerifyCompatible has an empty body, so equality comes down to comparing the two stored
    /// eight-byte addresses.
    /// </summary>
    internal static unsafe bool IteratorEquals(std.RecordConstIterator* left, std.RecordConstIterator* right) {
        VerifyCompatible(left, right);
        int equal;
        if (*(long*)left == *(long*)right) {
            equal = 1;
        } else {
            equal = 0;
        }
        bool result = equal != 0;
        return result;
    }

    /// <summary>
    /// Adds 20 bytes, the size of one record, with no bound check. Callers must stop once the
    /// iterator equals End; going past it leaves the vector's memory.
    /// </summary>
    internal static unsafe std.RecordConstIterator* Increment(std.RecordConstIterator* iterator) {
        *(long*)iterator = *(long*)iterator + 20L;
        std.RecordConstIterator* result = iterator;
        return result;
    }

    /// <summary>
    /// Returns the address held in the iterator's first eight bytes.
    /// </summary>
    internal static unsafe ᜉ.Record* GetPointer(std.RecordConstIterator* iterator) {
        ᜉ.Record* result = (ᜉ.Record*)*(long*)iterator;
        return result;
    }

    /// <summary>
    /// Delegates to the const-iterator overload, which stores the address and adopts the container.
    /// It then returns the same iterator.
    /// </summary>
    internal static unsafe std.RecordIterator* InitIterator(std.RecordIterator* iterator, ᜉ.Record* pointer, std.ContainerBase* container) {
        InitIterator((std.RecordConstIterator*)iterator, pointer, container);
        return iterator;
    }

    /// <summary>
    /// Const view: it goes through GetValuePairConst but lands on the same address as
    /// GetFirstMutable.
    /// </summary>
    internal static unsafe ᜉ.Record** GetFirst(std.RecordVectorBase* vector) {
        ᜉ.Record** result = (ᜉ.Record**)GetValuePairConst(vector);
        return result;
    }

    /// <summary>
    /// The first pointer sits at the very start of the values block, so the values pointer is
    /// reinterpreted as the slot holding first.
    /// </summary>
    internal static unsafe ᜉ.Record** GetFirstMutable(std.RecordVectorBase* vector) {
        ᜉ.Record** result = (ᜉ.Record**)GetValuePair(vector);
        return result;
    }

    /// <summary>
    /// The first, last and end pointers are read from this value in the order GetFirst, GetLast, GetEnd.
    /// </summary>
    internal static unsafe std.RecordVectorValues* GetValuePair(std.RecordVectorBase* vector) {
        std.RecordVectorValues* result = GetPairValue((std.RecordCompressedPair*)vector);
        return result;
    }

    /// <summary>
    /// The allocator view starts at the vector's own address, just as the values view from
    /// GetPairValue does.
    /// </summary>
    internal static unsafe std.RecordAllocator* GetAllocator(std.RecordVectorBase* vector) {
        std.RecordAllocator* result = GetPairAllocator((std.RecordCompressedPair*)vector);
        return result;
    }

    /// <summary>
    /// Orphans through the container view of the values block, which is the same address that End
    /// and Begin pass as the container.
    /// </summary>
    internal static unsafe void OrphanAll(std.RecordVectorBase* vector) {
        OrphanAll((std.ContainerBase*)GetValuePair(vector));
    }

    internal static unsafe void OrphanRange(std.RecordVector* vector, ᜉ.Record* first, ᜉ.Record* last) { }

    /// <summary>
    /// DestroyRangeTrivial has an empty body, so no per-record cleanup runs for the range.
    /// </summary>
    internal static unsafe void DestroyRange(std.RecordVector* vector, ᜉ.Record* first, ᜉ.Record* last) {
        std.ᜯ tag;
        DestroyRangeTrivial(first, last, GetAllocator((std.RecordVectorBase*)vector), tag);
    }

    /// <summary>
    /// Room remains when the end-of-capacity pointer differs from the last pointer. When they are
    /// equal, EmplaceBack must reallocate.
    /// </summary>
    internal static unsafe bool HasUnusedCapacity(std.RecordVector* vector) {
        int hasRoom;
        if (*(long*)GetEnd((std.RecordVectorBase*)vector) != *(long*)GetLast((std.RecordVectorBase*)vector)) {
            hasRoom = 1;
        } else {
            hasRoom = 0;
        }
        bool result = hasRoom != 0;
        return result;
    }

    /// <summary>
    /// A plain reinterpretation: the pair's address is the values block itself.
    /// </summary>
    internal static unsafe std.RecordVectorValues* GetPairValue(std.RecordCompressedPair* pair) {
        std.RecordVectorValues* result = (std.RecordVectorValues*)pair;
        return result;
    }

    /// <summary>
    /// Also a reinterpretation of the same address, so the allocator and the values share the
    /// pair's start.
    /// </summary>
    internal static unsafe std.RecordAllocator* GetPairAllocator(std.RecordCompressedPair* pair) {
        std.RecordAllocator* result = (std.RecordAllocator*)pair;
        return result;
    }

    internal static unsafe void VerifyCompatible(std.RecordConstIterator* left, std.RecordConstIterator* right) { }

    /// <summary>
    /// The record address goes into the first 8 bytes; the container reference is then passed to Adopt
    /// through the std.IteratorBase view of the same iterator.
    /// </summary>
    internal static unsafe std.RecordConstIterator* InitIterator(std.RecordConstIterator* iterator, ᜉ.Record* pointer, std.ContainerBase* container) {
        *(long*)iterator = (long)pointer;
        Adopt((std.IteratorBase*)iterator, (void*)container);
        return iterator;
    }

    internal static unsafe std.RecordVectorValues* GetValuePairConst(std.RecordVectorBase* vector) {
        std.RecordVectorValues* result = GetPairValueConst((std.RecordCompressedPair*)vector);
        return result;
    }

    /// <summary>
    /// Capacity is the byte span from first to the GetEnd pointer over 20. For example, 100 bytes gives
    /// 5 records.
    /// </summary>
    internal static unsafe ulong Capacity(std.RecordVector* vector) {
        ulong result = (ulong)((*(long*)GetEnd((std.RecordVectorBase*)vector) - *(long*)GetFirst((std.RecordVectorBase*)vector)) / 20L);
        return result;
    }

    /// <summary>
    /// Passes count times 20 bytes to OperatorDeleteSized. The count must be the record count the
    /// block was allocated with, so that the size matches.
    /// </summary>
    internal static unsafe void Deallocate(std.RecordAllocator* allocator, ᜉ.Record* pointer, ulong count) {
        OperatorDeleteSized((void*)pointer, count * 20ul);
    }

    /// <summary>
    /// Const counterpart of GetPairValue; it returns the same address.
    /// </summary>
    internal static unsafe std.RecordVectorValues* GetPairValueConst(std.RecordCompressedPair* pair) {
        std.RecordVectorValues* result = (std.RecordVectorValues*)pair;
        return result;
    }

    /// <summary>
    /// Identity helper; the value pointer passes through unchanged.
    /// </summary>
    internal static unsafe std.RecordVectorValues* AsValue(std.RecordVectorValues* value) {
        std.RecordVectorValues* result = value;
        return result;
    }

    /// <summary>
    /// Identity helper; the record is not copied or moved here.
    /// </summary>
    internal static unsafe ᜉ.Record* Forward(ᜉ.Record* pointer) {
        ᜉ.Record* result = pointer;
        return result;
    }

    /// <summary>
    /// Identity helper that returns the raw slot pointer.
    /// </summary>
    internal static unsafe ᜉ.Record* Unfancy(ᜉ.Record* pointer) {
        ᜉ.Record* result = pointer;
        return result;
    }

    /// <summary>
    /// PlacementNew is given the record size of 20 and the target slot; its result receives the forwarded
    /// source.
    /// </summary>
    internal static unsafe void Construct(std.RecordAllocator* allocator, ᜉ.Record* target, ᜉ.Record* source) {
        CopyConstruct((ᜉ.Record*)PlacementNew(20ul, (void*)target), Forward(source));
    }

    /// <summary>
    /// Geometric growth by one half, bounded by MaxSize(vector). Capacity 10 with newSize 11 gives 15;
    /// capacity 1 with newSize 2 gives 2, because 1 + 0 is too small; capacity 0 always yields
    /// newSize.
    /// </summary>
    internal static unsafe ulong CalculateGrowth(std.RecordVector* vector, ulong newSize) {
        ulong result;
        ulong oldCapacity = Capacity(vector);
        // The limit is tested by subtracting half the capacity from MaxSize(vector), so the sum
        // oldCapacity + oldCapacity / 2 is never formed when it would pass that value. In that
        // case exactly newSize is returned.
        if (oldCapacity > MaxSize(vector) - oldCapacity / 2ul) {
            result = newSize;
        } else {
            ulong geometric = oldCapacity + oldCapacity / 2ul;
            if (geometric < newSize) {
                result = newSize;
            } else {
                result = geometric;
            }
        }
        return result;
    }

    /// <summary>
    /// Adds the vector's allocator and forwards to the four-argument UninitializedMove, returning
    /// its result.
    /// </summary>
    internal static unsafe ᜉ.Record* UninitializedMove(std.RecordVector* vector, ᜉ.Record* first, ᜉ.Record* last, ᜉ.Record* destination) {
        ᜉ.Record* result = UninitializedMove(first, last, destination, GetAllocator((std.RecordVectorBase*)vector));
        return result;
    }

    /// <summary>
    /// Size is the byte span from first to the GetLast pointer over 20. For example, 60 bytes gives 3;
    /// equal pointers give 0.
    /// </summary>
    internal static unsafe ulong Size(std.RecordVector* vector) {
        ulong result = (ulong)((*(long*)GetLast((std.RecordVectorBase*)vector) - *(long*)GetFirst((std.RecordVectorBase*)vector)) / 20L);
        return result;
    }

    /// <summary>
    /// The byte count goes through GetByteCount, so an oversized count asks AllocateBytes for ulong.MaxValue
    /// bytes instead of a wrapped small size.
    /// </summary>
    internal static unsafe ᜉ.Record* Allocate(std.RecordAllocator* allocator, ulong count) {
        ᜉ.Record* result = (ᜉ.Record*)AllocateBytes(GetByteCount(count));
        return result;
    }

    /// <summary>
    /// Fixed upper bound used by the growth and byte-count checks; it does not depend on the
    /// allocator.
    /// </summary>
    internal static unsafe ulong MaxSize(std.RecordAllocator* allocator) {
        ulong result = 922337203685477580ul;
        return result;
    }

    /// <summary>
    /// Const route to the same allocator address that GetAllocator returns.
    /// </summary>
    internal static unsafe std.RecordAllocator* GetAllocatorConst(std.RecordVectorBase* vector) {
        std.RecordAllocator* result = GetPairAllocatorConst((std.RecordCompressedPair*)vector);
        return result;
    }

    /// <summary>
    /// The tag is ignored: the range is always copied through UninitializedCopy, never moved.
    /// </summary>
    internal static unsafe void MoveOrCopyRange(std.RecordVector* vector, ᜉ.Record* first, ᜉ.Record* last, ᜉ.Record* destination, std.ᜥ tag) {
        UninitializedCopy(first, last, destination, GetAllocator((std.RecordVectorBase*)vector));
    }

    /// <summary>
    /// Reinterprets the pair address as the allocator, matching GetPairAllocator.
    /// </summary>
    internal static unsafe std.RecordAllocator* GetPairAllocatorConst(std.RecordCompressedPair* pair) {
        std.RecordAllocator* result = (std.RecordAllocator*)pair;
        return result;
    }

    /// <summary>
    /// Empty body, so destroying any range does nothing to the records.
    /// </summary>
    internal static unsafe void DestroyRangeTrivial(ᜉ.Record* first, ᜉ.Record* last, std.RecordAllocator* allocator, std.ᜯ tag) { }

    /// <summary>
    /// Supplies a default random-access tag and defers to the three-argument Distance.
    /// </summary>
    internal static unsafe long Distance(ᜉ.Record** first, ᜉ.Record** last) {
        long result;
        std.RandomAccessIteratorTag category;
        result = Distance(first, last, category);
        return result;
    }

    /// <summary>
    /// A count above the MaxSize bound is replaced by ulong.MaxValue bytes. The largest count that
    /// passes, 922337203685477580, times 20 is 18446744073709551600, which still fits in a ulong,
    /// so the product never wraps for accepted counts.
    /// </summary>
    internal static ulong GetByteCount(ulong count) {
        ulong byteCount, result;
        byteCount = count * 20ul;
        if (922337203685477580ul < count) {
            byteCount = ulong.MaxValue;
        }
        result = byteCount;
        return result;
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe ᜉ.Record* AddressOf(ᜉ.Record* pointer) {
        ᜉ.Record* result = pointer;
        return result;
    }

    /// <summary>
    /// Subtracts the addresses stored in the two slots and divides by 20, the record size. For
    /// example, 60 bytes apart gives 3, and first after last gives a negative result.
    /// </summary>
    internal static unsafe long Distance(ᜉ.Record** first, ᜉ.Record** last, std.RandomAccessIteratorTag category) {
        long result = (*(long*)last - *(long*)first) / 20L;
        return result;
    }

    /// <summary>
    /// Offset is ignored; the pointer comes back unchanged.
    /// </summary>
    internal static unsafe ᜉ.Record* Rewrap(ᜉ.Record* pointer, long offset) {
        ᜉ.Record* result = pointer;
        return result;
    }

    /// <summary>
    /// Returns the target tag untouched; source is not read.
    /// </summary>
    internal static unsafe std.ᜢ* ConvertTag(std.ᜢ* tag, std.ᜯ* source) {
        return tag;
    }

    /// <summary>
    /// Writes the record address into the eight-byte slot, overwriting any previous pointer without
    /// freeing it.
    /// </summary>
    internal static unsafe void SetPointer(ᜉ.Record** target, ᜉ.Record* pointer) {
        *(long*)target = (long)pointer;
    }

    /// <summary>
    /// Identity helper; no data moves here.
    /// </summary>
    internal static unsafe ᜉ.Record* MoveValue(ᜉ.Record* pointer) {
        ᜉ.Record* result = pointer;
        return result;
    }

    /// <summary>
    /// Identity helper used by ConstructMoved.
    /// </summary>
    internal static unsafe ᜉ.Record* ForwardValue(ᜉ.Record* pointer) {
        ᜉ.Record* result = pointer;
        return result;
    }

    /// <summary>
    /// Same shape as Construct, but the source goes through ForwardValue and MoveConstruct does the
    /// construction.
    /// </summary>
    internal static unsafe void ConstructMoved(std.RecordAllocator* allocator, ᜉ.Record* target, ᜉ.Record* source) {
        MoveConstruct((ᜉ.Record*)PlacementNew(20ul, (void*)target), ForwardValue(source));
    }

    /// <summary>
    /// Identity helper used by ConstructCopy.
    /// </summary>
    internal static unsafe ᜉ.Record* ForwardCopy(ᜉ.Record* pointer) {
        ᜉ.Record* result = pointer;
        return result;
    }

    /// <summary>
    /// PlacementNew places 20 bytes at target, and CopyConstruct fills them from source.
    /// </summary>
    internal static unsafe void ConstructCopy(std.RecordAllocator* allocator, ᜉ.Record* target, ᜉ.Record* source) {
        CopyConstruct((ᜉ.Record*)PlacementNew(20ul, (void*)target), ForwardCopy(source));
    }

    /// <summary>
    /// Tests bit 0x80 (128) only.
    /// </summary>
    internal static unsafe bool HasFlag80(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 128) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Tests bit 0x1000 (4096) only.
    /// </summary>
    internal static unsafe bool HasFlag1000(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 4096) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Mask 16640 is 0x4100, bits 0x4000 and 0x100; either one makes this true. Its body matches
    /// HasAnyFlag4100.
    /// </summary>
    internal static unsafe bool HasEitherFlag4100(ᜉ.ញ* flags) {
        bool result = HasAnyFlag(flags, 16640u);
        return result;
    }

    internal static unsafe bool HasAnyFlag4100(ᜉ.ញ* flags) {
        bool result = HasAnyFlag(flags, 16640u);
        return result;
    }

    /// <summary>
    /// Requires bit 0x1000 and at least one of 0x4000 or 0x100. For example, 0x1100 gives true, but
    /// 0x1000 or 0x4100 alone gives false.
    /// </summary>
    internal static unsafe bool HasFlag1000AndAny4100(ᜉ.ញ* flags) {
        int both;
        if (HasFlag1000(flags) && HasAnyFlag4100(flags)) {
            both = 1;
        } else {
            both = 0;
        }
        bool result = both != 0;
        return result;
    }

    /// <summary>
    /// Any-bit test against mask; a zero mask always yields false.
    /// </summary>
    internal static unsafe bool HasAnyFlag(ᜉ.ញ* flags, uint mask) {
        int bit;
        if ((*(int*)flags & (int)mask) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Overwrites the whole value with 1, discarding all other bits rather than ORing.
    /// </summary>
    internal static unsafe void SetValue1(ᜉ.ដ* flags) {
        *(int*)flags = 1;
    }

    /// <summary>
    /// Overwrites the whole value with 2.
    /// </summary>
    internal static unsafe void SetValue2(ᜉ.ដ* flags) {
        *(int*)flags = 2;
    }

    /// <summary>
    /// Overwrites the whole value with 6, that is bits 0x2 and 0x4 together.
    /// </summary>
    internal static unsafe void SetValue6(ᜉ.ដ* flags) {
        *(int*)flags = 6;
    }

    /// <summary>
    /// Exact comparison, so 7 returns false even though bits 0x2 and 0x4 are set.
    /// </summary>
    internal static unsafe bool IsValue6(ᜉ.ដ* flags) {
        bool result = EqualsValue(flags, 6u);
        return result;
    }

    /// <summary>
    /// Stores value as is and returns the pointer for chaining.
    /// </summary>
    internal static unsafe ᜉ.ដ* Init(ᜉ.ដ* flags, uint value) {
        *(int*)flags = (int)value;
        return flags;
    }

    /// <summary>
    /// Whole-int equality; every bit must match.
    /// </summary>
    internal static unsafe bool EqualsValue(ᜉ.ដ* flags, uint value) {
        int equal;
        if (*(int*)flags == (int)value) {
            equal = 1;
        } else {
            equal = 0;
        }
        bool result = equal != 0;
        return result;
    }

    /// <summary>
    /// Tests bit 0x1 of this flags type.
    /// </summary>
    internal static unsafe bool HasFlag1(ᜉ.ឋ.ᜁ* flags) {
        int bit;
        if ((*(int*)flags & 1) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    internal static unsafe void SetFlag2(ᜉ.ឋ.ᜁ* flags) {
        *(int*)flags = *(int*)flags | 2;
    }

    /// <summary>
    /// -3 is ~0x2, so only bit 0x2 is cleared. For example, 0x7 becomes 0x5.
    /// </summary>
    internal static unsafe void ClearFlag2(ᜉ.ឋ.ᜁ* flags) {
        *(int*)flags = *(int*)flags & -3;
    }

    /// <summary>
    /// -5 is ~0x4, so only bit 0x4 is cleared. For example, 0x6 becomes 0x2.
    /// </summary>
    internal static unsafe void ClearFlag4(ᜉ.ឋ.ᜁ* flags) {
        *(int*)flags = *(int*)flags & -5;
    }

    internal static unsafe bool HasFlag4(ᜉ.ឋ.ᜁ* flags) {
        int bit;
        if ((*(int*)flags & 4) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    internal static unsafe void SetFlag8(ᜉ.ឋ.ᜁ* flags) {
        *(int*)flags = *(int*)flags | 8;
    }

    /// <summary>
    /// -9 is ~0x8, so only bit 0x8 is cleared.
    /// </summary>
    internal static unsafe void ClearFlag8(ᜉ.ឋ.ᜁ* flags) {
        *(int*)flags = *(int*)flags & -9;
    }

    internal static unsafe bool HasFlag8(ᜉ.ឋ.ᜁ* flags) {
        int bit;
        if ((*(int*)flags & 8) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Sets bits 0x2 and 0x4 together, keeping the rest.
    /// </summary>
    internal static unsafe void SetFlags6(ᜉ.ឋ.ᜁ* flags) {
        *(int*)flags = *(int*)flags | 6;
    }

    internal static unsafe bool HasAllFlags6(ᜉ.ឋ.ᜁ* flags) {
        bool result = HasAllFlags(flags, 6u);
        return result;
    }

    /// <summary>
    /// Unlike HasAnyFlag, every masked bit must be set. For example, value 2 with mask 6 gives
    /// false, and 6 or 7 gives true.
    /// </summary>
    internal static unsafe bool HasAllFlags(ᜉ.ឋ.ᜁ* flags, uint mask) {
        int all;
        if ((*(int*)flags & (int)mask) == (int)mask) {
            all = 1;
        } else {
            all = 0;
        }
        bool result = all != 0;
        return result;
    }

    /// <summary>
    /// Increments first and returns the new value, so it acts as a pre-increment. Starting from 4,
    /// the result is 5.
    /// </summary>
    internal static unsafe ᜉ.ឋ.Counter Increment(ᜉ.ឋ.Counter* counter) {
        *(int*)counter = *(int*)counter + 1;
        ᜉ.ឋ.Counter result = (ᜉ.ឋ.Counter)(*(int*)counter);
        return result;
    }

    internal static unsafe void SetFlag2(ᜉ.ន.Flags* flags) {
        *(int*)flags = *(int*)flags | 2;
    }

    /// <summary>
    /// -3 is ~0x2, so only bit 0x2 is cleared.
    /// </summary>
    internal static unsafe void ClearFlag2(ᜉ.ន.Flags* flags) {
        *(int*)flags = *(int*)flags & -3;
    }

    internal static unsafe bool HasFlag2(ᜉ.ន.Flags* flags) {
        int bit;
        if ((*(int*)flags & 2) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// -17 is ~0x10, so only bit 0x10 is cleared. For example, 0x13 becomes 0x3.
    /// </summary>
    internal static unsafe void ClearFlag10(ᜉ.ន.Flags* flags) {
        *(int*)flags = *(int*)flags & -17;
    }

    internal static unsafe bool HasFlag10(ᜉ.ន.Flags* flags) {
        int bit;
        if ((*(int*)flags & 16) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    internal static unsafe bool HasFlag20(ᜉ.ន.Flags* flags) {
        int bit;
        if ((*(int*)flags & 32) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Tests bit 0x800000 (8388608) only.
    /// </summary>
    internal static unsafe bool HasFlag800000(ᜉ.TextEngine.ᜀ* flags) {
        int bit;
        if ((*(int*)flags & 8388608) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    internal static unsafe void SetFlag2(ᜉ.TextEngine.ᜁ* flags) {
        *(int*)flags = *(int*)flags | 2;
    }

    /// <summary>
    /// Keeps only the low eight bits. For example, 257 gives 1 and 255 gives 255.
    /// </summary>
    internal static uint LowByte(ᜉ.ឋ.Counter value) {
        uint result = (uint)(int)value & 255u;
        return result;
    }

    internal static unsafe void Destroy(ᜅ.w* item) {
        ZeroInit(item);
    }

    /// <summary>
    /// Count 2 makes LPtoDP treat the RECT as its two corner POINTs, left-top and right-bottom.
    /// Both are converted in place from logical to device coordinates of the DC.
    /// </summary>
    internal static unsafe void LogicalToDevice(HDC__* owner, RECT* item) {
        LPtoDP(owner, (POINT*)item, 2);
    }

    internal static unsafe bool HasFlag1(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 1) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    internal static unsafe bool HasFlag2(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 2) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    internal static unsafe bool HasFlag4(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 4) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    internal static unsafe bool HasFlag8(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 8) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// ORs in 0x20 (32); other bits are kept.
    /// </summary>
    internal static unsafe void SetFlag20(ᜉ.ញ* flags) {
        *(int*)flags = *(int*)flags | 32;
    }

    internal static unsafe bool HasFlag20(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 32) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    internal static unsafe bool HasFlag40(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 64) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// ORs in 0x80 (128), the bit that HasFlag80 reads.
    /// </summary>
    internal static unsafe void SetFlag80(ᜉ.ញ* flags) {
        *(int*)flags = *(int*)flags | 128;
    }

    /// <summary>
    /// ORs in 0x100 (256), one of the two bits in the 0x4100 mask.
    /// </summary>
    internal static unsafe void SetFlag100(ᜉ.ញ* flags) {
        *(int*)flags = *(int*)flags | 256;
    }

    internal static unsafe bool HasFlag100(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 256) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// ORs in 0x400 (1024); no test for this bit is defined among these helpers.
    /// </summary>
    internal static unsafe void SetFlag400(ᜉ.ញ* flags) {
        *(int*)flags = *(int*)flags | 1024;
    }

    internal static unsafe bool HasFlag800(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 2048) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// Tests bit 0x4000 (16384), the other bit of the 0x4100 mask.
    /// </summary>
    internal static unsafe bool HasFlag4000(ᜉ.ញ* flags) {
        int bit;
        if ((*(int*)flags & 16384) != 0) {
            bit = 1;
        } else {
            bit = 0;
        }
        bool result = bit != 0;
        return result;
    }

    /// <summary>
    /// ORs in 0x10000 (65536), leaving the lower bits untouched.
    /// </summary>
    internal static unsafe void SetFlag10000(ᜉ.ញ* flags) {
        *(int*)flags = *(int*)flags | 65536;
    }
}
