/*
 * Reads the int at offset 12 of the item that bxgo returns for the selected index at 616.
 */
using System;

partial class Module1
{
    internal static unsafe int bvvy(Iron.UIMappingList* self)
    {
        return *(int*)((nint)bxgo((Iron.xb*)self, *(int*)((nint)self + 616)) + 12);
    }

}
