using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static uint MakeLong(uint high, uint low)
	{
		// Low 16 bits come from low and high 16 bits from high; excess bits of either argument are
		// dropped. Example: high 0x12345, low 0x1 gives 0x23450001.
		uint word = (ushort)((uint)low & 65535ul) | (uint)(ushort)((uint)high & 65535ul) << 16;
		return word;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ᜃ.ᜊ.ᜀ* Assign(ᜃ.ᜊ.ᜀ* target, ᜃ.ᜊ.ᜀ* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Colour layout is red in bits 0-7, green in bits 8-15, blue in bits 16-23; the top byte is
	/// ignored. All three outputs fall in 0..1.
	/// </summary>
	internal static unsafe void RgbToHsl(uint color, double* hue, double* saturation, double* lightness)
	{
		uint green;
		uint blue;
		uint red = (byte)((uint)color & 255ul);
		green = (byte)((uint)(ushort)((uint)color >> 8) & 255L);
		blue = (byte)((uint)color >> 16 & 255ul);
		double delta;
		uint max;
		double sum;
		uint min;
		double hueValue;
		double saturationValue;
		double blueNorm;
		double greenNorm;
		double redNorm;
		uint minOfGreenBlue;
		uint maxOfAll;
		uint maxOfGreenBlue;
		uint minOfAll;
		if (green > blue)
		{
			maxOfGreenBlue = green;
		}
		else
		{
			maxOfGreenBlue = blue;
		}
		if (red > maxOfGreenBlue)
		{
			maxOfAll = red;
		}
		else if (green > blue)
		{
			maxOfAll = green;
		}
		else
		{
			maxOfAll = blue;
		}
		max = maxOfAll;
		if (green < blue)
		{
			minOfGreenBlue = green;
		}
		else
		{
			minOfGreenBlue = blue;
		}
		if (red < minOfGreenBlue)
		{
			minOfAll = red;
		}
		else if (green < blue)
		{
			minOfAll = green;
		}
		else
		{
			minOfAll = blue;
		}
		min = minOfAll;

		uint total = min + max;
		// sum is (min + max) / 255, in 0..2, so lightness is its half.
		sum = total / 255d;
		*lightness = sum / 2d;
		// Grey input has no defined hue. Both are set to 0 here, which also avoids dividing by a
		// zero delta below.
		if (max != min)
		{
			redNorm = red / 255d;
			greenNorm = green / 255d;
			blueNorm = blue / 255d;
			delta = (max - min) / 255d;
			// Neither divisor can be zero. max != min means max > 0, so sum > 0. Above 0.5
			// lightness, sum < 2 because max and min are not both 255.
			if (*lightness > 0.5d)
			{
				saturationValue = delta / (2d - sum);
			}
			else
			{
				saturationValue = delta / sum;
			}
			*saturation = saturationValue;
			if (red == max)
			{
				// This goes negative when blue exceeds green; the wrap below moves it into 0..1.
				// Example: red 255, green 0, blue 255 gives -1/6, stored as 5/6.
				hueValue = (greenNorm - blueNorm) / delta / 6d;
			}
			else if (green == max)
			{
				hueValue = ((blueNorm - redNorm) / delta + 2d) / 6d;
			}
			else
			{
				hueValue = ((redNorm - greenNorm) / delta + 4d) / 6d;
			}
			*hue = hueValue;
			if (*hue < 0d)
			{
				*hue = *hue + 1d;
			}
		}
		else
		{
			*saturation = 0d;
			*hue = 0d;
		}
	}

	/// <summary>
	/// t may lie up to one unit outside 0..1 and is wrapped once. Callers pass hue +/- 1/3, so hue
	/// must itself be in 0..1.
	/// </summary>
	internal static double HueToRgb(double p, double q, double t)
	{
		if (t < 0d)
		{
			t = t + 1d;
		}
		if (t > 1d)
		{
			t = t - 1d;
		}
		double value;
		if (t < 1d / 6d)
		{
			value = p + (q - p) * t * 6d;
		}
		else if (t < 0.5d)
		{
			value = q;
		}
		else if (t < 2d / 3d)
		{
			value = p + (q - p) * (2d / 3d - t) * 6d;
		}
		else
		{
			value = p;
		}
		return value;
	}

	/// <summary>
	/// Inputs are expected in 0..1. The result uses the same byte layout as the reverse conversion.
	/// Channels are truncated, not rounded, so a round trip can lose one step. Example: lightness
	/// 0.5, saturation 0 gives 127 per channel.
	/// </summary>
	internal static uint HslToRgb(double hue, double saturation, double lightness)
	{
		double upper;
		double q;
		double p;
		double red = lightness;
		double green = lightness;
		double blue = lightness;
		// Zero saturation yields grey and ignores hue.
		if (saturation != 0d)
		{
			if (lightness < 0.5d)
			{
				q = lightness * (1d + saturation);
			}
			else
			{
				q = lightness + saturation - lightness * saturation;
			}
			upper = q;
			p = 2d * lightness - upper;
			// Red samples a third of the circle ahead of hue and blue a third behind.
			red = HueToRgb(p, upper, hue + 1d / 3d);
			green = HueToRgb(p, upper, hue);
			blue = HueToRgb(p, upper, hue - 1d / 3d);
		}
		uint result = (uint)(red * 255d) & 255u | ((uint)(green * 255d) & 255u) << 8 | ((uint)(blue * 255d) & 255u) << 16;
		return result;
	}

	/// <summary>
	/// first gets weight/total of the mix and second the rest, per channel. total must be non-zero,
	/// and weight must not exceed total or rest wraps. half makes the division round to nearest.
	/// Example: reds 200 and 100, weight 1, total 4 give (200 + 300 + 2) / 4 = 125.
	/// </summary>
	internal static uint BlendColors(uint first, uint second, uint weight, uint total)
	{
		uint rest;
		uint half;
		uint result;
		uint secondBlue;
		uint secondGreen;
		uint secondRed;
		uint firstBlue;
		uint firstGreen;
		uint firstRed = (byte)((uint)first & 255ul);
		firstGreen = (byte)((uint)(ushort)((uint)first >> 8) & 255L);
		firstBlue = (byte)((uint)first >> 16 & 255ul);
		secondRed = (byte)((uint)second & 255ul);
		secondGreen = (byte)((uint)(ushort)((uint)second >> 8) & 255L);
		secondBlue = (byte)((uint)second >> 16 & 255ul);
		half = total / 2u;
		rest = total - weight;
		result = (byte)((firstRed * weight + secondRed * rest + half) / total) | (uint)(byte)((firstGreen * weight + secondGreen * rest + half) / total) << 8 | (uint)(byte)((firstBlue * weight + secondBlue * rest + half) / total) << 16;
		return result;
	}
internal static unsafe void DestroyDerived(@ᜁ.@ᜈ* ptr)
{
DestroyBase((ᜁ.ᜇ*)ptr);
}

internal static unsafe @ᜂ.@ᜉ* Construct(@ᜂ.@ᜉ* ptr)
{
return ptr;
}

internal static unsafe void Destroy(@ᜂ.@ᜉ* ptr)
{
}

internal static void NoOp()
{
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasFlag1(@ᜃ.@ᜊ.ᜀ* flags)
{
int flag;
if ((*(int*)flags & 1) != 0)
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe @ᜃ.@ᜊ.ᜀ* AssignValue(@ᜃ.@ᜊ.ᜀ* target, uint value)
{
*(int*)target = (int)value;
return target;
}

internal static unsafe @ᜃ.@ᜊ.ᜀ* AssignFrom(@ᜃ.@ᜊ.ᜀ* target, uint* source)
{
*(int*)target = *(int*)source;
@ᜃ.@ᜊ.ᜀ* result = target;
return result;
}

internal static unsafe ulong GetSize(@ᜃ.@ᜊ* handle)
{
ulong size;
// A zero handle reports size 0 without querying.
if (*(long*)handle != 0L)
{
size = BlockSize((void*)*(long*)handle);
}
else
{
size = 0ul;
}
ulong result = size;
return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsEmpty(@ᜃ.@ᜊ* handle)
{
int flag;
if (*(long*)handle == 0L)
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe void* OperatorNew(ulong size)
{
// Allocations default to 8-byte alignment.
void* result = AlignedAllocate(size, 8u);
return result;
}

internal static unsafe void* New(ulong size)
{
void* result = OperatorNew(size);
return result;
}

internal static unsafe void OperatorDelete(void* ptr)
{
free(ptr);
}

internal static unsafe void Delete(void* ptr)
{
OperatorDelete(ptr);
}

internal static unsafe void* AlignedAllocate(ulong size, uint alignment)
{
void* memory = _aligned_malloc(size, alignment);
// A null result is handed to ThrowBadAlloc before being returned.
if (memory == null)
{
ThrowBadAlloc();
}
void* result = memory;
return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool LockMemory(void* ptr, ulong size)
{
bool result;
bool succeeded = VirtualLock(ptr, size);
result = succeeded;
return result;
}

internal static unsafe void* LockBlock(void* ptr)
{
void* result;
void* value = GlobalLock(ptr);
result = value;
return result;
}

internal static unsafe void* FreeBlock(void* ptr)
{
void* result;
void* value = GlobalFree(ptr);
result = value;
return result;
}

internal static unsafe int UnlockBlock(void* ptr)
{
int result = GlobalUnlock(ptr);
return result;
}

internal static unsafe ulong BlockSize(void* ptr)
{
ulong result = GlobalSize(ptr);
return result;
}

internal static unsafe byte** Forward(byte** ptr)
{
byte** result = ptr;
return result;
}

internal static unsafe int SafeDeleteDC(@ᜍ* ptr)
{
int count = 0;
// Null input yields 0 without calling through.
if (ptr != null)
{
count = DeleteDC(ptr);
}
int result = count;
return result;
}

internal static unsafe int SafeDeleteObject(void* ptr)
{
int count = 0;
if (ptr != null)
{
count = DeleteObject(ptr);
}
int result = count;
return result;
}

internal static unsafe int SafeDestroyHandle(@ᜋ* ptr)
{
int count = 0;
if (ptr != null)
{
count = DestroyHandle(ptr);
}
int result = count;
return result;
}

internal static unsafe @ᜍ* NullDc()
{
ᜍ* result = null;
return result;
}

internal static unsafe void* PlacementNew(ulong size, void* place)
{
void* result = place;
return result;
}

internal static long MaxDistance()
{
long result = long.MaxValue;
return result;
}

internal static unsafe void OrphanAll(@ᜁ.@c* ptr)
{

}

internal static unsafe void Adopt(@ᜁ.@k* ptr, void* container)
{

}

internal static unsafe void* DefaultAllocate(ulong size)
{
void* result = OperatorNew(size);
return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static bool HasHighByte(uint value)
{
int flag;
// True when any bit of the top byte (bits 24-31) is set.
if ((value & 4278190080u) != 0u)
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe void ReleaseObject(void* ptr)
{
SafeDeleteObject(ptr);
}

internal static unsafe void ReleaseHandle(@ᜋ* ptr)
{
SafeDestroyHandle(ptr);
}

internal static unsafe @ᜅ.ᜫ Increment(@ᜅ.ᜫ* value)
{
*(int*)value = *(int*)value + 1;
@ᜅ.ᜫ result = (@ᜅ.ᜫ)(*(int*)value);
return result;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe @ᜅ.@o* Assign(@ᜅ.@o* target, @ᜅ.@o* source)
{
*(int*)target = *(int*)source;
return target;
}

internal static unsafe void DeviceToLogical(@ᜍ* target, m* item)
{
DPtoLP(target, (@ᜌ*)item, 2);
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasBit2(@ᜅ.z.ᜀ* flags)
{
int flag;
if ((*(int*)flags & 2) != 0)
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe ᜎ* GetHandle(@ᜅ.@z* ptr)
{
ᜎ* result = (ᜎ*)*(long*)ptr;
return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasBit1(@ᜅ.aa.ᜀ* flags)
{
int flag;
if ((*(int*)flags & 1) != 0)
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

/// <summary>
/// Same address means nothing to copy; otherwise all 56 bytes are copied.
/// </summary>
internal static unsafe void Copy(@ᜅ.@ᝀ* target, @ᜅ.@ᝀ* source)
{
if ((IntPtr)target == (IntPtr)source)
{

}
else
{
memmove((void*)target, (void*)source, 56ul);
}
}

internal static unsafe void ZeroFill(@ᜅ.@ᝀ* target)
{
memset((void*)target, 0, 56ul);
}

internal static unsafe @ᜅ.@ᝀ* Assign(@ᜅ.@ᝀ* target, @ᜅ.@ᝀ* source)
{
Copy(target, source);
@ᜅ.@ᝀ* result = target;
return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool AreEqual(@ᜅ.@ᝀ* left, @ᜅ.@ᝀ* right)
{
int flag;
// Equal only when the 56-byte comparison returns zero.
if (memcmp((void*)left, (void*)right, 56) == 0)
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool AreNotEqual(@ᜅ.@ᝀ* left, @ᜅ.@ᝀ* right)
{
int flag;
if (!AreEqual(left, right))
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe @ᜅ.@ᝀ* Construct(@ᜅ.@ᝀ* target)
{
ZeroFill(target);
return target;
}

internal static unsafe void Destroy(@ᜅ.@ᝀ* target)
{
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasFlag1(@ᜅ.@ᝁ* flags)
{
int flag;
if ((*(int*)flags & 1) != 0)
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe void SetFlag2(@ᜅ.@ᝁ* flags)
{
*(int*)flags = *(int*)flags | 2;
}

internal static unsafe void ClearFlag2(@ᜅ.@ᝁ* flags)
{
*(int*)flags = *(int*)flags & -3;
}

internal static unsafe void ClearFlag8(@ᜅ.@ᝁ* flags)
{
*(int*)flags = *(int*)flags & -9;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasFlag8(@ᜅ.@ᝁ* flags)
{
int flag;
if ((*(int*)flags & 8) != 0)
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe void SetFlag16(@ᜅ.@ᝁ* flags)
{
*(int*)flags = *(int*)flags | 16;
}

internal static unsafe void ClearFlag16(@ᜅ.@ᝁ* flags)
{
*(int*)flags = *(int*)flags & -17;
}

internal static unsafe uint MaskOf22(@ᜅ.@ᝁ* flags)
{
// 22 keeps bit values 2, 4 and 16 only.
uint result = (uint)(*(int*)flags & 22);
return result;
}

internal static unsafe void SetFlags24(@ᜅ.@ᝁ* flags)
{
*(int*)flags = *(int*)flags | 24;
}

internal static unsafe void ClearFlags24(@ᜅ.@ᝁ* flags)
{
*(int*)flags = *(int*)flags & -25;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsOnly16Of22(@ᜅ.@ᝁ* flags)
{
int flag;
// True only when, of bit values 2, 4 and 16, exactly 16 is set.
if (MaskOf22(flags) == 16u)
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe @ᜅ.@ᝁ* Reset(@ᜅ.@ᝁ* flags)
{
*(int*)flags = 0;
return flags;
}

internal static unsafe @ᜅ.@ᝁ* AssignFrom(@ᜅ.@ᝁ* flags, uint* source)
{
*(int*)flags = *(int*)source;
@ᜅ.@ᝁ* result = flags;
return result;
}

internal static unsafe void RedrawRect(@ᜅ.@ᝃ* owner, m* item, uint mode)
{
Redraw(owner, item, mode);
}

internal static unsafe void RedrawAll(@ᜅ.@ᝃ* owner, uint mode)
{
Redraw(owner, null, mode);
}

internal static unsafe void FillOpaque(@ᜍ* target, m* item)
{
ExtTextOut(target, 0, 0, 2u, item, 0L, 0u, 0L);
}

internal static unsafe void InvalidateOnFlag1(@ᜅ.@ᝃ* owner, ulong flags)
{
// Only the exact value 1 triggers the call; other values, combined bits included, do nothing.
if (flags == 1ul)
{
Invalidate(owner, false);
}
}

internal static unsafe @ᜍ* GetReadyDc(@ᜅ.@ᝃ* owner)
{
@ᜍ* item = GetWindowDc(owner);
// Null is returned unchanged.
if (item != null)
{
item = SetupDc(owner, item);
}
@ᜍ* result = item;
return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IteratorNotEquals(@ᜁ.@ᜬ* left, @ᜁ.@ᜬ* right)
{
int flag;
if (!IteratorEquals(left, right))
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe long Difference(@ᜁ.@ᝅ* left, @ᜁ.@ᜬ* right)
{
long result = Difference((ᜁ.ᜬ*)left, right);
return result;
}

internal static unsafe @ᜁ.@ᝅ* Increment(@ᜁ.@ᝅ* iterator)
{
Increment((ᜁ.ᜬ*)iterator);
@ᜁ.@ᝅ* result = iterator;
return result;
}

internal static unsafe m* Dereference(@ᜁ.@ᝅ* iterator)
{
m* result = AddressOf(Dereference((ᜁ.@ᜬ*)iterator));
return result;
}
internal static unsafe m* AddressOf(m* item)
{
m* result = item;
return result;
}

internal static unsafe m* ToPointer(@ᜁ.@ᝅ* iterator)
{
m* result = ToPointer((ᜁ.@ᜬ*)iterator);
return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsEmpty(@ᜁ.@ᝆ* vector)
{
int flag;
// The vector is empty when first and last hold the same address.
if (*(long*)GetFirst((ᜁ.@ᝋ*)vector) == *(long*)GetLast((ᜁ.@ᝋ*)vector))
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe @ᜁ.@ᝅ* End(@ᜁ.@ᝆ* vector, @ᜁ.@ᝅ* iterator)
{
InitIterator(iterator, (m*)*(long*)GetLastMutable((ᜁ.@ᝋ*)vector), (@ᜁ.c*)AsValue(GetValuePair((ᜁ.@ᝋ*)vector)));
@ᜁ.@ᝅ* result = iterator;
return result;
}

internal static unsafe @ᜁ.@ᝅ* Begin(@ᜁ.@ᝆ* vector, @ᜁ.@ᝅ* iterator)
{
InitIterator(iterator, (m*)*(long*)GetFirstMutable((ᜁ.@ᝋ*)vector), (@ᜁ.c*)AsValue(GetValuePair((ᜁ.@ᝋ*)vector)));
@ᜁ.@ᝅ* result = iterator;
return result;
}

internal static unsafe void Clear(@ᜁ.@ᝆ* vector)
{
OrphanAll((ᜁ.@ᝋ*)vector);
// Items are destroyed before last is reset to first; capacity is kept.
DestroyRange(vector, (m*)*(long*)GetFirstMutable((ᜁ.@ᝋ*)vector), (m*)*(long*)GetLastMutable((ᜁ.@ᝋ*)vector));
*(long*)GetLastMutable((ᜁ.@ᝋ*)vector) = *(long*)GetFirstMutable((ᜁ.@ᝋ*)vector);
}

internal static unsafe @ᜁ.@ᝅ* Insert(@ᜁ.@ᝆ* vector, @ᜁ.@ᝅ* iterator, ᜁ.@ᜬ position, m* item)
{
Emplace(vector, iterator, position, item);
@ᜁ.@ᝅ* result = iterator;
return result;
}

internal static unsafe void PushBack(@ᜁ.@ᝆ* vector, m* item)
{
EmplaceBack(vector, item);
}

internal static unsafe void EmplaceBack(@ᜁ.@ᝆ* vector, m* item)
{
// With spare capacity the item is built at the end in place. Otherwise the insert path handles
// growth.
if (HasUnusedCapacity(vector))
{
EmplaceBackWithUnusedCapacity(vector, Forward(item));
}
else
{
m* inserted = EmplaceReallocate(vector, (m*)*(long*)GetLastMutable((ᜁ.@ᝋ*)vector), Forward(item));
}
}

internal static unsafe void EmplaceBackWithUnusedCapacity(@ᜁ.@ᝆ* vector, m* item)
{
Construct(GetAllocator((ᜁ.@ᝋ*)vector), Unfancy((m*)*(long*)GetLastMutable((ᜁ.@ᝋ*)vector)), Forward(item));
// last advances by one 16-byte item only after the item is in place.
OrphanRange(vector, (m*)*(long*)GetLastMutable((ᜁ.@ᝋ*)vector), (m*)*(long*)GetLastMutable((ᜁ.@ᝋ*)vector));
m** last = GetLastMutable((ᜁ.@ᝋ*)vector);
*(long*)last = *(long*)last + 16L;
}

internal static unsafe void Destroy(@ᜁ.@ᝆ* vector)
{
Tidy(vector);
}

internal static unsafe @ᜁ.@ᝆ* Construct(@ᜁ.@ᝆ* vector)
{
Construct((ᜁ.@ᝋ*)vector);
return vector;
}

internal static unsafe @ᜋ* NullHandle()
{
ᜋ* result = null;
return result;
}

internal static unsafe @ᝉ* NullReleasable()
{
ᝉ* result = null;
return result;
}

internal static unsafe y* GetPointer(@ᜇ.@ᝊ* ptr)
{
y* result = (y*)*(long*)ptr;
return result;
}

internal static unsafe y* NullYPointer()
{
y* result = null;
return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IteratorEquals(@ᜁ.@ᜬ* left, @ᜁ.@ᜬ* right)
{
VerifyCompatible(left, right);
int flag;
// Compares stored addresses only.
if (*(long*)left == *(long*)right)
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe long Difference(@ᜁ.@ᜬ* left, @ᜁ.@ᜬ* right)
{
VerifyCompatible(left, right);
// Byte distance over 16 gives items. Example: 48 bytes apart gives 3.
long result = *(long*)left - *(long*)right >> 4;
return result;
}

internal static unsafe @ᜁ.@ᜬ* Increment(@ᜁ.@ᜬ* iterator)
{
*(long*)iterator = *(long*)iterator + 16L;
@ᜁ.@ᜬ* result = iterator;
return result;
}

internal static unsafe m* Dereference(@ᜁ.@ᜬ* iterator)
{
m* result = (m*)*(long*)iterator;
return result;
}

internal static unsafe m* ToPointer(@ᜁ.@ᜬ* iterator)
{
m* result = (m*)*(long*)iterator;
return result;
}

internal static unsafe @ᜁ.@ᝅ* AddAssign(@ᜁ.@ᝅ* iterator, long offset)
{
AddAssign((@ᜁ.@ᜬ*)iterator, offset);
@ᜁ.@ᝅ* result = iterator;
return result;
}

internal static unsafe @ᜁ.@ᝅ* InitIterator(@ᜁ.@ᝅ* iterator, m* item, @ᜁ.@c* container)
{
InitIterator((@ᜁ.ᜬ*)iterator, item, container);
return iterator;
}

internal static unsafe m** GetFirst(@ᜁ.@ᝋ* storage)
{
m** result = (m**)GetValuePairConst(storage);
return result;
}

internal static unsafe m** GetFirstMutable(@ᜁ.@ᝋ* storage)
{
m** result = (m**)GetValuePair(storage);
return result;
}

internal static unsafe @ᜁ.@ᝌ* GetValuePair(@ᜁ.@ᝋ* storage)
{
@ᜁ.@ᝌ* result = GetPairValue((@ᜁ.@ᝎ*)storage);
return result;
}

internal static unsafe @ᜁ.ᝍ* GetAllocator(@ᜁ.@ᝋ* storage)
{
@ᜁ.ᝍ* result = GetPairAllocator((ᜁ.@ᝎ*)storage);
return result;
}

internal static unsafe void OrphanAll(@ᜁ.@ᝋ* storage)
{
OrphanAll((ᜁ.c*)GetValuePair(storage));
}

internal static unsafe @ᜁ.@ᝋ* Construct(@ᜁ.@ᝋ* storage)
{
@ᜁ.ᜭ tag = default(@ᜁ.ᜭ);
ConstructPair((@ᜁ.@ᝎ*)storage, tag);
return storage;
}

internal static unsafe void OrphanRange(@ᜁ.@ᝆ* vector, m* first, m* last)
{

}

internal static unsafe void Tidy(@ᜁ.@ᝆ* vector)
{
OrphanAll((ᜁ.@ᝋ*)vector);
// A null first means no storage is held, so nothing is released.
if (*(long*)GetFirstMutable((ᜁ.@ᝋ*)vector) != 0L)
{
DestroyRange(vector, (m*)*(long*)GetFirstMutable((ᜁ.@ᝋ*)vector), (m*)*(long*)GetLastMutable((ᜁ.@ᝋ*)vector));
// Capacity is measured before any pointer is cleared, because the release needs that count.
Deallocate(GetAllocator((ᜁ.@ᝋ*)vector), (m*)*(long*)GetFirstMutable((ᜁ.@ᝋ*)vector), Capacity(vector));
*(long*)GetFirstMutable((ᜁ.@ᝋ*)vector) = 0L;
*(long*)GetLastMutable((ᜁ.@ᝋ*)vector) = 0L;
*(long*)GetEndMutable((ᜁ.@ᝋ*)vector) = 0L;
}
}

internal static unsafe void DestroyRange(@ᜁ.@ᝆ* vector, m* first, m* last)
{
@ᜁ.ᜯ tag = default(@ᜁ.ᜯ);
DestroyRange(first, last, GetAllocator((ᜁ.@ᝋ*)vector), tag);
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasUnusedCapacity(@ᜁ.@ᝆ* vector)
{
int flag;
if (*(long*)GetEnd((ᜁ.@ᝋ*)vector) != *(long*)GetLast((ᜁ.@ᝋ*)vector))
{
flag = 1;
}
else
{
flag = 0;
}
bool result = flag != 0;
return result;
}

internal static unsafe @ᜁ.@ᝌ* GetPairValue(@ᜁ.@ᝎ* storage)
{
@ᜁ.@ᝌ* result = (@ᜁ.@ᝌ*)storage;
return result;
}

internal static unsafe @ᜁ.ᝍ* GetPairAllocator(@ᜁ.@ᝎ* storage)
{
@ᜁ.ᝍ* result = (@ᜁ.ᝍ*)storage;
return result;
}

internal static unsafe void VerifyCompatible(@ᜁ.@ᜬ* left, @ᜁ.@ᜬ* right)
{

}

internal static unsafe @ᜁ.@ᜬ* AddAssign(@ᜁ.@ᜬ* iterator, long offset)
{
VerifyOffset(iterator, offset);
*(long*)iterator = *(long*)iterator + offset * 16L;
@ᜁ.@ᜬ* result = iterator;
return result;
}

internal static unsafe @ᜁ.@ᜬ* InitIterator(@ᜁ.@ᜬ* iterator, m* item, @ᜁ.@c* container)
{
*(long*)iterator = (long)item;
Adopt((@ᜁ.@k*)iterator, (void*)container);
return iterator;
}

internal static unsafe @ᜁ.@ᝌ* GetValuePairConst(@ᜁ.@ᝋ* storage)
{
@ᜁ.@ᝌ* result = GetPairValueConst((ᜁ.@ᝎ*)storage);
return result;
}

internal static unsafe ulong Capacity(@ᜁ.@ᝆ* vector)
{
// End of capacity minus first, in 16-byte items.
ulong result = (ulong)(*(long*)GetEnd((ᜁ.@ᝋ*)vector) - *(long*)GetFirst((ᜁ.@ᝋ*)vector) >> 4);
return result;
}

internal static unsafe void Deallocate(@ᜁ.ᝍ* allocator, m* memory, ulong count)
{
// count is in items; the byte size passed is count * 16.
OperatorDeleteSized((void*)memory, count * 16ul);
}

internal static unsafe @ᜁ.@ᝌ* GetPairValueConst(@ᜁ.@ᝎ* storage)
{
@ᜁ.@ᝌ* result = (@ᜁ.@ᝌ*)storage;
return result;
}

internal static unsafe void VerifyOffset(@ᜁ.@ᜬ* iterator, long offset)
{

}

internal static unsafe @ᜁ.@ᝌ* AsValue(@ᜁ.@ᝌ* ptr)
{
@ᜁ.@ᝌ* result = ptr;
return result;
}

internal static unsafe m* Unfancy(m* item)
{
m* result = item;
return result;
}

internal static unsafe void Destroy(@ᜁ.ᝍ* allocator, m* item)
{

}

internal static unsafe m* Forward(m* item)
{
m* result = item;
return result;
}

internal static unsafe @ᜁ.@ᝎ* ConstructPair(@ᜁ.@ᝎ* storage, @ᜁ.ᜭ tag)
{
Construct((@ᜁ.ᝍ*)storage);
Construct((ᜁ.@ᝌ*)storage);
return storage;
}

internal static unsafe @ᜁ.@ᝅ* MakeIterator(@ᜁ.@ᝋ* storage, @ᜁ.@ᝅ* iterator, m* item)
{
InitIterator(iterator, item, (@ᜁ.@c*)AsValue(GetPairValue((ᜁ.@ᝎ*)storage)));
@ᜁ.@ᝅ* result = iterator;
return result;
}

internal static unsafe ulong CalculateGrowth(@ᜁ.@ᝆ* vector, ulong requested)
{
ulong result;
ulong capacity = Capacity(vector);
// Written as a subtraction so that capacity + capacity / 2 cannot overflow. If growing by half
// would pass the limit, exactly the requested count is used.
if (capacity > MaxSize(vector) - capacity / 2ul)
{
result = requested;
}
else
{
// Example: capacity 10 grows to 15; a request for 20 wins over 15.
ulong grown = capacity + capacity / 2ul;
if (grown < requested)
{
result = requested;
}
else
{
result = grown;
}
}
return result;
}

internal static unsafe m* UninitializedMove(@ᜁ.@ᝆ* vector, m* first, m* last, m* destination)
{
m* result = UninitializedMove(first, last, destination, GetAllocator((ᜁ.@ᝋ*)vector));
return result;
}

internal static unsafe ulong Size(@ᜁ.@ᝆ* vector)
{
// last minus first, in 16-byte items.
ulong result = (ulong)(*(long*)GetLast((ᜁ.@ᝋ*)vector) - *(long*)GetFirst((ᜁ.@ᝋ*)vector) >> 4);
return result;
}

internal static unsafe m* Allocate(@ᜁ.ᝍ* allocator, ulong count)
{
m* result = (m*)AllocateBytes(SizeOfItems(count));
return result;
}

internal static unsafe @ᜁ.ᝍ* Construct(@ᜁ.ᝍ* allocator)
{
return allocator;
}

internal static unsafe ulong MaxSize(@ᜁ.ᝍ* allocator)
{
// The largest count whose size in 16-byte items still fits in a ulong.
ulong result = 1152921504606846975ul;
return result;
}

internal static unsafe @ᜁ.ᝍ* GetAllocatorConst(@ᜁ.@ᝋ* storage)
{
@ᜁ.ᝍ* result = GetPairAllocatorConst((ᜁ.@ᝎ*)storage);
return result;
}

internal static unsafe void UninitializedMove(@ᜁ.@ᝆ* vector, m* first, m* last, m* destination, ᜁ.@ᜯ tag)
{
UninitializedMove(first, last, destination, GetAllocator((ᜁ.@ᝋ*)vector));
}

internal static unsafe @ᜁ.ᝍ* GetPairAllocatorConst(@ᜁ.@ᝎ* storage)
{
@ᜁ.ᝍ* result = (@ᜁ.ᝍ*)storage;
return result;
}

internal static unsafe @ᜁ.@n* Construct(@ᜁ.@n* ptr, m** first, m** last)
{
@ᜁ.@n* result = ptr;
return result;
}

internal static unsafe m* UninitializedMove(m* first, m* last, m* destination, @ᜁ.ᜮ tag)
{
m* result = CopyMemmove(first, last, destination);
return result;
}

internal static unsafe m* Rewrap(m* item)
{
m* result = item;
return result;
}

internal static unsafe void DestroyRange(m* first, m* last, @ᜁ.ᝍ* allocator, @ᜁ.ᜯ tag)
{

}

internal static unsafe long Distance(m** first, m** last)
{
long result;
@ᜁ.ᜱ tag = default(@ᜁ.ᜱ);
result = Distance(first, last, tag);
return result;
}

internal static unsafe ulong* Min(ulong* left, ulong* right)
{
ulong* smaller;
// On a tie the left pointer is returned.
if ((ulong)(*(long*)right) < (ulong)(*(long*)left))
{
smaller = right;
}
else
{
smaller = left;
}
ulong* result = smaller;
return result;
}

internal static ulong SizeOfItems(ulong count)
{
ulong size;
ulong result;
size = count * 16ul;
// Larger counts saturate to ulong.MaxValue, so an oversized request cannot wrap to a small size.
if (1152921504606846975ul < count)
{
size = ulong.MaxValue;
}
result = size;
return result;
}

internal static unsafe void* AllocateBytes(ulong size)
{
void* result;
// Sizes of 4096 bytes and up go through a separate allocation path. Zero allocates nothing and
// yields null.
if (size >= 4096ul)
{
result = AllocateManuallyVectorAligned(size);
}
else if (size != 0ul)
{
result = DefaultAllocate(size);
}
else
{
result = null;
}
return result;
}

internal static unsafe m* Move(m* item)
{
m* result = item;
return result;
}

internal static unsafe m* UninitializedCopy(m* first, m* last, m* destination, @ᜁ.ᜮ tag)
{
m* result = CopyUnchecked(first, last, destination);
return result;
}

internal static unsafe m* GetUnwrapped(m* item)
{
m* result = item;
return result;
}

internal static unsafe long Distance(m** first, m** last, @ᜁ.ᜱ tag)
{
// Distance between the two pointed-to addresses, in 16-byte items.
long result = *(long*)last - *(long*)first >> 4;
return result;
}

internal static unsafe m* SeekWrapped(m* item, long count)
{
m* result = item;
return result;
}
}
