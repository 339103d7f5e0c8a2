/*
 * Provides flat static helpers that work on engine structures through raw pointers and fixed byte
 * offsets. They cover value copies and constructors for small geometric and color types, numeric
 * conversions, archive read and write wrappers for binary, bit-stream, text, cache and versioned
 * file archives, string-buffer accessors, settings access with change notification, and Core
 * window and input queries. Each helper takes the structure pointer as its first argument, so
 * every offset used here must match the layout the rest of the program assumes. Typed setting
 * writes update a value slot and its type tag, then call NotifySettingChanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    // Exception message
    internal static sbyte* What(std.runtime_error* instance)
    {
        // The message text lives in a string object 12 bytes into the exception, and GetCString
        // yields its character pointer.
        return GetCString((std.bl*)((nint)instance + 12));
    }

    // Assignment operator
    [SpecialName]
    internal static D3DXFLOAT16* __op_Assign(D3DXFLOAT16* dest, D3DXFLOAT16* src)
    {
        *(ushort*)dest = *(ushort*)src;
        // Returning dest lets assignments chain, as operator= does, and every __op_Assign in this
        // class follows that pattern.
        return dest;
    }

    // Exception message
    internal static sbyte* What(std.logic_error* instance)
    {
        // Relies on logic_error keeping its message string at the same 12-byte offset as
        // runtime_error.
        return GetCString((std.bl*)((nint)instance + 12));
    }

    // StringProxy constructor
    internal static Iron.StringProxy* __ctor(Iron.StringProxy* instance, char* buffer, int bufferSize)
    {
        *(int*)instance = (int)buffer;
        *(int*)((nint)instance + 4) = bufferSize;
        // A StringProxy is two 32-bit fields: the buffer address at offset 0 and bufferSize at
        // offset 4. The GetStringProxy overloads below fill the same two slots.
        return instance;
    }

    // StringProxy destructor
    internal static void __dtor(Iron.StringProxy* instance)
    {
    }

    /// <summary>
    /// Widening float to double is exact, so no rounding happens here.
    /// </summary>
    internal static double ToDouble(float* src)
    {
        return *src;
    }

    internal static int ToInt(uint* src)
    {
        // Reinterprets the bits rather than converting the value, so 0xFFFFFFFF comes back as -1.
        return *(int*)src;
    }

    internal static int ToInt(double* v)
    {
        // The cast truncates toward zero: 2.9 gives 2 and -2.9 gives -2.
        return (int)(*v);
    }

    internal static uint ToUInt(int* value)
    {
        // The bit pattern is kept, so -1 becomes 4294967295.
        return (uint)(*value);
    }

    internal static int CeilToInt(float value)
    {
        // Rounds toward positive infinity: 2.1 gives 3 and -2.1 gives -2.
        return (int)ceil(value);
    }

    // Vector3 assignment
    [SpecialName]
    internal static Iron.Vector3* __op_Assign(Iron.Vector3* dest, Iron.Vector3* src)
    {
        *(float*)dest = *(float*)src;
        *(float*)((nint)dest + 4) = *(float*)((nint)src + 4);
        *(float*)((nint)dest + 8) = *(float*)((nint)src + 8);
        // Vector3 is three consecutive floats at offsets 0, 4 and 8, copied one by one.
        return dest;
    }

    // Size assignment
    [SpecialName]
    internal static Iron.Size* __op_Assign(Iron.Size* dest, Iron.Size* src)
    {
        *(int*)dest = *(int*)src;
        *(int*)((nint)dest + 4) = *(int*)((nint)src + 4);
        // Size is two ints at offsets 0 and 4.
        return dest;
    }

    // Size destructor
    internal static void __dtor(Iron.Size* instance)
    {
    }

    // Point assignment
    [SpecialName]
    internal static Iron.Point* __op_Assign(Iron.Point* dest, Iron.Point* src)
    {
        *(int*)dest = *(int*)src;
        *(int*)((nint)dest + 4) = *(int*)((nint)src + 4);
        // Point uses the same two-int layout as Size.
        return dest;
    }

    // Point destructor
    internal static void __dtor(Iron.Point* instance)
    {
    }

    // Rectangle constructor
    internal static Iron.Rectangle* __ctor(Iron.Rectangle* instance, int left, int top, int right, int bottom)
    {
        *(int*)instance = left;
        *(int*)((nint)instance + 4) = top;
        *(int*)((nint)instance + 8) = right;
        *(int*)((nint)instance + 12) = bottom;
        // Stores the edges as left, top, right, bottom at offsets 0, 4, 8 and 12, which GetWidth
        // and GetHeight depend on.
        return instance;
    }

    // Rectangle assignment
    [SpecialName]
    internal static Iron.Rectangle* __op_Assign(Iron.Rectangle* dest, Iron.Rectangle* src)
    {
        *(int*)dest = *(int*)src;
        *(int*)((nint)dest + 4) = *(int*)((nint)src + 4);
        *(int*)((nint)dest + 8) = *(int*)((nint)src + 8);
        *(int*)((nint)dest + 12) = *(int*)((nint)src + 12);
        return dest;
    }

    // Rectangle destructor
    internal static void __dtor(Iron.Rectangle* instance)
    {
    }

    // Get width
    internal static int GetWidth(Iron.Rectangle* instance)
    {
        // Width is right minus left. For left 10 and right 50 it returns 40, and it goes negative
        // if right is less than left.
        return *(int*)((nint)instance + 8) - *(int*)instance;
    }

    // Get height
    internal static int GetHeight(Iron.Rectangle* instance)
    {
        // Height is bottom minus top, read from offsets 12 and 4.
        return *(int*)((nint)instance + 12) - *(int*)((nint)instance + 4);
    }

    // DynamicString to char*
    internal static char* GetCharArray(Iron.DynamicString* dynamicString)
    {
        // The character data pointer sits at offset 4 of a DynamicString.
        return (char*)*(int*)((nint)dynamicString + 4);
    }

    // EntityDefName destructor
    internal static void __dtor(Iron.EntityDefName* instance)
    {
        // The name string is embedded at offset 4. Destroying it goes through the hm destructor,
        // which decrements liveStringCount.
        __dtor((Iron.hm*)((nint)instance + 4));
    }

    internal static int GetChecksum(Iron.CheckSum* cs)
    {
        // The checksum value is the first int of the structure.
        return *(int*)cs;
    }

    // BinaryFileArchive (int*)
    internal static void DO_IO(Iron.BinaryFileArchive* archive, char* label, int* data)
    {
        // The archive's file handle is at offset 4. The label is ignored in binary form, and only
        // the 4 raw bytes of the value move.
        FileIO(*(int*)((nint)archive + 4), (void*)data, 4u, 1u);
    }

    // BinaryFileArchive (unsigned int*)
    internal static void DO_IO(Iron.BinaryFileArchive* archive, char* label, uint* data)
    {
        // An unsigned int moves as the same 4 bytes as an int, with no conversion.
        FileIO(*(int*)((nint)archive + 4), (void*)data, 4u, 1u);
    }

    // BinaryFileArchive (float*)
    internal static void DO_IO(Iron.BinaryFileArchive* archive, char* label, float* data)
    {
        FileIO(*(int*)((nint)archive + 4), (void*)data, 4u, 1u);
    }

    // BinaryFileArchive (double*)
    internal static void DO_IO(Iron.BinaryFileArchive* archive, char* label, double* data)
    {
        // A double moves as 8 bytes, one element.
        FileIO(*(int*)((nint)archive + 4), (void*)data, 8u, 1u);
    }

    // BinaryFileArchive (bool*)
    internal static void DO_IO(Iron.BinaryFileArchive* archive, char* label, bool* data)
    {
        // A bool moves as a single byte.
        FileIO(*(int*)((nint)archive + 4), (void*)data, 1u, 1u);
    }

    // BitStreamArchive
    internal static void Reset(Iron.BitStreamArchive* instance)
    {
        *(int*)((nint)instance + 16) = 0;
        *(int*)((nint)instance + 20) = 0;
    }

    /// <summary>
    /// The byte buffer (hp) is embedded at offset 4. GetBuffer is called with false on it.
    /// </summary>
    internal static sbyte* GetFirstByteInMemory(Iron.BitStreamArchive* instance)
    {
        return GetBuffer((Iron.hp*)((nint)instance + 4), false);
    }

    internal static uint GetNumBytesWritten(Iron.BitStreamArchive* instance)
    {
        // Offset 16 holds the count of whole bytes and offset 20 holds the bits used in the
        // current partial byte, as ENSURE_StreamBufferLength also assumes.
        uint num = (uint)(*(int*)((nint)instance + 16));
        // A started partial byte counts as written. For 5 bytes plus 3 bits this returns 6.
        if (*(int*)((nint)instance + 20) > 0)
        {
            num++;
        }

        return num;
    }

    internal static void DO_RAW_IO_READ(Iron.BitStreamArchive* archive, char* label, int* data, int bitCount)
    {
        // The label is not used by the bit stream. Only bitCount bits are transferred.
        DO_READ_RAW_INT(archive, data, bitCount);
    }

    internal static void DO_RAW_IO_WRITE(Iron.BitStreamArchive* archive, char* label, int* data, int bitCount)
    {
        DO_WRITE_RAW_INT(archive, data, bitCount);
    }

    internal static void DO_RAW_IO_READ(Iron.BitStreamArchive* archive, char* label, int* data)
    {
        // Without an explicit width, a full 32 bits are used.
        DO_READ_RAW_INT(archive, data, 32);
    }

    internal static void DO_RAW_IO_WRITE(Iron.BitStreamArchive* archive, char* label, int* data)
    {
        DO_WRITE_RAW_INT(archive, data, 32);
    }

    internal static void DO_RAW_IO_READ(Iron.BitStreamArchive* archive, char* label, uint* data)
    {
        // The unsigned value is passed as an int pointer, so the bits are unchanged.
        DO_READ_RAW_INT(archive, (int*)data, 32);
    }

    internal static void DO_RAW_IO_WRITE(Iron.BitStreamArchive* archive, char* label, uint* data)
    {
        DO_WRITE_RAW_INT(archive, (int*)data, 32);
    }

    internal static void ENSURE_StreamBufferLength(Iron.BitStreamArchive* archive, int bitCount)
    {
        // The total bits needed is whole bytes times 8, plus bits in the partial byte, plus the
        // bits about to be written.
        int num = *(int*)((nint)archive + 16) * 8 + *(int*)((nint)archive + 20) + bitCount;
        Iron.hp* streamBuffer = (Iron.hp*)((nint)archive + 4);
        // Buffer capacity in bits is the byte size shifted left by 3. The buffer only grows here
        // and never shrinks.
        if (num > GetSize(streamBuffer) << 3)
        {
            double num2;
            // Multiplying by 0.125 and taking ceil rounds bits up to whole bytes. With 2 bytes, 3
            // bits and a 12-bit write, the total is 31 bits, 31 × 0.125 is 3.875, so a 3-byte
            // buffer is resized to 4.
            float v = num * 0.125f;
            num2 = ceil(v);
            SetSize(streamBuffer, (int)num2);
        }
    }

    internal static void SetArchive(Iron.CacheArchive.ArchivableCacheItem* instance, Iron.Archive* archive)
    {
        // The cache item forwards the archive to the value stored at its offset 4.
        SetArchive(*(int*)((nint)instance + 4), archive);
    }

    internal static void DO_IO(Iron.CacheArchive* cacheArchive, char* label, Iron.Archivable* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, int* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, uint* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, float* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, double* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, bool* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, char* data, int bufferSize)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, Iron.Vector3* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, Iron.Matrix33* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, Iron.Matrix44* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, Iron.Quaternion* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, Iron.Point* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, Iron.Size* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, Iron.Rectangle* data)
    {
    }

    internal static void DO_IO(Iron.CacheArchive* archive, char* label, Iron.Color* data)
    {
    }

    internal static Iron.File* Get_File(Iron.FileArchive* archive)
    {
        // The file pointer is stored at offset 4 of the archive.
        return (Iron.File*)*(int*)((nint)archive + 4);
    }

    internal static int GetFileSize(Iron.FileArchive* archive)
    {
        // The file size is cached at offset 12, so no file call is made.
        return *(int*)((nint)archive + 12);
    }

    internal static void Unregister(Iron.FileArchiveSystem* instance, Iron.FileArchive** fileArchive)
    {
        // A zero pointer means nothing is registered, and the call does nothing.
        uint num = (uint)(*(int*)fileArchive);
        if (num != 0)
        {
            // After unregistering, the caller's pointer is zeroed, so a repeated call is harmless.
            Unregister(instance, num);
            *(int*)fileArchive = 0;
        }
    }

    internal static void DO_IO(Iron.TextFileArchive* archive, char* label, float* data)
    {
        // The text archive looks values up by label. When the label is missing, *data is left
        // untouched, so any preset default survives.
        char* valueString = GetValueString(archive, label);
        if (valueString != null)
        {
            Impl_ReadFloat(archive, data, valueString);
        }
    }

    internal static void DO_IO(Iron.TextFileArchive* archive, char* label, double* data)
    {
        char* valueString = GetValueString(archive, label);
        if (valueString != null)
        {
            Impl_ReadDouble(archive, data, valueString);
        }
    }

    internal static void DO_IO(Iron.TextFileArchive* archive, char* label, Iron.Vector3* data)
    {
        char* valueString = GetValueString(archive, label);
        if (valueString != null)
        {
            // The Vector3 is parsed as three floats written straight into its x, y and z slots.
            Impl_ReadValues(archive, (float*)data, (float*)((nint)data + 4), (float*)((nint)data + 8), valueString);
        }
    }

    internal static void DO_IO(Iron.TextFileArchive* archive, char* label, Iron.Quaternion* data)
    {
        char* valueString = GetValueString(archive, label);
        if (valueString != null)
        {
            // The Quaternion is read as four consecutive floats at offsets 0 through 12.
            Impl_ReadValues(archive, (float*)data, (float*)((nint)data + 4), (float*)((nint)data + 8), (float*)((nint)data + 12), valueString);
        }
    }

    internal static void DO_IO(Iron.TextFileArchive* archive, char* label, Iron.Color* data)
    {
        char* valueString = GetValueString(archive, label);
        if (valueString != null)
        {
            // Turning the text into a Color is left entirely to ParseColor.
            ParseColor(data, valueString);
        }
    }

    internal static char* GetValueString(Iron.TextFileArchive* archive, char* label)
    {
        char* valueString;
        char* fileText = GetFileText(archive);
        // The label is searched within the whole file text obtained just above.
        valueString = GetValueString(archive, fileText, label);
        if (valueString == null)
        {
            // A failed lookup calls NullifyFileText before null is returned to the caller.
            NullifyFileText(archive);
        }

        return valueString;
    }

    /// <summary>
    /// Advances the counter stored at offset 16 by one.
    /// </summary>
    internal static void IncrementOffset(Iron.TextFileArchive* instance)
    {
        *(int*)((nint)instance + 16) = *(int*)((nint)instance + 16) + 1;
    }

    internal static char* GetDirectoryName(Iron.VersionedFileArchive* instance)
    {
        // The directory name is an hd string embedded at offset 4.
        return GetCharArray((Iron.hd*)((nint)instance + 4));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasVersionNumberChanged(Iron.VersionedFileArchive* archive, int versionNumberFromFile)
    {
        // The version stored at offset 528 is compared for exact equality, so an older or newer
        // file both count as changed.
        bool result = (*(int*)((nint)archive + 528) != versionNumberFromFile);
        return result;
    }

    internal static void __dtor(Iron.gl* instance)
    {
        // Destroying this string only decrements the shared liveStringCount.
        liveStringCount = liveStringCount - 1;
    }

    internal static int GetMaxSize(Iron.gl* instance)
    {
        // The capacity is fixed at 256 and matches the size GetStringProxy reports for this type.
        return 256;
    }

    internal static char* GetCharArray(Iron.gl* instance)
    {
        // The characters are stored inline from the first byte, so the object address is the
        // string address.
        return (char*)instance;
    }

    internal static char* GetConstCharArray(Iron.gl* instance)
    {
        return (char*)instance;
    }

    internal static Iron.StringProxy* GetStringProxy(Iron.gl* instance, Iron.StringProxy* stringProxy)
    {
        *(int*)stringProxy = (int)instance;
        *(int*)((nint)stringProxy + 4) = 256;
        return stringProxy;
    }

    internal static void __dtor(Iron.hd* instance)
    {
        // Like the other string destructors, this only decrements liveStringCount.
        liveStringCount = liveStringCount - 1;
    }

    internal static char* GetData(Iron.hd* instance)
    {
        // hd also stores its characters inline at offset 0.
        return (char*)instance;
    }

    internal static char* GetCharArray(Iron.hd* instance)
    {
        return (char*)instance;
    }

    internal static char* GetConstCharArray(Iron.hd* instance)
    {
        return (char*)instance;
    }

    internal static void __dtor(Iron.hm* instance)
    {
        liveStringCount = liveStringCount - 1;
    }

    /// <summary>
    /// Starts with size and buffer pointer both zero. The location argument is not used.
    /// </summary>
    internal static Iron.hp* __ctor(Iron.hp* buffer, Iron.FileLocation* location)
    {
        *(int*)buffer = 0;
        *(int*)((nint)buffer + 4) = 0;
        return buffer;
    }

    internal static void Clear(Iron.hp* instance)
    {
        // Frees the buffer pointer held at offset 4, then zeroes the size and the pointer so a
        // later Clear or GetSize sees an empty buffer.
        FreeMemory(*(int*)((nint)instance + 4));
        *(int*)instance = 0;
        *(int*)((nint)instance + 4) = 0;
    }

    internal static int GetSize(Iron.hp* instance)
    {
        // The byte size is the int at offset 0.
        return *(int*)instance;
    }

    internal static int GetLength(Iron.hq* instance)
    {
        // The length is at offset 8. ResetLength zeroes it, and SetMaxSize writes offset 12.
        return *(int*)((nint)instance + 8);
    }

    internal static void ResetLength(Iron.hq* instance)
    {
        *(int*)((nint)instance + 8) = 0;
    }

    internal static void __dtor(Iron.hc* instance)
    {
        // Destroying an hc only decrements liveStringCount.
        liveStringCount = liveStringCount - 1;
    }

    internal static char* GetCharArray(Iron.hc* instance)
    {
        return (char*)instance;
    }

    internal static char* GetData(Iron.hc* instance)
    {
        return (char*)instance;
    }

    internal static char* GetConstCharArray(Iron.hc* instance)
    {
        return (char*)instance;
    }

    /// <summary>
    /// hc buffers are reported with a capacity of 1024, larger than gl's 256 and hd's 260.
    /// </summary>
    internal static Iron.StringProxy* GetStringProxy(Iron.hc* instance, Iron.StringProxy* stringProxy)
    {
        *(int*)stringProxy = (int)instance;
        *(int*)((nint)stringProxy + 4) = 1024;
        return stringProxy;
    }

    internal static int GetSize(Iron.hs* instance)
    {
        // Always reports 4, whatever the instance holds.
        return 4;
    }

    internal static void Clear(Iron.hk.Iterator* instance)
    {
        // Both iterator kinds are treated as an ia link holder, so clearing only drops the link.
        ClearLink((Iron.ia*)instance);
    }

    internal static void Clear(Iron.hk.ConstIterator* instance)
    {
        ClearLink((Iron.ia*)instance);
    }

    // CacheArchive item clearing
    internal static void Clear(Iron.CacheArchive.gn* data)
    {
        // Each CacheArchive item type below is cast to CacheItem, so all of them must begin with
        // the CacheItem layout.
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.go* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.gq* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.gr* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.gs* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.gu* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.gv* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.gw* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.gx* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.gy* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.gz* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.ha* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void Clear(Iron.CacheArchive.hb* data)
    {
        ClearCacheItem((Iron.CacheArchive.CacheItem*)data);
    }

    internal static void SetMaxSize(Iron.hq* instance, int newMaxSize)
    {
        *(int*)((nint)instance + 12) = newMaxSize;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEquals(Iron.ia* instance, Iron.ia* rhs)
    {
        // Two iterators differ exactly when the link pointers at their offset 4 differ.
        return *(int*)((nint)instance + 4) != *(int*)((nint)rhs + 4);
    }

    internal static Iron.hz* GetLink(Iron.ia* instance)
    {
        return (Iron.hz*)*(int*)((nint)instance + 4);
    }

    /// <summary>
    /// The first three fields are zeroed and the owning list pointer is stored at offset 12.
    /// </summary>
    internal static Iron.hz* __ctor(Iron.hz* instance, void* pOwnerList)
    {
        *(int*)instance = 0;
        *(int*)((nint)instance + 4) = 0;
        *(int*)((nint)instance + 8) = 0;
        *(int*)((nint)instance + 12) = (int)pOwnerList;
        return instance;
    }

    internal static void delete(void* ptr, void* something) { }
    /// <summary>
    /// Placement form: it returns _Where without allocating, so construction happens in memory the
    /// caller already owns.
    /// </summary>
    internal static void* @new(uint size, void* _Where) { return _Where; }

    internal static float ToFloat(int* src)
    {
        // Large values can round. 16777217 converts to 16777216.
        return *src;
    }

    internal static float ToFloat(uint* src)
    {
        return *src;
    }

    internal static uint ToUnsigned(int* src)
    {
        // Same bit-preserving conversion as AsUnsigned, so -1 gives 4294967295.
        return (uint)*src;
    }

    internal static uint AsUnsigned(int* src)
    {
        return (uint)*src;
    }

    internal static int ToInt(float* src)
    {
        // Truncates toward zero, so 3.7f gives 3.
        return (int)*src;
    }

    internal static int ToInt(int* src)
    {
        return *src;
    }

    // Simple constructors / helpers 

    internal static Iron.Vector2* __ctor(Iron.Vector2* v)
    {
        *(float*)v = 0.0f;
        *(float*)((nint)v + 4) = 0.0f;
        return v;
    }

    internal static Iron.Point* __ctor(Iron.Point* p, int x, int y)
    {
        *(int*)p = x;
        *(int*)((nint)p + 4) = y;
        return p;
    }

    /// <summary>
    /// The channels are stored as r, g, b, a floats at offsets 0, 4, 8 and 12.
    /// </summary>
    internal static Iron.Color* __ctor(Iron.Color* c, float r, float g, float b, float a)
    {
        *(float*)c = r;
        *(float*)((nint)c + 4) = g;
        *(float*)((nint)c + 8) = b;
        *(float*)((nint)c + 12) = a;
        return c;
    }

    // Access RandomStream inside Core

    internal static Iron.RandomStream* GetRandomStream(Iron.Core* core)
    {
        // Returns the address of the stream embedded in Core at offset 5032, not a copy, so
        // changes affect Core's own stream.
        return (Iron.RandomStream*)((nint)core + 5032);
    }

    /// <summary>
    /// Always runs Destruct. Memory is released only when bit 0 of b is set: b = 1 destructs and
    /// frees, b = 0 only destructs. The pointer is returned either way.
    /// </summary>
    internal static void* DestroyXInputSystem(Iron.XInputSystem* a, uint b)
    {
        Destruct(a);

        if ((b & 1u) != 0u)
        {
            delete((void*)a);
        }

        return (void*)a;
    }

    /// <summary>
    /// Uses the same destruct-then-optionally-free rule on bit 0 of b.
    /// </summary>
    internal static void* DestroyMoviePlayer(Iron.MoviePlayer* a, uint b)
    {
        Destruct(a);

        if ((b & 1u) != 0u)
        {
            delete((void*)a);
        }

        return (void*)a;
    }

    internal static void* DestroyBrushSystem(Iron.BrushSystem* a, uint b)
    {
        Destruct(a);

        if ((b & 1u) != 0u)
        {
            delete((void*)a);
        }

        return (void*)a;
    }

    internal static void* DestroyIgnoreSystem(Iron.IgnoreSystem* a, uint b)
    {
        Destruct(a);

        if ((b & 1u) != 0u)
        {
            delete((void*)a);
        }

        return (void*)a;
    }

    internal static void* DestroyD3D9(Iron.D3D9* a, uint b)
    {
        Destruct(a);

        if ((b & 1u) != 0u)
        {
            delete((void*)a);
        }

        return (void*)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIconic(Iron.Core* core)
    {
        // Reads a single flag byte at Core offset 4880. Any nonzero value counts as true.
        return *(byte*)((nint)core + 4880) != 0;
    }

    // Posts WM_CLOSE to the main window
    internal static void SendCloseMessage(Iron.Core* core)
    {
        // The window handle is at Core offset 4884. SendMessageW returns only after the window
        // procedure has handled the message.
        SendMessageW(*(int*)((nint)core + 4884), 16u, 0u, 0);
    }

    internal static void* GetHWND(Iron.Core* core)
    {
        return (void*)*(int*)((nint)core + 4884);
    }

    internal static void SetInputLock(Iron.Core* core, [MarshalAs(UnmanagedType.U1)] bool @lock)
    {
        // A lock adds 1 and an unlock subtracts 1 at offset 4888, so nested locks need the same
        // number of unlocks to get back to zero.
        int delta = @lock ? 1 : -1;
        *(int*)((nint)core + 4888) += delta;
    }

    internal static int GetVideoMemoryAvailable(Iron.Core* core)
    {
        // The object at Core offset 40 supplies the memory info. Available is read at +16, and
        // GetVideoMemoryTotal reads total at +20.
        return *(int*)((nint)GetVideoMemoryInfo(*(int*)((nint)core + 40)) + 16);
    }

    internal static int GetVideoMemoryTotal(Iron.Core* core)
    {
        return *(int*)((nint)GetVideoMemoryInfo(*(int*)((nint)core + 40)) + 20);
    }

    /// <summary>
    /// Offsets 0 to 13 take setAllToTrue, offset 14 is always false, and the two ints at 16 and 20
    /// start at zero.
    /// </summary>
    internal static Iron.Core.StartUpParams* __ctor(Iron.Core.StartUpParams* startUpParams, [MarshalAs(UnmanagedType.U1)] bool setAllToTrue)
    {
        *(bool*)startUpParams = setAllToTrue;
        *(bool*)((nint)startUpParams + 1) = setAllToTrue;
        *(bool*)((nint)startUpParams + 2) = setAllToTrue;
        *(bool*)((nint)startUpParams + 3) = setAllToTrue;
        *(bool*)((nint)startUpParams + 4) = setAllToTrue;
        *(bool*)((nint)startUpParams + 5) = setAllToTrue;
        *(bool*)((nint)startUpParams + 6) = setAllToTrue;
        *(bool*)((nint)startUpParams + 7) = setAllToTrue;
        *(bool*)((nint)startUpParams + 8) = setAllToTrue;
        *(bool*)((nint)startUpParams + 9) = setAllToTrue;
        *(bool*)((nint)startUpParams + 10) = setAllToTrue;
        *(bool*)((nint)startUpParams + 11) = setAllToTrue;
        *(bool*)((nint)startUpParams + 12) = setAllToTrue;
        *(bool*)((nint)startUpParams + 13) = setAllToTrue;
        *(bool*)((nint)startUpParams + 14) = false;
        *(int*)((nint)startUpParams + 16) = 0;
        *(int*)((nint)startUpParams + 20) = 0;
        return startUpParams;
    }

    internal static void SetFloatingPointControl()
    {
        // _controlfp changes only the control bits selected by its second argument, so the two
        // calls adjust separate bit groups.
        _controlfp(65536u, 196608u);
        _controlfp(0u, 768u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsKeyDown(Iron.Core* core, int vkCode)
    {
        // GetAsyncKeyState sets the high bit of its 16-bit result while the key is held. The core
        // argument is not used.
        bool result = (((ushort)GetAsyncKeyState(vkCode) >> 15) & 1) != 0;
        return result;
    }

    internal static void OutputStatistics(Iron.Core* core)
    {
    }

    internal static void __dtor(Iron.Directories.DirectoryInfo* info)
    {
        // A DirectoryInfo is an int location at offset 0 followed by an hd name string at offset
        // 4.
        __dtor((Iron.hd*)((nint)info + 4));
    }

    internal static Iron.Directories.DirectoryInfo* __ctor(Iron.Directories.DirectoryInfo* dest, Iron.Directories.DirectoryInfo* source)
    {
        *(int*)dest = *(int*)source;
        // The location int is copied directly, while the name goes through CopyString.
        CopyString((Iron.hd*)((nint)dest + 4), (Iron.hd*)((nint)source + 4));
        return dest;
    }

    internal static void Clear(Iron.Directories* instance)
    {
        ClearList((Iron.se*)instance);
    }

    internal static Iron.Directories.DirectoryInfo* __ctor(Iron.Directories.DirectoryInfo* dir)
    {
        *(int*)dir = 0;
        // The default state is location 0 with an initialized hd string.
        InitString((Iron.hd*)((nint)dir + 4));
        return dir;
    }

    internal static Iron.Directories.DirectoryInfo* __ctor(Iron.Directories.DirectoryInfo* dir, int location, char* name)
    {
        *(int*)dir = location;
        InitString((Iron.hd*)((nint)dir + 4), name);
        return dir;
    }

    internal static int GetVersionNumber()
    {
        // 193 + 1000 gives 1193.
        return GetVersionNumber(193);
    }

    internal static int GetVersionNumber(int versionNumber)
    {
        // Stored version numbers are offset by 1000, so 184 becomes 1184.
        return versionNumber + 1000;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Is_Enabled(Iron.Settings* settings)
    {
        // The enabled flag is the first byte of Settings.
        return *(byte*)settings != 0;
    }

    internal static void __dtor(Iron.Settings.CustomVersionedFileArchive* archive)
    {
        __dtor((Iron.hd*)((nint)archive + 4));
    }

    internal static void __dtor(Iron.VersionedFileArchive* archive)
    {
        // Both versioned archive kinds own an hd string at offset 4 that must be destroyed.
        __dtor((Iron.hd*)((nint)archive + 4));
    }

    internal static void SetDefaultSettings(Iron.Settings* settings)
    {
        // Each default goes through SetInt, so listeners are notified only for settings that were
        // unset or held a different value.
        SetInt(settings, 18, 3);
        SetInt(settings, 19, 2);
        SetInt(settings, 20, 0);
        SetInt(settings, 21, 3);
        SetInt(settings, 22, 2);
        SetInt(settings, 23, 0);
        SetInt(settings, 24, 3);
    }

    internal static void SetString(Iron.Settings* settings, int setting, char* value)
    {
        // Unlike the typed setters, this always notifies, even if the string is unchanged.
        SetStringValue(GetSetting((Iron.kl*)((nint)settings + 4), setting), value);
        NotifySettingChanged(settings, setting);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBool(Iron.Settings* settings, int setting)
    {
        // Type tag 3 is the one SetBoolValue writes, so this is true only for settings last stored
        // as bool.
        bool result = GetValueType(GetConstSetting((Iron.kl*)((nint)settings + 4), setting)) == 3;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetBool(Iron.Settings* settings, int setting)
    {
        bool result = GetBoolValue(GetConstSetting((Iron.kl*)((nint)settings + 4), setting));
        return result;
    }

    internal static void SetBool(Iron.Settings* settings, int setting, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        Iron.kl* settingsList = (Iron.kl*)((nint)settings + 4);

        // Writes and notifies only when the setting has no value yet or differs. Setting true
        // twice in a row notifies once.
        if (!HasValue(GetSetting(settingsList, setting)) || GetBoolValue(GetSetting(settingsList, setting)) != value)
        {
            SetBoolValue(GetSetting(settingsList, setting), value);

            NotifySettingChanged(settings, setting);
        }
    }

    internal static void ToggleBool(Iron.Settings* settings, int setting)
    {
        // Inverts through SetBool, so the flip always triggers a notification.
        byte b = (byte)(!GetBool(settings, setting) ? 1 : 0);
        SetBool(settings, setting, b != 0);
    }

    internal static void SetInt(Iron.Settings* settings, int setting, int value)
    {
        Iron.kl* settingsList = (Iron.kl*)((nint)settings + 4);

        if (!HasValue(GetSetting(settingsList, setting)) || GetIntValue(GetSetting(settingsList, setting)) != value)
        {
            SetIntValue(GetSetting(settingsList, setting), value);

            NotifySettingChanged(settings, setting);
        }
    }

    internal static void SetFloat(Iron.Settings* settings, int setting, float value)
    {
        Iron.kl* settingsList = (Iron.kl*)((nint)settings + 4);

        // The comparison is exact, so NaN never equals the stored value and always notifies.
        if (!HasValue(GetSetting(settingsList, setting)) || GetFloatValue(GetSetting(settingsList, setting)) != value)
        {
            SetFloatValue(GetSetting(settingsList, setting), value);

            NotifySettingChanged(settings, setting);
        }
    }

    /// <summary>
    /// Clears only the first byte, which is the on or off flag.
    /// </summary>
    internal static Iron.Settings.ScreenShotModeInfo* __ctor(Iron.Settings.ScreenShotModeInfo* info)
    {
        *(sbyte*)info = 0;
        return info;
    }

    internal static void ToggleScreenShotMode(Iron.Settings* settings)
    {
        // The mode flag is at 69712. Entering saves eight bool settings into bytes 69713 to 69720
        // (90, 68, 67, 69, 91, 72, 73, 70 in that order), then forces them false. Leaving writes
        // the saved bytes back. The flag is changed first, so listeners notified by SetBool
        // already see the new mode.
        if (*(byte*)((nint)settings + 69712) != 0)
        {
            *(sbyte*)((nint)settings + 69712) = 0;
            SetBool(settings, 90, *(byte*)((nint)settings + 69713) != 0);
            SetBool(settings, 68, *(byte*)((nint)settings + 69714) != 0);
            SetBool(settings, 67, *(byte*)((nint)settings + 69715) != 0);
            SetBool(settings, 69, *(byte*)((nint)settings + 69716) != 0);
            SetBool(settings, 72, *(byte*)((nint)settings + 69718) != 0);
            SetBool(settings, 73, *(byte*)((nint)settings + 69719) != 0);
            SetBool(settings, 70, *(byte*)((nint)settings + 69720) != 0);
            SetBool(settings, 91, *(byte*)((nint)settings + 69717) != 0);
        }
        else
        {
            *(sbyte*)((nint)settings + 69712) = 1;
            *(bool*)((nint)settings + 69713) = GetBool(settings, 90);
            *(bool*)((nint)settings + 69714) = GetBool(settings, 68);
            *(bool*)((nint)settings + 69715) = GetBool(settings, 67);
            *(bool*)((nint)settings + 69716) = GetBool(settings, 69);
            *(bool*)((nint)settings + 69717) = GetBool(settings, 91);
            *(bool*)((nint)settings + 69718) = GetBool(settings, 72);
            *(bool*)((nint)settings + 69719) = GetBool(settings, 73);
            *(bool*)((nint)settings + 69720) = GetBool(settings, 70);
            SetBool(settings, 90, false);
            SetBool(settings, 68, false);
            SetBool(settings, 67, false);
            SetBool(settings, 69, false);
            SetBool(settings, 91, false);
            SetBool(settings, 72, false);
            SetBool(settings, 73, false);
            SetBool(settings, 70, false);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsScreenShotModeOn(Iron.Settings* settings)
    {
        return *(byte*)((nint)settings + 69712) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Filter(Iron.Settings.CustomVersionedFileArchive* filter, int versionNumberFromFile)
    {
        // Offset 528 holds the expected version and offset 536 a flag. With the flag set, only
        // versions below 1184 pass: a file at 1180 returns true, and one at 1190 returns false
        // even though it differs.
        bool isChanged = (*(int*)((nint)filter + 528) != versionNumberFromFile);
        bool isOldVersion = *(byte*)((nint)filter + 536) != 0;
        bool b = isChanged;

        if (isOldVersion)
        {
            b = (versionNumberFromFile < GetVersionNumber(184));
        }

        return b;
    }

    internal static char* GetString(Iron.hd* data)
    {
        return (char*)data;
    }

    internal static Iron.StringProxy* GetStringProxy(Iron.hd* instance, Iron.StringProxy* stringProxy)
    {
        *(int*)stringProxy = (int)instance;
        *(int*)((nint)stringProxy + 4) = 260;
        return stringProxy;
    }

    internal static int MinOneLine(int v1, int v2)
    {
        // When the two values are equal, v1 is returned, which is the same value.
        if (v1 > v2)
        {
            return v2;
        }

        return v1;
    }

    internal static void __dtor(Iron.ki* instance)
    {
        // Destroying an ki only decrements liveSettingCount.
        liveSettingCount = liveSettingCount - 1;
    }

    internal static int GetValueType(Iron.kj* setting)
    {
        // Offset 4 is the type tag: -1 means no value, and 1, 2 and 3 mean int, float and bool.
        // All three types share the value slot at offset 8.
        return *(int*)((nint)setting + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasValue(Iron.kj* value)
    {
        return *(int*)((nint)value + 4) != -1;
    }

    internal static void SetIntValue(Iron.kj* setting, int value)
    {
        *(int*)((nint)setting + 4) = 1;
        *(int*)((nint)setting + 8) = value;
    }

    internal static void SetFloatValue(Iron.kj* setting, float value)
    {
        *(int*)((nint)setting + 4) = 2;
        *(float*)((nint)setting + 8) = value;
    }

    internal static void SetBoolValue(Iron.kj* setting, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(int*)((nint)setting + 4) = 3;
        *(bool*)((nint)setting + 8) = value;
    }

    internal static int SettingsCallbacks_Size(Iron.km* settingsCallbacks)
    {
        // Offset 8 holds the count and offset 4 the array of 4-byte callback pointers.
        return *(int*)((nint)settingsCallbacks + 8);
    }

    internal static Iron.SettingsCallback** SettingsCallbacks_Begin(Iron.km* settingsCallbacks)
    {
        return (Iron.SettingsCallback**)*(int*)((nint)settingsCallbacks + 4);
    }

    internal static Iron.SettingsCallback** SettingsCallbacks_End(Iron.km* settingsCallbacks)
    {
        // End is begin plus count × 4. With 3 entries at address 100, end is 112.
        return (Iron.SettingsCallback**)(*(int*)((nint)settingsCallbacks + 8) * 4 + *(int*)((nint)settingsCallbacks + 4));
    }

    /// <summary>
    /// Removes an entry by shifting every later entry down one slot, then decrements the count. It
    /// returns the same position, which now holds the following element: erasing B from [A,B,C,D]
    /// leaves [A,C,D] and returns the slot holding C.
    /// </summary>
    internal static Iron.SettingsCallback** SettingsCallbacks_Erase(Iron.km* settingsCallbacks, Iron.SettingsCallback*** iErase)
    {
        Iron.SettingsCallback** src = (Iron.SettingsCallback**)*(int*)iErase;
        // When the last entry is erased, no shifting is needed and only the count drops.
        if ((nint)src != *(int*)((nint)settingsCallbacks + 8) * 4 + *(int*)((nint)settingsCallbacks + 4) - 4)
        {
            do
            {
                Iron.SettingsCallback** dest = (Iron.SettingsCallback**)((nint)src + 4);
                *(int*)src = *(int*)dest;
                src = dest;
            } while ((nint)src != (nint)(nuint)(uint)(*(int*)((nint)settingsCallbacks + 8) * 4 + *(int*)((nint)settingsCallbacks + 4) - 4));
        }

        *(int*)((nint)settingsCallbacks + 8) -= 1;
        return (Iron.SettingsCallback**)*(int*)iErase;
    }

    internal static int Abs(int v)
    {
        int result;
        if (v >= 0)
        {
            result = v;
        }
        else
        {
            result = -v;
        }

        return result;
    }

    internal static void SafeCall_LoadSettings(
        bool* pOK,
        [MarshalAs(UnmanagedType.U1)] bool bDoStartUp,
        Iron.Settings* systemToStartUp,
        char* profilerName)
    {
        // Startup runs only if every earlier step succeeded and startup was requested, so one
        // failure in a chain skips the rest. profilerName is not used.
        if (*pOK && bDoStartUp)
        {
            *pOK = StartUp(systemToStartUp);
        }
    }

    internal static void SafeCall_LoadStringSystem(
        bool* pOK,
        [MarshalAs(UnmanagedType.U1)] bool bDoStartUp,
        Iron.StringSystem* systemToStartUp,
        char* profilerName)
    {
        // Follows the same pOK chaining rule for the string system.
        if (*pOK && bDoStartUp)
        {
            *pOK = StartUp(systemToStartUp);
        }
    }
}
