// Stand-in for the C runtime that Module1 calls (memmove, memset, memcmp, _aligned_malloc and
// free, strlen): each member hands on to .NET's NativeMemory, Buffer and Span. One free serves
// every allocation.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>Copies size bytes from source to target; overlapping ranges are allowed.</summary>
	internal static unsafe void memmove(void* target, void* source, ulong size)
	{
		Buffer.MemoryCopy(source, target, size, size);
	}

	/// <summary>Fills size bytes with the low byte of value.</summary>
	internal static unsafe void memset(void* target, int value, ulong size)
	{
		NativeMemory.Fill(target, (nuint)size, (byte)value);
	}

	/// <summary>Compares size bytes; 0 when equal.</summary>
	internal static unsafe int memcmp(void* left, void* right, int size)
	{
		return new ReadOnlySpan<byte>(left, size).SequenceCompareTo(new ReadOnlySpan<byte>(right, size));
	}

	/// <summary>Aligned allocation; null when it fails.</summary>
	internal static unsafe void* _aligned_malloc(ulong size, uint alignment)
	{
		try
		{
			return NativeMemory.AlignedAlloc((nuint)size, alignment);
		}
		catch (OutOfMemoryException)
		{
			return null;
		}
	}

	/// <summary>The one free of every allocation made here.</summary>
	internal static unsafe void free(void* ptr)
	{
		NativeMemory.AlignedFree(ptr);
	}

	/// <summary>The allocation path of 4096 bytes and more, aligned to 32.</summary>
	internal static unsafe void* AllocateManuallyVectorAligned(ulong size)
	{
		return AlignedAllocate(size, 32u);
	}

	internal static unsafe void OperatorDeleteSized(void* ptr, ulong size)
	{
		free(ptr);
	}

	/// <summary>The reaction to a failed allocation.</summary>
	internal static void ThrowBadAlloc()
	{
		throw new OutOfMemoryException();
	}

	/// <summary>Locks a block in place: true for a non-null block.</summary>
	internal static unsafe bool VirtualLock(void* ptr, ulong size)
	{
		return ptr != null;
	}

	/// <summary>Length in bytes of a zero-ended ANSI string.</summary>
	internal static unsafe int strlen(sbyte* text)
	{
		return MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)text).Length;
	}

	/// <summary>Length in characters: equal to the bytes for a single-byte code page.</summary>
	internal static unsafe uint _mbstrlen(sbyte* text)
	{
		return (uint)strlen(text);
	}
}
