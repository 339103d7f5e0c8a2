/*
 * Empties the 14 groups held from offset 7848 of a brush animation system: each entry of a group
 * is passed to asrr, and then bguq is called on that group with 0.
 */
using System;

partial class Module1
{
    internal static unsafe void bvvh(Iron.BrushAnimationSystem* self)
    {
        int group = 0;
        int index;
        Iron.BrushAnimationSystem* groups = (Iron.BrushAnimationSystem*)((nint)self + 7848);
        do
        {
            index = 0;
            // The guard keeps the do-while from touching index 0 of an empty group, and the count
            // is read again after each entry.
            if (0 < bgur((Iron.st*)bzrn((Iron.aiq*)groups, group)))
            {
                do
                {
                    asrr(bzlg((Iron.st*)bzrn((Iron.aiq*)groups, group), index));
                    index = index + 1;
                } while (index < bgur((Iron.st*)bzrn((Iron.aiq*)groups, group)));
            }
            bguq((Iron.st*)bzrn((Iron.aiq*)groups, group), 0);
            group = group + 1;
        } while (group < 14);
    }

}
