/*
 * Returns true only when the selected index at 616 is not -1 and the item bxgo returns for it
 * holds something other than -1 at offset 12. For example, index 2 whose item holds -1 gives
 * false.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bvvx(Iron.UIMappingList* self)
    {
        bool result;
        var selectedIndex = *(int*)((nint)self + 616);
        if (selectedIndex != -1)
        {
            if (*(int*)((nint)bxgo((Iron.xb*)self, selectedIndex) + 12) != -1)
            {
                result = true;
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

}
