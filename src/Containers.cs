// The rectangle list (std.RectVector), the record list (std.RecordVector), the owners and the
// holders: the members their other parts call. A list keeps first, last and end pointers at
// offsets 0, 8 and 16.
internal partial class Module1
{
	/// <summary>
	/// Returns the address of the list's last slot, not the pointer in it, so callers can both read
	/// and overwrite it; last sits one past the final item, as EmplaceReallocate's storage +
	/// newSize shows.
	/// </summary>
	internal static unsafe RECT** GetLast(std.RectVectorBase* storage)
	{
		return (RECT**)((byte*)storage + 8);
	}

	internal static unsafe RECT** GetLastMutable(std.RectVectorBase* storage)
	{
		return GetLast(storage);
	}

	/// <summary>
	/// The end pointer marks one past the allocated storage, storage + newCapacity after a
	/// reallocation.
	/// </summary>
	internal static unsafe RECT** GetEnd(std.RectVectorBase* storage)
	{
		return (RECT**)((byte*)storage + 16);
	}

	internal static unsafe RECT** GetEndMutable(std.RectVectorBase* storage)
	{
		return GetEnd(storage);
	}

	/// <summary>
	/// Zeroing all 24 bytes sets first, last and end to null: an empty list with no storage.
	/// </summary>
	internal static unsafe void Construct(std.RectVectorValues* storage)
	{
		memset(storage, 0, 24ul);
	}

	/// <summary>
	/// The smaller of the allocator's limit and MaxDistance's value, compared through Min on the
	/// addresses of two locals.
	/// </summary>
	internal static unsafe ulong MaxSize(std.RectVector* vector)
	{
		ulong limit = MaxSize(GetAllocatorConst((std.RectVectorBase*)vector));
		ulong distance = (ulong)MaxDistance();
		return *Min(&limit, &distance);
	}

	/// <summary>
	/// Copies the rectangle into the slot at; 16 is the size of a RECT's four ints.
	/// </summary>
	internal static unsafe void Construct(std.RectAllocator* allocator, RECT* at, RECT* item)
	{
		*(RECT*)PlacementNew(16ul, at) = *item;
	}

	/// <summary>
	/// The item is copied first, because it may stand in the list itself; the tail moves up by one.
	/// </summary>
	internal static unsafe void Emplace(std.RectVector* vector, std.RectIterator* result, std.RectConstIterator position, RECT* item)
	{
		RECT value = *item;
		RECT* where = position.item;
		RECT* inserted;
		// With room left, the items shift in place; otherwise EmplaceReallocate builds a larger
		// array.
		if (HasUnusedCapacity(vector))
		{
			RECT* last = (RECT*)*(long*)GetLastMutable((std.RectVectorBase*)vector);
			// Moves items where to last up one slot, with memmove because the ranges overlap: five
			// items at capacity six, inserted at the front, go from slots 0–4 to 1–5.
			CopyMemmove(where, last, where + 1);
			*(long*)GetLastMutable((std.RectVectorBase*)vector) = (long)(last + 1);
			// Writing the value only after the move keeps the item that stood at where from being
			// overwritten.
			Construct(GetAllocator((std.RectVectorBase*)vector), where, &value);
			inserted = where;
		}
		else
		{
			inserted = EmplaceReallocate(vector, where, &value);
		}
		MakeIterator((std.RectVectorBase*)vector, result, inserted);
	}

	/// <summary>
	/// Size and the old capacity are read before any pointer changes, because Size and Capacity
	/// derive from the pointers being replaced.
	/// </summary>
	internal static unsafe RECT* EmplaceReallocate(std.RectVector* vector, RECT* where, RECT* item)
	{
		RECT* first = (RECT*)*(long*)GetFirstMutable((std.RectVectorBase*)vector);
		RECT* last = (RECT*)*(long*)GetLastMutable((std.RectVectorBase*)vector);
		ulong newSize = Size(vector) + 1ul;
		ulong newCapacity = CalculateGrowth(vector, newSize);
		RECT* storage = Allocate(GetAllocator((std.RectVectorBase*)vector), newCapacity);
		// The new item keeps its index: inserting at index 2 of 5 puts it at storage + 2.
		RECT* constructed = storage + (where - first);
		Construct(GetAllocator((std.RectVectorBase*)vector), constructed, item);
		// The items before where go to the start of the new block, those after it just past the
		// new item.
		UninitializedMove(vector, first, where, storage);
		UninitializedMove(vector, where, last, constructed + 1);
		// An empty list made by Construct has a null first pointer and no block to free.
		if (first != null)
		{
			// Capacity still describes the old block here, since the end pointer is rewritten only
			// below.
			Deallocate(GetAllocator((std.RectVectorBase*)vector), first, Capacity(vector));
		}
		*(long*)GetFirstMutable((std.RectVectorBase*)vector) = (long)storage;
		*(long*)GetLastMutable((std.RectVectorBase*)vector) = (long)(storage + newSize);
		*(long*)GetEndMutable((std.RectVectorBase*)vector) = (long)(storage + newCapacity);
		return constructed;
	}

	/// <summary>
	/// Hands on to the overload taking ReallyTrivialTag, moving the rectangles as plain bytes.
	/// </summary>
	internal static unsafe RECT* UninitializedMove(RECT* first, RECT* last, RECT* destination, std.RectAllocator* allocator)
	{
		std.ReallyTrivialTag tag;
		return UninitializedMove(first, last, destination, tag);
	}

	/// <summary>
	/// The byte count comes from the pointer difference: five rectangles are 80 bytes, and the
	/// result is destination + 5, one past the last item written; equal pointers copy nothing.
	/// </summary>
	internal static unsafe RECT* CopyMemmove(RECT* first, RECT* last, RECT* destination)
	{
		ulong size = (ulong)((byte*)last - (byte*)first);
		memmove(destination, first, size);
		return destination + (last - first);
	}

	internal static unsafe RECT* CopyUnchecked(RECT* first, RECT* last, RECT* destination)
	{
		return CopyMemmove(first, last, destination);
	}

	internal static unsafe ᜉ.Record** GetLast(std.RecordVectorBase* storage)
	{
		return (ᜉ.Record**)((byte*)storage + 8);
	}

	internal static unsafe ᜉ.Record** GetLastMutable(std.RecordVectorBase* storage)
	{
		return GetLast(storage);
	}

	internal static unsafe ᜉ.Record** GetEnd(std.RecordVectorBase* storage)
	{
		return (ᜉ.Record**)((byte*)storage + 16);
	}

	internal static unsafe ulong MaxSize(std.RecordVector* vector)
	{
		ulong limit = MaxSize(GetAllocatorConst((std.RecordVectorBase*)vector));
		ulong distance = (ulong)MaxDistance();
		return *Min(&limit, &distance);
	}

	/// <summary>
	/// The same steps as the rectangle version, for 20-byte records, with the pointers stored
	/// directly rather than through long casts.
	/// </summary>
	internal static unsafe ᜉ.Record* EmplaceReallocate(std.RecordVector* vector, ᜉ.Record* where, ᜉ.Record* item)
	{
		ᜉ.Record* first = *GetFirstMutable((std.RecordVectorBase*)vector);
		ᜉ.Record* last = *GetLastMutable((std.RecordVectorBase*)vector);
		ulong newSize = Size(vector) + 1ul;
		ulong newCapacity = CalculateGrowth(vector, newSize);
		ᜉ.Record* storage = Allocate(GetAllocator((std.RecordVectorBase*)vector), newCapacity);
		ᜉ.Record* constructed = storage + (where - first);
		Construct(GetAllocator((std.RecordVectorBase*)vector), constructed, item);
		UninitializedMove(vector, first, where, storage);
		UninitializedMove(vector, where, last, constructed + 1);
		if (first != null)
		{
			Deallocate(GetAllocator((std.RecordVectorBase*)vector), first, Capacity(vector));
		}
		*GetFirstMutable((std.RecordVectorBase*)vector) = storage;
		*GetLastMutable((std.RecordVectorBase*)vector) = storage + newSize;
		*GetEnd((std.RecordVectorBase*)vector) = storage + newCapacity;
		return constructed;
	}

	internal static unsafe void CopyConstruct(ᜉ.Record* target, ᜉ.Record* source)
	{
		*target = *source;
	}

	/// <summary>
	/// A move is done as the same byte copy.
	/// </summary>
	internal static unsafe void MoveConstruct(ᜉ.Record* target, ᜉ.Record* source)
	{
		CopyConstruct(target, source);
	}

	/// <summary>
	/// Returns one past the last record written at destination.
	/// </summary>
	internal static unsafe ᜉ.Record* UninitializedMove(ᜉ.Record* first, ᜉ.Record* last, ᜉ.Record* destination, std.RecordAllocator* allocator)
	{
		memmove(destination, first, (ulong)((byte*)last - (byte*)first));
		return destination + (last - first);
	}

	internal static unsafe ᜉ.Record* UninitializedCopy(ᜉ.Record* first, ᜉ.Record* last, ᜉ.Record* destination, std.RecordAllocator* allocator)
	{
		return UninitializedMove(first, last, destination, allocator);
	}

	/// <summary>
	/// Reads the raw pointer in the owner's first 8 bytes; the owner keeps it.
	/// </summary>
	internal static unsafe ᜉ.Analysis* Get(std.AnalysisPtr* owner)
	{
		return *(ᜉ.Analysis**)owner;
	}

	internal static unsafe ᜉ.TextChar* Get(std.TextCharArrayPtr* owner)
	{
		return *(ᜉ.TextChar**)owner;
	}

	internal static unsafe void InitPair(std.ឧ* pair, ᜉ.Analysis* value)
	{
		ConstructPair((std.ឪ*)pair, default(std.ZeroThenVariadicArgs), &value);
	}

	/// <summary>
	/// Lets an integer, such as 0 for a null pointer, initialize the pair by casting it to the
	/// pointer type.
	/// </summary>
	internal static unsafe void InitPair(std.ឧ* pair, long value)
	{
		InitPair(pair, (ᜉ.Analysis*)value);
	}

	internal static unsafe void InitPair(std.ឨ* pair, ᜉ.TextChar* value)
	{
		ConstructPair((std.ឫ*)pair, default(std.ZeroThenVariadicArgs), &value);
	}

	internal static unsafe void InitPair(std.ឨ* pair, long value)
	{
		InitPair(pair, (ᜉ.TextChar*)value);
	}

	internal static unsafe void InitPair(std.dc* pair, char* value)
	{
		ConstructPair((std.dd*)pair, default(std.ZeroThenVariadicArgs), &value);
	}

	internal static unsafe void InitPair(std.dr* pair, byte* value)
	{
		ConstructPair((std.ds*)pair, default(std.ZeroThenVariadicArgs), &value);
	}

	internal static unsafe void InitPair(std.dr* pair, long value)
	{
		InitPair(pair, (byte*)value);
	}

	internal static unsafe bool HasPointer(ᜇ.GdiObjectHolder* holder)
	{
		return GetPointer(holder) != null;
	}

	/// <summary>
	/// The old pointer is released before the slot is overwritten, since its address would be lost
	/// afterwards.
	/// </summary>
	internal static unsafe void ResetPointer(ᜇ.GdiObjectHolder* holder, af* value)
	{
		ReleasePointer((af**)holder);
		*(af**)holder = value;
	}
}
