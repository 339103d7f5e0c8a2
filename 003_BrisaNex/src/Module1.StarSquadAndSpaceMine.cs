internal unsafe partial class Module1
{
    /// <summary>
    /// Gives the IOrbiter view of a SpaceMine by moving 1604 bytes into the same object. A mine at
    /// address 0x1000 yields 0x1644. Nothing is copied and the type is not checked, so the caller
    /// must already hold a real SpaceMine.
    /// </summary>
    internal static Iron.IOrbiter* SpaceMineAsOrbiterConst(Iron.SpaceMine* mine)
    {
        Iron.IOrbiter* result = null;
        // The null test keeps null meaning "no object". Without it, a null mine would come back as
        // the nonzero address 1604, and callers could not tell that from a real view.
        if (mine != null)
        {
            // The cast to byte* makes the addition count single bytes. Adding 1604 to the
            // SpaceMine* itself would step by whole SpaceMine sizes instead.
            result = (Iron.IOrbiter*)((byte*)mine + 1604);
        }
        return result;
    }

    /// <summary>
    /// Gives the IOrder view at 1620 bytes, 16 bytes past the IOrbiter view. Both views point into
    /// one object, so a write through either changes the same mine.
    /// </summary>
    internal static Iron.IOrder* SpaceMineAsOrder(Iron.SpaceMine* mine)
    {
        Iron.IOrder* result = null;
        if (mine != null)
        {
            result = (Iron.IOrder*)((byte*)mine + 1620);
        }
        return result;
    }

    /// <summary>
    /// The body matches SpaceMineAsOrder exactly. The Const suffix adds no read-only guarantee in
    /// C#, so a caller can still write through the returned pointer.
    /// </summary>
    internal static Iron.IOrder* SpaceMineAsOrderConst(Iron.SpaceMine* mine)
    {
        Iron.IOrder* result = null;
        if (mine != null)
        {
            result = (Iron.IOrder*)((byte*)mine + 1620);
        }
        return result;
    }

    /// <summary>
    /// Gives the IPlayerOwned view at byte 1772. Null in gives null out; any other pointer is
    /// offset without checking what it points to.
    /// </summary>
    internal static Iron.IPlayerOwned* SpaceMineAsPlayerOwned(Iron.SpaceMine* mine)
    {
        Iron.IPlayerOwned* result = null;
        if (mine != null)
        {
            result = (Iron.IPlayerOwned*)((byte*)mine + 1772);
        }
        return result;
    }

    /// <summary>
    /// Matches SpaceMineAsPlayerOwned byte for byte, so the two can be used interchangeably.
    /// </summary>
    internal static Iron.IPlayerOwned* SpaceMineAsPlayerOwnedConst(Iron.SpaceMine* mine)
    {
        Iron.IPlayerOwned* result = null;
        if (mine != null)
        {
            result = (Iron.IPlayerOwned*)((byte*)mine + 1772);
        }
        return result;
    }

    /// <summary>
    /// Gives the IRender view at byte 1784, 12 bytes after the IPlayerOwned view.
    /// </summary>
    internal static Iron.IRender* SpaceMineAsRender(Iron.SpaceMine* mine)
    {
        Iron.IRender* result = null;
        if (mine != null)
        {
            result = (Iron.IRender*)((byte*)mine + 1784);
        }
        return result;
    }

    /// <summary>
    /// Same offset and null handling as SpaceMineAsRender.
    /// </summary>
    internal static Iron.IRender* SpaceMineAsRenderConst(Iron.SpaceMine* mine)
    {
        Iron.IRender* result = null;
        if (mine != null)
        {
            result = (Iron.IRender*)((byte*)mine + 1784);
        }
        return result;
    }

    /// <summary>
    /// Gives the IRigidBody view at byte 2476. The methods are not ordered by offset: this view
    /// lies past every other SpaceMine offset used here, including IUserInterface at 2436. Read
    /// each offset from its own method rather than inferring it from neighbours.
    /// </summary>
    internal static Iron.IRigidBody* SpaceMineAsRigidBody(Iron.SpaceMine* mine)
    {
        Iron.IRigidBody* result = null;
        if (mine != null)
        {
            result = (Iron.IRigidBody*)((byte*)mine + 2476);
        }
        return result;
    }

    /// <summary>
    /// Identical to SpaceMineAsRigidBody, with the same 2476-byte offset.
    /// </summary>
    internal static Iron.IRigidBody* SpaceMineAsRigidBodyConst(Iron.SpaceMine* mine)
    {
        Iron.IRigidBody* result = null;
        if (mine != null)
        {
            result = (Iron.IRigidBody*)((byte*)mine + 2476);
        }
        return result;
    }

    /// <summary>
    /// Gives the IScuttle view at byte 2092.
    /// </summary>
    internal static Iron.IScuttle* SpaceMineAsScuttle(Iron.SpaceMine* mine)
    {
        Iron.IScuttle* result = null;
        if (mine != null)
        {
            result = (Iron.IScuttle*)((byte*)mine + 2092);
        }
        return result;
    }

    /// <summary>
    /// Identical to SpaceMineAsScuttle.
    /// </summary>
    internal static Iron.IScuttle* SpaceMineAsScuttleConst(Iron.SpaceMine* mine)
    {
        Iron.IScuttle* result = null;
        if (mine != null)
        {
            result = (Iron.IScuttle*)((byte*)mine + 2092);
        }
        return result;
    }

    /// <summary>
    /// Gives the IShipPhysics view at byte 2116, 24 bytes after the IScuttle view.
    /// </summary>
    internal static Iron.IShipPhysics* SpaceMineAsShipPhysics(Iron.SpaceMine* mine)
    {
        Iron.IShipPhysics* result = null;
        if (mine != null)
        {
            result = (Iron.IShipPhysics*)((byte*)mine + 2116);
        }
        return result;
    }

    /// <summary>
    /// Same 2116-byte offset as SpaceMineAsShipPhysics.
    /// </summary>
    internal static Iron.IShipPhysics* SpaceMineAsShipPhysicsConst(Iron.SpaceMine* mine)
    {
        Iron.IShipPhysics* result = null;
        if (mine != null)
        {
            result = (Iron.IShipPhysics*)((byte*)mine + 2116);
        }
        return result;
    }

    /// <summary>
    /// Maps the concrete SpaceMine to its ISpaceMine view at byte 2364. The returned address is
    /// 2364 bytes above the input, so the two pointers must not be compared as if they named the
    /// same address.
    /// </summary>
    internal static Iron.ISpaceMine* SpaceMineAsSpaceMine(Iron.SpaceMine* mine)
    {
        Iron.ISpaceMine* result = null;
        if (mine != null)
        {
            result = (Iron.ISpaceMine*)((byte*)mine + 2364);
        }
        return result;
    }

    /// <summary>
    /// Same offset as SpaceMineAsSpaceMine.
    /// </summary>
    internal static Iron.ISpaceMine* SpaceMineAsSpaceMineConst(Iron.SpaceMine* mine)
    {
        Iron.ISpaceMine* result = null;
        if (mine != null)
        {
            result = (Iron.ISpaceMine*)((byte*)mine + 2364);
        }
        return result;
    }

    /// <summary>
    /// Gives the ISpatial view at byte 2380. The ISpatialModification view follows 36 bytes later,
    /// at 2416.
    /// </summary>
    internal static Iron.ISpatial* SpaceMineAsSpatial(Iron.SpaceMine* mine)
    {
        Iron.ISpatial* result = null;
        if (mine != null)
        {
            result = (Iron.ISpatial*)((byte*)mine + 2380);
        }
        return result;
    }

    /// <summary>
    /// Identical to SpaceMineAsSpatial.
    /// </summary>
    internal static Iron.ISpatial* SpaceMineAsSpatialConst(Iron.SpaceMine* mine)
    {
        Iron.ISpatial* result = null;
        if (mine != null)
        {
            result = (Iron.ISpatial*)((byte*)mine + 2380);
        }
        return result;
    }

    /// <summary>
    /// Gives the ISpatialModification view at byte 2416, only 4 bytes before the IUnitSound view at
    /// 2420.
    /// </summary>
    internal static Iron.ISpatialModification* SpaceMineAsSpatialModification(Iron.SpaceMine* mine)
    {
        Iron.ISpatialModification* result = null;
        if (mine != null)
        {
            result = (Iron.ISpatialModification*)((byte*)mine + 2416);
        }
        return result;
    }

    /// <summary>
    /// Same 2416-byte offset as the method above.
    /// </summary>
    internal static Iron.ISpatialModification* SpaceMineAsSpatialModificationConst(Iron.SpaceMine* mine)
    {
        Iron.ISpatialModification* result = null;
        if (mine != null)
        {
            result = (Iron.ISpatialModification*)((byte*)mine + 2416);
        }
        return result;
    }

    /// <summary>
    /// Gives the IUserInterface view at byte 2436.
    /// </summary>
    internal static Iron.IUserInterface* SpaceMineAsUserInterface(Iron.SpaceMine* mine)
    {
        Iron.IUserInterface* result = null;
        if (mine != null)
        {
            result = (Iron.IUserInterface*)((byte*)mine + 2436);
        }
        return result;
    }

    /// <summary>
    /// Identical to SpaceMineAsUserInterface.
    /// </summary>
    internal static Iron.IUserInterface* SpaceMineAsUserInterfaceConst(Iron.SpaceMine* mine)
    {
        Iron.IUserInterface* result = null;
        if (mine != null)
        {
            result = (Iron.IUserInterface*)((byte*)mine + 2436);
        }
        return result;
    }

    /// <summary>
    /// Gives the IUnitSound view at byte 2420. It sits before the IUserInterface view in memory
    /// even though it is listed after it here.
    /// </summary>
    internal static Iron.IUnitSound* SpaceMineAsUnitSound(Iron.SpaceMine* mine)
    {
        Iron.IUnitSound* result = null;
        if (mine != null)
        {
            result = (Iron.IUnitSound*)((byte*)mine + 2420);
        }
        return result;
    }

    /// <summary>
    /// Same 2420-byte offset as SpaceMineAsUnitSound.
    /// </summary>
    internal static Iron.IUnitSound* SpaceMineAsUnitSoundConst(Iron.SpaceMine* mine)
    {
        Iron.IUnitSound* result = null;
        if (mine != null)
        {
            result = (Iron.IUnitSound*)((byte*)mine + 2420);
        }
        return result;
    }

    /// <summary>
    /// Reads in two steps. It takes the int stored 876 bytes into the mine, passes it to arar, then
    /// reads a float 576 bytes past the pointer arar returns. Neither step checks for null, so mine
    /// must be non-null and arar's result must be safe to dereference.
    /// </summary>
    internal static float SpaceMineDefinitionFloatA(Iron.SpaceMine* mine)
    {
        // The int is read first, arar is called next, and the float is loaded last. Nothing keeps
        // arar's result between calls, so each call repeats the whole lookup.
        return *(float*)((byte*)arar(*(int*)((byte*)mine + 876)) + 576);
    }

    /// <summary>
    /// Returns an interior pointer 212 bytes into the mine, not a copy of a GalaxyBasis. Writes
    /// through it change the mine itself, and the pointer is valid only while the mine is. Unlike
    /// the As helpers there is no null test, so mine must be non-null.
    /// </summary>
    internal static Iron.GalaxyBasis* SpaceMineBasisA(Iron.SpaceMine* mine)
    {
        return (Iron.GalaxyBasis*)((byte*)mine + 212);
    }

    /// <summary>
    /// Same lookup as SpaceMineDefinitionFloatA but starting from the int at byte 280. Both read
    /// offset 576 of whatever arar returns, so they differ only in which stored int selects the
    /// target.
    /// </summary>
    internal static float SpaceMineDefinitionFloatB(Iron.SpaceMine* mine)
    {
        return *(float*)((byte*)arar(*(int*)((byte*)mine + 280)) + 576);
    }

    /// <summary>
    /// Returns an interior pointer 176 bytes in, 36 bytes before the one SpaceMineBasisA returns.
    /// It has the same non-null precondition and makes no copy.
    /// </summary>
    internal static Iron.GalaxyBasis* SpaceMineBasisB(Iron.SpaceMine* mine)
    {
        return (Iron.GalaxyBasis*)((byte*)mine + 176);
    }

    /// <summary>
    /// The Squad helpers follow the same null-preserving offset pattern. The IAbilityContainer view
    /// sits at byte 16, the offset Star and StarBase also use, but the other shared interfaces do
    /// not line up across these types.
    /// </summary>
    internal static Iron.IAbilityContainer* SquadAsAbilityContainer(Iron.Squad* squad)
    {
        Iron.IAbilityContainer* result = null;
        if (squad != null)
        {
            result = (Iron.IAbilityContainer*)((byte*)squad + 16);
        }
        return result;
    }

    /// <summary>
    /// Same 16-byte offset as SquadAsAbilityContainer.
    /// </summary>
    internal static Iron.IAbilityContainer* SquadAsAbilityContainerConst(Iron.Squad* squad)
    {
        Iron.IAbilityContainer* result = null;
        if (squad != null)
        {
            result = (Iron.IAbilityContainer*)((byte*)squad + 16);
        }
        return result;
    }

    /// <summary>
    /// Gives the IArchive view at byte 56. The IAttacker view begins 4 bytes later, at 60.
    /// </summary>
    internal static Iron.IArchive* SquadAsArchive(Iron.Squad* squad)
    {
        Iron.IArchive* result = null;
        if (squad != null)
        {
            result = (Iron.IArchive*)((byte*)squad + 56);
        }
        return result;
    }

    internal static Iron.IArchive* SquadAsArchiveConst(Iron.Squad* squad)
    {
        Iron.IArchive* result = null;
        if (squad != null)
        {
            result = (Iron.IArchive*)((byte*)squad + 56);
        }
        return result;
    }

    /// <summary>
    /// Gives the IAttacker view at byte 60.
    /// </summary>
    internal static Iron.IAttacker* SquadAsAttacker(Iron.Squad* squad)
    {
        Iron.IAttacker* result = null;
        if (squad != null)
        {
            result = (Iron.IAttacker*)((byte*)squad + 60);
        }
        return result;
    }

    internal static Iron.IAttacker* SquadAsAttackerConst(Iron.Squad* squad)
    {
        Iron.IAttacker* result = null;
        if (squad != null)
        {
            result = (Iron.IAttacker*)((byte*)squad + 60);
        }
        return result;
    }

    /// <summary>
    /// Gives the IChild view at byte 188.
    /// </summary>
    internal static Iron.IChild* SquadAsChild(Iron.Squad* squad)
    {
        Iron.IChild* result = null;
        if (squad != null)
        {
            result = (Iron.IChild*)((byte*)squad + 188);
        }
        return result;
    }

    internal static Iron.IChild* SquadAsChildConst(Iron.Squad* squad)
    {
        Iron.IChild* result = null;
        if (squad != null)
        {
            result = (Iron.IChild*)((byte*)squad + 188);
        }
        return result;
    }

    /// <summary>
    /// Gives the ICheckSum view at byte 200, followed by IEmpireWindow at 204.
    /// </summary>
    internal static Iron.ICheckSum* SquadAsCheckSum(Iron.Squad* squad)
    {
        Iron.ICheckSum* result = null;
        if (squad != null)
        {
            result = (Iron.ICheckSum*)((byte*)squad + 200);
        }
        return result;
    }

    internal static Iron.ICheckSum* SquadAsCheckSumConst(Iron.Squad* squad)
    {
        Iron.ICheckSum* result = null;
        if (squad != null)
        {
            result = (Iron.ICheckSum*)((byte*)squad + 200);
        }
        return result;
    }

    /// <summary>
    /// Gives the IEmpireWindow view at byte 204.
    /// </summary>
    internal static Iron.IEmpireWindow* SquadAsEmpireWindow(Iron.Squad* squad)
    {
        Iron.IEmpireWindow* result = null;
        if (squad != null)
        {
            result = (Iron.IEmpireWindow*)((byte*)squad + 204);
        }
        return result;
    }

    internal static Iron.IEmpireWindow* SquadAsEmpireWindowConst(Iron.Squad* squad)
    {
        Iron.IEmpireWindow* result = null;
        if (squad != null)
        {
            result = (Iron.IEmpireWindow*)((byte*)squad + 204);
        }
        return result;
    }

    /// <summary>
    /// Gives the IHUD view at byte 392, 8 bytes before the IMainViewIcon view.
    /// </summary>
    internal static Iron.IHUD* SquadAsHud(Iron.Squad* squad)
    {
        Iron.IHUD* result = null;
        if (squad != null)
        {
            result = (Iron.IHUD*)((byte*)squad + 392);
        }
        return result;
    }

    internal static Iron.IHUD* SquadAsHudConst(Iron.Squad* squad)
    {
        Iron.IHUD* result = null;
        if (squad != null)
        {
            result = (Iron.IHUD*)((byte*)squad + 392);
        }
        return result;
    }

    /// <summary>
    /// Gives the IMainViewIcon view at byte 400.
    /// </summary>
    internal static Iron.IMainViewIcon* SquadAsMainViewIcon(Iron.Squad* squad)
    {
        Iron.IMainViewIcon* result = null;
        if (squad != null)
        {
            result = (Iron.IMainViewIcon*)((byte*)squad + 400);
        }
        return result;
    }

    internal static Iron.IMainViewIcon* SquadAsMainViewIconConst(Iron.Squad* squad)
    {
        Iron.IMainViewIcon* result = null;
        if (squad != null)
        {
            result = (Iron.IMainViewIcon*)((byte*)squad + 400);
        }
        return result;
    }

    /// <summary>
    /// Gives the IMove view at byte 1188. As with the mine, offset order does not follow method
    /// order: the IOrder view listed next is at 472.
    /// </summary>
    internal static Iron.IMove* SquadAsMove(Iron.Squad* squad)
    {
        Iron.IMove* result = null;
        if (squad != null)
        {
            result = (Iron.IMove*)((byte*)squad + 1188);
        }
        return result;
    }

    internal static Iron.IMove* SquadAsMoveConst(Iron.Squad* squad)
    {
        Iron.IMove* result = null;
        if (squad != null)
        {
            result = (Iron.IMove*)((byte*)squad + 1188);
        }
        return result;
    }

    /// <summary>
    /// Gives the IOrder view at byte 472. A Squad and a SpaceMine both expose IOrder, at 472 and
    /// 1620, so the helper used must match the concrete type the pointer really is.
    /// </summary>
    internal static Iron.IOrder* SquadAsOrder(Iron.Squad* squad)
    {
        Iron.IOrder* result = null;
        if (squad != null)
        {
            result = (Iron.IOrder*)((byte*)squad + 472);
        }
        return result;
    }

    internal static Iron.IOrder* SquadAsOrderConst(Iron.Squad* squad)
    {
        Iron.IOrder* result = null;
        if (squad != null)
        {
            result = (Iron.IOrder*)((byte*)squad + 472);
        }
        return result;
    }

    /// <summary>
    /// Gives the IParent view at byte 624.
    /// </summary>
    internal static Iron.IParent* SquadAsParent(Iron.Squad* squad)
    {
        Iron.IParent* result = null;
        if (squad != null)
        {
            result = (Iron.IParent*)((byte*)squad + 624);
        }
        return result;
    }

    internal static Iron.IParent* SquadAsParentConst(Iron.Squad* squad)
    {
        Iron.IParent* result = null;
        if (squad != null)
        {
            result = (Iron.IParent*)((byte*)squad + 624);
        }
        return result;
    }

    /// <summary>
    /// Gives the IPing view at byte 696.
    /// </summary>
    internal static Iron.IPing* SquadAsPing(Iron.Squad* squad)
    {
        Iron.IPing* result = null;
        if (squad != null)
        {
            result = (Iron.IPing*)((byte*)squad + 696);
        }
        return result;
    }

    internal static Iron.IPing* SquadAsPingConst(Iron.Squad* squad)
    {
        Iron.IPing* result = null;
        if (squad != null)
        {
            result = (Iron.IPing*)((byte*)squad + 696);
        }
        return result;
    }

    /// <summary>
    /// Gives the IPlayerOwned view at byte 704, compared with 1772 in a mine.
    /// </summary>
    internal static Iron.IPlayerOwned* SquadAsPlayerOwned(Iron.Squad* squad)
    {
        Iron.IPlayerOwned* result = null;
        if (squad != null)
        {
            result = (Iron.IPlayerOwned*)((byte*)squad + 704);
        }
        return result;
    }

    internal static Iron.IPlayerOwned* SquadAsPlayerOwnedConst(Iron.Squad* squad)
    {
        Iron.IPlayerOwned* result = null;
        if (squad != null)
        {
            result = (Iron.IPlayerOwned*)((byte*)squad + 704);
        }
        return result;
    }

    /// <summary>
    /// Gives the IRender view at byte 716.
    /// </summary>
    internal static Iron.IRender* SquadAsRender(Iron.Squad* squad)
    {
        Iron.IRender* result = null;
        if (squad != null)
        {
            result = (Iron.IRender*)((byte*)squad + 716);
        }
        return result;
    }

    internal static Iron.IRender* SquadAsRenderConst(Iron.Squad* squad)
    {
        Iron.IRender* result = null;
        if (squad != null)
        {
            result = (Iron.IRender*)((byte*)squad + 716);
        }
        return result;
    }

    /// <summary>
    /// Gives the IScuttle view at byte 1024.
    /// </summary>
    internal static Iron.IScuttle* SquadAsScuttle(Iron.Squad* squad)
    {
        Iron.IScuttle* result = null;
        if (squad != null)
        {
            result = (Iron.IScuttle*)((byte*)squad + 1024);
        }
        return result;
    }

    internal static Iron.IScuttle* SquadAsScuttleConst(Iron.Squad* squad)
    {
        Iron.IScuttle* result = null;
        if (squad != null)
        {
            result = (Iron.IScuttle*)((byte*)squad + 1024);
        }
        return result;
    }

    /// <summary>
    /// Gives the ISpatial view at byte 1048.
    /// </summary>
    internal static Iron.ISpatial* SquadAsSpatial(Iron.Squad* squad)
    {
        Iron.ISpatial* result = null;
        if (squad != null)
        {
            result = (Iron.ISpatial*)((byte*)squad + 1048);
        }
        return result;
    }

    internal static Iron.ISpatial* SquadAsSpatialConst(Iron.Squad* squad)
    {
        Iron.ISpatial* result = null;
        if (squad != null)
        {
            result = (Iron.ISpatial*)((byte*)squad + 1048);
        }
        return result;
    }

    /// <summary>
    /// Gives the IStats view at byte 1084.
    /// </summary>
    internal static Iron.IStats* SquadAsStats(Iron.Squad* squad)
    {
        Iron.IStats* result = null;
        if (squad != null)
        {
            result = (Iron.IStats*)((byte*)squad + 1084);
        }
        return result;
    }

    internal static Iron.IStats* SquadAsStatsConst(Iron.Squad* squad)
    {
        Iron.IStats* result = null;
        if (squad != null)
        {
            result = (Iron.IStats*)((byte*)squad + 1084);
        }
        return result;
    }

    /// <summary>
    /// Gives the ISquad view at byte 1208, the largest Squad offset in this group.
    /// </summary>
    internal static Iron.ISquad* SquadAsSquad(Iron.Squad* squad)
    {
        Iron.ISquad* result = null;
        if (squad != null)
        {
            result = (Iron.ISquad*)((byte*)squad + 1208);
        }
        return result;
    }

    internal static Iron.ISquad* SquadAsSquadConst(Iron.Squad* squad)
    {
        Iron.ISquad* result = null;
        if (squad != null)
        {
            result = (Iron.ISquad*)((byte*)squad + 1208);
        }
        return result;
    }

    /// <summary>
    /// Gives the IUnitSound view at byte 1152.
    /// </summary>
    internal static Iron.IUnitSound* SquadAsUnitSound(Iron.Squad* squad)
    {
        Iron.IUnitSound* result = null;
        if (squad != null)
        {
            result = (Iron.IUnitSound*)((byte*)squad + 1152);
        }
        return result;
    }

    internal static Iron.IUnitSound* SquadAsUnitSoundConst(Iron.Squad* squad)
    {
        Iron.IUnitSound* result = null;
        if (squad != null)
        {
            result = (Iron.IUnitSound*)((byte*)squad + 1152);
        }
        return result;
    }

    /// <summary>
    /// Gives the IUserInterface view at byte 1168.
    /// </summary>
    internal static Iron.IUserInterface* SquadAsUserInterface(Iron.Squad* squad)
    {
        Iron.IUserInterface* result = null;
        if (squad != null)
        {
            result = (Iron.IUserInterface*)((byte*)squad + 1168);
        }
        return result;
    }

    internal static Iron.IUserInterface* SquadAsUserInterfaceConst(Iron.Squad* squad)
    {
        Iron.IUserInterface* result = null;
        if (squad != null)
        {
            result = (Iron.IUserInterface*)((byte*)squad + 1168);
        }
        return result;
    }

    /// <summary>
    /// Reads a float 1064 bytes past an IStar pointer, not a Star pointer. Given a pointer from
    /// StarAsStar, the read lands 3268 + 1064 = 4332 bytes into the Star. There is no null check,
    /// so star must be non-null.
    /// </summary>
    internal static float StarValue(Iron.IStar* star)
    {
        return *(float*)((byte*)star + 1064);
    }

    /// <summary>
    /// Returns the larger of wdr and the stored float. With wdr at 2, a stored 1.5 gives 2 and a
    /// stored 3 gives 3. On a tie the stored value is returned.
    /// </summary>
    internal static float StarValueAtLeastMinimum(Iron.IStar* star)
    {
        float result;
        float value = *(float*)((byte*)star + 1064);
        // The test is a strict greater-than. If the stored value is NaN the test is false and NaN
        // is returned; if wdr is NaN the stored value is returned.
        if (wdr > value)
        {
            result = wdr;
        }
        else
        {
            result = value;
        }
        return result;
    }

    /// <summary>
    /// The Star helpers use the same null-preserving pattern. IAbilityContainer at byte 16 and
    /// IArchive at 56 match the Squad offsets; the later views do not.
    /// </summary>
    internal static Iron.IAbilityContainer* StarAsAbilityContainer(Iron.Star* star)
    {
        Iron.IAbilityContainer* result = null;
        if (star != null)
        {
            result = (Iron.IAbilityContainer*)((byte*)star + 16);
        }
        return result;
    }

    internal static Iron.IAbilityContainer* StarAsAbilityContainerConst(Iron.Star* star)
    {
        Iron.IAbilityContainer* result = null;
        if (star != null)
        {
            result = (Iron.IAbilityContainer*)((byte*)star + 16);
        }
        return result;
    }

    /// <summary>
    /// Gives the IArchive view at byte 56.
    /// </summary>
    internal static Iron.IArchive* StarAsArchive(Iron.Star* star)
    {
        Iron.IArchive* result = null;
        if (star != null)
        {
            result = (Iron.IArchive*)((byte*)star + 56);
        }
        return result;
    }

    internal static Iron.IArchive* StarAsArchiveConst(Iron.Star* star)
    {
        Iron.IArchive* result = null;
        if (star != null)
        {
            result = (Iron.IArchive*)((byte*)star + 56);
        }
        return result;
    }

    /// <summary>
    /// Gives the IBuffContainer view at byte 60, where a Squad keeps its IAttacker view.
    /// </summary>
    internal static Iron.IBuffContainer* StarAsBuffContainer(Iron.Star* star)
    {
        Iron.IBuffContainer* result = null;
        if (star != null)
        {
            result = (Iron.IBuffContainer*)((byte*)star + 60);
        }
        return result;
    }

    internal static Iron.IBuffContainer* StarAsBuffContainerConst(Iron.Star* star)
    {
        Iron.IBuffContainer* result = null;
        if (star != null)
        {
            result = (Iron.IBuffContainer*)((byte*)star + 60);
        }
        return result;
    }

    /// <summary>
    /// Gives the ICheckSum view at byte 900, compared with 200 in a Squad. The same interface sits
    /// at a different place in each concrete type.
    /// </summary>
    internal static Iron.ICheckSum* StarAsCheckSum(Iron.Star* star)
    {
        Iron.ICheckSum* result = null;
        if (star != null)
        {
            result = (Iron.ICheckSum*)((byte*)star + 900);
        }
        return result;
    }

    internal static Iron.ICheckSum* StarAsCheckSumConst(Iron.Star* star)
    {
        Iron.ICheckSum* result = null;
        if (star != null)
        {
            result = (Iron.ICheckSum*)((byte*)star + 900);
        }
        return result;
    }

    /// <summary>
    /// Gives the IChild view at byte 904.
    /// </summary>
    internal static Iron.IChild* StarAsChild(Iron.Star* star)
    {
        Iron.IChild* result = null;
        if (star != null)
        {
            result = (Iron.IChild*)((byte*)star + 904);
        }
        return result;
    }

    internal static Iron.IChild* StarAsChildConst(Iron.Star* star)
    {
        Iron.IChild* result = null;
        if (star != null)
        {
            result = (Iron.IChild*)((byte*)star + 904);
        }
        return result;
    }

    /// <summary>
    /// Gives the ICollidable view at byte 916.
    /// </summary>
    internal static Iron.ICollidable* StarAsCollidable(Iron.Star* star)
    {
        Iron.ICollidable* result = null;
        if (star != null)
        {
            result = (Iron.ICollidable*)((byte*)star + 916);
        }
        return result;
    }

    internal static Iron.ICollidable* StarAsCollidableConst(Iron.Star* star)
    {
        Iron.ICollidable* result = null;
        if (star != null)
        {
            result = (Iron.ICollidable*)((byte*)star + 916);
        }
        return result;
    }

    /// <summary>
    /// Gives the IEmpireWindow view at byte 1108.
    /// </summary>
    internal static Iron.IEmpireWindow* StarAsEmpireWindow(Iron.Star* star)
    {
        Iron.IEmpireWindow* result = null;
        if (star != null)
        {
            result = (Iron.IEmpireWindow*)((byte*)star + 1108);
        }
        return result;
    }

    internal static Iron.IEmpireWindow* StarAsEmpireWindowConst(Iron.Star* star)
    {
        Iron.IEmpireWindow* result = null;
        if (star != null)
        {
            result = (Iron.IEmpireWindow*)((byte*)star + 1108);
        }
        return result;
    }

    /// <summary>
    /// Gives the IGameEvent view at byte 1296.
    /// </summary>
    internal static Iron.IGameEvent* StarAsGameEvent(Iron.Star* star)
    {
        Iron.IGameEvent* result = null;
        if (star != null)
        {
            result = (Iron.IGameEvent*)((byte*)star + 1296);
        }
        return result;
    }

    internal static Iron.IGameEvent* StarAsGameEventConst(Iron.Star* star)
    {
        Iron.IGameEvent* result = null;
        if (star != null)
        {
            result = (Iron.IGameEvent*)((byte*)star + 1296);
        }
        return result;
    }

    /// <summary>
    /// Gives the IHUD view at byte 1936, 8 bytes before IMainViewIcon, the same spacing as in a
    /// Squad.
    /// </summary>
    internal static Iron.IHUD* StarAsHud(Iron.Star* star)
    {
        Iron.IHUD* result = null;
        if (star != null)
        {
            result = (Iron.IHUD*)((byte*)star + 1936);
        }
        return result;
    }

    internal static Iron.IHUD* StarAsHudConst(Iron.Star* star)
    {
        Iron.IHUD* result = null;
        if (star != null)
        {
            result = (Iron.IHUD*)((byte*)star + 1936);
        }
        return result;
    }

    /// <summary>
    /// Gives the IMainViewIcon view at byte 1944.
    /// </summary>
    internal static Iron.IMainViewIcon* StarAsMainViewIcon(Iron.Star* star)
    {
        Iron.IMainViewIcon* result = null;
        if (star != null)
        {
            result = (Iron.IMainViewIcon*)((byte*)star + 1944);
        }
        return result;
    }

    internal static Iron.IMainViewIcon* StarAsMainViewIconConst(Iron.Star* star)
    {
        Iron.IMainViewIcon* result = null;
        if (star != null)
        {
            result = (Iron.IMainViewIcon*)((byte*)star + 1944);
        }
        return result;
    }

    /// <summary>
    /// Gives the IMesh view at byte 2016, 4 bytes before IName.
    /// </summary>
    internal static Iron.IMesh* StarAsMesh(Iron.Star* star)
    {
        Iron.IMesh* result = null;
        if (star != null)
        {
            result = (Iron.IMesh*)((byte*)star + 2016);
        }
        return result;
    }

    internal static Iron.IMesh* StarAsMeshConst(Iron.Star* star)
    {
        Iron.IMesh* result = null;
        if (star != null)
        {
            result = (Iron.IMesh*)((byte*)star + 2016);
        }
        return result;
    }

    /// <summary>
    /// Gives the IName view at byte 2020.
    /// </summary>
    internal static Iron.IName* StarAsName(Iron.Star* star)
    {
        Iron.IName* result = null;
        if (star != null)
        {
            result = (Iron.IName*)((byte*)star + 2020);
        }
        return result;
    }

    internal static Iron.IName* StarAsNameConst(Iron.Star* star)
    {
        Iron.IName* result = null;
        if (star != null)
        {
            result = (Iron.IName*)((byte*)star + 2020);
        }
        return result;
    }

    /// <summary>
    /// Gives the IOrbitBody view at byte 2080.
    /// </summary>
    internal static Iron.IOrbitBody* StarAsOrbitBody(Iron.Star* star)
    {
        Iron.IOrbitBody* result = null;
        if (star != null)
        {
            result = (Iron.IOrbitBody*)((byte*)star + 2080);
        }
        return result;
    }

    internal static Iron.IOrbitBody* StarAsOrbitBodyConst(Iron.Star* star)
    {
        Iron.IOrbitBody* result = null;
        if (star != null)
        {
            result = (Iron.IOrbitBody*)((byte*)star + 2080);
        }
        return result;
    }

    /// <summary>
    /// Gives the IParent view at byte 2396.
    /// </summary>
    internal static Iron.IParent* StarAsParent(Iron.Star* star)
    {
        Iron.IParent* result = null;
        if (star != null)
        {
            result = (Iron.IParent*)((byte*)star + 2396);
        }
        return result;
    }

    internal static Iron.IParent* StarAsParentConst(Iron.Star* star)
    {
        Iron.IParent* result = null;
        if (star != null)
        {
            result = (Iron.IParent*)((byte*)star + 2396);
        }
        return result;
    }

    /// <summary>
    /// Gives the IPing view at byte 2468.
    /// </summary>
    internal static Iron.IPing* StarAsPing(Iron.Star* star)
    {
        Iron.IPing* result = null;
        if (star != null)
        {
            result = (Iron.IPing*)((byte*)star + 2468);
        }
        return result;
    }

    internal static Iron.IPing* StarAsPingConst(Iron.Star* star)
    {
        Iron.IPing* result = null;
        if (star != null)
        {
            result = (Iron.IPing*)((byte*)star + 2468);
        }
        return result;
    }

    /// <summary>
    /// Gives the IPipCloudContainer view at byte 2476.
    /// </summary>
    internal static Iron.IPipCloudContainer* StarAsPipCloudContainer(Iron.Star* star)
    {
        Iron.IPipCloudContainer* result = null;
        if (star != null)
        {
            result = (Iron.IPipCloudContainer*)((byte*)star + 2476);
        }
        return result;
    }

    internal static Iron.IPipCloudContainer* StarAsPipCloudContainerConst(Iron.Star* star)
    {
        Iron.IPipCloudContainer* result = null;
        if (star != null)
        {
            result = (Iron.IPipCloudContainer*)((byte*)star + 2476);
        }
        return result;
    }

    /// <summary>
    /// Gives the IRender view at byte 2484.
    /// </summary>
    internal static Iron.IRender* StarAsRender(Iron.Star* star)
    {
        Iron.IRender* result = null;
        if (star != null)
        {
            result = (Iron.IRender*)((byte*)star + 2484);
        }
        return result;
    }

    internal static Iron.IRender* StarAsRenderConst(Iron.Star* star)
    {
        Iron.IRender* result = null;
        if (star != null)
        {
            result = (Iron.IRender*)((byte*)star + 2484);
        }
        return result;
    }

    /// <summary>
    /// Gives the IShipBuilder view at byte 2792.
    /// </summary>
    internal static Iron.IShipBuilder* StarAsShipBuilder(Iron.Star* star)
    {
        Iron.IShipBuilder* result = null;
        if (star != null)
        {
            result = (Iron.IShipBuilder*)((byte*)star + 2792);
        }
        return result;
    }

    internal static Iron.IShipBuilder* StarAsShipBuilderConst(Iron.Star* star)
    {
        Iron.IShipBuilder* result = null;
        if (star != null)
        {
            result = (Iron.IShipBuilder*)((byte*)star + 2792);
        }
        return result;
    }

    /// <summary>
    /// Gives the ISpatial view at byte 3228. ISpatialModification follows at 3264, the same 36-byte
    /// gap as in a SpaceMine.
    /// </summary>
    internal static Iron.ISpatial* StarAsSpatial(Iron.Star* star)
    {
        Iron.ISpatial* result = null;
        if (star != null)
        {
            result = (Iron.ISpatial*)((byte*)star + 3228);
        }
        return result;
    }

    internal static Iron.ISpatial* StarAsSpatialConst(Iron.Star* star)
    {
        Iron.ISpatial* result = null;
        if (star != null)
        {
            result = (Iron.ISpatial*)((byte*)star + 3228);
        }
        return result;
    }

    /// <summary>
    /// Gives the ISpatialModification view at byte 3264, 4 bytes before the IStar view.
    /// </summary>
    internal static Iron.ISpatialModification* StarAsSpatialModification(Iron.Star* star)
    {
        Iron.ISpatialModification* result = null;
        if (star != null)
        {
            result = (Iron.ISpatialModification*)((byte*)star + 3264);
        }
        return result;
    }

    internal static Iron.ISpatialModification* StarAsSpatialModificationConst(Iron.Star* star)
    {
        Iron.ISpatialModification* result = null;
        if (star != null)
        {
            result = (Iron.ISpatialModification*)((byte*)star + 3264);
        }
        return result;
    }

    /// <summary>
    /// Gives the IStar view at byte 3268. This is the kind of pointer StarValue and
    /// StarValueAtLeastMinimum read from.
    /// </summary>
    internal static Iron.IStar* StarAsStar(Iron.Star* star)
    {
        Iron.IStar* result = null;
        if (star != null)
        {
            result = (Iron.IStar*)((byte*)star + 3268);
        }
        return result;
    }

    /// <summary>
    /// Same 3268-byte offset as StarAsStar.
    /// </summary>
    internal static Iron.IStar* StarAsStarConst(Iron.Star* star)
    {
        Iron.IStar* result = null;
        if (star != null)
        {
            result = (Iron.IStar*)((byte*)star + 3268);
        }
        return result;
    }

    /// <summary>
    /// Gives the IUserInterface view at byte 4336, the largest offset in this file.
    /// </summary>
    internal static Iron.IUserInterface* StarAsUserInterface(Iron.Star* star)
    {
        Iron.IUserInterface* result = null;
        if (star != null)
        {
            result = (Iron.IUserInterface*)((byte*)star + 4336);
        }
        return result;
    }

    internal static Iron.IUserInterface* StarAsUserInterfaceConst(Iron.Star* star)
    {
        Iron.IUserInterface* result = null;
        if (star != null)
        {
            result = (Iron.IUserInterface*)((byte*)star + 4336);
        }
        return result;
    }

    /// <summary>
    /// Uses the same two-step read as the mine lookups: the int at byte 1940 of the star goes to
    /// arar, and the float is read at 576 of the result. There are no null checks.
    /// </summary>
    internal static float StarDefinitionFloat(Iron.Star* star)
    {
        return *(float*)((byte*)arar(*(int*)((byte*)star + 1940)) + 576);
    }

    /// <summary>
    /// Returns an interior pointer 1128 bytes into the star. It makes no copy and does no null
    /// check.
    /// </summary>
    internal static Iron.GalaxyBasis* StarBasisA(Iron.Star* star)
    {
        return (Iron.GalaxyBasis*)((byte*)star + 1128);
    }

    /// <summary>
    /// Returns an interior pointer 1092 bytes in, 36 bytes before StarBasisA's. This mirrors the
    /// 36-byte gap between the two mine basis pointers.
    /// </summary>
    internal static Iron.GalaxyBasis* StarBasisB(Iron.Star* star)
    {
        return (Iron.GalaxyBasis*)((byte*)star + 1092);
    }

    /// <summary>
    /// Reads a float through the int at byte 1196 and arar, then multiplies it by 1.5f. A stored 4
    /// gives 6, a negative value stays negative with a larger magnitude, and NaN stays NaN.
    /// </summary>
    internal static float StarScaledDefinitionFloat(Iron.Star* star)
    {
        return *(float*)((byte*)arar(*(int*)((byte*)star + 1196)) + 576) * 1.5f;
    }

    /// <summary>
    /// The StarBase helpers put IAbilityContainer at 16 like the other types, but after that the
    /// offsets diverge. IAntiMatterPool takes byte 56, which moves IArchive to 68.
    /// </summary>
    internal static Iron.IAbilityContainer* StarBaseAsAbilityContainer(Iron.StarBase* starBase)
    {
        Iron.IAbilityContainer* result = null;
        if (starBase != null)
        {
            result = (Iron.IAbilityContainer*)((byte*)starBase + 16);
        }
        return result;
    }

    internal static Iron.IAbilityContainer* StarBaseAsAbilityContainerConst(Iron.StarBase* starBase)
    {
        Iron.IAbilityContainer* result = null;
        if (starBase != null)
        {
            result = (Iron.IAbilityContainer*)((byte*)starBase + 16);
        }
        return result;
    }

    /// <summary>
    /// Gives the IAntiMatterPool view at byte 56.
    /// </summary>
    internal static Iron.IAntiMatterPool* StarBaseAsAntiMatterPool(Iron.StarBase* starBase)
    {
        Iron.IAntiMatterPool* result = null;
        if (starBase != null)
        {
            result = (Iron.IAntiMatterPool*)((byte*)starBase + 56);
        }
        return result;
    }

    internal static Iron.IAntiMatterPool* StarBaseAsAntiMatterPoolConst(Iron.StarBase* starBase)
    {
        Iron.IAntiMatterPool* result = null;
        if (starBase != null)
        {
            result = (Iron.IAntiMatterPool*)((byte*)starBase + 56);
        }
        return result;
    }

    /// <summary>
    /// Gives the IArchive view at byte 68, not the 56 used by Squad and Star.
    /// </summary>
    internal static Iron.IArchive* StarBaseAsArchive(Iron.StarBase* starBase)
    {
        Iron.IArchive* result = null;
        if (starBase != null)
        {
            result = (Iron.IArchive*)((byte*)starBase + 68);
        }
        return result;
    }

    internal static Iron.IArchive* StarBaseAsArchiveConst(Iron.StarBase* starBase)
    {
        Iron.IArchive* result = null;
        if (starBase != null)
        {
            result = (Iron.IArchive*)((byte*)starBase + 68);
        }
        return result;
    }

    /// <summary>
    /// Gives the IAttacker view at byte 72.
    /// </summary>
    internal static Iron.IAttacker* StarBaseAsAttacker(Iron.StarBase* starBase)
    {
        Iron.IAttacker* result = null;
        if (starBase != null)
        {
            result = (Iron.IAttacker*)((byte*)starBase + 72);
        }
        return result;
    }

    internal static Iron.IAttacker* StarBaseAsAttackerConst(Iron.StarBase* starBase)
    {
        Iron.IAttacker* result = null;
        if (starBase != null)
        {
            result = (Iron.IAttacker*)((byte*)starBase + 72);
        }
        return result;
    }

    /// <summary>
    /// Gives the IAutoRotate view at byte 200.
    /// </summary>
    internal static Iron.IAutoRotate* StarBaseAsAutoRotate(Iron.StarBase* starBase)
    {
        Iron.IAutoRotate* result = null;
        if (starBase != null)
        {
            result = (Iron.IAutoRotate*)((byte*)starBase + 200);
        }
        return result;
    }

    internal static Iron.IAutoRotate* StarBaseAsAutoRotateConst(Iron.StarBase* starBase)
    {
        Iron.IAutoRotate* result = null;
        if (starBase != null)
        {
            result = (Iron.IAutoRotate*)((byte*)starBase + 200);
        }
        return result;
    }

    /// <summary>
    /// Gives the IBuildOverTime view at byte 276.
    /// </summary>
    internal static Iron.IBuildOverTime* StarBaseAsBuildOverTime(Iron.StarBase* starBase)
    {
        Iron.IBuildOverTime* result = null;
        if (starBase != null)
        {
            result = (Iron.IBuildOverTime*)((byte*)starBase + 276);
        }
        return result;
    }

    internal static Iron.IBuildOverTime* StarBaseAsBuildOverTimeConst(Iron.StarBase* starBase)
    {
        Iron.IBuildOverTime* result = null;
        if (starBase != null)
        {
            result = (Iron.IBuildOverTime*)((byte*)starBase + 276);
        }
        return result;
    }

    /// <summary>
    /// Gives the IBuffContainer view at byte 316.
    /// </summary>
    internal static Iron.IBuffContainer* StarBaseAsBuffContainer(Iron.StarBase* starBase)
    {
        Iron.IBuffContainer* result = null;
        if (starBase != null)
        {
            result = (Iron.IBuffContainer*)((byte*)starBase + 316);
        }
        return result;
    }

    internal static Iron.IBuffContainer* StarBaseAsBuffContainerConst(Iron.StarBase* starBase)
    {
        Iron.IBuffContainer* result = null;
        if (starBase != null)
        {
            result = (Iron.IBuffContainer*)((byte*)starBase + 316);
        }
        return result;
    }

    /// <summary>
    /// Gives the IBuildEffectHolder view at byte 1156.
    /// </summary>
    internal static Iron.IBuildEffectHolder* StarBaseAsBuildEffectHolder(Iron.StarBase* starBase)
    {
        Iron.IBuildEffectHolder* result = null;
        if (starBase != null)
        {
            result = (Iron.IBuildEffectHolder*)((byte*)starBase + 1156);
        }
        return result;
    }

    internal static Iron.IBuildEffectHolder* StarBaseAsBuildEffectHolderConst(Iron.StarBase* starBase)
    {
        Iron.IBuildEffectHolder* result = null;
        if (starBase != null)
        {
            result = (Iron.IBuildEffectHolder*)((byte*)starBase + 1156);
        }
        return result;
    }

    /// <summary>
    /// Returns a pointer typed Iron.amh, 1264 bytes into the StarBase, with the same null
    /// pass-through.
    /// </summary>
    internal static Iron.amh* StarBaseAsComponent(Iron.StarBase* starBase)
    {
        Iron.amh* result = null;
        if (starBase != null)
        {
            result = (Iron.amh*)((byte*)starBase + 1264);
        }
        return result;
    }

    internal static Iron.amh* StarBaseAsComponentConst(Iron.StarBase* starBase)
    {
        Iron.amh* result = null;
        if (starBase != null)
        {
            result = (Iron.amh*)((byte*)starBase + 1264);
        }
        return result;
    }

    /// <summary>
    /// Gives the IChild view at byte 1280, 16 bytes after the amh view.
    /// </summary>
    internal static Iron.IChild* StarBaseAsChild(Iron.StarBase* starBase)
    {
        Iron.IChild* result = null;
        if (starBase != null)
        {
            result = (Iron.IChild*)((byte*)starBase + 1280);
        }
        return result;
    }

    /// <summary>
    /// Identical to StarBaseAsChild.
    /// </summary>
    internal static Iron.IChild* StarBaseAsChildConst(Iron.StarBase* starBase)
    {
        Iron.IChild* result = null;
        if (starBase != null)
        {
            result = (Iron.IChild*)((byte*)starBase + 1280);
        }
        return result;
    }
}
