using System;

namespace Iron
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3( float x, float y, float z )
        {
            this.x = x; this.y = y; this.z = z;
        }

        public static Vector3 operator +( Vector3 a, Vector3 b ) { return new Vector3( a.x + b.x, a.y + b.y, a.z + b.z ); }
        public static Vector3 operator -( Vector3 a, Vector3 b ) { return new Vector3( a.x - b.x, a.y - b.y, a.z - b.z ); }
        public static Vector3 operator *( Vector3 a, float s ) { return new Vector3( a.x * s, a.y * s, a.z * s ); }
        public static float Dot( Vector3 a, Vector3 b ) { return a.x * b.x + a.y * b.y + a.z * b.z; }
        public static Vector3 Cross( Vector3 a, Vector3 b ) { return new Vector3( a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x ); }
        public float Length() { return ( float )Math.Sqrt( Dot( this, this ) ); }

        /// <summary>
        /// A zero vector stays zero.
        /// </summary>
        public Vector3 Normalized()
        {
            float length = Length();
            return length > 0 ? this * ( 1 / length ) : this;
        }

        /// <summary>
        /// Rotates about a unit axis by angle radians (Rodrigues).
        /// </summary>
        public Vector3 Rotated( Vector3 axis, float angle )
        {
            float c = ( float )Math.Cos( angle ), s = ( float )Math.Sin( angle );
            return this * c + Cross( axis, this ) * s + axis * ( Dot( axis, this ) * ( 1 - c ) );
        }
    }

    /// <summary>
    /// An orientation given by its three unit axes: right, up and forward.
    /// </summary>
    public struct Matrix33
    {
        public Vector3 right, up, forward;

        public static Matrix33 Identity()
        {
            return new Matrix33 { right = new Vector3( 1, 0, 0 ), up = new Vector3( 0, 1, 0 ), forward = new Vector3( 0, 0, 1 ) };
        }

        /// <summary>
        /// Orientation looking along forward with up as near the given up as possible.
        /// </summary>
        public static Matrix33 FromForwardUp( Vector3 forward, Vector3 up )
        {
            Matrix33 m;
            m.forward = forward.Normalized();
            m.right = Vector3.Cross( up, m.forward ).Normalized();
            m.up = Vector3.Cross( m.forward, m.right );
            return m;
        }
    }

    /// <summary>
    /// Row-major 4x4 matrix, row vectors (v * M), as Direct3D uses them.
    /// </summary>
    public unsafe struct Matrix44
    {
        public fixed float m[ 16 ];

        public static Matrix44 Multiply( Matrix44 a, Matrix44 b )
        {
            Matrix44 r = default( Matrix44 );
            for ( int i = 0; i < 4; i++ )
                for ( int j = 0; j < 4; j++ )
                    for ( int k = 0; k < 4; k++ )
                        r.m[ i * 4 + j ] += a.m[ i * 4 + k ] * b.m[ k * 4 + j ];
            return r;
        }

        /// <summary>
        /// The world transform of a basis: its axes as rows, its position as translation.
        /// </summary>
        public static Matrix44 World( GalaxyBasis basis )
        {
            Matrix33 o = basis.m_orientation;
            return Rows( o.right, o.up, o.forward, basis.m_position, 1 );
        }

        /// <summary>
        /// The view transform of a camera basis, the inverse of its world transform.
        /// </summary>
        public static Matrix44 View( GalaxyBasis basis )
        {
            Matrix33 o = basis.m_orientation;
            Vector3 p = basis.m_position;
            Matrix44 r = Rows( new Vector3( o.right.x, o.up.x, o.forward.x ), new Vector3( o.right.y, o.up.y, o.forward.y ), new Vector3( o.right.z, o.up.z, o.forward.z ), new Vector3( -Vector3.Dot( p, o.right ), -Vector3.Dot( p, o.up ), -Vector3.Dot( p, o.forward ) ), 1 );
            return r;
        }

        /// <summary>
        /// Left-handed perspective projection.
        /// </summary>
        public static Matrix44 Perspective( float fieldOfView, float aspect, float near, float far )
        {
            float yScale = 1 / ( float )Math.Tan( fieldOfView / 2 );
            Matrix44 r = Rows( new Vector3( yScale / aspect, 0, 0 ), new Vector3( 0, yScale, 0 ), new Vector3( 0, 0, far / ( far - near ) ), new Vector3( 0, 0, -near * far / ( far - near ) ), 0 );
            r.m[ 11 ] = 1;
            return r;
        }

        static Matrix44 Rows( Vector3 r0, Vector3 r1, Vector3 r2, Vector3 r3, float w )
        {
            Matrix44 r = default( Matrix44 );
            Vector3* rows = stackalloc Vector3[ 4 ] { r0, r1, r2, r3 };
            for ( int i = 0; i < 4; i++ )
            {
                r.m[ i * 4 ] = rows[ i ].x; r.m[ i * 4 + 1 ] = rows[ i ].y; r.m[ i * 4 + 2 ] = rows[ i ].z;
            }
            r.m[ 15 ] = w;
            return r;
        }
    }

    public struct Viewport
    {
        public int X, Y, Width, Height;
        public float MinZ, MaxZ;
    }

    /// <summary>
    /// A position with an orientation: where an object is and which way it faces.
    /// </summary>
    public struct GalaxyBasis
    {
        public Vector3 m_position;
        public Matrix33 m_orientation;
    }

    public struct Sphere
    {
        public Vector3 m_Position;
        public float m_Radius;
    }
}
