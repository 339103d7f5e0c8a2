internal partial class Module1 {
    /// <summary>
    /// Returns the ship's address moved forward by 200 bytes and retyped as Iron.IBombPlanet*, so
    /// callers reach that view of the same object without copying anything. For example, a ship at
    /// address 10000 yields 10200.
    /// </summary>
    internal static unsafe Iron.IBombPlanet* CapitalShip_IBombPlanet_this(Iron.CapitalShip* a) {
        nint b;
        // The null test keeps a null ship mapping to a null result. Adding 200 to null would give
        // address 200, which is non-null and would pass any later null check by the caller.
        if (a != null) {
            b = (nint)a + 200;
        } else {
            // Zero compares equal to null once cast, so callers can test the returned view exactly
            // as they would test the ship pointer itself.
            b = 0;
        }
        return (Iron.IBombPlanet*)b;
    }
    /// <summary>
    /// Computes the same address as CapitalShip_IBombPlanet_this: offset 200, with null kept as
    /// null. If the offset ever changes, both methods must change together, or code using the two
    /// names will disagree about where the view starts.
    /// </summary>
    internal static unsafe Iron.IBombPlanet* CapitalShip1_IBombPlanet_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 200;
        } else {
            b = 0;
        }
        return (Iron.IBombPlanet*)b;
    }
    /// <summary>
    /// Returns a+224 as Iron.IBuffContainer*, 24 bytes past the IBombPlanet offset. A ship at 10000
    /// gives 10224, and a null ship gives null.
    /// </summary>
    internal static unsafe Iron.IBuffContainer* CapitalShip_IBuffContainer_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 224;
        } else {
            b = 0;
        }
        return (Iron.IBuffContainer*)b;
    }
    /// <summary>
    /// Same offset, 224, and the same null handling as CapitalShip_IBuffContainer_this, so either
    /// name can be used for a CapitalShip pointer.
    /// </summary>
    internal static unsafe Iron.IBuffContainer* CapitalShip1_IBuffContainer_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 224;
        } else {
            b = 0;
        }
        return (Iron.IBuffContainer*)b;
    }
    /// <summary>
    /// Returns a+1064 as Iron.ICapitalShip*. A ship at 10000 gives 11064. This offset is fixed for
    /// Iron.CapitalShip only, so casting another type's pointer in here yields a meaningless
    /// address.
    /// </summary>
    internal static unsafe Iron.ICapitalShip* CapitalShip_ICapitalShip_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1064;
        } else {
            b = 0;
        }
        return (Iron.ICapitalShip*)b;
    }
    /// <summary>
    /// Matches CapitalShip_ICapitalShip_this at offset 1064, including the null-to-null case.
    /// </summary>
    internal static unsafe Iron.ICapitalShip* CapitalShip1_ICapitalShip_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1064;
        } else {
            b = 0;
        }
        return (Iron.ICapitalShip*)b;
    }
    /// <summary>
    /// Returns a+1148 retyped as Iron.amg*, with null kept as null. A ship at 10000 gives 11148.
    /// </summary>
    internal static unsafe Iron.amg* CapitalShip_amg_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1148;
        } else {
            b = 0;
        }
        return (Iron.amg*)b;
    }
    internal static unsafe Iron.amg* CapitalShip1_amg_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1148;
        } else {
            b = 0;
        }
        return (Iron.amg*)b;
    }
    /// <summary>
    /// Returns a+1160 as Iron.ICheckSum*. This is 12 bytes after the amg offset and 4 bytes before
    /// the IChild offset, so the ICheckSum view starts just ahead of the IChild view.
    /// </summary>
    internal static unsafe Iron.ICheckSum* CapitalShip_ICheckSum_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1160;
        } else {
            b = 0;
        }
        return (Iron.ICheckSum*)b;
    }
    internal static unsafe Iron.ICheckSum* CapitalShip1_ICheckSum_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1160;
        } else {
            b = 0;
        }
        return (Iron.ICheckSum*)b;
    }
    /// <summary>
    /// Returns a+1164 as Iron.IChild*. CapitalShip_TruFallTime_prop_get reads its int from this
    /// same offset, so that int is the first four bytes at the address returned here.
    /// </summary>
    internal static unsafe Iron.IChild* CapitalShip_IChild_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1164;
        } else {
            b = 0;
        }
        return (Iron.IChild*)b;
    }
    internal static unsafe Iron.IChild* CapitalShip1_IChild_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1164;
        } else {
            b = 0;
        }
        return (Iron.IChild*)b;
    }
    /// <summary>
    /// Returns a+1176 as Iron.ICollidable*, 12 bytes past the IChild offset. A null ship gives
    /// null.
    /// </summary>
    internal static unsafe Iron.ICollidable* CapitalShip_ICollidable_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1176;
        } else {
            b = 0;
        }
        return (Iron.ICollidable*)b;
    }
    internal static unsafe Iron.ICollidable* CapitalShip1_ICollidable_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1176;
        } else {
            b = 0;
        }
        return (Iron.ICollidable*)b;
    }
    /// <summary>
    /// Returns a+1368 as Iron.ICultureRepel*. A ship at 10000 gives 11368.
    /// </summary>
    internal static unsafe Iron.ICultureRepel* CapitalShip_ICultureRepel_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1368;
        } else {
            b = 0;
        }
        return (Iron.ICultureRepel*)b;
    }
    internal static unsafe Iron.ICultureRepel* CapitalShip1_ICultureRepel_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1368;
        } else {
            b = 0;
        }
        return (Iron.ICultureRepel*)b;
    }
    /// <summary>
    /// Returns a+1376 as Iron.IDamage*, only 8 bytes after the ICultureRepel offset. Null input
    /// maps to null.
    /// </summary>
    internal static unsafe Iron.IDamage* CapitalShip_IDamage_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1376;
        } else {
            b = 0;
        }
        return (Iron.IDamage*)b;
    }
    internal static unsafe Iron.IDamage* CapitalShip1_IDamage_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1376;
        } else {
            b = 0;
        }
        return (Iron.IDamage*)b;
    }
    /// <summary>
    /// Returns a+1776 as Iron.IEmpireWindow*. Iron.EmpireWindowNode exposes the same view type at
    /// offset 20 instead, so the offset depends on the pointer's declared type, not on the view
    /// being requested.
    /// </summary>
    internal static unsafe Iron.IEmpireWindow* CapitalShip_IEmpireWindow_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1776;
        } else {
            b = 0;
        }
        return (Iron.IEmpireWindow*)b;
    }
    internal static unsafe Iron.IEmpireWindow* CapitalShip1_IEmpireWindow_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1776;
        } else {
            b = 0;
        }
        return (Iron.IEmpireWindow*)b;
    }
    /// <summary>
    /// Returns a+1964 as Iron.IExperience*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IExperience* CapitalShip_IExperience_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1964;
        } else {
            b = 0;
        }
        return (Iron.IExperience*)b;
    }
    internal static unsafe Iron.IExperience* CapitalShip1_IExperience_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1964;
        } else {
            b = 0;
        }
        return (Iron.IExperience*)b;
    }
    /// <summary>
    /// Returns a+1968 as Iron.IFleetMember*, 4 bytes after the IExperience offset. A ship at 10000
    /// gives 11968.
    /// </summary>
    internal static unsafe Iron.IFleetMember* CapitalShip_IFleetMember_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1968;
        } else {
            b = 0;
        }
        return (Iron.IFleetMember*)b;
    }
    internal static unsafe Iron.IFleetMember* CapitalShip1_IFleetMember_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1968;
        } else {
            b = 0;
        }
        return (Iron.IFleetMember*)b;
    }
    /// <summary>
    /// Returns a+2004 as Iron.IFormationMember*, 36 bytes past the IFleetMember offset.
    /// </summary>
    internal static unsafe Iron.IFormationMember* CapitalShip_IFormationMember_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2004;
        } else {
            b = 0;
        }
        return (Iron.IFormationMember*)b;
    }
    internal static unsafe Iron.IFormationMember* CapitalShip1_IFormationMember_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2004;
        } else {
            b = 0;
        }
        return (Iron.IFormationMember*)b;
    }
    /// <summary>
    /// Returns a+2036 as Iron.IHUD*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IHUD* CapitalShip_IHUD_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2036;
        } else {
            b = 0;
        }
        return (Iron.IHUD*)b;
    }
    internal static unsafe Iron.IHUD* CapitalShip1_IHUD_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2036;
        } else {
            b = 0;
        }
        return (Iron.IHUD*)b;
    }
    /// <summary>
    /// Returns a+2044 as Iron.IHyperspace*, 8 bytes after the IHUD offset.
    /// </summary>
    internal static unsafe Iron.IHyperspace* CapitalShip_IHyperspace_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2044;
        } else {
            b = 0;
        }
        return (Iron.IHyperspace*)b;
    }
    internal static unsafe Iron.IHyperspace* CapitalShip1_IHyperspace_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2044;
        } else {
            b = 0;
        }
        return (Iron.IHyperspace*)b;
    }
    /// <summary>
    /// Returns a+2580 as Iron.ILinearVelocity*. For Iron.EntryVehicle the same view sits at 336, so
    /// these two getters are not interchangeable.
    /// </summary>
    internal static unsafe Iron.ILinearVelocity* CapitalShip_ILinearVelocity_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2580;
        } else {
            b = 0;
        }
        return (Iron.ILinearVelocity*)b;
    }
    internal static unsafe Iron.ILinearVelocity* CapitalShip1_ILinearVelocity_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2580;
        } else {
            b = 0;
        }
        return (Iron.ILinearVelocity*)b;
    }
    /// <summary>
    /// Returns a+2584 as Iron.IMainViewIcon*, 4 bytes past ILinearVelocity. A ship at 10000 gives
    /// 12584.
    /// </summary>
    internal static unsafe Iron.IMainViewIcon* CapitalShip_IMainViewIcon_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2584;
        } else {
            b = 0;
        }
        return (Iron.IMainViewIcon*)b;
    }
    internal static unsafe Iron.IMainViewIcon* CapitalShip1_IMainViewIcon_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2584;
        } else {
            b = 0;
        }
        return (Iron.IMainViewIcon*)b;
    }
    /// <summary>
    /// Returns a+2656 as Iron.IMesh*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IMesh* CapitalShip_IMesh_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2656;
        } else {
            b = 0;
        }
        return (Iron.IMesh*)b;
    }
    internal static unsafe Iron.IMesh* CapitalShip1_IMesh_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2656;
        } else {
            b = 0;
        }
        return (Iron.IMesh*)b;
    }
    /// <summary>
    /// Returns a+2660 as Iron.IMissionRosterMember*, 4 bytes after IMesh.
    /// </summary>
    internal static unsafe Iron.IMissionRosterMember* CapitalShip_IMissionRosterMember_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2660;
        } else {
            b = 0;
        }
        return (Iron.IMissionRosterMember*)b;
    }
    internal static unsafe Iron.IMissionRosterMember* CapitalShip1_IMissionRosterMember_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2660;
        } else {
            b = 0;
        }
        return (Iron.IMissionRosterMember*)b;
    }
    /// <summary>
    /// Returns a+3972 as Iron.IMove*. The neighbouring getters use 2660 and 2672, so the order of
    /// methods here does not follow offsets; read each offset from its own method rather than
    /// inferring it from position.
    /// </summary>
    internal static unsafe Iron.IMove* CapitalShip_IMove_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3972;
        } else {
            b = 0;
        }
        return (Iron.IMove*)b;
    }
    internal static unsafe Iron.IMove* CapitalShip1_IMove_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3972;
        } else {
            b = 0;
        }
        return (Iron.IMove*)b;
    }
    /// <summary>
    /// Returns a+2672 as Iron.IMovingSound*, 12 bytes after the IMissionRosterMember offset.
    /// </summary>
    internal static unsafe Iron.IMovingSound* CapitalShip_IMovingSound_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2672;
        } else {
            b = 0;
        }
        return (Iron.IMovingSound*)b;
    }
    internal static unsafe Iron.IMovingSound* CapitalShip1_IMovingSound_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2672;
        } else {
            b = 0;
        }
        return (Iron.IMovingSound*)b;
    }
    /// <summary>
    /// Returns a+2688 as Iron.IName*. A null ship gives null.
    /// </summary>
    internal static unsafe Iron.IName* CapitalShip_IName_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2688;
        } else {
            b = 0;
        }
        return (Iron.IName*)b;
    }
    internal static unsafe Iron.IName* CapitalShip1_IName_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2688;
        } else {
            b = 0;
        }
        return (Iron.IName*)b;
    }
    /// <summary>
    /// Returns a+2748 as Iron.IOrbiter*, 60 bytes past the IName offset.
    /// </summary>
    internal static unsafe Iron.IOrbiter* CapitalShip_IOrbiter_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2748;
        } else {
            b = 0;
        }
        return (Iron.IOrbiter*)b;
    }
    internal static unsafe Iron.IOrbiter* CapitalShip1_IOrbiter_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2748;
        } else {
            b = 0;
        }
        return (Iron.IOrbiter*)b;
    }
    /// <summary>
    /// Returns a+2764 as Iron.IOrder*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IOrder* CapitalShip_IOrder_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2764;
        } else {
            b = 0;
        }
        return (Iron.IOrder*)b;
    }
    internal static unsafe Iron.IOrder* CapitalShip1_IOrder_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2764;
        } else {
            b = 0;
        }
        return (Iron.IOrder*)b;
    }
    /// <summary>
    /// Returns a+2916 as Iron.IParent*. A ship at 10000 gives 12916.
    /// </summary>
    internal static unsafe Iron.IParent* CapitalShip_IParent_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2916;
        } else {
            b = 0;
        }
        return (Iron.IParent*)b;
    }
    internal static unsafe Iron.IParent* CapitalShip1_IParent_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2916;
        } else {
            b = 0;
        }
        return (Iron.IParent*)b;
    }
    /// <summary>
    /// Returns a+2988 as Iron.IPing*.
    /// </summary>
    internal static unsafe Iron.IPing* CapitalShip_IPing_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2988;
        } else {
            b = 0;
        }
        return (Iron.IPing*)b;
    }
    internal static unsafe Iron.IPing* CapitalShip1_IPing_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2988;
        } else {
            b = 0;
        }
        return (Iron.IPing*)b;
    }
    /// <summary>
    /// Returns a+2996 as Iron.IPlayerOwned*, 8 bytes after IPing.
    /// </summary>
    internal static unsafe Iron.IPlayerOwned* CapitalShip_IPlayerOwned_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2996;
        } else {
            b = 0;
        }
        return (Iron.IPlayerOwned*)b;
    }
    internal static unsafe Iron.IPlayerOwned* CapitalShip1_IPlayerOwned_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 2996;
        } else {
            b = 0;
        }
        return (Iron.IPlayerOwned*)b;
    }
    /// <summary>
    /// Returns a+3008 as Iron.IRelease*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IRelease* CapitalShip_IRelease_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3008;
        } else {
            b = 0;
        }
        return (Iron.IRelease*)b;
    }
    internal static unsafe Iron.IRelease* CapitalShip1_IRelease_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3008;
        } else {
            b = 0;
        }
        return (Iron.IRelease*)b;
    }
    /// <summary>
    /// Returns a+3012 as Iron.IRender*, 4 bytes after IRelease.
    /// </summary>
    internal static unsafe Iron.IRender* CapitalShip_IRender_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3012;
        } else {
            b = 0;
        }
        return (Iron.IRender*)b;
    }
    internal static unsafe Iron.IRender* CapitalShip1_IRender_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3012;
        } else {
            b = 0;
        }
        return (Iron.IRender*)b;
    }
    /// <summary>
    /// Returns a+3992 as Iron.IRigidBody*, 20 bytes past the IMove offset of 3972. That makes it
    /// the largest offset any CapitalShip getter here uses.
    /// </summary>
    internal static unsafe Iron.IRigidBody* CapitalShip_IRigidBody_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3992;
        } else {
            b = 0;
        }
        return (Iron.IRigidBody*)b;
    }
    internal static unsafe Iron.IRigidBody* CapitalShip1_IRigidBody_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3992;
        } else {
            b = 0;
        }
        return (Iron.IRigidBody*)b;
    }
    /// <summary>
    /// Returns a+3320 as Iron.IScuttle*. A null ship gives null.
    /// </summary>
    internal static unsafe Iron.IScuttle* CapitalShip_IScuttle_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3320;
        } else {
            b = 0;
        }
        return (Iron.IScuttle*)b;
    }
    internal static unsafe Iron.IScuttle* CapitalShip1_IScuttle_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3320;
        } else {
            b = 0;
        }
        return (Iron.IScuttle*)b;
    }
    /// <summary>
    /// Returns a+3592 as Iron.IShield*. The next getter, IShipPhysics, uses the lower offset 3344,
    /// which is another place where file order and offset order differ.
    /// </summary>
    internal static unsafe Iron.IShield* CapitalShip_IShield_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3592;
        } else {
            b = 0;
        }
        return (Iron.IShield*)b;
    }
    internal static unsafe Iron.IShield* CapitalShip1_IShield_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3592;
        } else {
            b = 0;
        }
        return (Iron.IShield*)b;
    }
    /// <summary>
    /// Returns a+3344 as Iron.IShipPhysics*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IShipPhysics* CapitalShip_IShipPhysics_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3344;
        } else {
            b = 0;
        }
        return (Iron.IShipPhysics*)b;
    }
    internal static unsafe Iron.IShipPhysics* CapitalShip1_IShipPhysics_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3344;
        } else {
            b = 0;
        }
        return (Iron.IShipPhysics*)b;
    }
    /// <summary>
    /// Returns a+3604 as Iron.ISpatial*, 12 bytes past the IShield offset.
    /// </summary>
    internal static unsafe Iron.ISpatial* CapitalShip_ISpatial_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3604;
        } else {
            b = 0;
        }
        return (Iron.ISpatial*)b;
    }
    internal static unsafe Iron.ISpatial* CapitalShip1_ISpatial_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3604;
        } else {
            b = 0;
        }
        return (Iron.ISpatial*)b;
    }
    /// <summary>
    /// Returns a+3640 as Iron.ISpatialModification*, 36 bytes after ISpatial.
    /// </summary>
    internal static unsafe Iron.ISpatialModification* CapitalShip_ISpatialModification_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3640;
        } else {
            b = 0;
        }
        return (Iron.ISpatialModification*)b;
    }
    internal static unsafe Iron.ISpatialModification* CapitalShip1_ISpatialModification_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3640;
        } else {
            b = 0;
        }
        return (Iron.ISpatialModification*)b;
    }
    /// <summary>
    /// Returns a+3644 as Iron.IStats*, 4 bytes after ISpatialModification.
    /// </summary>
    internal static unsafe Iron.IStats* CapitalShip_IStats_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3644;
        } else {
            b = 0;
        }
        return (Iron.IStats*)b;
    }
    internal static unsafe Iron.IStats* CapitalShip1_IStats_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3644;
        } else {
            b = 0;
        }
        return (Iron.IStats*)b;
    }
    /// <summary>
    /// Returns a+3712 as Iron.ISquadOwner*. A ship at 10000 gives 13712.
    /// </summary>
    internal static unsafe Iron.ISquadOwner* CapitalShip_ISquadOwner_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3712;
        } else {
            b = 0;
        }
        return (Iron.ISquadOwner*)b;
    }
    internal static unsafe Iron.ISquadOwner* CapitalShip1_ISquadOwner_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3712;
        } else {
            b = 0;
        }
        return (Iron.ISquadOwner*)b;
    }
    /// <summary>
    /// Returns a+3888 as Iron.IUnitSound*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IUnitSound* CapitalShip_IUnitSound_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3888;
        } else {
            b = 0;
        }
        return (Iron.IUnitSound*)b;
    }
    internal static unsafe Iron.IUnitSound* CapitalShip1_IUnitSound_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3888;
        } else {
            b = 0;
        }
        return (Iron.IUnitSound*)b;
    }
    /// <summary>
    /// Returns a+3904 as Iron.IUserInterface*, 16 bytes after IUnitSound.
    /// </summary>
    internal static unsafe Iron.IUserInterface* CapitalShip_IUserInterface_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3904;
        } else {
            b = 0;
        }
        return (Iron.IUserInterface*)b;
    }
    internal static unsafe Iron.IUserInterface* CapitalShip1_IUserInterface_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3904;
        } else {
            b = 0;
        }
        return (Iron.IUserInterface*)b;
    }
    /// <summary>
    /// Returns a+3924 as Iron.IWeaponOwner*, 20 bytes past IUserInterface.
    /// </summary>
    internal static unsafe Iron.IWeaponOwner* CapitalShip_IWeaponOwner_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3924;
        } else {
            b = 0;
        }
        return (Iron.IWeaponOwner*)b;
    }
    /// <summary>
    /// Same offset, 3924, and the same null handling as CapitalShip_IWeaponOwner_this.
    /// </summary>
    internal static unsafe Iron.IWeaponOwner* CapitalShip1_IWeaponOwner_this(Iron.CapitalShip* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 3924;
        } else {
            b = 0;
        }
        return (Iron.IWeaponOwner*)b;
    }
    /// <summary>
    /// Ignores the ship and returns true for every call, even with a null pointer. The MarshalAs U1
    /// attribute makes the value cross a native boundary as one byte instead of the default
    /// four-byte BOOL.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CapitalShip_TruBattle_prop_get(Iron.CapitalShip* a) {
        return true;
    }
    /// <summary>
    /// Reads the 32-bit value stored at byte 1164 of the ship and passes it to matrix3_3_this. It
    /// then returns the float 576 bytes past the address that call returns. Unlike the view
    /// getters, there is no null test, so the ship must be non-null before this is called.
    /// </summary>
    internal static unsafe float CapitalShip_TruFallTime_prop_get(Iron.CapitalShip* a) {
        return *(float*)((nint)matrix3_3_this(*(int*)((nint)a + 1164)) + 576);
    }
    /// <summary>
    /// Returns a+504 as Iron.GalaxyBasis* with no null test, so a null ship yields address 504
    /// rather than null. Callers must check the ship first. A ship at 10000 gives 10504.
    /// </summary>
    internal static unsafe Iron.GalaxyBasis* CapitalShip_GalaxyBasisRotation(Iron.CapitalShip* a) {
        return (Iron.GalaxyBasis*)((nint)a + 504);
    }
    /// <summary>
    /// Follows the same chain as CapitalShip_TruFallTime_prop_get, but reads its int from byte 572
    /// instead of 1164. The two getters can therefore return different values for the same ship.
    /// </summary>
    internal static unsafe float CapitalShip_TruFallTime_prop_get1(Iron.CapitalShip* a) {
        return *(float*)((nint)matrix3_3_this(*(int*)((nint)a + 572)) + 576);
    }
    /// <summary>
    /// Returns a+468, which is 36 bytes below the 504 used by CapitalShip_GalaxyBasisRotation, so
    /// the two rotation getters give different addresses. Like those, it has no null test: null
    /// gives 468.
    /// </summary>
    internal static unsafe Iron.GalaxyBasis* CapitalShip1_GalaxyBasisRotation(Iron.CapitalShip* a) {
        return (Iron.GalaxyBasis*)((nint)a + 468);
    }
    /// <summary>
    /// Returns a+16 as Iron.IArchive* for an Iron.EmpireWindowNode, with null kept as null. A node
    /// at 5000 gives 5016.
    /// </summary>
    internal static unsafe Iron.IArchive* EmpireWindowNode_IArchive_this(Iron.EmpireWindowNode* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 16;
        } else {
            b = 0;
        }
        return (Iron.IArchive*)b;
    }
    internal static unsafe Iron.IArchive* EmpireWindowNode1_IArchive_this(Iron.EmpireWindowNode* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 16;
        } else {
            b = 0;
        }
        return (Iron.IArchive*)b;
    }
    /// <summary>
    /// Returns a+20 as Iron.IEmpireWindow*, 4 bytes past the node's IArchive view. A CapitalShip
    /// keeps the same view type at 1776.
    /// </summary>
    internal static unsafe Iron.IEmpireWindow* EmpireWindowNode_IEmpireWindow_this(Iron.EmpireWindowNode* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 20;
        } else {
            b = 0;
        }
        return (Iron.IEmpireWindow*)b;
    }
    internal static unsafe Iron.IEmpireWindow* EmpireWindowNode1_IEmpireWindow_this(Iron.EmpireWindowNode* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 20;
        } else {
            b = 0;
        }
        return (Iron.IEmpireWindow*)b;
    }
    /// <summary>
    /// Returns a+208 as Iron.IEmpireWindowNode*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IEmpireWindowNode* EmpireWindowNode_IEmpireWindowNode_this(Iron.EmpireWindowNode* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 208;
        } else {
            b = 0;
        }
        return (Iron.IEmpireWindowNode*)b;
    }
    internal static unsafe Iron.IEmpireWindowNode* EmpireWindowNode1_IEmpireWindowNode_this(Iron.EmpireWindowNode* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 208;
        } else {
            b = 0;
        }
        return (Iron.IEmpireWindowNode*)b;
    }
    /// <summary>
    /// Returns a+224 as Iron.IPipCloudContainer*, 16 bytes after the IEmpireWindowNode offset.
    /// </summary>
    internal static unsafe Iron.IPipCloudContainer* EmpireWindowNode_IPipCloudContainer_this(Iron.EmpireWindowNode* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 224;
        } else {
            b = 0;
        }
        return (Iron.IPipCloudContainer*)b;
    }
    /// <summary>
    /// Same offset, 224, and the same null handling as EmpireWindowNode_IPipCloudContainer_this.
    /// </summary>
    internal static unsafe Iron.IPipCloudContainer* EmpireWindowNode1_IPipCloudContainer_this(Iron.EmpireWindowNode* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 224;
        } else {
            b = 0;
        }
        return (Iron.IPipCloudContainer*)b;
    }
    /// <summary>
    /// Returns a+16 as Iron.IArchive* for an Iron.EntryVehicle. This is the same offset
    /// EmpireWindowNode and Fighter use for IArchive. A null vehicle gives null.
    /// </summary>
    internal static unsafe Iron.IArchive* EntryVehicle_IArchive_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 16;
        } else {
            b = 0;
        }
        return (Iron.IArchive*)b;
    }
    internal static unsafe Iron.IArchive* EntryVehicle1_IArchive_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 16;
        } else {
            b = 0;
        }
        return (Iron.IArchive*)b;
    }
    /// <summary>
    /// Returns a+20 as Iron.IChild*, whereas a CapitalShip places IChild at 1164 and a Fighter at
    /// 988.
    /// </summary>
    internal static unsafe Iron.IChild* EntryVehicle_IChild_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 20;
        } else {
            b = 0;
        }
        return (Iron.IChild*)b;
    }
    internal static unsafe Iron.IChild* EntryVehicle1_IChild_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 20;
        } else {
            b = 0;
        }
        return (Iron.IChild*)b;
    }
    /// <summary>
    /// Returns a+32 as Iron.ICheckSum*, 12 bytes after IChild. The Fighter getters keep the same
    /// 12-byte gap at 988 and 1000.
    /// </summary>
    internal static unsafe Iron.ICheckSum* EntryVehicle_ICheckSum_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 32;
        } else {
            b = 0;
        }
        return (Iron.ICheckSum*)b;
    }
    internal static unsafe Iron.ICheckSum* EntryVehicle1_ICheckSum_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 32;
        } else {
            b = 0;
        }
        return (Iron.ICheckSum*)b;
    }
    /// <summary>
    /// Returns a+36 as Iron.IEntryVehicle*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IEntryVehicle* EntryVehicle_IEntryVehicle_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 36;
        } else {
            b = 0;
        }
        return (Iron.IEntryVehicle*)b;
    }
    internal static unsafe Iron.IEntryVehicle* EntryVehicle1_IEntryVehicle_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 36;
        } else {
            b = 0;
        }
        return (Iron.IEntryVehicle*)b;
    }
    /// <summary>
    /// Returns a+336 as Iron.ILinearVelocity*. A vehicle at 5000 gives 5336.
    /// </summary>
    internal static unsafe Iron.ILinearVelocity* EntryVehicle_ILinearVelocity_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 336;
        } else {
            b = 0;
        }
        return (Iron.ILinearVelocity*)b;
    }
    internal static unsafe Iron.ILinearVelocity* EntryVehicle1_ILinearVelocity_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 336;
        } else {
            b = 0;
        }
        return (Iron.ILinearVelocity*)b;
    }
    /// <summary>
    /// Returns a+340 as Iron.IMesh*, 4 bytes past ILinearVelocity.
    /// </summary>
    internal static unsafe Iron.IMesh* EntryVehicle_IMesh_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 340;
        } else {
            b = 0;
        }
        return (Iron.IMesh*)b;
    }
    internal static unsafe Iron.IMesh* EntryVehicle1_IMesh_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 340;
        } else {
            b = 0;
        }
        return (Iron.IMesh*)b;
    }
    /// <summary>
    /// Returns a+956 as Iron.IMove*. As with CapitalShip, IMove is placed away from its neighbours
    /// in file order.
    /// </summary>
    internal static unsafe Iron.IMove* EntryVehicle_IMove_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 956;
        } else {
            b = 0;
        }
        return (Iron.IMove*)b;
    }
    internal static unsafe Iron.IMove* EntryVehicle1_IMove_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 956;
        } else {
            b = 0;
        }
        return (Iron.IMove*)b;
    }
    /// <summary>
    /// Returns a+344 as Iron.IMovingSound*, 4 bytes after IMesh.
    /// </summary>
    internal static unsafe Iron.IMovingSound* EntryVehicle_IMovingSound_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 344;
        } else {
            b = 0;
        }
        return (Iron.IMovingSound*)b;
    }
    internal static unsafe Iron.IMovingSound* EntryVehicle1_IMovingSound_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 344;
        } else {
            b = 0;
        }
        return (Iron.IMovingSound*)b;
    }
    /// <summary>
    /// Returns a+360 as Iron.IRender*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IRender* EntryVehicle_IRender_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 360;
        } else {
            b = 0;
        }
        return (Iron.IRender*)b;
    }
    internal static unsafe Iron.IRender* EntryVehicle1_IRender_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 360;
        } else {
            b = 0;
        }
        return (Iron.IRender*)b;
    }
    /// <summary>
    /// Returns a+976 as Iron.IRigidBody*, 20 bytes past IMove at 956. This is the same gap
    /// CapitalShip has between 3972 and 3992.
    /// </summary>
    internal static unsafe Iron.IRigidBody* EntryVehicle_IRigidBody_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 976;
        } else {
            b = 0;
        }
        return (Iron.IRigidBody*)b;
    }
    internal static unsafe Iron.IRigidBody* EntryVehicle1_IRigidBody_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 976;
        } else {
            b = 0;
        }
        return (Iron.IRigidBody*)b;
    }
    /// <summary>
    /// Returns a+668 as Iron.IShipPhysics*. A vehicle at 5000 gives 5668.
    /// </summary>
    internal static unsafe Iron.IShipPhysics* EntryVehicle_IShipPhysics_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 668;
        } else {
            b = 0;
        }
        return (Iron.IShipPhysics*)b;
    }
    internal static unsafe Iron.IShipPhysics* EntryVehicle1_IShipPhysics_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 668;
        } else {
            b = 0;
        }
        return (Iron.IShipPhysics*)b;
    }
    /// <summary>
    /// Returns a+916 as Iron.ISpatial*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.ISpatial* EntryVehicle_ISpatial_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 916;
        } else {
            b = 0;
        }
        return (Iron.ISpatial*)b;
    }
    internal static unsafe Iron.ISpatial* EntryVehicle1_ISpatial_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 916;
        } else {
            b = 0;
        }
        return (Iron.ISpatial*)b;
    }
    /// <summary>
    /// Returns a+952 as Iron.ISpatialModification*, 36 bytes after ISpatial. CapitalShip has the
    /// same gap between 3604 and 3640.
    /// </summary>
    internal static unsafe Iron.ISpatialModification* EntryVehicle_ISpatialModification_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 952;
        } else {
            b = 0;
        }
        return (Iron.ISpatialModification*)b;
    }
    internal static unsafe Iron.ISpatialModification* EntryVehicle1_ISpatialModification_this(Iron.EntryVehicle* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 952;
        } else {
            b = 0;
        }
        return (Iron.ISpatialModification*)b;
    }
    /// <summary>
    /// Reads the int at byte 800 of the vehicle, passes it to matrix3_3_this, and returns the float
    /// 576 bytes past that result. There is no null test, so the vehicle must be non-null.
    /// </summary>
    internal static unsafe float EntryVehicle_TruFallTime_prop_get(Iron.EntryVehicle* a) {
        return *(float*)((nint)matrix3_3_this(*(int*)((nint)a + 800)) + 576);
    }
    /// <summary>
    /// Returns a+176 as Iron.GalaxyBasis* with no null test, so a null vehicle gives 176. A vehicle
    /// at 5000 gives 5176.
    /// </summary>
    internal static unsafe Iron.GalaxyBasis* EntryVehicle_GalaxyBasisTransInvRot(Iron.EntryVehicle* a) {
        return (Iron.GalaxyBasis*)((nint)a + 176);
    }
    /// <summary>
    /// Returns a+140, which is 36 bytes below EntryVehicle_GalaxyBasisTransInvRot. Like that
    /// method, it has no null test.
    /// </summary>
    internal static unsafe Iron.GalaxyBasis* EntryVehicle_GalaxyBasisTransRot(Iron.EntryVehicle* a) {
        return (Iron.GalaxyBasis*)((nint)a + 140);
    }
    /// <summary>
    /// Uses the same read chain as EntryVehicle_TruFallTime_prop_get, but starts from the int at
    /// byte 244, so the two can disagree for the same vehicle.
    /// </summary>
    internal static unsafe float EntryVehicle_TruFallTime_prop_get1(Iron.EntryVehicle* a) {
        return *(float*)((nint)matrix3_3_this(*(int*)((nint)a + 244)) + 576);
    }
    /// <summary>
    /// Returns a+16 as Iron.IArchive* for an Iron.Fighter, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IArchive* Fighter_IArchive_this(Iron.Fighter* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 16;
        } else {
            b = 0;
        }
        return (Iron.IArchive*)b;
    }
    internal static unsafe Iron.IArchive* Fighter1_IArchive_this(Iron.Fighter* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 16;
        } else {
            b = 0;
        }
        return (Iron.IArchive*)b;
    }
    /// <summary>
    /// Returns a+20 as Iron.IAttacker*. At this offset EntryVehicle exposes IChild and
    /// EmpireWindowNode exposes IEmpireWindow, so the view at a given offset depends on the
    /// pointer's type.
    /// </summary>
    internal static unsafe Iron.IAttacker* Fighter_IAttacker_this(Iron.Fighter* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 20;
        } else {
            b = 0;
        }
        return (Iron.IAttacker*)b;
    }
    internal static unsafe Iron.IAttacker* Fighter1_IAttacker_this(Iron.Fighter* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 20;
        } else {
            b = 0;
        }
        return (Iron.IAttacker*)b;
    }
    /// <summary>
    /// Returns a+148 as Iron.IBuffContainer*; a CapitalShip uses 224 for this view. A fighter at
    /// 5000 gives 5148.
    /// </summary>
    internal static unsafe Iron.IBuffContainer* Fighter_IBuffContainer_this(Iron.Fighter* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 148;
        } else {
            b = 0;
        }
        return (Iron.IBuffContainer*)b;
    }
    internal static unsafe Iron.IBuffContainer* Fighter1_IBuffContainer_this(Iron.Fighter* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 148;
        } else {
            b = 0;
        }
        return (Iron.IBuffContainer*)b;
    }
    /// <summary>
    /// Returns a+988 as Iron.IChild*, with null kept as null.
    /// </summary>
    internal static unsafe Iron.IChild* Fighter_IChild_this(Iron.Fighter* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 988;
        } else {
            b = 0;
        }
        return (Iron.IChild*)b;
    }
    internal static unsafe Iron.IChild* Fighter1_IChild_this(Iron.Fighter* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 988;
        } else {
            b = 0;
        }
        return (Iron.IChild*)b;
    }
    /// <summary>
    /// Returns a+1000 as Iron.ICheckSum*, 12 bytes past IChild. A fighter at 5000 gives 6000.
    /// </summary>
    internal static unsafe Iron.ICheckSum* Fighter_ICheckSum_this(Iron.Fighter* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1000;
        } else {
            b = 0;
        }
        return (Iron.ICheckSum*)b;
    }
    /// <summary>
    /// Same offset, 1000, and the same null handling as Fighter_ICheckSum_this, so the two must be
    /// kept in step.
    /// </summary>
    internal static unsafe Iron.ICheckSum* Fighter1_ICheckSum_this(Iron.Fighter* a) {
        nint b;
        if (a != null) {
            b = (nint)a + 1000;
        } else {
            b = 0;
        }
        return (Iron.ICheckSum*)b;
    }
}
