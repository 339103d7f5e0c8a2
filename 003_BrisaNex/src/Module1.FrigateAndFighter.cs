/*
 * Maps raw pointers to `Fighter`, `Frigate` and two mission types onto pointers to the interface
 * sub-objects each one holds, by adding a fixed byte offset per interface. Every `To`/`As` pair
 * runs the same arithmetic, so callers may use either name. Each caster hands a null input back as
 * null instead of offsetting it. A few `Frigate` helpers read a float through `arar` or return the
 * address of an embedded `GalaxyBasis`. Two `IMission` setters write priority and target at fixed
 * offsets inside the mission sub-object, which callers get from casters such as
 * `AttackPlanet_ToMission`.
 */
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
    /// <summary>
    /// Adds 1004 to the fighter's address, so a `Fighter` at 0x2000 yields an `IDamage` at 0x23EC.
    /// The null test keeps a null input null instead of turning it into the small non-null address
    /// 1004.
    /// </summary>
    internal static unsafe IDamage* Fighter_ToDamage(Fighter* fighter)
    {
        return (IDamage*)((fighter != null) ? ((nint)fighter + 1004) : 0);
    }

    /// <summary>
    /// Same offset and null rule as `Fighter_ToDamage`, so code may call either name and get the
    /// same pointer.
    /// </summary>
    internal static unsafe IDamage* Fighter_AsDamage(Fighter* fighter)
    {
        return (IDamage*)((fighter != null) ? ((nint)fighter + 1004) : 0);
    }

    /// <summary>
    /// The `IFighter` sub-object starts 1404 bytes into the `Fighter`, 400 bytes past the `IDamage`
    /// one. Every offset here is tied to the `Fighter` layout, so it must change whenever that
    /// layout changes.
    /// </summary>
    internal static unsafe IFighter* Fighter_ToFighter(Fighter* fighter)
    {
        return (IFighter*)((fighter != null) ? ((nint)fighter + 1404) : 0);
    }

    internal static unsafe IFighter* Fighter_AsFighter(Fighter* fighter)
    {
        return (IFighter*)((fighter != null) ? ((nint)fighter + 1404) : 0);
    }

    internal static unsafe IHUD* Fighter_ToHUD(Fighter* fighter)
    {
        return (IHUD*)((fighter != null) ? ((nint)fighter + 1524) : 0);
    }

    internal static unsafe IHUD* Fighter_AsHUD(Fighter* fighter)
    {
        return (IHUD*)((fighter != null) ? ((nint)fighter + 1524) : 0);
    }

    /// <summary>
    /// `ILinearVelocity` at 1532 and `IMesh` at 1536 lie only 4 bytes apart, so the first
    /// sub-object can span at most 4 bytes before the next one begins.
    /// </summary>
    internal static unsafe ILinearVelocity* Fighter_ToLinearVelocity(Fighter* fighter)
    {
        return (ILinearVelocity*)((fighter != null) ? ((nint)fighter + 1532) : 0);
    }

    internal static unsafe ILinearVelocity* Fighter_AsLinearVelocity(Fighter* fighter)
    {
        return (ILinearVelocity*)((fighter != null) ? ((nint)fighter + 1532) : 0);
    }

    internal static unsafe IMesh* Fighter_ToMesh(Fighter* fighter)
    {
        return (IMesh*)((fighter != null) ? ((nint)fighter + 1536) : 0);
    }

    internal static unsafe IMesh* Fighter_AsMesh(Fighter* fighter)
    {
        return (IMesh*)((fighter != null) ? ((nint)fighter + 1536) : 0);
    }

    /// <summary>
    /// `IMove` sits at 2232, past `IWeaponOwner` at 2184, even though it is declared earlier. The
    /// methods are not listed in offset order, so each new caster needs its own offset from the
    /// layout.
    /// </summary>
    internal static unsafe IMove* Fighter_ToMove(Fighter* fighter)
    {
        return (IMove*)((fighter != null) ? ((nint)fighter + 2232) : 0);
    }

    internal static unsafe IMove* Fighter_AsMove(Fighter* fighter)
    {
        return (IMove*)((fighter != null) ? ((nint)fighter + 2232) : 0);
    }

    internal static unsafe IMovingSound* Fighter_ToMovingSound(Fighter* fighter)
    {
        return (IMovingSound*)((fighter != null) ? ((nint)fighter + 1540) : 0);
    }

    internal static unsafe IMovingSound* Fighter_AsMovingSound(Fighter* fighter)
    {
        return (IMovingSound*)((fighter != null) ? ((nint)fighter + 1540) : 0);
    }

    internal static unsafe IPlayerOwned* Fighter_ToPlayerOwned(Fighter* fighter)
    {
        return (IPlayerOwned*)((fighter != null) ? ((nint)fighter + 1556) : 0);
    }

    internal static unsafe IPlayerOwned* Fighter_AsPlayerOwned(Fighter* fighter)
    {
        return (IPlayerOwned*)((fighter != null) ? ((nint)fighter + 1556) : 0);
    }

    internal static unsafe IRender* Fighter_ToRender(Fighter* fighter)
    {
        return (IRender*)((fighter != null) ? ((nint)fighter + 1568) : 0);
    }

    internal static unsafe IRender* Fighter_AsRender(Fighter* fighter)
    {
        return (IRender*)((fighter != null) ? ((nint)fighter + 1568) : 0);
    }

    /// <summary>
    /// `IRigidBody` at 2252 is the highest `Fighter` offset here, so a fighter must span more than
    /// 2252 bytes for this pointer to be valid.
    /// </summary>
    internal static unsafe IRigidBody* Fighter_ToRigidBody(Fighter* fighter)
    {
        return (IRigidBody*)((fighter != null) ? ((nint)fighter + 2252) : 0);
    }

    internal static unsafe IRigidBody* Fighter_AsRigidBody(Fighter* fighter)
    {
        return (IRigidBody*)((fighter != null) ? ((nint)fighter + 2252) : 0);
    }

    internal static unsafe IShipPhysics* Fighter_ToShipPhysics(Fighter* fighter)
    {
        return (IShipPhysics*)((fighter != null) ? ((nint)fighter + 1876) : 0);
    }

    internal static unsafe IShipPhysics* Fighter_AsShipPhysics(Fighter* fighter)
    {
        return (IShipPhysics*)((fighter != null) ? ((nint)fighter + 1876) : 0);
    }

    internal static unsafe ISpatial* Fighter_ToSpatial(Fighter* fighter)
    {
        return (ISpatial*)((fighter != null) ? ((nint)fighter + 2124) : 0);
    }

    internal static unsafe ISpatial* Fighter_AsSpatial(Fighter* fighter)
    {
        return (ISpatial*)((fighter != null) ? ((nint)fighter + 2124) : 0);
    }

    internal static unsafe ISpatialModification* Fighter_ToSpatialModification(Fighter* fighter)
    {
        return (ISpatialModification*)((fighter != null) ? ((nint)fighter + 2160) : 0);
    }

    internal static unsafe ISpatialModification* Fighter_AsSpatialModification(Fighter* fighter)
    {
        return (ISpatialModification*)((fighter != null) ? ((nint)fighter + 2160) : 0);
    }

    internal static unsafe IUserInterface* Fighter_ToUserInterface(Fighter* fighter)
    {
        return (IUserInterface*)((fighter != null) ? ((nint)fighter + 2164) : 0);
    }

    internal static unsafe IUserInterface* Fighter_AsUserInterface(Fighter* fighter)
    {
        return (IUserInterface*)((fighter != null) ? ((nint)fighter + 2164) : 0);
    }

    /// <summary>
    /// `IWeaponOwner` is the last `Fighter` caster here, at 2184. The `Frigate` casters that follow
    /// use their own, unrelated offsets.
    /// </summary>
    internal static unsafe IWeaponOwner* Fighter_ToWeaponOwner(Fighter* fighter)
    {
        return (IWeaponOwner*)((fighter != null) ? ((nint)fighter + 2184) : 0);
    }

    internal static unsafe IWeaponOwner* Fighter_AsWeaponOwner(Fighter* fighter)
    {
        return (IWeaponOwner*)((fighter != null) ? ((nint)fighter + 2184) : 0);
    }

    /// <summary>
    /// The `Frigate` casters follow the same pattern but with the `Frigate` layout: a null frigate
    /// stays null, and any other address gets its own interface offset added. For example, a
    /// frigate at 0x1000 gives an `IAbilityContainer` at 0x1010.
    /// </summary>
    internal static unsafe IAbilityContainer* Frigate_ToAbilityContainer(Frigate* frigate)
    {
        return (IAbilityContainer*)((frigate != null) ? ((nint)frigate + 16) : 0);
    }

    internal static unsafe IAbilityContainer* Frigate_AsAbilityContainer(Frigate* frigate)
    {
        return (IAbilityContainer*)((frigate != null) ? ((nint)frigate + 16) : 0);
    }

    internal static unsafe IArchive* Frigate_ToArchive(Frigate* frigate)
    {
        return (IArchive*)((frigate != null) ? ((nint)frigate + 68) : 0);
    }

    internal static unsafe IArchive* Frigate_AsArchive(Frigate* frigate)
    {
        return (IArchive*)((frigate != null) ? ((nint)frigate + 68) : 0);
    }

    internal static unsafe IAttacker* Frigate_ToAttacker(Frigate* frigate)
    {
        return (IAttacker*)((frigate != null) ? ((nint)frigate + 72) : 0);
    }

    internal static unsafe IAttacker* Frigate_AsAttacker(Frigate* frigate)
    {
        return (IAttacker*)((frigate != null) ? ((nint)frigate + 72) : 0);
    }

    /// <summary>
    /// `IAntiMatterPool` at 56 falls between `IAbilityContainer` at 16 and `IArchive` at 68,
    /// although it is declared after `IAttacker` at 72.
    /// </summary>
    internal static unsafe IAntiMatterPool* Frigate_ToAntiMatterPool(Frigate* frigate)
    {
        return (IAntiMatterPool*)((frigate != null) ? ((nint)frigate + 56) : 0);
    }

    internal static unsafe IAntiMatterPool* Frigate_AsAntiMatterPool(Frigate* frigate)
    {
        return (IAntiMatterPool*)((frigate != null) ? ((nint)frigate + 56) : 0);
    }

    internal static unsafe IBombPlanet* Frigate_ToBombPlanet(Frigate* frigate)
    {
        return (IBombPlanet*)((frigate != null) ? ((nint)frigate + 200) : 0);
    }

    internal static unsafe IBombPlanet* Frigate_AsBombPlanet(Frigate* frigate)
    {
        return (IBombPlanet*)((frigate != null) ? ((nint)frigate + 200) : 0);
    }

    internal static unsafe IBuffContainer* Frigate_ToBuffContainer(Frigate* frigate)
    {
        return (IBuffContainer*)((frigate != null) ? ((nint)frigate + 224) : 0);
    }

    internal static unsafe IBuffContainer* Frigate_AsBuffContainer(Frigate* frigate)
    {
        return (IBuffContainer*)((frigate != null) ? ((nint)frigate + 224) : 0);
    }

    internal static unsafe ICargoShip* Frigate_ToCargoShip(Frigate* frigate)
    {
        return (ICargoShip*)((frigate != null) ? ((nint)frigate + 1064) : 0);
    }

    internal static unsafe ICargoShip* Frigate_AsCargoShip(Frigate* frigate)
    {
        return (ICargoShip*)((frigate != null) ? ((nint)frigate + 1064) : 0);
    }

    internal static unsafe IChild* Frigate_ToChild(Frigate* frigate)
    {
        return (IChild*)((frigate != null) ? ((nint)frigate + 1096) : 0);
    }

    internal static unsafe IChild* Frigate_AsChild(Frigate* frigate)
    {
        return (IChild*)((frigate != null) ? ((nint)frigate + 1096) : 0);
    }

    internal static unsafe ICheckSum* Frigate_ToCheckSum(Frigate* frigate)
    {
        return (ICheckSum*)((frigate != null) ? ((nint)frigate + 1092) : 0);
    }

    internal static unsafe ICheckSum* Frigate_AsCheckSum(Frigate* frigate)
    {
        return (ICheckSum*)((frigate != null) ? ((nint)frigate + 1092) : 0);
    }

    internal static unsafe ICollidable* Frigate_ToCollidable(Frigate* frigate)
    {
        return (ICollidable*)((frigate != null) ? ((nint)frigate + 1108) : 0);
    }

    internal static unsafe ICollidable* Frigate_AsCollidable(Frigate* frigate)
    {
        return (ICollidable*)((frigate != null) ? ((nint)frigate + 1108) : 0);
    }

    /// <summary>
    /// A `Frigate`'s `IDamage` sits at 1300, unlike the fighter's at 1004. A pointer must therefore
    /// go through the caster for its own concrete type, never the other type's.
    /// </summary>
    internal static unsafe IDamage* Frigate_ToDamage(Frigate* frigate)
    {
        return (IDamage*)((frigate != null) ? ((nint)frigate + 1300) : 0);
    }

    internal static unsafe IDamage* Frigate_AsDamage(Frigate* frigate)
    {
        return (IDamage*)((frigate != null) ? ((nint)frigate + 1300) : 0);
    }

    internal static unsafe IEmpireWindow* Frigate_ToEmpireWindow(Frigate* frigate)
    {
        return (IEmpireWindow*)((frigate != null) ? ((nint)frigate + 1700) : 0);
    }

    internal static unsafe IEmpireWindow* Frigate_AsEmpireWindow(Frigate* frigate)
    {
        return (IEmpireWindow*)((frigate != null) ? ((nint)frigate + 1700) : 0);
    }

    internal static unsafe IFleetMember* Frigate_ToFleetMember(Frigate* frigate)
    {
        return (IFleetMember*)((frigate != null) ? ((nint)frigate + 1888) : 0);
    }

    internal static unsafe IFleetMember* Frigate_AsFleetMember(Frigate* frigate)
    {
        return (IFleetMember*)((frigate != null) ? ((nint)frigate + 1888) : 0);
    }

    internal static unsafe IFormationMember* Frigate_ToFormationMember(Frigate* frigate)
    {
        return (IFormationMember*)((frigate != null) ? ((nint)frigate + 1936) : 0);
    }

    internal static unsafe IFormationMember* Frigate_AsFormationMember(Frigate* frigate)
    {
        return (IFormationMember*)((frigate != null) ? ((nint)frigate + 1936) : 0);
    }

    /// <summary>
    /// `IFrigate` at 1924 lies below `IFormationMember` at 1936 and above `IFleetMember` at 1888,
    /// so those three sub-objects sit close together in the layout.
    /// </summary>
    internal static unsafe IFrigate* Frigate_ToFrigate(Frigate* frigate)
    {
        return (IFrigate*)((frigate != null) ? ((nint)frigate + 1924) : 0);
    }

    internal static unsafe IFrigate* Frigate_AsFrigate(Frigate* frigate)
    {
        return (IFrigate*)((frigate != null) ? ((nint)frigate + 1924) : 0);
    }

    internal static unsafe IHUD* Frigate_ToHUD(Frigate* frigate)
    {
        return (IHUD*)((frigate != null) ? ((nint)frigate + 1968) : 0);
    }

    internal static unsafe IHUD* Frigate_AsHUD(Frigate* frigate)
    {
        return (IHUD*)((frigate != null) ? ((nint)frigate + 1968) : 0);
    }

    internal static unsafe IHyperspace* Frigate_ToHyperspace(Frigate* frigate)
    {
        return (IHyperspace*)((frigate != null) ? ((nint)frigate + 1976) : 0);
    }

    internal static unsafe IHyperspace* Frigate_AsHyperspace(Frigate* frigate)
    {
        return (IHyperspace*)((frigate != null) ? ((nint)frigate + 1976) : 0);
    }

    internal static unsafe ILinearVelocity* Frigate_ToLinearVelocity(Frigate* frigate)
    {
        return (ILinearVelocity*)((frigate != null) ? ((nint)frigate + 2512) : 0);
    }

    internal static unsafe ILinearVelocity* Frigate_AsLinearVelocity(Frigate* frigate)
    {
        return (ILinearVelocity*)((frigate != null) ? ((nint)frigate + 2512) : 0);
    }

    internal static unsafe IMainViewIcon* Frigate_ToMainViewIcon(Frigate* frigate)
    {
        return (IMainViewIcon*)((frigate != null) ? ((nint)frigate + 2516) : 0);
    }

    internal static unsafe IMainViewIcon* Frigate_AsMainViewIcon(Frigate* frigate)
    {
        return (IMainViewIcon*)((frigate != null) ? ((nint)frigate + 2516) : 0);
    }

    internal static unsafe IMesh* Frigate_ToMesh(Frigate* frigate)
    {
        return (IMesh*)((frigate != null) ? ((nint)frigate + 2588) : 0);
    }

    internal static unsafe IMesh* Frigate_AsMesh(Frigate* frigate)
    {
        return (IMesh*)((frigate != null) ? ((nint)frigate + 2588) : 0);
    }

    internal static unsafe IMissionRosterMember* Frigate_ToMissionRosterMember(Frigate* frigate)
    {
        return (IMissionRosterMember*)((frigate != null) ? ((nint)frigate + 2592) : 0);
    }

    internal static unsafe IMissionRosterMember* Frigate_AsMissionRosterMember(Frigate* frigate)
    {
        return (IMissionRosterMember*)((frigate != null) ? ((nint)frigate + 2592) : 0);
    }

    internal static unsafe IModuleConstructor* Frigate_ToModuleConstructor(Frigate* frigate)
    {
        return (IModuleConstructor*)((frigate != null) ? ((nint)frigate + 2604) : 0);
    }

    internal static unsafe IModuleConstructor* Frigate_AsModuleConstructor(Frigate* frigate)
    {
        return (IModuleConstructor*)((frigate != null) ? ((nint)frigate + 2604) : 0);
    }

    /// <summary>
    /// `IMove` at 3868 and `IRigidBody` at 3888 sit past the `amg` offset 3856, after most other
    /// frigate interfaces. This mirrors how the `Fighter` also puts these two last.
    /// </summary>
    internal static unsafe IMove* Frigate_ToMove(Frigate* frigate)
    {
        return (IMove*)((frigate != null) ? ((nint)frigate + 3868) : 0);
    }

    internal static unsafe IMove* Frigate_AsMove(Frigate* frigate)
    {
        return (IMove*)((frigate != null) ? ((nint)frigate + 3868) : 0);
    }

    internal static unsafe IMovingSound* Frigate_ToMovingSound(Frigate* frigate)
    {
        return (IMovingSound*)((frigate != null) ? ((nint)frigate + 2616) : 0);
    }

    internal static unsafe IMovingSound* Frigate_AsMovingSound(Frigate* frigate)
    {
        return (IMovingSound*)((frigate != null) ? ((nint)frigate + 2616) : 0);
    }

    internal static unsafe IOrbiter* Frigate_ToOrbiter(Frigate* frigate)
    {
        return (IOrbiter*)((frigate != null) ? ((nint)frigate + 2632) : 0);
    }

    internal static unsafe IOrbiter* Frigate_AsOrbiter(Frigate* frigate)
    {
        return (IOrbiter*)((frigate != null) ? ((nint)frigate + 2632) : 0);
    }

    internal static unsafe IOrder* Frigate_ToOrder(Frigate* frigate)
    {
        return (IOrder*)((frigate != null) ? ((nint)frigate + 2648) : 0);
    }

    internal static unsafe IOrder* Frigate_AsOrder(Frigate* frigate)
    {
        return (IOrder*)((frigate != null) ? ((nint)frigate + 2648) : 0);
    }

    internal static unsafe IParent* Frigate_ToParent(Frigate* frigate)
    {
        return (IParent*)((frigate != null) ? ((nint)frigate + 2800) : 0);
    }

    internal static unsafe IParent* Frigate_AsParent(Frigate* frigate)
    {
        return (IParent*)((frigate != null) ? ((nint)frigate + 2800) : 0);
    }

    internal static unsafe IPing* Frigate_ToPing(Frigate* frigate)
    {
        return (IPing*)((frigate != null) ? ((nint)frigate + 2872) : 0);
    }

    internal static unsafe IPing* Frigate_AsPing(Frigate* frigate)
    {
        return (IPing*)((frigate != null) ? ((nint)frigate + 2872) : 0);
    }

    internal static unsafe IPlayerOwned* Frigate_ToPlayerOwned(Frigate* frigate)
    {
        return (IPlayerOwned*)((frigate != null) ? ((nint)frigate + 2880) : 0);
    }

    internal static unsafe IPlayerOwned* Frigate_AsPlayerOwned(Frigate* frigate)
    {
        return (IPlayerOwned*)((frigate != null) ? ((nint)frigate + 2880) : 0);
    }

    internal static unsafe IRelease* Frigate_ToRelease(Frigate* frigate)
    {
        return (IRelease*)((frigate != null) ? ((nint)frigate + 2892) : 0);
    }

    internal static unsafe IRelease* Frigate_AsRelease(Frigate* frigate)
    {
        return (IRelease*)((frigate != null) ? ((nint)frigate + 2892) : 0);
    }

    internal static unsafe IRender* Frigate_ToRender(Frigate* frigate)
    {
        return (IRender*)((frigate != null) ? ((nint)frigate + 2896) : 0);
    }

    internal static unsafe IRender* Frigate_AsRender(Frigate* frigate)
    {
        return (IRender*)((frigate != null) ? ((nint)frigate + 2896) : 0);
    }

    /// <summary>
    /// With `IRigidBody` at 3888, this is the highest frigate offset used, so every frigate pointer
    /// passed in must cover at least that many bytes.
    /// </summary>
    internal static unsafe IRigidBody* Frigate_ToRigidBody(Frigate* frigate)
    {
        return (IRigidBody*)((frigate != null) ? ((nint)frigate + 3888) : 0);
    }

    internal static unsafe IRigidBody* Frigate_AsRigidBody(Frigate* frigate)
    {
        return (IRigidBody*)((frigate != null) ? ((nint)frigate + 3888) : 0);
    }

    internal static unsafe IScuttle* Frigate_ToScuttle(Frigate* frigate)
    {
        return (IScuttle*)((frigate != null) ? ((nint)frigate + 3204) : 0);
    }

    internal static unsafe IScuttle* Frigate_AsScuttle(Frigate* frigate)
    {
        return (IScuttle*)((frigate != null) ? ((nint)frigate + 3204) : 0);
    }

    internal static unsafe IShield* Frigate_ToShield(Frigate* frigate)
    {
        return (IShield*)((frigate != null) ? ((nint)frigate + 3476) : 0);
    }

    internal static unsafe IShield* Frigate_AsShield(Frigate* frigate)
    {
        return (IShield*)((frigate != null) ? ((nint)frigate + 3476) : 0);
    }

    internal static unsafe IShipPhysics* Frigate_ToShipPhysics(Frigate* frigate)
    {
        return (IShipPhysics*)((frigate != null) ? ((nint)frigate + 3228) : 0);
    }

    internal static unsafe IShipPhysics* Frigate_AsShipPhysics(Frigate* frigate)
    {
        return (IShipPhysics*)((frigate != null) ? ((nint)frigate + 3228) : 0);
    }

    internal static unsafe ISpatial* Frigate_ToSpatial(Frigate* frigate)
    {
        return (ISpatial*)((frigate != null) ? ((nint)frigate + 3488) : 0);
    }

    internal static unsafe ISpatial* Frigate_AsSpatial(Frigate* frigate)
    {
        return (ISpatial*)((frigate != null) ? ((nint)frigate + 3488) : 0);
    }

    internal static unsafe ISpatialModification* Frigate_ToSpatialModification(Frigate* frigate)
    {
        return (ISpatialModification*)((frigate != null) ? ((nint)frigate + 3524) : 0);
    }

    internal static unsafe ISpatialModification* Frigate_AsSpatialModification(Frigate* frigate)
    {
        return (ISpatialModification*)((frigate != null) ? ((nint)frigate + 3524) : 0);
    }

    internal static unsafe ISquadOwner* Frigate_ToSquadOwner(Frigate* frigate)
    {
        return (ISquadOwner*)((frigate != null) ? ((nint)frigate + 3528) : 0);
    }

    internal static unsafe ISquadOwner* Frigate_AsSquadOwner(Frigate* frigate)
    {
        return (ISquadOwner*)((frigate != null) ? ((nint)frigate + 3528) : 0);
    }

    internal static unsafe IStats* Frigate_ToStats(Frigate* frigate)
    {
        return (IStats*)((frigate != null) ? ((nint)frigate + 3704) : 0);
    }

    internal static unsafe IStats* Frigate_AsStats(Frigate* frigate)
    {
        return (IStats*)((frigate != null) ? ((nint)frigate + 3704) : 0);
    }

    internal static unsafe IUnitSound* Frigate_ToUnitSound(Frigate* frigate)
    {
        return (IUnitSound*)((frigate != null) ? ((nint)frigate + 3772) : 0);
    }

    internal static unsafe IUnitSound* Frigate_AsUnitSound(Frigate* frigate)
    {
        return (IUnitSound*)((frigate != null) ? ((nint)frigate + 3772) : 0);
    }

    internal static unsafe IUserInterface* Frigate_ToUserInterface(Frigate* frigate)
    {
        return (IUserInterface*)((frigate != null) ? ((nint)frigate + 3788) : 0);
    }

    internal static unsafe IUserInterface* Frigate_AsUserInterface(Frigate* frigate)
    {
        return (IUserInterface*)((frigate != null) ? ((nint)frigate + 3788) : 0);
    }

    internal static unsafe IWeaponOwner* Frigate_ToWeaponOwner(Frigate* frigate)
    {
        return (IWeaponOwner*)((frigate != null) ? ((nint)frigate + 3808) : 0);
    }

    internal static unsafe IWeaponOwner* Frigate_AsWeaponOwner(Frigate* frigate)
    {
        return (IWeaponOwner*)((frigate != null) ? ((nint)frigate + 3808) : 0);
    }

    /// <summary>
    /// Same null-preserving offset pattern as the other casters, applied at 3856 and returning
    /// `amg*`.
    /// </summary>
    internal static unsafe amg* Frigate_ToAmg(Frigate* frigate)
    {
        return (amg*)((frigate != null) ? ((nint)frigate + 3856) : 0);
    }

    internal static unsafe amg* Frigate_AsAmg(Frigate* frigate)
    {
        return (amg*)((frigate != null) ? ((nint)frigate + 3856) : 0);
    }

    /// <summary>
    /// Ignores its argument and returns `true` for any input, null included.
    /// `MarshalAs(UnmanagedType.U1)` makes the result cross interop as a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Frigate_Check(Frigate* frigate)
    {
        return true;
    }

    /// <summary>
    /// Reads the int stored 1176 bytes into the frigate, passes it to `arar`, and reads the float
    /// 576 bytes past the pointer `arar` returns. There is no null test, so `frigate` must be
    /// non-null.
    /// </summary>
    internal static unsafe float Frigate_GetLookupValue1176(Frigate* frigate)
    {
        return *(float*)((nint)arar(*(int*)((nint)frigate + 1176)) + 576);
    }

    /// <summary>
    /// Returns the address of the `GalaxyBasis` embedded at 516, not a copy, so writes through the
    /// result change the frigate itself. The input is not null-checked, so a null frigate gives
    /// address 516.
    /// </summary>
    internal static unsafe GalaxyBasis* Frigate_GetBasisAt516(Frigate* frigate)
    {
        return (GalaxyBasis*)((nint)frigate + 516);
    }

    /// <summary>
    /// Same lookup as `Frigate_GetLookupValue1176`, but the int passed to `arar` comes from offset
    /// 584. Both read the resulting float at offset 576.
    /// </summary>
    internal static unsafe float Frigate_GetLookupValue584(Frigate* frigate)
    {
        return *(float*)((nint)arar(*(int*)((nint)frigate + 584)) + 576);
    }

    /// <summary>
    /// Returns the interior address of a second `GalaxyBasis`, 36 bytes before the one at 516. As
    /// there, it adds the offset without a null check.
    /// </summary>
    internal static unsafe GalaxyBasis* Frigate_GetBasisAt480(Frigate* frigate)
    {
        return (GalaxyBasis*)((nint)frigate + 480);
    }

    /// <summary>
    /// Writes the float 24 bytes into the `IMission` sub-object. Through `AttackPlanet_ToMission`,
    /// a `Mission_AttackPlanet` at 0x3000 gives `IMission` 0x3018 and stores the priority at
    /// 0x3030. The pointer is not null-checked, so passing a null caster result would write at
    /// address 24.
    /// </summary>
    internal static unsafe void Mission_SetPriority(IMission* mission, float priority)
    {
        *(float*)((nint)mission + 24) = priority;
    }

    /// <summary>
    /// Stores `target` as an int 28 bytes into the `IMission` sub-object, right after the priority
    /// float. For the mission at 0x3000 above, that address is 0x3034. Like `Mission_SetPriority`,
    /// it relies on a non-null mission pointer.
    /// </summary>
    internal static unsafe void Mission_SetTarget(IMission* mission, Entity* target)
    {
        *(int*)((nint)mission + 28) = (int)target;
    }

    /// <summary>
    /// The `Mission_AttackPlanet` casters put `IArchive` at 16, `ICheckSum` at 20, `IMission` at 24
    /// and `IMissionAttackPlanet` at 64, each keeping null inputs null.
    /// </summary>
    internal static unsafe IArchive* AttackPlanet_ToArchive(Mission_AttackPlanet* mission)
    {
        return (IArchive*)((mission != null) ? ((nint)mission + 16) : 0);
    }

    internal static unsafe IArchive* AttackPlanet_AsArchive(Mission_AttackPlanet* mission)
    {
        return (IArchive*)((mission != null) ? ((nint)mission + 16) : 0);
    }

    internal static unsafe ICheckSum* AttackPlanet_ToCheckSum(Mission_AttackPlanet* mission)
    {
        return (ICheckSum*)((mission != null) ? ((nint)mission + 20) : 0);
    }

    internal static unsafe ICheckSum* AttackPlanet_AsCheckSum(Mission_AttackPlanet* mission)
    {
        return (ICheckSum*)((mission != null) ? ((nint)mission + 20) : 0);
    }

    /// <summary>
    /// This caster gives the `IMission*` that `Mission_SetPriority` and `Mission_SetTarget` expect.
    /// Check its result for null before calling them, because they add their offsets without
    /// testing.
    /// </summary>
    internal static unsafe IMission* AttackPlanet_ToMission(Mission_AttackPlanet* mission)
    {
        return (IMission*)((mission != null) ? ((nint)mission + 24) : 0);
    }

    internal static unsafe IMission* AttackPlanet_AsMission(Mission_AttackPlanet* mission)
    {
        return (IMission*)((mission != null) ? ((nint)mission + 24) : 0);
    }

    /// <summary>
    /// `IMissionAttackPlanet` starts 40 bytes past `IMission`, which leaves room for the priority
    /// at +24 and the target at +28 inside the `IMission` sub-object.
    /// </summary>
    internal static unsafe IMissionAttackPlanet* AttackPlanet_ToMissionAttackPlanet(Mission_AttackPlanet* mission)
    {
        return (IMissionAttackPlanet*)((mission != null) ? ((nint)mission + 64) : 0);
    }

    internal static unsafe IMissionAttackPlanet* AttackPlanet_AsMissionAttackPlanet(Mission_AttackPlanet* mission)
    {
        return (IMissionAttackPlanet*)((mission != null) ? ((nint)mission + 64) : 0);
    }

    /// <summary>
    /// `Mission_CaptureResources` uses the same offsets as `Mission_AttackPlanet` for `IArchive`
    /// (16) and `ICheckSum` (20). Still, each type keeps its own caster, so either layout can
    /// change on its own.
    /// </summary>
    internal static unsafe IArchive* CaptureResources_ToArchive(Mission_CaptureResources* mission)
    {
        return (IArchive*)((mission != null) ? ((nint)mission + 16) : 0);
    }

    internal static unsafe IArchive* CaptureResources_AsArchive(Mission_CaptureResources* mission)
    {
        return (IArchive*)((mission != null) ? ((nint)mission + 16) : 0);
    }

    /// <summary>
    /// Uses the same offset, 20, as `AttackPlanet_ToCheckSum`, and the same null rule: a null
    /// mission returns null.
    /// </summary>
    internal static unsafe ICheckSum* CaptureResources_ToCheckSum(Mission_CaptureResources* mission)
    {
        return (ICheckSum*)((mission != null) ? ((nint)mission + 20) : 0);
    }
}
