/*
 * Static helpers that work through raw pointers at fixed byte offsets, grouped into three areas.
 * The first reads and writes file records and a data file system: three lists at offsets 4, 24 and
 * 44, plus a pair of change flags at 64 and 65. The second handles growable lists, whose count
 * sits at offset 8, capacity at 12 and buffer address at 4, with 520-byte or 4-byte slots. The
 * third does float and int math for vectors, matrices, quaternions, points, rectangles, angles and
 * noise. The static dep holds a tolerance: InitDirectionTolerance sets it and IsWithinDirection
 * reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
internal partial class Module1
{
    /// <summary>
    /// Tests the mask against the first int of the find data, which holds the attribute bits in the
    /// Win32 find structure. Any shared bit counts, so a mask with several bits is true when at
    /// least one is present. For example, attributes 0x30 and mask 0x10 give true.
    /// </summary>
    internal static unsafe bool HasFileAttribute(_WIN32_FIND_DATAW* findData, int attribute)
    {
        int result;
        if ((*(int*)findData & attribute) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// A file record holds the stream pointer at offset 0, access at 4, translation at 8 and an
    /// embedded name object from offset 12. This returns whatever anea yields for that embedded
    /// object.
    /// </summary>
    internal static unsafe char* GetFileName(Iron.File* file)
    {
        return anea((Iron.gl*)((byte*)file + 12));
    }

    internal static unsafe int GetAccess(Iron.File* file)
    {
        return *(int*)((byte*)file + 4);
    }

    internal static unsafe int GetTranslation(Iron.File* file)
    {
        return *(int*)((byte*)file + 8);
    }

    /// <summary>
    /// Resets the stream stored at offset 0 to its beginning through the C runtime rewind.
    /// </summary>
    internal static unsafe void Rewind(Iron.File* file)
    {
        rewind(*(_iobuf**)file);
    }

    /// <summary>
    /// Writes the four bytes in argument order, one call each with size 1 and count 1, so the order
    /// of the parameters is the order in the output.
    /// </summary>
    internal static unsafe void WriteChars(Iron.File* file, sbyte* pChar1, sbyte* pChar2, sbyte* pChar3, sbyte* pChar4)
    {
        Module1.aorv(file, (void*)pChar1, 1U, 1U);
        Module1.aorv(file, (void*)pChar2, 1U, 1U);
        Module1.aorv(file, (void*)pChar3, 1U, 1U);
        Module1.aorv(file, (void*)pChar4, 1U, 1U);
    }

    /// <summary>
    /// Fills the record in the same layout the getters above read. The name is handed to andx for
    /// the object at offset 12, and the same pointer is returned so the call can be chained.
    /// </summary>
    internal static unsafe Iron.File* InitFile(Iron.File* file, _iobuf* pFILE, char* fileName, int access, int translation)
    {
        *(_iobuf**)file = pFILE;
        *(int*)((byte*)file + 4) = access;
        *(int*)((byte*)file + 8) = translation;
        andx((Iron.gl*)((byte*)file + 12), fileName);
        return file;
    }

    /// <summary>
    /// Acts only on the object embedded at offset 4 of the archive.
    /// </summary>
    internal static unsafe void ClearArchive(Iron.DataFileSystem.EnabledModsVersionedFileArchive* archive)
    {
        anee((Iron.hd*)((byte*)archive + 4));
    }

    /// <summary>
    /// Resets all three lists by zeroing their counts. Their buffers and capacities stay as they
    /// were. The flags at offsets 64 and 65 are left unchanged.
    /// </summary>
    internal static unsafe void ClearFileSystem(Iron.DataFileSystem* fileSystem)
    {
        Module1.Clear((Iron.kx*)((byte*)fileSystem + 4));
        Module1.Clear((Iron.kx*)((byte*)fileSystem + 24));
        Module1.Clear((Iron.kx*)((byte*)fileSystem + 44));
    }

    /// <summary>
    /// When i is above zero, the entries at i and i-1 of the list at offset 44 are passed to aouu;
    /// when i is zero the list is not touched. The flag at offset 64 is set to 1 in both cases,
    /// even when nothing moved.
    /// </summary>
    internal static unsafe void MoveModUp(Iron.DataFileSystem* fileSystem, int i)
    {
        if (i > 0)
        {
            Iron.kx* mods = (Iron.kx*)((byte*)fileSystem + 44);
            aouu(bylu(mods, i), bylu(mods, i - 1));
        }
        *(sbyte*)((byte*)fileSystem + 64) = 1;
    }

    /// <summary>
    /// The bound test skips the last entry: with a count of 3, i of 2 fails 2 &lt; 2 and the list
    /// is left alone. The flag at 64 is still set.
    /// </summary>
    internal static unsafe void MoveModDown(Iron.DataFileSystem* fileSystem, int i)
    {
        Iron.kx* mods = (Iron.kx*)((byte*)fileSystem + 44);
        if (i < Module1.GetCount(mods) - 1)
        {
            aouu(bylu(mods, i), bylu(mods, i + 1));
        }
        *(sbyte*)((byte*)fileSystem + 64) = 1;
    }

    /// <summary>
    /// Copies the current flag at 64 into 65, then clears 64. For example, after MoveModDown sets
    /// 64 to 1, this call leaves 65 = 1 and 64 = 0. WasModified then reports true and IsModified
    /// reports false until the next move.
    /// </summary>
    internal static unsafe void ApplyModifiedFlag(Iron.DataFileSystem* fileSystem)
    {
        *((byte*)fileSystem + 65) = *((byte*)fileSystem + 64);
        *(sbyte*)((byte*)fileSystem + 64) = 0;
    }

    internal static unsafe bool IsModified(Iron.DataFileSystem* fileSystem)
    {
        return *((byte*)fileSystem + 64) != 0;
    }

    internal static unsafe bool WasModified(Iron.DataFileSystem* fileSystem)
    {
        return *((byte*)fileSystem + 65) != 0;
    }

    /// <summary>
    /// Sums what aosy returns for each entry of the list at offset 4 together with subPath. An
    /// empty list skips the loop and returns 0. The count is read again on every pass.
    /// </summary>
    internal static unsafe int CountFiles(Iron.DataFileSystem* fileSystem, char* subPath)
    {
        int index;
        int total = 0;
        index = 0;
        if (0 < Module1.GetCount((Iron.kx*)((byte*)fileSystem + 4)))
        {
            do
            {
                total = Module1.aosy(fileSystem, aneh(aouc((Iron.kx*)((byte*)fileSystem + 4), index)), subPath) + total;
                index++;
            }
            while (index < Module1.GetCount((Iron.kx*)((byte*)fileSystem + 4)));
        }
        return total;
    }

    internal static unsafe int GetModCount(Iron.DataFileSystem* fileSystem)
    {
        return Module1.GetCount((Iron.kx*)((byte*)fileSystem + 24));
    }

    internal static unsafe int GetEnabledModCount(Iron.DataFileSystem* fileSystem)
    {
        return Module1.GetCount((Iron.kx*)((byte*)fileSystem + 44));
    }

    /// <summary>
    /// Returns 260 whatever path is given. This matches the 520-byte slot stride used by the lists
    /// here, which is 260 two-byte chars.
    /// </summary>
    internal static unsafe int GetMaxLength(Iron.hd* path)
    {
        return 260;
    }

    /// <summary>
    /// List layout shared by these helpers: the buffer address is at offset 4 (stored as an int),
    /// the element count at 8 and the capacity at 12.
    /// </summary>
    internal static unsafe int GetCount(Iron.he* list)
    {
        return *(int*)((byte*)list + 8);
    }

    internal static unsafe int GetCount(Iron.kx* list)
    {
        return *(int*)((byte*)list + 8);
    }

    /// <summary>
    /// When count has reached capacity, the list grows to capacity * 2 + 1, so 0 becomes 1, 1
    /// becomes 3 and 3 becomes 7. The buffer address at offset 4 is read only after that growth,
    /// because aovf may move it. The element is copied into slot count with anef. Only after that
    /// is count incremented. The address returned is the new last slot, at buffer + count * 520 -
    /// 520.
    /// </summary>
    internal static unsafe Iron.hd* Add(Iron.kx* list, Iron.hd* newElement)
    {
        int capacity = *(int*)((byte*)list + 12);
        if (*(int*)((byte*)list + 8) >= capacity)
        {
            Module1.aovf(list, capacity * 2 + 1, true);
        }
        anef((Iron.hd*)(*(int*)((byte*)list + 8) * 520 + *(int*)((byte*)list + 4)), newElement);
        *(int*)((byte*)list + 8) = *(int*)((byte*)list + 8) + 1;
        int count = *(int*)((byte*)list + 8);
        return (Iron.hd*)(*(int*)((byte*)list + 4) + count * 520 - 520);
    }

    /// <summary>
    /// Returns one past the last slot. It pairs with Begin as the stop position for Find.
    /// </summary>
    internal static unsafe Iron.hd* End(Iron.kx* list)
    {
        return (Iron.hd*)(*(int*)((byte*)list + 8) * 520 + *(int*)((byte*)list + 4));
    }

    /// <summary>
    /// Only the count is zeroed; the capacity and the buffer contents stay.
    /// </summary>
    internal static unsafe void Clear(Iron.kx* list)
    {
        *(int*)((byte*)list + 8) = 0;
    }

    internal static unsafe int GetCount(Iron.xt* list)
    {
        return *(int*)((byte*)list + 8);
    }

    /// <summary>
    /// Decrements the static counter daw and does nothing with text itself.
    /// </summary>
    internal static unsafe void Release(Iron.xv* text)
    {
        daw = daw - 1;
    }

    /// <summary>
    /// The characters start at offset 0 of the object, so the same address is returned as a char
    /// pointer.
    /// </summary>
    internal static unsafe char* GetChars(Iron.xv* text)
    {
        return (char*)text;
    }

    /// <summary>
    /// Same as the other Release: daw goes down by one and text is untouched.
    /// </summary>
    internal static unsafe void Release(Iron.xw* text)
    {
        daw = daw - 1;
    }

    internal static unsafe char* GetChars(Iron.xw* text)
    {
        return (char*)text;
    }

    /// <summary>
    /// Removes the slot at *iErase by copying each following 4-byte slot down one place, up to the
    /// last slot, and then lowers the count by one. For example, with [A, B, C] and *iErase at B:
    /// slot 1 becomes C, count becomes 2, and the returned pointer now refers to C. Erasing the
    /// last slot skips the loop and only drops the count.
    /// </summary>
    internal static unsafe Iron.File** Erase(Iron.he* list, Iron.File*** iErase)
    {
        Iron.File** current = *iErase;
        if (current != (Iron.File**)(*(int*)((byte*)list + 8) * 4 + *(int*)((byte*)list + 4) - 4))
        {
            do
            {
                Iron.File** next = (Iron.File**)((byte*)current + 4);
                *(int*)current = *(int*)next;
                current = next;
            }
            while (current != (Iron.File**)(*(int*)((byte*)list + 8) * 4 + *(int*)((byte*)list + 4) - 4));
        }
        *(int*)((byte*)list + 8) = *(int*)((byte*)list + 8) + -1;
        return *iErase;
    }

    /// <summary>
    /// Writes only the capacity that Add compares against; no buffer is allocated or moved here.
    /// </summary>
    internal static unsafe void SetCapacity(Iron.he* list, int newMaxSize)
    {
        *(int*)((byte*)list + 12) = newMaxSize;
    }

    internal static unsafe Iron.hd* Begin(Iron.kx* list)
    {
        return (Iron.hd*)(*(int*)((byte*)list + 4));
    }

    /// <summary>
    /// Same shifting as the pointer-list Erase, but each 520-byte slot is copied with anef. Erasing
    /// the final slot only decrements the count.
    /// </summary>
    internal static unsafe Iron.hd* Erase(Iron.kx* list, Iron.hd** iErase)
    {
        Iron.hd* current = *iErase;
        if (current != (Iron.hd*)((*(int*)((byte*)list + 8) - 1) * 520 + *(int*)((byte*)list + 4)))
        {
            do
            {
                Iron.hd* next = (Iron.hd*)((byte*)current + 520);
                anef(current, next);
                current = next;
            }
            while (current != (Iron.hd*)((*(int*)((byte*)list + 8) - 1) * 520 + *(int*)((byte*)list + 4)));
        }
        *(int*)((byte*)list + 8) = *(int*)((byte*)list + 8) + -1;
        return *iErase;
    }

    internal static unsafe void SetCapacity(Iron.kx* list, int newMaxSize)
    {
        *(int*)((byte*)list + 12) = newMaxSize;
    }

    /// <summary>
    /// Linear scan from *begin, comparing each slot's chars with the text of data through IsEqual.
    /// The first match is returned. With no match, or an empty range, the end position is returned.
    /// </summary>
    internal static unsafe Iron.hd* Find(Iron.hd** begin, Iron.hd** end, Iron.hd* data)
    {
        Iron.hd* last = *end;
        Iron.hd* current = *begin;
        if (current != last)
        {
            char* text = aneh(data);
            do
            {
                if (Module1.IsEqual(current, text))
                {
                    return current;
                }
                current = (Iron.hd*)((byte*)current + 520);
            }
            while (current != *end);
        }
        return last;
    }

    internal static unsafe void SetCapacity(Iron.xt* list, int newMaxSize)
    {
        *(int*)((byte*)list + 12) = newMaxSize;
    }

    internal static unsafe Iron.File** Begin(Iron.he* list)
    {
        return (Iron.File**)(*(int*)((byte*)list + 4));
    }

    internal static unsafe Iron.File** End(Iron.he* list)
    {
        return (Iron.File**)(*(int*)((byte*)list + 8) * 4 + *(int*)((byte*)list + 4));
    }

    /// <summary>
    /// Compares the stored pointer values as ints, so a hit means the same record address, not an
    /// equal name. Returns *end when nothing matches.
    /// </summary>
    internal static unsafe Iron.File** Find(Iron.File*** begin, Iron.File*** end, Iron.File** data)
    {
        Iron.File** last = *end;
        Iron.File** current = *begin;
        if (current != last)
        {
            int value = *(int*)data;
            do
            {
                if (*(int*)current == value)
                {
                    return current;
                }
                current = (Iron.File**)((byte*)current + 4);
            }
            while (current != last);
        }
        return last;
    }

    /// <summary>
    /// Same result as Begin for this list type.
    /// </summary>
    internal static unsafe Iron.hd* ConstBegin(Iron.kx* list)
    {
        return (Iron.hd*)(*(int*)((byte*)list + 4));
    }

    /// <summary>
    /// Same result as End: the address just past the last 520-byte slot.
    /// </summary>
    internal static unsafe Iron.hd* ConstEnd(Iron.kx* list)
    {
        return (Iron.hd*)(*(int*)((byte*)list + 8) * 520 + *(int*)((byte*)list + 4));
    }

    /// <summary>
    /// The slot is read as a char array from offset 0. Equality means asmv returned zero.
    /// </summary>
    internal static unsafe bool IsEqual(Iron.hd* path, char* s)
    {
        int result;
        if (asmv((char*)path, s) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Same scan and result rules as Find for 520-byte slots: the first match, or the end position
    /// when none is found.
    /// </summary>
    internal static unsafe Iron.hd* ConstFind(Iron.hd** begin, Iron.hd** end, Iron.hd* data)
    {
        Iron.hd* last = *end;
        Iron.hd* current = *begin;
        if (current != last)
        {
            char* text = aneh(data);
            do
            {
                if (Module1.IsEqual(current, text))
                {
                    return current;
                }
                current = (Iron.hd*)((byte*)current + 520);
            }
            while (current != *end);
        }
        return last;
    }

    /// <summary>
    /// Forwards to the Win32 CreateDirectoryW, which returns nonzero on success and zero on
    /// failure.
    /// </summary>
    internal static unsafe int CreateDirectory(char* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
    {
        return CreateDirectoryW(lpPathName, lpSecurityAttributes);
    }

    /// <summary>
    /// Forwards to the Win32 DeleteFileW; a result of zero means failure.
    /// </summary>
    internal static unsafe int DeleteFile(char* lpFileName)
    {
        return DeleteFileW(lpFileName);
    }

    /// <summary>
    /// Narrows to float: precision is lost, and doubles beyond the float range become infinity.
    /// </summary>
    internal static unsafe float ToFloat(double* src)
    {
        return (float)(*src);
    }

    /// <summary>
    /// The comparison is strict, so a tolerance of 0 gives false even for equal values. For
    /// example, 1.0 against 1.05 with tolerance 0.1 gives true.
    /// </summary>
    internal static bool IsNear(float test, float testAgainst, float tolerance)
    {
        int result;
        if (tolerance > (float)Math.Abs(test - testAgainst))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// In C# the remainder keeps the dividend's sign, so -3 % 2 is -1. That is nonzero, so negative
    /// odd numbers are reported as odd too.
    /// </summary>
    internal static bool IsOdd(int value)
    {
        bool result = false;
        if (value % 2 != 0)
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Rounds toward negative infinity: -1.5 gives -2, where a plain cast would give -1.
    /// </summary>
    internal static int FloorToInt(float value)
    {
        return (int)Math.Floor((double)value);
    }

    /// <summary>
    /// Returns +1 or -1 carrying the sign bit of v, never 0. For example, 0.0 gives 1 and -0.0
    /// gives -1.
    /// </summary>
    internal static float Sign(float v)
    {
        return (float)Module1._copysign(1.0, (double)v);
    }

    /// <summary>
    /// False for infinities and NaN; true for every other float, once widened to double.
    /// </summary>
    internal static bool IsFinite(float x)
    {
        int result;
        if (_finite((double)x) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    internal static float Cos(float x)
    {
        return (float)Math.Cos((double)x);
    }

    internal static float Sin(float x)
    {
        return (float)Math.Sin((double)x);
    }

    /// <summary>
    /// The first argument goes to the y slot of Math.Atan2(y, x). So Atan2(1, 0) returns about
    /// 1.5708 and Atan2(0, 1) returns 0.
    /// </summary>
    internal static float Atan2(float x, float y)
    {
        return (float)Math.Atan2((double)x, (double)y);
    }

    /// <summary>
    /// Uses the float Pi: 180 degrees gives about 3.14159274, and 90 degrees about 1.5708.
    /// </summary>
    internal static float DegreesToRadians(float degrees)
    {
        return (float)(Module1.Pi() * 1.0 / 180.0 * (double)degrees);
    }

    /// <summary>
    /// Vector layout: x at offset 0, y at 4 and z at 8.
    /// </summary>
    internal static unsafe Iron.Vector3* InitVector(Iron.Vector3* result)
    {
        *(float*)result = 0f;
        *(float*)((byte*)result + 4) = 0f;
        *(float*)((byte*)result + 8) = 0f;
        return result;
    }

    internal static unsafe Iron.Vector3* InitVector(Iron.Vector3* result, float x, float y, float z)
    {
        *(float*)result = x;
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        return result;
    }

    /// <summary>
    /// Scales in place, working in double and rounding each component back to float. The same
    /// pointer is returned.
    /// </summary>
    internal static unsafe Iron.Vector3* MultiplyAssign(Iron.Vector3* vector, float k)
    {
        *(float*)vector = (float)((double)(*(float*)vector) * (double)k);
        *(float*)((byte*)vector + 4) = (float)((double)(*(float*)((byte*)vector + 4)) * (double)k);
        *(float*)((byte*)vector + 8) = (float)((double)k * (double)(*(float*)((byte*)vector + 8)));
        return vector;
    }

    /// <summary>
    /// No square root is taken: (1, 2, 2) gives 9.
    /// </summary>
    internal static unsafe float LengthSquared(Iron.Vector3* vector)
    {
        double y = *(float*)((byte*)vector + 4);
        double x = *(float*)vector;
        double z = *(float*)((byte*)vector + 8);
        return (float)(x * x + y * y + z * z);
    }

    /// <summary>
    /// All three components are read into locals before any write, so result may be the same vector
    /// as v.
    /// </summary>
    internal static unsafe Iron.Vector3* Negate(Iron.Vector3* result, Iron.Vector3* v)
    {
        float x = -*(float*)v;
        float y = -*(float*)((byte*)v + 4);
        float z = -*(float*)((byte*)v + 8);
        *(float*)result = x;
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        return result;
    }

    /// <summary>
    /// Each output component depends only on the same component of the inputs, so result may share
    /// memory with v1 or v2.
    /// </summary>
    internal static unsafe Iron.Vector3* Add(Iron.Vector3* result, Iron.Vector3* v1, Iron.Vector3* v2)
    {
        *(float*)result = (float)((double)(*(float*)v1) + (double)(*(float*)v2));
        *(float*)((byte*)result + 4) = (float)((double)(*(float*)((byte*)v1 + 4)) + (double)(*(float*)((byte*)v2 + 4)));
        *(float*)((byte*)result + 8) = (float)((double)(*(float*)((byte*)v1 + 8)) + (double)(*(float*)((byte*)v2 + 8)));
        return result;
    }

    internal static unsafe Iron.Vector3* Subtract(Iron.Vector3* result, Iron.Vector3* v1, Iron.Vector3* v2)
    {
        *(float*)result = (float)((double)(*(float*)v1) - (double)(*(float*)v2));
        *(float*)((byte*)result + 4) = (float)((double)(*(float*)((byte*)v1 + 4)) - (double)(*(float*)((byte*)v2 + 4)));
        *(float*)((byte*)result + 8) = (float)((double)(*(float*)((byte*)v1 + 8)) - (double)(*(float*)((byte*)v2 + 8)));
        return result;
    }

    internal static unsafe Iron.Vector3* Multiply(Iron.Vector3* result, Iron.Vector3* v, float k)
    {
        *(float*)result = (float)((double)(*(float*)v) * (double)k);
        *(float*)((byte*)result + 4) = (float)((double)(*(float*)((byte*)v + 4)) * (double)k);
        *(float*)((byte*)result + 8) = (float)((double)(*(float*)((byte*)v + 8)) * (double)k);
        return result;
    }

    internal static unsafe Iron.Vector3* Multiply(Iron.Vector3* result, float k, Iron.Vector3* v)
    {
        *(float*)result = (float)((double)(*(float*)v) * (double)k);
        *(float*)((byte*)result + 4) = (float)((double)(*(float*)((byte*)v + 4)) * (double)k);
        *(float*)((byte*)result + 8) = (float)((double)(*(float*)((byte*)v + 8)) * (double)k);
        return result;
    }

    /// <summary>
    /// Component-wise product, not a dot or cross product: (1, 2, 3) times (4, 5, 6) gives (4, 10,
    /// 18).
    /// </summary>
    internal static unsafe Iron.Vector3* Multiply(Iron.Vector3* result, Iron.Vector3* v1, Iron.Vector3* v2)
    {
        *(float*)result = (float)((double)(*(float*)v1) * (double)(*(float*)v2));
        *(float*)((byte*)result + 4) = (float)((double)(*(float*)((byte*)v1 + 4)) * (double)(*(float*)((byte*)v2 + 4)));
        *(float*)((byte*)result + 8) = (float)((double)(*(float*)((byte*)v1 + 8)) * (double)(*(float*)((byte*)v2 + 8)));
        return result;
    }

    /// <summary>
    /// Dividing by zero gives infinities or NaN under IEEE rules rather than an exception.
    /// </summary>
    internal static unsafe Iron.Vector3* Divide(Iron.Vector3* result, Iron.Vector3* v, float k)
    {
        *(float*)result = (float)((double)(*(float*)v) / (double)k);
        *(float*)((byte*)result + 4) = (float)((double)(*(float*)((byte*)v + 4)) / (double)k);
        *(float*)((byte*)result + 8) = (float)((double)(*(float*)((byte*)v + 8)) / (double)k);
        return result;
    }

    /// <summary>
    /// Computes (y1z2 - z1y2, z1x2 - x1z2, x1y2 - x2y1); for example, (1,0,0) cross (0,1,0) gives
    /// (0,0,1). The x component is written before y and z are computed from x values. So pResult
    /// must not share memory with v1 or v2, or the later components read the new x.
    /// </summary>
    internal static unsafe Iron.Vector3* Cross(Iron.Vector3* pResult, Iron.Vector3* v1, Iron.Vector3* v2)
    {
        *(float*)pResult = (float)((double)(*(float*)((byte*)v1 + 4)) * (double)(*(float*)((byte*)v2 + 8)) - (double)(*(float*)((byte*)v1 + 8)) * (double)(*(float*)((byte*)v2 + 4)));
        *(float*)((byte*)pResult + 4) = (float)((double)(*(float*)((byte*)v1 + 8)) * (double)(*(float*)v2) - (double)(*(float*)v1) * (double)(*(float*)((byte*)v2 + 8)));
        *(float*)((byte*)pResult + 8) = (float)((double)(*(float*)((byte*)v2 + 4)) * (double)(*(float*)v1) - (double)(*(float*)v2) * (double)(*(float*)((byte*)v1 + 4)));
        return pResult;
    }

    /// <summary>
    /// The zeroing is overwritten in full by Cross, so the result matches Cross alone. The same
    /// aliasing rule applies.
    /// </summary>
    internal static unsafe Iron.Vector3* InitCross(Iron.Vector3* result, Iron.Vector3* v1, Iron.Vector3* v2)
    {
        *(float*)result = 0f;
        *(float*)((byte*)result + 4) = 0f;
        *(float*)((byte*)result + 8) = 0f;
        Module1.Cross(result, v1, v2);
        return result;
    }

    internal static unsafe float Dot(Iron.Vector3* v1, Iron.Vector3* v2)
    {
        return (float)((double)(*(float*)((byte*)v1 + 4)) * (double)(*(float*)((byte*)v2 + 4)) + (double)(*(float*)v1) * (double)(*(float*)v2) + (double)(*(float*)((byte*)v1 + 8)) * (double)(*(float*)((byte*)v2 + 8)));
    }

    /// <summary>
    /// Same sum as Dot, then clamped to the range -1 to 1. For example, 1.0000001 becomes 1, and a
    /// dot of 2 from longer vectors also becomes 1.
    /// </summary>
    internal static unsafe float ClampedDot(Iron.Vector3* v1, Iron.Vector3* v2)
    {
        float dot = (float)((double)(*(float*)((byte*)v1 + 4)) * (double)(*(float*)((byte*)v2 + 4)) + (double)(*(float*)v1) * (double)(*(float*)v2) + (double)(*(float*)((byte*)v1 + 8)) * (double)(*(float*)((byte*)v2 + 8)));
        if (dot < -1f)
        {
            dot = -1f;
        }
        else if (dot > 1f)
        {
            dot = 1f;
        }
        return dot;
    }

    /// <summary>
    /// Passes when the squared length is strictly within 0.2 of 1. That means a length between
    /// about 0.894 and 1.095.
    /// </summary>
    internal static unsafe bool IsNormalized(Iron.Vector3* v)
    {
        double y = *(float*)((byte*)v + 4);
        double x = *(float*)v;
        double z = *(float*)((byte*)v + 8);
        int result;
        if (0.200000002980232 > (float)Math.Abs((double)((float)(x * x + y * y + z * z) - 1f)))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// True when the clamped dot is strictly within Epsilon (0.01) of 1. For unit vectors that
    /// means within about 8 degrees. Longer vectors whose dot is 1 or more are clamped to 1 and
    /// also pass: for example, (2,0,0) and (1,0,0).
    /// </summary>
    internal static unsafe bool IsSameDirection(Iron.Vector3* v0, Iron.Vector3* v1)
    {
        bool result = false;
        float dot = Module1.ClampedDot(v0, v1);
        float epsilon = Module1.Epsilon();
        int near;
        if (epsilon > (float)Math.Abs(dot - 1f))
        {
            near = 1;
        }
        else
        {
            near = 0;
        }
        if ((byte)near != 0)
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Matrix layout: element _rc sits at byte offset 12 * r + 4 * c, nine floats in all.
    /// </summary>
    internal static unsafe Iron.Matrix33* InitMatrix(Iron.Matrix33* matrix)
    {
        *(float*)matrix = 0f;
        *(float*)((byte*)matrix + 4) = 0f;
        *(float*)((byte*)matrix + 8) = 0f;
        *(float*)((byte*)matrix + 12) = 0f;
        *(float*)((byte*)matrix + 16) = 0f;
        *(float*)((byte*)matrix + 20) = 0f;
        *(float*)((byte*)matrix + 24) = 0f;
        *(float*)((byte*)matrix + 28) = 0f;
        *(float*)((byte*)matrix + 32) = 0f;
        return matrix;
    }

    internal static unsafe Iron.Matrix33* InitMatrix(Iron.Matrix33* matrix, float _00, float _01, float _02, float _10, float _11, float _12, float _20, float _21, float _22)
    {
        *(float*)matrix = _00;
        *(float*)((byte*)matrix + 4) = _01;
        *(float*)((byte*)matrix + 8) = _02;
        *(float*)((byte*)matrix + 12) = _10;
        *(float*)((byte*)matrix + 16) = _11;
        *(float*)((byte*)matrix + 20) = _12;
        *(float*)((byte*)matrix + 24) = _20;
        *(float*)((byte*)matrix + 28) = _21;
        *(float*)((byte*)matrix + 32) = _22;
        return matrix;
    }

    /// <summary>
    /// Stores 67.5 degrees in radians, about 1.178, in dep. IsWithinDirection compares against dep,
    /// so this has to run before it.
    /// </summary>
    internal static void InitDirectionTolerance()
    {
        Module1.dep = (float)(Module1.Pi() * 1.0 / 180.0 * 67.5);
    }

    /// <summary>
    /// Inclusive test: a value returned by aoxe that exactly equals dep counts as within.
    /// </summary>
    internal static unsafe bool IsWithinDirection(Iron.Vector3* testVector, Iron.Matrix33* testOrienation, int direction)
    {
        int result;
        if ((double)Module1.aoxe(testVector, testOrienation, direction) <= (double)Module1.dep)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// The body is empty, so calling it has no effect.
    /// </summary>
    internal static unsafe void Release(Iron.Fractal* fractal)
    {
    }

    internal static unsafe Iron.Point* InitPoint(Iron.Point* point)
    {
        *(int*)point = 0;
        *(int*)((byte*)point + 4) = 0;
        return point;
    }

    /// <summary>
    /// The result is the middle parameter: it receives point minus rhs. For example, (5,7) minus
    /// (2,3) gives (3,4).
    /// </summary>
    internal static unsafe Iron.Point* Subtract(Iron.Point* point, Iron.Point* result, Iron.Point* rhs)
    {
        *(int*)result = *(int*)point - *(int*)rhs;
        *(int*)((byte*)result + 4) = *(int*)((byte*)point + 4) - *(int*)((byte*)rhs + 4);
        return result;
    }

    /// <summary>
    /// Rectangle layout: left at offset 0, top at 4, right at 8 and bottom at 12. The size is right
    /// - left by bottom - top, so (10,20,30,50) gives 20 by 30.
    /// </summary>
    internal static unsafe Iron.Size* GetSize(Iron.Rectangle* rect, Iron.Size* result)
    {
        *(int*)result = *(int*)((byte*)rect + 8) - *(int*)rect;
        *(int*)((byte*)result + 4) = *(int*)((byte*)rect + 12) - *(int*)((byte*)rect + 4);
        return result;
    }

    /// <summary>
    /// All four edges are inclusive: rectangle (0,0,10,10) contains (10,10). The y test runs only
    /// after x is inside.
    /// </summary>
    internal static unsafe bool Contains(Iron.Rectangle* rect, Iron.Point* point)
    {
        bool result = false;
        int x = *(int*)point;
        if (x >= *(int*)rect && x <= *(int*)((byte*)rect + 8))
        {
            int y = *(int*)((byte*)point + 4);
            if (y >= *(int*)((byte*)rect + 4) && y <= *(int*)((byte*)rect + 12))
            {
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Acts only on the object at offset 32, the same one GetPoint indexes.
    /// </summary>
    internal static unsafe void ClearPoints(Iron.Hexagon* hexagon)
    {
        apdd((Iron.yj*)((byte*)hexagon + 32));
    }

    /// <summary>
    /// The outer rectangle is the first 16 bytes of the hexagon, so the hexagon address itself is
    /// returned.
    /// </summary>
    internal static unsafe Iron.Rectangle* GetBounds(Iron.Hexagon* hexagon)
    {
        return (Iron.Rectangle*)hexagon;
    }

    /// <summary>
    /// The inner rectangle follows the outer one, at offset 16.
    /// </summary>
    internal static unsafe Iron.Rectangle* GetInnerBounds(Iron.Hexagon* hexagon)
    {
        return (Iron.Rectangle*)((byte*)hexagon + 16);
    }

    internal static unsafe Iron.Point* GetPoint(Iron.Hexagon* hexagon, int iPoint)
    {
        return apde((Iron.yj*)((byte*)hexagon + 32), iPoint);
    }

    /// <summary>
    /// True only when aoxu holds for p with each vertex taken first in turn. The &amp;&amp; stops
    /// at the first false.
    /// </summary>
    internal static unsafe bool IsInTriangle(Iron.Point* a, Iron.Point* b, Iron.Point* c, Iron.Point* p)
    {
        bool result = false;
        if (Module1.aoxu(p, a, b, c) && Module1.aoxu(p, b, a, c) && Module1.aoxu(p, c, a, b))
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Each constant here is the float nearest its value, so it differs from the exact value after
    /// about the seventh digit.
    /// </summary>
    internal static float Pi()
    {
        return 3.14159274f;
    }

    internal static float TwoPi()
    {
        return 6.28318548f;
    }

    internal static float HalfPi()
    {
        return 1.57079637f;
    }

    internal static float QuarterPi()
    {
        return 0.785398185f;
    }

    internal static float SqrtThree()
    {
        return 1.73205078f;
    }

    internal static float E()
    {
        return 2.71828175f;
    }

    /// <summary>
    /// 0.01, the tolerance IsSameDirection uses for its dot test.
    /// </summary>
    internal static float Epsilon()
    {
        return 0.00999999978f;
    }

    /// <summary>
    /// 1048576 bytes, which is 2 to the 20th.
    /// </summary>
    internal static uint OneMegabyte()
    {
        return 1048576U;
    }

    /// <summary>
    /// Shifts x0 by whole turns until it lies between x1 - pi and x1 + pi, then returns the
    /// absolute gap, which falls in 0 to pi. For example, x0 = 6.0 and x1 = 0.2: 6.0 is above
    /// 3.3416, so x0 becomes -0.2832. That is not below -2.9416, so the result is 0.4832.
    /// </summary>
    internal static float AngleDifference(float x0, float x1)
    {
        float angle = x0;
        float pi = Module1.Pi();
        double upper = (double)pi + (double)x1;
        if (x0 > upper)
        {
            float twoPi = Module1.TwoPi();
            do
            {
                angle = (float)((double)angle - (double)twoPi);
            }
            while (angle > upper);
        }
        double lower = (double)x1 - (double)pi;
        if (angle < lower)
        {
            float twoPi = Module1.TwoPi();
            do
            {
                angle = (float)((double)twoPi + (double)angle);
            }
            while (angle < lower);
        }
        float result = (float)Math.Abs((float)((double)angle - (double)x1));
        return result;
    }

    /// <summary>
    /// Checks all 32 positions and counts the set bits. Powers of two give true, 0 gives false, and
    /// 0x80000000 gives true because 1 &lt;&lt; 31 still masks that bit as an int.
    /// </summary>
    internal static bool HasSingleBit(uint value)
    {
        uint bit;
        int count = 0;
        bit = 0U;
        do
        {
            if (((1 << (int)bit) & (int)value) != 0)
            {
                count++;
            }
            bit += 1U;
        }
        while (bit < 32U);
        return count == 1;
    }

    /// <summary>
    /// Quaternion layout: x at offset 0, y at 4, z at 8 and w at 12.
    /// </summary>
    internal static unsafe float LengthSquared(Iron.Quaternion* quaternion)
    {
        double y = *(float*)((byte*)quaternion + 4);
        double x = *(float*)quaternion;
        double z = *(float*)((byte*)quaternion + 8);
        double w = *(float*)((byte*)quaternion + 12);
        return (float)(x * x + y * y + z * z + w * w);
    }

    /// <summary>
    /// The result is zeroed first and then every component is overwritten. Each component of q is
    /// read before the matching write, so result may be q.
    /// </summary>
    internal static unsafe Iron.Quaternion* Multiply(Iron.Quaternion* result, Iron.Quaternion* q, float v)
    {
        Module1.InitQuaternion(result);
        *(float*)result = (float)((double)(*(float*)q) * (double)v);
        *(float*)((byte*)result + 4) = (float)((double)(*(float*)((byte*)q + 4)) * (double)v);
        *(float*)((byte*)result + 8) = (float)((double)(*(float*)((byte*)q + 8)) * (double)v);
        *(float*)((byte*)result + 12) = (float)((double)(*(float*)((byte*)q + 12)) * (double)v);
        return result;
    }

    /// <summary>
    /// Forwards to the other overload with the scalar moved to last; the result is the same.
    /// </summary>
    internal static unsafe Iron.Quaternion* Multiply(Iron.Quaternion* result, float v, Iron.Quaternion* q)
    {
        Module1.Multiply(result, q, v);
        return result;
    }

    /// <summary>
    /// As with the vector Divide, a zero divisor gives infinities or NaN instead of an exception.
    /// </summary>
    internal static unsafe Iron.Quaternion* Divide(Iron.Quaternion* result, Iron.Quaternion* q, float v)
    {
        Module1.InitQuaternion(result);
        *(float*)result = (float)((double)(*(float*)q) / (double)v);
        *(float*)((byte*)result + 4) = (float)((double)(*(float*)((byte*)q + 4)) / (double)v);
        *(float*)((byte*)result + 8) = (float)((double)(*(float*)((byte*)q + 8)) / (double)v);
        *(float*)((byte*)result + 12) = (float)((double)(*(float*)((byte*)q + 12)) / (double)v);
        return result;
    }

    /// <summary>
    /// Component-wise q1 - q2 over all four floats; result may alias either input, since each slot
    /// is read before it is written.
    /// </summary>
    internal static unsafe Iron.Quaternion* Subtract(Iron.Quaternion* result, Iron.Quaternion* q1, Iron.Quaternion* q2)
    {
        Module1.InitQuaternion(result);
        *(float*)result = (float)((double)(*(float*)q1) - (double)(*(float*)q2));
        *(float*)((byte*)result + 4) = (float)((double)(*(float*)((byte*)q1 + 4)) - (double)(*(float*)((byte*)q2 + 4)));
        *(float*)((byte*)result + 8) = (float)((double)(*(float*)((byte*)q1 + 8)) - (double)(*(float*)((byte*)q2 + 8)));
        *(float*)((byte*)result + 12) = (float)((double)(*(float*)((byte*)q1 + 12)) - (double)(*(float*)((byte*)q2 + 12)));
        return result;
    }

    /// <summary>
    /// Component-wise sum over x, y, z and w, aliasing allowed as in Subtract.
    /// </summary>
    internal static unsafe Iron.Quaternion* Add(Iron.Quaternion* result, Iron.Quaternion* q1, Iron.Quaternion* q2)
    {
        Module1.InitQuaternion(result);
        *(float*)result = (float)((double)(*(float*)q1) + (double)(*(float*)q2));
        *(float*)((byte*)result + 4) = (float)((double)(*(float*)((byte*)q1 + 4)) + (double)(*(float*)((byte*)q2 + 4)));
        *(float*)((byte*)result + 8) = (float)((double)(*(float*)((byte*)q1 + 8)) + (double)(*(float*)((byte*)q2 + 8)));
        *(float*)((byte*)result + 12) = (float)((double)(*(float*)((byte*)q1 + 12)) + (double)(*(float*)((byte*)q2 + 12)));
        return result;
    }

    /// <summary>
    /// Four-component dot product over x, y, z and w.
    /// </summary>
    internal static unsafe float Dot(Iron.Quaternion* q1, Iron.Quaternion* q2)
    {
        return (float)((double)(*(float*)((byte*)q1 + 4)) * (double)(*(float*)((byte*)q2 + 4)) + (double)(*(float*)q1) * (double)(*(float*)q2) + (double)(*(float*)((byte*)q1 + 8)) * (double)(*(float*)((byte*)q2 + 8)) + (double)(*(float*)((byte*)q1 + 12)) * (double)(*(float*)((byte*)q2 + 12)));
    }

    /// <summary>
    /// Builds a rotation matrix from the three angles in radians. All zeros give the identity. Yaw
    /// of pi/2 alone gives rows (0,0,1), (0,1,0) and (-1,0,0), which is a turn that keeps the
    /// middle row and column fixed. Roll puts its sine directly into the _10 element at offset 12.
    /// </summary>
    internal static unsafe Iron.Matrix33* FromYawPitchRoll(Iron.Matrix33* matrix, float yaw, float pitch, float roll)
    {
        float cosYaw = (float)Math.Cos((double)yaw);
        float sinYaw = (float)Math.Sin((double)yaw);
        float cosRoll = (float)Math.Cos((double)roll);
        float sinRoll = (float)Math.Sin((double)roll);
        float cosPitch = (float)Math.Cos((double)pitch);
        float sinPitch = (float)Math.Sin((double)pitch);
        *(float*)matrix = (float)((double)cosRoll * (double)cosYaw);
        double sinRollCosYaw = (double)sinRoll * (double)cosYaw;
        *(float*)((byte*)matrix + 4) = (float)((double)sinPitch * (double)sinYaw - (double)cosPitch * sinRollCosYaw);
        *(float*)((byte*)matrix + 8) = (float)((double)cosPitch * (double)sinYaw + (double)sinPitch * sinRollCosYaw);
        *(float*)((byte*)matrix + 12) = sinRoll;
        *(float*)((byte*)matrix + 16) = (float)((double)cosPitch * (double)cosRoll);
        *(float*)((byte*)matrix + 20) = (float)((double)(-cosRoll) * (double)sinPitch);
        *(float*)((byte*)matrix + 24) = (float)((double)(-sinYaw) * (double)cosRoll);
        double sinRollSinYaw = (double)sinRoll * (double)sinYaw;
        *(float*)((byte*)matrix + 28) = (float)((double)sinPitch * (double)cosYaw + (double)cosPitch * sinRollSinYaw);
        *(float*)((byte*)matrix + 32) = (float)((double)cosPitch * (double)cosYaw - (double)sinPitch * sinRollSinYaw);
        return matrix;
    }

    /// <summary>
    /// Reads elements _12, _20 and _01 (offsets 20, 24 and 4) as x, y and z. The identity matrix
    /// gives (0,0,0), and the yaw pi/2 matrix from FromYawPitchRoll gives (0,-1,0).
    /// </summary>
    internal static unsafe Iron.Vector3* GetDirection(Iron.Matrix33* matrix, Iron.Vector3* result)
    {
        float x = *(float*)((byte*)matrix + 20);
        float y = *(float*)((byte*)matrix + 24);
        float z = *(float*)((byte*)matrix + 4);
        *(float*)result = x;
        *(float*)((byte*)result + 4) = y;
        *(float*)((byte*)result + 8) = z;
        return result;
    }

    /// <summary>
    /// t is not clamped: t = 0.25 with a = 10 and b = 20 gives 12.5, and t = 2 extrapolates to 30.
    /// </summary>
    internal static float Lerp(float t, float a, float b)
    {
        return (float)(((double)b - (double)a) * (double)t + (double)a);
    }

    /// <summary>
    /// Evaluates 6t^5 - 15t^4 + 10t^3 in Horner form, which maps 0 to 0, 0.5 to 0.5 and 1 to 1.
    /// </summary>
    internal static float Fade(float t)
    {
        double value = (double)t;
        return (float)((((double)t * 6.0 - 15.0) * (double)t + 10.0) * (value * value * t));
    }

    /// <summary>
    /// Only the low four bits of hash matter. They choose u (x below 8, else y) and v (y below 4, x
    /// for 12 or 14, else z). Bit 0 negates u and bit 1 negates v. For example, hash 5 gives z - x,
    /// hash 13 gives z - y, and hash 18 (low bits 2) gives x - y.
    /// </summary>
    internal static float Gradient(int hash, float x, float y, float z)
    {
        int h = hash & 15;
        float u;
        if (h < 8)
        {
            u = x;
        }
        else
        {
            u = y;
        }
        float v;
        if (h < 4)
        {
            v = y;
        }
        else if (h == 12 || h == 14)
        {
            v = x;
        }
        else
        {
            v = z;
        }
        float first;
        if ((h & 1) == 0)
        {
            first = u;
        }
        else
        {
            first = -u;
        }
        float second;
        if ((h & 2) == 0)
        {
            second = v;
        }
        else
        {
            second = -v;
        }
        return (float)((double)second + (double)first);
    }

    /// <summary>
    /// Zeroes all four components, including w, so the result is not the identity rotation.
    /// </summary>
    internal static unsafe Iron.Quaternion* InitQuaternion(Iron.Quaternion* result)
    {
        *(float*)result = 0f;
        *(float*)((byte*)result + 4) = 0f;
        *(float*)((byte*)result + 8) = 0f;
        *(float*)((byte*)result + 12) = 0f;
        return result;
    }

    /// <summary>
    /// Stores the four values in layout order, with _w at offset 12, and returns the same pointer.
    /// </summary>
    internal static unsafe Iron.Quaternion* InitQuaternion(Iron.Quaternion* result, float _x, float _y, float _z, float _w)
    {
        *(float*)result = _x;
        *(float*)((byte*)result + 4) = _y;
        *(float*)((byte*)result + 8) = _z;
        *(float*)((byte*)result + 12) = _w;
        return result;
    }
}
