// The rectangle list (ᜁ.ᝆ), the record list (ᜁ.ឡ), the owners and the holders: the members their
// other parts call. A list keeps first, last and end pointers at offsets 0, 8 and 16.
internal partial class Module1
{
	internal static unsafe m** GetLast(ᜁ.ᝋ* storage)
	{
		m** result = (m**)((byte*)storage + 8);
		return result;
	}

	internal static unsafe m** GetLastMutable(ᜁ.ᝋ* storage)
	{
		m** result = GetLast(storage);
		return result;
	}

	internal static unsafe m** GetEnd(ᜁ.ᝋ* storage)
	{
		m** result = (m**)((byte*)storage + 16);
		return result;
	}

	internal static unsafe m** GetEndMutable(ᜁ.ᝋ* storage)
	{
		m** result = GetEnd(storage);
		return result;
	}

	internal static unsafe void Construct(ᜁ.ᝌ* storage)
	{
		memset((void*)storage, 0, 24ul);
	}

	internal static unsafe ulong MaxSize(ᜁ.ᝆ* vector)
	{
		ulong limit = MaxSize(GetAllocatorConst((ᜁ.ᝋ*)vector));
		ulong distance = (ulong)MaxDistance();
		ulong result = *Min(&limit, &distance);
		return result;
	}

	internal static unsafe void Construct(ᜁ.ᝍ* allocator, m* at, m* item)
	{
		*(m*)PlacementNew(16ul, (void*)at) = *item;
	}

	/// <summary>
	/// The item is copied first, because it may stand in the list itself; the tail moves up by one.
	/// </summary>
	internal static unsafe void Emplace(ᜁ.ᝆ* vector, ᜁ.ᝅ* result, ᜁ.ᜬ position, m* item)
	{
		m value = *item;
		m* where = position.item;
		m* inserted;
		if (HasUnusedCapacity(vector))
		{
			m* last = (m*)*(long*)GetLastMutable((ᜁ.ᝋ*)vector);
			CopyMemmove(where, last, where + 1);
			*(long*)GetLastMutable((ᜁ.ᝋ*)vector) = (long)(last + 1);
			Construct(GetAllocator((ᜁ.ᝋ*)vector), where, &value);
			inserted = where;
		}
		else
		{
			inserted = EmplaceReallocate(vector, where, &value);
		}
		MakeIterator((ᜁ.ᝋ*)vector, result, inserted);
	}

	internal static unsafe m* EmplaceReallocate(ᜁ.ᝆ* vector, m* where, m* item)
	{
		m* first = (m*)*(long*)GetFirstMutable((ᜁ.ᝋ*)vector);
		m* last = (m*)*(long*)GetLastMutable((ᜁ.ᝋ*)vector);
		ulong newSize = Size(vector) + 1ul;
		ulong newCapacity = CalculateGrowth(vector, newSize);
		m* storage = Allocate(GetAllocator((ᜁ.ᝋ*)vector), newCapacity);
		m* constructed = storage + (where - first);
		Construct(GetAllocator((ᜁ.ᝋ*)vector), constructed, item);
		UninitializedMove(vector, first, where, storage);
		UninitializedMove(vector, where, last, constructed + 1);
		if (first != null)
		{
			Deallocate(GetAllocator((ᜁ.ᝋ*)vector), first, Capacity(vector));
		}
		*(long*)GetFirstMutable((ᜁ.ᝋ*)vector) = (long)storage;
		*(long*)GetLastMutable((ᜁ.ᝋ*)vector) = (long)(storage + newSize);
		*(long*)GetEndMutable((ᜁ.ᝋ*)vector) = (long)(storage + newCapacity);
		return constructed;
	}

	internal static unsafe m* UninitializedMove(m* first, m* last, m* destination, ᜁ.ᝍ* allocator)
	{
		ᜁ.ᜮ tag;
		m* result = UninitializedMove(first, last, destination, tag);
		return result;
	}

	internal static unsafe m* CopyMemmove(m* first, m* last, m* destination)
	{
		ulong size = (ulong)((byte*)last - (byte*)first);
		memmove((void*)destination, (void*)first, size);
		m* result = destination + (last - first);
		return result;
	}

	internal static unsafe m* CopyUnchecked(m* first, m* last, m* destination)
	{
		m* result = CopyMemmove(first, last, destination);
		return result;
	}

	internal static unsafe ᜉ.ធ** GetLast(ᜁ.ឤ* storage)
	{
		ᜉ.ធ** result = (ᜉ.ធ**)((byte*)storage + 8);
		return result;
	}

	internal static unsafe ᜉ.ធ** GetLastMutable(ᜁ.ឤ* storage)
	{
		ᜉ.ធ** result = GetLast(storage);
		return result;
	}

	internal static unsafe ᜉ.ធ** GetEnd(ᜁ.ឤ* storage)
	{
		ᜉ.ធ** result = (ᜉ.ធ**)((byte*)storage + 16);
		return result;
	}

	internal static unsafe ulong MaxSize(ᜁ.ឡ* vector)
	{
		ulong limit = MaxSize(GetAllocatorConst((ᜁ.ឤ*)vector));
		ulong distance = (ulong)MaxDistance();
		ulong result = *Min(&limit, &distance);
		return result;
	}

	internal static unsafe ᜉ.ធ* EmplaceReallocate(ᜁ.ឡ* vector, ᜉ.ធ* where, ᜉ.ធ* item)
	{
		ᜉ.ធ* first = *GetFirstMutable((ᜁ.ឤ*)vector);
		ᜉ.ធ* last = *GetLastMutable((ᜁ.ឤ*)vector);
		ulong newSize = Size(vector) + 1ul;
		ulong newCapacity = CalculateGrowth(vector, newSize);
		ᜉ.ធ* storage = Allocate(GetAllocator((ᜁ.ឤ*)vector), newCapacity);
		ᜉ.ធ* constructed = storage + (where - first);
		Construct(GetAllocator((ᜁ.ឤ*)vector), constructed, item);
		UninitializedMove(vector, first, where, storage);
		UninitializedMove(vector, where, last, constructed + 1);
		if (first != null)
		{
			Deallocate(GetAllocator((ᜁ.ឤ*)vector), first, Capacity(vector));
		}
		*GetFirstMutable((ᜁ.ឤ*)vector) = storage;
		*GetLastMutable((ᜁ.ឤ*)vector) = storage + newSize;
		*GetEnd((ᜁ.ឤ*)vector) = storage + newCapacity;
		return constructed;
	}

	internal static unsafe void CopyConstruct(ᜉ.ធ* target, ᜉ.ធ* source)
	{
		*target = *source;
	}

	internal static unsafe void MoveConstruct(ᜉ.ធ* target, ᜉ.ធ* source)
	{
		CopyConstruct(target, source);
	}

	internal static unsafe ᜉ.ធ* UninitializedMove(ᜉ.ធ* first, ᜉ.ធ* last, ᜉ.ធ* destination, ᜁ.ឦ* allocator)
	{
		memmove((void*)destination, (void*)first, (ulong)((byte*)last - (byte*)first));
		ᜉ.ធ* result = destination + (last - first);
		return result;
	}

	internal static unsafe ᜉ.ធ* UninitializedCopy(ᜉ.ធ* first, ᜉ.ធ* last, ᜉ.ធ* destination, ᜁ.ឦ* allocator)
	{
		ᜉ.ធ* result = UninitializedMove(first, last, destination, allocator);
		return result;
	}

	internal static unsafe ᜉ.ត* Get(ᜁ.អ* owner)
	{
		return *(ᜉ.ត**)owner;
	}

	internal static unsafe ᜉ.ណ* Get(ᜁ.ឣ* owner)
	{
		return *(ᜉ.ណ**)owner;
	}

	internal static unsafe void InitPair(ᜁ.ឧ* pair, ᜉ.ត* value)
	{
		ConstructPair((ᜁ.ឪ*)pair, default(ᜁ.ᜭ), &value);
	}

	internal static unsafe void InitPair(ᜁ.ឧ* pair, long value)
	{
		InitPair(pair, (ᜉ.ត*)value);
	}

	internal static unsafe void InitPair(ᜁ.ឨ* pair, ᜉ.ណ* value)
	{
		ConstructPair((ᜁ.ឫ*)pair, default(ᜁ.ᜭ), &value);
	}

	internal static unsafe void InitPair(ᜁ.ឨ* pair, long value)
	{
		InitPair(pair, (ᜉ.ណ*)value);
	}

	internal static unsafe void InitPair(ᜁ.dc* pair, char* value)
	{
		ConstructPair((ᜁ.dd*)pair, default(ᜁ.ᜭ), &value);
	}

	internal static unsafe void InitPair(ᜁ.dr* pair, byte* value)
	{
		ConstructPair((ᜁ.ds*)pair, default(ᜁ.ᜭ), &value);
	}

	internal static unsafe void InitPair(ᜁ.dr* pair, long value)
	{
		InitPair(pair, (byte*)value);
	}

	internal static unsafe bool HasPointer(ᜇ.ᝬ* holder)
	{
		return GetPointer(holder) != null;
	}

	internal static unsafe void ResetPointer(ᜇ.ᝬ* holder, af* value)
	{
		ReleasePointer((af**)holder);
		*(af**)holder = value;
	}
}
