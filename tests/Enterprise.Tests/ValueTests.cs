/*
 * Checks Module1's value helpers: packed-RGB and HSL conversion, blending and word packing,
 * flag-word setters and testers, code mappings, allocation with byte-count saturation, and taking
 * the last error. The assembly attribute turns off parallel test runs across all the test classes,
 * so tests that read or reset Module1's shared globals, such as Redraws, Objects, focus and the
 * last error, never overlap.
 */
using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class ValueTests
{
	[Fact]
	public void ColourMathsRoundTripsBlendsAndPacks()
	{
		double hue, saturation, lightness;
		// Red is the low byte: R=204, G=102, B=51 gives L=(204+51)/510=0.5, S=153/255=0.6, hue
		// (102-51)/153·60=20°.
		Module1.RgbToHsl(0x3366CCu, &hue, &saturation, &lightness);
		Assert.Equal(20d / 360d, hue, 6);
		Assert.Equal(0.6d, saturation, 6);
		Assert.Equal(0.5d, lightness, 6);
		uint back = Module1.HslToRgb(hue, saturation, lightness);
		for (int shift = 0; shift < 24; shift += 8)
		{
			// The round trip may lose up to one per channel but never gains.
			Assert.InRange((int)(0x3366CCu >> shift & 255u) - (int)(back >> shift & 255u), 0, 1);
		}
		// 125 = (200·1 + 100·3) / 4.
		Assert.Equal(125u, Module1.BlendColors(200u, 100u, 1u, 4u));
		// The high word keeps only the low 16 bits of 0x12345, namely 0x2345.
		Assert.Equal(0x23450001u, Module1.MakeLong(0x12345u, 0x1u));
	}

	[Fact]
	public void HueWrapsBelowZeroAndGreyHasNone()
	{
		double hue, saturation, lightness;
		Module1.RgbToHsl(0xFF00FFu, &hue, &saturation, &lightness);
		// R=B=255, G=0: (0-255)/255·60 = -60°, wrapped to 300°, which is 5/6.
		Assert.Equal(5d / 6d, hue, 9);
		Module1.RgbToHsl(0x808080u, &hue, &saturation, &lightness);
		Assert.Equal(0d, hue);
		Assert.Equal(0d, saturation);
		// At zero saturation each channel is 0.5·255, truncated to 127 (0x7F).
		Assert.Equal(0x7F7F7Fu, Module1.HslToRgb(0.3d, 0d, 0.5d));
	}

	[Fact]
	public void FlagWordsSelectWithinAGroupAndSetClearTest()
	{
		ᜈ.an word = (ᜈ.an)(4 | 16 | 2048);
		Module1.Select1Of5(&word);
		// 4 is replaced by 1 while 16 and 2048 stay.
		Assert.Equal(1 | 16 | 2048, (int)word);
		Assert.True(Module1.HasAnyOf5(&word));
		Assert.False(Module1.HasAnyOf10(&word));
		Module1.ClearFlag2048(&word);
		Assert.False(Module1.HasFlag2048(&word));
		Assert.False(Module1.HasFlags120(&word));
		Module1.Select32Of1328(&word);
		// 16 is replaced by 32, leaving 1|32.
		Assert.Equal(1 | 32, (int)word);
		Assert.True(Module1.HasFlags120(&word));

		ᜉ.ញ flags = (ᜉ.ញ)0x30005;
		Module1.SetMask0x30000To0x10000(&flags);
		// Only the 0x30000 field changes, to 0x10000; 0x5 stays.
		Assert.Equal(0x10005, (int)flags);
		Assert.False(Module1.HasBothFlags(&flags));
		Module1.SetFlag100(&flags);
		Module1.ReplaceBits(&flags, 0x1000u, 0x1000u);
		Assert.True(Module1.HasBothFlags(&flags));
		Module1.SetHighFlags(&flags);
		Assert.Equal(0x400000, (int)flags & 0x700000);
		Assert.True(Module1.HasHighFlags(&flags));
		Assert.True(Module1.TestMask0x4100(&flags));

		ᜉ.TextEngine.ᜁ engineFlags = 0;
		Module1.SetBit2(&engineFlags);
		Assert.True(Module1.TestMask0xC(&engineFlags));
		// All bits but one are cleared, so the 0x3C test fails.
		Module1.ResetToBit1(&engineFlags);
		Assert.False(Module1.TestMask0x3C(&engineFlags));
	}

	[Fact]
	public void CodesMapBothWaysAndCountersWrap()
	{
		Assert.Equal(5u, Module1.CodeToIndex21(25u));
		Assert.Equal(25u, Module1.IndexToCode21(5u));
		Assert.Equal(25u, Module1.IndexToCode25(Module1.CodeToIndex25(25u)));
		// Code 40 maps to 2^24; 41 round-trips, 42 maps to 0, and a word with two bits set maps
		// back to 0.
		Assert.Equal(16777216u, Module1.CodeToFlag(40u));
		Assert.Equal(41u, Module1.FlagToCode(Module1.CodeToFlag(41u)));
		Assert.Equal(0u, Module1.CodeToFlag(42u));
		Assert.Equal(0u, Module1.FlagToCode(16777216u | 256u));
		ᜈ.ItemsWindow.Counter counter = (ᜈ.ItemsWindow.Counter)int.MaxValue;
		// The counter wraps from int.MaxValue to int.MinValue without throwing.
		Assert.Equal(int.MinValue, (int)Module1.Increment(&counter));
	}

	[Fact]
	public void MemoryAllocatesDuplicatesAndComparesRecords()
	{
		// A zero-byte request gives null, and the 4096-byte block is 32-byte aligned.
		Assert.True(Module1.AllocateBytes(0ul) == null);
		byte* small = (byte*)Module1.AllocateBytes(16ul);
		byte* large = (byte*)Module1.AllocateBytes(4096ul);
		Assert.True(small != null && large != null);
		Assert.Equal(0ul, (ulong)large % 32ul);
		large[4095] = 1;
		Module1.OperatorDelete((void*)small);
		Module1.OperatorDelete((void*)large);

		fixed (char* text = "hello")
		{
			char* copy = Module1.DuplicateChars(text, 5u);
			Assert.Equal("hello", new string(copy, 0, 5));
			Module1.Delete((void*)copy);
		}

		ᜅ.ᝀ first, second;
		Module1.Construct(&first);
		((byte*)&first)[55] = 7;
		Module1.Construct(&second);
		// Byte 55 alone differs; after Assign the two compare equal.
		Assert.True(Module1.AreNotEqual(&first, &second));
		Module1.Assign(&second, &first);
		Assert.True(Module1.AreEqual(&first, &second));
		Assert.Equal(7, ((byte*)&second)[55]);

		ᜅ.w sized;
		*(int*)&sized = -1;
		Module1.InitWithValue(&sized, 24u);
		Assert.Equal(24, *(int*)&sized);
		// InitWithValue replaced -1 with 24, and Destroy resets it to 0.
		Module1.Destroy(&sized);
		Assert.Equal(0, *(int*)&sized);
	}

	[Fact]
	public void ByteCountsSaturateSoAnOversizedAllocationFails()
	{
		// 2^60 items of 16 bytes would need 2^64 bytes, so the count saturates to ulong.MaxValue;
		// 2^20 items give 16 MiB.
		Assert.Equal(ulong.MaxValue, Module1.SizeOfItems(1ul << 60));
		Assert.Equal(16ul << 20, Module1.SizeOfItems(1ul << 20));
		// For 20-byte items 922337203685477580·20 still fits, but one more overflows and
		// saturates.
		Assert.Equal(ulong.MaxValue, Module1.GetByteCount(922337203685477581ul));
		Assert.Equal(18446744073709551600ul, Module1.GetByteCount(922337203685477580ul));
		// A saturated size makes the allocation throw instead of wrapping to a small block.
		Assert.Throws<OutOfMemoryException>(() => { Module1.AllocateBytes(Module1.SizeOfItems(1ul << 60)); });
	}

	[Fact]
	public void TakingTheErrorKeepsTheLow24BitsAndClearsIt()
	{
		Module1.SetLastError(0x80070005u);
		// 0x80070005 keeps its low 24 bits, 0x070005, and the stored error is cleared, so the next
		// take returns 0.
		Assert.Equal(0x070005, Module1.TakeErrorCode());
		Assert.Equal(0u, Module1.GetLastError());
		Assert.Equal(0, Module1.TakeErrorCode());
	}
}
