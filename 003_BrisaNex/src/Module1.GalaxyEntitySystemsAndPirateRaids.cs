internal partial class Module1 {
    /// <summary>
    /// Table of ten byte offsets into an AIUpdateSystem. The values are 32 through 572 in steps of
    /// 60, each listed once. GetAIUpdateCount and ResetAIUpdaters both walk this table, so they
    /// always cover the same set of updaters, in the order listed here rather than ascending order.
    /// </summary>
    private static readonly int[] AIUpdaterOffsets = { 332, 392, 452, 32, 92, 152, 212, 272, 512, 572 };
    /// <summary>
    /// Twelve entity type values that GalaxyProcessEntityTypes passes to bkff, one call each, in
    /// this exact order. Reordering, adding or removing entries changes which types are processed
    /// and in what sequence.
    /// </summary>
    private static readonly int[] GalaxyEntityTypeOrder = { 36, 7, 5, 8, 12, 38, 4, 3, 23, 35, 21, 37 };

    /// <summary>
    /// Measures the range as the byte distance between the pointers divided by 168. A range of 0 or
    /// 1 by that measure returns at once. For example, 336 bytes gives 2, which is passed on to
    /// bixw with a trailing 0.
    /// </summary>
    internal static unsafe void SortEntityDefNames(Iron.EntityDefName* _First, Iron.EntityDefName* _Last, Iron.SortPlayerDefNamesBySelectablePriority _Pred) {
        if (!(1 >= ((nint)_Last - (nint)_First) / 168)) {
            bixw(_First, _Last, _Pred, 0);
        }
    }

    /// <summary>
    /// Returns the tag pointer it was given. The iterator argument is never read.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* GetEntityDefNameIteratorCategory(std.random_access_iterator_tag* tag, Iron.EntityDefName** iterator) {
        return tag;
    }

    /// <summary>
    /// Forwards the three range pointers to bixx with two zero arguments. The iterator tag is
    /// ignored.
    /// </summary>
    internal static unsafe void RotateEntityDefNames(Iron.EntityDefName* _First, Iron.EntityDefName* _Mid, Iron.EntityDefName* _Last, std.random_access_iterator_tag iteratorTag) {
        bixx(_First, _Mid, _Last, 0, 0);
    }

    /// <summary>
    /// Returns the tag pointer unchanged. The iterator argument is never read.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* GetColorWithPercIteratorCategory(std.random_access_iterator_tag* tag, Iron.ColorWithPerc** iterator) {
        return tag;
    }

    /// <summary>
    /// Forwards the three range pointers to biya with two zero arguments. The iterator tag is
    /// ignored.
    /// </summary>
    internal static unsafe void RotateColorsWithPerc(Iron.ColorWithPerc* _First, Iron.ColorWithPerc* _Mid, Iron.ColorWithPerc* _Last, std.random_access_iterator_tag iteratorTag) {
        biya(_First, _Mid, _Last, 0, 0);
    }

    /// <summary>
    /// Three compare-and-swap steps on the values at _First, _Mid and _Last: first/mid, then
    /// mid/last, then first/mid again. Each step swaps when bfzd, called with the later value
    /// first, returns true. This pairing forms a complete three-element sorting network. If bfzd is
    /// a strict ordering, no later slot ends up comparing ahead of an earlier one, and _Mid holds
    /// the median.
    /// </summary>
    internal static unsafe void MedianOfThreePointIndices(int* _First, int* _Mid, int* _Last, Iron.SortPointsByDistanceToFront* _Pred) {
        int temp;
        if (bfzd(_Pred, *_Mid, *_First)) {
            temp = *_Mid;
            *_Mid = *_First;
            *_First = temp;
        }
        if (bfzd(_Pred, *_Last, *_Mid)) {
            temp = *_Last;
            *_Last = *_Mid;
            *_Mid = temp;
        }
        // This repeat of the first comparison is needed because the mid/last swap can move a
        // smaller value into _Mid.
        if (bfzd(_Pred, *_Mid, *_First)) {
            temp = *_Mid;
            *_Mid = *_First;
            *_First = temp;
        }
    }

    /// <summary>
    /// Writes -1 into the first int of the EffectDef, then has bpoe initialise the
    /// ParticleSimulationDefinitionRef that starts 4 bytes in. Returns the same pointer so calls
    /// can be chained.
    /// </summary>
    internal static unsafe Iron.anp.EffectDef* InitEffectDef(Iron.anp.EffectDef* self) {
        *(int*)self = -1;
        bpoe((Iron.ParticleSimulationDefinitionRef*)((nint)self + 4));
        return self;
    }

    /// <summary>
    /// Sifts _Val up from slot _Hole toward slot _Top, treating _First as a binary heap with
    /// children 2i+1 and 2i+2. Each parent for which bfzd(_Pred, parent value, _Val) is true is
    /// moved down into the hole, and the hole climbs to the parent. _Val is written where the loop
    /// stops.
    /// </summary>
    internal static unsafe void PushHeapPointIndices(int* _First, int _Hole, int _Top, int _Val, Iron.SortPointsByDistanceToFront* _Pred) {
        // Example: a hole at 5 has parent 2, then 0. C# division truncates toward zero, so (0 - 1)
        // / 2 is 0. At the root the loop therefore ends through the _Top < _Hole test rather than
        // through a negative index.
        int parent = (_Hole - 1) / 2;
        while (_Top < _Hole && bfzd(_Pred, _First[parent], _Val)) {
            _First[_Hole] = _First[parent];
            _Hole = parent;
            parent = (parent - 1) / 2;
        }
        _First[_Hole] = _Val;
    }

    /// <summary>
    /// Single-precision wrapper over Math.Asin. Inputs outside [-1, 1] yield NaN.
    /// </summary>
    internal static float asinf(float _X) {
        return (float)System.Math.Asin((double)_X);
    }

    /// <summary>
    /// Reads x and y as the two floats at offsets 0 and 4 of each Vector2. Atan2(cross, dot) gives
    /// the angle turned from v0 to v1 in (-pi, pi], which is then scaled by the negated
    /// planeDirection. Example: v0 = (1,0), v1 = (0,1) gives cross 1 and dot 0, so atan2 is pi/2.
    /// With planeDirection 1 the result is -pi/2.
    /// </summary>
    internal static unsafe float GetSignedAngleBetween(Iron.Vector2* v0, Iron.Vector2* v1, float planeDirection) {
        float x0 = *(float*)v0;
        float y0 = *(float*)((nint)v0 + 4);
        float x1 = *(float*)v1;
        float y1 = *(float*)((nint)v1 + 4);
        float cross = (float)((double)x0 * (double)y1 - (double)y0 * (double)x1);
        float dot = (float)((double)x0 * (double)x1 + (double)y0 * (double)y1);
        return (float)((double)(float)System.Math.Atan2((double)cross, (double)dot) * (double)(-planeDirection));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool RandomIsTrue(Iron.RandomStream* self, float isTrueChancePercentage) {
        bool result = false;
        if (isTrueChancePercentage > 0f) {
            int hit;
            if ((double)apba(self, 0f, 1f) <= (double)isTrueChancePercentage) {
                hit = 1;
            } else {
                hit = 0;
            }
            result = (byte)hit != 0;
        }
        return result;
    }

    /// <summary>
    /// Zeroes the three consecutive ints at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe Iron.SectorIndex* InitSectorIndex(Iron.SectorIndex* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Stores tx, ty and tz in the ints at offsets 0, 4 and 8. This is the same layout that
    /// AddSectorOffset and GetSectorDifference read.
    /// </summary>
    internal static unsafe Iron.SectorIndex* InitSectorIndex(Iron.SectorIndex* self, int tx, int ty, int tz) {
        *(int*)self = tx;
        *(int*)((nint)self + 4) = ty;
        *(int*)((nint)self + 8) = tz;
        return self;
    }

    /// <summary>
    /// Adds the three SectorIndex ints to the GalaxyPosition's sector ints at offsets 4, 8 and 12.
    /// The floats from offset 16 on are not touched, so only whole-sector placement changes.
    /// </summary>
    internal static unsafe Iron.GalaxyPosition* AddSectorOffset(Iron.GalaxyPosition* self, Iron.SectorIndex* gp) {
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + *(int*)gp;
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + *(int*)((nint)gp + 4);
        *(int*)((nint)self + 12) = *(int*)((nint)self + 12) + *(int*)((nint)gp + 8);
        return self;
    }

    /// <summary>
    /// Adds gp's three sector ints into self per axis. It then hands the Vector3 at offset 16 of gp
    /// to atpm along with self, which combines the sub-sector part.
    /// </summary>
    internal static unsafe Iron.GalaxyPosition* AddGalaxyPosition(Iron.GalaxyPosition* self, Iron.GalaxyPosition* gp) {
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + *(int*)((nint)gp + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + *(int*)((nint)gp + 4 + 4);
        *(int*)((nint)self + 12) = *(int*)((nint)self + 12) + *(int*)((nint)gp + 4 + 8);
        atpm(self, (Iron.Vector3*)((nint)gp + 16));
        return self;
    }

    /// <summary>
    /// Writes gc minus self for each sector int into result and returns result. Example: self
    /// sectors (1,2,3) and gc sectors (4,2,0) give (3,0,-3).
    /// </summary>
    internal static unsafe Iron.SectorIndex* GetSectorDifference(Iron.GalaxyPosition* self, Iron.SectorIndex* result, Iron.GalaxyPosition* gc) {
        *(int*)result = *(int*)((nint)gc + 4) - *(int*)((nint)self + 4);
        *(int*)((nint)result + 4) = *(int*)((nint)gc + 8) - *(int*)((nint)self + 8);
        *(int*)((nint)result + 8) = *(int*)((nint)gc + 12) - *(int*)((nint)self + 12);
        return result;
    }

    /// <summary>
    /// Reads the float stored 16 bytes into the PlayerAI.
    /// </summary>
    internal static unsafe float GetPlayerAIFactor(Iron.PlayerAI* self) {
        return *(float*)((nint)self + 16);
    }

    /// <summary>
    /// Returns a pointer into the SpatialSystem itself, 4 bytes in, not a copy. It is only valid
    /// while that system lives.
    /// </summary>
    internal static unsafe Iron.gm* GetSpatialEntities(Iron.SpatialSystem* self) {
        return (Iron.gm*)((nint)self + 4);
    }

    /// <summary>
    /// The Galaxy embeds its subsystems at fixed byte offsets. This accessor and the ones that
    /// follow return interior pointers whose lifetime is tied to the Galaxy.
    /// </summary>
    internal static unsafe Iron.SpatialSystem* GetSpatialSystem(Iron.Galaxy* self) {
        return (Iron.SpatialSystem*)((nint)self + 5676);
    }

    internal static unsafe Iron.CannonShellSystem* GetCannonShellSystem(Iron.Galaxy* self) {
        return (Iron.CannonShellSystem*)((nint)self + 4764);
    }

    internal static unsafe Iron.CargoSystem* GetCargoSystem(Iron.Galaxy* self) {
        return (Iron.CargoSystem*)((nint)self + 5756);
    }

    /// <summary>
    /// Stores the owning Galaxy pointer in the first field and does nothing else.
    /// </summary>
    internal static unsafe Iron.AbilitySystem* InitAbilitySystem(Iron.AbilitySystem* self, Iron.Galaxy* _galaxy) {
        *(Iron.Galaxy**)self = _galaxy;
        return self;
    }

    internal static unsafe void AbilitySystemUpdate(Iron.AbilitySystem* self) {
    }

    internal static unsafe void AbilitySystemOnEntityAttached(Iron.AbilitySystem* self, Iron.Entity* entity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ReadContents) {
    }

    internal static unsafe void AbilitySystemOnEntityDetached(Iron.AbilitySystem* self, Iron.Entity* entity) {
    }

    internal static unsafe void AbilitySystemOnEntityChanged(Iron.AbilitySystem* self, Iron.Entity* entity) {
    }

    /// <summary>
    /// Runs ausf on the container at offset 0. DestroyAntiMatterPoolSystem runs the matching ausg
    /// on the same address.
    /// </summary>
    internal static unsafe Iron.AntiMatterPoolSystem* InitAntiMatterPoolSystem(Iron.AntiMatterPoolSystem* self) {
        ausf((Iron.gm*)self);
        return self;
    }

    internal static unsafe void DestroyAntiMatterPoolSystem(Iron.AntiMatterPoolSystem* self) {
        ausg((Iron.gm*)self);
    }

    internal static unsafe void AntiMatterPoolSystemUpdate(Iron.AntiMatterPoolSystem* self) {
    }

    /// <summary>
    /// Same setup as the other pool systems: ausf on the container at offset 0.
    /// </summary>
    internal static unsafe Iron.BombPlanetSystem* InitBombPlanetSystem(Iron.BombPlanetSystem* self) {
        ausf((Iron.gm*)self);
        return self;
    }

    internal static unsafe Iron.CannonShellSystem* InitCannonShellSystem(Iron.CannonShellSystem* self) {
        ausf((Iron.gm*)self);
        return self;
    }

    /// <summary>
    /// The entity container sits at offset 0, so the system pointer itself is reinterpreted as the
    /// container.
    /// </summary>
    internal static unsafe Iron.gm* GetCannonShellEntities(Iron.CannonShellSystem* self) {
        return (Iron.gm*)self;
    }

    internal static unsafe void CapitalShipSystemUpdate(Iron.CapitalShipSystem* self) {
    }

    internal static unsafe void CapitalShipSystemOnEntityAttached(Iron.CapitalShipSystem* self, Iron.Entity* entity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bReadContents) {
    }

    internal static unsafe void CapitalShipSystemOnEntityDetached(Iron.CapitalShipSystem* self, Iron.Entity* entity, int detachType) {
    }

    internal static unsafe void CapitalShipSystemOnOwnerChanged(Iron.CapitalShipSystem* self, Iron.Entity* entity, int oldPlayerOwnerIndex) {
    }

    internal static unsafe void CapitalShipSystemSave(Iron.CapitalShipSystem* self, Iron.Archive* archive) {
    }

    internal static unsafe void CapitalShipSystemLoad(Iron.CapitalShipSystem* self, Iron.Archive* archive) {
    }

    internal static unsafe int CapitalShipSystemGetUpdateCount(Iron.CapitalShipSystem* self) {
        return 0;
    }

    /// <summary>
    /// Zeroes the float at offset 72. The updater reset is a separate call.
    /// </summary>
    internal static unsafe void ResetDamageSystemTimer(Iron.DamageSystem* self) {
        *(float*)((nint)self + 72) = 0f;
    }

    internal static unsafe void ResetDamageSystemUpdater(Iron.DamageSystem* self) {
        // Resets the EntityStaggerUpdater embedded 12 bytes in through balq, the same call
        // ResetAIUpdaters and ResetDebrisUpdater use.
        balq((Iron.EntityStaggerUpdater*)((nint)self + 12));
    }

    internal static unsafe void DynamicsSystemAddCollisionBubble(Iron.DynamicsSystem* self, Iron.Entity* ship, Iron.IOrbitBody.CollisionBubble* bubble) {
    }

    internal static unsafe Iron.DynamicsSystem.SearchNode* DynamicsSystemFindSearchNode(Iron.DynamicsSystem* self, Iron.Vector3* index) {
        return null;
    }

    internal static unsafe void DynamicsSystemUpdate(Iron.DynamicsSystem* self) {
    }

    internal static unsafe void DynamicsSystemHandleCollision(Iron.DynamicsSystem* self, Iron.Entity* ship, Iron.Entity* hitObject, Iron.Vector3* vToShip, Iron.Vector3* penetration, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool doesCollide) {
        // Only collisions flagged with doesCollide reach bdec. Otherwise the call has no effect.
        if (doesCollide) {
            bdec(ship, hitObject, vToShip, penetration);
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareSearchNodes(Iron.DynamicsSystem.SearchNode* node1, Iron.DynamicsSystem.SearchNode* node2) {
        int less;
        if ((double)(*(float*)((nint)node1 + 8)) < (double)(*(float*)((nint)node2 + 8))) {
            less = 1;
        } else {
            less = 0;
        }
        return (byte)less != 0;
    }

    internal static unsafe void DynamicsSystemOnCameraFocus(Iron.DynamicsSystem* self, int cameraID, Iron.Entity* ship) {
    }

    /// <summary>
    /// Stores the Galaxy pointer in the first field and returns self.
    /// </summary>
    internal static unsafe Iron.EntryVehicleSystem* InitEntryVehicleSystem(Iron.EntryVehicleSystem* self, Iron.Galaxy* _galaxy) {
        *(Iron.Galaxy**)self = _galaxy;
        return self;
    }

    internal static unsafe void EntryVehicleSystemUpdate(Iron.EntryVehicleSystem* self) {
    }

    internal static unsafe void EntryVehicleSystemOnEntityAttached(Iron.EntryVehicleSystem* self, Iron.Entity* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bReadContents) {
    }

    internal static unsafe void EntryVehicleSystemOnEntityDetached(Iron.EntryVehicleSystem* self, Iron.Entity* pEntity, int detachType) {
    }

    internal static unsafe void FrigateSystemOnEntityAttached(Iron.FrigateSystem* self, Iron.Entity* entity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bReadContents) {
    }

    internal static unsafe void FrigateSystemOnEntityDetached(Iron.FrigateSystem* self, Iron.Entity* entity, int detachType) {
    }

    internal static unsafe void FrigateSystemOnOwnerChanged(Iron.FrigateSystem* self, Iron.Entity* entity, int oldPlayerOwnerIndex) {
    }

    internal static unsafe void FrigateSystemSave(Iron.FrigateSystem* self, Iron.Archive* archive) {
    }

    internal static unsafe void FrigateSystemLoad(Iron.FrigateSystem* self, Iron.Archive* archive) {
    }

    internal static unsafe int FrigateSystemGetUpdateCount(Iron.FrigateSystem* self) {
        return 0;
    }

    /// <summary>
    /// Writes the radius into the float 1064 bytes into the star object.
    /// </summary>
    internal static unsafe void SetStarRadius(Iron.IStar* self, float radius) {
        *(float*)((nint)self + 1064) = radius;
    }

    /// <summary>
    /// Runs blgm on the object. The memory is released only when bit 0 of flags is set, for example
    /// flags 1 or 3. The original address is returned in either case, so after a freeing call the
    /// returned pointer must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeletePathFinder(Iron.PathFinder* self, uint flags) {
        blgm(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void GalaxyAddPlayer(Iron.Galaxy* self, Iron.PlayerSetup* playerSetup) {
        // The int at Galaxy offset 5832 is passed as the first argument to bmmx. SetupPlayers and
        // GalaxyOnEntityRemoved read the same field.
        bmmx(*(int*)((nint)self + 5832), playerSetup);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GalaxyIsActive(Iron.Galaxy* self) {
        // Any nonzero byte at offset 4368 counts as active.
        return *(byte*)((nint)self + 4368) != 0;
    }

    internal static unsafe void GalaxyApplySetup(Iron.Galaxy* self, Iron.GalaxySetup* galaxySetup) {
    }

    internal static unsafe void GalaxyProcessEntityTypes(Iron.Galaxy* self) {
        // Processes the types in array order, making twelve bkff calls per invocation.
        foreach (int entityType in GalaxyEntityTypeOrder) {
            bkff(self, entityType);
        }
    }

    /// <summary>
    /// Both lookups use the same container at offset 4376 and differ only in calling blpw or bznt.
    /// </summary>
    internal static unsafe Iron.gm* GetEntitiesOfType(Iron.Galaxy* self, int entityType) {
        return blpw((Iron.ry*)((nint)self + 4376), entityType);
    }

    internal static unsafe Iron.gm* FindEntitiesOfType(Iron.Galaxy* self, int entityType) {
        return bznt((Iron.ry*)((nint)self + 4376), entityType);
    }

    internal static unsafe float GetGalaxyElapsedTime(Iron.Galaxy* self) {
        return *(float*)((nint)self + 5800);
    }

    /// <summary>
    /// Notifies three parties in a fixed order: first bmoa with the field at 5832, then the
    /// AttackSystem at 4732, then the MoveSystem at 4824.
    /// </summary>
    internal static unsafe void GalaxyOnEntityRemoved(Iron.Galaxy* self, Iron.Entity* pEntity) {
        bmoa(*(int*)((nint)self + 5832), pEntity);
        bkad((Iron.AttackSystem*)((nint)self + 4732), pEntity);
        bkjs((Iron.MoveSystem*)((nint)self + 4824), pEntity);
    }

    /// <summary>
    /// The AttackSystem gets both player indices. The OrbitSystem gets only the alliance type.
    /// </summary>
    internal static unsafe void GalaxyOnAllianceChanged(Iron.Galaxy* self, int player0, int player1, int allianceType) {
        bkaf((Iron.AttackSystem*)((nint)self + 4732), player0, player1);
        bkkg((Iron.OrbitSystem*)((nint)self + 4832), allianceType);
    }

    internal static unsafe void SetTicksPerUpdate(Iron.Galaxy* self, int numTicksPerUpdate) {
        *(int*)((nint)self + 5872) = numTicksPerUpdate;
    }

    /// <summary>
    /// Searches only the entities returned for type 37 by GetEntitiesOfType. bker picks the result
    /// from that set and pos.
    /// </summary>
    internal static unsafe Iron.Entity* FindClosestEntityAt(Iron.Galaxy* self, Iron.GalaxyPosition* pos) {
        return bker(self, GetEntitiesOfType(self, 37), pos);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AnyEntitiesQualify(Iron.gm* entities) {
        // Returns false regardless of the container passed in.
        return false;
    }

    /// <summary>
    /// Stores the galaxy, then zeroes the int at offset 4. FindScenarioPlayer later adds 2876 to
    /// that int to form the value it passes to blnx and bznm.
    /// </summary>
    internal static unsafe Iron.GalaxyGenerator* InitGalaxyGenerator(Iron.GalaxyGenerator* self, Iron.Galaxy* galaxy) {
        *(Iron.Galaxy**)self = galaxy;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Same pattern as DeletePathFinder: avjz always runs, bit 0 of flags decides whether the
    /// memory is freed, and self is returned either way.
    /// </summary>
    internal static unsafe void* DeleteGalaxyScenario(Iron.GalaxyScenario* self, uint flags) {
        avjz(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// blnh is re-read after every step, so a change in its count during bkgm is honoured. An empty
    /// vector skips the loop entirely; a do-while alone would otherwise make one call at index 0.
    /// </summary>
    internal static unsafe void ApplyPlanetItemsGroups(Iron.GalaxyGenerator* self, Iron.mq* planetItemsGroupVector, Iron.Entity* planet, Iron.GalaxyScenarioPlanet* scenarioPlanet) {
        int index = 0;
        if (0 < blnh(planetItemsGroupVector)) {
            do {
                bkgm(self, blni(planetItemsGroupVector, index), planet, scenarioPlanet);
                index = index + 1;
            } while (index < blnh(planetItemsGroupVector));
        }
    }

    internal static unsafe void ClearGalaxyScenarioNames(Iron.GalaxyScenarioNames* self) {
    }

    /// <summary>
    /// Linear search that returns the first entry whose name at entry offset 8 passes blko. It
    /// returns null when no entry matches or when blnx reports zero entries.
    /// </summary>
    internal static unsafe Iron.GalaxyScenarioPlayer* FindScenarioPlayer(Iron.GalaxyGenerator* self, char* name) {
        Iron.GalaxyScenarioPlayer* player = null;
        int index = 0;
        // The base value is the int at generator offset 4 plus 2876. It is recomputed after each
        // miss, so a change made during the scan is seen on the next test.
        int players = *(int*)((nint)self + 4) + 2876;
        while (index < blnx(players)) {
            if (blko((Iron.tb*)((nint)bznm(players, index) + 8), name)) {
                player = bznm(*(int*)((nint)self + 4) + 2876, index);
                break;
            }
            index = index + 1;
            players = *(int*)((nint)self + 4) + 2876;
        }
        return player;
    }

    /// <summary>
    /// Sums what baln reports for each of the ten updaters addressed by AIUpdaterOffsets. Example:
    /// reports of 3, 0 and 5 with the rest 0 give 8.
    /// </summary>
    internal static unsafe int GetAIUpdateCount(Iron.AIUpdateSystem* self) {
        int total = 0;
        foreach (int offset in AIUpdaterOffsets) {
            total = baln((Iron.EntityStaggerUpdater*)((nint)self + offset)) + total;
        }
        return total;
    }

    /// <summary>
    /// Calls balq on each updater in table order, starting with the one at offset 332.
    /// </summary>
    internal static unsafe void ResetAIUpdaters(Iron.AIUpdateSystem* self) {
        foreach (int offset in AIUpdaterOffsets) {
            balq((Iron.EntityStaggerUpdater*)((nint)self + offset));
        }
    }

    /// <summary>
    /// Moves whole multiples of lca from the float part into the sector count. sectors is
    /// constrainValue / lca truncated toward zero; it is added to the int at offset 4, and sectors
    /// * lca is subtracted from the float at offset 16. Example: if lca were 100 and constrainValue
    /// 250, sectors is 2, the int gains 2 and the float loses 200. A value of -250 gives -2.
    /// </summary>
    internal static unsafe void ConstrainX(Iron.GalaxyPosition* self, float constrainValue) {
        int sectors = (int)(double)(float)((double)constrainValue / (double)lca);
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + sectors;
        *(float*)((nint)self + 16) = (float)(*(float*)((nint)self + 16) - (double)(float)sectors * (double)lca);
    }

    /// <summary>
    /// Same step as ConstrainX on the y pair: the sector int at offset 8 and the float at offset
    /// 20.
    /// </summary>
    internal static unsafe void ConstrainY(Iron.GalaxyPosition* self, float constrainValue) {
        int sectors = (int)(double)(float)((double)constrainValue / (double)lca);
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + sectors;
        *(float*)((nint)self + 20) = (float)(*(float*)((nint)self + 20) - (double)(float)sectors * (double)lca);
    }

    /// <summary>
    /// Same step as ConstrainX on the z pair: the sector int at offset 12 and the float at offset
    /// 24.
    /// </summary>
    internal static unsafe void ConstrainZ(Iron.GalaxyPosition* self, float constrainValue) {
        int sectors = (int)(double)(float)((double)constrainValue / (double)lca);
        *(int*)((nint)self + 12) = *(int*)((nint)self + 12) + sectors;
        *(float*)((nint)self + 24) = (float)(*(float*)((nint)self + 24) - (double)(float)sectors * (double)lca);
    }

    /// <summary>
    /// Returns the int stored 4 bytes into the offset, with the same sector-x position
    /// GalaxyPosition uses.
    /// </summary>
    internal static unsafe int GetOffsetSectorX(Iron.GalaxyPositionOffset* self) {
        return *(int*)((nint)self + 4);
    }

    /// <summary>
    /// Two separate containers live inside the OrbitSystem, one at offset 8 and one at offset 24.
    /// </summary>
    internal static unsafe Iron.gm* GetOrbitBodies(Iron.OrbitSystem* self) {
        return (Iron.gm*)((nint)self + 8);
    }

    internal static unsafe Iron.gm* GetOrbitEntities(Iron.OrbitSystem* self) {
        return (Iron.gm*)((nint)self + 24);
    }

    internal static unsafe void PlanetSystemUpdate(Iron.PlanetSystem* self) {
    }

    internal static unsafe int PlanetSystemGetUpdateCount(Iron.PlanetSystem* self) {
        return 0;
    }

    internal static unsafe void PlanetSystemSave(Iron.PlanetSystem* self, Iron.Archive* archive) {
    }

    internal static unsafe void PlanetSystemLoad(Iron.PlanetSystem* self, Iron.Archive* archive) {
    }

    internal static unsafe void PlanetSystemOnEntityAttached(Iron.PlanetSystem* self, Iron.Entity* pEntity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bReadContents) {
    }

    internal static unsafe void PlanetSystemOnBuffChanged(Iron.PlanetSystem* self, Iron.Entity* pEntity, int buffOwnerPlayerIndex) {
    }

    /// <summary>
    /// Hands the updater to bald as an EntityStaggerUpdater, which is valid because the updater is
    /// treated as starting with one.
    /// </summary>
    internal static unsafe void DestroyPlayerOrbitBodyInfoUpdater(Iron.SensorSystem.PlayerOrbitBodyInfoUpdater* self) {
        bald((Iron.EntityStaggerUpdater*)self);
    }

    /// <summary>
    /// Zeroes the count that GetSensorCount reads from offset 8.
    /// </summary>
    internal static unsafe void ResetSensorCount(Iron.SensorSystem* self) {
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe int GetSensorCount(Iron.SensorSystem* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.gm* GetSensorEntities(Iron.SensorSystem* self) {
        return (Iron.gm*)((nint)self + 12);
    }

    /// <summary>
    /// The SensorSystem's stagger updater sits 32 bytes in. Its count field is at 8 and its entity
    /// container at 12.
    /// </summary>
    internal static unsafe void ResetSensorUpdater(Iron.SensorSystem* self) {
        balq((Iron.EntityStaggerUpdater*)((nint)self + 32));
    }

    /// <summary>
    /// Initialises the entity container at offset 0. GetCargoEntities returns that same address.
    /// </summary>
    internal static unsafe Iron.CargoSystem* InitCargoSystem(Iron.CargoSystem* self) {
        ausf((Iron.gm*)self);
        return self;
    }

    internal static unsafe Iron.gm* GetCargoEntities(Iron.CargoSystem* self) {
        return (Iron.gm*)self;
    }

    /// <summary>
    /// Zeroes the three strength components that GetTotalStrength adds up.
    /// </summary>
    internal static unsafe Iron.PirateRaidStrength* InitPirateRaidStrength(Iron.PirateRaidStrength* self) {
        *(float*)self = 0f;
        *(float*)((nint)self + 4) = 0f;
        *(float*)((nint)self + 8) = 0f;
        return self;
    }

    /// <summary>
    /// Sum of the three floats at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe float GetTotalStrength(Iron.PirateRaidStrength* self) {
        return (float)((double)(*(float*)((nint)self + 4)) + (double)(*(float*)self) + *(float*)((nint)self + 8));
    }

    /// <summary>
    /// Walks up to five thresholds from the structure bknh returns, reading them through autx
    /// starting 44 bytes in. It stops at the first threshold above the total and keeps the last
    /// index that was met, so the result is 0 to 4. Example: thresholds 0, 10, 20, 30, 40 and a
    /// total of 25 give 2. A total below the first threshold also gives 0.
    /// </summary>
    internal static unsafe int GetStrengthLevel(Iron.PirateRaidStrength* self) {
        float total = GetTotalStrength(self);
        int level = 0;
        for (int index = 0; index < 5; index = index + 1) {
            float threshold = *autx((Iron.pk*)((nint)bknh() + 44), index);
            if (!((double)total >= (double)threshold)) {
                break;
            }
            level = index;
        }
        return level;
    }

    /// <summary>
    /// Linear map from total to a range whose minimum and maximum are read from offsets 8 and 12 of
    /// bknh(). A total of 0 gives the minimum and 1 gives the maximum. Totals outside 0 to 1
    /// extrapolate past either end.
    /// </summary>
    internal static unsafe float GetScaledStrength(Iron.PirateRaidStrength* self) {
        float minimum = *(float*)((nint)bknh() + 8);
        float total;
        float maximum = *(float*)((nint)bknh() + 12);
        total = GetTotalStrength(self);
        return (float)(((double)maximum - (double)minimum) * total + minimum);
    }

    /// <summary>
    /// Passes the float at offset 28 of bknh() to bkno, then clears the field that
    /// GetPirateRaidTarget reads at offset 20.
    /// </summary>
    internal static unsafe void ResetPirateRaid(Iron.PirateRaidSystem* self) {
        bkno(self, *(float*)((nint)bknh() + 28));
        *(int*)((nint)self + 20) = 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPirateRaidIdle(Iron.PirateRaidSystem* self) {
        // A state value of 0 at offset 8 means idle. GetPirateRaidState returns the same int.
        return (byte)(*(int*)((nint)self + 8) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe int GetPirateRaidState(Iron.PirateRaidSystem* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.Entity* GetPirateRaidTarget(Iron.PirateRaidSystem* self) {
        return *(Iron.Entity**)((nint)self + 20);
    }

    /// <summary>
    /// The float at offset 16 is exposed only while the state is 1. Every other state reports 0.
    /// </summary>
    internal static unsafe float GetPirateRaidCountdown(Iron.PirateRaidSystem* self) {
        float countdown = 0f;
        if (*(int*)((nint)self + 8) == 1) {
            countdown = *(float*)((nint)self + 16);
        }
        return countdown;
    }

    internal static unsafe void ResetPirateRaidTimer(Iron.PirateRaidSystem* self) {
        *(float*)((nint)self + 12) = 0f;
    }

    /// <summary>
    /// Stores the galaxy first, then initialises the entity container at offset 4 that
    /// GetSquadEntities returns.
    /// </summary>
    internal static unsafe Iron.SquadSystem* InitSquadSystem(Iron.SquadSystem* self, Iron.Galaxy* _galaxy) {
        *(Iron.Galaxy**)self = _galaxy;
        ausf((Iron.gm*)((nint)self + 4));
        return self;
    }

    internal static unsafe Iron.gm* GetSquadEntities(Iron.SquadSystem* self) {
        return (Iron.gm*)((nint)self + 4);
    }

    internal static unsafe Iron.SpaceMineSystem* InitSpaceMineSystem(Iron.SpaceMineSystem* self, Iron.Galaxy* _galaxy) {
        *(Iron.Galaxy**)self = _galaxy;
        return self;
    }

    internal static unsafe void SpaceMineSystemUpdate(Iron.SpaceMineSystem* self) {
    }

    internal static unsafe void SpaceMineSystemOnEntityAttached(Iron.SpaceMineSystem* self, Iron.Entity* entity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ReadContents) {
    }

    internal static unsafe void SpaceMineSystemOnEntityDetached(Iron.SpaceMineSystem* self, Iron.Entity* entity, int detachType) {
    }

    /// <summary>
    /// Count and reset both target the one updater at offset 8 of the DebrisSystem.
    /// </summary>
    internal static unsafe int GetDebrisUpdateCount(Iron.DebrisSystem* self) {
        return baln((Iron.EntityStaggerUpdater*)((nint)self + 8));
    }

    internal static unsafe void ResetDebrisUpdater(Iron.DebrisSystem* self) {
        balq((Iron.EntityStaggerUpdater*)((nint)self + 8));
    }

    internal static unsafe void PlanetModuleSystemSave(Iron.PlanetModuleSystem* self, Iron.Archive* archive) {
    }

    internal static unsafe void PlanetModuleSystemLoad(Iron.PlanetModuleSystem* self, Iron.Archive* archive) {
    }

    internal static unsafe int PlanetModuleSystemGetUpdateCount(Iron.PlanetModuleSystem* self) {
        return 0;
    }

    /// <summary>
    /// Checks each of ten player slots, 0 through 9, with bmnf against the handle at galaxy offset
    /// 5832. Only slots that pass are set up through bkqf. The slot count is fixed and does not
    /// depend on how many players were added.
    /// </summary>
    internal static unsafe void SetupPlayers(Iron.GalaxySetup* self, Iron.Galaxy* galaxy) {
        int playerIndex = 0;
        Iron.Galaxy* playerManagerField = (Iron.Galaxy*)((nint)galaxy + 5832);
        do {
            if (bmnf(*(int*)playerManagerField, playerIndex)) {
                bkqf(self, galaxy, playerIndex);
            }
            playerIndex = playerIndex + 1;
        } while (playerIndex < 10);
    }

    /// <summary>
    /// For each required entry, anje draws a count between the bounds stored at entry offsets 172
    /// and 176. The entry's def name at offset 4 is then appended once per unit, and each unit
    /// deducts its cost from *fleetPoints. When a unit would drive the points below zero, that
    /// entry stops, but later entries are still tried. Example: 10 points, cost 4 and a count of 3
    /// add two units and leave 2 points.
    /// </summary>
    internal static unsafe void AddRequiredEntities(Iron.SpawnShips* self, float* fleetPoints, Iron.asp* entityTypes, Iron.RandomStream* rand, Iron.sv* requiredEntities) {
        for (int entryIndex = 0; entryIndex < blli(requiredEntities); entryIndex = entryIndex + 1) {
            Iron.SpawnShipsRequiredEntity* required = bllj(requiredEntities, entryIndex);
            int count = anje(rand, *(int*)((nint)required + 172), *(int*)((nint)required + 176));
            for (int spawned = 0; spawned < count; spawned = spawned + 1) {
                float cost = bkqz(self, (Iron.EntityDefName*)((nint)required + 4));
                double remaining = (double)(*fleetPoints) - (double)cost;
                // A remaining value of exactly zero is accepted. The points are written back only
                // after this check, so a refused unit costs nothing.
                if (!(remaining >= 0d)) {
                    break;
                }
                *fleetPoints = (float)remaining;
                blrf(entityTypes, (Iron.EntityDefName*)((nint)required + 4));
            }
        }
    }

    internal static unsafe void DestroyEntityRandomThreshold(Iron.SpawnShips.EntityRandomThreshold* self) {
        anek((Iron.hm*)((nint)self + 4));
    }

    internal static unsafe void SpawnShipTypes(Iron.SpawnShipsWithInternalFleetPoints* self, Iron.asp* ships, Iron.RandomStream* rand, float strengthMultiplier) {
        // Supplies the two fleet-point floats stored in this object at offsets 1260 and 1264 to
        // bkqs. SpawnShipsAt does the same for bkqt, so callers only give the multiplier.
        bkqs((Iron.SpawnShips*)self, ships, rand, *(float*)((nint)self + 1260), *(float*)((nint)self + 1264), strengthMultiplier);
    }

    internal static unsafe void SpawnShipsAt(Iron.SpawnShipsWithInternalFleetPoints* self, Iron.gm* ships, Iron.Entity* spawnTarget, int playerIndex, float strengthMultiplier, float arrivalDelayTime, int spawnType) {
        bkqt((Iron.SpawnShips*)self, ships, spawnTarget, playerIndex, *(float*)((nint)self + 1260), *(float*)((nint)self + 1264), strengthMultiplier, arrivalDelayTime, spawnType);
    }

    internal static unsafe void DestroyTutorialWindowHotKeys(Iron.TutorialWindowHotKeys* self) {
    }

    /// <summary>
    /// Latches the completion flag at offset 9. Once the event entry selected by the index at
    /// offset 40 reports true, the flag stays true on later events whose entry is false.
    /// </summary>
    internal static unsafe void WaitForEventOnEvent(Iron.WaitForEventGalaxyTutorialState* self, Iron.GalaxyTutorialEventInfo* _eventInfo) {
        bool occurred;
        if (*(byte*)blpm((Iron.rg*)_eventInfo, *(int*)((nint)self + 40)) != 0) {
            occurred = true;
        } else {
            occurred = *(byte*)((nint)self + 9) != 0;
        }
        *(bool*)((nint)self + 9) = occurred;
    }

    internal static unsafe void TutorialStateUpdate(Iron.GalaxyTutorialState* self) {
    }

    internal static unsafe void WaitForEventByPlayerOnEvent(Iron.WaitForEventByPlayerGalaxyTutorialState* self, Iron.GalaxyTutorialEventInfo* _eventInfo) {
        bool occurred;
        int playerIndex = *(int*)((nint)self + 44);
        // A stored player index of -2 accepts events from any player. Otherwise the event's player
        // at offset 32 must match, and a non-matching event leaves the flag untouched.
        if (playerIndex == -2 || *(int*)((nint)_eventInfo + 32) == playerIndex) {
            if (*(byte*)blpm((Iron.rg*)_eventInfo, *(int*)((nint)self + 40)) != 0) {
                occurred = true;
            } else {
                occurred = *(byte*)((nint)self + 9) != 0;
            }
            *(bool*)((nint)self + 9) = occurred;
        }
    }

    internal static unsafe void WaitForEventByPlayerAndEntityDefOnEvent(Iron.WaitForEventByPlayerAndEntityDefGalaxyTutorialState* self, Iron.GalaxyTutorialEventInfo* _eventInfo) {
        bool occurred;
        Iron.WaitForEventByPlayerAndEntityDefGalaxyTutorialState* entityDefName;
        int playerIndex = *(int*)((nint)self + 44);
        if (playerIndex == -2 || *(int*)((nint)_eventInfo + 32) == playerIndex) {
            entityDefName = (Iron.WaitForEventByPlayerAndEntityDefGalaxyTutorialState*)((nint)self + 48);
            // When aznp returns false for the stored name at offset 48, there is no name filter.
            // Otherwise aznq must accept the event's name at offset 36 against it before the flag
            // is updated.
            if (!aznp((Iron.EntityDefName*)entityDefName) || aznq((Iron.EntityDefName*)((nint)_eventInfo + 36), (Iron.EntityDefName*)entityDefName)) {
                if (*(byte*)blpm((Iron.rg*)_eventInfo, *(int*)((nint)self + 40)) != 0) {
                    occurred = true;
                } else {
                    occurred = *(byte*)((nint)self + 9) != 0;
                }
                *(bool*)((nint)self + 9) = occurred;
            }
        }
    }

    /// <summary>
    /// The byte at offset 40 latches that the timer at offset 44 has been started. Only the first
    /// call with startTimer true calls annd; later startTimer values are ignored. Once started,
    /// each call recomputes the flag at offset 9 as whether anne exceeds waitTime, so unlike the
    /// event states it is not sticky. Before the start, the flag is left as is.
    /// </summary>
    internal static unsafe void UpdateTimerState(Iron.TimerGalaxyTutorialState* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool startTimer, float waitTime) {
        if (*(byte*)((nint)self + 40) == 0 && startTimer) {
            annd((Iron.hg*)((nint)self + 44));
            *(sbyte*)((nint)self + 40) = 1;
        }
        if (*(byte*)((nint)self + 40) != 0) {
            bool elapsed = (double)anne((Iron.hg*)((nint)self + 44)) > (double)waitTime;
            *(sbyte*)((nint)self + 9) = (sbyte)(elapsed ? 1 : 0);
        }
    }

    internal static unsafe void WaitForEventUpdate(Iron.WaitForEventGalaxyTutorialState* self) {
    }

    internal static unsafe void WaitForClickOKUpdate(Iron.WaitForClickOKGalaxyTutorialState* self) {
    }

    internal static unsafe void DestroyTutorialWindowInterestAreas(Iron.TutorialWindowInterestAreas* self) {
        blpd((Iron.re*)self);
    }

    internal static unsafe void RotateCameraOnEvent(Iron.RotateCameraGalaxyTutorialState* self, Iron.GalaxyTutorialEventInfo* _eventInfo) {
        // Event entry 2 acts as the start signal, with a fixed wait of 1 passed to
        // UpdateTimerState.
        bool* occurred = blpm((Iron.rg*)_eventInfo, 2);
        UpdateTimerState((Iron.TimerGalaxyTutorialState*)self, *(byte*)occurred != 0, 1f);
    }

    internal static unsafe void ResetTimerState(Iron.TimerGalaxyTutorialState* self) {
        // Only calls annc on the timer at offset 44. The start latch at offset 40 and the flag at
        // offset 9 are left as they are.
        annc((Iron.hg*)((nint)self + 44));
    }
}
