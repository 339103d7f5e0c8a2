/*
 * Sets the embedded scroll bar's range with asxy, then its value, clamped into min..max, with
 * asxx, and finally calls asya with 0.
 */
using System;

partial class Module1
{
    internal static unsafe void bwau(Iron.ScreenScrollBar* self, int min, int max, int value)
    {
        int clampedValue;
        Iron.ScreenScrollBar* scrollBar = (Iron.ScreenScrollBar*)((nint)self + 656L);
        asxy((Iron.ScrollBar*)scrollBar, min, max);
        clampedValue = value;
        // For example, with min 0 and max 10, a value of 15 becomes 10 and -3 becomes 0.
        if (value < min)
        {
            clampedValue = min;
        }
        else if (value > max)
        {
            clampedValue = max;
        }
        asxx((Iron.ScrollBar*)scrollBar, clampedValue);
        asya((Iron.ScrollBar*)scrollBar, 0);
    }
}
