/*
 * Static helpers for planet, orbit-module, bonus, connection, player, quest, research-subject,
 * resource-asteroid and debris structures, all working through raw pointers and fixed byte
 * offsets. Each method receives a pointer, reaches a field or embedded part at a fixed offset, and
 * either reads a value there or passes that part on to another routine. In most derived
 * orbit-module routines, the shared PlanetModuleOrbit step runs first and the kind-specific parts
 * follow. Offsets depend on where the incoming pointer sits inside the object, so methods taking
 * the same pointer type can use different offsets to reach what is laid out alike. The definition
 * casts reinterpret an EntityDef pointer without any check.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1 {
    /// <summary>
    /// Picks between two sources. A nonzero 32-bit value at +11400 is passed to arar, and the float
    /// at +576 of the result is read. Zero selects the fallback: bhbw is called with the int at
    /// +488 plus 4 and the int at +14236, and the float at +2076 of that result is read.
    /// </summary>
    internal static unsafe System.Single bbgq(Iron.Planet* a) {
        System.Single b;
        System.UInt32 c = (*(System.UInt32*)((System.IntPtr)a + 11400));
        if (c != 0u) {
            b = (*(System.Single*)((System.IntPtr)arar(c) + 576));
        }
        else {
            b = (*(System.Single*)((System.IntPtr)bhbw((*(System.Int32*)((System.IntPtr)a + 488)) + 4, (*(System.Int32*)((System.IntPtr)a + 14236))) + 2076));
        }
        return b;
    }
    /// <summary>
    /// Uses the same bhbw lookup as the fallback branch of bbgq and takes the reference at +2080 of
    /// the result. bowx runs on the embedded simulation at +13984 only when bpoi yields a non-null
    /// pointer; otherwise the method does nothing.
    /// </summary>
    internal static unsafe void bbgr(Iron.Planet* a, System.Int32 cameraID) {
        Iron.ParticleSimulationDefinitionRef* b = (Iron.ParticleSimulationDefinitionRef*)((System.IntPtr)bhbw((*(System.Int32*)((System.IntPtr)a + 488)) + 4, (*(System.Int32*)((System.IntPtr)a + 14236))) + 2080);
        if (null != bpoi(b)) {
            bowx((Iron.EffectParticleSimulation*)((System.IntPtr)a + 13984), cameraID, b);
        }
    }
    /// <summary>
    /// Returns the constant 13 whatever a points to.
    /// </summary>
    internal static unsafe System.Int32 bbgs(Iron.Planet* a) {
        return 13;
    }
    /// <summary>
    /// Empty body, so a call has no effect.
    /// </summary>
    internal static unsafe void bbgt(Iron.Planet* a) {
    }
    /// <summary>
    /// The pointer moves back 396 bytes to the IOrbitBody part before the call to bedp.
    /// </summary>
    internal static unsafe Iron.PipCloudContainer* bbgw(Iron.Planet* a) {
        return bedp((Iron.IOrbitBody*)((System.IntPtr)a + -396));
    }
    /// <summary>
    /// bepy on the IPlanet part at -9996 runs first with both arguments, then bffx on the
    /// IShipBuilder part at +360. bffx receives only oldPlayerIndex; changeType is not passed to
    /// it.
    /// </summary>
    internal static unsafe void bbgx(Iron.Planet* a, System.Int32 oldPlayerIndex, System.Int32 changeType) {
        bepy((Iron.IPlanet*)((System.IntPtr)a + -9996), oldPlayerIndex, changeType);
        bffx((Iron.IShipBuilder*)((System.IntPtr)a + 360), oldPlayerIndex);
    }
    /// <summary>
    /// An index of -1 short-circuits and returns -1 without calling beeh. Any other index goes
    /// through beeh and then bnfl.
    /// </summary>
    internal static unsafe System.Int32 bbgy(Iron.Planet* a, System.Int32 otherPlayerIndex) {
        System.Int32 b = -1;
        if (otherPlayerIndex != -1) {
            b = bnfl(beeh((Iron.IOrbitBody*)((System.IntPtr)a + -10396), otherPlayerIndex));
        }
        return b;
    }
    /// <summary>
    /// This method and the two after it share one lookup: bhbw with the int at +8 plus 4 and the
    /// int at +13756. This method passes the part at +4 of that result to anxx.
    /// </summary>
    internal static unsafe char* bbha(Iron.Planet* a) {
        return anxx((Iron.gl*)((System.IntPtr)bhbw((*(System.Int32*)((System.IntPtr)a + 8)) + 4, (*(System.Int32*)((System.IntPtr)a + 13756))) + 4));
    }
    /// <summary>
    /// Same lookup as bbha, but the part at +516 goes to bnyu.
    /// </summary>
    internal static unsafe char* bbhb(Iron.Planet* a) {
        return bnyu((Iron.PlanetAsteroidsDef*)((System.IntPtr)bhbw((*(System.Int32*)((System.IntPtr)a + 8)) + 4, (*(System.Int32*)((System.IntPtr)a + 13756))) + 516));
    }
    /// <summary>
    /// Same lookup again, with the part at +1032 going to bopm.
    /// </summary>
    internal static unsafe char* bbhc(Iron.Planet* a) {
        return bopm((Iron.PlanetDustCloudsDef*)((System.IntPtr)bhbw((*(System.Int32*)((System.IntPtr)a + 8)) + 4, (*(System.Int32*)((System.IntPtr)a + 13756))) + 1032));
    }
    /// <summary>
    /// bgkl on the PlanetModules part runs before beoo on the IPlanet part.
    /// </summary>
    internal static unsafe void bbhe(Iron.Planet* a) {
        bgkl((Iron.PlanetModules*)((System.IntPtr)a + -9840));
        beoo((Iron.IPlanet*)((System.IntPtr)a + -10008));
    }
    /// <summary>
    /// Returns 1 for every camera; cameraID is not read.
    /// </summary>
    internal static unsafe System.Single bbhg(Iron.Planet* a, System.Int32 cameraID) {
        return 1f;
    }
    internal static unsafe char* bbhh(Iron.Planet* a) {
        return byop((Iron.pi*)((System.IntPtr)a + -10772));
    }
    /// <summary>
    /// Computes a reciprocal in double and narrows it to float. For example, a bcvt result of 4
    /// gives 0.25. A zero result gives positive infinity, because double division by zero does not
    /// throw.
    /// </summary>
    internal static unsafe System.Single bbhj(Iron.Planet* a) {
        return (System.Single)((1d) / (bcvt(bgff(beef((Iron.IOrbitBody*)((System.IntPtr)a + -10756)), bewe((Iron.Entity*)((System.IntPtr)a + -12852))))));
    }
    internal static unsafe void bbhk(Iron.Planet* a, Iron.Entity* ship) {
        bgkw((Iron.PlanetModules*)((System.IntPtr)a + -10188), ship);
    }
    /// <summary>
    /// When beei reports true, the brush comes from the BrushRef at +3684 of the bhbw lookup that
    /// uses the ints at -10824 and +2924. Otherwise it comes from bvfy(13).
    /// </summary>
    internal static unsafe Iron.Brush* bbhm(Iron.Planet* a) {
        Iron.Brush* b;
        if (beei((Iron.IOrbitBody*)((System.IntPtr)a + -11232))) {
            b = (asuh((Iron.BrushRef*)((System.IntPtr)bhbw((*(System.Int32*)((System.IntPtr)a + -10824)) + 4, (*(System.Int32*)((System.IntPtr)a + 2924))) + 3684)));
        }
        else {
            b = (bvfy(13));
        }
        return b;
    }
    /// <summary>
    /// Reinterprets the pointer with no type check. A pointer to a different definition kind would
    /// be read with the wrong layout. The other Def casts below behave the same way.
    /// </summary>
    internal static unsafe Iron.PlanetBonusDef* bbhw(Iron.EntityDef* def) {
        return (Iron.PlanetBonusDef*)def;
    }
    /// <summary>
    /// Save and load, here and in bbib, both go through the IPlanetBonus part at +4.
    /// </summary>
    internal static unsafe void bbia(Iron.PlanetBonus* a, Iron.Archive* archive) {
        beqs((Iron.IPlanetBonus*)((System.IntPtr)a + 4), archive);
    }
    internal static unsafe void bbib(Iron.PlanetBonus* a, Iron.Archive* archive) {
        beqt((Iron.IPlanetBonus*)((System.IntPtr)a + 4), archive);
    }
    /// <summary>
    /// Reaches the IPlanetBonus part at -12 rather than +4, because a points 16 bytes further into
    /// the object than in bbia and bbib.
    /// </summary>
    internal static unsafe System.Int32 bbic(Iron.PlanetBonus* a) {
        return (bequ((Iron.IPlanetBonus*)((System.IntPtr)a + -12)));
    }
    /// <summary>
    /// Empty body; nothing is written to pFile.
    /// </summary>
    internal static unsafe void bbid(Iron.PlanetBonus* a, Iron.File* pFile) {
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbie(Iron.EffectSystem* a) {
        return (0 != (*(System.Byte*)a));
    }
    internal static unsafe Iron.PlanetModuleOrbitDef* bbij(Iron.EntityDef* def) {
        return (Iron.PlanetModuleOrbitDef*)def;
    }
    /// <summary>
    /// The definition pointer is stored as a 32-bit integer at -52 and cast back before the float
    /// at +1036 is read. bbio reads the next float, at +1040.
    /// </summary>
    internal static unsafe System.Single bbin(Iron.PlanetModuleOrbit* a) {
        System.Single b = (*(System.Single*)((System.IntPtr)bbij((Iron.EntityDef*)(*(System.Int32*)((System.IntPtr)a + -52))) + 1036));
        return b;
    }
    internal static unsafe System.Single bbio(Iron.PlanetModuleOrbit* a) {
        System.Single b = (*(System.Single*)((System.IntPtr)bbij((Iron.EntityDef*)(*(System.Int32*)((System.IntPtr)a + -52))) + 1040));
        return b;
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbip(Iron.PlanetModuleOrbit* a) {
        System.Int32 b;
        if ((((bcnc((Iron.IBuildOverTime*)((System.IntPtr)a + 92)))) && (!(azpu((Iron.IBuffContainer*)((System.IntPtr)a + 132)))))) {
            b = 1;
        }
        else {
            b = 0;
        }
        return (0 != ((System.Byte)b));
    }
    /// <summary>
    /// Both calls resolve the same mesh entry: bhjt(a) plus 4, then bhjn with newMeshIndex. The
    /// buff container at -840 gets the entry's part at +6328 together with arar of the int at
    /// +1768. bhkg then gets the part at +984 and the Entity at -1028.
    /// </summary>
    internal static unsafe void bbis(Iron.PlanetModuleOrbit* a, System.Int32 newMeshIndex) {
        bcvz((Iron.IBuffContainer*)((System.IntPtr)a + -840), arar(*(System.Int32*)((System.IntPtr)a + 1768)), (Iron.IBuffContainerDef*)((System.IntPtr)bhjn((Iron.ang*)((System.IntPtr)bhjt((Iron.amg*)((System.IntPtr)a)) + 4), newMeshIndex) + 6328));
        bhkg((Iron.anh*)((System.IntPtr)a + 1788), (Iron.amk*)((System.IntPtr)bhjn((Iron.ang*)((System.IntPtr)bhjt((Iron.amg*)((System.IntPtr)a)) + 4), newMeshIndex) + 984), (Iron.Entity*)((System.IntPtr)a + -1028));
    }
    /// <summary>
    /// Runs in the opposite order from bbis: bhkh on the part at +1788 first, then bcwa on the buff
    /// container at -840.
    /// </summary>
    internal static unsafe void bbit(Iron.PlanetModuleOrbit* a) {
        bhkh((Iron.anh*)((System.IntPtr)a + 1788));
        bcwa((Iron.IBuffContainer*)((System.IntPtr)a + -840));
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbje(Iron.PlanetModuleOrbit* a) {
        System.Int32 b;
        if ((((bcnc((Iron.IBuildOverTime*)((System.IntPtr)a + -1100)))) && (!(azpu((Iron.IBuffContainer*)((System.IntPtr)a + -1060)))))) {
            b = 1;
        }
        else {
            b = 0;
        }
        return (0 != ((System.Byte)b));
    }
    internal static unsafe System.Int32 bbjm(Iron.PlanetModuleOrbit* a) {
        return 1;
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbjn(Iron.PlanetModuleOrbit* a) {
        // True when the byte at -360 is zero.
        return (0 == ((*(System.Byte*)((System.IntPtr)a + -360))));
    }
    /// <summary>
    /// bbjp fills the caller's buffer b through befo and returns that same pointer, so the call can
    /// be used inline.
    /// </summary>
    internal static unsafe Iron.Vector3* bbjp(Iron.PlanetModuleOrbit* a, Iron.Vector3* b) {
        befo((Iron.IOrbiter*)((System.IntPtr)a + 900), b);
        return b;
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbjq(Iron.PlanetModuleOrbit* a) {
        return true;
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbjr(Iron.PlanetModuleOrbit* a, System.Int32 cameraID) {
        // The fourth argument to bdvf is the result of bpcf on the part at +3516, and the fifth is
        // fixed at false.
        return (bdvf((Iron.IMainViewIcon*)((System.IntPtr)a), (Iron.Entity*)((System.IntPtr)a + -1880), cameraID, (bpcf((Iron.ExplosionEffect*)((System.IntPtr)a + 3516))), false));
    }
    internal static unsafe System.Int32 bbju(Iron.PlanetModuleOrbit* a) {
        return 2;
    }
    internal static unsafe Iron.Mesh* bbjv(Iron.PlanetModuleOrbit* a) {
        // The mesh pointer is held as a 32-bit integer at +844; a stored zero becomes a null
        // pointer.
        return (Iron.Mesh*)(*(System.Int32*)((System.IntPtr)a + 844));
    }
    internal static unsafe void bbjy(Iron.PlanetModuleOrbit* a) {
        bhjw((Iron.amg*)((System.IntPtr)a + -924));
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbjz(Iron.PlanetModuleOrbit* a) {
        return false;
    }
    /// <summary>
    /// Returns 1 minus the bojq value, computed in double. For example, 0.25 gives 0.75.
    /// </summary>
    internal static unsafe System.Single bbkb(Iron.PlanetModuleOrbit* a, System.Int32 cameraID) {
        return (System.Single)((1d) - ((bojq((Iron.MeshVisibilityHelper*)((System.IntPtr)a + 560), cameraID))));
    }
    internal static unsafe Iron.Brush* bbkf(Iron.PlanetModuleOrbit* a) {
        // Here the definition pointer sits at -2704, and the BrushRef is taken at +122988 of the
        // definition.
        return (asuh((Iron.BrushRef*)((System.IntPtr)bbij((Iron.EntityDef*)(*(System.Int32*)((System.IntPtr)a + -2704))) + 122988)));
    }
    internal static unsafe Iron.PlanetModuleOrbit_HangarDefenseDef* bbkq(Iron.EntityDef* def) {
        return (Iron.PlanetModuleOrbit_HangarDefenseDef*)def;
    }
    /// <summary>
    /// Order: the shared orbit-module part at -68, then ISquadOwner at +5352, then IWeaponOwner at
    /// +5528. bbkv loads in the same order.
    /// </summary>
    internal static unsafe void bbku(Iron.PlanetModuleOrbit_HangarDefense* a, Iron.Archive* archive) {
        bbkh((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
        bfvp((Iron.ISquadOwner*)((System.IntPtr)a + 5352), archive);
        bgal((Iron.IWeaponOwner*)((System.IntPtr)a + 5528), archive);
    }
    internal static unsafe void bbkv(Iron.PlanetModuleOrbit_HangarDefense* a, Iron.Archive* archive) {
        bbki((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
        bfvq((Iron.ISquadOwner*)((System.IntPtr)a + 5352), archive);
        bgam((Iron.IWeaponOwner*)((System.IntPtr)a + 5528), archive);
    }
    internal static unsafe System.Int32 bbkw(Iron.PlanetModuleOrbit_HangarDefense* a) {
        // Sums the counts of the base, squad and weapon parts, for example 100 + 20 + 8 = 128.
        // Every offset here is 972 lower than in bbku: -68 becomes -1040, 5352 becomes 4380 and
        // 5528 becomes 4556. So a points 972 bytes further in.
        System.Int32 b = (bbkj((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040)));
        b = ((bfvo((Iron.ISquadOwner*)((System.IntPtr)a + 4380))) + b);
        return ((bgan((Iron.IWeaponOwner*)((System.IntPtr)a + 4556))) + b);
    }
    internal static unsafe void bbkx(Iron.PlanetModuleOrbit_HangarDefense* a, Iron.File* pFile) {
        // Only the shared orbit-module part receives pFile; the squad and weapon parts are not
        // passed to it.
        bbkk((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040), pFile);
    }
    internal static unsafe void bbky(Iron.PlanetModuleOrbit_HangarDefense* a, Iron.Entity* pAttacker) {
        bbjb((Iron.PlanetModuleOrbit*)((System.IntPtr)a), pAttacker);
    }
    internal static unsafe void bbkz(Iron.PlanetModuleOrbit_HangarDefense* a) {
        // The base step bbjk runs first, then bfzt with true on the weapon part at +3360.
        bbjk((Iron.PlanetModuleOrbit*)((System.IntPtr)a));
        bfzt((Iron.IWeaponOwner*)((System.IntPtr)a + 3360), true);
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbla(Iron.PlanetModuleOrbit_HangarDefense* a) {
        return true;
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bblb(Iron.PlanetModuleOrbit_HangarDefense* a) {
        System.Int32 b;
        // True only if the byte at -4132 is zero, bcnc on the part at -5272 is true, and both azpp
        // and azpq on the buff container at -5232 are false. The container pointer is formed only
        // after the first two tests pass.
        if ((((0 == ((*(System.Byte*)((System.IntPtr)a + -4132))))) && ((bcnc((Iron.IBuildOverTime*)((System.IntPtr)a + -5272)))))) {
            Iron.PlanetModuleOrbit_HangarDefense* c = (Iron.PlanetModuleOrbit_HangarDefense*)((System.IntPtr)a + -5232);
            if ((((!(azpp((Iron.IBuffContainer*)((System.IntPtr)c)))) && (!(azpq((Iron.IBuffContainer*)((System.IntPtr)c))))))) {
                b = 1;
            }
            else {
                b = 0;
            }
        }
        else {
            b = 0;
        }
        return (0 != ((System.Byte)b));
    }
    internal static unsafe System.Int32 bblc(Iron.PlanetModuleOrbit_HangarDefense* a) {
        // Reads the int at +136320 of the definition, which is reached through the 32-bit pointer
        // at -5416.
        return (*(System.Int32*)((System.IntPtr)bbkq((Iron.EntityDef*)(*(System.Int32*)((System.IntPtr)a + -5416))) + 136320));
    }
    internal static unsafe void bble(Iron.PlanetModuleOrbit_HangarDefense* a, System.Int32 newMeshIndex) {
        // The base mesh change runs first. The squad part then gets the mesh entry's data at
        // +7204, and the weapon part gets the data at +7256 with false. The entry is looked up
        // again for each call.
        bbis((Iron.PlanetModuleOrbit*)((System.IntPtr)a), newMeshIndex);
        bfuk((Iron.ISquadOwner*)((System.IntPtr)a + 4392), (Iron.ISquadOwnerMeshDefData*)((System.IntPtr)bhjn((Iron.ang*)((System.IntPtr)bhjt((Iron.amg*)((System.IntPtr)a)) + 4), newMeshIndex) + 7204));
        bfzp((Iron.IWeaponOwner*)((System.IntPtr)a + 4568), false, (Iron.IWeaponOwnerMeshDefData*)((System.IntPtr)bhjn((Iron.ang*)((System.IntPtr)bhjt((Iron.amg*)((System.IntPtr)a)) + 4), newMeshIndex) + 7256));
    }
    internal static unsafe void bblf(Iron.PlanetModuleOrbit_HangarDefense* a) {
        // Runs in the same order as bble: base, then squad, then weapon.
        bbit((Iron.PlanetModuleOrbit*)((System.IntPtr)a));
        bful((Iron.ISquadOwner*)((System.IntPtr)a + 4392));
        bfzr((Iron.IWeaponOwner*)((System.IntPtr)a + 4568));
    }
    internal static unsafe Iron.IWeaponOwnerMeshDefData* bblg(Iron.PlanetModuleOrbit_HangarDefense* a) {
        // a points at the weapon part, so subtracting 4568, the offset bble adds, returns to the
        // module start. The mesh index comes from bhka rather than from a parameter, and the data
        // is taken at +7256 as in bble.
        Iron.PlanetModuleOrbit_HangarDefense* b = (Iron.PlanetModuleOrbit_HangarDefense*)((System.IntPtr)a + -4568);
        return (Iron.IWeaponOwnerMeshDefData*)((System.IntPtr)bhjn((Iron.ang*)((System.IntPtr)bhjt((Iron.amg*)((System.IntPtr)b)) + 4), bhka((Iron.amg*)((System.IntPtr)b))) + 7256);
    }
    internal static unsafe void bblh(Iron.PlanetModuleOrbit_HangarDefense* a, Iron.gm* targetsInRange) {
        bcje((Iron.IAttacker*)((System.IntPtr)a), targetsInRange);
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbli(Iron.PlanetModuleOrbit_HangarDefense* a) {
        return true;
    }
    internal static unsafe Iron.PlanetModuleOrbit_WeaponDefenseDef* bblp(Iron.EntityDef* def) {
        return (Iron.PlanetModuleOrbit_WeaponDefenseDef*)def;
    }
    internal static unsafe void bblt(Iron.PlanetModuleOrbit_WeaponDefense* a, Iron.Archive* archive) {
        bbkh((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
        // The IAttacker part at +5352 takes the slot that ISquadOwner uses in the hangar variant,
        // and the weapon part sits at +5480.
        bcih((Iron.IAttacker*)((System.IntPtr)a + 5352), archive);
        bgal((Iron.IWeaponOwner*)((System.IntPtr)a + 5480), archive);
    }
    internal static unsafe void bblu(Iron.PlanetModuleOrbit_WeaponDefense* a, Iron.Archive* archive) {
        bbki((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
        bcii((Iron.IAttacker*)((System.IntPtr)a + 5352), archive);
        bgam((Iron.IWeaponOwner*)((System.IntPtr)a + 5480), archive);
    }
    internal static unsafe void bblv(Iron.PlanetModuleOrbit_WeaponDefense* a, Iron.gm* targetsInRange) {
        bcje((Iron.IAttacker*)((System.IntPtr)a), targetsInRange);
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bblw(Iron.PlanetModuleOrbit_WeaponDefense* a) {
        return false;
    }
    internal static unsafe System.Int32 bbly(Iron.PlanetModuleOrbit_WeaponDefense* a) {
        // Offsets again sit 972 lower than in bblt, for the same reason as in bbkw.
        System.Int32 b = (bbkj((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040)));
        b = ((bcij((Iron.IAttacker*)((System.IntPtr)a + 4380))) + b);
        return ((bgan((Iron.IWeaponOwner*)((System.IntPtr)a + 4508))) + b);
    }
    internal static unsafe void bblz(Iron.PlanetModuleOrbit_WeaponDefense* a, Iron.File* pFile) {
        // Only the shared orbit-module part receives pFile.
        bbkk((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040), pFile);
    }
    internal static unsafe void bbma(Iron.PlanetModuleOrbit_WeaponDefense* a) {
        bbjk((Iron.PlanetModuleOrbit*)((System.IntPtr)a));
        // The weapon part is at +3312 here, 48 bytes before the hangar variant's +3360.
        bfzt((Iron.IWeaponOwner*)((System.IntPtr)a + 3312), true);
    }
    internal static unsafe void bbmb(Iron.PlanetModuleOrbit_WeaponDefense* a, System.Int32 newMeshIndex) {
        bbis((Iron.PlanetModuleOrbit*)((System.IntPtr)a), newMeshIndex);
        // bfzp is called with two arguments here, without the bool that bble passes. The mesh data
        // still comes from +7256.
        bfzp((Iron.IWeaponOwner*)((System.IntPtr)a + 4520), (Iron.IWeaponOwnerMeshDefData*)((System.IntPtr)bhjn((Iron.ang*)((System.IntPtr)bhjt((Iron.amg*)((System.IntPtr)a)) + 4), newMeshIndex) + 7256));
    }
    internal static unsafe void bbmc(Iron.PlanetModuleOrbit_WeaponDefense* a) {
        bbit((Iron.PlanetModuleOrbit*)((System.IntPtr)a));
        bfzr((Iron.IWeaponOwner*)((System.IntPtr)a + 4520));
    }
    internal static unsafe Iron.IWeaponOwnerMeshDefData* bbmd(Iron.PlanetModuleOrbit_WeaponDefense* a) {
        Iron.PlanetModuleOrbit_WeaponDefense* b = (Iron.PlanetModuleOrbit_WeaponDefense*)((System.IntPtr)a + -4520);
        // Subtracts the +4520 offset used in bbmb to return to the module start before the
        // current-mesh lookup.
        return (Iron.IWeaponOwnerMeshDefData*)((System.IntPtr)bhjn((Iron.ang*)((System.IntPtr)bhjt((Iron.amg*)((System.IntPtr)b)) + 4), bhka((Iron.amg*)((System.IntPtr)b))) + 7256);
    }
    internal static unsafe void bbmh(Iron.PlanetModuleOrbit_ShipFactoryDef* a, Iron.Archive* archive) {
        // The ShipFactory definition uses the same pointer for the shared orbit-definition save;
        // bbmi loads it the same way.
        bbih((Iron.PlanetModuleOrbitDef*)((System.IntPtr)a), archive);
    }
    internal static unsafe void bbmi(Iron.PlanetModuleOrbit_ShipFactoryDef* a, Iron.Archive* archive) {
        bbii((Iron.PlanetModuleOrbitDef*)((System.IntPtr)a), archive);
    }
    internal static unsafe Iron.PlanetModuleOrbit_ShipFactoryDef* bbmj(Iron.EntityDef* def) {
        return (Iron.PlanetModuleOrbit_ShipFactoryDef*)def;
    }
    internal static unsafe void bbmn(Iron.PlanetModuleOrbit_ShipFactory* a, Iron.Archive* archive) {
        bbkh((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
    }
    internal static unsafe void bbmo(Iron.PlanetModuleOrbit_ShipFactory* a, Iron.Archive* archive) {
        bbki((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
    }
    internal static unsafe System.Int32 bbmp(Iron.PlanetModuleOrbit_ShipFactory* a) {
        // Adds the base count and the IBuildEffectHolder count, both reached with a 972 bytes
        // further in.
        return ((bbkj((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040))) + (bcza((Iron.IBuildEffectHolder*)((System.IntPtr)a + 4380))));
    }
    internal static unsafe void bbmq(Iron.PlanetModuleOrbit_ShipFactory* a, Iron.File* pFile) {
        // Unlike the hangar and weapon variants, both the base part and the build-effect part
        // receive pFile.
        bbkk((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040), pFile);
        bczb((Iron.IBuildEffectHolder*)((System.IntPtr)a + 4380), pFile);
    }
    internal static unsafe void bbmr(Iron.PlanetModuleOrbit_ShipFactory* a, System.Int32 newMeshIndex) {
        bbis((Iron.PlanetModuleOrbit*)((System.IntPtr)a), newMeshIndex);
        // bbis runs first, then bcys on the build-effect part.
        bcys((Iron.IBuildEffectHolder*)((System.IntPtr)a + 4392));
    }
    internal static unsafe void bbms(Iron.PlanetModuleOrbit_ShipFactory* a) {
        // Reverses bbmr: bcyt runs before bbit.
        bcyt((Iron.IBuildEffectHolder*)((System.IntPtr)a + 4392));
        bbit((Iron.PlanetModuleOrbit*)((System.IntPtr)a));
    }
    /// <summary>
    /// The Standard module adds nothing of its own, so these four methods only forward to the
    /// shared orbit-module routines.
    /// </summary>
    internal static unsafe void bbmz(Iron.PlanetModuleOrbit_Standard* a, Iron.Archive* archive) {
        bbkh((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
    }
    internal static unsafe void bbna(Iron.PlanetModuleOrbit_Standard* a, Iron.Archive* archive) {
        bbki((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
    }
    internal static unsafe System.Int32 bbnb(Iron.PlanetModuleOrbit_Standard* a) {
        return (bbkj((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040)));
    }
    internal static unsafe void bbnc(Iron.PlanetModuleOrbit_Standard* a, Iron.File* pFile) {
        bbkk((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040), pFile);
    }
    internal static unsafe void bbnf(Iron.ITradePortDefinition* a) {
        Iron.EntityDefName* b;
        // Walks +4 to the cargo-ship controller definition, +4 to the name, and +4 again. The part
        // that reaches anek is therefore 12 bytes past a.
        Iron.CargoShipControllerDef* c = (Iron.CargoShipControllerDef*)((System.IntPtr)a + 4);
        b = (Iron.EntityDefName*)((System.IntPtr)c + 4);
        anek((Iron.hm*)((System.IntPtr)b + 4));
    }
    internal static unsafe void bbng(Iron.CargoShipControllerDef* a) {
        // Same walk as bbnf, but it starts at the controller, so the part passed to anek is 8
        // bytes past a.
        Iron.EntityDefName* b = (Iron.EntityDefName*)((System.IntPtr)a + 4);
        anek((Iron.hm*)((System.IntPtr)b + 4));
    }
    internal static unsafe Iron.PlanetModuleOrbit_TradePortDef* bbnk(Iron.EntityDef* def) {
        return (Iron.PlanetModuleOrbit_TradePortDef*)def;
    }
    internal static unsafe void bbno(Iron.PlanetModuleOrbit_TradePort* a, Iron.Archive* archive) {
        // Saves the shared part, then the ITradePort part at +5352; bbnp loads in the same order.
        bbkh((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
        bfto((Iron.ITradePort*)((System.IntPtr)a + 5352), archive);
    }
    internal static unsafe void bbnp(Iron.PlanetModuleOrbit_TradePort* a, Iron.Archive* archive) {
        bbki((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
        bftp((Iron.ITradePort*)((System.IntPtr)a + 5352), archive);
    }
    internal static unsafe System.Int32 bbnq(Iron.PlanetModuleOrbit_TradePort* a) {
        System.Int32 b = (bbkj((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040)));
        // Base count plus trade-port count, both reached with a 972 bytes further in.
        return ((bftq((Iron.ITradePort*)((System.IntPtr)a + 4380))) + b);
    }
    internal static unsafe void bbnr(Iron.PlanetModuleOrbit_TradePort* a, Iron.File* pFile) {
        // Only the shared part receives pFile.
        bbkk((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040), pFile);
    }
    internal static unsafe void bbns(Iron.PlanetModuleOrbit_TradePort* a, Iron.Entity* pAttacker) {
        bbjb((Iron.PlanetModuleOrbit*)((System.IntPtr)a), pAttacker);
    }
    internal static unsafe System.Single bbnt(Iron.PlanetModuleOrbit_TradePort* a) {
        // Reads the float at +124464 of the trade-port definition, reached through the 32-bit
        // pointer at -5416.
        return (*(System.Single*)((System.IntPtr)bbnk((Iron.EntityDef*)(*(System.Int32*)((System.IntPtr)a + -5416))) + 124464));
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbnu(Iron.PlanetModuleOrbit_TradePort* a) {
        // Uses bcnr on the part at -5272, the same offset that bblb passes to bcnc.
        return (bcnr((Iron.IBuildOverTime*)((System.IntPtr)a + -5272)));
    }
    internal static unsafe void bbnv(Iron.PlanetModuleOrbit_TradePort* a) {
        // Runs only the base step, with no weapon step afterwards.
        bbjk((Iron.PlanetModuleOrbit*)((System.IntPtr)a));
    }
    /// <summary>
    /// Follows the same +4, +4, +4 walk as bbnf, starting from the refinery definition.
    /// </summary>
    internal static unsafe void bbny(Iron.IRefineryDef* a) {
        Iron.EntityDefName* b;
        Iron.CargoShipControllerDef* c = (Iron.CargoShipControllerDef*)((System.IntPtr)a + 4);
        b = (Iron.EntityDefName*)((System.IntPtr)c + 4);
        anek((Iron.hm*)((System.IntPtr)b + 4));
    }
    internal static unsafe Iron.PlanetModuleOrbit_RefineryDef* bboc(Iron.EntityDef* def) {
        return (Iron.PlanetModuleOrbit_RefineryDef*)def;
    }
    internal static unsafe void bbog(Iron.PlanetModuleOrbit_Refinery* a, Iron.Archive* archive) {
        // Saves the shared part, then the IRefinery part at +5352; bboh loads in the same order.
        bbkh((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
        bezf((Iron.IRefinery*)((System.IntPtr)a + 5352), archive);
    }
    internal static unsafe void bboh(Iron.PlanetModuleOrbit_Refinery* a, Iron.Archive* archive) {
        bbki((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -68), archive);
        bezg((Iron.IRefinery*)((System.IntPtr)a + 5352), archive);
    }
    internal static unsafe System.Int32 bboi(Iron.PlanetModuleOrbit_Refinery* a) {
        // Base count plus refinery count.
        System.Int32 b = (bbkj((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040)));
        return ((bezh((Iron.IRefinery*)((System.IntPtr)a + 4380))) + b);
    }
    internal static unsafe void bboj(Iron.PlanetModuleOrbit_Refinery* a, Iron.File* file) {
        // Only the shared part receives file.
        bbkk((Iron.PlanetModuleOrbit*)((System.IntPtr)a + -1040), file);
    }
    internal static unsafe void bbom(Iron.PlanetConnectionDef* a) {
        // Passes the same pointer on as an EntityDef.
        azoa((Iron.EntityDef*)a);
    }
    /// <summary>
    /// Save and load here and in bboo are empty, so no connection-definition data reaches the
    /// archive.
    /// </summary>
    internal static unsafe void bbon(Iron.PlanetConnectionDef* a, Iron.Archive* archive) {
    }
    internal static unsafe void bboo(Iron.PlanetConnectionDef* a, Iron.Archive* archive) {
    }
    internal static unsafe void bbos(Iron.PlanetConnection* a, Iron.Archive* archive) {
        // Save and load use the IPlanetConnection part at +8, while bbou reaches it at +4.
        betn((Iron.IPlanetConnection*)((System.IntPtr)a + 8), archive);
    }
    internal static unsafe void bbot(Iron.PlanetConnection* a, Iron.Archive* archive) {
        beto((Iron.IPlanetConnection*)((System.IntPtr)a + 8), archive);
    }
    internal static unsafe System.Int32 bbou(Iron.PlanetConnection* a) {
        return (betm((Iron.IPlanetConnection*)((System.IntPtr)a + 4)));
    }
    /// <summary>
    /// Empty body; nothing is written to file.
    /// </summary>
    internal static unsafe void bbov(Iron.PlanetConnection* a, Iron.File* file) {
    }
    internal static unsafe Iron.PlayerDef* bbpb(Iron.EntityDef* def) {
        return (Iron.PlayerDef*)def;
    }
    internal static unsafe void bbpf(Iron.Player* a, Iron.Archive* archive) {
        // Save and load use the IPlayer part at +52, while bbph reaches it at +4.
        bewa((Iron.IPlayer*)((System.IntPtr)a + 52), archive);
    }
    internal static unsafe void bbpg(Iron.Player* a, Iron.Archive* archive) {
        bewb((Iron.IPlayer*)((System.IntPtr)a + 52), archive);
    }
    internal static unsafe System.Int32 bbph(Iron.Player* a) {
        return (bewc((Iron.IPlayer*)((System.IntPtr)a + 4)));
    }
    internal static unsafe Iron.QuestDef* bbpo(Iron.EntityDef* def) {
        return (Iron.QuestDef*)def;
    }
    internal static unsafe void bbps(Iron.Quest* a, Iron.Archive* archive) {
        // Save and load use the IQuest part at +8, while bbpu reaches it at +4.
        beyo((Iron.IQuest*)((System.IntPtr)a + 8), archive);
    }
    internal static unsafe void bbpt(Iron.Quest* a, Iron.Archive* archive) {
        beyp((Iron.IQuest*)((System.IntPtr)a + 8), archive);
    }
    internal static unsafe System.Int32 bbpu(Iron.Quest* a) {
        return (beyq((Iron.IQuest*)((System.IntPtr)a + 4)));
    }
    internal static unsafe void bbpw(Iron.Quest* a) {
    }
    internal static unsafe Iron.ResearchSubjectDef* bbqc(Iron.EntityDef* def) {
        return (Iron.ResearchSubjectDef*)def;
    }
    internal static unsafe void bbqg(Iron.ResearchSubject* a, Iron.Archive* archive) {
        // Saves the IPlayerOwned part before the IResearchSubject part; bbqh loads in the same
        // order.
        bewz((Iron.IPlayerOwned*)((System.IntPtr)a + 16), archive);
        bfcb((Iron.IResearchSubject*)((System.IntPtr)a + 28), archive);
    }
    internal static unsafe void bbqh(Iron.ResearchSubject* a, Iron.Archive* archive) {
        bexa((Iron.IPlayerOwned*)((System.IntPtr)a + 16), archive);
        bfcc((Iron.IResearchSubject*)((System.IntPtr)a + 28), archive);
    }
    internal static unsafe System.Int32 bbqi(Iron.ResearchSubject* a) {
        // Both parts are reached 4 bytes lower than in the archive methods, at +12 and +24, and
        // their counts are added.
        System.Int32 b = (bexb((Iron.IPlayerOwned*)((System.IntPtr)a + 12)));
        return ((bfcd((Iron.IResearchSubject*)((System.IntPtr)a + 24))) + b);
    }
    internal static unsafe Iron.ResourceAsteroidDef* bbqr(Iron.EntityDef* def) {
        return (Iron.ResourceAsteroidDef*)def;
    }
    /// <summary>
    /// Empty body; nothing is written to pFile.
    /// </summary>
    internal static unsafe void bbqy(Iron.ResourceAsteroid* a, Iron.File* pFile) {
    }
    internal static unsafe System.Int32 bbra(Iron.ResourceAsteroid* a) {
        return 2;
    }
    internal static unsafe Iron.Brush* bbrb(Iron.ResourceAsteroid* a) {
        // Each of the three brush getters calls bfdf on the part at +412 and reads a BrushRef, at
        // +8, +224 and +440 respectively, spaced 216 bytes apart.
        return (asuh((Iron.BrushRef*)((System.IntPtr)bfdf((Iron.IResourceAsteroid*)((System.IntPtr)a + 412)) + 8)));
    }
    internal static unsafe Iron.Brush* bbrc(Iron.ResourceAsteroid* a) {
        return (asuh((Iron.BrushRef*)((System.IntPtr)bfdf((Iron.IResourceAsteroid*)((System.IntPtr)a + 412)) + 224)));
    }
    internal static unsafe Iron.Brush* bbrd(Iron.ResourceAsteroid* a) {
        return (asuh((Iron.BrushRef*)((System.IntPtr)bfdf((Iron.IResourceAsteroid*)((System.IntPtr)a + 412)) + 440)));
    }
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe System.Boolean bbre(Iron.ResourceAsteroid* a, System.Int32 cameraID) {
        System.Boolean b = false;
        // bdvf runs only when bfdg returns null; otherwise the result stays false.
        if ((null == (bfdg((Iron.IResourceAsteroid*)((System.IntPtr)a + 404))))) {
            b = bdvf((Iron.IMainViewIcon*)((System.IntPtr)a), (Iron.Entity*)((System.IntPtr)a + -424), cameraID, true, false);
        }
        return b;
    }
    internal static unsafe System.Int32 bbrh(Iron.ResourceAsteroid* a) {
        return 1;
    }
    internal static unsafe Iron.Mesh* bbri(Iron.ResourceAsteroid* a) {
        // This overload and the cameraID overload read the same 32-bit mesh pointer at +496; the
        // camera is not used.
        return (Iron.Mesh*)(*(System.Int32*)((System.IntPtr)a + 496));
    }
    internal static unsafe Iron.Mesh* bbrj(Iron.ResourceAsteroid* a, System.Int32 cameraID) {
        return (Iron.Mesh*)(*(System.Int32*)((System.IntPtr)a + 496));
    }
    internal static unsafe System.Single bbrm(Iron.ResourceAsteroid* a) {
        // Follows the same arar-then-+576 pattern as bbgq, starting from the handle at +472; bbrq
        // uses the handle at +128.
        return (*(System.Single*)((System.IntPtr)arar(*(System.Int32*)((System.IntPtr)a + 472)) + 576));
    }
    internal static unsafe System.Single bbro(Iron.ResourceAsteroid* a, System.Int32 cameraID) {
        return 1f;
    }
    internal static unsafe Iron.GalaxyBasis* bbrp(Iron.ResourceAsteroid* a) {
        // Returns an interior pointer at +60 into a; no copy is made. bbrr does the same at +24.
        return (Iron.GalaxyBasis*)((System.IntPtr)a + 60);
    }
    internal static unsafe System.Single bbrq(Iron.ResourceAsteroid* a) {
        return (*(System.Single*)((System.IntPtr)arar(*(System.Int32*)((System.IntPtr)a + 128)) + 576));
    }
    internal static unsafe Iron.GalaxyBasis* bbrr(Iron.ResourceAsteroid* a) {
        return (Iron.GalaxyBasis*)((System.IntPtr)a + 24);
    }
    internal static unsafe Iron.Brush* bbrt(Iron.ResourceAsteroid* a) {
        // Reaches the IResourceAsteroid part at -76 instead of +412, because a points 488 bytes
        // further in; the BrushRef is then read at +872.
        return (asuh((Iron.BrushRef*)((System.IntPtr)bfdf((Iron.IResourceAsteroid*)((System.IntPtr)a + -76)) + 872)));
    }
    internal static unsafe Iron.DebrisDef* bbrz(Iron.EntityDef* def) {
        return (Iron.DebrisDef*)def;
    }
    internal static unsafe void bbsd(Iron.Debris* a, Iron.Archive* archive) {
        // Saves the IChild part at +8, then IDebris at +20, then IOrbiter at +140.
        bddr((Iron.IChild*)((System.IntPtr)a + 8), archive);
        bdis((Iron.IDebris*)((System.IntPtr)a + 20), archive);
        befp((Iron.IOrbiter*)((System.IntPtr)a + 140), archive);
    }
}
