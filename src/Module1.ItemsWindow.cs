internal partial class Module1
{
    /// <summary>
    /// Only first, second and third reach CopyMemmove; context, option and mode are accepted but
    /// never read, and the result is whatever CopyMemmove returns.
    /// </summary>
    internal static unsafe RECT* UninitializedCopy(RECT* first, RECT* second, RECT* third, std.RectAllocator* context, std.n option, std.ᜯ mode)
    {
        RECT* result;
        result = CopyMemmove(first, second, third);
        return result;
    }

    /// <summary>
    /// Writes the address as a 64-bit integer into the slot that target points to, so it assumes
    /// 8-byte pointers; GetPointer and IsAssigned read slots back the same way.
    /// </summary>
    internal static unsafe void StorePointer(RECT** target, RECT* value)
    {
        *(long*)target = (long)value;
    }

    /// <summary>
    /// Runs Clear on the instance, then hands back the same address so the call can be chained.
    /// </summary>
    internal static unsafe void** InitializeObject(ᜃ.MovableBlock* instance)
    {
        Clear(instance);
        void** result;
        result = (void**)instance;
        return result;
    }

    /// <summary>
    /// Hands all setup to Init with the same four arguments and returns target itself, so a caller
    /// can construct and use the object in one expression.
    /// </summary>
    internal static unsafe ᜅ.DcText* Construct(ᜅ.DcText* target, HDC__* source, char* text, int length)
    {
        Init(target, source, text, length);
        return target;
    }

    /// <summary>
    /// The body is empty, so calling it leaves the DcText untouched and undoes nothing that Init
    /// did.
    /// </summary>
    internal static unsafe void Destruct(ᜅ.DcText* target)
    {
    }

    /// <summary>
    /// Reads the flags as a 32-bit int and tests bit 2 (value 4) alone; every other bit is ignored,
    /// so 4 and 5 both give true and 3 gives false.
    /// </summary>
    internal static unsafe bool HasFlag4(ᜅ.WindowRef.Flags* flags)
    {
        bool result;
        if ((*(int*)flags & 4) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Treats the first 8 bytes of the WindowRef as an address and reports whether it is nonzero,
    /// the same test ReleaseIfSet makes before releasing.
    /// </summary>
    internal static unsafe bool IsAssigned(ᜅ.WindowRef* value)
    {
        bool result;
        if (*(long*)value != 0L)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// The same single-bit test as the other HasFlag helpers, here on bit 11 (2048) of an an value.
    /// </summary>
    internal static unsafe bool HasFlag2048(ᜈ.an* flags)
    {
        bool result;
        if ((*(int*)flags & 2048) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// 1280 is 1024 + 256, so this is true when either bit is set, not only when both are; 256
    /// alone gives true.
    /// </summary>
    internal static unsafe bool HasFlags1280(ᜈ.an* flags)
    {
        bool result;
        result = HasAnyFlag(flags, 1280U);
        return result;
    }

    /// <summary>
    /// Copies exactly four bytes and returns target so assignments can be chained; any bytes past
    /// the first four are not touched.
    /// </summary>
    internal static unsafe ᜈ.an* Assign(ᜈ.an* target, ᜈ.an* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// The mask is reinterpreted as an int without changing its bits, so a mask using bit 31 still
    /// works. The result is true whenever the masked value is nonzero, and a zero mask always gives
    /// false.
    /// </summary>
    internal static unsafe bool HasAnyFlag(ᜈ.an* flags, uint mask)
    {
        bool result;
        if ((*(int*)flags & (int)mask) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe ᜈ.ao* Assign(ᜈ.ao* target, ᜈ.ao* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe bool HasFlag2(ᜈ.ᝠ.ᜀ* flags)
    {
        bool result;
        if ((*(int*)flags & 2) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Ors in bit 7 and leaves every other bit as it was; ClearFlag128 below undoes it, and
    /// HasFlags640 sees it.
    /// </summary>
    internal static unsafe void SetFlag128(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags |= 128;
    }

    /// <summary>
    /// -129 is ~128, which clears bit 7 and keeps every other bit.
    /// </summary>
    internal static unsafe void ClearFlag128(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags &= -129;
    }

    internal static unsafe bool HasFlag256(ᜈ.ᝠ.ᜀ* flags)
    {
        bool result;
        if ((*(int*)flags & 256) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// 640 is 512 + 128, so this is true when bit 9 or bit 7 is set; SetFlag128 alone is enough to
    /// make it true.
    /// </summary>
    internal static unsafe bool HasFlags640(ᜈ.ᝠ.ᜀ* flags)
    {
        bool result;
        result = HasAnyFlag(flags, 640U);
        return result;
    }

    internal static unsafe ᜈ.ᝠ.ᜀ* Assign(ᜈ.ᝠ.ᜀ* target, ᜈ.ᝠ.ᜀ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Stores the uint's bit pattern unchanged and overwrites every bit; 0x80000000 reads back as
    /// int.MinValue through the int view, with the same bits.
    /// </summary>
    internal static unsafe ᜈ.ᝠ.ᜀ* AssignValue(ᜈ.ᝠ.ᜀ* target, uint value)
    {
        *(int*)target = (int)value;
        return target;
    }

    /// <summary>
    /// The same any-bit test as the an overload, on this flags type; HasFlags640 is built on it.
    /// </summary>
    internal static unsafe bool HasAnyFlag(ᜈ.ᝠ.ᜀ* flags, uint mask)
    {
        bool result;
        if ((*(int*)flags & (int)mask) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Overwrites the whole value, unlike SetFlag4 below: starting from 3, SetToFour gives 4 while
    /// SetFlag4 gives 7.
    /// </summary>
    internal static unsafe void SetToFour(ᜈ.ᝠ.ᜁ* flags)
    {
        *(int*)flags = 4;
    }

    internal static unsafe void SetFlag4(ᜈ.ᝠ.ᜁ* flags)
    {
        *(int*)flags |= 4;
    }

    internal static unsafe ᜈ.ᝠ.ᜁ* Assign(ᜈ.ᝠ.ᜁ* target, ᜈ.ᝠ.ᜁ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe ᜈ.ᝠ.ᜁ* AssignValue(ᜈ.ᝠ.ᜁ* target, uint value)
    {
        *(int*)target = (int)value;
        return target;
    }

    /// <summary>
    /// Does the same four-byte copy as Assign for this type, so the two have the same effect.
    /// </summary>
    internal static unsafe ᜈ.ᝠ.ᜁ* CopyFrom(ᜈ.ᝠ.ᜁ* target, ᜈ.ᝠ.ᜁ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Compares raw bit patterns through int views, so a uint above int.MaxValue still compares
    /// equal to the same bits stored in value.
    /// </summary>
    internal static unsafe bool EqualsValue(ᜈ.ᝠ.ᜁ* value, uint* other)
    {
        bool result;
        if (*(int*)value == *(int*)other)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// The exact negation of a bit-for-bit equality test; no mask is applied, so a difference in
    /// any bit gives true.
    /// </summary>
    internal static unsafe bool NotEquals(ᜈ.ᝠ.ᜁ* value, ᜈ.ᝠ.ᜁ* other)
    {
        bool result;
        if (*(int*)value != *(int*)other)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Bit 2 is the only bit that SetToFour leaves set on this type, so this reads true right after
    /// that call.
    /// </summary>
    internal static unsafe bool HasFlag4(ᜈ.ItemsWindow.ᜀ* flags)
    {
        bool result;
        if ((*(int*)flags & 4) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Reads bit 6, the bit SetFlag64 for this type sets; the other bits play no part.
    /// </summary>
    internal static unsafe bool HasFlag64(ᜈ.ItemsWindow.ᜀ* flags)
    {
        bool result;
        if ((*(int*)flags & 64) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Sets bit 10; HasFlag1024 and ClearFlag1024 below read and clear the same bit of this type.
    /// </summary>
    internal static unsafe void SetFlag1024(ᜈ.ItemsWindow.ᜀ* flags)
    {
        *(int*)flags |= 1024;
    }

    /// <summary>
    /// -1025 is ~1024.
    /// </summary>
    internal static unsafe void ClearFlag1024(ᜈ.ItemsWindow.ᜀ* flags)
    {
        *(int*)flags &= -1025;
    }

    internal static unsafe bool HasFlag1024(ᜈ.ItemsWindow.ᜀ* flags)
    {
        bool result;
        if ((*(int*)flags & 1024) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// -32769 is ~32768, which clears bit 15.
    /// </summary>
    internal static unsafe void ClearFlag32768(ᜈ.ItemsWindow.ᜀ* flags)
    {
        *(int*)flags &= -32769;
    }

    internal static unsafe bool HasFlag32768(ᜈ.ItemsWindow.ᜀ* flags)
    {
        bool result;
        if ((*(int*)flags & 32768) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// -6145 is ~6144, which clears 2048 and 4096 in one step.
    /// </summary>
    internal static unsafe void ClearFlags6144(ᜈ.ItemsWindow.ᜀ* flags)
    {
        *(int*)flags &= -6145;
    }

    internal static unsafe bool HasFlag128(ᜈ.ItemsWindow.ᜁ* flags)
    {
        bool result;
        if ((*(int*)flags & 128) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe bool HasFlag256(ᜈ.ItemsWindow.ᜁ* flags)
    {
        bool result;
        if ((*(int*)flags & 256) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe bool HasFlag512(ᜈ.ItemsWindow.ᜁ* flags)
    {
        bool result;
        if ((*(int*)flags & 512) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe bool HasFlag1024(ᜈ.ItemsWindow.ᜁ* flags)
    {
        bool result;
        if ((*(int*)flags & 1024) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe bool HasFlag8192(ᜈ.ItemsWindow.ᜁ* flags)
    {
        bool result;
        if ((*(int*)flags & 8192) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// 384 is 256 + 128, so this is true whenever HasFlag128 or HasFlag256 would be true.
    /// </summary>
    internal static unsafe bool HasFlags384(ᜈ.ItemsWindow.ᜁ* flags)
    {
        bool result;
        result = HasAnyFlag(flags, 384U);
        return result;
    }

    /// <summary>
    /// 8064 is the sum of 128 through 4096, that is, bits 7 to 12; any one of them makes the result
    /// true, while bits 0 to 6 and 8192 are ignored.
    /// </summary>
    internal static unsafe bool HasFlags8064(ᜈ.ItemsWindow.ᜁ* flags)
    {
        bool result;
        result = HasAnyFlag(flags, 8064U);
        return result;
    }

    /// <summary>
    /// 8191 is 2^13 - 1, so this sets bits 0 through 12 at once and leaves bit 13 (8192) and above
    /// as they were; afterwards HasFlags8064 reads true.
    /// </summary>
    internal static unsafe void SetFlags8191(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 8191;
    }

    internal static unsafe ᜈ.ItemsWindow.ᜁ* Assign(ᜈ.ItemsWindow.ᜁ* target, ᜈ.ItemsWindow.ᜁ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Copies four bytes from a plain uint into the flags and returns target; the uint's bits are
    /// kept as they are.
    /// </summary>
    internal static unsafe ᜈ.ItemsWindow.ᜁ* AssignFrom(ᜈ.ItemsWindow.ᜁ* target, uint* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// HasFlags384, HasFlags768 and HasFlags8064 all go through this any-bit test on the
    /// ItemsWindow flags type.
    /// </summary>
    internal static unsafe bool HasAnyFlag(ᜈ.ItemsWindow.ᜁ* flags, uint mask)
    {
        bool result;
        if ((*(int*)flags & (int)mask) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Passes index as both the first and the last position, so GetItemState covers a one-item
    /// range; with kind 0 this gives the same call as QueryAt(source, index).
    /// </summary>
    internal static unsafe uint Query(ᜈ.ItemsWindow* source, uint kind, int index)
    {
        uint result;
        result = GetItemState(source, kind, index, index);
        return result;
    }

    internal static unsafe ᜈ.ItemsWindow.ᜃ* Assign(ᜈ.ItemsWindow.ᜃ* target, ᜈ.ItemsWindow.ᜃ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Compares the result of GetItemCount, taken as an int, against zero.
    /// </summary>
    internal static unsafe bool IsEmpty(ᜈ.ItemsWindow* source)
    {
        bool result;
        if ((int)GetItemCount(source) == 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// source is never read; only the window handle and options are passed on, with zero for the
    /// two middle arguments. Because those arguments differ in type, the call resolves to the
    /// four-argument RedrawWindow and not back to this method.
    /// </summary>
    internal static unsafe void RedrawWindow(ᜈ.ItemsWindow* source, HWND__* target, uint options)
    {
        RedrawWindow(target, 0L, 0L, options);
    }

    /// <summary>
    /// 72 is 64 + 8 and the expected value is 64, so this is true only when bit 6 is set and bit 3
    /// is clear: 64 or 65 give true, while 72 and 8 give false.
    /// </summary>
    internal static unsafe bool HasFlag64Without8(ᜈ.an* flags)
    {
        bool result;
        result = MaskEquals(flags, 72U, 64U);
        return result;
    }

    /// <summary>
    /// Unlike HasAnyFlag, this needs the masked bits to equal expected exactly, so it can test for
    /// clear bits as well as set ones; an expected value with bits outside mask can never match.
    /// </summary>
    internal static unsafe bool MaskEquals(ᜈ.an* flags, uint mask, uint expected)
    {
        bool result;
        if ((*(int*)flags & (int)mask) == (int)expected)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe bool HasFlag1(ᜈ.ᝠ.ᜀ* flags)
    {
        bool result;
        if ((*(int*)flags & 1) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe bool HasFlag32(ᜈ.ᝠ.ᜀ* flags)
    {
        bool result;
        if ((*(int*)flags & 32) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe void SetFlag64(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags |= 64;
    }

    /// <summary>
    /// -65 is ~64.
    /// </summary>
    internal static unsafe void ClearFlag64(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags &= -65;
    }

    /// <summary>
    /// The ItemsWindow pointer is reinterpreted as a WindowObject pointer, not converted, so Paint
    /// reads from the same address.
    /// </summary>
    internal static unsafe void PaintWithColors(ᜈ.ItemsWindow* source, HDC__* target, RECT* context)
    {
        // C# evaluates arguments left to right, so GetColor is queried for 6, 7 and then 8 before Paint
        // runs.
        Paint((ᜅ.WindowObject*)source, target, context, GetColor(source, 6U), GetColor(source, 7U), GetColor(source, 8U), false, 256U, 50U);
    }

    /// <summary>
    /// Reads the first 8 bytes of the holder as an address; a zero there comes back as the null
    /// pointer that NullAePointer returns.
    /// </summary>
    internal static unsafe ae* GetPointer(ᜇ.ᝫ* holder)
    {
        ae* result;
        result = (ae*)*(long*)holder;
        return result;
    }

    /// <summary>
    /// The same read as the other GetPointer; a zeroed holder gives the value that NullAfPointer
    /// returns.
    /// </summary>
    internal static unsafe af* GetPointer(ᜇ.GdiObjectHolder* holder)
    {
        af* result;
        result = (af*)*(long*)holder;
        return result;
    }

    internal static unsafe af* NullAfPointer()
    {
        af* result;
        result = (af*)0L;
        return result;
    }

    internal static unsafe ae* NullAePointer()
    {
        ae* result;
        result = (ae*)0L;
        return result;
    }

    /// <summary>
    /// Releases through SafeDeleteObject first and only then zeroes the holder, because the release needs the
    /// address that the clearing step overwrites. Afterwards the holder reads as unassigned.
    /// </summary>
    internal static unsafe void ReleaseAndClear(ᝉ** holder)
    {
        SafeDeleteObject(*holder);
        *(long*)holder = 0L;
    }

    /// <summary>
    /// The null check skips an empty holder, and zeroing after ReleaseObject makes a second call on
    /// the same holder do nothing, so this path releases a handle at most once.
    /// </summary>
    internal static unsafe void ReleaseIfSet(HWND__** holder)
    {
        if (*(long*)holder != 0L)
        {
            ReleaseObject(*holder);
            *(long*)holder = 0L;
        }
    }

    /// <summary>
    /// Maps code 21 to index 1, 22 to 2 and so on; IndexToCode21 reverses it. In an unchecked
    /// context code 20 gives 0 and lower codes wrap to large uint values.
    /// </summary>
    internal static uint CodeToIndex21(uint code)
    {
        uint result;
        result = code - 21U + 1U;
        return result;
    }

    /// <summary>
    /// Only codes 40 and 41 map to a bit (16777216 is bit 24, 256 is bit 8); every other code gives
    /// 0, which FlagToCode maps back to 0, so only these two make the round trip.
    /// </summary>
    internal static uint CodeToFlag(uint code)
    {
        uint result;
        if (code == 40U)
        {
            result = 16777216U;
        } else if (code == 41U)
        {
            result = 256U;
        } else
        {
            result = 0U;
        }
        return result;
    }

    /// <summary>
    /// The same shift as CodeToIndex21 with base 25: code 25 gives 1 and 30 gives 6; IndexToCode25
    /// undoes it.
    /// </summary>
    internal static uint CodeToIndex25(uint code)
    {
        uint result;
        result = code - 25U + 1U;
        return result;
    }

    /// <summary>
    /// Clears all four bytes and returns the pointer, so the call can be used inline as an
    /// argument.
    /// </summary>
    internal static unsafe ᜈ.an* Reset(ᜈ.an* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    /// <summary>
    /// Overwrites all four bytes with value; Reset is the same step with value 0.
    /// </summary>
    internal static unsafe ᜈ.an* AssignValue(ᜈ.an* target, uint value)
    {
        *(int*)target = (int)value;
        return target;
    }

    internal static unsafe ᜈ.ao* AssignValue(ᜈ.ao* target, uint value)
    {
        *(int*)target = (int)value;
        return target;
    }

    internal static unsafe ᜈ.ao* AssignFrom(ᜈ.ao* target, uint* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// XOR leaves a 1 wherever the two values differ, so 5 and 3 give 6. The result is zero exactly
    /// when NotEquals below returns false.
    /// </summary>
    internal static unsafe uint DifferingBits(ᜈ.ao* value, uint* other)
    {
        uint result;
        result = (uint)(*(int*)value ^ *(int*)other);
        return result;
    }

    /// <summary>
    /// True exactly when DifferingBits above would be nonzero.
    /// </summary>
    internal static unsafe bool NotEquals(ᜈ.ao* value, uint* other)
    {
        bool result;
        if (*(int*)value != *(int*)other)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Increments in place and returns the new value, so a counter at 4 becomes 5 and 5 is
    /// returned.
    /// </summary>
    internal static unsafe ᜈ.ᝤ.Counter Increment(ᜈ.ᝤ.Counter* value)
    {
        ᜈ.ᝤ.Counter result;
        *(int*)value += 1;
        result = (ᜈ.ᝤ.Counter)(*(int*)value);
        return result;
    }

    internal static unsafe void SetFlag1(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags |= 1;
    }

    internal static unsafe void SetFlag2(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags |= 2;
    }

    internal static unsafe void SetFlag8(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags |= 8;
    }

    internal static unsafe bool HasFlag16(ᜈ.ᝠ.ᜀ* flags)
    {
        bool result;
        if ((*(int*)flags & 16) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe void SetFlag32(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags |= 32;
    }

    internal static unsafe void SetFlag256(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags |= 256;
    }

    internal static unsafe void SetFlag512(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags |= 512;
    }

    /// <summary>
    /// 18 is 16 + 2, so this sets bits 1 and 4 in one step; afterwards HasFlag2 and HasFlag16 both
    /// read true.
    /// </summary>
    internal static unsafe void SetFlags18(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags |= 18;
    }

    /// <summary>
    /// 5 is 4 + 1, so this sets bits 0 and 2 together; afterwards HasFlag1 reads true.
    /// </summary>
    internal static unsafe void SetFlags5(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags |= 5;
    }

    internal static unsafe ᜈ.ᝠ.ᜀ* Reset(ᜈ.ᝠ.ᜀ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    internal static unsafe ᜈ.ᝠ.ᜀ* CopyFrom(ᜈ.ᝠ.ᜀ* target, ᜈ.ᝠ.ᜀ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe void SetToOne(ᜈ.ᝠ.ᜁ* flags)
    {
        *(int*)flags = 1;
    }

    internal static unsafe ᜈ.ᝠ.ᜁ* Reset(ᜈ.ᝠ.ᜁ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    internal static unsafe ᜈ.ᝠ.ᜁ* AssignFrom(ᜈ.ᝠ.ᜁ* target, uint* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Clears exactly 88 bytes starting at record, so the record must be at least that large; any
    /// memory past 88 bytes is left as it was.
    /// </summary>
    internal static unsafe void ZeroFill(ᜈ.ᝠ* record)
    {
        memset((void*)record, 0, 88UL);
    }

    /// <summary>
    /// The body is empty, so the record's bytes are left unchanged by this call.
    /// </summary>
    internal static unsafe void Destruct(ᜈ.ᝠ* record)
    {
    }

    /// <summary>
    /// Replaces all bits with 4, so bits such as 1024 or 32768 that were set earlier are lost;
    /// HasFlag4 then reads true and every other test on this type reads false.
    /// </summary>
    internal static unsafe void SetToFour(ᜈ.ItemsWindow.ᜀ* flags)
    {
        *(int*)flags = 4;
    }

    internal static unsafe void SetFlag64(ᜈ.ItemsWindow.ᜀ* flags)
    {
        *(int*)flags |= 64;
    }

    /// <summary>
    /// Overwrites the value so only bit 15 remains set and returns the pointer; HasFlag32768 then
    /// reads true until ClearFlag32768 runs.
    /// </summary>
    internal static unsafe ᜈ.ItemsWindow.ᜀ* ResetTo32768(ᜈ.ItemsWindow.ᜀ* flags)
    {
        *(int*)flags = 32768;
        return flags;
    }

    internal static unsafe void SetFlag1(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 1;
    }

    /// <summary>
    /// -2 is ~1. The other Clear helpers below use the complement of their own bit the same
    /// way, for example -5 = ~4 and -4097 = ~4096.
    /// </summary>
    internal static unsafe void ClearFlag1(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -2;
    }

    internal static unsafe void SetFlag2(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 2;
    }

    internal static unsafe void SetFlag4(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 4;
    }

    internal static unsafe void ClearFlag4(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -5;
    }

    internal static unsafe void SetFlag8(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 8;
    }

    internal static unsafe void ClearFlag8(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -9;
    }

    internal static unsafe void SetFlag16(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 16;
    }

    internal static unsafe void ClearFlag16(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -17;
    }

    internal static unsafe void SetFlag32(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 32;
    }

    internal static unsafe void ClearFlag32(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -33;
    }

    internal static unsafe void SetFlag64(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 64;
    }

    internal static unsafe void ClearFlag64(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -65;
    }

    internal static unsafe void SetFlag128(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 128;
    }

    internal static unsafe void ClearFlag128(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -129;
    }

    internal static unsafe void SetFlag256(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 256;
    }

    internal static unsafe void ClearFlag256(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -257;
    }

    internal static unsafe void SetFlag512(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 512;
    }

    internal static unsafe void ClearFlag512(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -513;
    }

    internal static unsafe void SetFlag1024(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 1024;
    }

    internal static unsafe void ClearFlag1024(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -1025;
    }

    internal static unsafe void SetFlag2048(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 2048;
    }

    internal static unsafe void ClearFlag2048(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -2049;
    }

    internal static unsafe void SetFlag4096(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags |= 4096;
    }

    internal static unsafe void ClearFlag4096(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags &= -4097;
    }

    /// <summary>
    /// 768 is 256 + 512, so this is true whenever HasFlag256 or HasFlag512 would be.
    /// </summary>
    internal static unsafe bool HasFlags768(ᜈ.ItemsWindow.ᜁ* flags)
    {
        bool result;
        result = HasAnyFlag(flags, 768U);
        return result;
    }

    /// <summary>
    /// Zeroes all bits, after which every HasFlag and HasFlags test on this type reads false.
    /// </summary>
    internal static unsafe ᜈ.ItemsWindow.ᜁ* Reset(ᜈ.ItemsWindow.ᜁ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    /// <summary>
    /// source is not read; the answer depends only on mode, and any value other than 3, negatives
    /// included, gives false.
    /// </summary>
    internal static unsafe bool IsModeThree(ᜈ.ItemsWindow* source, int mode)
    {
        bool result;
        if (mode == 3)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Reinterprets the ItemsWindow pointer as a WindowObject pointer, passes null as the middle
    /// argument, and forwards value unchanged.
    /// </summary>
    internal static unsafe void RedrawAll(ᜈ.ItemsWindow* source, uint value)
    {
        Redraw((ᜅ.WindowObject*)source, null, value);
    }

    /// <summary>
    /// Fixes the kind argument at 0, so QueryAt and Query with kind 0 both reach GetItemState with
    /// the same arguments.
    /// </summary>
    internal static unsafe uint QueryRange(ᜈ.ItemsWindow* source, int first, int last)
    {
        uint result;
        result = GetItemState(source, 0U, first, last);
        return result;
    }

    /// <summary>
    /// A one-item range, because first and last are both index.
    /// </summary>
    internal static unsafe uint QueryAt(ᜈ.ItemsWindow* source, int index)
    {
        uint result;
        result = QueryRange(source, index, index);
        return result;
    }

    /// <summary>
    /// Forwards to ReleaseWindow with no check of its own, so a null source reaches ReleaseWindow
    /// unchanged.
    /// </summary>
    internal static unsafe void Release(ᜈ.ItemsWindow* source)
    {
        ReleaseWindow(source);
    }

    /// <summary>
    /// Stores the object's address in the window's extra memory at offset 0 through
    /// SetWindowLongPtr, so the handle can later lead back to the ItemsWindow. The window class
    /// must reserve at least 8 extra bytes for that slot.
    /// </summary>
    internal static unsafe void Attach(HWND__* target, ᜈ.ItemsWindow* source)
    {
        SetWindowLongPtr(target, 0, (long)source);
    }

    /// <summary>
    /// Runs the cleanup through Destruct every time, but frees the 3408-byte block only when bit 1 of
    /// options is set. The returned address is the same pointer either way, so after a freeing call
    /// the caller must not dereference it.
    /// </summary>
    internal static unsafe void* DeletingDestructor(ᜈ.ItemsWindow* source, uint options)
    {
        void* result;
        Destruct(source);
        if ((options & 1U) != 0U)
        {
            OperatorDeleteSized((void*)source, 3408UL);
        }
        result = (void*)source;
        return result;
    }

    /// <summary>
    /// Overwrites four bytes with the uint's bit pattern and returns target for chaining.
    /// </summary>
    internal static unsafe ᜅ.o* AssignValue(ᜅ.o* target, uint value)
    {
        *(int*)target = (int)value;
        return target;
    }

    /// <summary>
    /// Sets bit 0; ClearFlag1 and HasFlag1 below act on the same bit, while HasFlag4 above reads a
    /// separate bit.
    /// </summary>
    internal static unsafe void SetFlag1(ᜅ.WindowRef.Flags* flags)
    {
        *(int*)flags |= 1;
    }

    internal static unsafe void ClearFlag1(ᜅ.WindowRef.Flags* flags)
    {
        *(int*)flags &= -2;
    }

    internal static unsafe bool HasFlag1(ᜅ.WindowRef.Flags* flags)
    {
        bool result;
        if ((*(int*)flags & 1) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Both HasFlag and HasCount are always called, in that order, with no short-circuit. If either has side
    /// effects, reordering them or rewriting this with || changes behaviour. The result is true
    /// when either call returns true.
    /// </summary>
    internal static unsafe bool HasEither(ᜅ.FlaggedCounter* value)
    {
        bool result;
        result = HasFlag(value);
        if (HasCount(value))
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// The inverse of CodeToIndex21: index 1 gives 21 and 3 gives 23. Index 0 gives 20, which
    /// CodeToIndex21 maps back to 0.
    /// </summary>
    internal static uint IndexToCode21(uint index)
    {
        uint result;
        result = index + 21U - 1U;
        return result;
    }

    /// <summary>
    /// Matches the whole value, not single bits, so 16777216 and 256 set together give 0 rather
    /// than either code.
    /// </summary>
    internal static uint FlagToCode(uint flag)
    {
        uint result;
        if (flag == 16777216U)
        {
            result = 40U;
        } else if (flag == 256U)
        {
            result = 41U;
        } else
        {
            result = 0U;
        }
        return result;
    }

    /// <summary>
    /// The inverse of CodeToIndex25: index 1 gives 25 and index 6 gives 30.
    /// </summary>
    internal static uint IndexToCode25(uint index)
    {
        uint result;
        result = index + 25U - 1U;
        return result;
    }

    /// <summary>
    /// Sets bit 1 of an an value; HasFlag2 below reads it back.
    /// </summary>
    internal static unsafe void SetFlag2(ᜈ.an* flags)
    {
        *(int*)flags |= 2;
    }

    internal static unsafe bool HasFlag2(ᜈ.an* flags)
    {
        bool result;
        if ((*(int*)flags & 2) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Sets bit 2 of an an value, the bit HasFlag4 below tests.
    /// </summary>
    internal static unsafe void SetFlag4(ᜈ.an* flags)
    {
        *(int*)flags |= 4;
    }

    internal static unsafe bool HasFlag4(ᜈ.an* flags)
    {
        bool result;
        if ((*(int*)flags & 4) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Bit 3 is the bit that HasFlag64Without8 needs to be clear.
    /// </summary>
    internal static unsafe bool HasFlag8(ᜈ.an* flags)
    {
        bool result;
        if ((*(int*)flags & 8) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe void SetFlag16(ᜈ.an* flags)
    {
        *(int*)flags |= 16;
    }

    internal static unsafe bool HasFlag32(ᜈ.an* flags)
    {
        bool result;
        if ((*(int*)flags & 32) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Tests bit 6 alone; unlike HasFlag64Without8 it ignores bit 3, so 72 gives true here.
    /// </summary>
    internal static unsafe bool HasFlag64(ᜈ.an* flags)
    {
        bool result;
        if ((*(int*)flags & 64) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    internal static unsafe void SetFlag128(ᜈ.an* flags)
    {
        *(int*)flags |= 128;
    }

    /// <summary>
    /// Reads bit 7, the bit SetFlag128 for an sets; Reset or AssignValue can clear it along with
    /// the other bits.
    /// </summary>
    internal static unsafe bool HasFlag128(ᜈ.an* flags)
    {
        bool result;
        if ((*(int*)flags & 128) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Tests bit 8, one of the two bits HasFlags1280 accepts, so whenever this is true HasFlags1280
    /// is true as well.
    /// </summary>
    internal static unsafe bool HasFlag256(ᜈ.an* flags)
    {
        bool result;
        if ((*(int*)flags & 256) != 0)
        {
            result = true;
        } else
        {
            result = false;
        }
        return result;
    }
}
