/*
 * Converts pointers to game objects (planet orbit modules and their subtypes, planet connections,
 * debris, quests, space mines) into pointers to interface sub-objects stored inside them at fixed
 * byte offsets. Each As/To pair returns the same address, and both map a null input to a null
 * result rather than to a small non-zero address. A few getters also read fields directly: basis
 * blocks returned as interior pointers, and float values reached through an int stored in the
 * object and then through arar or bymr. Every offset must match the real memory layout of the
 * type, so changing one offset means changing both members of its pair.
 */
using Iron;

internal partial class Module1
{
   /// <summary>
   /// Adds 1648 to the object address to reach its IEmpireWindow part. For example, an object at
   /// 0x1000 gives 0x1670.
   /// </summary>
   internal static unsafe IEmpireWindow* ToEmpireWindow(PlanetModuleOrbit* a)
   {
      // The null test keeps a null object null. Without it, null + 1648 would look like a valid
      // non-null pointer to callers that test for null.
      return (IEmpireWindow*)(((a != null) ? ((nint)a + 1648L) : 0L));
   }

   /// <summary>
   /// AsFormationMember and ToFormationMember have identical bodies. Callers may use either, but an
   /// offset edited in one must be edited in the other too.
   /// </summary>
   internal static unsafe IFormationMember* AsFormationMember(PlanetModuleOrbit* a)
   {
      return (IFormationMember*)(((a != null) ? ((nint)a + 1836L) : 0L));
   }

   internal static unsafe IFormationMember* ToFormationMember(PlanetModuleOrbit* a)
   {
      return (IFormationMember*)(((a != null) ? ((nint)a + 1836L) : 0L));
   }

   /// <summary>
   /// 1868 is 0x74C, so an object at 0x2000 yields an IHUD pointer at 0x274C, while null yields
   /// null.
   /// </summary>
   internal static unsafe IHUD* AsHUD(PlanetModuleOrbit* a)
   {
      return (IHUD*)(((a != null) ? ((nint)a + 1868L) : 0L));
   }

   internal static unsafe IHUD* ToHUD(PlanetModuleOrbit* a)
   {
      return (IHUD*)(((a != null) ? ((nint)a + 1868L) : 0L));
   }

   internal static unsafe ILinearVelocity* AsLinearVelocity(PlanetModuleOrbit* a)
   {
      return (ILinearVelocity*)(((a != null) ? ((nint)a + 1876L) : 0L));
   }

   internal static unsafe ILinearVelocity* ToLinearVelocity(PlanetModuleOrbit* a)
   {
      return (ILinearVelocity*)(((a != null) ? ((nint)a + 1876L) : 0L));
   }

   internal static unsafe IMainViewIcon* AsMainViewIcon(PlanetModuleOrbit* a)
   {
      return (IMainViewIcon*)(((a != null) ? ((nint)a + 1880L) : 0L));
   }

   internal static unsafe IMainViewIcon* ToMainViewIcon(PlanetModuleOrbit* a)
   {
      return (IMainViewIcon*)(((a != null) ? ((nint)a + 1880L) : 0L));
   }

   internal static unsafe IMesh* AsMesh(PlanetModuleOrbit* a)
   {
      return (IMesh*)(((a != null) ? ((nint)a + 1952L) : 0L));
   }

   internal static unsafe IMesh* ToMesh(PlanetModuleOrbit* a)
   {
      return (IMesh*)(((a != null) ? ((nint)a + 1952L) : 0L));
   }

   /// <summary>
   /// For PlanetModuleOrbit, the offsets rise in the order the members appear, from 1648 up to
   /// 2708. Comparing neighbouring offsets shows which interface parts sit next to each other.
   /// </summary>
   internal static unsafe IOrbiter* AsOrbiter(PlanetModuleOrbit* a)
   {
      return (IOrbiter*)(((a != null) ? ((nint)a + 1956L) : 0L));
   }

   internal static unsafe IOrbiter* ToOrbiter(PlanetModuleOrbit* a)
   {
      return (IOrbiter*)(((a != null) ? ((nint)a + 1956L) : 0L));
   }

   internal static unsafe IOrder* AsOrder(PlanetModuleOrbit* a)
   {
      return (IOrder*)(((a != null) ? ((nint)a + 1972L) : 0L));
   }

   internal static unsafe IOrder* ToOrder(PlanetModuleOrbit* a)
   {
      return (IOrder*)(((a != null) ? ((nint)a + 1972L) : 0L));
   }

   internal static unsafe IParent* AsParent(PlanetModuleOrbit* a)
   {
      return (IParent*)(((a != null) ? ((nint)a + 2124L) : 0L));
   }

   internal static unsafe IParent* ToParent(PlanetModuleOrbit* a)
   {
      return (IParent*)(((a != null) ? ((nint)a + 2124L) : 0L));
   }

   internal static unsafe IPing* AsPing(PlanetModuleOrbit* a)
   {
      return (IPing*)(((a != null) ? ((nint)a + 2196L) : 0L));
   }

   internal static unsafe IPing* ToPing(PlanetModuleOrbit* a)
   {
      return (IPing*)(((a != null) ? ((nint)a + 2196L) : 0L));
   }

   /// <summary>
   /// The IPlanetModule part starts 2204 bytes into the orbit module, 8 bytes after the IPing part
   /// at 2196.
   /// </summary>
   internal static unsafe IPlanetModule* AsPlanetModule(PlanetModuleOrbit* a)
   {
      return (IPlanetModule*)(((a != null) ? ((nint)a + 2204L) : 0L));
   }

   internal static unsafe IPlanetModule* ToPlanetModule(PlanetModuleOrbit* a)
   {
      return (IPlanetModule*)(((a != null) ? ((nint)a + 2204L) : 0L));
   }

   internal static unsafe IPlayerOwned* AsPlayerOwned(PlanetModuleOrbit* a)
   {
      return (IPlayerOwned*)(((a != null) ? ((nint)a + 2224L) : 0L));
   }

   internal static unsafe IPlayerOwned* ToPlayerOwned(PlanetModuleOrbit* a)
   {
      return (IPlayerOwned*)(((a != null) ? ((nint)a + 2224L) : 0L));
   }

   internal static unsafe IRelease* AsRelease(PlanetModuleOrbit* a)
   {
      return (IRelease*)(((a != null) ? ((nint)a + 2236L) : 0L));
   }

   internal static unsafe IRelease* ToRelease(PlanetModuleOrbit* a)
   {
      return (IRelease*)(((a != null) ? ((nint)a + 2236L) : 0L));
   }

   internal static unsafe IRender* AsRender(PlanetModuleOrbit* a)
   {
      return (IRender*)(((a != null) ? ((nint)a + 2240L) : 0L));
   }

   internal static unsafe IRender* ToRender(PlanetModuleOrbit* a)
   {
      return (IRender*)(((a != null) ? ((nint)a + 2240L) : 0L));
   }

   /// <summary>
   /// IShield sits at 2548, well past IRender at 2240, so the IRender part plus whatever follows it
   /// fills that 308-byte span.
   /// </summary>
   internal static unsafe IShield* AsShield(PlanetModuleOrbit* a)
   {
      return (IShield*)(((a != null) ? ((nint)a + 2548L) : 0L));
   }

   internal static unsafe IShield* ToShield(PlanetModuleOrbit* a)
   {
      return (IShield*)(((a != null) ? ((nint)a + 2548L) : 0L));
   }

   internal static unsafe ISpatial* AsSpatial(PlanetModuleOrbit* a)
   {
      return (ISpatial*)(((a != null) ? ((nint)a + 2560L) : 0L));
   }

   internal static unsafe ISpatial* ToSpatial(PlanetModuleOrbit* a)
   {
      return (ISpatial*)(((a != null) ? ((nint)a + 2560L) : 0L));
   }

   internal static unsafe ISpatialModification* AsSpatialModification(PlanetModuleOrbit* a)
   {
      return (ISpatialModification*)(((a != null) ? ((nint)a + 2596L) : 0L));
   }

   internal static unsafe ISpatialModification* ToSpatialModification(PlanetModuleOrbit* a)
   {
      return (ISpatialModification*)(((a != null) ? ((nint)a + 2596L) : 0L));
   }

   /// <summary>
   /// IStats at 2600 is 4 bytes after ISpatialModification at 2596.
   /// </summary>
   internal static unsafe IStats* AsStats(PlanetModuleOrbit* a)
   {
      return (IStats*)(((a != null) ? ((nint)a + 2600L) : 0L));
   }

   internal static unsafe IStats* ToStats(PlanetModuleOrbit* a)
   {
      return (IStats*)(((a != null) ? ((nint)a + 2600L) : 0L));
   }

   internal static unsafe IScuttle* AsScuttle(PlanetModuleOrbit* a)
   {
      return (IScuttle*)(((a != null) ? ((nint)a + 2668L) : 0L));
   }

   internal static unsafe IScuttle* ToScuttle(PlanetModuleOrbit* a)
   {
      return (IScuttle*)(((a != null) ? ((nint)a + 2668L) : 0L));
   }

   internal static unsafe IUnitSound* AsUnitSound(PlanetModuleOrbit* a)
   {
      return (IUnitSound*)(((a != null) ? ((nint)a + 2692L) : 0L));
   }

   internal static unsafe IUnitSound* ToUnitSound(PlanetModuleOrbit* a)
   {
      return (IUnitSound*)(((a != null) ? ((nint)a + 2692L) : 0L));
   }

   internal static unsafe IUserInterface* AsUserInterface(PlanetModuleOrbit* a)
   {
      return (IUserInterface*)(((a != null) ? ((nint)a + 2708L) : 0L));
   }

   internal static unsafe IUserInterface* ToUserInterface(PlanetModuleOrbit* a)
   {
      return (IUserInterface*)(((a != null) ? ((nint)a + 2708L) : 0L));
   }

   /// <summary>
   /// The return value is marshalled as a single byte when it crosses an interop boundary.
   /// </summary>
   [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
   internal static unsafe bool IsPlanetModuleOrbit(PlanetModuleOrbit* a)
   {
      return true;
   }

   /// <summary>
   /// Reads the 32-bit int at a+556, passes it to arar, and returns the float 576 bytes past the
   /// pointer arar gives back. There is no null test, so a must be non-null and arar must return a
   /// readable address.
   /// </summary>
   internal static unsafe float GetPrimaryLinkedValue(PlanetModuleOrbit* a)
   {
      return *(float*)((nint)arar(*(int*)((nint)a + 556L)) + 576);
   }

   /// <summary>
   /// Returns an address inside the object, not a copy, so writes through it change the object. A
   /// null a gives address 168, not null.
   /// </summary>
   internal static unsafe GalaxyBasis* GetPrimaryBasis(PlanetModuleOrbit* a)
   {
      return (GalaxyBasis*)((nint)a + 168L);
   }

   /// <summary>
   /// The secondary basis sits at 132, 36 bytes before the primary one at 168. Debris keeps the
   /// same 36-byte spacing between its two bases.
   /// </summary>
   internal static unsafe GalaxyBasis* GetSecondaryBasis(PlanetModuleOrbit* a)
   {
      return (GalaxyBasis*)((nint)a + 132L);
   }

   /// <summary>
   /// Same path as GetPrimaryLinkedValue, but the int is taken from a+236 before going through arar
   /// and the +576 float read.
   /// </summary>
   internal static unsafe float GetSecondaryLinkedValue(PlanetModuleOrbit* a)
   {
      return *(float*)((nint)arar(*(int*)((nint)a + 236L)) + 576);
   }

   /// <summary>
   /// For HangarDefense, ShipFactory, TradePort, Refinery and WeaponDefense alike, 5420 is the
   /// first offset shown, yet it names a different interface in each. Only the overload matching
   /// the pointer's real type gives a correct address.
   /// </summary>
   internal static unsafe ISquadOwner* AsSquadOwner(PlanetModuleOrbit_HangarDefense* a)
   {
      return (ISquadOwner*)(((a != null) ? ((nint)a + 5420L) : 0L));
   }

   internal static unsafe ISquadOwner* ToSquadOwner(PlanetModuleOrbit_HangarDefense* a)
   {
      return (ISquadOwner*)(((a != null) ? ((nint)a + 5420L) : 0L));
   }

   internal static unsafe IWeaponOwner* AsWeaponOwner(PlanetModuleOrbit_HangarDefense* a)
   {
      return (IWeaponOwner*)(((a != null) ? ((nint)a + 5596L) : 0L));
   }

   internal static unsafe IWeaponOwner* ToWeaponOwner(PlanetModuleOrbit_HangarDefense* a)
   {
      return (IWeaponOwner*)(((a != null) ? ((nint)a + 5596L) : 0L));
   }

   /// <summary>
   /// IAttacker lies at 5644 here but at 5420 in WeaponDefense. Casting one type's pointer to the
   /// other before calling would land on the wrong bytes.
   /// </summary>
   internal static unsafe IAttacker* AsAttacker(PlanetModuleOrbit_HangarDefense* a)
   {
      return (IAttacker*)(((a != null) ? ((nint)a + 5644L) : 0L));
   }

   internal static unsafe IAttacker* ToAttacker(PlanetModuleOrbit_HangarDefense* a)
   {
      return (IAttacker*)(((a != null) ? ((nint)a + 5644L) : 0L));
   }

   internal static unsafe IBuildEffectHolder* AsBuildEffectHolder(PlanetModuleOrbit_ShipFactory* a)
   {
      return (IBuildEffectHolder*)(((a != null) ? ((nint)a + 5420L) : 0L));
   }

   internal static unsafe IBuildEffectHolder* ToBuildEffectHolder(PlanetModuleOrbit_ShipFactory* a)
   {
      return (IBuildEffectHolder*)(((a != null) ? ((nint)a + 5420L) : 0L));
   }

   /// <summary>
   /// IShipBuilderFactory follows IBuildEffectHolder by 108 bytes (5528 - 5420).
   /// </summary>
   internal static unsafe IShipBuilderFactory* AsShipBuilderFactory(PlanetModuleOrbit_ShipFactory* a)
   {
      return (IShipBuilderFactory*)(((a != null) ? ((nint)a + 5528L) : 0L));
   }

   internal static unsafe IShipBuilderFactory* ToShipBuilderFactory(PlanetModuleOrbit_ShipFactory* a)
   {
      return (IShipBuilderFactory*)(((a != null) ? ((nint)a + 5528L) : 0L));
   }

   internal static unsafe ITradePort* AsTradePort(PlanetModuleOrbit_TradePort* a)
   {
      return (ITradePort*)(((a != null) ? ((nint)a + 5420L) : 0L));
   }

   internal static unsafe ITradePort* ToTradePort(PlanetModuleOrbit_TradePort* a)
   {
      return (ITradePort*)(((a != null) ? ((nint)a + 5420L) : 0L));
   }

   /// <summary>
   /// IRefinery is the only interface shown for Refinery and starts at 5420.
   /// </summary>
   internal static unsafe IRefinery* AsRefinery(PlanetModuleOrbit_Refinery* a)
   {
      return (IRefinery*)(((a != null) ? ((nint)a + 5420L) : 0L));
   }

   internal static unsafe IRefinery* ToRefinery(PlanetModuleOrbit_Refinery* a)
   {
      return (IRefinery*)(((a != null) ? ((nint)a + 5420L) : 0L));
   }

   internal static unsafe IAttacker* AsAttacker(PlanetModuleOrbit_WeaponDefense* a)
   {
      return (IAttacker*)(((a != null) ? ((nint)a + 5420L) : 0L));
   }

   internal static unsafe IAttacker* ToAttacker(PlanetModuleOrbit_WeaponDefense* a)
   {
      return (IAttacker*)(((a != null) ? ((nint)a + 5420L) : 0L));
   }

   /// <summary>
   /// For WeaponDefense, IWeaponOwner is at 5548, 128 bytes after its IAttacker part. In
   /// HangarDefense the order is reversed: IWeaponOwner at 5596 comes before IAttacker at 5644.
   /// </summary>
   internal static unsafe IWeaponOwner* AsWeaponOwner(PlanetModuleOrbit_WeaponDefense* a)
   {
      return (IWeaponOwner*)(((a != null) ? ((nint)a + 5548L) : 0L));
   }

   internal static unsafe IWeaponOwner* ToWeaponOwner(PlanetModuleOrbit_WeaponDefense* a)
   {
      return (IWeaponOwner*)(((a != null) ? ((nint)a + 5548L) : 0L));
   }

   /// <summary>
   /// PlanetConnection puts IArchive at 16 and ICheckSum at 20, the same two offsets that Debris
   /// and Quest use.
   /// </summary>
   internal static unsafe IArchive* AsArchive(PlanetConnection* a)
   {
      return (IArchive*)(((a != null) ? ((nint)a + 16L) : 0L));
   }

   internal static unsafe IArchive* ToArchive(PlanetConnection* a)
   {
      return (IArchive*)(((a != null) ? ((nint)a + 16L) : 0L));
   }

   internal static unsafe ICheckSum* AsCheckSum(PlanetConnection* a)
   {
      return (ICheckSum*)(((a != null) ? ((nint)a + 20L) : 0L));
   }

   internal static unsafe ICheckSum* ToCheckSum(PlanetConnection* a)
   {
      return (ICheckSum*)(((a != null) ? ((nint)a + 20L) : 0L));
   }

   /// <summary>
   /// IPlanetConnection starts at 24, right after the 4-byte gap between the archive and checksum
   /// parts.
   /// </summary>
   internal static unsafe IPlanetConnection* AsPlanetConnection(PlanetConnection* a)
   {
      return (IPlanetConnection*)(((a != null) ? ((nint)a + 24L) : 0L));
   }

   internal static unsafe IPlanetConnection* ToPlanetConnection(PlanetConnection* a)
   {
      return (IPlanetConnection*)(((a != null) ? ((nint)a + 24L) : 0L));
   }

   /// <summary>
   /// Returns the Mesh pointer stored 112 bytes into the IDebris part, which may itself be null.
   /// The stored value is dereferenced without a null test on a, so a must be valid.
   /// </summary>
   internal static unsafe Mesh* GetMesh(IDebris* a)
   {
      return *(Mesh**)((nint)a + 112);
   }

   internal static unsafe IArchive* AsArchive(Debris* a)
   {
      return (IArchive*)(((a != null) ? ((nint)a + 16L) : 0L));
   }

   internal static unsafe IArchive* ToArchive(Debris* a)
   {
      return (IArchive*)(((a != null) ? ((nint)a + 16L) : 0L));
   }

   internal static unsafe ICheckSum* AsCheckSum(Debris* a)
   {
      return (ICheckSum*)(((a != null) ? ((nint)a + 20L) : 0L));
   }

   internal static unsafe ICheckSum* ToCheckSum(Debris* a)
   {
      return (ICheckSum*)(((a != null) ? ((nint)a + 20L) : 0L));
   }

   internal static unsafe IChild* AsChild(Debris* a)
   {
      return (IChild*)(((a != null) ? ((nint)a + 24L) : 0L));
   }

   internal static unsafe IChild* ToChild(Debris* a)
   {
      return (IChild*)(((a != null) ? ((nint)a + 24L) : 0L));
   }

   /// <summary>
   /// IDebris starts 36 bytes into Debris. Calling GetMesh on the result therefore reads the
   /// pointer at Debris+148 (36 + 112).
   /// </summary>
   internal static unsafe IDebris* AsDebris(Debris* a)
   {
      return (IDebris*)(((a != null) ? ((nint)a + 36L) : 0L));
   }

   internal static unsafe IDebris* ToDebris(Debris* a)
   {
      return (IDebris*)(((a != null) ? ((nint)a + 36L) : 0L));
   }

   /// <summary>
   /// IMesh sits at 152, just after the Mesh pointer slot that GetMesh reads at Debris+148 to +155
   /// on a 64-bit process.
   /// </summary>
   internal static unsafe IMesh* AsMesh(Debris* a)
   {
      return (IMesh*)(((a != null) ? ((nint)a + 152L) : 0L));
   }

   internal static unsafe IMesh* ToMesh(Debris* a)
   {
      return (IMesh*)(((a != null) ? ((nint)a + 152L) : 0L));
   }

   /// <summary>
   /// IOrbiter at 156 is 4 bytes past IMesh at 152, the same spacing SpaceMine uses between its
   /// Mesh and Orbiter parts.
   /// </summary>
   internal static unsafe IOrbiter* AsOrbiter(Debris* a)
   {
      return (IOrbiter*)(((a != null) ? ((nint)a + 156L) : 0L));
   }

   internal static unsafe IOrbiter* ToOrbiter(Debris* a)
   {
      return (IOrbiter*)(((a != null) ? ((nint)a + 156L) : 0L));
   }

   internal static unsafe IPlayerOwned* AsPlayerOwned(Debris* a)
   {
      return (IPlayerOwned*)(((a != null) ? ((nint)a + 172L) : 0L));
   }

   internal static unsafe IPlayerOwned* ToPlayerOwned(Debris* a)
   {
      return (IPlayerOwned*)(((a != null) ? ((nint)a + 172L) : 0L));
   }

   internal static unsafe IRender* AsRender(Debris* a)
   {
      return (IRender*)(((a != null) ? ((nint)a + 184L) : 0L));
   }

   internal static unsafe IRender* ToRender(Debris* a)
   {
      return (IRender*)(((a != null) ? ((nint)a + 184L) : 0L));
   }

   /// <summary>
   /// ISpatial is at 492 and ISpatialModification at 528, 36 bytes apart, the same gap as in
   /// PlanetModuleOrbit (2560 to 2596).
   /// </summary>
   internal static unsafe ISpatial* AsSpatial(Debris* a)
   {
      return (ISpatial*)(((a != null) ? ((nint)a + 492L) : 0L));
   }

   internal static unsafe ISpatial* ToSpatial(Debris* a)
   {
      return (ISpatial*)(((a != null) ? ((nint)a + 492L) : 0L));
   }

   internal static unsafe ISpatialModification* AsSpatialModification(Debris* a)
   {
      return (ISpatialModification*)(((a != null) ? ((nint)a + 528L) : 0L));
   }

   internal static unsafe ISpatialModification* ToSpatialModification(Debris* a)
   {
      return (ISpatialModification*)(((a != null) ? ((nint)a + 528L) : 0L));
   }

   /// <summary>
   /// Unlike the orbit-module getters, these Debris readers use negative offsets. The int at a-36
   /// goes through bymr, then the float 576 bytes past the result is returned. The caller's pointer
   /// must have readable memory before it.
   /// </summary>
   internal static unsafe float GetPrimaryLinkedValue(Debris* a)
   {
      return *(float*)((nint)bymr(*(int*)((nint)a - 36L)) + 576);
   }

   /// <summary>
   /// Returns a-448, an address 448 bytes before a. No null test is made, so a null a wraps to a
   /// high address.
   /// </summary>
   internal static unsafe GalaxyBasis* GetPrimaryBasis(Debris* a)
   {
      return (GalaxyBasis*)((nint)a - 448L);
   }

   /// <summary>
   /// Takes the int from a-344 instead of a-36, then follows the same bymr and +576 path.
   /// </summary>
   internal static unsafe float GetSecondaryLinkedValue(Debris* a)
   {
      return *(float*)((nint)bymr(*(int*)((nint)a - 344L)) + 576);
   }

   /// <summary>
   /// At a-484, this basis lies 36 bytes below the primary one at a-448. The basis getters
   /// therefore need readable memory up to 484 bytes before a.
   /// </summary>
   internal static unsafe GalaxyBasis* GetSecondaryBasis(Debris* a)
   {
      return (GalaxyBasis*)((nint)a - 484L);
   }

   /// <summary>
   /// Quest repeats the IArchive 16 and ICheckSum 20 layout, then puts IQuest at 24 and IRelease at
   /// 76.
   /// </summary>
   internal static unsafe IArchive* AsArchive(Quest* a)
   {
      return (IArchive*)(((a != null) ? ((nint)a + 16L) : 0L));
   }

   internal static unsafe IArchive* ToArchive(Quest* a)
   {
      return (IArchive*)(((a != null) ? ((nint)a + 16L) : 0L));
   }

   internal static unsafe ICheckSum* AsCheckSum(Quest* a)
   {
      return (ICheckSum*)(((a != null) ? ((nint)a + 20L) : 0L));
   }

   internal static unsafe ICheckSum* ToCheckSum(Quest* a)
   {
      return (ICheckSum*)(((a != null) ? ((nint)a + 20L) : 0L));
   }

   internal static unsafe IQuest* AsQuest(Quest* a)
   {
      return (IQuest*)(((a != null) ? ((nint)a + 24L) : 0L));
   }

   internal static unsafe IQuest* ToQuest(Quest* a)
   {
      return (IQuest*)(((a != null) ? ((nint)a + 24L) : 0L));
   }

   internal static unsafe IRelease* AsRelease(Quest* a)
   {
      return (IRelease*)(((a != null) ? ((nint)a + 76L) : 0L));
   }

   internal static unsafe IRelease* ToRelease(Quest* a)
   {
      return (IRelease*)(((a != null) ? ((nint)a + 76L) : 0L));
   }

   /// <summary>
   /// SpaceMine's layout does not follow the small offsets shared by PlanetConnection, Debris and
   /// Quest. IAbilityContainer takes offset 16, and IArchive moves to 68.
   /// </summary>
   internal static unsafe IAbilityContainer* AsAbilityContainer(SpaceMine* a)
   {
      return (IAbilityContainer*)(((a != null) ? ((nint)a + 16L) : 0L));
   }

   internal static unsafe IAbilityContainer* ToAbilityContainer(SpaceMine* a)
   {
      return (IAbilityContainer*)(((a != null) ? ((nint)a + 16L) : 0L));
   }

   internal static unsafe IAntiMatterPool* AsAntiMatterPool(SpaceMine* a)
   {
      return (IAntiMatterPool*)(((a != null) ? ((nint)a + 56L) : 0L));
   }

   internal static unsafe IAntiMatterPool* ToAntiMatterPool(SpaceMine* a)
   {
      return (IAntiMatterPool*)(((a != null) ? ((nint)a + 56L) : 0L));
   }

   internal static unsafe IArchive* AsArchive(SpaceMine* a)
   {
      return (IArchive*)(((a != null) ? ((nint)a + 68L) : 0L));
   }

   internal static unsafe IArchive* ToArchive(SpaceMine* a)
   {
      return (IArchive*)(((a != null) ? ((nint)a + 68L) : 0L));
   }

   /// <summary>
   /// IBuffContainer starts at 72, and the next part shown, IChild, is at 912. That leaves an
   /// 840-byte span for the buff container and what follows it.
   /// </summary>
   internal static unsafe IBuffContainer* AsBuffContainer(SpaceMine* a)
   {
      return (IBuffContainer*)(((a != null) ? ((nint)a + 72L) : 0L));
   }

   internal static unsafe IBuffContainer* ToBuffContainer(SpaceMine* a)
   {
      return (IBuffContainer*)(((a != null) ? ((nint)a + 72L) : 0L));
   }

   internal static unsafe IChild* AsChild(SpaceMine* a)
   {
      return (IChild*)(((a != null) ? ((nint)a + 912L) : 0L));
   }

   internal static unsafe IChild* ToChild(SpaceMine* a)
   {
      return (IChild*)(((a != null) ? ((nint)a + 912L) : 0L));
   }

   /// <summary>
   /// ICheckSum is at 924 here, not 20, so the PlanetConnection, Debris or Quest overload must not
   /// be used on a SpaceMine pointer.
   /// </summary>
   internal static unsafe ICheckSum* AsCheckSum(SpaceMine* a)
   {
      return (ICheckSum*)(((a != null) ? ((nint)a + 924L) : 0L));
   }

   internal static unsafe ICheckSum* ToCheckSum(SpaceMine* a)
   {
      return (ICheckSum*)(((a != null) ? ((nint)a + 924L) : 0L));
   }

   internal static unsafe IDamage* AsDamage(SpaceMine* a)
   {
      return (IDamage*)(((a != null) ? ((nint)a + 928L) : 0L));
   }

   internal static unsafe IDamage* ToDamage(SpaceMine* a)
   {
      return (IDamage*)(((a != null) ? ((nint)a + 928L) : 0L));
   }

   /// <summary>
   /// IEmpireWindow is at 1328 for SpaceMine but 1648 for PlanetModuleOrbit. Each type's overload
   /// carries its own offset.
   /// </summary>
   internal static unsafe IEmpireWindow* AsEmpireWindow(SpaceMine* a)
   {
      return (IEmpireWindow*)(((a != null) ? ((nint)a + 1328L) : 0L));
   }

   internal static unsafe IEmpireWindow* ToEmpireWindow(SpaceMine* a)
   {
      return (IEmpireWindow*)(((a != null) ? ((nint)a + 1328L) : 0L));
   }

   internal static unsafe IHUD* AsHUD(SpaceMine* a)
   {
      return (IHUD*)(((a != null) ? ((nint)a + 1516L) : 0L));
   }

   internal static unsafe IHUD* ToHUD(SpaceMine* a)
   {
      return (IHUD*)(((a != null) ? ((nint)a + 1516L) : 0L));
   }

   internal static unsafe ILinearVelocity* AsLinearVelocity(SpaceMine* a)
   {
      return (ILinearVelocity*)(((a != null) ? ((nint)a + 1524L) : 0L));
   }

   internal static unsafe ILinearVelocity* ToLinearVelocity(SpaceMine* a)
   {
      return (ILinearVelocity*)(((a != null) ? ((nint)a + 1524L) : 0L));
   }

   internal static unsafe IMainViewIcon* AsMainViewIcon(SpaceMine* a)
   {
      return (IMainViewIcon*)(((a != null) ? ((nint)a + 1528L) : 0L));
   }

   internal static unsafe IMainViewIcon* ToMainViewIcon(SpaceMine* a)
   {
      return (IMainViewIcon*)(((a != null) ? ((nint)a + 1528L) : 0L));
   }

   internal static unsafe IMesh* AsMesh(SpaceMine* a)
   {
      return (IMesh*)(((a != null) ? ((nint)a + 1600L) : 0L));
   }

   internal static unsafe IMesh* ToMesh(SpaceMine* a)
   {
      return (IMesh*)(((a != null) ? ((nint)a + 1600L) : 0L));
   }

   /// <summary>
   /// IMove's offset of 2456 is larger than those of the IOrbiter (1604) and IMesh (1600) members
   /// around it. For SpaceMine, the order of the members does not follow the order in memory.
   /// </summary>
   internal static unsafe IMove* AsMove(SpaceMine* a)
   {
      return (IMove*)(((a != null) ? ((nint)a + 2456L) : 0L));
   }

   internal static unsafe IMove* ToMove(SpaceMine* a)
   {
      return (IMove*)(((a != null) ? ((nint)a + 2456L) : 0L));
   }

   /// <summary>
   /// IOrbiter is at 1604, 4 bytes past IMesh at 1600, matching the Mesh-to-Orbiter spacing in
   /// Debris and PlanetModuleOrbit.
   /// </summary>
   internal static unsafe IOrbiter* AsOrbiter(SpaceMine* a)
   {
      return (IOrbiter*)(((a != null) ? ((nint)a + 1604L) : 0L));
   }

}
