/*
 * Low-level helpers that read and write fields of engine structures at fixed byte offsets:
 * pipeline-effect accessors and loops, movie-player state, RAD 3D image dispatchers, and small
 * containers with fixed capacity or pointer arrays. Every RAD 3D image operation branches on the
 * 32-bit field at offset 32 of the image and calls a _lin or _pow2 implementation.
 * Open_RAD_3D_image chooses that path from the requested size through armt. Containers use one of
 * two layouts: a count at offset 0 with elements stored inline from offset 4, or an element
 * pointer at offset 4, a count at 8 and a limit at 12. Constructors zero the count and fill the
 * inline slots with defaults, and erase helpers shift later elements down one slot. All address
 * arithmetic goes through 32-bit int casts, and pointer arrays step by 4 bytes.
 */
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
unsafe internal partial class Module1
{
    /// <summary>
    /// Forwards to anea, reinterpreting the effect as an Iron.gl pointer, so anea must accept the
    /// PipelineEffect layout at its start.
    /// </summary>
    internal static char* arkl(Iron.PipelineEffect* self)
    {
        
        return anea((Iron.gl*)self);
    }
    
    /// <summary>
    /// Reads the 32-bit value stored at byte 840 of the effect and returns it as the ID3DXEffect
    /// interface pointer; it is zero-extended from uint, so the layout assumes 32-bit pointers.
    /// </summary>
    internal static ID3DXEffect* arkn(Iron.PipelineEffect* self)
    {
        
        return (ID3DXEffect*)(void*)*(uint*)((int)self + 840);
    }
    
    /// <summary>
    /// Sets the one-byte flag at offset 518 to 1; nothing here clears it again.
    /// </summary>
    internal static void arko(Iron.PipelineEffect* self)
    {
        
        *(byte*)((int)self + 518) = (byte)1;
    }
    
    /// <summary>
    /// The effect collection is embedded at offset 4 of the system, so the system's address plus 4
    /// is passed to bynb together with the requested index.
    /// </summary>
    internal static Iron.PipelineEffect* arkz(Iron.PipelineEffectSystem* self, int pipelineEffect)
    {
        
        return bynb((Iron.lf*)(void*)((int)self + 4), pipelineEffect);
    }
    
    /// <summary>
    /// Calls arlg once for each slot of the embedded collection, passing the system and the result
    /// of bynb for that index.
    /// </summary>
    internal static void arlc(Iron.PipelineEffectSystem* self)
    {
        
        int address;
        
        Iron.PipelineEffectSystem* effects;
        
        int count;
        
        int i = (int)0;
        
        address = (int)self;
        
        effects = (Iron.PipelineEffectSystem*)(void*)(address + 4);
        
        // arrn ignores its argument and returns the constant 34, so this loop always visits
        // indices 0 through 33 whatever the collection holds.
        count = arrn((Iron.lf*)effects);
        // The check before the do-while keeps the body from running once when the count is zero or
        // negative.
        if (0 < count)
            do
            {
                arlg(self, bynb((Iron.lf*)effects, i));
                i = i + 1;
            } while (i < count);
    }
    
    /// <summary>
    /// Same walk as arlc over indices 0 to 33, but calls arlh for each entry instead of arlg.
    /// </summary>
    internal static void arld(Iron.PipelineEffectSystem* self)
    {
        
        int address;
        
        Iron.PipelineEffectSystem* effects;
        
        int count;
        
        int i = (int)0;
        
        address = (int)self;
        
        effects = (Iron.PipelineEffectSystem*)(void*)(address + 4);
        
        count = arrn((Iron.lf*)effects);
        if (0 < count)
            do
            {
                arlh(self, bynb((Iron.lf*)effects, i));
                i = i + 1;
            } while (i < count);
    }
    
    /// <summary>
    /// Reinterprets the pointer as Iron.acv and forwards to arvd; arll and arlp below follow the
    /// same pattern for their own type pairs.
    /// </summary>
    internal static void arlk(Iron.acc* self)
    {
        
        arvd((Iron.acv*)self);
    }
    
    internal static void arll(Iron.acd* self)
    {
        
        arvh((Iron.acw*)self);
    }
    
    internal static void arlp(Iron.ace* self)
    {
        
        arvl((Iron.acx*)self);
    }
    
    internal static void armc(Iron.MoviePlayer* self, char* fileName)
    {
        
    }
    
    internal static void armd(Iron.MoviePlayer* self)
    {
        
    }
    
    internal static void arme(Iron.MoviePlayer* self)
    {
        
    }
    
    /// <summary>
    /// Reports whether the 32-bit field at offset 4 of the player is nonzero; the int-to-byte step
    /// turns the comparison into the U1 boolean the marshalling attribute expects.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool armf(Iron.MoviePlayer* self)
    {
        
        int result;
        
        result = (int)(*(uint*)((int)self + 4) == (uint)0 ? (int)0 : (int)1);
        return (byte)result != 0;
    }
    
    /// <summary>
    /// Clears the 32-bit field at offset 16; the callback argument is not read.
    /// </summary>
    internal static void armi(Iron.MoviePlayer* self, Iron.MoviePlayerCallback* callback)
    {
        
        *(uint*)((int)self + 16) = (uint)0;
    }
    
    internal static void armj(Iron.MoviePlayer* self)
    {
        
    }
    
    internal static void armk(Iron.MoviePlayer* self)
    {
        
    }
    
    internal static void armm(Iron.MoviePlayer* self)
    {
        
    }
    
    internal static void armn(Iron.MoviePlayer* self)
    {
        
    }
    
    internal static void armo(Iron.MoviePlayer* self)
    {
        
    }
    
    internal static void armp(Iron.MoviePlayer* self, BINK* bink, RAD3DIMAGE* image, int copy_all, int never_skip)
    {
        
    }
    
    internal static void armq(Iron.MoviePlayer* self)
    {
        
    }
    
    /// <summary>
    /// Deletes the object only when the pointer is nonzero, so passing null is a no-op.
    /// </summary>
    internal static void Release_RAD_3D(RAD3D* rad_3d)
    {
        
        if ((int)rad_3d != (int)0)
            delete(rad_3d);
    }
    
    /// <summary>
    /// Rounds up to the next size in the set 4, 8, 16, 32, 64, 128, 256, 512, 1024, except that 0,
    /// 1 and 2 come back unchanged. Examples: 3 gives 4, 100 gives 128, 513 gives 1024, and
    /// anything above 1024 (such as 2000) also gives 1024. The nested comparisons are a binary
    /// search over those thresholds.
    /// </summary>
    internal static uint armt(uint value)
    {
        
        if (value <= (uint)16)
            if (value <= (uint)4)
                if (value <= (uint)2)
                    return value;
                else
                    return (uint)4;
            else
                return (value <= (uint)8 ? (uint)8 : (uint)16);
        else
            if (value > (uint)64)
                if (value > (uint)128)
                    if (value > (uint)256)
                        return (value <= (uint)512 ? (uint)512 : (uint)1024);
                    else
                        return (uint)256;
                else
                    return (uint)128;
            else
                return (value <= (uint)32 ? (uint)32 : (uint)64);
    }
    
    /// <summary>
    /// Draws an image that is split into square tiles with a side length taken from offset 68. It
    /// walks the full-tile grid (rows from offset 48, columns from offset 44), then a right-hand
    /// piece per row using the size at offset 52, then a bottom strip using the size at offset 56,
    /// then the bottom-right corner.
    /// </summary>
    internal static void Draw_lines_RAD_3D_image_pow2(RAD3DIMAGE* rad_image, float x_offset, float y_offset, float x_scale, float y_scale)
    {
        
        float x;
        
        float y;
        
        uint row;
        
        uint column;
        
        uint remainder;
        
        int texture_size;
        
        uint* partial_width;
        
        // The tile side length is converted to float once, so that each step between tiles is tile
        // size times scale; for a 256 tile with x_scale 2, x advances 512 per column.
        float texture_w = (float)(double)*(uint*)((int)rad_image + 68);
        
        float x_step = (float)((double)texture_w * (double)x_scale);
        
        float y_step = (float)((double)texture_w * (double)y_scale);
        
        y = y_offset;
        row = (uint)0;
        if ((uint)0 < *(uint*)((int)rad_image + 48))
        {
            // The same offset-52 field is read for every row, so each row's trailing piece has the
            // same first size argument.
            partial_width = (uint*)(void*)((int)rad_image + 52);
            do
            {
                x = x_offset;
                column = (uint)0;
                // A zero column count skips the full tiles, but the trailing piece for the row is
                // still drawn at x_offset.
                if ((uint)0 < *(uint*)((int)rad_image + 44))
                {
                    do
                    {
                        texture_size = *(int*)((int)rad_image + 68);
                        // Full tiles pass the tile size as both size arguments; the first argument
                        // is the 32-bit value at the start of the image record.
                        armw(*(int*)rad_image, x, y, x_scale, y_scale, texture_size, texture_size);
                        x = (float)((double)x + (double)x_step);
                        column = column + (uint)1;
                    } while (column < *(uint*)((int)rad_image + 44));
                }
                // After the column loop, x has already moved past every full tile, so the trailing
                // piece lands directly to the right of the last one.
                remainder = *partial_width;
                if (remainder != (uint)0)
                    armw(*(int*)rad_image, x, y, x_scale, y_scale, (int)remainder, *(int*)((int)rad_image + 68));
                // y moves down one tile step per row and is not reset, so the bottom strip below
                // starts under the last full row.
                y = (float)((double)y + (double)y_step);
                row = row + (uint)1;
            } while (row < *(uint*)((int)rad_image + 48));
        }
        // This strip is drawn only when offset 56 is nonzero. It reuses y from the row loop, so
        // with zero rows it is drawn at y_offset.
        if (*(uint*)((int)rad_image + 56) != (uint)0)
        {
            x = x_offset;
            column = (uint)0;
            if ((uint)0 < *(uint*)((int)rad_image + 44))
            {
                do
                {
                    // Bottom-strip tiles keep the full tile size as the first size argument and
                    // use the offset-56 value as the second.
                    armw(*(int*)rad_image, x, y, x_scale, y_scale, *(int*)((int)rad_image + 68), *(int*)((int)rad_image + 56));
                    x = (float)((double)x + (double)x_step);
                    column = column + (uint)1;
                } while (column < *(uint*)((int)rad_image + 44));
            }
            // The corner piece combines the offset-52 size with the offset-56 size and is drawn
            // only when the offset-52 value is nonzero.
            remainder = *(uint*)((int)rad_image + 52);
            if (remainder != (uint)0)
                armw(*(int*)rad_image, x, y, x_scale, y_scale, (int)remainder, *(int*)((int)rad_image + 56));
        }
    }
    
    /// <summary>
    /// A linear image is a single piece, so one armw call passes the two size values at offsets 20
    /// and 24 directly.
    /// </summary>
    internal static void Draw_lines_RAD_3D_image_lin(RAD3DIMAGE* rad_image, float x_offset, float y_offset, float x_scale, float y_scale)
    {
        
        armw(*(int*)rad_image, x_offset, y_offset, x_scale, y_scale, *(int*)((int)rad_image + 20), *(int*)((int)rad_image + 24));
    }
    
    /// <summary>
    /// A null image does nothing. Otherwise a nonzero field at offset 32 selects the linear blit,
    /// and zero selects the tiled blit.
    /// </summary>
    internal static void Blit_RAD_3D_image(RAD3DIMAGE* rad_image, float x_offset, float y_offset, float x_scale, float y_scale, float alpha_level)
    {
        
        if ((int)rad_image != (int)0)
        {
            if ((*(uint*)((int)rad_image + 32)) != (uint)0)
                Blit_RAD_3D_image_lin(rad_image, x_offset, y_offset, x_scale, y_scale, alpha_level);
            else
                Blit_RAD_3D_image_pow2(rad_image, x_offset, y_offset, x_scale, y_scale, alpha_level);
            return;
        }
    }
    
    /// <summary>
    /// Uses the same dispatch as Blit_RAD_3D_image: null is ignored, and the offset-32 field
    /// chooses the _lin or _pow2 line drawer.
    /// </summary>
    internal static void Draw_lines_RAD_3D_image(RAD3DIMAGE* rad_image, float x_offset, float y_offset, float x_scale, float y_scale)
    {
        
        if ((int)rad_image != (int)0)
        {
            if (*(uint*)((int)rad_image + 32) != (uint)0)
                Draw_lines_RAD_3D_image_lin(rad_image, x_offset, y_offset, x_scale, y_scale);
            else
                Draw_lines_RAD_3D_image_pow2(rad_image, x_offset, y_offset, x_scale, y_scale);
        }
    }
    
    /// <summary>
    /// Returns 0 for a null image; otherwise it returns the result of the _lin or _pow2 lock chosen
    /// by the offset-32 field, passing every output pointer through unchanged.
    /// </summary>
    internal static int Lock_RAD_3D_image(RAD3DIMAGE* rad_image, void* out_pixel_buffer, uint* out_buffer_pitch, uint* out_surface_type, uint* src_x, uint* src_y, uint* src_w, uint* src_h, int discard_all_pixels)
    {
        
        if ((int)rad_image == (int)0)
            return 0;
        else
            if ((*(uint*)((int)rad_image + 32)) != (uint)0)
                return Lock_RAD_3D_image_lin(rad_image, out_pixel_buffer, out_buffer_pitch, out_surface_type, src_x, src_y, src_w, src_h, discard_all_pixels);
            else
                return Lock_RAD_3D_image_pow2(rad_image, out_pixel_buffer, out_buffer_pitch, out_surface_type, src_x, src_y, src_w, src_h, discard_all_pixels);
    }
    
    /// <summary>
    /// The image should be unlocked through the same variant that locked it, which holds as long as
    /// the offset-32 field does not change between the two calls.
    /// </summary>
    internal static void Unlock_RAD_3D_image(RAD3DIMAGE* rad_image)
    {
        
        if ((int)rad_image != (int)0)
        {
            if (*(uint*)((int)rad_image + 32) != (uint)0)
                Unlock_RAD_3D_image_lin(rad_image);
            else
                Unlock_RAD_3D_image_pow2(rad_image);
        }
    }
    
    /// <summary>
    /// The linear variant is used when both dimensions are already fixed points of armt, or when
    /// the 32-bit field at offset 36 of rad_3d is nonzero. Example: 256x128 is linear, while
    /// 640x480 gives armt(640)=1024, so it goes to the tiled variant unless that flag is set. Sizes
    /// above 1024 never match, because armt caps at 1024. rad_3d is dereferenced only when the size
    /// test fails.
    /// </summary>
    internal static RAD3DIMAGE* Open_RAD_3D_image(RAD3D* rad_3d, uint width, uint height, int alpha_pixels, uint maximum_texture_size)
    {
        
        if (((armt(width) == width) && (armt(height) == height)) || (*(uint*)((int)rad_3d + 36)) != (uint)0)
            return Open_RAD_3D_image_lin(rad_3d, width, height, alpha_pixels, maximum_texture_size);
        return Open_RAD_3D_image_pow2(rad_3d, width, height, alpha_pixels, maximum_texture_size);
    }
    
    /// <summary>
    /// Closes through the variant recorded at offset 32; a null image is ignored.
    /// </summary>
    internal static void Close_RAD_3D_image(RAD3DIMAGE* rad_image)
    {
        
        if ((int)rad_image != (int)0)
        {
            if (*(uint*)((int)rad_image + 32) != (uint)0)
                Close_RAD_3D_image_lin(rad_image);
            else
                Close_RAD_3D_image_pow2(rad_image);
        }
    }
    
    /// <summary>
    /// Clamps value into [lowerBound, upperBound]; for example arne(15, 0, 10) returns 10 and
    /// arne(-3, 0, 10) returns 0. The lower bound is tested first, so if lowerBound exceeds
    /// upperBound, values below lowerBound return lowerBound and others return upperBound.
    /// </summary>
    internal static int arne(int value, int lowerBound, int upperBound)
    {
        
        int result;
        
        result = value;
        if (value < lowerBound)
            result = lowerBound;
        else
            if (value > upperBound)
                result = upperBound;
        return result;
    }
    
    /// <summary>
    /// Constructs a vertex batch. It clears the first field, stores the capacity at offset 4, sets
    /// the used count at 8 to zero, clears the two byte flags at 12 and 13, and keeps the FVF code
    /// at 16.
    /// </summary>
    internal static Iron.acf* arnf(Iron.acf* self, uint vertexFVF, int nMaxVertices)
    {
        
        *(uint*)self = (uint)0;
        *(int*)((int)self + 4) = nMaxVertices;
        *(uint*)((int)self + 8) = (uint)0;
        *(byte*)((int)self + 12) = (byte)0;
        *(byte*)((int)self + 13) = (byte)0;
        *(uint*)((int)self + 16) = vertexFVF;
        return self;
    }
    
    /// <summary>
    /// Marks the batch through the byte at offset 12 and resets the used count to zero, so arnp
    /// reports full capacity again.
    /// </summary>
    internal static void arno(Iron.acf* self)
    {
        
        *(byte*)((int)self + 12) = (byte)1;
        *(uint*)((int)self + 8) = (uint)0;
    }
    
    /// <summary>
    /// Free slots are capacity minus used count; with nMaxVertices 100 and 30 used it returns 70.
    /// Nothing here stops the result from going negative.
    /// </summary>
    internal static int arnp(Iron.acf* self)
    {
        
        return *(int*)((int)self + 4) - *(int*)((int)self + 8);
    }
    
    internal static int arnq(Iron.acf* self)
    {
        
        return *(int*)((int)self + 8);
    }
    
    /// <summary>
    /// Same reset as arno, applied to the acg layout, which keeps its capacity and count at the
    /// same offsets.
    /// </summary>
    internal static void arnx(Iron.acg* self)
    {
        
        *(byte*)((int)self + 12) = (byte)1;
        *(uint*)((int)self + 8) = (uint)0;
    }
    
    internal static int arnz(Iron.acg* self)
    {
        
        return *(int*)((int)self + 4) - *(int*)((int)self + 8);
    }
    
    internal static int aroa(Iron.acg* self)
    {
        
        return *(int*)((int)self + 8);
    }
    
    /// <summary>
    /// Zeroes the count at offset 0, then constructs the inline RectInfo entries from offset 4 with
    /// a 112-byte stride. The counter runs 998 down to 0, which is 999 entries, matching aroe.
    /// </summary>
    internal static Iron.ach* arob(Iron.ach* self, Iron.FileLocation* loc)
    {
        
        int i;
        
        *(uint*)self = (uint)0;
        Iron.Prim3D.RectInfo* rectInfo;
        rectInfo = (Iron.Prim3D.RectInfo*)(void*)((int)self + 4);
        i = 998;
        do
        {
            arvu(rectInfo);
            rectInfo = (Iron.Prim3D.RectInfo*)(void*)((int)rectInfo + 112);
            i = i - 1;
        } while (i >= 0);
        return self;
    }
    
    internal static void aroc(Iron.ach* self)
    {
        
    }
    
    /// <summary>
    /// Returns the count at offset 0, which arob and aroh set to zero.
    /// </summary>
    internal static int arod(Iron.ach* self)
    {
        
        return *(int*)self;
    }
    
    internal static int aroe(Iron.ach* self)
    {
        
        return (int)999;
    }
    
    /// <summary>
    /// Empties the container by zeroing only the count; the entries keep their old values.
    /// </summary>
    internal static void aroh(Iron.ach* self)
    {
        
        *(uint*)self = (uint)0;
    }
    
    /// <summary>
    /// Same constructor as arnf for the aci type: capacity at 4, used count at 8, flags at 12 and
    /// 13, and the FVF code at 16.
    /// </summary>
    internal static Iron.aci* aroi(Iron.aci* self, uint vertexFVF, int nMaxVertices)
    {
        
        *(uint*)self = (uint)0;
        *(int*)((int)self + 4) = nMaxVertices;
        *(uint*)((int)self + 8) = (uint)0;
        *(byte*)((int)self + 12) = (byte)0;
        *(byte*)((int)self + 13) = (byte)0;
        *(uint*)((int)self + 16) = vertexFVF;
        return self;
    }
    
    internal static void arop(Iron.aci* self)
    {
        
        *(byte*)((int)self + 12) = (byte)1;
        *(uint*)((int)self + 8) = (uint)0;
    }
    
    /// <summary>
    /// Remaining capacity, computed as capacity at offset 4 minus used count at offset 8.
    /// </summary>
    internal static int aroq(Iron.aci* self)
    {
        
        return *(int*)((int)self + 4) - *(int*)((int)self + 8);
    }
    
    internal static int aror(Iron.aci* self)
    {
        
        return *(int*)((int)self + 8);
    }
    
    internal static int arou(Iron.acj* self)
    {
        
        return *(int*)self;
    }
    
    internal static int arov(Iron.acj* self)
    {
        
        return (int)999;
    }
    
    internal static void aroy(Iron.acj* self)
    {
        
        *(uint*)self = (uint)0;
    }
    
    /// <summary>
    /// Returns a constant; arpf and arrc below also return fixed values and ignore their argument.
    /// </summary>
    internal static int arpb(Iron.kz* self)
    {
        
        return (int)72;
    }
    
    internal static int arpf(Iron.la* self)
    {
        
        return (int)3;
    }
    
    /// <summary>
    /// The lb layout keeps a separate element buffer: offset 4 holds the pointer to the first
    /// element and offset 8 holds the count.
    /// </summary>
    internal static int* arpl(Iron.lb* self)
    {
        
        return *(int**)((int)self + 4);
    }
    
    /// <summary>
    /// End pointer, one past the last element: base plus count times 4. With the base at 0x1000 and
    /// a count of 5, it returns 0x1014.
    /// </summary>
    internal static int* arpm(Iron.lb* self)
    {
        
        return (int*)(void*)(*(int*)((int)self + 8) * 4 + *(int*)((int)self + 4));
    }
    
    /// <summary>
    /// Removes the element at *iErase. Each later element is copied down one slot until the last
    /// slot is reached, then the count drops by one. The call requires a nonzero count and *iErase
    /// pointing at one of the current elements. The returned pointer equals *iErase and now holds
    /// the former next element, or the old end when the last element was removed.
    /// </summary>
    internal static int* arpn(Iron.lb* self, int** iErase)
    {
        
        int* last;
        
        int* current;
        
        int* next;
        
        last = (int*)(void*)(*(int*)((int)self + 8) * 4 + *(int*)((int)self + 4) - 4);
        current = *iErase;
        while (current != last)
        {
            next = (int*)(void*)((int)current + 4);
            *current = *next;
            current = next;
        }
        *(int*)((int)self + 8) = *(int*)((int)self + 8) + -1;
        return *iErase;
    }
    
    /// <summary>
    /// Clears only the count; the buffer pointer and the limit at offset 12 stay as they are.
    /// </summary>
    internal static void arpo(Iron.lb* self)
    {
        
        *(uint*)((int)self + 8) = (uint)0;
    }
    
    /// <summary>
    /// Zeroes the count and the pointer at offset 4; the location argument is not read.
    /// </summary>
    internal static Iron.aca* arpp(Iron.aca* self, Iron.FileLocation* loc)
    {
        
        *(uint*)self = (uint)0;
        *(uint*)((int)self + 4) = (uint)0;
        return self;
    }
    
    /// <summary>
    /// Passes the pointer held at offset 4 to bygw; the count at offset 0 is left as it is.
    /// </summary>
    internal static void arpq(Iron.aca* self)
    {
        
        bygw((void*)*(uint*)((int)self + 4));
    }
    
    internal static int arps(Iron.aca* self)
    {
        
        return *(int*)self;
    }
    
    internal static Iron.acl* arpu(Iron.acl* self, Iron.FileLocation* loc)
    {
        
        *(uint*)self = (uint)0;
        *(uint*)((int)self + 4) = (uint)0;
        return self;
    }
    
    internal static int arpx(Iron.acl* self)
    {
        
        return *(int*)self;
    }
    
    internal static Iron.acm* arpz(Iron.acm* self, Iron.FileLocation* loc)
    {
        
        *(uint*)self = (uint)0;
        *(uint*)((int)self + 4) = (uint)0;
        return self;
    }
    
    internal static void arqa(Iron.acm* self)
    {
        
        bygw((void*)*(uint*)((int)self + 4));
    }
    
    internal static int arqc(Iron.acm* self)
    {
        
        return *(int*)self;
    }
    
    internal static Iron.acn* arqe(Iron.acn* self, Iron.FileLocation* loc)
    {
        
        *(uint*)self = (uint)0;
        *(uint*)((int)self + 4) = (uint)0;
        return self;
    }
    
    internal static int arqh(Iron.acn* self)
    {
        
        return *(int*)self;
    }
    
    internal static int arqp(Iron.ld* self)
    {
        
        return *(int*)((int)self + 8);
    }
    
    /// <summary>
    /// Like lb, the ld layout keeps the element buffer pointer at 4 and the count at 8, and this
    /// returns the first element's address.
    /// </summary>
    internal static Iron.FileTexture** arqs(Iron.ld* self)
    {
        
        return *(Iron.FileTexture***)((int)self + 4);
    }
    
    /// <summary>
    /// End address of the ld buffer: base pointer plus count times 4 bytes.
    /// </summary>
    internal static Iron.FileTexture** arqt(Iron.ld* self)
    {
        
        return (Iron.FileTexture**)(void*)(*(int*)((int)self + 8) * 4 + *(int*)((int)self + 4));
    }
    
    /// <summary>
    /// Zeroes the count and fills 20 inline entries (counter 19 down to 0), each 32 bytes long.
    /// Each entry receives four coordinate pairs in the order (0,0), (1,0), (1,1), (0,1), the same
    /// corner pattern that arvu and arvv write.
    /// </summary>
    internal static Iron.aco* arqu(Iron.aco* self, Iron.FileLocation* loc)
    {
        
        int i;
        
        *(uint*)self = (uint)0;
        Iron.Vector2* item;
        
        Iron.Vector2* itemTail;
        item = (Iron.Vector2*)(void*)((int)self + 4);
        i = 19;
        // itemTail runs 20 bytes ahead of item, so the negative offsets from it address the
        // entry's earlier floats; the two pointers advance together by 32 bytes.
        itemTail = (Iron.Vector2*)(void*)((int)item + 20);
        do
        {
            *(float*)item = 0.00000f;
            *(float*)((int)itemTail - 16) = 0.00000f;
            *(float*)((int)itemTail - 12) = 1.00000f;
            *(float*)((int)itemTail - 8) = 0.00000f;
            *(float*)((int)itemTail - 4) = 1.00000f;
            *(float*)itemTail = 1.00000f;
            *(float*)((int)itemTail + 4) = 0.00000f;
            *(float*)((int)itemTail + 8) = 1.00000f;
            item = (Iron.Vector2*)(void*)((int)itemTail + 12);
            itemTail = (Iron.Vector2*)(void*)((int)itemTail + 12 + 20);
            i = i - 1;
        } while (i >= 0);
        return self;
    }
    
    internal static void arqv(Iron.aco* self)
    {
        
    }
    
    internal static int arqw(Iron.aco* self)
    {
        
        return *(int*)self;
    }
    
    /// <summary>
    /// Resets only the count; the corner values written by arqu stay in place.
    /// </summary>
    internal static void arqz(Iron.aco* self)
    {
        
        *(uint*)self = (uint)0;
    }
    
    internal static int arrc(Iron.kp* self)
    {
        
        return (int)2;
    }
    
    /// <summary>
    /// Zeroes the count and sets both floats of 100 inline Vector2 slots (counter 99 down to 0,
    /// 8-byte stride) to zero, matching the capacity reported by arrg.
    /// </summary>
    internal static Iron.ng* anoj(Iron.ng* self, Iron.FileLocation* loc)
    {
        
        int i;
        
        *(uint*)self = (uint)0;
        Iron.Vector2* item;
        
        Iron.Vector2* itemY;
        item = (Iron.Vector2*)(void*)((int)self + 4);
        i = 99;
        // itemY trails item by 4 bytes so that each step writes x through item and y through
        // itemY, then both move 8 bytes to the next slot.
        itemY = (Iron.Vector2*)(void*)((int)item + 4);
        do
        {
            *(float*)item = 0.00000f;
            *(float*)itemY = 0.00000f;
            item = (Iron.Vector2*)(void*)((int)itemY + 4);
            i = i - 1;
            itemY = (Iron.Vector2*)(void*)((int)itemY + 8);
        } while (i >= 0);
        return self;
    }
    
    internal static void arre(Iron.ng* self)
    {
        
    }
    
    internal static int arrf(Iron.ng* self)
    {
        
        return *(int*)self;
    }
    
    internal static int arrg(Iron.ng* self)
    {
        
        return (int)100;
    }
    
    /// <summary>
    /// Returns the first inline Vector2, which sits directly after the 4-byte count.
    /// </summary>
    internal static Iron.Vector2* arri(Iron.ng* self)
    {
        
        return (Iron.Vector2*)(void*)((int)self + 4);
    }
    
    internal static void arrj(Iron.ng* self)
    {
        
        *(uint*)self = (uint)0;
    }
    
    /// <summary>
    /// Returns a constant 34 regardless of the collection's contents; arlc and arld use it as their
    /// loop bound.
    /// </summary>
    internal static int arrn(Iron.lf* self)
    {
        
        return (int)34;
    }
    
    /// <summary>
    /// Zeroes the count and all three floats of 71 inline Float3 slots (counter 70 down to 0,
    /// 12-byte stride).
    /// </summary>
    internal static Iron.acp* arrp(Iron.acp* self, Iron.FileLocation* loc)
    {
        
        int i;
        
        *(uint*)self = (uint)0;
        Iron.Prim3D.Float3* item;
        item = (Iron.Prim3D.Float3*)(void*)((int)self + 4);
        i = 70;
        do
        {
            *(float*)item = 0.00000f;
            *(float*)((int)item + 4) = 0.00000f;
            *(float*)((int)item + 8) = 0.00000f;
            item = (Iron.Prim3D.Float3*)(void*)((int)item + 12);
            i = i - 1;
        } while (i >= 0);
        return self;
    }
    
    internal static void arrq(Iron.acp* self)
    {
        
    }
    
    internal static int arrr(Iron.acp* self)
    {
        
        return *(int*)self;
    }
    
    internal static int arrw(Iron.ky* self)
    {
        
        return (int)34;
    }
    
    /// <summary>
    /// Copy assignment. Self-assignment is skipped, the count is copied first, and each of the
    /// count entries, stored inline from offset 4 with a 512-byte stride, is copied by anxv from
    /// the matching entry of copy.
    /// </summary>
    internal static Iron.le* arrz(Iron.le* self, Iron.le* copy)
    {
        
        Iron.le* handles;
        
        int i;
        
        int count;
        
        int offset;
        
        if ((int)self != (int)copy)
        {
            count = *(int*)copy;
            *(int*)self = count;
            i = 0;
            if (0 < count)
            {
                handles = (Iron.le*)(void*)((int)self + 4);
                // Computing the distance between the two objects once lets handles + offset
                // address the matching source entry without a second running pointer; entry i is
                // at self + 4 + 512*i on one side and copy + 4 + 512*i on the other.
                offset = (int)((int)copy - (int)self);
                do
                {
                    anxv((Iron.gl*)handles, (Iron.gl*)(void*)(offset + (int)handles));
                    i = i + 1;
                    handles = (Iron.le*)(void*)((int)handles + 512);
                } while (i < *(int*)self);
            }
        }
        return self;
    }
    
    internal static int arsa(Iron.le* self)
    {
        
        return *(int*)self;
    }
    
    internal static void arsd(Iron.acq* self)
    {
        
    }
    
    internal static int arse(Iron.acq* self)
    {
        
        return *(int*)self;
    }
    
    /// <summary>
    /// The acq layout stores Mesh pointers inline right after the count, so the first element is at
    /// offset 4.
    /// </summary>
    internal static Iron.Mesh** arsh(Iron.acq* self)
    {
        
        return (Iron.Mesh**)(void*)((int)self + 4);
    }
    
    /// <summary>
    /// One past the last inline element: self + 4 + count*4. With a count of 3 it is self + 16.
    /// </summary>
    internal static Iron.Mesh** arsi(Iron.acq* self)
    {
        
        return (Iron.Mesh**)(void*)(*(int*)self * 4 + (int)self + 4);
    }
    
    internal static int arsm(Iron.lg* self)
    {
        
        return *(int*)((int)self + 8);
    }
    
    /// <summary>
    /// The lg layout matches ld: buffer pointer at 4, count at 8, limit at 12.
    /// </summary>
    internal static Iron.FileTexture** arso(Iron.lg* self)
    {
        
        return *(Iron.FileTexture***)((int)self + 4);
    }
    
    internal static Iron.FileTexture** arsp(Iron.lg* self)
    {
        
        return (Iron.FileTexture**)(void*)(*(int*)((int)self + 8) * 4 + *(int*)((int)self + 4));
    }
    
    /// <summary>
    /// Removes *iErase from the lg buffer by shifting later pointers down one 4-byte slot and
    /// decrementing the count. The preconditions match arpn: a nonzero count and an iterator inside
    /// the current elements.
    /// </summary>
    internal static Iron.FileTexture** arsq(Iron.lg* self, Iron.FileTexture*** iErase)
    {
        
        Iron.FileTexture** last;
        
        Iron.FileTexture** current;
        
        Iron.FileTexture** next;
        
        last = (Iron.FileTexture**)(void*)(*(int*)((int)self + 8) * 4 + *(int*)((int)self + 4) - 4);
        current = *iErase;
        while (current != last)
        {
            next = (Iron.FileTexture**)(void*)((int)current + 4);
            *(int*)current = *(int*)next;
            current = next;
        }
        *(int*)((int)self + 8) = *(int*)((int)self + 8) + -1;
        return *iErase;
    }
    
    internal static void arst(Iron.acr* self)
    {
        
    }
    
    internal static int arsu(Iron.acr* self)
    {
        
        return *(int*)self;
    }
    
    internal static void arsx(Iron.acs* self)
    {
        
    }
    
    internal static int arsy(Iron.acs* self)
    {
        
        return *(int*)self;
    }
    
    internal static void arta(Iron.act* self)
    {
        
    }
    
    internal static int artb(Iron.act* self)
    {
        
        return *(int*)self;
    }
    
    internal static Iron.RenderTargetTexture** artd(Iron.act* self)
    {
        
        return (Iron.RenderTargetTexture**)(void*)((int)self + 4);
    }
    
    /// <summary>
    /// Inline end pointer for act: self + 4 + count*4.
    /// </summary>
    internal static Iron.RenderTargetTexture** arte(Iron.act* self)
    {
        
        return (Iron.RenderTargetTexture**)(void*)(*(int*)self * 4 + (int)self + 4);
    }
    
    internal static void arth(Iron.acu* self)
    {
        
    }
    
    internal static int arti(Iron.acu* self)
    {
        
        return *(int*)self;
    }
    
    internal static Iron.RenderToTextureHelper** artk(Iron.acu* self)
    {
        
        return (Iron.RenderToTextureHelper**)(void*)((int)self + 4);
    }
    
    /// <summary>
    /// Inline end pointer for acu, used with artk as a begin/end pair.
    /// </summary>
    internal static Iron.RenderToTextureHelper** artl(Iron.acu* self)
    {
        
        return (Iron.RenderToTextureHelper**)(void*)(*(int*)self * 4 + (int)self + 4);
    }
    
    /// <summary>
    /// Copies the predicate by value and passes the range to arys with the element count, which is
    /// the byte span shifted right by 2 because each element is 4 bytes. A 40-byte range gives 10.
    /// </summary>
    internal static void artp(int** begin, int** end, Iron.Mesh.SortByDistanceToOriginofDirection* predicate)
    {
        
        Iron.Mesh.SortByDistanceToOriginofDirection sortPredicate;
        
        int* last;
        
        int* first;
        
        sortPredicate = *predicate;
        last = *end;
        first = *begin;
        arys(first, last, (int)((int)last - (int)first >> 2), sortPredicate);
    }
    
    internal static void arts(Iron.yi* self)
    {
        
    }
    
    /// <summary>
    /// Calls argp on each nonzero slot of the texture list and skips zero slots. arqp is re-read on
    /// every pass, so the loop bound follows any change argp makes to the count.
    /// </summary>
    internal static void artt(Iron.ld* textures)
    {
        
        int i;
        
        i = (int)0;
        if (0 < arqp(textures))
            do
            {
                if (*(int*)arqq(textures, i) != 0)
                {
                    argp(*(int*)arqq(textures, i));
                }
                i = i + 1;
            } while (i < arqp(textures));
    }
    
    /// <summary>
    /// Linear search that compares stored pointer values as 32-bit ints. It returns the first
    /// matching slot, or the end pointer when nothing matches or the range is empty.
    /// </summary>
    internal static Iron.Mesh** artx(Iron.Mesh*** begin, Iron.Mesh*** end, Iron.Mesh** data)
    {
        
        Iron.Mesh** current;
        
        Iron.Mesh** last;
        
        int value;
        
        Iron.Mesh** result;
        last = *end;
        current = *begin;
        result = last;
        if (current != last)
        {
            // The target value is read once before the loop, so the comparison does not
            // dereference data again.
            value = *(int*)data;
            do
            {
                if (*(int*)current == value)
                {
                    result = current;
                    break;
                }
                current = (Iron.Mesh**)(void*)((int)current + 4);
            } while (current != last);
        }
        return result;
    }
    
    /// <summary>
    /// Same linear search as artx, over RenderTargetTexture pointers; the end pointer means not
    /// found.
    /// </summary>
    internal static Iron.RenderTargetTexture** arue(Iron.RenderTargetTexture*** begin, Iron.RenderTargetTexture*** end, Iron.RenderTargetTexture** data)
    {
        
        Iron.RenderTargetTexture** current;
        
        Iron.RenderTargetTexture** last;
        
        int value;
        
        Iron.RenderTargetTexture** result;
        last = *end;
        current = *begin;
        result = last;
        if (current != last)
        {
            value = *(int*)data;
            do
            {
                if (*(int*)current == value)
                {
                    result = current;
                    break;
                }
                current = (Iron.RenderTargetTexture**)(void*)((int)current + 4);
            } while (current != last);
        }
        return result;
    }
    
    /// <summary>
    /// Same linear search for RenderToTextureHelper pointers, returning the end pointer when there
    /// is no match.
    /// </summary>
    internal static Iron.RenderToTextureHelper** aruf(Iron.RenderToTextureHelper*** begin, Iron.RenderToTextureHelper*** end, Iron.RenderToTextureHelper** data)
    {
        
        Iron.RenderToTextureHelper** current;
        
        Iron.RenderToTextureHelper** last;
        
        int value;
        
        Iron.RenderToTextureHelper** result;
        last = *end;
        current = *begin;
        result = last;
        if (current != last)
        {
            value = *(int*)data;
            do
            {
                if (*(int*)current == value)
                {
                    result = current;
                    break;
                }
                current = (Iron.RenderToTextureHelper**)(void*)((int)current + 4);
            } while (current != last);
        }
        return result;
    }
    
    /// <summary>
    /// Copies the size predicate and forwards the range and its element count (byte span / 4) to
    /// aryu.
    /// </summary>
    internal static void arug(Iron.FileTexture*** begin, Iron.FileTexture*** end, Iron.SortFileTextureBySizeInMB* predicate)
    {
        
        Iron.SortFileTextureBySizeInMB sortPredicate;
        
        Iron.FileTexture** last;
        
        Iron.FileTexture** first;
        
        sortPredicate = *predicate;
        last = *end;
        first = *begin;
        aryu(first, last, (int)((int)last - (int)first >> 2), sortPredicate);
    }
    
    /// <summary>
    /// Passes each helper pointer, fetched through arxl, to arim. The count from arti is
    /// re-evaluated each iteration, so it must stay valid if arim changes the collection.
    /// </summary>
    internal static void aruj(Iron.acu* collection)
    {
        
        int i;
        
        i = (int)0;
        if (0 < arti(collection))
            do
            {
                arim(*(int*)arxl(collection, i));
                i = i + 1;
            } while (i < arti(collection));
    }
    
    /// <summary>
    /// Same per-element walk as aruj, calling arin for each helper.
    /// </summary>
    internal static void arul(Iron.acu* collection)
    {
        
        int i;
        
        i = (int)0;
        if (0 < arti(collection))
            do
            {
                arin(*(int*)arxl(collection, i));
                i = i + 1;
            } while (i < arti(collection));
    }
    
    /// <summary>
    /// Same per-element walk, calling ario for each helper.
    /// </summary>
    internal static void aruo(Iron.acu* collection)
    {
        
        int i;
        
        i = (int)0;
        if (0 < arti(collection))
            do
            {
                ario(*(int*)arxl(collection, i));
                i = i + 1;
            } while (i < arti(collection));
    }
    
    /// <summary>
    /// Walks the render-target collection with artb as the bound and arxk to fetch each element,
    /// calling arhv on each.
    /// </summary>
    internal static void arup(Iron.act* collection)
    {
        
        int i;
        
        i = (int)0;
        if (0 < artb(collection))
            do
            {
                arhv(*(int*)arxk(collection, i));
                i = i + 1;
            } while (i < artb(collection));
    }
    
    /// <summary>
    /// Same per-element walk over the helper collection, calling aril.
    /// </summary>
    internal static void aruq(Iron.acu* collection)
    {
        
        int i;
        
        i = (int)0;
        if (0 < arti(collection))
            do
            {
                aril(*(int*)arxl(collection, i));
                i = i + 1;
            } while (i < arti(collection));
    }
    
    /// <summary>
    /// Same per-element walk over the helper collection, calling arip.
    /// </summary>
    internal static void arut(Iron.acu* collection)
    {
        
        int i;
        
        i = (int)0;
        if (0 < arti(collection))
            do
            {
                arip(*(int*)arxl(collection, i));
                i = i + 1;
            } while (i < arti(collection));
    }
    
    /// <summary>
    /// Copies the priority predicate and forwards the range and its element count (byte span / 4)
    /// to aryw.
    /// </summary>
    internal static void arvb(Iron.FileTexture*** begin, Iron.FileTexture*** end, Iron.TextureBackgroundLoader.HighestPriority* predicate)
    {
        
        Iron.TextureBackgroundLoader.HighestPriority highestPriority;
        
        Iron.FileTexture** last;
        
        Iron.FileTexture** first;
        
        highestPriority = *predicate;
        last = *end;
        first = *begin;
        aryw(first, last, (int)((int)last - (int)first >> 2), highestPriority);
    }
    
    /// <summary>
    /// Resets a 112-byte RectInfo, the stride arob uses. Bytes 0 to 79 become zero; the uint writes
    /// leave the same all-zero bits as 0.0f. The block at offset 80 receives the corner pairs
    /// (0,0), (1,0), (1,1), (0,1).
    /// </summary>
    internal static Iron.Prim3D.RectInfo* arvu(Iron.Prim3D.RectInfo* self)
    {
        
        *(float*)self = 0.00000f;
        *(float*)((int)self + 4) = 0.00000f;
        *(float*)((int)self + 8) = 0.00000f;
        *(uint*)((int)self + 12) = (uint)0;
        *(float*)((int)self + 12 + 4) = 0.00000f;
        *(float*)((int)self + 12 + 8) = 0.00000f;
        *(float*)((int)self + 24) = 0.00000f;
        *(float*)((int)self + 24 + 4) = 0.00000f;
        *(float*)((int)self + 24 + 8) = 0.00000f;
        *(uint*)((int)self + 36) = (uint)0;
        *(float*)((int)self + 36 + 4) = 0.00000f;
        *(float*)((int)self + 36 + 8) = 0.00000f;
        *(float*)((int)self + 48) = 0.00000f;
        *(float*)((int)self + 48 + 4) = 0.00000f;
        *(float*)((int)self + 48 + 8) = 0.00000f;
        *(uint*)((int)self + 48 + 12) = (uint)0;
        *(float*)((int)self + 64) = 0.00000f;
        *(float*)((int)self + 64 + 4) = 0.00000f;
        *(float*)((int)self + 64 + 8) = 0.00000f;
        *(float*)((int)self + 64 + 12) = 0.00000f;
        *(float*)((int)self + 80) = 0.00000f;
        *(float*)((int)self + 80 + 4) = 0.00000f;
        *(float*)((int)self + 80 + 8) = 1.00000f;
        *(float*)((int)self + 80 + 8 + 4) = 0.00000f;
        *(float*)((int)self + 80 + 16) = 1.00000f;
        *(float*)((int)self + 80 + 16 + 4) = 1.00000f;
        *(uint*)((int)self + 80 + 24) = (uint)0;
        *(float*)((int)self + 80 + 24 + 4) = 1.00000f;
        return self;
    }
    
    /// <summary>
    /// Resets a RectangleInfo: the eight 32-bit fields from offset 0 to 28 are zeroed as integers,
    /// the float blocks at 36 and 52 are zeroed, and the block at 68 receives the corner pairs
    /// (0,0), (1,0), (1,1), (0,1). Offset 32 is not written here.
    /// </summary>
    internal static Iron.Prim2D.RectangleInfo* arvv(Iron.Prim2D.RectangleInfo* self)
    {
        
        *(uint*)self = (uint)0;
        *(uint*)((int)self + 4) = (uint)0;
        *(uint*)((int)self + 8) = (uint)0;
        *(uint*)((int)self + 8 + 4) = (uint)0;
        *(uint*)((int)self + 16) = (uint)0;
        *(uint*)((int)self + 16 + 4) = (uint)0;
        *(uint*)((int)self + 24) = (uint)0;
        *(uint*)((int)self + 24 + 4) = (uint)0;
        *(float*)((int)self + 36) = 0.00000f;
        *(float*)((int)self + 36 + 4) = 0.00000f;
        *(float*)((int)self + 36 + 8) = 0.00000f;
        *(uint*)((int)self + 36 + 12) = (uint)0;
        *(float*)((int)self + 52) = 0.00000f;
        *(float*)((int)self + 52 + 4) = 0.00000f;
        *(float*)((int)self + 52 + 8) = 0.00000f;
        *(uint*)((int)self + 52 + 12) = (uint)0;
        *(float*)((int)self + 68) = 0.00000f;
        *(float*)((int)self + 68 + 4) = 0.00000f;
        *(float*)((int)self + 68 + 8) = 1.00000f;
        *(float*)((int)self + 68 + 8 + 4) = 0.00000f;
        *(float*)((int)self + 68 + 16) = 1.00000f;
        *(float*)((int)self + 68 + 16 + 4) = 1.00000f;
        *(uint*)((int)self + 68 + 24) = (uint)0;
        *(float*)((int)self + 68 + 24 + 4) = 1.00000f;
        return self;
    }
    
    internal static void arvw(Iron.Prim2D.RectangleInfo* self)
    {
        
    }
    
    internal static void arwg(Iron.Font.DropShadowLayer* self)
    {
        
    }
    
    /// <summary>
    /// Returns the lb count at offset 8; arpm and arpn depend on the same field.
    /// </summary>
    internal static int arws(Iron.lb* self)
    {
        
        return *(int*)((int)self + 8);
    }
    
    /// <summary>
    /// Stores the limit at offset 12 only; no elements are moved or released here.
    /// </summary>
    internal static void arwu(Iron.lb* self, int newMaxSize)
    {
        
        *(int*)((int)self + 12) = newMaxSize;
    }
    
    /// <summary>
    /// Empties the ld list by zeroing its count; the buffer pointer is kept.
    /// </summary>
    internal static void arwv(Iron.ld* self)
    {
        
        *(uint*)((int)self + 8) = (uint)0;
    }
    
    /// <summary>
    /// Updates only the ld limit field at offset 12.
    /// </summary>
    internal static void arww(Iron.ld* self, int newMaxSize)
    {
        
        *(int*)((int)self + 12) = newMaxSize;
    }
    
    /// <summary>
    /// Updates only the lg limit field at offset 12.
    /// </summary>
    internal static void arxa(Iron.lg* self, int newMaxSize)
    {
        
        *(int*)((int)self + 12) = newMaxSize;
    }
    
    /// <summary>
    /// The acr layout stores FileTexture pointers inline after the count at offset 0.
    /// </summary>
    internal static Iron.FileTexture** arxc(Iron.acr* self)
    {
        
        return (Iron.FileTexture**)(void*)((int)self + 4);
    }
    
    /// <summary>
    /// One past the last inline FileTexture pointer: self + 4 + count*4.
    /// </summary>
    internal static Iron.FileTexture** arxd(Iron.acr* self)
    {
        
        return (Iron.FileTexture**)(void*)(*(int*)self * 4 + (int)self + 4);
    }
    
    internal static Iron.FileCubeTexture** arxh(Iron.acs* self)
    {
        
        return (Iron.FileCubeTexture**)(void*)((int)self + 4);
    }
    
    /// <summary>
    /// One past the last inline FileCubeTexture pointer, pairing with arxh as a begin/end range.
    /// </summary>
    internal static Iron.FileCubeTexture** arxi(Iron.acs* self)
    {
        
        return (Iron.FileCubeTexture**)(void*)(*(int*)self * 4 + (int)self + 4);
    }
} // class: Module1
