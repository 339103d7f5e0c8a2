/*
 * Accepts the game name held by the entry at offset 140 only when it is non-empty and has at least
 * one character other than a space, so "   " is rejected and " a" is accepted.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bvwu(Iron.GameNameAndPasswordEntryWindow* self)
    {
        int index;
        Iron.ScreenTextEntry* gameName;
        bool hasNonSpace;
        var result = false;
        gameName = (Iron.ScreenTextEntry*)((nint)self + 140L);
        if (asmr(bwbh(gameName)) > 0)
        {
            hasNonSpace = false;
            index = 0;
            while (index < asmr(bwbh(gameName)))
            {
                // Only the space character counts as blank here, so a name made only of tabs
                // passes.
                if (bwbh(gameName)[index] != ' ')
                {
                    hasNonSpace = true;
                    break;
                }
                index = index + 1;
            }
            result = hasNonSpace;
        }
        return result;
    }
}
