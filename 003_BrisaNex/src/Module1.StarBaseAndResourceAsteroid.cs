/*
 * Converts raw pointers to the StarBase, StarBaseUpgrade, Weapon, PipCloud, Player,
 * ResourceAsteroid and Fleet structs into pointers to interface views that sit at fixed byte
 * offsets inside them. Each converter adds a constant to the object's address and turns null into
 * null, and most come as To/As pairs that compute the same result. A few StarBase helpers instead
 * read data: two fetch a float through an int stored in the base and passed to arar, and two
 * return the addresses of embedded GalaxyBasis values. Every pointer returned aliases the
 * argument's memory and is usable only while that object is.
 */
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
    /// <summary>
    /// Returns the ICheckSum view of a StarBase, which starts 1276 bytes into the struct. For a
    /// base at address 0x1000 the result is 0x14FC.
    /// </summary>
    internal static unsafe ICheckSum* ToCheckSum(StarBase* starBase)
    {
        ICheckSum* result;
		// The null test comes first because adding 1276 to a null pointer would give the non-null
		// address 1276, which later null checks could not catch. With the test, null in means null
		// out.
		if (starBase != null)
		{
			// Casting to byte* before adding makes the offset count single bytes. Adding 1276 to a
			// StarBase* directly would step over 1276 whole StarBase structs instead.
			result = (ICheckSum*)((byte*)starBase + 1276);
		}
		else
		{
			result = null;
		}
		return result;
    }
    /// <summary>
    /// Gives exactly what ToCheckSum gives, with the same offset and the same null handling, so the
    /// two names are interchangeable for a StarBase.
    /// </summary>
    internal static unsafe ICheckSum* AsCheckSum(StarBase* starBase)
    {
        ICheckSum* result;
		if (starBase != null)
		{
			result = (ICheckSum*)((byte*)starBase + 1276);
		}
		else
		{
			result = null;
		}
		return result;
    }

	/// <summary>
	/// ICollidable sits at byte 1292, 16 bytes past the ICheckSum view. For a base at 0x1000 the
	/// result is 0x150C.
	/// </summary>
	internal static unsafe ICollidable* ToCollidable(StarBase* starBase)
	{
		ICollidable* result;
		if (starBase != null)
		{
			result = (ICollidable*)((byte*)starBase + 1292);
		}
		else
		{
			result = null;
		}
		return result;
	}
	/// <summary>
	/// Same offset and null rule as ToCollidable. If the layout moves this view, both methods must
	/// change together or callers will disagree on where it is.
	/// </summary>
	internal static unsafe ICollidable* AsCollidable(StarBase* starBase)
	{
		ICollidable* result;
		if (starBase != null)
		{
			result = (ICollidable*)((byte*)starBase + 1292);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// ICultureRepel is at byte 1484 and IDamage at 1492. No other StarBase view in this file lies
	/// between them.
	/// </summary>
	internal static unsafe ICultureRepel* ToCultureRepel(StarBase* starBase)
	{
		ICultureRepel* result;
		if (starBase != null)
		{
			result = (ICultureRepel*)((byte*)starBase + 1484);
		}
		else
		{
			result = null;
		}
		return result;
	}
	/// <summary>
	/// Same result as ToCultureRepel, including null for a null base.
	/// </summary>
	internal static unsafe ICultureRepel* AsCultureRepel(StarBase* starBase)
	{
		ICultureRepel* result;
		if (starBase != null)
		{
			result = (ICultureRepel*)((byte*)starBase + 1484);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IDamage view at byte 1492. A null base still yields null rather than the address
	/// 1492.
	/// </summary>
	internal static unsafe IDamage* ToDamage(StarBase* starBase)
	{
		IDamage* result;
		if (starBase != null)
		{
			result = (IDamage*)((byte*)starBase + 1492);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IDamage* AsDamage(StarBase* starBase)
	{
		IDamage* result;
		if (starBase != null)
		{
			result = (IDamage*)((byte*)starBase + 1492);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IEmpireWindow sits at byte 1892, 400 bytes past IDamage. That is the widest gap between
	/// consecutive StarBase views listed here.
	/// </summary>
	internal static unsafe IEmpireWindow* ToEmpireWindow(StarBase* starBase)
	{
		IEmpireWindow* result;
		if (starBase != null)
		{
			result = (IEmpireWindow*)((byte*)starBase + 1892);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IEmpireWindow* AsEmpireWindow(StarBase* starBase)
	{
		IEmpireWindow* result;
		if (starBase != null)
		{
			result = (IEmpireWindow*)((byte*)starBase + 1892);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IFormationMember sits at byte 2080, 188 bytes after IEmpireWindow.
	/// </summary>
	internal static unsafe IFormationMember* ToFormationMember(StarBase* starBase)
	{
		IFormationMember* result;
		if (starBase != null)
		{
			result = (IFormationMember*)((byte*)starBase + 2080);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IFormationMember* AsFormationMember(StarBase* starBase)
	{
		IFormationMember* result;
		if (starBase != null)
		{
			result = (IFormationMember*)((byte*)starBase + 2080);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IHUD sits at byte 2112. ILinearVelocity follows 8 bytes later at 2120, and IMainViewIcon 4
	/// bytes after that at 2124, so these three views are tightly packed.
	/// </summary>
	internal static unsafe IHUD* ToHUD(StarBase* starBase)
	{
		IHUD* result;
		if (starBase != null)
		{
			result = (IHUD*)((byte*)starBase + 2112);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IHUD* AsHUD(StarBase* starBase)
	{
		IHUD* result;
		if (starBase != null)
		{
			result = (IHUD*)((byte*)starBase + 2112);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the ILinearVelocity view at byte 2120. For a base at 0x1000 the result is 0x1848.
	/// </summary>
	internal static unsafe ILinearVelocity* ToLinearVelocity(StarBase* starBase)
	{
		ILinearVelocity* result;
		if (starBase != null)
		{
			result = (ILinearVelocity*)((byte*)starBase + 2120);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ILinearVelocity* AsLinearVelocity(StarBase* starBase)
	{
		ILinearVelocity* result;
		if (starBase != null)
		{
			result = (ILinearVelocity*)((byte*)starBase + 2120);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IMainViewIcon sits at byte 2124, and the next view, IMesh, is 72 bytes further on at 2196.
	/// </summary>
	internal static unsafe IMainViewIcon* ToMainViewIcon(StarBase* starBase)
	{
		IMainViewIcon* result;
		if (starBase != null)
		{
			result = (IMainViewIcon*)((byte*)starBase + 2124);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IMainViewIcon* AsMainViewIcon(StarBase* starBase)
	{
		IMainViewIcon* result;
		if (starBase != null)
		{
			result = (IMainViewIcon*)((byte*)starBase + 2124);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IMesh at 2196 and IName at 2200 are only 4 bytes apart.
	/// </summary>
	internal static unsafe IMesh* ToMesh(StarBase* starBase)
	{
		IMesh* result;
		if (starBase != null)
		{
			result = (IMesh*)((byte*)starBase + 2196);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IMesh* AsMesh(StarBase* starBase)
	{
		IMesh* result;
		if (starBase != null)
		{
			result = (IMesh*)((byte*)starBase + 2196);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IName view at byte 2200, or null when the base is null.
	/// </summary>
	internal static unsafe IName* ToName(StarBase* starBase)
	{
		IName* result;
		if (starBase != null)
		{
			result = (IName*)((byte*)starBase + 2200);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IName* AsName(StarBase* starBase)
	{
		IName* result;
		if (starBase != null)
		{
			result = (IName*)((byte*)starBase + 2200);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IOrbiter sits at byte 2260, and IOrder follows 16 bytes later at 2276.
	/// </summary>
	internal static unsafe IOrbiter* ToOrbiter(StarBase* starBase)
	{
		IOrbiter* result;
		if (starBase != null)
		{
			result = (IOrbiter*)((byte*)starBase + 2260);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IOrbiter* AsOrbiter(StarBase* starBase)
	{
		IOrbiter* result;
		if (starBase != null)
		{
			result = (IOrbiter*)((byte*)starBase + 2260);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IOrder view at byte 2276. For a base at 0x1000 the result is 0x18E4.
	/// </summary>
	internal static unsafe IOrder* ToOrder(StarBase* starBase)
	{
		IOrder* result;
		if (starBase != null)
		{
			result = (IOrder*)((byte*)starBase + 2276);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IOrder* AsOrder(StarBase* starBase)
	{
		IOrder* result;
		if (starBase != null)
		{
			result = (IOrder*)((byte*)starBase + 2276);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IParent sits at byte 2428, 152 bytes past IOrder.
	/// </summary>
	internal static unsafe IParent* ToParent(StarBase* starBase)
	{
		IParent* result;
		if (starBase != null)
		{
			result = (IParent*)((byte*)starBase + 2428);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IParent* AsParent(StarBase* starBase)
	{
		IParent* result;
		if (starBase != null)
		{
			result = (IParent*)((byte*)starBase + 2428);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IPing sits at byte 2500, and IPlayerOwned follows 8 bytes later at 2508.
	/// </summary>
	internal static unsafe IPing* ToPing(StarBase* starBase)
	{
		IPing* result;
		if (starBase != null)
		{
			result = (IPing*)((byte*)starBase + 2500);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IPing* AsPing(StarBase* starBase)
	{
		IPing* result;
		if (starBase != null)
		{
			result = (IPing*)((byte*)starBase + 2500);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IPlayerOwned view at byte 2508, or null for a null base.
	/// </summary>
	internal static unsafe IPlayerOwned* ToPlayerOwned(StarBase* starBase)
	{
		IPlayerOwned* result;
		if (starBase != null)
		{
			result = (IPlayerOwned*)((byte*)starBase + 2508);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IPlayerOwned* AsPlayerOwned(StarBase* starBase)
	{
		IPlayerOwned* result;
		if (starBase != null)
		{
			result = (IPlayerOwned*)((byte*)starBase + 2508);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IRelease sits at byte 2520, and IRender only 4 bytes later at 2524.
	/// </summary>
	internal static unsafe IRelease* ToRelease(StarBase* starBase)
	{
		IRelease* result;
		if (starBase != null)
		{
			result = (IRelease*)((byte*)starBase + 2520);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IRelease* AsRelease(StarBase* starBase)
	{
		IRelease* result;
		if (starBase != null)
		{
			result = (IRelease*)((byte*)starBase + 2520);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IRender view at byte 2524. The next StarBase view, IScuttle, is 308 bytes
	/// further on.
	/// </summary>
	internal static unsafe IRender* ToRender(StarBase* starBase)
	{
		IRender* result;
		if (starBase != null)
		{
			result = (IRender*)((byte*)starBase + 2524);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IRender* AsRender(StarBase* starBase)
	{
		IRender* result;
		if (starBase != null)
		{
			result = (IRender*)((byte*)starBase + 2524);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IScuttle sits at byte 2832, and IShield follows at 2856.
	/// </summary>
	internal static unsafe IScuttle* ToScuttle(StarBase* starBase)
	{
		IScuttle* result;
		if (starBase != null)
		{
			result = (IScuttle*)((byte*)starBase + 2832);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IScuttle* AsScuttle(StarBase* starBase)
	{
		IScuttle* result;
		if (starBase != null)
		{
			result = (IScuttle*)((byte*)starBase + 2832);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IShield view at byte 2856, 12 bytes before IShipBuilderFactory.
	/// </summary>
	internal static unsafe IShield* ToShield(StarBase* starBase)
	{
		IShield* result;
		if (starBase != null)
		{
			result = (IShield*)((byte*)starBase + 2856);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IShield* AsShield(StarBase* starBase)
	{
		IShield* result;
		if (starBase != null)
		{
			result = (IShield*)((byte*)starBase + 2856);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IShipBuilderFactory at 2868 and ISpatial at 2872 are 4 bytes apart.
	/// </summary>
	internal static unsafe IShipBuilderFactory* ToShipBuilderFactory(StarBase* starBase)
	{
		IShipBuilderFactory* result;
		if (starBase != null)
		{
			result = (IShipBuilderFactory*)((byte*)starBase + 2868);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IShipBuilderFactory* AsShipBuilderFactory(StarBase* starBase)
	{
		IShipBuilderFactory* result;
		if (starBase != null)
		{
			result = (IShipBuilderFactory*)((byte*)starBase + 2868);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the ISpatial view at byte 2872. ISpatialModification follows 36 bytes later at 2908.
	/// </summary>
	internal static unsafe ISpatial* ToSpatial(StarBase* starBase)
	{
		ISpatial* result;
		if (starBase != null)
		{
			result = (ISpatial*)((byte*)starBase + 2872);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ISpatial* AsSpatial(StarBase* starBase)
	{
		ISpatial* result;
		if (starBase != null)
		{
			result = (ISpatial*)((byte*)starBase + 2872);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// ISpatialModification sits at byte 2908, directly 4 bytes before the IStarBase view at 2912.
	/// </summary>
	internal static unsafe ISpatialModification* ToSpatialModification(StarBase* starBase)
	{
		ISpatialModification* result;
		if (starBase != null)
		{
			result = (ISpatialModification*)((byte*)starBase + 2908);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ISpatialModification* AsSpatialModification(StarBase* starBase)
	{
		ISpatialModification* result;
		if (starBase != null)
		{
			result = (ISpatialModification*)((byte*)starBase + 2908);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Despite the matching name, this is not a no-op: it shifts the pointer by 2912 bytes to the
	/// IStarBase view. A base at 0x1000 becomes 0x1B60.
	/// </summary>
	internal static unsafe IStarBase* ToStarBase(StarBase* starBase)
	{
		IStarBase* result;
		if (starBase != null)
		{
			result = (IStarBase*)((byte*)starBase + 2912);
		}
		else
		{
			result = null;
		}
		return result;
	}
	/// <summary>
	/// Same 2912-byte shift and null rule as ToStarBase.
	/// </summary>
	internal static unsafe IStarBase* AsStarBase(StarBase* starBase)
	{
		IStarBase* result;
		if (starBase != null)
		{
			result = (IStarBase*)((byte*)starBase + 2912);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IStats sits at byte 2968, 56 bytes past the IStarBase view.
	/// </summary>
	internal static unsafe IStats* ToStats(StarBase* starBase)
	{
		IStats* result;
		if (starBase != null)
		{
			result = (IStats*)((byte*)starBase + 2968);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IStats* AsStats(StarBase* starBase)
	{
		IStats* result;
		if (starBase != null)
		{
			result = (IStats*)((byte*)starBase + 2968);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// ISquadOwner sits at byte 3036, 68 bytes past IStats.
	/// </summary>
	internal static unsafe ISquadOwner* ToSquadOwner(StarBase* starBase)
	{
		ISquadOwner* result;
		if (starBase != null)
		{
			result = (ISquadOwner*)((byte*)starBase + 3036);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ISquadOwner* AsSquadOwner(StarBase* starBase)
	{
		ISquadOwner* result;
		if (starBase != null)
		{
			result = (ISquadOwner*)((byte*)starBase + 3036);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// ITradePort sits at byte 3212, and IUnitSound follows 36 bytes later at 3248.
	/// </summary>
	internal static unsafe ITradePort* ToTradePort(StarBase* starBase)
	{
		ITradePort* result;
		if (starBase != null)
		{
			result = (ITradePort*)((byte*)starBase + 3212);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ITradePort* AsTradePort(StarBase* starBase)
	{
		ITradePort* result;
		if (starBase != null)
		{
			result = (ITradePort*)((byte*)starBase + 3212);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IUnitSound view at byte 3248, or null for a null base.
	/// </summary>
	internal static unsafe IUnitSound* ToUnitSound(StarBase* starBase)
	{
		IUnitSound* result;
		if (starBase != null)
		{
			result = (IUnitSound*)((byte*)starBase + 3248);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IUnitSound* AsUnitSound(StarBase* starBase)
	{
		IUnitSound* result;
		if (starBase != null)
		{
			result = (IUnitSound*)((byte*)starBase + 3248);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IUserInterface sits at byte 3264, and IWeaponOwner follows 20 bytes later at 3284.
	/// </summary>
	internal static unsafe IUserInterface* ToUserInterface(StarBase* starBase)
	{
		IUserInterface* result;
		if (starBase != null)
		{
			result = (IUserInterface*)((byte*)starBase + 3264);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IUserInterface* AsUserInterface(StarBase* starBase)
	{
		IUserInterface* result;
		if (starBase != null)
		{
			result = (IUserInterface*)((byte*)starBase + 3264);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IWeaponOwner view at byte 3284. For a base at 0x1000 the result is 0x1CD4.
	/// </summary>
	internal static unsafe IWeaponOwner* ToWeaponOwner(StarBase* starBase)
	{
		IWeaponOwner* result;
		if (starBase != null)
		{
			result = (IWeaponOwner*)((byte*)starBase + 3284);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IWeaponOwner* AsWeaponOwner(StarBase* starBase)
	{
		IWeaponOwner* result;
		if (starBase != null)
		{
			result = (IWeaponOwner*)((byte*)starBase + 3284);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IMove sits at byte 3580, which is beyond the IShipPhysics view at 3332 that is listed after
	/// it. File order does not follow offset order here, so check layout edits against the numbers,
	/// not the sequence of methods.
	/// </summary>
	internal static unsafe IMove* ToMove(StarBase* starBase)
	{
		IMove* result;
		if (starBase != null)
		{
			result = (IMove*)((byte*)starBase + 3580);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IMove* AsMove(StarBase* starBase)
	{
		IMove* result;
		if (starBase != null)
		{
			result = (IMove*)((byte*)starBase + 3580);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IShipPhysics sits at byte 3332, 48 bytes past IWeaponOwner and before IMove.
	/// </summary>
	internal static unsafe IShipPhysics* ToShipPhysics(StarBase* starBase)
	{
		IShipPhysics* result;
		if (starBase != null)
		{
			result = (IShipPhysics*)((byte*)starBase + 3332);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IShipPhysics* AsShipPhysics(StarBase* starBase)
	{
		IShipPhysics* result;
		if (starBase != null)
		{
			result = (IShipPhysics*)((byte*)starBase + 3332);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IRigidBody sits at byte 3600, 20 bytes past IMove. It is the highest StarBase offset in this
	/// file.
	/// </summary>
	internal static unsafe IRigidBody* ToRigidBody(StarBase* starBase)
	{
		IRigidBody* result;
		if (starBase != null)
		{
			result = (IRigidBody*)((byte*)starBase + 3600);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IRigidBody* AsRigidBody(StarBase* starBase)
	{
		IRigidBody* result;
		if (starBase != null)
		{
			result = (IRigidBody*)((byte*)starBase + 3600);
		}
		else
		{
			result = null;
		}
		return result;
	}

    /// <summary>
    /// Reports true for every input, null included, without reading starBase. The MarshalAs
    /// attribute asks for the bool to be represented as a single byte whenever it is marshalled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValid(StarBase* starBase)
    {
        return true;
    }
    /// <summary>
    /// Reads a 32-bit int at byte 1260 of the base and passes it to arar. It then treats the
    /// returned pointer as bytes and reads the float 576 bytes into it. starBase is dereferenced
    /// without a null test, so callers must pass a live base, and arar's result must point at
    /// memory that holds that float.
    /// </summary>
    internal static unsafe float GetPrimaryLinkedValue(StarBase* starBase)
    {
        return *(float*)((byte*)arar(*(int*)((byte*)starBase + 1260)) + 576);
    }
    /// <summary>
    /// Returns the address of the GalaxyBasis embedded at byte 844, not a copy, so writes through
    /// the result change the StarBase itself. There is no null test, so a null base yields the
    /// address 844.
    /// </summary>
    internal static unsafe GalaxyBasis* GetPrimaryBasis(StarBase* starBase)
    {
        return (GalaxyBasis*)((byte*)starBase + 844);
    }
    /// <summary>
    /// Follows the same chain as GetPrimaryLinkedValue but starts from the int at byte 912. Both
    /// end with a float read at offset 576 of arar's result.
    /// </summary>
    internal static unsafe float GetSecondaryLinkedValue(StarBase* starBase)
    {
        return *(float*)((byte*)arar(*(int*)((byte*)starBase + 912)) + 576);
    }
    /// <summary>
    /// Returns the address of the GalaxyBasis at byte 808, 36 bytes before the primary basis at
    /// 844. Like GetPrimaryBasis, it aliases the StarBase and skips the null test.
    /// </summary>
    internal static unsafe GalaxyBasis* GetSecondaryBasis(StarBase* starBase)
    {
        return (GalaxyBasis*)((byte*)starBase + 808);
    }

	/// <summary>
	/// StarBaseUpgrade views start at byte 16: IArchive at 16, ICheckSum at 20, IHUD at 24 and
	/// IStarBaseUpgrade at 32. An upgrade at 0x3000 gives an IArchive view at 0x3010.
	/// </summary>
	internal static unsafe IArchive* ToArchive(StarBaseUpgrade* upgrade)
	{
		IArchive* result;
		if (upgrade != null)
		{
			result = (IArchive*)((byte*)upgrade + 16);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IArchive* AsArchive(StarBaseUpgrade* upgrade)
	{
		IArchive* result;
		if (upgrade != null)
		{
			result = (IArchive*)((byte*)upgrade + 16);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the ICheckSum view 20 bytes into the upgrade, or null when the upgrade is null.
	/// </summary>
	internal static unsafe ICheckSum* ToCheckSum(StarBaseUpgrade* upgrade)
	{
		ICheckSum* result;
		if (upgrade != null)
		{
			result = (ICheckSum*)((byte*)upgrade + 20);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ICheckSum* AsCheckSum(StarBaseUpgrade* upgrade)
	{
		ICheckSum* result;
		if (upgrade != null)
		{
			result = (ICheckSum*)((byte*)upgrade + 20);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IHUD view at byte 24. The IStarBaseUpgrade view starts 8 bytes later.
	/// </summary>
	internal static unsafe IHUD* ToHUD(StarBaseUpgrade* upgrade)
	{
		IHUD* result;
		if (upgrade != null)
		{
			result = (IHUD*)((byte*)upgrade + 24);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IHUD* AsHUD(StarBaseUpgrade* upgrade)
	{
		IHUD* result;
		if (upgrade != null)
		{
			result = (IHUD*)((byte*)upgrade + 24);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Shifts the concrete upgrade by 32 bytes to its IStarBaseUpgrade view, mapping null to null.
	/// </summary>
	internal static unsafe IStarBaseUpgrade* ToStarBaseUpgrade(StarBaseUpgrade* upgrade)
	{
		IStarBaseUpgrade* result;
		if (upgrade != null)
		{
			result = (IStarBaseUpgrade*)((byte*)upgrade + 32);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IStarBaseUpgrade* AsStarBaseUpgrade(StarBaseUpgrade* upgrade)
	{
		IStarBaseUpgrade* result;
		if (upgrade != null)
		{
			result = (IStarBaseUpgrade*)((byte*)upgrade + 32);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Weapon uses the same small layout as Player: IArchive at 16, ICheckSum at 20 and IWeapon at
	/// 24.
	/// </summary>
	internal static unsafe IArchive* ToArchive(Weapon* weapon)
	{
		IArchive* result;
		if (weapon != null)
		{
			result = (IArchive*)((byte*)weapon + 16);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IArchive* AsArchive(Weapon* weapon)
	{
		IArchive* result;
		if (weapon != null)
		{
			result = (IArchive*)((byte*)weapon + 16);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the ICheckSum view 20 bytes into the weapon, or null for a null weapon.
	/// </summary>
	internal static unsafe ICheckSum* ToCheckSum(Weapon* weapon)
	{
		ICheckSum* result;
		if (weapon != null)
		{
			result = (ICheckSum*)((byte*)weapon + 20);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ICheckSum* AsCheckSum(Weapon* weapon)
	{
		ICheckSum* result;
		if (weapon != null)
		{
			result = (ICheckSum*)((byte*)weapon + 20);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IWeapon view at byte 24. A weapon at 0x4000 gives 0x4018.
	/// </summary>
	internal static unsafe IWeapon* ToWeapon(Weapon* weapon)
	{
		IWeapon* result;
		if (weapon != null)
		{
			result = (IWeapon*)((byte*)weapon + 24);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IWeapon* AsWeapon(Weapon* weapon)
	{
		IWeapon* result;
		if (weapon != null)
		{
			result = (IWeapon*)((byte*)weapon + 24);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// PipCloud views are IArchive at 16, IMainViewIcon at 20 and IPipCloud at 92.
	/// </summary>
	internal static unsafe IArchive* ToArchive(PipCloud* pipCloud)
	{
		IArchive* result;
		if (pipCloud != null)
		{
			result = (IArchive*)((byte*)pipCloud + 16);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IArchive* AsArchive(PipCloud* pipCloud)
	{
		IArchive* result;
		if (pipCloud != null)
		{
			result = (IArchive*)((byte*)pipCloud + 16);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IMainViewIcon view 20 bytes into the pip cloud.
	/// </summary>
	internal static unsafe IMainViewIcon* ToMainViewIcon(PipCloud* pipCloud)
	{
		IMainViewIcon* result;
		if (pipCloud != null)
		{
			result = (IMainViewIcon*)((byte*)pipCloud + 20);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IMainViewIcon* AsMainViewIcon(PipCloud* pipCloud)
	{
		IMainViewIcon* result;
		if (pipCloud != null)
		{
			result = (IMainViewIcon*)((byte*)pipCloud + 20);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IPipCloud sits 72 bytes after IMainViewIcon. StarBase (2124 to 2196) and ResourceAsteroid
	/// (424 to 496) show the same distance between IMainViewIcon and the view after it.
	/// </summary>
	internal static unsafe IPipCloud* ToPipCloud(PipCloud* pipCloud)
	{
		IPipCloud* result;
		if (pipCloud != null)
		{
			result = (IPipCloud*)((byte*)pipCloud + 92);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IPipCloud* AsPipCloud(PipCloud* pipCloud)
	{
		IPipCloud* result;
		if (pipCloud != null)
		{
			result = (IPipCloud*)((byte*)pipCloud + 92);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Player views are IArchive at 16, ICheckSum at 20 and IPlayer at 24. A player at 0x5000 gives
	/// an IPlayer view at 0x5018.
	/// </summary>
	internal static unsafe IArchive* ToArchive(Player* player)
	{
		IArchive* result;
		if (player != null)
		{
			result = (IArchive*)((byte*)player + 16);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IArchive* AsArchive(Player* player)
	{
		IArchive* result;
		if (player != null)
		{
			result = (IArchive*)((byte*)player + 16);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the ICheckSum view 20 bytes into the player, or null when the player is null.
	/// </summary>
	internal static unsafe ICheckSum* ToCheckSum(Player* player)
	{
		ICheckSum* result;
		if (player != null)
		{
			result = (ICheckSum*)((byte*)player + 20);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ICheckSum* AsCheckSum(Player* player)
	{
		ICheckSum* result;
		if (player != null)
		{
			result = (ICheckSum*)((byte*)player + 20);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IPlayer view at byte 24. As with the other converters, it returns null rather
	/// than 24 for a null player.
	/// </summary>
	internal static unsafe IPlayer* ToPlayer(Player* player)
	{
		IPlayer* result;
		if (player != null)
		{
			result = (IPlayer*)((byte*)player + 24);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IPlayer* AsPlayer(Player* player)
	{
		IPlayer* result;
		if (player != null)
		{
			result = (IPlayer*)((byte*)player + 24);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// ResourceAsteroid views run from IArchive at 16 to IUserInterface at 904. In order, the other
	/// views are IChild 20, ICheckSum 32, ICollidable 36, IEmpireWindow 228, IHUD 416,
	/// IMainViewIcon 424, IMesh 496, IPing 500, IPlayerOwned 508, IRender 520, IResourceAsteroid
	/// 828, ISpatial 864 and ISpatialModification 900.
	/// </summary>
	internal static unsafe IArchive* ToArchive(ResourceAsteroid* asteroid)
	{
		IArchive* result;
		if (asteroid != null)
		{
			result = (IArchive*)((byte*)asteroid + 16);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IArchive* AsArchive(ResourceAsteroid* asteroid)
	{
		IArchive* result;
		if (asteroid != null)
		{
			result = (IArchive*)((byte*)asteroid + 16);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IChild view at byte 20. The ICheckSum view follows 12 bytes later, so an
	/// asteroid at 0x6000 gives 0x6014 here and 0x6020 there.
	/// </summary>
	internal static unsafe IChild* ToChild(ResourceAsteroid* asteroid)
	{
		IChild* result;
		if (asteroid != null)
		{
			result = (IChild*)((byte*)asteroid + 20);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IChild* AsChild(ResourceAsteroid* asteroid)
	{
		IChild* result;
		if (asteroid != null)
		{
			result = (IChild*)((byte*)asteroid + 20);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the ICheckSum view at byte 32, 4 bytes before ICollidable.
	/// </summary>
	internal static unsafe ICheckSum* ToCheckSum(ResourceAsteroid* asteroid)
	{
		ICheckSum* result;
		if (asteroid != null)
		{
			result = (ICheckSum*)((byte*)asteroid + 32);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ICheckSum* AsCheckSum(ResourceAsteroid* asteroid)
	{
		ICheckSum* result;
		if (asteroid != null)
		{
			result = (ICheckSum*)((byte*)asteroid + 32);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// ICollidable sits at byte 36, and IEmpireWindow is 192 bytes later at 228. The same distance
	/// separates ICollidable from the next view in StarBase (1292 to 1484).
	/// </summary>
	internal static unsafe ICollidable* ToCollidable(ResourceAsteroid* asteroid)
	{
		ICollidable* result;
		if (asteroid != null)
		{
			result = (ICollidable*)((byte*)asteroid + 36);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ICollidable* AsCollidable(ResourceAsteroid* asteroid)
	{
		ICollidable* result;
		if (asteroid != null)
		{
			result = (ICollidable*)((byte*)asteroid + 36);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IEmpireWindow view at byte 228, or null for a null asteroid.
	/// </summary>
	internal static unsafe IEmpireWindow* ToEmpireWindow(ResourceAsteroid* asteroid)
	{
		IEmpireWindow* result;
		if (asteroid != null)
		{
			result = (IEmpireWindow*)((byte*)asteroid + 228);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IEmpireWindow* AsEmpireWindow(ResourceAsteroid* asteroid)
	{
		IEmpireWindow* result;
		if (asteroid != null)
		{
			result = (IEmpireWindow*)((byte*)asteroid + 228);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IHUD sits at byte 416, and IMainViewIcon follows 8 bytes later at 424.
	/// </summary>
	internal static unsafe IHUD* ToHUD(ResourceAsteroid* asteroid)
	{
		IHUD* result;
		if (asteroid != null)
		{
			result = (IHUD*)((byte*)asteroid + 416);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IHUD* AsHUD(ResourceAsteroid* asteroid)
	{
		IHUD* result;
		if (asteroid != null)
		{
			result = (IHUD*)((byte*)asteroid + 416);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IMainViewIcon view at byte 424.
	/// </summary>
	internal static unsafe IMainViewIcon* ToMainViewIcon(ResourceAsteroid* asteroid)
	{
		IMainViewIcon* result;
		if (asteroid != null)
		{
			result = (IMainViewIcon*)((byte*)asteroid + 424);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IMainViewIcon* AsMainViewIcon(ResourceAsteroid* asteroid)
	{
		IMainViewIcon* result;
		if (asteroid != null)
		{
			result = (IMainViewIcon*)((byte*)asteroid + 424);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IMesh at 496 and IPing at 500 are 4 bytes apart.
	/// </summary>
	internal static unsafe IMesh* ToMesh(ResourceAsteroid* asteroid)
	{
		IMesh* result;
		if (asteroid != null)
		{
			result = (IMesh*)((byte*)asteroid + 496);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IMesh* AsMesh(ResourceAsteroid* asteroid)
	{
		IMesh* result;
		if (asteroid != null)
		{
			result = (IMesh*)((byte*)asteroid + 496);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IPing view at byte 500, 8 bytes before IPlayerOwned.
	/// </summary>
	internal static unsafe IPing* ToPing(ResourceAsteroid* asteroid)
	{
		IPing* result;
		if (asteroid != null)
		{
			result = (IPing*)((byte*)asteroid + 500);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IPing* AsPing(ResourceAsteroid* asteroid)
	{
		IPing* result;
		if (asteroid != null)
		{
			result = (IPing*)((byte*)asteroid + 500);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IPlayerOwned view at byte 508. An asteroid at 0x6000 gives 0x61FC.
	/// </summary>
	internal static unsafe IPlayerOwned* ToPlayerOwned(ResourceAsteroid* asteroid)
	{
		IPlayerOwned* result;
		if (asteroid != null)
		{
			result = (IPlayerOwned*)((byte*)asteroid + 508);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IPlayerOwned* AsPlayerOwned(ResourceAsteroid* asteroid)
	{
		IPlayerOwned* result;
		if (asteroid != null)
		{
			result = (IPlayerOwned*)((byte*)asteroid + 508);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// IRender sits at byte 520, followed 308 bytes later by IResourceAsteroid. StarBase shows the
	/// same 308-byte distance from IRender to IScuttle.
	/// </summary>
	internal static unsafe IRender* ToRender(ResourceAsteroid* asteroid)
	{
		IRender* result;
		if (asteroid != null)
		{
			result = (IRender*)((byte*)asteroid + 520);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IRender* AsRender(ResourceAsteroid* asteroid)
	{
		IRender* result;
		if (asteroid != null)
		{
			result = (IRender*)((byte*)asteroid + 520);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Shifts the concrete asteroid by 828 bytes to its IResourceAsteroid view.
	/// </summary>
	internal static unsafe IResourceAsteroid* ToResourceAsteroid(ResourceAsteroid* asteroid)
	{
		IResourceAsteroid* result;
		if (asteroid != null)
		{
			result = (IResourceAsteroid*)((byte*)asteroid + 828);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IResourceAsteroid* AsResourceAsteroid(ResourceAsteroid* asteroid)
	{
		IResourceAsteroid* result;
		if (asteroid != null)
		{
			result = (IResourceAsteroid*)((byte*)asteroid + 828);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// ISpatial sits at byte 864, and ISpatialModification follows 36 bytes later at 900, the same
	/// spacing those two views have in StarBase.
	/// </summary>
	internal static unsafe ISpatial* ToSpatial(ResourceAsteroid* asteroid)
	{
		ISpatial* result;
		if (asteroid != null)
		{
			result = (ISpatial*)((byte*)asteroid + 864);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ISpatial* AsSpatial(ResourceAsteroid* asteroid)
	{
		ISpatial* result;
		if (asteroid != null)
		{
			result = (ISpatial*)((byte*)asteroid + 864);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the ISpatialModification view at byte 900, 4 bytes before IUserInterface.
	/// </summary>
	internal static unsafe ISpatialModification* ToSpatialModification(ResourceAsteroid* asteroid)
	{
		ISpatialModification* result;
		if (asteroid != null)
		{
			result = (ISpatialModification*)((byte*)asteroid + 900);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe ISpatialModification* AsSpatialModification(ResourceAsteroid* asteroid)
	{
		ISpatialModification* result;
		if (asteroid != null)
		{
			result = (ISpatialModification*)((byte*)asteroid + 900);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns the IUserInterface view at byte 904, the highest ResourceAsteroid offset here.
	/// </summary>
	internal static unsafe IUserInterface* ToUserInterface(ResourceAsteroid* asteroid)
	{
		IUserInterface* result;
		if (asteroid != null)
		{
			result = (IUserInterface*)((byte*)asteroid + 904);
		}
		else
		{
			result = null;
		}
		return result;
	}
	internal static unsafe IUserInterface* AsUserInterface(ResourceAsteroid* asteroid)
	{
		IUserInterface* result;
		if (asteroid != null)
		{
			result = (IUserInterface*)((byte*)asteroid + 904);
		}
		else
		{
			result = null;
		}
		return result;
	}

    /// <summary>
    /// Identity conversion: returns the predicate pointer unchanged, null included, so no offset is
    /// applied for this type.
    /// </summary>
    internal static unsafe IFleet.IsBetterLeader* ToIsBetterLeader(IFleet.IsBetterLeader* predicate)
    {
        return predicate;
    }
    /// <summary>
    /// Fleet views are IArchive at 16, IEmpireWindow at 20 and IFleet at 208.
    /// </summary>
    internal static unsafe IArchive* ToArchive(Fleet* fleet)
    {
        IArchive* result;
		if (fleet != null)
		{
			result = (IArchive*)((byte*)fleet + 16);
		}
		else
		{
			result = null;
		}
		return result;
    }
    internal static unsafe IArchive* AsArchive(Fleet* fleet)
    {
        IArchive* result;
		if (fleet != null)
		{
			result = (IArchive*)((byte*)fleet + 16);
		}
		else
		{
			result = null;
		}
		return result;
    }
    /// <summary>
    /// Returns the IEmpireWindow view 20 bytes into the fleet, or null for a null fleet.
    /// </summary>
    internal static unsafe IEmpireWindow* ToEmpireWindow(Fleet* fleet)
    {
        IEmpireWindow* result;
		if (fleet != null)
		{
			result = (IEmpireWindow*)((byte*)fleet + 20);
		}
		else
		{
			result = null;
		}
		return result;
    }
    internal static unsafe IEmpireWindow* AsEmpireWindow(Fleet* fleet)
    {
        IEmpireWindow* result;
		if (fleet != null)
		{
			result = (IEmpireWindow*)((byte*)fleet + 20);
		}
		else
		{
			result = null;
		}
		return result;
    }
    /// <summary>
    /// IFleet sits at byte 208, 188 bytes after IEmpireWindow. A fleet at 0x2000 gives 0x20D0.
    /// </summary>
    internal static unsafe IFleet* ToFleet(Fleet* fleet)
    {
        IFleet* result;
		if (fleet != null)
		{
			result = (IFleet*)((byte*)fleet + 208);
		}
		else
		{
			result = null;
		}
		return result;
    }
}
