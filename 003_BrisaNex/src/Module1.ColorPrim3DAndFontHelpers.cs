/*
 * Fills and reads engine value types through raw pointers: 4x4 matrices, vectors, rectangles, UV
 * and texture coordinates, viewports, colors, vertices, font options and mesh parameters. Fields
 * are addressed by byte offset into a struct the caller owns, and the constructor-style helpers
 * return the pointer they filled so calls can be chained. Color packing, RGB/HSV conversion, gamma
 * entries and text line breaking are computed here. Effect passes, texture binding, vertex buffers
 * and text measuring are handed to aqum, arjl, aqtl, arnj, aqxr and similar members, which are
 * called in the fixed orders noted at each method.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Treats the matrix as 16 floats in four rows of 16 bytes and multiplies rows 0, 1 and 2 by
	/// sx, sy and sz after aqrk runs on it. Row 3 (offsets 48 to 60) is not scaled, so a
	/// translation held there stays as it was. Starting from identity, the result is diag(sx, sy,
	/// sz, 1).
	/// </summary>
	internal static unsafe Iron.Matrix44* Matrix44_Scaling(Iron.Matrix44* matrix, float sx, float sy, float sz)
	{
		aqrk(matrix);
		*(float*)matrix = *(float*)matrix * sx;
		*((float*)((nint)matrix + 4)) = *((float*)((nint)matrix + 4)) * sx;
		*((float*)((nint)matrix + 8)) = sx * *((float*)((nint)matrix + 8));
		*((float*)((nint)matrix + 12)) = *((float*)((nint)matrix + 12)) * sx;
		*((float*)((nint)matrix + 16)) = sy * *((float*)((nint)matrix + 16));
		*((float*)((nint)matrix + 20)) = *((float*)((nint)matrix + 20)) * sy;
		*((float*)((nint)matrix + 24)) = *((float*)((nint)matrix + 24)) * sy;
		*((float*)((nint)matrix + 28)) = *((float*)((nint)matrix + 28)) * sy;
		*((float*)((nint)matrix + 32)) = *((float*)((nint)matrix + 32)) * sz;
		*((float*)((nint)matrix + 36)) = sz * *((float*)((nint)matrix + 36));
		*((float*)((nint)matrix + 40)) = *((float*)((nint)matrix + 40)) * sz;
		*((float*)((nint)matrix + 44)) = sz * *((float*)((nint)matrix + 44));
		return matrix;
	}

	/// <summary>
	/// Adds dx, dy and dz to row 3, elements 0 to 2, instead of assigning them, so whatever aqrk
	/// leaves there is kept and offset.
	/// </summary>
	internal static unsafe Iron.Matrix44* Matrix44_Translation(Iron.Matrix44* matrix, float dx, float dy, float dz)
	{
		aqrk(matrix);
		*((float*)((nint)matrix + 48)) = dx + *((float*)((nint)matrix + 48));
		*((float*)((nint)matrix + 52)) = *((float*)((nint)matrix + 52)) + dy;
		*((float*)((nint)matrix + 56)) = *((float*)((nint)matrix + 56)) + dz;
		return matrix;
	}

	internal static unsafe Iron.Matrix44* Matrix44_Translation(Iron.Matrix44* matrix, Iron.Vector3* translate)
	{
		// The components are read into locals before aqrk runs, so the values added are the ones
		// present before that call.
		float translateZ;
		float translateY;
		float translateX = *(float*)translate;
		translateY = *((float*)((nint)translate + 4));
		translateZ = *((float*)((nint)translate + 8));
		aqrk(matrix);
		*((float*)((nint)matrix + 48)) = translateX + *((float*)((nint)matrix + 48));
		*((float*)((nint)matrix + 52)) = *((float*)((nint)matrix + 52)) + translateY;
		*((float*)((nint)matrix + 56)) = *((float*)((nint)matrix + 56)) + translateZ;
		return matrix;
	}

	/// <summary>
	/// Overwrites all 16 floats, so the prior contents are irrelevant and aqrk is not needed. The
	/// upper 2x2 block is [cos sin; -sin cos] and the rest is identity. For 90 degrees (pi/2), row
	/// 0 becomes (0, 1, 0, 0) and row 1 becomes (-1, 0, 0, 0).
	/// </summary>
	internal static unsafe Iron.Matrix44* Matrix44_RotationZ(Iron.Matrix44* matrix, float radiansClockwise)
	{
		float sin;
		float cos = (float)System.Math.Cos(radiansClockwise);
		sin = (float)System.Math.Sin(radiansClockwise);
		*(float*)matrix = cos;
		*((float*)((nint)matrix + 4)) = sin;
		*((float*)((nint)matrix + 8)) = 0;
		*((float*)((nint)matrix + 12)) = 0;
		*((float*)((nint)matrix + 16)) = -sin;
		*((float*)((nint)matrix + 20)) = cos;
		*((float*)((nint)matrix + 24)) = 0;
		*((float*)((nint)matrix + 28)) = 0;
		*((float*)((nint)matrix + 32)) = 0;
		*((float*)((nint)matrix + 36)) = 0;
		*((float*)((nint)matrix + 40)) = 1;
		*((float*)((nint)matrix + 44)) = 0;
		*((float*)((nint)matrix + 48)) = 0;
		*((float*)((nint)matrix + 52)) = 0;
		*((float*)((nint)matrix + 56)) = 0;
		*((float*)((nint)matrix + 60)) = 1;
		return matrix;
	}

	internal static unsafe Iron.Vector2* Vector2_Construct(Iron.Vector2* vector, float x, float y)
	{
		*(float*)vector = x;
		*((float*)((nint)vector + 4)) = y;
		return vector;
	}

	/// <summary>
	/// The rectangle is four ints: left, top, right, bottom. The center is the half-span added to
	/// the near edge, with integer division truncating toward zero. For example, left 10 and right
	/// 21 give (11 / 2) + 10 = 15.
	/// </summary>
	internal static unsafe Iron.Point* Rectangle_GetCenter(Iron.Rectangle* rect, Iron.Point* result)
	{
		int top;
		int left = *(int*)rect;
		*(int*)result = ((*((int*)((nint)rect + 8)) - left) / 2) + left;
		top = *((int*)((nint)rect + 4));
		*((int*)((nint)result + 4)) = ((*((int*)((nint)rect + 12)) - top) / 2) + top;
		return result;
	}

	internal static unsafe Iron.Point* Rectangle_GetTopRight(Iron.Rectangle* rect, Iron.Point* result)
	{
		*(int*)result = *((int*)((nint)rect + 8));
		*((int*)((nint)result + 4)) = *((int*)((nint)rect + 4));
		return result;
	}

	internal static unsafe Iron.Point* Rectangle_GetBottomRight(Iron.Rectangle* rect, Iron.Point* result)
	{
		*(int*)result = *((int*)((nint)rect + 8));
		*((int*)((nint)result + 4)) = *((int*)((nint)rect + 12));
		return result;
	}

	internal static unsafe Iron.Point* Rectangle_GetBottomLeft(Iron.Rectangle* rect, Iron.Point* result)
	{
		*(int*)result = *(int*)rect;
		*((int*)((nint)result + 4)) = *((int*)((nint)rect + 12));
		return result;
	}

	/// <summary>
	/// Alpha is always set to 1, so colors made this way are opaque.
	/// </summary>
	internal static unsafe Iron.Color* Color_Construct(Iron.Color* color, float r, float g, float b)
	{
		*(float*)color = r;
		*((float*)((nint)color + 4)) = g;
		*((float*)((nint)color + 8)) = b;
		*((float*)((nint)color + 12)) = 1;
		return color;
	}

	internal static unsafe Iron.UVCoord* UVCoord_Construct(Iron.UVCoord* uv)
	{
		*(float*)uv = 0;
		*((float*)((nint)uv + 4)) = 0;
		return uv;
	}

	/// <summary>
	/// Writes u and v exactly as given, with no clamping to the 0 to 1 range.
	/// </summary>
	internal static unsafe Iron.UVCoord* UVCoord_Construct(Iron.UVCoord* uv, float u, float v)
	{
		*(float*)uv = u;
		*((float*)((nint)uv + 4)) = v;
		return uv;
	}

	/// <summary>
	/// Converts a texel position to normalized UVs by casting to float before dividing, so 64 / 256
	/// gives 0.25 rather than 0. A zero width or height yields infinity or NaN, not an exception.
	/// </summary>
	internal static unsafe Iron.UVCoord* UVCoord_Construct(Iron.UVCoord* uv, Iron.Point* texCoord, Iron.Size* texSize)
	{
		*(float*)uv = (float)*(int*)texCoord / *(int*)texSize;
		*((float*)((nint)uv + 4)) = (float)*((int*)((nint)texCoord + 4)) / *((int*)((nint)texSize + 4));
		return uv;
	}

	/// <summary>
	/// Compares exactly with float ==, with no tolerance, so a NaN component never matches.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool UVCoord_Equals(Iron.UVCoord* uv, Iron.UVCoord* rhs)
	{
		int result;
		if ((*(float*)uv == *(float*)rhs) && (*((float*)((nint)uv + 4)) == *((float*)((nint)rhs + 4))))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (((byte)result != 0));
	}

	internal static unsafe Iron.UVCoord* UVCoord_Multiply(Iron.UVCoord* uv, Iron.UVCoord* result, float scalar)
	{
		*(float*)result = *(float*)uv * scalar;
		*((float*)((nint)result + 4)) = *((float*)((nint)uv + 4)) * scalar;
		return result;
	}

	/// <summary>
	/// Stores four (u, v) corners in the order top-left, top-right, bottom-right, bottom-left. This
	/// default spans the full texture from (0, 0) to (1, 1).
	/// </summary>
	internal static unsafe Iron.TextureCoords* TextureCoords_Construct(Iron.TextureCoords* coords)
	{
		*(float*)coords = 0;
		*((float*)((nint)coords + 4)) = 0;
		*((float*)((nint)coords + 8)) = 1;
		*((float*)((nint)coords + 12)) = 0;
		*((float*)((nint)coords + 16)) = 1;
		*((float*)((nint)coords + 20)) = 1;
		*((float*)((nint)coords + 24)) = 0;
		*((float*)((nint)coords + 28)) = 1;
		return coords;
	}

	/// <summary>
	/// Expands two U and two V bounds into the same four-corner order as the default constructor,
	/// so topV is written twice and leftU is reused for the last corner.
	/// </summary>
	internal static unsafe Iron.TextureCoords* TextureCoords_Construct(Iron.TextureCoords* coords, float leftU, float topV, float rightU, float bottomV)
	{
		*(float*)coords = leftU;
		*((float*)((nint)coords + 4)) = topV;
		*((float*)((nint)coords + 8)) = rightU;
		*((float*)((nint)coords + 12)) = topV;
		*((float*)((nint)coords + 16)) = rightU;
		*((float*)((nint)coords + 20)) = bottomV;
		*((float*)((nint)coords + 24)) = leftU;
		*((float*)((nint)coords + 28)) = bottomV;
		return coords;
	}

	/// <summary>
	/// The single color is passed twice to aqsf.
	/// </summary>
	internal static unsafe void Billboard_Render(Iron.Vector3* position, Iron.Color* color, Iron.Billboard.AnchorOffsets* anchorOffsets, Iron.Matrix44* worldTransform)
	{
		aqsf(position, color, color, anchorOffsets, worldTransform);
	}

	/// <summary>
	/// Each ToD3DX overload reinterprets the pointer without copying, which relies on the engine
	/// struct having the same memory layout as the Direct3D type. Writes through the result change
	/// the original.
	/// </summary>
	internal static unsafe D3DXMATRIX* ToD3DX(Iron.Matrix44* p)
	{
		return (D3DXMATRIX*)p;
	}

	internal static unsafe D3DXVECTOR2* ToD3DX(Iron.Vector2* p)
	{
		return (D3DXVECTOR2*)p;
	}

	internal static unsafe D3DXVECTOR3* ToD3DX(Iron.Vector3* p)
	{
		return (D3DXVECTOR3*)p;
	}

	internal static unsafe _D3DVIEWPORT9* ToD3DViewport(Iron.Viewport* p)
	{
		return (_D3DVIEWPORT9*)p;
	}

	internal static unsafe _D3DVIEWPORT9* ToConstD3DViewport(Iron.Viewport* p)
	{
		return (_D3DVIEWPORT9*)p;
	}

	internal static unsafe D3DXVECTOR4* ToD3DXVector4(Iron.Color* p)
	{
		return (D3DXVECTOR4*)p;
	}

	/// <summary>
	/// All six fields are zero, including MaxZ, which gives an empty depth range. Use the
	/// width/height overload for the usual 0 to 1 range.
	/// </summary>
	internal static unsafe Iron.Viewport* Viewport_Construct(Iron.Viewport* viewport)
	{
		*(int*)viewport = 0;
		*((int*)((nint)viewport + 4)) = 0;
		*((int*)((nint)viewport + 8)) = 0;
		*((int*)((nint)viewport + 12)) = 0;
		*((float*)((nint)viewport + 16)) = 0;
		*((float*)((nint)viewport + 20)) = 0;
		return viewport;
	}

	/// <summary>
	/// Places the viewport at the origin with the standard 0 to 1 depth range.
	/// </summary>
	internal static unsafe Iron.Viewport* Viewport_Construct(Iron.Viewport* viewport, int width, int height)
	{
		*(int*)viewport = 0;
		*((int*)((nint)viewport + 4)) = 0;
		*((int*)((nint)viewport + 8)) = width;
		*((int*)((nint)viewport + 12)) = height;
		*((float*)((nint)viewport + 16)) = 0;
		*((float*)((nint)viewport + 20)) = 1;
		return viewport;
	}

	internal static unsafe Iron.Viewport* Viewport_Construct(Iron.Viewport* viewport, int x, int y, int width, int height, float minZ, float maxZ)
	{
		*(int*)viewport = x;
		*((int*)((nint)viewport + 4)) = y;
		*((int*)((nint)viewport + 8)) = width;
		*((int*)((nint)viewport + 12)) = height;
		*((float*)((nint)viewport + 16)) = minZ;
		*((float*)((nint)viewport + 20)) = maxZ;
		return viewport;
	}

	/// <summary>
	/// The layout is x, y, z, rhw (fixed at 1), a packed ARGB color at offset 16, and UVs at offset
	/// 24. Offsets 20 to 23 are not written.
	/// </summary>
	internal static unsafe void Prim2DVertex_Construct(Iron.Prim2D.Vertex* vertex, int sx, int sy, float sz, Iron.Color* color, float tu, float tv)
	{
		float y;
		float x = sx;
		*(float*)vertex = x;
		y = sy;
		*((float*)((nint)vertex + 4)) = y;
		*((float*)((nint)vertex + 8)) = sz;
		*((float*)((nint)vertex + 12)) = 1;
		*((int*)((nint)vertex + 16)) = (int)Color_ToD3DColor(color);
		*((float*)((nint)vertex + 24)) = tu;
		*((float*)((nint)vertex + 28)) = tv;
		*(float*)vertex = x - 0.5f;
		*((float*)((nint)vertex + 4)) = y - 0.5f;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PipelineEffect_HasParam(Iron.PipelineEffect* effect, int param)
	{
		int result;
		// Treats a nonzero int at the address returned by arpc, looked up on the member at offset
		// 520, as meaning the parameter exists.
		if (*(int*)arpc((Iron.kz*)((nint)effect + 520), param) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (((byte)result != 0));
	}

	internal static unsafe void VertexIndexVector_Dispose(Iron.Mesh.Data.VertexIndexVector* vector)
	{
		arpi((Iron.lb*)vector);
	}

	/// <summary>
	/// Returns true for every camera ID, so callers never get a rejection here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CameraSystem_IsValidCamera(Iron.CameraSystem* cameras, int cameraID)
	{
		return true;
	}

	/// <summary>
	/// Only stores the pointer at that offset. The file is not opened, written or closed here.
	/// </summary>
	internal static unsafe void Prim2D_SetDumpFile(Iron.Prim2D* prim, Iron.File* dumpFile)
	{
		*((Iron.File**)((nint)prim + 99972)) = dumpFile;
	}

	internal static unsafe void Prim2D_SetTexture(Iron.Prim2D* prim, Iron.Texture* pTexture)
	{
		aqtj(prim, pTexture, 1);
	}

	/// <summary>
	/// Compares the new texture with the current one in the field at offset 8, read as an int, and
	/// skips aqtl when they are the same pointer. Setting the same texture again therefore does no
	/// work.
	/// </summary>
	internal static unsafe void Prim2D_ChangeTexture(Iron.Prim2D* prim, Iron.Texture* pTexture)
	{
		if (!(*((int*)((nint)prim + 8)) == (nint)pTexture))
		{
			aqtl(prim, pTexture);
		}
	}

	internal static unsafe Iron.Texture* Prim2D_GetTexture(Iron.Prim2D* prim)
	{
		return *((Iron.Texture**)((nint)prim + 8));
	}

	/// <summary>
	/// Clears only the int at offset 60. Texture, dump file and other fields stay as they are.
	/// </summary>
	internal static unsafe void Prim2D_Reset(Iron.Prim2D* prim)
	{
		*((int*)((nint)prim + 60)) = 0;
	}

	/// <summary>
	/// Draws the stock mesh held at offset 20, using radius for both the X and Y scale and length
	/// for Z.
	/// </summary>
	internal static unsafe void Prim3D_DrawCylinder(Iron.Prim3D* prim, Iron.Matrix44* worldViewProjectionTransform, Iron.Vector3* position, Iron.Matrix33* orientation, float radius, float length, Iron.Color* color)
	{
		Prim3D_DrawMesh(prim, *((Iron.Mesh**)((nint)prim + 20)), radius, radius, length, worldViewProjectionTransform, position, orientation, color);
	}

	/// <summary>
	/// Draws the stock mesh held at offset 24, scaled independently on all three axes.
	/// </summary>
	internal static unsafe void Prim3D_DrawBox(Iron.Prim3D* prim, Iron.Matrix44* worldViewProjectionTransform, Iron.Vector3* position, Iron.Matrix33* orientation, float width, float height, float length, Iron.Color* color)
	{
		Prim3D_DrawMesh(prim, *((Iron.Mesh**)((nint)prim + 24)), width, height, length, worldViewProjectionTransform, position, orientation, color);
	}

	internal static unsafe void Prim3D_DrawMesh(Iron.Prim3D* prim, Iron.Mesh* mesh, float scaleX, float scaleY, float scaleZ, Iron.Matrix44* worldViewProjectionTransform, Iron.Vector3* position, Iron.Matrix33* orientation, Iron.Color* color)
	{
		// aqum builds the effect from the scale, transforms, pose and color. The loop runs passes
		// 0 up to arjn(effect) - 1 and calls arjo, then draws the mesh with arat, then calls arjp
		// for each pass. The count is re-read on every iteration. arjl and arjm still run once
		// each when the count is zero.
		Iron.PipelineEffect* effect = aqum(scaleX, scaleY, scaleZ, worldViewProjectionTransform, position, orientation, color);
		arjl(effect);
		int pass = 0;
		if (0 < arjn(effect))
		{
			do
			{
				arjo(effect, pass);
				arat(mesh, effect, 0);
				arjp(effect);
				pass = pass + 1;
			}
			while (pass < arjn(effect));
		}
		arjm(effect);
	}

	internal static unsafe void Prim3D_SetTextures(Iron.Prim3D* prim, Iron.Texture* texture0, Iron.Texture* texture1)
	{
		// The byte at offset 4 gates all work; when it is zero the textures are not bound.
		if (*((byte*)((nint)prim + 4)) != 0)
		{
			aqux(prim);
			aquz(prim);
			// texture0 and texture1 go to slots 4 and 5 of the object whose handle is stored at
			// offset 12. arkj runs after both bindings.
			arkc(*((int*)((nint)prim + 12)), 4, texture0);
			arkc(*((int*)((nint)prim + 12)), 5, texture1);
			arkj(*((int*)((nint)prim + 12)));
		}
	}

	internal static unsafe void Prim3D_DrawLine(Iron.Prim3D* prim, Iron.Vector3* point0, Iron.Vector3* point1, Iron.Color* color)
	{
		aqut(prim, point0, point1, color, color);
	}

	internal static unsafe void Prim3D_DrawTriangle(Iron.Prim3D* prim, Iron.Vector3* p0, Iron.Vector3* p1, Iron.Vector3* p2, Iron.Color* color)
	{
		// Does nothing unless the same byte-4 flag used by Prim3D_SetTextures is set.
		if (*((byte*)((nint)prim + 4)) != 0)
		{
			aqva(prim, 3, 0);
			// arnj reserves three vertices in the buffer at offset 28. A null result skips the
			// triangle silently. arnk is called only after all three vertices are written.
			Iron.Prim3D.Vertex* vertices = arnj((Iron.acf*)((nint)prim + 28), 3);
			if (vertices != null)
			{
				Prim3DVertex_Set(vertices, p0, color, 0f, 0f);
				// Each vertex is 24 bytes apart. The UVs (0,0), (1,0), (1,1) map the triangle onto
				// the upper-right half of the texture.
				Prim3DVertex_Set((Iron.Prim3D.Vertex*)((nint)vertices + 24), p1, color, 1f, 0f);
				Prim3DVertex_Set((Iron.Prim3D.Vertex*)((nint)vertices + 48), p2, color, 1f, 1f);
				arnk((Iron.acf*)((nint)prim + 28));
			}
		}
	}

	/// <summary>
	/// Releases both buffers, at offsets 28 and 48, in that order.
	/// </summary>
	internal static unsafe void Prim3D_ReleaseBuffers(Iron.Prim3D* prim)
	{
		arni((Iron.acf*)((nint)prim + 28));
		arnu((Iron.acg*)((nint)prim + 48));
	}

	/// <summary>
	/// The 24-byte vertex is a position (3 floats), a packed ARGB color, and one UV pair.
	/// </summary>
	internal static unsafe void Prim3DVertex_Set(Iron.Prim3D.Vertex* vertex, Iron.Vector3* position, Iron.Color* color, float tu, float tv)
	{
		*(float*)vertex = *(float*)position;
		*((float*)((nint)vertex + 4)) = *((float*)((nint)position + 4));
		*((float*)((nint)vertex + 8)) = *((float*)((nint)position + 8));
		*((int*)((nint)vertex + 12)) = (int)Color_ToD3DColor(color);
		*((float*)((nint)vertex + 16)) = tu;
		*((float*)((nint)vertex + 20)) = tv;
	}

	/// <summary>
	/// Clears all four channels so aqvt starts from black with zero alpha. Alpha is then forced to
	/// 1, whatever aqvt wrote.
	/// </summary>
	internal static unsafe Iron.Color* Color_FromEnum(Iron.Color* color, int colorEnum)
	{
		*(float*)color = 0;
		*((float*)((nint)color + 4)) = 0;
		*((float*)((nint)color + 8)) = 0;
		*((float*)((nint)color + 12)) = 0;
		aqvt(color, colorEnum);
		*((float*)((nint)color + 12)) = 1;
		return color;
	}

	internal static unsafe Iron.Color* Color_FromEnum(Iron.Color* color, int colorEnum, float alpha)
	{
		*(float*)color = 0;
		*((float*)((nint)color + 4)) = 0;
		*((float*)((nint)color + 8)) = 0;
		*((float*)((nint)color + 12)) = alpha;
		// Alpha is seeded before aqvt runs and multiplied by alpha again afterwards, so the final
		// alpha is whatever aqvt leaves in that channel scaled by the argument.
		aqvt(color, colorEnum);
		*((float*)((nint)color + 12)) = *((float*)((nint)color + 12)) * alpha;
		return color;
	}

	/// <summary>
	/// Unpacks ARGB bytes, with alpha in bits 24 to 31, red in 16 to 23, green in 8 to 15 and blue
	/// in 0 to 7, multiplying each by about 1/255. For example, 0x80FF0000 gives r = 1, g = 0, b =
	/// 0 and a = 128/255, about 0.502.
	/// </summary>
	internal static unsafe Iron.Color* Color_Construct(Iron.Color* color, uint argb)
	{
		*(float*)color = (((byte)(argb >> 16))) * 0.003921569f;
		*((float*)((nint)color + 4)) = (((byte)(argb >> 8))) * 0.003921569f;
		*((float*)((nint)color + 8)) = (((byte)argb)) * 0.003921569f;
		*((float*)((nint)color + 12)) = (((byte)(argb >> 24))) * 0.003921569f;
		return color;
	}

	internal static unsafe uint Color_ToArgb(Iron.Color* color)
	{
		uint red = ColorChannelToByte(*(float*)color);
		uint green = ColorChannelToByte(*((float*)((nint)color + 4)));
		uint blue = ColorChannelToByte(*((float*)((nint)color + 8)));
		uint alpha = ColorChannelToByte(*((float*)((nint)color + 12)));
		// Packs the bytes as alpha << 24 | red << 16 | green << 8 | blue. For example, opaque pure
		// green gives 0xFF00FF00.
		return ((((alpha << 8) | red) << 8) | green) << 8 | blue;
	}

	/// <summary>
	/// Clamps the channel to 0 to 1, then rounds to the nearest byte. For example, 0.5 gives 127.5
	/// + 0.5 = 128.
	/// </summary>
	private static uint ColorChannelToByte(float value)
	{
		if (value >= 1)
		{
			return 255u;
		}
		if (value <= 0)
		{
			return 0u;
		}
		return (uint)((value * 255.0) + 0.5);
	}

	/// <summary>
	/// A Direct3D 9 D3DCOLOR is ARGB packed the same way, so this forwards to Color_ToArgb.
	/// </summary>
	internal static unsafe uint Color_ToD3DColor(Iron.Color* color)
	{
		return Color_ToArgb(color);
	}

	internal static unsafe Iron.Color* Color_FromSeed(Iron.Color* color, int seed)
	{
		// Reduces the seed to its remainder after division by 138 before the enum lookup. For
		// example, seed 300 gives 300 - 2 * 138 = 24. A negative seed keeps a negative remainder.
		Color_FromEnum(color, seed - (seed / 138) * 138);
		return color;
	}

	/// <summary>
	/// Computes c0 + (c1 - c0) * t per channel, including alpha, in double precision. t is not
	/// clamped, so values outside 0 to 1 extrapolate. For example, with c0 = 0, c1 = 1 and t =
	/// 0.25, the result is 0.25.
	/// </summary>
	internal static unsafe Iron.Color* Color_Lerp(Iron.Color* result, Iron.Color* c0, Iron.Color* c1, float t)
	{
		float startRed;
		float startGreen;
		float startBlue;
		float startAlpha = *((float*)((nint)c0 + 12));
		startBlue = *((float*)((nint)c0 + 8));
		startGreen = *((float*)((nint)c0 + 4));
		startRed = *(float*)c0;
		*(float*)result = (float)(((double)*(float*)c1 - startRed) * t + startRed);
		*((float*)((nint)result + 4)) = (float)(((double)*((float*)((nint)c1 + 4)) - startGreen) * t + startGreen);
		*((float*)((nint)result + 8)) = (float)(((double)*((float*)((nint)c1 + 8)) - startBlue) * t + startBlue);
		*((float*)((nint)result + 12)) = (float)(((double)*((float*)((nint)c1 + 12)) - startAlpha) * t + startAlpha);
		return result;
	}

	/// <summary>
	/// Uses fixed weights of 0.30 for red, 0.59 for green and 0.14 for blue, and ignores alpha.
	/// Pure green gives 0.59.
	/// </summary>
	internal static unsafe float Color_Luminance(Iron.Color* color)
	{
		return (float)(*((float*)((nint)color + 4)) * 0.5899999737739563 + *(float*)color * 0.30000001192092896 + *((float*)((nint)color + 8)) * 0.14000000059604645);
	}

	/// <summary>
	/// Writes hue, saturation and value into the r, g and b slots and copies alpha. For example,
	/// (1, 0.5, 0) gives max = 1 and delta = 1, so saturation is 1 and hue is 0.5 * 60 = 30
	/// degrees, or 30 / 360 (about 0.083) when forShader is true.
	/// </summary>
	internal static unsafe Iron.Color* Color_RgbToHsv(Iron.Color* result, Iron.Color* color, [MarshalAs(UnmanagedType.U1)] bool forShader)
	{
		float red = *(float*)color;
		float green = *((float*)((nint)color + 4));
		float blue = *((float*)((nint)color + 8));
		float minGreenBlue = green > blue ? blue : green;
		float min = red > minGreenBlue ? minGreenBlue : red;
		float maxGreenBlue = green > blue ? green : blue;
		float max = red > maxGreenBlue ? red : maxGreenBlue;
		float delta = max - min;
		float hue;
		float saturation;
		// Black (max 0) and greys (delta 0) have no defined hue, so hue and saturation become 0
		// while value keeps max.
		if ((max != 0) && (delta != 0))
		{
			saturation = delta / max;
			if (red == max)
			{
				hue = (float)(((double)green - blue) / delta);
			}
			else if (green == max)
			{
				hue = (float)(((double)blue - red) / delta + 2.0);
			}
			else
			{
				hue = (float)(((double)red - green) / delta + 4.0);
			}
			hue = hue * 60;
			// A negative hue arises when red is max and blue exceeds green. For example, g = 0 and
			// b = 0.5 give -30, which wraps to 330.
			if (hue < 0)
			{
				hue = hue + 360;
			}
			if (forShader)
			{
				hue = hue / 360;
			}
		}
		else
		{
			saturation = 0;
			hue = 0;
		}
		float alpha = *((float*)((nint)color + 12));
		*(float*)result = hue;
		*((float*)((nint)result + 4)) = saturation;
		*((float*)((nint)result + 8)) = max;
		*((float*)((nint)result + 12)) = alpha;
		return result;
	}

	/// <summary>
	/// Expects the r, g and b slots to hold hue in degrees, saturation and value, as produced by
	/// Color_RgbToHsv with forShader false. Alpha is copied unchanged.
	/// </summary>
	internal static unsafe Iron.Color* Color_HsvToRgb(Iron.Color* result, Iron.Color* color)
	{
		float hue = *(float*)color;
		float saturation = *((float*)((nint)color + 4));
		float value = *((float*)((nint)color + 8));
		float red;
		float green;
		float blue;
		if (saturation == 0)
		{
			red = value;
			green = value;
			blue = value;
		}
		else
		{
			// Splits the hue into a 60-degree sector and a fraction within it. For example, hue 30
			// with s = 1 and v = 1 gives sector 0 and fraction 0.5, so p = 0, q = 0.5 and t = 0.5,
			// which yields (1, 0.5, 0) and round-trips the HSV example.
			float sector = hue / 60;
			int sectorIndex = (int)System.Math.Floor(sector);
			float fraction = sector - sectorIndex;
			float p = (float)((1.0 - saturation) * value);
			float q = (float)((1.0 - (double)fraction * saturation) * value);
			float t = (float)((1.0 - (1.0 - fraction) * saturation) * value);
			switch (sectorIndex)
			{
				case 0:
					red = value;
					green = t;
					blue = p;
					break;
				case 1:
					red = q;
					green = value;
					blue = p;
					break;
				case 2:
					red = p;
					green = value;
					blue = t;
					break;
				case 3:
					red = p;
					green = q;
					blue = value;
					break;
				case 4:
					red = t;
					green = p;
					blue = value;
					break;
				// Covers sector 5 and also any other index, such as 6 for hue 360 or a negative
				// index for a negative hue.
				default:
					red = value;
					green = p;
					blue = q;
					break;
			}
		}
		float alpha = *((float*)((nint)color + 12));
		*(float*)result = red;
		*((float*)((nint)result + 4)) = green;
		*((float*)((nint)result + 8)) = blue;
		*((float*)((nint)result + 12)) = alpha;
		return result;
	}

	internal static unsafe void GammaRamp_OnSettingChanged(Iron.GammaRamp* ramp, int setting)
	{
		// Only setting 25 triggers aqwf; every other setting is ignored.
		if (setting == 25)
		{
			aqwf(ramp);
		}
	}

	internal static unsafe void GammaRamp_Refresh(Iron.GammaRamp* ramp)
	{
		aqwf((Iron.GammaRamp*)(((int*)((nint)ramp - 4))));
	}

	internal static unsafe void GammaRamp_OnDeviceLost(Iron.GammaRamp* ramp)
	{
	}

	internal static unsafe void GammaRamp_OnDeviceRestored(Iron.GammaRamp* ramp)
	{
	}

	internal static unsafe void GammaRamp_OnDeviceDestroyed(Iron.GammaRamp* ramp)
	{
	}

	/// <summary>
	/// Truncates 512 * settingValue to an int before multiplying by the index, then clamps the
	/// result to 0 to 65535. For example, settingValue 1 gives 51200 at index 100, and index 128
	/// gives 65536, which is clamped to 65535. A settingValue below 1/512 gives 0 for every entry.
	/// </summary>
	internal static unsafe ushort GammaRamp_ComputeEntry(Iron.GammaRamp* ramp, int index, float settingValue)
	{
		int entry = ((int)((float)(512.0 * settingValue))) * index;
		if (0 > entry)
		{
			entry = 0;
		}
		else if (65535 <= entry)
		{
			entry = 65535;
		}
		return ((ushort)entry);
	}

	internal static unsafe void DropShadowStandard_Init(Iron.Font.DropShadow_Standard* shadow)
	{
		aqyk((Iron.Font.DropShadow*)shadow);
	}

	internal static unsafe Iron.Font.RenderOptions* RenderOptions_Construct(Iron.Font.RenderOptions* options)
	{
		*(int*)options = 0;
		*((int*)((nint)options + 4)) = 0;
		*((int*)((nint)options + 8)) = 0;
		*((int*)((nint)options + 12)) = 0;
		*((int*)((nint)options + 16)) = 0;
		return options;
	}

	/// <summary>
	/// Stores the five ints in argument order at offsets 0 to 16. The default overload sets all
	/// five to zero.
	/// </summary>
	internal static unsafe Iron.Font.RenderOptions* RenderOptions_Construct(Iron.Font.RenderOptions* options, int jh, int jv, int ct, int fsl, int hds)
	{
		*(int*)options = jh;
		*((int*)((nint)options + 4)) = jv;
		*((int*)((nint)options + 8)) = ct;
		*((int*)((nint)options + 12)) = fsl;
		*((int*)((nint)options + 16)) = hds;
		return options;
	}

	/// <summary>
	/// Forwards to aqxv with 0 as its second argument.
	/// </summary>
	internal static unsafe void Font_Render(Iron.Font* font, char* text, Iron.Rectangle* drawArea, Iron.Color* color, Iron.Font.RenderOptions* renderOptions)
	{
		aqxv(font, 0, text, drawArea, color, renderOptions);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Font_IsWordBreak(Iron.Font* font, [MarshalAs(UnmanagedType.U2)] char charCode)
	{
		// Only a space or a newline counts as a word break; a tab and other whitespace do not.
		switch (charCode)
		{
			case ' ':
			case '\n':
				return true;
			default:
				return false;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Font_ExceedsWidth(Iron.Font* font, char* text, int wordBreakIndex, int width)
	{
		// Writes a terminator at wordBreakIndex, so aqxr measures only the first wordBreakIndex
		// characters, then restores the saved character. The text must be writable and must not be
		// read elsewhere while the terminator is in place.
		char saved = text[wordBreakIndex];
		text[wordBreakIndex] = '\0';
		int textWidth = aqxr(font, text);
		text[wordBreakIndex] = saved;
		return textWidth > width;
	}

	/// <summary>
	/// Returns the index where the next line should start, or -1 when the whole text fits or
	/// nothing remains after the break. For example, with "aa bb cc" where only "aa bb" fits, the
	/// breaks at 2 and 5 are recorded, the full text exceeds the width, and the result 5 becomes 6,
	/// the start of "cc".
	/// </summary>
	internal static unsafe int Font_FindLineBreak(Iron.Font* font, char* text, int width)
	{
		int result = -1;
		int lastBreak = -1;
		int length = asmr(text);
		for (int index = 0; index < length; index++)
		{
			if (Font_IsWordBreak(font, text[index]))
			{
				// The first break is recorded without measuring, so even an over-wide first word
				// gives a break candidate.
				if (lastBreak != -1 && Font_ExceedsWidth(font, text, index, width))
				{
					result = lastBreak;
					break;
				}
				lastBreak = index;
			}
		}
		if (Font_ExceedsWidth(font, text, length, width))
		{
			result = lastBreak;
			if (lastBreak == -1)
			{
				// With no break character at all, scans backward for the longest prefix that fits.
				// For example, "abcdef" where only "abc" fits stops at index 3, stores 2, and
				// returns 3 after the +1 below.
				for (int index = length - 1; index >= 0; index--)
				{
					if (!Font_ExceedsWidth(font, text, index, width))
					{
						result = index > 0 ? index - 1 : 0;
						break;
					}
				}
			}
		}
		if (result != -1)
		{
			// Moves past the break character. A break on the last character leaves nothing for the
			// next line, so -1 is returned instead.
			if (result < length - 1)
			{
				result = result + 1;
			}
			else
			{
				result = -1;
			}
		}
		return result;
	}

	internal static unsafe char* Font_GetName(Iron.Font* font)
	{
		return anxx((Iron.gl*)((nint)font + 520));
	}

	/// <summary>
	/// Zeroes the first four floats and the two ints at offsets 16 and 20, and sets the floats at
	/// 24 and 28 to -1.
	/// </summary>
	internal static unsafe Iron.Font.DropShadowLayer* DropShadowLayer_Construct(Iron.Font.DropShadowLayer* layer)
	{
		*(float*)layer = 0;
		*((float*)((nint)layer + 4)) = 0;
		*((float*)((nint)layer + 8)) = 0;
		*((float*)((nint)layer + 12)) = 0;
		*((int*)((nint)layer + 16)) = 0;
		*((int*)((nint)layer + 16 + 4)) = 0;
		*((float*)((nint)layer + 24)) = -1;
		*((float*)((nint)layer + 28)) = -1;
		return layer;
	}

	/// <summary>
	/// Returns an interior pointer into shadow, valid only while shadow lives.
	/// </summary>
	internal static unsafe Iron.kp* DropShadow_GetLayers(Iron.Font.DropShadow* shadow)
	{
		return (Iron.kp*)((nint)shadow + 4);
	}

	internal static unsafe Iron.Color* DropShadow_GetColor(Iron.Font.DropShadow* shadow)
	{
		return (Iron.Color*)((nint)shadow + 76);
	}

	/// <summary>
	/// Returns 1 regardless of shadow's contents, as does the pass count below.
	/// </summary>
	internal static unsafe int DropShadow_GetLayerCount(Iron.Font.DropShadow* shadow)
	{
		return 1;
	}

	internal static unsafe int DropShadow_GetPassCount(Iron.Font.DropShadow* shadow)
	{
		return 1;
	}

	/// <summary>
	/// Calls aqyz before aqyy.
	/// </summary>
	internal static unsafe void FontSystem_Reset(Iron.FontSystem* fontSystem)
	{
		aqyz(fontSystem);
		aqyy(fontSystem);
	}

	/// <summary>
	/// Only the first float is set to -1; the rest of the struct is left as it was.
	/// </summary>
	internal static unsafe Iron.StdLinearIntersectionPoint* StdLinearIntersectionPoint_Construct(Iron.StdLinearIntersectionPoint* point)
	{
		*(float*)point = -1;
		return point;
	}

	/// <summary>
	/// Copies the three points by value into consecutive 12-byte slots at offsets 0, 12 and 24, so
	/// later changes to p0, p1 or p2 do not affect the triangle.
	/// </summary>
	internal static unsafe Iron.Triangle* Triangle_Construct(Iron.Triangle* triangle, Iron.Vector3* p0, Iron.Vector3* p1, Iron.Vector3* p2)
	{
		*(float*)triangle = *(float*)p0;
		*((float*)((nint)triangle + 4)) = *((float*)((nint)p0 + 4));
		*((float*)((nint)triangle + 8)) = *((float*)((nint)p0 + 8));
		*((float*)((nint)triangle + 12)) = *(float*)p1;
		*((float*)((nint)triangle + 12 + 4)) = *((float*)((nint)p1 + 4));
		*((float*)((nint)triangle + 12 + 8)) = *((float*)((nint)p1 + 8));
		*((float*)((nint)triangle + 24)) = *(float*)p2;
		*((float*)((nint)triangle + 24 + 4)) = *((float*)((nint)p2 + 4));
		*((float*)((nint)triangle + 24 + 8)) = *((float*)((nint)p2 + 8));
		return triangle;
	}

	internal static unsafe void Triangle_Destruct(Iron.Triangle* triangle)
	{
	}

	internal static unsafe Iron.TextureBackgroundLoaderStats* TextureBackgroundLoaderStats_Construct(Iron.TextureBackgroundLoaderStats* stats)
	{
		*(int*)stats = 0;
		*((int*)((nint)stats + 4)) = 0;
		return stats;
	}

	/// <summary>
	/// Returns true only when left's argo value is strictly greater than right's, so equal values
	/// compare false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HighestPriority_Compare(Iron.TextureBackgroundLoader.HighestPriority* comparer, Iron.FileTexture* left, Iron.FileTexture* right)
	{
		return (((byte)((argo(left) > argo(right) ? 1 : 0))) != 0);
	}

	/// <summary>
	/// Clears the two leading bytes and sets the three ints at offsets 4 to 12 to -1. Bytes 2 and 3
	/// are not written.
	/// </summary>
	internal static unsafe Iron.CreateMeshParams* CreateMeshParams_Construct(Iron.CreateMeshParams* meshParams)
	{
		*(sbyte*)meshParams = 0;
		*((sbyte*)((nint)meshParams + 1)) = 0;
		*((int*)((nint)meshParams + 4)) = -1;
		*((int*)((nint)meshParams + 8)) = -1;
		*((int*)((nint)meshParams + 12)) = -1;
		return meshParams;
	}

	/// <summary>
	/// Zeroes 13 floats: three 3-float groups at offsets 0, 12 and 24, then two 2-float groups at
	/// offsets 36 and 44.
	/// </summary>
	internal static unsafe Iron.Mesh.Vertex* MeshVertex_Construct(Iron.Mesh.Vertex* vertex)
	{
		*(float*)vertex = 0;
		*((float*)((nint)vertex + 4)) = 0;
		*((float*)((nint)vertex + 8)) = 0;
		*((float*)((nint)vertex + 12)) = 0;
		*((float*)((nint)vertex + 12 + 4)) = 0;
		*((float*)((nint)vertex + 12 + 8)) = 0;
		*((float*)((nint)vertex + 24)) = 0;
		*((float*)((nint)vertex + 24 + 4)) = 0;
		*((float*)((nint)vertex + 24 + 8)) = 0;
		*((float*)((nint)vertex + 36)) = 0;
		*((float*)((nint)vertex + 36 + 4)) = 0;
		*((float*)((nint)vertex + 44)) = 0;
		*((float*)((nint)vertex + 44 + 4)) = 0;
		return vertex;
	}
}
