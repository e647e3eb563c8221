internal partial class Module1
{
	/// <summary>
	/// Packs the low 16 bits of low into bits 0–15 and the low 16 bits of high into bits 16–31,
	/// discarding each argument's upper half; for example, high 0x1234 and low 0xABCD give
	/// 0x1234ABCD.
	/// </summary>
	internal static uint MakeLong(uint high, uint low)
	{
		uint word = (ushort)(low & 65535ul) | (uint)(ushort)(high & 65535ul) << 16;
		return word;
	}

	/// <summary>
	/// Copies only the first 4 bytes of source over target and returns target, so assignments can
	/// be chained.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ᜃ.MovableBlock.Flags* Assign(ᜃ.MovableBlock.Flags* target, ᜃ.MovableBlock.Flags* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Splits color into red (byte 0), green (byte 1) and blue (byte 2), ignores byte 3, and writes
	/// hue, saturation and lightness, each in 0..1, through the three pointers. For example,
	/// 0x0000FF gives hue 0, saturation 1 and lightness 0.5, and 0x00FF00 gives hue 1/3.
	/// </summary>
	internal static unsafe void RgbToHsl(uint color, double* hue, double* saturation, double* lightness)
	{
		uint green;
		uint blue;
		uint red = (byte)(color & 255ul);
		green = (byte)((uint)(ushort)(color >> 8) & 255L);
		blue = (byte)(color >> 16 & 255ul);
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
		// The maximum and minimum are found by pairwise comparison. When channels tie, the later
		// branch picks green or blue, which gives the same value.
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

		// min + max is at most 510, so the uint sum cannot overflow. sum ends up in 0..2 and
		// lightness is half of it.
		uint total = min + max;
		sum = total / 255d;
		*lightness = sum / 2d;
		// Equal max and min means a gray; both saturation and hue are then set to 0, which also
		// avoids dividing by a zero delta.
		if (max != min)
		{
			redNorm = red / 255d;
			greenNorm = green / 255d;
			blueNorm = blue / 255d;
			delta = (max - min) / 255d;
			// Above half lightness, the divisor is 2 - sum instead of sum. Both divisors stay
			// positive here, because a nonzero delta means sum lies strictly between 0 and 2.
			if (*lightness > 0.5d)
			{
				saturationValue = delta / (2d - sum);
			}
			else
			{
				saturationValue = delta / sum;
			}
			*saturation = saturationValue;
			// The channel that equals max picks the hue sector; if red ties with another channel,
			// red wins. Only the red branch can go negative. For example, red 255, green 0, blue
			// 128 gives (0 - 0.502) / 1 / 6 ≈ -0.084, which the wrap below turns into ≈ 0.916.
			if (red == max)
			{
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
	/// Gives one channel's value for a hue position t, where p and q are the low and high levels
	/// from HslToRgb. The value ramps from p to q over the first sixth, holds q until 1/2, ramps
	/// back down to p by 2/3, then stays at p.
	/// </summary>
	internal static double HueToRgb(double p, double q, double t)
	{
		// A single wrap moves t into 0..1 only for inputs between -1 and 2; HslToRgb passes hue ±
		// 1/3, which stays in that range for hues in 0..1.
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
	/// Reverses RgbToHsl and returns red in byte 0, green in byte 1 and blue in byte 2. With zero
	/// saturation, all three channels stay equal to lightness.
	/// </summary>
	internal static uint HslToRgb(double hue, double saturation, double lightness)
	{
		double upper;
		double q;
		double p;
		double red = lightness;
		double green = lightness;
		double blue = lightness;
		if (saturation != 0d)
		{
			// q is the upper level and p mirrors it around lightness (p + q = 2 × lightness). For
			// example, hue 0, saturation 1, lightness 0.5 gives q 1 and p 0; red at t 1/3 gets q
			// (255), green and blue get p, and the result is 0x0000FF.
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
			red = HueToRgb(p, upper, hue + 1d / 3d);
			green = HueToRgb(p, upper, hue);
			blue = HueToRgb(p, upper, hue - 1d / 3d);
		}
		// Channels are scaled by 255 and truncated rather than rounded (for example, 0.999 gives
		// 254), then masked to 8 bits before being shifted into place.
		uint result = (uint)(red * 255d) & 255u | ((uint)(green * 255d) & 255u) << 8 | ((uint)(blue * 255d) & 255u) << 16;
		return result;
	}

	/// <summary>
	/// Blends each channel as (first × weight + second × (total - weight) + total/2) / total, where
	/// adding total/2 rounds to the nearest value. For example, reds 200 and 100 with weight 1 of 4
	/// give (200 + 300 + 2) / 4 = 125. Weight equal to total returns first's channels and weight 0
	/// returns second's. A zero total throws DivideByZeroException from the integer division.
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
		uint firstRed = (byte)(first & 255ul);
		firstGreen = (byte)((uint)(ushort)(first >> 8) & 255L);
		firstBlue = (byte)(first >> 16 & 255ul);
		secondRed = (byte)(second & 255ul);
		secondGreen = (byte)((uint)(ushort)(second >> 8) & 255L);
		secondBlue = (byte)(second >> 16 & 255ul);
		half = total / 2u;
		rest = total - weight;
		result = (byte)((firstRed * weight + secondRed * rest + half) / total) | (uint)(byte)((firstGreen * weight + secondGreen * rest + half) / total) << 8 | (uint)(byte)((firstBlue * weight + secondBlue * rest + half) / total) << 16;
		return result;
	}
/// <summary>
/// Casts the pointer to the other type and forwards it to DestroyBase, which does all the work.
/// </summary>
internal static unsafe void DestroyDerived(std.ᜈ* ptr)
{
DestroyBase((std.ᜇ*)ptr);
}

/// <summary>
/// Construction here does nothing and returns the pointer it was given; the matching Destroy below
/// is empty as well.
/// </summary>
internal static unsafe ᜂ.ᜉ* Construct(ᜂ.ᜉ* ptr)
{
return ptr;
}

internal static unsafe void Destroy(ᜂ.ᜉ* ptr)
{
}

internal static void NoOp()
{
}

/// <summary>
/// Tests bit 0 of the 32-bit value at flags.
/// </summary>
internal static unsafe bool HasFlag1(ᜃ.MovableBlock.Flags* flags)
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
/// Overwrites the first 4 bytes at target with value and returns target.
/// </summary>
internal static unsafe ᜃ.MovableBlock.Flags* AssignValue(ᜃ.MovableBlock.Flags* target, uint value)
{
*(int*)target = (int)value;
return target;
}

internal static unsafe ᜃ.MovableBlock.Flags* AssignFrom(ᜃ.MovableBlock.Flags* target, uint* source)
{
*(int*)target = *(int*)source;
ᜃ.MovableBlock.Flags* result = target;
return result;
}

/// <summary>
/// The first 8 bytes of handle hold a memory handle. A zero handle reports size 0 without calling
/// BlockSize; otherwise the size comes from GlobalSize.
/// </summary>
internal static unsafe ulong GetSize(ᜃ.MovableBlock* handle)
{
ulong size;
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
/// <summary>
/// True when the 8-byte handle stored at the start of handle is zero, which is the same case in
/// which GetSize reports 0.
/// </summary>
internal static unsafe bool IsEmpty(ᜃ.MovableBlock* handle)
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

/// <summary>
/// All plain allocations in this class go through here with 8-byte alignment; New and
/// DefaultAllocate simply forward to it.
/// </summary>
internal static unsafe void* OperatorNew(ulong size)
{
void* result = AlignedAllocate(size, 8u);
return result;
}

internal static unsafe void* New(ulong size)
{
void* result = OperatorNew(size);
return result;
}

/// <summary>
/// Releases memory through the C runtime free; Delete forwards here.
/// </summary>
internal static unsafe void OperatorDelete(void* ptr)
{
free(ptr);
}

internal static unsafe void Delete(void* ptr)
{
OperatorDelete(ptr);
}

/// <summary>
/// Gets size bytes at the requested alignment from the C runtime _aligned_malloc.
/// </summary>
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
/// <summary>
/// Calls VirtualLock on the range and returns whether it succeeded.
/// </summary>
internal static unsafe bool LockMemory(void* ptr, ulong size)
{
bool result;
bool succeeded = VirtualLock(ptr, size);
result = succeeded;
return result;
}

/// <summary>
/// The Global* wrappers below pass the Win32 result through unchanged, so callers interpret the
/// return values exactly as the API defines them.
/// </summary>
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

/// <summary>
/// Tolerates null: a null DC returns 0 without any call, otherwise DeleteDC's result is returned.
/// The two Safe* methods that follow apply the same rule.
/// </summary>
internal static unsafe int SafeDeleteDC(HDC__* ptr)
{
int count = 0;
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

internal static unsafe int SafeDestroyHandle(ᜋ* ptr)
{
int count = 0;
if (ptr != null)
{
count = DestroyHandle(ptr);
}
int result = count;
return result;
}

internal static unsafe HDC__* NullDc()
{
HDC__* result = null;
return result;
}

/// <summary>
/// Ignores size and returns place unchanged, so the caller supplies the storage.
/// </summary>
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

internal static unsafe void OrphanAll(std.ContainerBase* ptr)
{

}

internal static unsafe void Adopt(std.IteratorBase* ptr, void* container)
{

}

internal static unsafe void* DefaultAllocate(ulong size)
{
void* result = OperatorNew(size);
return result;
}
/// <summary>
/// Tests the top byte, bits 24–31 (mask 0xFF000000); for example, 0x01000000 gives true and
/// 0x00FFFFFF gives false.
/// </summary>
internal static bool HasHighByte(uint value)
{
int flag;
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

/// <summary>
/// Both Release methods discard the count returned by the Safe* call they wrap.
/// </summary>
internal static unsafe void ReleaseObject(void* ptr)
{
SafeDeleteObject(ptr);
}

internal static unsafe void ReleaseHandle(ᜋ* ptr)
{
SafeDestroyHandle(ptr);
}

/// <summary>
/// Adds 1 to the 32-bit value in place and returns the new value, so it behaves as a pre-increment.
/// </summary>
internal static unsafe ᜅ.ᜫ Increment(ᜅ.ᜫ* value)
{
*(int*)value = *(int*)value + 1;
ᜅ.ᜫ result = (ᜅ.ᜫ)(*(int*)value);
return result;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe ᜅ.o* Assign(ᜅ.o* target, ᜅ.o* source)
{
*(int*)target = *(int*)source;
return target;
}

/// <summary>
/// The RECT is passed as two POINTs (left/top, then right/bottom) with a count of 2, so both
/// corners are converted in place.
/// </summary>
internal static unsafe void DeviceToLogical(HDC__* target, RECT* item)
{
DPtoLP(target, (POINT*)item, 2);
}
/// <summary>
/// Tests the bit with value 2 (bit 1), not bit 2.
/// </summary>
internal static unsafe bool HasBit2(ᜅ.WindowRef.Flags* flags)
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

/// <summary>
/// Reads the first 8 bytes of the object as the window handle.
/// </summary>
internal static unsafe HWND__* GetHandle(ᜅ.WindowRef* ptr)
{
HWND__* result = (HWND__*)*(long*)ptr;
return result;
}
internal static unsafe bool HasBit1(ᜅ.FlaggedCounter.Flags* flags)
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
/// Copies the 56-byte object with memmove, which allows overlapping ranges; self-assignment skips
/// the copy.
/// </summary>
internal static unsafe void Copy(ᜅ.ᝀ* target, ᜅ.ᝀ* source)
{
if (target == source)
{

}
else
{
memmove((void*)target, (void*)source, 56ul);
}
}

internal static unsafe void ZeroFill(ᜅ.ᝀ* target)
{
memset((void*)target, 0, 56ul);
}

internal static unsafe ᜅ.ᝀ* Assign(ᜅ.ᝀ* target, ᜅ.ᝀ* source)
{
Copy(target, source);
ᜅ.ᝀ* result = target;
return result;
}
/// <summary>
/// Compares all 56 bytes, so two objects are equal only if every byte matches, including bytes that
/// no field uses.
/// </summary>
internal static unsafe bool AreEqual(ᜅ.ᝀ* left, ᜅ.ᝀ* right)
{
int flag;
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
internal static unsafe bool AreNotEqual(ᜅ.ᝀ* left, ᜅ.ᝀ* right)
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

/// <summary>
/// A new object starts as 56 zero bytes.
/// </summary>
internal static unsafe ᜅ.ᝀ* Construct(ᜅ.ᝀ* target)
{
ZeroFill(target);
return target;
}

internal static unsafe void Destroy(ᜅ.ᝀ* target)
{
}
/// <summary>
/// The methods on this flags word use bit values 1, 2, 4, 8 and 16. Clearing uses the complement of
/// the bit: -3 is ~2, -9 is ~8, -17 is ~16 and -25 is ~24.
/// </summary>
internal static unsafe bool HasFlag1(ᜅ.ᝁ* flags)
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

internal static unsafe void SetFlag2(ᜅ.ᝁ* flags)
{
*(int*)flags = *(int*)flags | 2;
}

internal static unsafe void ClearFlag2(ᜅ.ᝁ* flags)
{
*(int*)flags = *(int*)flags & -3;
}

internal static unsafe void ClearFlag8(ᜅ.ᝁ* flags)
{
*(int*)flags = *(int*)flags & -9;
}
internal static unsafe bool HasFlag8(ᜅ.ᝁ* flags)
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

internal static unsafe void SetFlag16(ᜅ.ᝁ* flags)
{
*(int*)flags = *(int*)flags | 16;
}

internal static unsafe void ClearFlag16(ᜅ.ᝁ* flags)
{
*(int*)flags = *(int*)flags & -17;
}

/// <summary>
/// Keeps only bits 2, 4 and 16 (2 | 4 | 16 = 22).
/// </summary>
internal static unsafe uint MaskOf22(ᜅ.ᝁ* flags)
{
uint result = (uint)(*(int*)flags & 22);
return result;
}

/// <summary>
/// Sets bits 8 and 16 together; ClearFlags24 below clears the same pair.
/// </summary>
internal static unsafe void SetFlags24(ᜅ.ᝁ* flags)
{
*(int*)flags = *(int*)flags | 24;
}

internal static unsafe void ClearFlags24(ᜅ.ᝁ* flags)
{
*(int*)flags = *(int*)flags & -25;
}
/// <summary>
/// True only when 16 is set and both 2 and 4 are clear; the other bits do not matter. For example,
/// 25 (16 | 8 | 1) gives true and 18 (16 | 2) gives false.
/// </summary>
internal static unsafe bool IsOnly16Of22(ᜅ.ᝁ* flags)
{
int flag;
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

internal static unsafe ᜅ.ᝁ* Reset(ᜅ.ᝁ* flags)
{
*(int*)flags = 0;
return flags;
}

internal static unsafe ᜅ.ᝁ* AssignFrom(ᜅ.ᝁ* flags, uint* source)
{
*(int*)flags = *(int*)source;
ᜅ.ᝁ* result = flags;
return result;
}

/// <summary>
/// Passes the rectangle to Redraw, while RedrawAll passes null in its place; mode is forwarded
/// unchanged in both.
/// </summary>
internal static unsafe void RedrawRect(ᜅ.WindowObject* owner, RECT* item, uint mode)
{
Redraw(owner, item, mode);
}

internal static unsafe void RedrawAll(ᜅ.WindowObject* owner, uint mode)
{
Redraw(owner, null, mode);
}

/// <summary>
/// Calls ExtTextOut with option value 2, a null string and a length of 0, so only the rectangle and
/// the option take effect.
/// </summary>
internal static unsafe void FillOpaque(HDC__* target, RECT* item)
{
ExtTextOut(target, 0, 0, 2u, item, 0L, 0u, 0L);
}

/// <summary>
/// Only a value of exactly 1 triggers Invalidate(owner, false); other values do nothing, even when
/// bit 0 is set.
/// </summary>
internal static unsafe void InvalidateOnFlag1(ᜅ.WindowObject* owner, ulong flags)
{
if (flags == 1ul)
{
Invalidate(owner, false);
}
}

/// <summary>
/// SetupDc runs only on a non-null DC, and its return value replaces the DC; a null from
/// GetWindowDc is returned as is.
/// </summary>
internal static unsafe HDC__* GetReadyDc(ᜅ.WindowObject* owner)
{
HDC__* item = GetWindowDc(owner);
if (item != null)
{
item = SetupDc(owner, item);
}
HDC__* result = item;
return result;
}
internal static unsafe bool IteratorNotEquals(std.RectConstIterator* left, std.RectConstIterator* right)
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

/// <summary>
/// The mutable iterator is cast to the const type and handled by the const overload; Increment,
/// Dereference, ToPointer and AddAssign for the mutable iterator below work the same way.
/// </summary>
internal static unsafe long Difference(std.RectIterator* left, std.RectConstIterator* right)
{
long result = Difference((std.RectConstIterator*)left, right);
return result;
}

internal static unsafe std.RectIterator* Increment(std.RectIterator* iterator)
{
Increment((std.RectConstIterator*)iterator);
std.RectIterator* result = iterator;
return result;
}

internal static unsafe RECT* Dereference(std.RectIterator* iterator)
{
RECT* result = AddressOf(Dereference((std.RectConstIterator*)iterator));
return result;
}
internal static unsafe RECT* AddressOf(RECT* item)
{
RECT* result = item;
return result;
}

internal static unsafe RECT* ToPointer(std.RectIterator* iterator)
{
RECT* result = ToPointer((std.RectConstIterator*)iterator);
return result;
}
/// <summary>
/// The vector is empty when its first and last element pointers are equal; capacity plays no part.
/// </summary>
internal static unsafe bool IsEmpty(std.RectVector* vector)
{
int flag;
if (*(long*)GetFirst((std.RectVectorBase*)vector) == *(long*)GetLast((std.RectVectorBase*)vector))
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
/// Builds the iterator from the last pointer and ties it to the vector's value block as its
/// container; Begin does the same with the first pointer.
/// </summary>
internal static unsafe std.RectIterator* End(std.RectVector* vector, std.RectIterator* iterator)
{
InitIterator(iterator, (RECT*)*(long*)GetLastMutable((std.RectVectorBase*)vector), (std.ContainerBase*)AsValue(GetValuePair((std.RectVectorBase*)vector)));
std.RectIterator* result = iterator;
return result;
}

internal static unsafe std.RectIterator* Begin(std.RectVector* vector, std.RectIterator* iterator)
{
InitIterator(iterator, (RECT*)*(long*)GetFirstMutable((std.RectVectorBase*)vector), (std.ContainerBase*)AsValue(GetValuePair((std.RectVectorBase*)vector)));
std.RectIterator* result = iterator;
return result;
}

/// <summary>
/// Orphans any iterators, destroys the elements, then sets last back to first. The end pointer and
/// the allocation are untouched, so capacity is kept.
/// </summary>
internal static unsafe void Clear(std.RectVector* vector)
{
OrphanAll((std.RectVectorBase*)vector);
DestroyRange(vector, (RECT*)*(long*)GetFirstMutable((std.RectVectorBase*)vector), (RECT*)*(long*)GetLastMutable((std.RectVectorBase*)vector));
*(long*)GetLastMutable((std.RectVectorBase*)vector) = *(long*)GetFirstMutable((std.RectVectorBase*)vector);
}

internal static unsafe std.RectIterator* Insert(std.RectVector* vector, std.RectIterator* iterator, std.RectConstIterator position, RECT* item)
{
Emplace(vector, iterator, position, item);
std.RectIterator* result = iterator;
return result;
}

internal static unsafe void PushBack(std.RectVector* vector, RECT* item)
{
EmplaceBack(vector, item);
}

/// <summary>
/// With spare capacity, the element is built in place at last. Otherwise EmplaceReallocate inserts
/// at the last position, and the pointer it returns is not used.
/// </summary>
internal static unsafe void EmplaceBack(std.RectVector* vector, RECT* item)
{
if (HasUnusedCapacity(vector))
{
EmplaceBackWithUnusedCapacity(vector, Forward(item));
}
else
{
RECT* inserted = EmplaceReallocate(vector, (RECT*)*(long*)GetLastMutable((std.RectVectorBase*)vector), Forward(item));
}
}

/// <summary>
/// The element is constructed at the current last pointer before last moves forward by 16 bytes,
/// which is one RECT of four 32-bit ints.
/// </summary>
internal static unsafe void EmplaceBackWithUnusedCapacity(std.RectVector* vector, RECT* item)
{
Construct(GetAllocator((std.RectVectorBase*)vector), Unfancy((RECT*)*(long*)GetLastMutable((std.RectVectorBase*)vector)), Forward(item));
OrphanRange(vector, (RECT*)*(long*)GetLastMutable((std.RectVectorBase*)vector), (RECT*)*(long*)GetLastMutable((std.RectVectorBase*)vector));
RECT** last = GetLastMutable((std.RectVectorBase*)vector);
*(long*)last = *(long*)last + 16L;
}

internal static unsafe void Destroy(std.RectVector* vector)
{
Tidy(vector);
}

internal static unsafe std.RectVector* Construct(std.RectVector* vector)
{
Construct((std.RectVectorBase*)vector);
return vector;
}

internal static unsafe ᜋ* NullHandle()
{
ᜋ* result = null;
return result;
}

internal static unsafe ᝉ* NullReleasable()
{
ᝉ* result = null;
return result;
}

internal static unsafe y* GetPointer(ᜇ.ᝊ* ptr)
{
y* result = (y*)*(long*)ptr;
return result;
}

internal static unsafe y* NullYPointer()
{
y* result = null;
return result;
}
/// <summary>
/// Two iterators are equal when their stored element pointers are equal.
/// </summary>
internal static unsafe bool IteratorEquals(std.RectConstIterator* left, std.RectConstIterator* right)
{
VerifyCompatible(left, right);
int flag;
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

/// <summary>
/// The byte distance is shifted right by 4 to count 16-byte RECTs; for example, 48 bytes apart
/// gives 3, and reversed arguments give a negative count.
/// </summary>
internal static unsafe long Difference(std.RectConstIterator* left, std.RectConstIterator* right)
{
VerifyCompatible(left, right);
long result = *(long*)left - *(long*)right >> 4;
return result;
}

internal static unsafe std.RectConstIterator* Increment(std.RectConstIterator* iterator)
{
*(long*)iterator = *(long*)iterator + 16L;
std.RectConstIterator* result = iterator;
return result;
}

internal static unsafe RECT* Dereference(std.RectConstIterator* iterator)
{
RECT* result = (RECT*)*(long*)iterator;
return result;
}

internal static unsafe RECT* ToPointer(std.RectConstIterator* iterator)
{
RECT* result = (RECT*)*(long*)iterator;
return result;
}

internal static unsafe std.RectIterator* AddAssign(std.RectIterator* iterator, long offset)
{
AddAssign((std.RectConstIterator*)iterator, offset);
std.RectIterator* result = iterator;
// Moves the stored pointer by offset × 16 bytes, so the offset counts elements and may be
// negative.
return result;
}

internal static unsafe std.RectIterator* InitIterator(std.RectIterator* iterator, RECT* item, std.ContainerBase* container)
{
InitIterator((std.RectConstIterator*)iterator, item, container);
return iterator;
}

internal static unsafe RECT** GetFirst(std.RectVectorBase* storage)
{
RECT** result = (RECT**)GetValuePairConst(storage);
return result;
}

internal static unsafe RECT** GetFirstMutable(std.RectVectorBase* storage)
{
RECT** result = (RECT**)GetValuePair(storage);
return result;
}

/// <summary>
/// The allocator and the value block share the storage's address, so both pair accessors below
/// return the storage pointer cast to the wanted type.
/// </summary>
internal static unsafe std.RectVectorValues* GetValuePair(std.RectVectorBase* storage)
{
std.RectVectorValues* result = GetPairValue((std.RectCompressedPair*)storage);
return result;
}

internal static unsafe std.RectAllocator* GetAllocator(std.RectVectorBase* storage)
{
std.RectAllocator* result = GetPairAllocator((std.RectCompressedPair*)storage);
return result;
}

internal static unsafe void OrphanAll(std.RectVectorBase* storage)
{
OrphanAll((std.ContainerBase*)GetValuePair(storage));
}

/// <summary>
/// Constructs the allocator and then the value block at the same address through ConstructPair.
/// </summary>
internal static unsafe std.RectVectorBase* Construct(std.RectVectorBase* storage)
{
std.ZeroThenVariadicArgs tag = default(std.ZeroThenVariadicArgs);
ConstructPair((std.RectCompressedPair*)storage, tag);
return storage;
}

internal static unsafe void OrphanRange(std.RectVector* vector, RECT* first, RECT* last)
{

}

/// <summary>
/// Does nothing unless the first pointer is non-null. It then destroys the elements, frees Capacity
/// × 16 bytes, and zeroes first, last and end, so a second call finds nothing to free.
/// </summary>
internal static unsafe void Tidy(std.RectVector* vector)
{
OrphanAll((std.RectVectorBase*)vector);
if (*(long*)GetFirstMutable((std.RectVectorBase*)vector) != 0L)
{
DestroyRange(vector, (RECT*)*(long*)GetFirstMutable((std.RectVectorBase*)vector), (RECT*)*(long*)GetLastMutable((std.RectVectorBase*)vector));
Deallocate(GetAllocator((std.RectVectorBase*)vector), (RECT*)*(long*)GetFirstMutable((std.RectVectorBase*)vector), Capacity(vector));
*(long*)GetFirstMutable((std.RectVectorBase*)vector) = 0L;
*(long*)GetLastMutable((std.RectVectorBase*)vector) = 0L;
*(long*)GetEndMutable((std.RectVectorBase*)vector) = 0L;
}
}

internal static unsafe void DestroyRange(std.RectVector* vector, RECT* first, RECT* last)
{
std.ᜯ tag = default(std.ᜯ);
DestroyRange(first, last, GetAllocator((std.RectVectorBase*)vector), tag);
}
internal static unsafe bool HasUnusedCapacity(std.RectVector* vector)
{
int flag;
if (*(long*)GetEnd((std.RectVectorBase*)vector) != *(long*)GetLast((std.RectVectorBase*)vector))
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

internal static unsafe std.RectVectorValues* GetPairValue(std.RectCompressedPair* storage)
{
std.RectVectorValues* result = (std.RectVectorValues*)storage;
return result;
}

internal static unsafe std.RectAllocator* GetPairAllocator(std.RectCompressedPair* storage)
{
std.RectAllocator* result = (std.RectAllocator*)storage;
return result;
}

internal static unsafe void VerifyCompatible(std.RectConstIterator* left, std.RectConstIterator* right)
{

}

internal static unsafe std.RectConstIterator* AddAssign(std.RectConstIterator* iterator, long offset)
{
VerifyOffset(iterator, offset);
*(long*)iterator = *(long*)iterator + offset * 16L;
std.RectConstIterator* result = iterator;
return result;
}

internal static unsafe std.RectConstIterator* InitIterator(std.RectConstIterator* iterator, RECT* item, std.ContainerBase* container)
{
*(long*)iterator = (long)item;
Adopt((std.IteratorBase*)iterator, (void*)container);
return iterator;
}

internal static unsafe std.RectVectorValues* GetValuePairConst(std.RectVectorBase* storage)
{
std.RectVectorValues* result = GetPairValueConst((std.RectCompressedPair*)storage);
return result;
}

/// <summary>
/// Capacity in elements is (end - first) shifted right by 4, in the same way as Size uses (last -
/// first).
/// </summary>
internal static unsafe ulong Capacity(std.RectVector* vector)
{
ulong result = (ulong)(*(long*)GetEnd((std.RectVectorBase*)vector) - *(long*)GetFirst((std.RectVectorBase*)vector) >> 4);
return result;
}

internal static unsafe void Deallocate(std.RectAllocator* allocator, RECT* memory, ulong count)
{
OperatorDeleteSized((void*)memory, count * 16ul);
}

internal static unsafe std.RectVectorValues* GetPairValueConst(std.RectCompressedPair* storage)
{
std.RectVectorValues* result = (std.RectVectorValues*)storage;
return result;
}

internal static unsafe void VerifyOffset(std.RectConstIterator* iterator, long offset)
{

}

internal static unsafe std.RectVectorValues* AsValue(std.RectVectorValues* ptr)
{
std.RectVectorValues* result = ptr;
return result;
}

internal static unsafe RECT* Unfancy(RECT* item)
{
RECT* result = item;
return result;
}

internal static unsafe void Destroy(std.RectAllocator* allocator, RECT* item)
{

}

internal static unsafe RECT* Forward(RECT* item)
{
RECT* result = item;
return result;
}

internal static unsafe std.RectCompressedPair* ConstructPair(std.RectCompressedPair* storage, std.ZeroThenVariadicArgs tag)
{
Construct((std.RectAllocator*)storage);
Construct((std.RectVectorValues*)storage);
return storage;
}

internal static unsafe std.RectIterator* MakeIterator(std.RectVectorBase* storage, std.RectIterator* iterator, RECT* item)
{
InitIterator(iterator, item, (std.ContainerBase*)AsValue(GetPairValue((std.RectCompressedPair*)storage)));
std.RectIterator* result = iterator;
return result;
}

/// <summary>
/// Grows by half when that cannot pass MaxSize, otherwise returns the requested count. Checking
/// capacity against MaxSize - capacity/2 keeps the addition from overflowing. For example, capacity
/// 10 with request 11 gives 15, request 20 gives 20, and capacity 0 gives the request.
/// </summary>
internal static unsafe ulong CalculateGrowth(std.RectVector* vector, ulong requested)
{
ulong result;
ulong capacity = Capacity(vector);
if (capacity > MaxSize(vector) - capacity / 2ul)
{
result = requested;
}
else
{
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

internal static unsafe RECT* UninitializedMove(std.RectVector* vector, RECT* first, RECT* last, RECT* destination)
{
RECT* result = UninitializedMove(first, last, destination, GetAllocator((std.RectVectorBase*)vector));
return result;
}

internal static unsafe ulong Size(std.RectVector* vector)
{
ulong result = (ulong)(*(long*)GetLast((std.RectVectorBase*)vector) - *(long*)GetFirst((std.RectVectorBase*)vector) >> 4);
return result;
}

/// <summary>
/// Converts the element count to bytes with SizeOfItems, then allocates through AllocateBytes.
/// </summary>
internal static unsafe RECT* Allocate(std.RectAllocator* allocator, ulong count)
{
RECT* result = (RECT*)AllocateBytes(SizeOfItems(count));
return result;
}

internal static unsafe std.RectAllocator* Construct(std.RectAllocator* allocator)
{
return allocator;
}

/// <summary>
/// 2^60 - 1, the largest count of 16-byte items whose byte size fits in 64 bits.
/// </summary>
internal static unsafe ulong MaxSize(std.RectAllocator* allocator)
{
ulong result = 1152921504606846975ul;
return result;
}

internal static unsafe std.RectAllocator* GetAllocatorConst(std.RectVectorBase* storage)
{
std.RectAllocator* result = GetPairAllocatorConst((std.RectCompressedPair*)storage);
return result;
}

internal static unsafe void UninitializedMove(std.RectVector* vector, RECT* first, RECT* last, RECT* destination, std.ᜯ tag)
{
UninitializedMove(first, last, destination, GetAllocator((std.RectVectorBase*)vector));
}

internal static unsafe std.RectAllocator* GetPairAllocatorConst(std.RectCompressedPair* storage)
{
std.RectAllocator* result = (std.RectAllocator*)storage;
return result;
}

internal static unsafe std.n* Construct(std.n* ptr, RECT** first, RECT** last)
{
std.n* result = ptr;
return result;
}

/// <summary>
/// With the trivial tag, moving is a byte copy through CopyMemmove, and the result comes from that
/// call.
/// </summary>
internal static unsafe RECT* UninitializedMove(RECT* first, RECT* last, RECT* destination, std.ReallyTrivialTag tag)
{
RECT* result = CopyMemmove(first, last, destination);
return result;
}

internal static unsafe RECT* Rewrap(RECT* item)
{
RECT* result = item;
return result;
}

/// <summary>
/// Nothing runs per element, so Clear and Tidy only move pointers or release storage.
/// </summary>
internal static unsafe void DestroyRange(RECT* first, RECT* last, std.RectAllocator* allocator, std.ᜯ tag)
{

}

internal static unsafe long Distance(RECT** first, RECT** last)
{
long result;
std.RandomAccessIteratorTag tag = default(std.RandomAccessIteratorTag);
result = Distance(first, last, tag);
return result;
}

/// <summary>
/// Compares the values the pointers refer to and returns the pointer to the smaller one; ties
/// return left.
/// </summary>
internal static unsafe ulong* Min(ulong* left, ulong* right)
{
ulong* smaller;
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

/// <summary>
/// Above the MaxSize count, count × 16 would wrap around, so the size saturates to ulong.MaxValue
/// instead. For example, a count of 2^60 would otherwise give 0.
/// </summary>
internal static ulong SizeOfItems(ulong count)
{
ulong size;
ulong result;
size = count * 16ul;
if (1152921504606846975ul < count)
{
size = ulong.MaxValue;
}
result = size;
return result;
}

/// <summary>
/// Requests of 4096 bytes or more use AllocateManuallyVectorAligned, smaller nonzero requests use
/// the 8-byte aligned DefaultAllocate, and a zero size returns null without allocating.
/// </summary>
internal static unsafe void* AllocateBytes(ulong size)
{
void* result;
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

internal static unsafe RECT* Move(RECT* item)
{
RECT* result = item;
return result;
}

internal static unsafe RECT* UninitializedCopy(RECT* first, RECT* last, RECT* destination, std.ReallyTrivialTag tag)
{
RECT* result = CopyUnchecked(first, last, destination);
return result;
}

internal static unsafe RECT* GetUnwrapped(RECT* item)
{
RECT* result = item;
return result;
}

/// <summary>
/// Dereferences both arguments to element pointers and returns how many 16-byte RECTs lie between
/// them.
/// </summary>
internal static unsafe long Distance(RECT** first, RECT** last, std.RandomAccessIteratorTag tag)
{
long result = *(long*)last - *(long*)first >> 4;
return result;
}

/// <summary>
/// Ignores count and returns item unchanged.
/// </summary>
internal static unsafe RECT* SeekWrapped(RECT* item, long count)
{
RECT* result = item;
return result;
}
}
