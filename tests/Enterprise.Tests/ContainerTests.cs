/*
 * Drives Module1's vector, iterator and owning-pointer helpers through raw pointers, checking
 * size, capacity and element order after pushes, inserts, clears and destruction. Containers live
 * on the stack and are changed only through Module1 calls. Most tests release their storage at the
 * end with Destroy, free or DestroyUnique. Lefts walks a rectangle vector from Begin to End so
 * that order checks can compare plain int arrays.
 */
using Xunit;

public unsafe class ContainerTests
{
	/// <summary>
	/// Edges differ by one from value, so left alone tells rectangles apart; Rect(10) gives 10, 11,
	/// 12, 13.
	/// </summary>
	private static RECT Rect(int value)
	{
		return new RECT { left = value, top = value + 1, right = value + 2, bottom = value + 3 };
	}

	/// <summary>
	/// Returns left edges in storage order, comparing iterators through their const view; an empty
	/// vector yields an empty array.
	/// </summary>
	private static int[] Lefts(std.RectVector* list)
	{
		var lefts = new System.Collections.Generic.List<int>();
		std.RectIterator at, end;
		// End is read once before the loop, so the vector must not change while it is walked.
		for (Module1.Begin(list, &at), Module1.End(list, &end); Module1.IteratorNotEquals((std.RectConstIterator*)&at, (std.RectConstIterator*)&end); Module1.Increment(&at))
		{
			lefts.Add(Module1.Dereference(&at)->left);
		}
		return lefts.ToArray();
	}

	[Fact]
	public void RectangleListGrowsInsertsClearsAndDestroys()
	{
		std.RectVector list;
		Module1.Construct(&list);
		Assert.True(Module1.IsEmpty(&list));
		var capacities = new System.Collections.Generic.List<ulong>();
		for (int i = 1; i <= 5; i++)
		{
			RECT rect = Rect(i * 10);
			Module1.PushBack(&list, &rect);
			capacities.Add(Module1.Capacity(&list));
		}
		// Growth adds half the old capacity (integer) unless the new size needs more: 0→1, 1+0 is
		// too small so 2, 2+1=3, 3+1=4, 4+2=6.
		Assert.Equal(new ulong[] { 1, 2, 3, 4, 6 }, capacities);
		Assert.Equal(5ul, Module1.Size(&list));
		Assert.Equal(new[] { 10, 20, 30, 40, 50 }, Lefts(&list));

		std.RectIterator position, inserted;
		Module1.Begin(&list, &position);
		// Index 2 places the new element between 20 and 30.
		Module1.AddAssign(&position, 2L);
		RECT middle = Rect(25);
		Module1.Insert(&list, &inserted, *(std.RectConstIterator*)&position, &middle);
		Assert.Equal(25, Module1.Dereference(&inserted)->left);
		Module1.End(&list, &position);
		RECT last = Rect(60);
		// Inserting at End appends; the seventh element exceeds capacity 6, so capacity becomes
		// 6+3=9.
		Module1.Insert(&list, &inserted, *(std.RectConstIterator*)&position, &last);
		Assert.Equal(new[] { 10, 20, 25, 30, 40, 50, 60 }, Lefts(&list));
		Assert.Equal(9ul, Module1.Capacity(&list));
		// The vector's first word is read as a const iterator to its start, so 60 is found at
		// index 6.
		Assert.Equal(6L, Module1.Difference(&inserted, (std.RectConstIterator*)&list));

		// Clear drops the size but keeps capacity 9.
		Module1.Clear(&list);
		Assert.True(Module1.IsEmpty(&list));
		Assert.Equal(9ul, Module1.Capacity(&list));
		Module1.Destroy(&list);
		// After Destroy the first word, the data pointer, is zero and capacity reads zero.
		Assert.Equal(0L, *(long*)&list);
		Assert.Equal(0ul, Module1.Capacity(&list));
	}

	[Fact]
	public void GrowthIsByHalfUntilTheLimit()
	{
		std.RectVector list;
		Module1.Construct(&list);
		ulong limit = Module1.MaxSize(&list);
		// 2^60-1, the largest count of 16-byte rectangles whose byte size fits in 64 bits.
		Assert.Equal(1152921504606846975ul, limit);
		// Only the three pointers are read: a capacity is set without storage behind it.
		*(long*)Module1.GetEndMutable((std.RectVectorBase*)&list) = 10L * 16L;
		// End of storage at 160 bytes from a null start means capacity 10: a request for 11 gets
		// 10+5=15, while 20 exceeds 15 and is returned as is.
		Assert.Equal(15ul, Module1.CalculateGrowth(&list, 11ul));
		Assert.Equal(20ul, Module1.CalculateGrowth(&list, 20ul));

		std.RecordVector records = default;
		// Records are 20 bytes; this is floor((2^64-1)/20).
		Assert.Equal(922337203685477580ul, Module1.MaxSize(&records));
		*(long*)Module1.GetEnd((std.RecordVectorBase*)&records) = 20L * 10L;
		// 200 bytes is again capacity 10, so the results match the rectangle case.
		Assert.Equal(15ul, Module1.CalculateGrowth(&records, 11ul));
		Assert.Equal(20ul, Module1.CalculateGrowth(&records, 20ul));
	}

	[Fact]
	public void RecordListGrowsAndIteratesInOrder()
	{
		std.RecordVector records = default;
		// Byte b of push i holds i*20+b, so the first and last bytes identify the push; for i=5
		// they are 100 and 119.
		byte* record = stackalloc byte[20];
		for (int i = 1; i <= 5; i++)
		{
			for (int b = 0; b < 20; b++)
			{
				record[b] = (byte)(i * 20 + b);
			}
			Module1.PushBack(&records, (ᜉ.Record*)record);
		}
		Assert.Equal(5ul, Module1.Size(&records));
		// Five pushes from an empty vector follow the same 1, 2, 3, 4, 6 capacity sequence.
		Assert.Equal(6ul, Module1.Capacity(&records));
		std.RecordIterator at, end;
		Module1.Begin(&records, &at);
		Module1.End(&records, &end);
		int expected = 1;
		for (; Module1.IteratorNotEquals((std.RecordConstIterator*)&at, (std.RecordConstIterator*)&end); Module1.Increment(&at), expected++)
		{
			byte* item = (byte*)Module1.Dereference(&at);
			Assert.Equal(expected * 20, item[0]);
			Assert.Equal(expected * 20 + 19, item[19]);
		}
		// Reaching 6 means exactly five elements were visited.
		Assert.Equal(6, expected);
		// The buffer is released by passing the vector's data pointer to free; the vector itself
		// is not destroyed.
		Module1.free(*(void**)&records);
	}

	[Fact]
	public void OwnersResetReleaseAndMove()
	{
		std.AnalysisPtr owner, other;
		Module1.InitEmpty(&owner);
		// other owns a 16-byte allocation while owner starts empty.
		Module1.InitWith(&other, (ᜉ.Analysis*)Module1.New(16ul));
		ᜉ.Analysis* fresh = (ᜉ.Analysis*)Module1.New(16ul);
		Module1.Reset(&owner, fresh);
		Assert.True(Module1.Get(&owner) == fresh);

		// After the move other is null and owner holds other's pointer.
		Module1.MoveAssign(&owner, &other);
		Assert.True(Module1.Get(&other) == null);
		// Release returns the raw pointer and empties owner, so DestroyUnique has nothing to
		// delete and moved must be deleted by hand.
		ᜉ.Analysis* moved = Module1.Release(&owner);
		Assert.True(Module1.Get(&owner) == null);
		Module1.DestroyUnique(&owner);
		// The write shows moved still points at live memory after its owner let go.
		moved->length = 3;
		Module1.Delete((void*)moved);

		std.ByteArrayPtr bytes;
		Module1.InitEmpty(&bytes);
		Module1.Reset(&bytes, (byte*)Module1.New(8ul));
		Assert.True(Module1.Get(&bytes) != null);
		// Here the owner still holds its 8 bytes, so DestroyUnique frees them.
		Module1.DestroyUnique(&bytes);
	}

	[Fact]
	public void AHolderDeletesItsObjectBeforeTakingTheNext()
	{
		ᜉ.ផ record = default;
		void* held = Module1.CreateObject();
		// Objects lists live objects from CreateObject; taking next must first delete held.
		Module1.ResetPointer(&record.holder, (af*)held);
		void* next = Module1.CreateObject();
		Module1.ResetPointer(&record.holder, (af*)next);
		Assert.DoesNotContain((long)held, Module1.Objects);
		// Destroying the record deletes the current object and leaves the holder null.
		Module1.Destroy(&record);
		Assert.DoesNotContain((long)next, Module1.Objects);
		Assert.True(Module1.GetPointer(&record.holder) == null);
	}
}
