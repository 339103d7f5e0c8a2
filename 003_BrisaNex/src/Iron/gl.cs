using System;
using System.Runtime.InteropServices;

namespace Iron
{
    /// <summary>
    /// A native narrow-character string: the engine's names and file names. The buffer is
    /// allocated and freed here; a null buffer reads as the empty string.
    /// </summary>
    public unsafe struct gl
    {
        sbyte* _buffer;

        public sbyte* GetBuffer()
        {
            return _buffer;
        }

        public void Set( string value )
        {
            Free();
            _buffer = ( sbyte* )Marshal.StringToHGlobalAnsi( value );
        }

        public void Free()
        {
            Marshal.FreeHGlobal( ( IntPtr )_buffer );
            _buffer = null;
        }

        public override string ToString()
        {
            return new string( _buffer );
        }
    }

    /// <summary>
    /// Allocation of the native structs: zeroed memory from the process heap.
    /// </summary>
    public static unsafe class Native
    {
        public static T* Alloc<T>() where T : unmanaged
        {
            return ( T* )Alloc( sizeof( T ) );
        }

        public static void* Alloc( int size )
        {
            byte* p = ( byte* )Marshal.AllocHGlobal( size );
            for ( int i = 0; i < size; i++ )
                p[ i ] = 0;
            return p;
        }

        public static void Free( void* p )
        {
            Marshal.FreeHGlobal( ( IntPtr )p );
        }
    }
}
