/*
 * Empties both entry lists of a player theme picker. Each entry of the list at 5812, then of the
 * list at 5824, is passed to ated with the window part at offset 40, and afterwards each list gets
 * its own call with 0 (bxju, bxjz).
 */
using System;

partial class Module1
{
    internal static unsafe void bvuf(Iron.PlayerThemePickerWindow* self)
    {
        Iron.PlayerThemePickerWindow* secondList;
        Iron.PlayerThemePickerWindow* firstList;
        Iron.PlayerThemePickerWindow* firstContainer;
        Iron.PlayerThemePickerWindow* secondContainer;
        var firstIndex = 0;
        int secondIndex;
        firstList = (Iron.PlayerThemePickerWindow*)((nint)self + 5812);
        // The guard keeps an empty list from reaching bxjw with index 0.
        if (0 < bxjv((Iron.azs*)firstList))
        {
            // bvuj converts between this offset-40 address and the picker start by subtracting 40.
            firstContainer = (Iron.PlayerThemePickerWindow*)((nint)self + 40);
            do
            {
                ated((Iron.Window*)firstContainer, (Iron.Window*)bxjw((Iron.azs*)firstList, firstIndex));
                firstIndex = firstIndex + 1;
            } while (firstIndex < bxjv((Iron.azs*)firstList));
        }

        // Runs only after the loop, so every index read above still refers to the unchanged list.
        bxju((Iron.azs*)firstList, 0);
        secondIndex = 0;
        secondList = (Iron.PlayerThemePickerWindow*)((nint)self + 5824);
        if (0 < bxka((Iron.azt*)secondList))
        {
            secondContainer = (Iron.PlayerThemePickerWindow*)((nint)self + 40);
            do
            {
                ated((Iron.Window*)secondContainer, (Iron.Window*)bxkb((Iron.azt*)secondList, secondIndex));
                secondIndex = secondIndex + 1;
            } while (secondIndex < bxka((Iron.azt*)secondList));
        }

        bxjz((Iron.azt*)secondList, 0);
    }
}
