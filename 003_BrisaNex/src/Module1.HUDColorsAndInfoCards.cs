/*
 * Builds HUD colors, brushes and info-card values, and opens and closes parts of the HUD, all by
 * reading and writing raw memory at fixed byte offsets. The HUD routines take int values stored at
 * offsets 168, 232, 236, 240 and 244 of the HUD and pass them to other routines. Each open path
 * calls buyv first, so the other values are closed with burm before the chosen one gets burl. The
 * color accessors copy four-float colors out of a HUDColor block and usually multiply the fourth
 * float by the caller's alpha. Brush pickers map small integer codes to brush ids for bvfy, and
 * every offset used here must match the native layout exactly.
 */
using System;

unsafe partial class Module1
{
    /// <summary>
    /// Opens the part held at HUD offset 244 for one research field. buyv runs first with true, so
    /// burm is called on the values at 244, 236, 240 and 232 before btxv gets researchField and
    /// burl is called on 244. Keep this order: moving buyv after burl would close again what was
    /// just opened.
    /// </summary>
    internal static unsafe void buyq(Iron.HUD* hud, int researchField)
    {
        buyv(hud, true);
        // The int at offset 244 is read again for each call rather than cached, so a change made
        // by buyv to that slot would be seen here.
        btxv(*(int*)((nint)hud + 244), researchField);
        burl(*(int*)((nint)hud + 244));
    }

    internal static unsafe void buyr(Iron.HUD* hud, int researchField)
    {
        // Closes only when burk holds for offset 244 and the field matches. A researchField of -1
        // matches any current field. For example, with burk true and btxu returning 2, an argument
        // of 2 or -1 calls burm, while 3 goes through buyq and selects field 3.
        if (burk(*(int*)((nint)hud + 244)) && (researchField == -1 || researchField == btxu(*(int*)((nint)hud + 244))))
        {
            burm(*(int*)((nint)hud + 244));
        }
        else
        {
            // Reached when burk is false or the requested field differs, so a second request for
            // another field switches to it instead of closing.
            buyq(hud, researchField);
        }
    }

    /// <summary>
    /// Does the same as buyq, but for the value at offset 232, with bttv receiving the tab. Because
    /// buyv gets true, burm is called on 232 immediately before burl on the same value.
    /// </summary>
    internal static unsafe void buys(Iron.HUD* hud, int tab)
    {
        buyv(hud, true);
        bttv(*(int*)((nint)hud + 232), tab);
        burl(*(int*)((nint)hud + 232));
    }

    internal static unsafe void buyt(Iron.HUD* hud, int tab)
    {
        // Unlike buyr, the tab is not compared here: whenever burk holds for offset 232, burm
        // runs, whatever tab was passed.
        if (burk(*(int*)((nint)hud + 232)))
        {
            burm(*(int*)((nint)hud + 232));
        }
        else
        {
            buys(hud, tab);
        }
    }

    /// <summary>
    /// Shared first step of both open paths. bsfe always runs on offset 168, and burm always runs
    /// on offsets 244, 236 and 240. The value at 232 gets burm only when closeEscapeMenu is true.
    /// The U1 marshalling makes the bool a single byte at a native boundary.
    /// </summary>
    internal static unsafe void buyv(Iron.HUD* hud, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool closeEscapeMenu)
    {
        bsfe(*(int*)((nint)hud + 168));
        burm(*(int*)((nint)hud + 244));
        burm(*(int*)((nint)hud + 236));
        burm(*(int*)((nint)hud + 240));
        if (closeEscapeMenu)
        {
            // With closeEscapeMenu false, the value at 232 is left as it was, so a part opened
            // through buys can stay open while others close.
            burm(*(int*)((nint)hud + 232));
        }
    }

    internal static unsafe void buyx(Iron.HUD* hud)
    {
        // The HUD pointer is used unchanged as an Iron.Window pointer both for bynl and for atdk.
        // The result of bynl goes through atdl, and what atdl returns is passed to atdk.
        atdk((Iron.Window*)hud, atdl(bynl((Iron.Window*)hud)));
    }

    internal static unsafe void buyy(Iron.HUD* hud)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buyz(Iron.HUD* hud, Iron.Point* cursorCoord, int cursorInput)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buza(Iron.HUD* hud, Iron.Point* cursorCoord, int cursorInput)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buzb(Iron.HUD* hud, Iron.Point* cursorCoord)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buzc(Iron.HUD* hud, Iron.KeyboardEventInfo* info)
    {
        bool handled = false;
        // Only an aswi result of 2 is acted on. Any other value leaves handled false, so the
        // caller sees the event as not consumed.
        if (aswi(info) == 2)
        {
            // The HUD value at offset 164 is passed to bryl before the event is reported as
            // handled.
            bryl(*(int*)((nint)hud + 164));
            handled = true;
        }
        return handled;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buzd(Iron.HUD* hud, Iron.KeyboardEventInfo* info)
    {
        // The incoming pointer is 40 bytes past the start of the HUD. Subtracting 40 gives buzc
        // the HUD's base address, so buzc's offset 164 is measured from the right place.
        return buzc((Iron.HUD*)((nint)hud - 40), info);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buze(Iron.HUD* hud, Iron.GamePadInput* gamePadInput)
    {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buzf(Iron.HUD* hud, Iron.GamePadInput* gamePadInput)
    {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buzg(Iron.HUD* hud)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool buzh(Iron.HUD* hud, Iron.KeyboardEventInfo* info)
    {
        return false;
    }

    /// <summary>
    /// Zeroes the five consecutive floats at offsets 0 to 16, which is 20 bytes. It returns the
    /// same pointer so callers can set it up in place and use the result directly.
    /// </summary>
    internal static unsafe Iron.HUDBarInfo* buzn(Iron.HUDBarInfo* barInfo)
    {
        *(float*)barInfo = 0;
        *(float*)((nint)barInfo + 4) = 0;
        *(float*)((nint)barInfo + 8) = 0;
        *(float*)((nint)barInfo + 12) = 0;
        *(float*)((nint)barInfo + 16) = 0;
        return barInfo;
    }

    internal static unsafe void buzp(Iron.HUDBarsInfo.RowInfo* rowInfo)
    {
    }

    internal static unsafe void bvdn(Iron.HUDBarsInfo* barsInfo)
    {
        // The bars info is reinterpreted as an Iron.azz pointer and passed to bxok. bvdo does the
        // same for a row-info vector.
        bxok((Iron.azz*)barsInfo);
    }

    internal static unsafe void bvdo(Iron.HUDBarsInfo.RowInfoVector* rowInfos)
    {
        bxok((Iron.azz*)rowInfos);
    }

    internal static unsafe void bvai(Iron.HUDColor* hudColor)
    {
        // Forwards the HUDColor pointer unchanged to bval.
        bval(hudColor);
    }

    internal static unsafe void bvaj(Iron.HUDColor* hudColor)
    {
    }

    /// <summary>
    /// Copies the four floats at HUDColor offset 4 into color. Only the fourth float is scaled, and
    /// the product is computed in double before narrowing back to float. For example, a stored 0.8
    /// with alpha 0.5 gives 0.4, and the first three floats pass through unchanged.
    /// </summary>
    internal static unsafe Iron.Color* bvam(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 4);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 4 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 4 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 4 + 12)) * (double)alpha);
        return color;
    }

    /// <summary>
    /// Reads the 16-byte slot at offset 20, right after bvam's. The fixed-slot accessors up to bvau
    /// step through offsets 4, 20, 36, 52, 68, 84, 100, 116 and 132, which are nine adjacent
    /// four-float colors.
    /// </summary>
    internal static unsafe Iron.Color* bvan(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 20);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 20 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 20 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 20 + 12)) * (double)alpha);
        return color;
    }

    /// <summary>
    /// Reads the color at offset 36 and scales its fourth float by alpha.
    /// </summary>
    internal static unsafe Iron.Color* bvao(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 36);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 36 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 36 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 36 + 12)) * (double)alpha);
        return color;
    }

    /// <summary>
    /// Reads the color at offset 52. bvbx and bvby forward here, so a change to this accessor
    /// changes all three.
    /// </summary>
    internal static unsafe Iron.Color* bvap(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 52);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 52 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 52 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 52 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvaq(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 68);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 68 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 68 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 68 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvar(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 84);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 84 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 84 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 84 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvas(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 100);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 100 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 100 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 100 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvat(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 116);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 116 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 116 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 116 + 12)) * (double)alpha);
        return color;
    }

    /// <summary>
    /// Reads the color at offset 132, the last of the nine adjacent slots that start at offset 4.
    /// </summary>
    internal static unsafe Iron.Color* bvau(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 132);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 132 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 132 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 132 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvav(Iron.HUDColor* hudColor, Iron.Color* color, int context)
    {
        // Gets the source color from the Iron.agq block at offset 348, indexed by context through
        // bzry. Unlike the other accessors, this one copies all four floats unscaled and takes no
        // alpha.
        Iron.Color* source = bzry((Iron.agq*)((nint)hudColor + 348), context);
        *(float*)color = *(float*)source;
        *(float*)((nint)color + 4) = *(float*)((nint)source + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)source + 8);
        *(float*)((nint)color + 12) = *(float*)((nint)source + 12);
        return color;
    }

    internal static unsafe Iron.Color* bvax(Iron.HUDColor* hudColor, Iron.Color* color, int colorIndex, float alpha)
    {
        // Looks up the color by index in the Iron.agp block at offset 148 through bzrx, then
        // copies it with the fourth float multiplied by alpha.
        Iron.Color* source = bzrx((Iron.agp*)((nint)hudColor + 148), colorIndex);
        *(float*)color = *(float*)source;
        *(float*)((nint)color + 4) = *(float*)((nint)source + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)source + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)source + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvaz(Iron.HUDColor* hudColor, Iron.Color* color, float percentage, float alpha)
    {
        // aqvo writes color from the two colors at offsets 756 and 772, which sit 16 bytes apart,
        // together with percentage.
        aqvo(color, (Iron.Color*)((nint)hudColor + 756), (Iron.Color*)((nint)hudColor + 772), percentage);
        *(float*)((nint)color + 12) = alpha;
        return color;
    }

    internal static unsafe Iron.Color* bvba(Iron.HUDColor* hudColor, Iron.Color* color, float percentage, float alpha)
    {
        // Same shape as bvaz, using the color pair at offsets 820 and 836. The fourth float is
        // again replaced by alpha.
        aqvo(color, (Iron.Color*)((nint)hudColor + 820), (Iron.Color*)((nint)hudColor + 836), percentage);
        *(float*)((nint)color + 12) = alpha;
        return color;
    }

    internal static unsafe Iron.Color* bvbb(Iron.HUDColor* hudColor, Iron.Color* color, float percentage, float alpha)
    {
        // Same shape as bvaz, using the color pair at offsets 852 and 868.
        aqvo(color, (Iron.Color*)((nint)hudColor + 852), (Iron.Color*)((nint)hudColor + 868), percentage);
        *(float*)((nint)color + 12) = alpha;
        return color;
    }

    /// <summary>
    /// Reads the color at offset 316 and scales its fourth float by alpha.
    /// </summary>
    internal static unsafe Iron.Color* bvbd(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 316);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 316 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 316 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 316 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvbf(Iron.HUDColor* hudColor, Iron.Color* color, Iron.Entity* pEntity, float percentage, float alpha)
    {
        int entityKind = 0;
        // The kind comes from bewg on the entity, which replaces the initial 0. bvay then fills
        // color, and that same pointer is returned.
        entityKind = bewg(pEntity);
        bvay(hudColor, color, entityKind, percentage, alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvbo(Iron.HUDColor* hudColor, Iron.Color* color, float amount, float alpha)
    {
        // Forwards all arguments to bvbi and returns the caller's color pointer, not a value from
        // bvbi.
        bvbi(hudColor, color, amount, alpha);
        return color;
    }

    /// <summary>
    /// Reads the color at offset 1124 with its fourth float scaled by alpha.
    /// </summary>
    internal static unsafe Iron.Color* bvbq(Iron.HUDColor* hudColor, Iron.Color* color, int numResearchPoints, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 1124);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 1124 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 1124 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 1124 + 12)) * (double)alpha);
        return color;
    }

    /// <summary>
    /// Reads the color at offset 1140 with its fourth float scaled by alpha.
    /// </summary>
    internal static unsafe Iron.Color* bvbr(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 1140);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 1140 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 1140 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 1140 + 12)) * (double)alpha);
        return color;
    }

    /// <summary>
    /// Reads the color at offset 1156 with its fourth float scaled by alpha.
    /// </summary>
    internal static unsafe Iron.Color* bvbs(Iron.HUDColor* hudColor, Iron.Color* color, float percentage, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 1156);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 1156 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 1156 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 1156 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvbt(Iron.HUDColor* hudColor, Iron.Color* color, int canRequestStatus, float alpha)
    {
        Iron.Color* source;
        // A status of 0 chooses the color at offset 4, the same slot bvam reads, and any nonzero
        // value chooses offset 20, bvan's slot. For example, 0 gives the offset 4 color and both 1
        // and -1 give the offset 20 color. The byte cast only restates the test for zero.
        if ((byte)(canRequestStatus == 0 ? 1 : 0) != 0)
        {
            source = (Iron.Color*)((nint)hudColor + 4);
        }
        else
        {
            source = (Iron.Color*)((nint)hudColor + 20);
        }
        *(float*)color = *(float*)source;
        *(float*)((nint)color + 4) = *(float*)((nint)source + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)source + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)source + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvbu(Iron.HUDColor* hudColor, Iron.Color* color, int canBuild, float alpha)
    {
        Iron.Color* source;
        // Same rule as bvbt: canBuild 0 chooses offset 4, and any other value chooses offset 20.
        // The fourth float is scaled by alpha.
        if ((byte)(canBuild == 0 ? 1 : 0) != 0)
        {
            source = (Iron.Color*)((nint)hudColor + 4);
        }
        else
        {
            source = (Iron.Color*)((nint)hudColor + 20);
        }
        *(float*)color = *(float*)source;
        *(float*)((nint)color + 4) = *(float*)((nint)source + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)source + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)source + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvbv(Iron.HUDColor* hudColor, Iron.Color* color, int canAddSquadRequest, float alpha)
    {
        Iron.Color* source;
        // canAddSquadRequest 0 chooses offset 4, and any other value chooses offset 20.
        if ((byte)(canAddSquadRequest == 0 ? 1 : 0) != 0)
        {
            source = (Iron.Color*)((nint)hudColor + 4);
        }
        else
        {
            source = (Iron.Color*)((nint)hudColor + 20);
        }
        *(float*)color = *(float*)source;
        *(float*)((nint)color + 4) = *(float*)((nint)source + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)source + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)source + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvbw(Iron.HUDColor* hudColor, Iron.Color* color, int canIncreaseStatus, float alpha)
    {
        Iron.Color* source;
        // canIncreaseStatus 0 chooses offset 4, and any other value chooses offset 20.
        if ((byte)(canIncreaseStatus == 0 ? 1 : 0) != 0)
        {
            source = (Iron.Color*)((nint)hudColor + 4);
        }
        else
        {
            source = (Iron.Color*)((nint)hudColor + 20);
        }
        *(float*)color = *(float*)source;
        *(float*)((nint)color + 4) = *(float*)((nint)source + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)source + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)source + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvbx(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        // Returns the offset 52 color through bvap. It gives exactly the same result as bvby.
        bvap(hudColor, color, alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvby(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        bvap(hudColor, color, alpha);
        return color;
    }

    /// <summary>
    /// Reads the color at offset 1172. bvca and bvcb follow at the next 16-byte slots, 1188 and
    /// 1204.
    /// </summary>
    internal static unsafe Iron.Color* bvbz(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 1172);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 1172 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 1172 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 1172 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvca(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 1188);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 1188 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 1188 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 1188 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvcb(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 1204);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 1204 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 1204 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 1204 + 12)) * (double)alpha);
        return color;
    }

    /// <summary>
    /// Reads the color at offset 1260. bvce and bvcf follow at 1276 and 1292.
    /// </summary>
    internal static unsafe Iron.Color* bvcd(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 1260);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 1260 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 1260 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 1260 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvce(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 1276);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 1276 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 1276 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 1276 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvcf(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 1292);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 1292 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 1292 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 1292 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvcg(Iron.HUDColor* hudColor, Iron.Color* color, int e, float alpha)
    {
        // Calls bvch with false as its last argument and returns the caller's color pointer.
        bvch(hudColor, color, e, alpha, false);
        return color;
    }

    internal static unsafe Iron.Color* bvci(Iron.HUDColor* hudColor, Iron.Color* color, int e, float alpha)
    {
        // Calls bvcj with false as its last argument and returns the caller's color pointer.
        bvcj(hudColor, color, e, alpha, false);
        return color;
    }

    internal static unsafe Iron.Color* bvck(Iron.HUDColor* hudColor, Iron.Color* color, int e, float alpha)
    {
        // Looks up color e in the Iron.agr block at offset 1580 through bzrz and scales the fourth
        // float of the copy by alpha.
        Iron.Color* source = bzrz((Iron.agr*)((nint)hudColor + 1580), e);
        *(float*)color = *(float*)source;
        *(float*)((nint)color + 4) = *(float*)((nint)source + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)source + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)source + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvcl(Iron.HUDColor* hudColor, Iron.Color* color, int e, float alpha)
    {
        // Looks up color e in the Iron.agt block at offset 1620 through bzsb. The copy is scaled
        // the same way as in bvck.
        Iron.Color* source = bzsb((Iron.agt*)((nint)hudColor + 1620), e);
        *(float*)color = *(float*)source;
        *(float*)((nint)color + 4) = *(float*)((nint)source + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)source + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)source + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvcr(Iron.HUDColor* hudColor, Iron.Color* color, int pipColor, float alpha)
    {
        // Looks up pipColor in the Iron.agu block at offset 2236 through bzsc and copies it with
        // the fourth float scaled by alpha.
        Iron.Color* source = bzsc((Iron.agu*)((nint)hudColor + 2236), pipColor);
        *(float*)color = *(float*)source;
        *(float*)((nint)color + 4) = *(float*)((nint)source + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)source + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)source + 12)) * (double)alpha);
        return color;
    }

    /// <summary>
    /// Reads the color at offset 2292. bvct, bvcu and bvcv read the next three 16-byte slots, up to
    /// offset 2340.
    /// </summary>
    internal static unsafe Iron.Color* bvcs(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 2292);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 2292 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 2292 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 2292 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvct(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 2308);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 2308 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 2308 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 2308 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvcu(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 2324);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 2324 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 2324 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 2324 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvcv(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 2340);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 2340 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 2340 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 2340 + 12)) * (double)alpha);
        return color;
    }

    /// <summary>
    /// Reads the color at offset 2372. bvcy reads the next slot at 2388.
    /// </summary>
    internal static unsafe Iron.Color* bvcx(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 2372);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 2372 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 2372 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 2372 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe Iron.Color* bvcy(Iron.HUDColor* hudColor, Iron.Color* color, float alpha)
    {
        *(float*)color = *(float*)((nint)hudColor + 2388);
        *(float*)((nint)color + 4) = *(float*)((nint)hudColor + 2388 + 4);
        *(float*)((nint)color + 8) = *(float*)((nint)hudColor + 2388 + 8);
        *(float*)((nint)color + 12) = (float)((double)(*(float*)((nint)hudColor + 2388 + 12)) * (double)alpha);
        return color;
    }

    internal static unsafe void bvdc(Iron.HUDIconDef* iconDef, Iron.WindowDefs* defs)
    {
        // The icon definition is passed to bwfk as an Iron.WindowDef pointer along with defs. Its
        // layout therefore has to begin with a WindowDef.
        bwfk(defs, (Iron.WindowDef*)iconDef);
    }

    internal static unsafe void bvfw(Iron.HUDIconOverlayDef* overlayDef, Iron.Archive* archive)
    {
    }

    internal static unsafe Iron.HUDIcon.UnderlayInfo* bved(Iron.HUDIcon.UnderlayInfo* underlay, float alpha)
    {
        *(int*)underlay = 0;
        // The int at offset 0 is set to 0 first. aqvh then fills the color that starts at offset
        // 4, using 135 and alpha.
        aqvh((Iron.Color*)((nint)underlay + 4), 135, alpha);
        return underlay;
    }

    internal static unsafe void bvfo(Iron.WindowPainter.LayeredItemInfo* pLayeredItem, char* numberString, Iron.Rectangle* drawArea, Iron.Color* drawColor, int position)
    {
        // Forwards to bvfp with the constant 8 placed between drawArea and drawColor. The other
        // arguments pass through in their original order.
        bvfp(pLayeredItem, numberString, drawArea, 8, drawColor, position);
    }

    internal static unsafe Iron.Brush* bvgf(int resource)
    {
        int brushId = -1;
        // Codes 0, 1 and 2 map to brushes 53, 54 and 55. Any other code leaves brushId at -1, and
        // that -1 still goes to bvfy.
        switch (resource)
        {
            case 0:
                brushId = 53;
                break;
            case 1:
                brushId = 54;
                break;
            case 2:
                brushId = 55;
                break;
        }
        return bvfy(brushId);
    }

    internal static unsafe Iron.Brush* bvgg(int resource)
    {
        int brushId = -1;
        // Codes 0, 1 and 2 map to brushes 56, 57 and 58. Any other code passes -1 to bvfy.
        switch (resource)
        {
            case 0:
                brushId = 56;
                break;
            case 1:
                brushId = 57;
                break;
            case 2:
                brushId = 58;
                break;
        }
        return bvfy(brushId);
    }

    internal static unsafe Iron.Brush* bvgk(int status)
    {
        int brushId = -1;
        // The switch runs on status - 1, so the valid statuses start at 1. Statuses 1 and 2 give
        // brushes 41 and 42, 3 gives 36, 4 to 6 give 33 to 35, and 7 and 8 give 43 and 44. A
        // status of 0, 9 or above, or a negative value gives -1.
        switch (status - 1)
        {
            case 0:
                brushId = 41;
                break;
            case 1:
                brushId = 42;
                break;
            case 2:
                brushId = 36;
                break;
            case 3:
                brushId = 33;
                break;
            case 4:
                brushId = 34;
                break;
            case 5:
                brushId = 35;
                break;
            case 6:
                brushId = 43;
                break;
            case 7:
                brushId = 44;
                break;
        }
        return bvfy(brushId);
    }

    internal static unsafe Iron.Brush* bvgl(int result)
    {
        int brushId = -1;
        // Results 1 to 4 map to brushes 33 to 36, and results 7 to 9 map to 38 to 40. Results 5
        // and 6 match no case, so they pass -1 to bvfy like any value out of range.
        switch (result - 1)
        {
            case 0:
                brushId = 33;
                break;
            case 1:
                brushId = 34;
                break;
            case 2:
                brushId = 35;
                break;
            case 3:
                brushId = 36;
                break;
            case 6:
                brushId = 38;
                break;
            case 7:
                brushId = 39;
                break;
            case 8:
                brushId = 40;
                break;
        }
        return bvfy(brushId);
    }

    internal static unsafe Iron.Brush* bvgm(int status)
    {
        int brushId = -1;
        // Shifted by 2, so status 2 is the first match. Statuses 2, 3 and 4 give brushes 33, 34
        // and 35. Statuses 5 and 6 both give 37, and everything else gives -1.
        switch (status - 2)
        {
            case 0:
                brushId = 33;
                break;
            case 1:
                brushId = 34;
                break;
            case 2:
                brushId = 35;
                break;
            case 3:
                brushId = 37;
                break;
            case 4:
                brushId = 37;
                break;
        }
        return bvfy(brushId);
    }

    internal static unsafe Iron.Brush* bvgn(int researchField)
    {
        int brushId = -1;
        // Fields 0, 1 and 2 give brushes 59, 60 and 61. Field 3 gives 63 and field 4 gives 62, so
        // the ids do not follow the field order here.
        switch (researchField)
        {
            case 0:
                brushId = 59;
                break;
            case 1:
                brushId = 60;
                break;
            case 2:
                brushId = 61;
                break;
            case 3:
                brushId = 63;
                break;
            case 4:
                brushId = 62;
                break;
        }
        return bvfy(brushId);
    }

    internal static unsafe Iron.Brush* bvgo(int type)
    {
        int brushId = -1;
        // Types 0 to 8 map to brushes 91 to 99, each type plus 91. Types outside that range pass
        // -1.
        switch (type)
        {
            case 0:
                brushId = 91;
                break;
            case 1:
                brushId = 92;
                break;
            case 2:
                brushId = 93;
                break;
            case 3:
                brushId = 94;
                break;
            case 4:
                brushId = 95;
                break;
            case 5:
                brushId = 96;
                break;
            case 6:
                brushId = 97;
                break;
            case 7:
                brushId = 98;
                break;
            case 8:
                brushId = 99;
                break;
        }
        return bvfy(brushId);
    }

    internal static unsafe Iron.Brush* bvgp(int status)
    {
        int brushId = -1;
        // Statuses 1 to 3 give brushes 33 to 35, and 4 gives 45. Statuses 5 and 6 share 46, 7
        // gives 36, and any other value gives -1.
        switch (status - 1)
        {
            case 0:
                brushId = 33;
                break;
            case 1:
                brushId = 34;
                break;
            case 2:
                brushId = 35;
                break;
            case 3:
                brushId = 45;
                break;
            case 4:
                brushId = 46;
                break;
            case 5:
                brushId = 46;
                break;
            case 6:
                brushId = 36;
                break;
        }
        return bvfy(brushId);
    }

    internal static unsafe void bvhc(Iron.InfoCardDef.TextPositionInfo* textPosition, Iron.Archive* archive)
    {
    }

    internal static unsafe void bvhx(Iron.InfoCardRenderInfo* renderInfo)
    {
        // Forwards the render info unchanged to bvhi.
        bvhi(renderInfo);
    }

    internal static unsafe void bvhy(Iron.InfoCardRenderInfo* renderInfo, Iron.Brush* icon, char* name)
    {
        // Passes the icon and name on to bvhs in the same order.
        bvhs(renderInfo, icon, name);
    }

    internal static unsafe void bvhz(Iron.InfoCardRenderInfo* renderInfo, char* @string, Iron.Color* color)
    {
        // Passes the string and color to bvhm. bvia has the same signature but calls bvhn instead.
        bvhm(renderInfo, @string, color);
    }

    internal static unsafe void bvia(Iron.InfoCardRenderInfo* renderInfo, char* @string, Iron.Color* color)
    {
        bvhn(renderInfo, @string, color);
    }

    /// <summary>
    /// The default form sets the float value to 0 and the flag byte at offset 4 to 0.
    /// </summary>
    internal static unsafe Iron.InfoCardStringInfo.CreditValue* bvik(Iron.InfoCardStringInfo.CreditValue* creditValue)
    {
        *(float*)creditValue = 0;
        *(sbyte*)((nint)creditValue + 4) = 0;
        return creditValue;
    }

    /// <summary>
    /// Sets the float at offset 0 to value and the one-byte flag at offset 4 to isPrice. The U1
    /// marshalling keeps isPrice to one byte, which matches that slot.
    /// </summary>
    internal static unsafe Iron.InfoCardStringInfo.CreditValue* bvik(Iron.InfoCardStringInfo.CreditValue* creditValue, float value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isPrice)
    {
        *(float*)creditValue = value;
        *(bool*)((nint)creditValue + 4) = isPrice;
        return creditValue;
    }

    /// <summary>
    /// The two ints at offsets 0 and 4 start at -1. The Param at offset 8 is then set up by bvil.
    /// bviz later works inside that same Param at offset 8.
    /// </summary>
    internal static unsafe Iron.InfoCardStringInfo.Segment* bvis(Iron.InfoCardStringInfo.Segment* segment)
    {
        *(int*)((nint)segment + 0) = -1;
        *(int*)((nint)segment + 4) = -1;
        bvil((Iron.InfoCardStringInfo.Param*)((nint)segment + 8));
        return segment;
    }

    internal static unsafe Iron.nu* bviu(Iron.InfoCardStringInfo* stringInfo)
    {
        // Returns the int stored at offset 0, read as an Iron.nu pointer. Nothing is copied.
        return (Iron.nu*)*(int*)((nint)stringInfo + 0);
    }

    internal static unsafe void bvix(Iron.azn.Iterator* iterator)
    {
        // The iterator is reinterpreted as an Iron.baa pointer and passed to bxop.
        bxop((Iron.baa*)iterator);
    }

    internal static unsafe void bviy(Iron.InfoCardStringInfo.CacheInfo* cacheInfo)
    {
        // The Iron.nu value that starts 4 bytes into the cache info is passed to bxdl.
        bxdl((Iron.nu*)((nint)cacheInfo + 4));
    }

    internal static unsafe void bviz(Iron.InfoCardStringInfo.Segment* segment)
    {
        // The Param sits at offset 8, where bvis set it up. andy receives the Iron.gl that starts
        // 4 bytes into that Param.
        Iron.InfoCardStringInfo.Param* param = (Iron.InfoCardStringInfo.Param*)((nint)segment + 8);
        andy((Iron.gl*)((nint)param + 4));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bvjg(Iron.InfoCardStringInfo* stringInfo, char* token, char* @string)
    {
        // Returns true only when asmv returns 0 for token and string.
        return (byte)(asmv(token, @string) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Scans indices from 0 up to maxNumIndices - 1 and returns the first index whose byhj piece of
    /// formatString matches token through bvjg. For example, if indices 0 and 2 both match, the
    /// result is 0. When nothing matches, or maxNumIndices is 0 or negative, the result is -1.
    /// </summary>
    internal static unsafe int bvjh(Iron.InfoCardStringInfo* stringInfo, char* token, char* formatString, int maxNumIndices)
    {
        int foundIndex = -1;
        for (int index = 0; index < maxNumIndices; index++)
        {
            // byhj is called once per index in turn, and the loop stops at the first match, so
            // later indices are never read.
            if (bvjg(stringInfo, token, byhj(formatString, index)))
            {
                foundIndex = index;
                break;
            }
        }
        return foundIndex;
    }
}
