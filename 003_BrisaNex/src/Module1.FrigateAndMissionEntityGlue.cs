using System;
using Iron;

internal class Module1 {
    /// <summary>
    /// Hands the previous player index to the squad-owner part first, then gives the mission-roster
    /// part this ship's entity; bavv does the same for a frigate.
    /// </summary>
    internal static unsafe void baqw(ref Iron.CapitalShip self, int oldPlayerIndex, int changeType) {
        bfup(self.ISquadOwner_0, oldPlayerIndex);
        bdxz(self.IMissionRosterMember_0, self.Entity_0);
    }
    /// <summary>
    /// Runs three steps in a fixed order: the weapon-owner call with true, then the
    /// formation-member part, then the fleet-member part. bavx repeats this order for a frigate, so
    /// change both together.
    /// </summary>
    internal static unsafe void baqy(ref Iron.CapitalShip self) {
        bfzt(self.IWeaponOwner_0, true);
        bdql(self.IFormationMember_0);
        bdoi(self.IFleetMember_0);
    }
    internal static unsafe Iron.Entity baqz(ref Iron.CapitalShip self) {
        return bddn(self.IChild_0);
    }
    /// <summary>
    /// Returns one minus the visibility helper's value for this camera, so a helper value of 0.25
    /// gives 0.75 and 1 gives 0. basn and bavz compute the same way.
    /// </summary>
    internal static unsafe float bara(ref Iron.CapitalShip self, int cameraID) {
        return (float)(1d - (double)bojq(self.MeshVisibilityHelper_0, cameraID));
    }
    internal static unsafe string barb(ref Iron.CapitalShip self) {
        return byop(self.pi_0);
    }
    internal static unsafe bool bard(ref Iron.CapitalShip self) {
        return true;
    }
    /// <summary>
    /// Returns true only when bool_6 is false, bdsh accepts Entity_1, and azpp rejects the buff
    /// container. Because &amp;&amp; stops at the first failing test, the later calls are skipped
    /// once an earlier one fails.
    /// </summary>
    internal static unsafe bool bare(ref Iron.CapitalShip self) {
        return !(self.bool_6) && bdsh(self.Entity_1) && !(azpp(self.IBuffContainer_1));
    }
    /// <summary>
    /// Looks up a float in ExperienceLevelFloatTable_0 of the entry bapd returns for int_9, at the
    /// position bczz gives, then floors it. For example, 2.7 becomes 2 and -0.5 becomes -1, since
    /// Math.Floor rounds toward negative infinity before the cast.
    /// </summary>
    internal static unsafe int barf(ref Iron.CapitalShip self) {
        float value = bgeq(bapd(self.int_9).ExperienceLevelFloatTable_0, bczz(self.ICapitalShip_0));
        return (int)Math.Floor(value);
    }
    /// <summary>
    /// Adds component 1 and component 0 that bguw reads from bhhu's result for key 18, working in
    /// double and narrowing to float at the end. For example, 3.5 plus 1.25 gives 4.75. The
    /// trailing + 0 leaves the sum unchanged. bawg does the same over the frigate's buff container.
    /// </summary>
    internal static unsafe float barg(ref Iron.CapitalShip self) {
        Iron.IBuffContainer buffs = self.IBuffContainer_1;
        double c = bguw(bhhu(((Iron.agn)buffs), 18), 1);
        return (float)((float)(bguw(bhhu(((Iron.agn)buffs), 18), 0) + c) + 0);
    }
    internal static unsafe Iron.Brush bari(ref Iron.CapitalShip self) {
        return asuh(bczs(self.ICapitalShip_0).BrushRef_2);
    }
    /// <summary>
    /// Negates the value from ExperienceLevelFloatTable_1 before passing it to bcvt. barl uses
    /// table 2 without negation. Both read int_11 and ICapitalShip_1, where barf reads int_9 and
    /// ICapitalShip_0.
    /// </summary>
    internal static unsafe float bark(ref Iron.CapitalShip self) {
        float value = bcvt(-(float)(bgeq(bapd(self.int_11).ExperienceLevelFloatTable_1, bczz(self.ICapitalShip_1))));
        return value;
    }
    internal static unsafe float barl(ref Iron.CapitalShip self) {
        float value = bcvt((float)(bgeq(bapd(self.int_11).ExperienceLevelFloatTable_2, bczz(self.ICapitalShip_1))));
        return value;
    }
    /// <summary>
    /// Indexes the ang_0 list of mesh definitions with the index bhka returns for the same ship,
    /// then takes that entry's weapon-owner data; bawk and bauk walk the same path.
    /// </summary>
    internal static unsafe Iron.IWeaponOwnerMeshDefData barm(ref Iron.CapitalShip self) {
        Iron.CapitalShip ship = self.ICapitalShip_0;
        return bhjn(bhjt(((Iron.amg)ship)).ang_0, bhka(((Iron.amg)ship))).IWeaponOwnerMeshDefData_0;
    }
    internal static unsafe void bart(ref Iron.ExhaustParticleEffectMeshDefData self) {
    }
    /// <summary>
    /// A direct cast, so a definition that is not an EntryVehicleDef throws InvalidCastException
    /// and a null definition comes back as null; every other ...Def helper here follows the same
    /// rule.
    /// </summary>
    internal static unsafe Iron.EntryVehicleDef barx(Iron.EntityDef def) {
        return (Iron.EntryVehicleDef)(def);
    }
    /// <summary>
    /// Copies the position into the caller's result one component at a time and also returns it, so
    /// callers can use either the ref argument or the return value; bavn is identical for a
    /// frigate.
    /// </summary>
    internal static unsafe Iron.Vector3 basg(ref Iron.EntryVehicle self, ref Iron.Vector3 result) {
        result.X = self.Vector3_0.X;
        result.Y = self.Vector3_0.Y;
        result.Z = self.Vector3_0.Z;
        return result;
    }
    internal static unsafe int bash(ref Iron.EntryVehicle self) {
        return 2;
    }
    internal static unsafe Iron.Mesh basi(ref Iron.EntryVehicle self) {
        return self.Mesh_0;
    }
    /// <summary>
    /// The mesh is always returned. The exhaust particle and trail effects receive the camera only
    /// when bdkh yields 0 or 1; any other value skips both calls.
    /// </summary>
    internal static unsafe Iron.Mesh basj(ref Iron.EntryVehicle self, int cameraID) {
        Iron.Mesh mesh;
        mesh = self.Mesh_0;
        Iron.EntryVehicle vehicle = self.IEntryVehicle_0;
        if (bdkh(vehicle) == 0) {
            bozr(self.ExhaustParticleEffect_0, cameraID);
            bpah(self.ExhaustTrailEffect_0, cameraID);
        }
        else if (bdkh(vehicle) == 1) {
            bozr(self.ExhaustParticleEffect_0, cameraID);
            bpah(self.ExhaustTrailEffect_0, cameraID);
        }
        return mesh;
    }
    /// <summary>
    /// A bdkh value of 0 selects EffectSound3D_1, and every other value selects EffectSound3D_0.
    /// </summary>
    internal static unsafe Iron.EffectSound3D basl(ref Iron.EntryVehicle self) {
        if (bdkh(self.IEntryVehicle_0) == 0) {
            return self.EffectSound3D_1;
        }
        else {
            return self.EffectSound3D_0;
        }
    }
    internal static unsafe float basn(ref Iron.EntryVehicle self, int cameraID) {
        return (float)(1d - (double)bojq(self.MeshVisibilityHelper_0, cameraID));
    }
    internal static unsafe Iron.FleetDef basu(Iron.EntityDef def) {
        return (Iron.FleetDef)(def);
    }
    internal static unsafe int basy(ref Iron.Fleet self) {
        return 1;
    }
    internal static unsafe Iron.Brush basz(ref Iron.Fleet self) {
        return batj(self.Fleet_0);
    }
    internal static unsafe bool bata(ref Iron.Fleet self) {
        return true;
    }
    /// <summary>
    /// Calls the empire-window, fleet and player-owned parts with the archive in that order. batf
    /// makes its calls over the same parts in the same order, so keep the two sequences matched.
    /// </summary>
    internal static unsafe void bate(ref Iron.Fleet self, Iron.Archive archive) {
        bdjs(self.IEmpireWindow_0, archive);
        bdmj(self.IFleet_0, archive);
        bewz(self.IPlayerOwned_0, archive);
    }
    internal static unsafe void batf(ref Iron.Fleet self, Iron.Archive archive) {
        bdjt(self.IEmpireWindow_0, archive);
        bdmk(self.IFleet_0, archive);
        bexa(self.IPlayerOwned_0, archive);
    }
    /// <summary>
    /// Adds the fleet part's count to the player-owned part's count. For example, 40 and 12 give
    /// 52. The int addition is unchecked by default, so it wraps rather than throws on overflow.
    /// </summary>
    internal static unsafe int batg(ref Iron.Fleet self) {
        int size = bdml(self.IFleet_1);
        return bexb(self.IPlayerOwned_1) + size;
    }
    internal static unsafe Iron.PipCloudContainer bati(ref Iron.Fleet self) {
        return bdmm(self.IFleet_0);
    }
    internal static unsafe void batn(ref Iron.FormationDef self, Iron.Archive archive) {
    }
    internal static unsafe void bato(ref Iron.FormationDef self, Iron.Archive archive) {
    }
    internal static unsafe Iron.FormationDef batp(Iron.EntityDef def) {
        return (Iron.FormationDef)(def);
    }
    internal static unsafe void batt(ref Iron.Formation self, Iron.Archive archive) {
        bdov(self.IFormation_0, archive);
    }
    internal static unsafe void batu(ref Iron.Formation self, Iron.Archive archive) {
        bdow(self.IFormation_0, archive);
    }
    internal static unsafe int batv(ref Iron.Formation self) {
        return bdox(self.IFormation_1);
    }
    /// <summary>
    /// Copies other's values into self field by field, with the nested am_1 and qm_0 going through
    /// bhaa and bhaf instead of plain assignment. Because self is passed by ref, the caller's
    /// variable is updated, and then it is returned.
    /// </summary>
    internal static unsafe Iron.IWeaponOwnerDefinition baub(ref Iron.IWeaponOwnerDefinition self, ref Iron.IWeaponOwnerDefinition other) {
        bhaa(self.am_1, other.am_1);
        self.int_780 = other.int_780;
        self.int_781 = other.int_781;
        self.float_278 = other.float_278;
        self.bool_8 = other.bool_8;
        self.bool_9 = other.bool_9;
        self.int_783 = other.int_783;
        bhaf(self.qm_0, other.qm_0);
        return self;
    }
    internal static unsafe Iron.FrigateDef baud(Iron.EntityDef def) {
        return (Iron.FrigateDef)(def);
    }
    /// <summary>
    /// Re-targets each mesh-dependent part to the ang_0 entry at newMeshIndex in this order: buff
    /// container, anh_0, weapon owner (with false), squad owner, bomb-planet part, exhaust effect.
    /// baul handles the same six parts in exactly the reverse order, so a new part must be added to
    /// both lists.
    /// </summary>
    internal static unsafe void bauk(ref Iron.Frigate self, int newMeshIndex) {
        bcvz(self.IBuffContainer_3, arar(self.int_54), bhjn(bhjt(((amg)self)).ang_0, newMeshIndex).IBuffContainerDef_0);
        bhkg(self.anh_0, bhjn(bhjt(((amg)self)).ang_0, newMeshIndex).amk_0, self.Entity_4);
        bfzp(self.IWeaponOwner_0, false, bhjn(bhjt(((amg)self)).ang_0, newMeshIndex).IWeaponOwnerMeshDefData_0);
        bfuk(self.ISquadOwner_1, bhjn(bhjt(((amg)self)).ang_0, newMeshIndex).ISquadOwnerMeshDefData_0);
        bcmd(self.IBombPlanet_0, bhjn(bhjt(((amg)self)).ang_0, newMeshIndex).IBombPlanetMeshDefData_0);
        Iron.FrigateDef frigateDef = baud(self.EntityDef_0);
        // The exhaust effect is the only step that also needs the frigate definition's
        // particle-simulation reference as well as the mesh entry's exhaust data.
        bozp(self.ExhaustParticleEffect_4, frigateDef.ParticleSimulationDefinitionRef_0, bhjn(bhjt(((amg)self)).ang_0, newMeshIndex).ExhaustParticleEffectMeshDefData_0);
    }
    internal static unsafe void baul(ref Iron.Frigate self) {
        bozq(self.ExhaustParticleEffect_4);
        bcme(self.IBombPlanet_0);
        bful(self.ISquadOwner_1);
        bfzr(self.IWeaponOwner_0);
        bhkh(self.anh_0);
        bcwa(self.IBuffContainer_3);
    }
    internal static unsafe void baum(ref Iron.Frigate self) {
        bhjw(self.amg_0);
    }
    internal static unsafe float baun(ref Iron.Frigate self) {
        return (float)(baud(self.EntityDef_0).float_132);
    }
    internal static unsafe float bauo(ref Iron.Frigate self) {
        return (float)(baud(self.EntityDef_0).float_136);
    }
    /// <summary>
    /// Returns true when azpu rejects IBuffContainer_4 and bdsh accepts Entity_4; bauv applies the
    /// same test to the _5 fields.
    /// </summary>
    internal static unsafe bool baup(ref Iron.Frigate self) {
        return !(azpu(self.IBuffContainer_4)) && bdsh(self.Entity_4);
    }
    internal static unsafe void bauq(ref Iron.Frigate self, Iron.gm targetsInRange) {
        bcje(self.IAttacker_0, targetsInRange);
    }
    internal static unsafe bool baur(ref Iron.Frigate self) {
        return true;
    }
    internal static unsafe int baut(ref Iron.Frigate self) {
        return self.int_1692;
    }
    internal static unsafe bool bauu(ref Iron.Frigate self, Iron.Entity target) {
        return bejt(self.IOrder_0, target);
    }
    internal static unsafe bool bauv(ref Iron.Frigate self) {
        return !(azpu(self.IBuffContainer_5)) && bdsh(self.Entity_5);
    }
    /// <summary>
    /// bgmv receives int_12 plus a fixed offset, together with int_609. The seven getters use
    /// offsets 24 apart, from 1512 (bavc) through 1656 (bavb), so with int_12 at 1000 this call
    /// passes 2536.
    /// </summary>
    internal static unsafe float bauw(ref Iron.Frigate self) {
        return bgmv(self.int_12 + 1536, self.int_609);
    }
    internal static unsafe float baux(ref Iron.Frigate self) {
        return bgmv(self.int_12 + 1560, self.int_609);
    }
    internal static unsafe float bauy(ref Iron.Frigate self) {
        return bgmv(self.int_12 + 1584, self.int_609);
    }
    internal static unsafe float bauz(ref Iron.Frigate self) {
        return bgmv(self.int_12 + 1608, self.int_609);
    }
    internal static unsafe float bava(ref Iron.Frigate self) {
        float value = bgmv(self.int_12 + 1632, self.int_609);
        return value;
    }
    internal static unsafe float bavb(ref Iron.Frigate self) {
        float value = bgmv(self.int_12 + 1656, self.int_609);
        return value;
    }
    internal static unsafe float bavc(ref Iron.Frigate self) {
        return bgmv(self.int_12 + 1512, self.int_609);
    }
    /// <summary>
    /// Returns true only when bool_9 is false and bdbi rejects Child_0.
    /// </summary>
    internal static unsafe bool bavg(ref Iron.Frigate self) {
        return !(self.bool_9) && !(bdbi(self.Child_0));
    }
    internal static unsafe int bavh(ref Iron.Frigate self) {
        return 0;
    }
    internal static unsafe bool bavj(ref Iron.Frigate self) {
        return true;
    }
    internal static unsafe Iron.Vector3 bavn(ref Iron.Frigate self, ref Iron.Vector3 result) {
        result.X = self.Vector3_0.X;
        result.Y = self.Vector3_0.Y;
        result.Z = self.Vector3_0.Z;
        return result;
    }
    internal static unsafe int bavo(ref Iron.Frigate self) {
        return 2;
    }
    internal static unsafe Iron.Mesh bavp(ref Iron.Frigate self) {
        return self.Mesh_0;
    }
    /// <summary>
    /// When bpcf accepts the explosion effect, the camera is forwarded to the buff container,
    /// hyperspace, damage, exhaust and anh_1 parts in that order and the mesh is returned.
    /// Otherwise none of those calls run and the result is null, so callers must handle a null
    /// mesh.
    /// </summary>
    internal static unsafe Iron.Mesh bavq(ref Iron.Frigate self, int cameraID) {
        Iron.Mesh mesh;
        mesh = self.Mesh_0;
        if (bpcf(self.ExplosionEffect_0)) {
            bcwe(self.IBuffContainer_2, cameraID);
            bdss(self.IHyperspace_0, cameraID);
            bdgy(self.IDamage_0, cameraID);
            bozr(self.ExhaustParticleEffect_3, cameraID);
            bhki(self.anh_1, cameraID);
        }
        else {
            mesh = null;
        }
        return mesh;
    }
    internal static unsafe bool bavs(ref Iron.Frigate self) {
        return bdqx(self.Squad_0, 10);
    }
    /// <summary>
    /// A bdsd value of 1 selects EffectSound3D_0 and 2 selects EffectSound3D_1; any other value, 0
    /// included, falls to EffectSound3D_2. bdsd may be called twice.
    /// </summary>
    internal static unsafe Iron.EffectSound3D bavt(ref Iron.Frigate self) {
        if (bdsd(self.Child_2) == 1) {
            return self.EffectSound3D_0;
        }
        else if (bdsd(self.Child_2) == 2) {
            return self.EffectSound3D_1;
        }
        else {
            return self.EffectSound3D_2;
        }
    }
    internal static unsafe bool bavu(ref Iron.Frigate self) {
        return false;
    }
    internal static unsafe void bavv(ref Iron.Frigate self, int oldPlayerIndex, int changeType) {
        bfup(self.ISquadOwner_2, oldPlayerIndex);
        bdxz(self.IMissionRosterMember_1, self.Entity_2);
    }
    internal static unsafe void bavx(ref Iron.Frigate self) {
        bfzt(self.IWeaponOwner_0, true);
        bdql(self.IFormationMember_1);
        bdoi(self.IFleetMember_0);
    }
    internal static unsafe Iron.Entity bavy(ref Iron.Frigate self) {
        return bddn(self.IChild_1);
    }
    internal static unsafe float bavz(ref Iron.Frigate self, int cameraID) {
        return (float)(1d - (double)bojq(self.MeshVisibilityHelper_0, cameraID));
    }
    /// <summary>
    /// Returns true exactly when the count bawf returns is positive, so a zero or negative int_305
    /// gives false.
    /// </summary>
    internal static unsafe bool bawc(ref Iron.Frigate self) {
        return baud(self.EntityDef_0).int_305 > 0;
    }
    internal static unsafe bool bawd(ref Iron.Frigate self) {
        return !(self.bool_5) && bdsh(self.Entity_3) && !(azpp(self.IBuffContainer_7));
    }
    internal static unsafe int bawf(ref Iron.Frigate self) {
        return baud(self.EntityDef_0).int_305;
    }
    internal static unsafe float bawg(ref Iron.Frigate self) {
        Iron.IBuffContainer buffs = self.IBuffContainer_7;
        double c = bguw(bhhu(((Iron.agn)buffs), 18), 1);
        return (float)((float)(bguw(bhhu(((Iron.agn)buffs), 18), 0) + c) + 0);
    }
    internal static unsafe Iron.Brush bawi(ref Iron.Frigate self) {
        return asuh(self.BrushRef_4);
    }
    internal static unsafe Iron.IWeaponOwnerMeshDefData bawk(ref Iron.Frigate self) {
        Iron.Frigate owner = self.IWeaponOwnerMeshDef_0;
        return bhjn(bhjt(((amg)owner)).ang_0, bhka(((amg)owner))).IWeaponOwnerMeshDefData_0;
    }
    /// <summary>
    /// Stores the new level before reconfiguring the weapon owner with the ani_0 entry that bhko
    /// picks for that same level.
    /// </summary>
    internal static unsafe void bawp(ref Iron.Frigate self, int newLevel) {
        self.int_151 = newLevel;
        Iron.FrigateDef frigateDef = baud(self.EntityDef_0);
        bfzn(self.IWeaponOwner_1, bhko(frigateDef.ani_0, newLevel));
    }
    internal static unsafe Iron.Mission_AttackPlanetDef bawx(Iron.EntityDef def) {
        return (Iron.Mission_AttackPlanetDef)(def);
    }
    internal static unsafe string baxf(ref Iron.Mission_AttackPlanet self) {
        return bawv(self.Int_2_0);
    }
    internal static unsafe string baxg(ref Iron.Mission_AttackPlanet self) {
        return baww(self.Int32_0);
    }
    /// <summary>
    /// Passes the planet, this mission's Entity_1 and the value bdvz reads from the mission part to
    /// bayo, and returns bayo's result unchanged.
    /// </summary>
    internal static unsafe int bayn(ref Iron.Mission_AttackPlanet self, Iron.Entity planet) {
        Iron.Entity owner = self.Entity_1;
        return bayo(planet, owner, bdvz(self.IMission_1));
    }
    internal static unsafe bool bayr(ref Iron.Mission_AttackPlanet self) {
        return self.bool_3;
    }
    internal static unsafe void bayy(ref Iron.Mission_AttackPlanet self) {
    }
    /// <summary>
    /// Int_2_0 values 1 and 2 give true, and every other value gives false.
    /// </summary>
    internal static unsafe bool bazf(ref Iron.Mission_AttackPlanet self) {
        switch (self.Int_2_0) {
            case 1:
            case 2:
                return true;
        }
        return false;
    }
    internal static unsafe Iron.Mission_ColonizeDef bazl(Iron.EntityDef def) {
        return (Iron.Mission_ColonizeDef)(def);
    }
    /// <summary>
    /// Each mission type here forwards its archive and count calls to the shared mission part
    /// through the same three helpers, bdwj, bdwk and bdwl, so all of them take the same route.
    /// </summary>
    internal static unsafe void bazp(ref Iron.Mission_Colonize self, Iron.Archive archive) {
        bdwj(self.IMission_0, archive);
    }
    internal static unsafe void bazq(ref Iron.Mission_Colonize self, Iron.Archive archive) {
        bdwk(self.IMission_0, archive);
    }
    /// <summary>
    /// The count comes from IMission_1, while both archive calls use IMission_0.
    /// </summary>
    internal static unsafe int bazr(ref Iron.Mission_Colonize self) {
        return bdwl(self.IMission_1);
    }
    internal static unsafe void bazu(ref Iron.Mission_Colonize self) {
    }
    internal static unsafe Iron.Mission_BuildStarBaseDef bbal(Iron.EntityDef def) {
        return (Iron.Mission_BuildStarBaseDef)(def);
    }
    internal static unsafe void bbap(ref Iron.Mission_BuildStarBase self, Iron.Archive archive) {
        bdwj(self.IMission_0, archive);
    }
    internal static unsafe void bbaq(ref Iron.Mission_BuildStarBase self, Iron.Archive archive) {
        bdwk(self.IMission_0, archive);
    }
    internal static unsafe int bbar(ref Iron.Mission_BuildStarBase self) {
        return bdwl(self.IMission_1);
    }
    internal static unsafe void bbav(ref Iron.Mission_BuildStarBase self) {
    }
    internal static unsafe Iron.Mission_BuildMinesDef bbbl(Iron.EntityDef def) {
        return (Iron.Mission_BuildMinesDef)(def);
    }
    internal static unsafe void bbbp(ref Iron.Mission_BuildMines self, Iron.Archive archive) {
        bdwj(self.IMission_0, archive);
    }
    internal static unsafe void bbbq(ref Iron.Mission_BuildMines self, Iron.Archive archive) {
        bdwk(self.IMission_0, archive);
    }
    internal static unsafe int bbbr(ref Iron.Mission_BuildMines self) {
        return bdwl(self.IMission_1);
    }
    internal static unsafe void bbbu(ref Iron.Mission_BuildMines self) {
    }
    internal static unsafe Iron.Mission_CaptureResourcesDef bbci(Iron.EntityDef def) {
        return (Iron.Mission_CaptureResourcesDef)(def);
    }
    internal static unsafe void bbcm(ref Iron.Mission_CaptureResources self, Iron.Archive archive) {
        bdwj(self.IMission_0, archive);
    }
    internal static unsafe void bbcn(ref Iron.Mission_CaptureResources self, Iron.Archive archive) {
        bdwk(self.IMission_0, archive);
    }
    internal static unsafe int bbco(ref Iron.Mission_CaptureResources self) {
        return bdwl(self.IMission_1);
    }
    internal static unsafe void bbcr(ref Iron.Mission_CaptureResources self) {
    }
    internal static unsafe Iron.Mission_ExploreDef bbdi(Iron.EntityDef def) {
        return (Iron.Mission_ExploreDef)(def);
    }
    internal static unsafe void bbdm(ref Iron.Mission_Explore self, Iron.Archive archive) {
        bdwj(self.IMission_0, archive);
    }
    internal static unsafe void bbdn(ref Iron.Mission_Explore self, Iron.Archive archive) {
        bdwk(self.IMission_0, archive);
    }
    internal static unsafe int bbdo(ref Iron.Mission_Explore self) {
        return bdwl(self.IMission_1);
    }
    internal static unsafe void bbdr(ref Iron.Mission_Explore self) {
    }
    internal static unsafe Iron.Mission_RaidDef bbeb(Iron.EntityDef def) {
        return (Iron.Mission_RaidDef)(def);
    }
    /// <summary>
    /// Sets int_1 to 0 before handing the raid part the value bewe derives from the target.
    /// </summary>
    internal static unsafe void bbek(ref Iron.Mission_Raid self) {
        self.int_1 = 0;
        Iron.Entity target = self.Entity_0;
        bdyi(self.IMissionRaid_0, bewe(target));
    }
    /// <summary>
    /// bbel calls bdwh before setting int_1 to -1, so bbeq later passes 0 after bbek and -1 after
    /// bbel.
    /// </summary>
    internal static unsafe void bbel(ref Iron.Mission_Raid self) {
        bdwh(self.IMission_0);
        self.int_1 = -1;
    }
    /// <summary>
    /// A null entity returns false without calling bdbi; otherwise the result is bdbi's answer for
    /// that entity.
    /// </summary>
    internal static unsafe bool bbeo(ref Iron.Mission_Raid self, Iron.Entity entity) {
        bool result = false;
        if (entity != null) {
            result = bdbi(entity);
        }
        return result;
    }
    internal static unsafe void bbeq(ref Iron.Mission_Raid self) {
        bayd(self.gm_0, self.int_1, true);
    }
    internal static unsafe string bbeu(ref Iron.Mission_Raid self) {
        return bbdv(self.Int_2_0);
    }
    internal static unsafe Iron.PipCloudDef bbfc(Iron.EntityDef def) {
        return (Iron.PipCloudDef)(def);
    }
    internal static unsafe void bbfg(ref Iron.PipCloud self, Iron.Archive archive) {
        bely(self.IPipCloud_0, archive);
    }
    internal static unsafe void bbfh(ref Iron.PipCloud self, Iron.Archive archive) {
        belz(self.IPipCloud_0, archive);
    }
    /// <summary>
    /// Passes every drawing argument through unchanged. screenArea is passed by ref, so any change
    /// belx makes to it reaches the caller.
    /// </summary>
    internal static unsafe void bbfk(ref Iron.PipCloud self, Iron.WindowPainter.LayeredItemInfo layeredItemInfo, ref Iron.Rectangle screenArea, float screenZ, float rotation, float fadePercentage, int renderContext) {
        belx(self.IPipCloud_1, layeredItemInfo, ref screenArea, screenZ, rotation, fadePercentage, renderContext);
    }
    internal static unsafe int bbfl(ref Iron.PipCloud self) {
        return belt(self.IPipCloud_2);
    }
    internal static unsafe void bbfm(ref Iron.PipCloud self, Iron.File pFile) {
    }
    internal static unsafe void bbfp(ref Iron.amk self) {
        bhji(self.ane_0);
    }
    internal static unsafe void bbfq(ref Iron.IBuffContainerDef self) {
        bhho(self.agm_0);
    }
    internal static unsafe Iron.PlanetDef bbfu(Iron.EntityDef def) {
        return (Iron.PlanetDef)(def);
    }
    internal static unsafe bool bbgc(ref Iron.Planet self) {
        return true;
    }
    /// <summary>
    /// When beei accepts the orbit body, the brush comes from the PlanetNamesMesh_2 entry at
    /// ushort_28. Otherwise bvfy(9) supplies it; bbgf and bbgg follow the same pattern with
    /// BrushRef_23 and 10, and BrushRef_25 and 11.
    /// </summary>
    internal static unsafe Iron.Brush bbge(ref Iron.Planet self) {
        Iron.Brush brush;
        if (beei(self.IOrbitBody_1)) {
            brush = asuh(bhbw(self.World_0.PlanetNamesMesh_2, self.ushort_28).BrushRef_21);
        }
        else {
            brush = bvfy(9);
        }
        return brush;
    }
    internal static unsafe Iron.Brush bbgf(ref Iron.Planet self) {
        Iron.Brush brush;
        if (beei(self.IOrbitBody_1)) {
            brush = asuh(bhbw(self.World_0.PlanetNamesMesh_2, self.ushort_28).BrushRef_23);
        }
        else {
            brush = bvfy(10);
        }
        return brush;
    }
    internal static unsafe Iron.Brush bbgg(ref Iron.Planet self) {
        Iron.Brush brush;
        if (beei(self.IOrbitBody_1)) {
            brush = asuh(bhbw(self.World_0.PlanetNamesMesh_2, self.ushort_28).BrushRef_25);
        }
        else {
            brush = bvfy(11);
        }
        return brush;
    }
    /// <summary>
    /// Uses ushort_217 as the entry index rather than ushort_28. BrushRef_26 is chosen when the
    /// orbit body info is null or bnfp accepts it, and BrushRef_27 otherwise.
    /// </summary>
    internal static unsafe Iron.Brush bbgh(ref Iron.Planet self) {
        Iron.Brush brush;
        Iron.PlayerOrbitBodyInfo info;
        Iron.Planet orbitBody = self.IOrbitBody_0as_Planet;
        if (beei(((Iron.IOrbitBody)orbitBody))) {
            info = beeg(((Iron.IOrbitBody)orbitBody));
            // The null check comes first so that && never calls bnfp with a null info.
            if (info != null && !(bnfp(info))) {
                brush = asuh(bhbw(self.World_0.PlanetNamesMesh_2, self.ushort_217).BrushRef_27);
            }
            else {
                brush = asuh(bhbw(self.World_0.PlanetNamesMesh_2, self.ushort_217).BrushRef_26);
            }
        }
        else {
            // Orbit bodies that beei rejects fall back to bvfy(12) without reading the orbit body
            // info.
            brush = bvfy(12);
        }
        return brush;
    }
    internal static unsafe Iron.Mesh bbgm(ref Iron.Planet self) {
        return self.Mesh_0;
    }
    /// <summary>
    /// Unlike the frigate version, this always returns the mesh, after forwarding the camera to the
    /// buff container and then to anh_0.
    /// </summary>
    internal static unsafe Iron.Mesh bbgn(ref Iron.Planet self, int cameraID) {
        Iron.Mesh mesh;
        bcwe(self.IBuffContainer_0, cameraID);
        bhki(self.anh_0, cameraID);
        mesh = self.Mesh_0;
        return mesh;
    }
}
