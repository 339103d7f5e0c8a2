/*
 * Stores def at offset 0 and window at offset 4, each as a 32-bit int, and returns self. bwfd
 * later reads both back.
 */
using System;

partial class Module1
{
    internal static unsafe Iron.WindowDefs.WindowDefRef* bwey(Iron.WindowDefs.WindowDefRef* self, Iron.WindowDef* def, Iron.Window* window)
    {
        *(int*)self = (int)def;
        *(int*)((nint)self + 4L) = (int)window;
        return (Iron.WindowDefs.WindowDefRef*)self;
    }
}
