partial class Module1
{
    internal static unsafe void SaveExploreRoutine(Iron.Routine_CapitalShip_Explore* a, Iron.Archive* archive)
    {
        auaf((Iron.Routine*)a, archive);
    }
    internal static unsafe void LoadExploreRoutine(Iron.Routine_CapitalShip_Explore* a, Iron.Archive* archive)
    {
        auag((Iron.Routine*)a, archive);
    }
    internal static unsafe int GetExploreRoutineSize(Iron.Routine_CapitalShip_Explore* a)
    {
        return auah((Iron.Routine*)a);
    }
    internal static unsafe void ResolveUseTargetAbilityPlayerAI(Iron.Routine_CapitalShip_UseTargetAbility* a)
    {
        aucf(a, true);
    }
    internal static unsafe void EnterMoveToTargetRoutine(Iron.Routine_MoveToTarget* a)
    {
    }
    internal static unsafe void ExitMoveToTargetRoutine(Iron.Routine_MoveToTarget* a)
    {
    }
    internal static unsafe void SaveMoveToTargetRoutine(Iron.Routine_MoveToTarget* a, Iron.Archive* archive)
    {
        auaf((Iron.Routine*)a, archive);
    }
    internal static unsafe void LoadMoveToTargetRoutine(Iron.Routine_MoveToTarget* a, Iron.Archive* archive)
    {
        auag((Iron.Routine*)a, archive);
    }
    internal static unsafe int GetMoveToTargetRoutineSize(Iron.Routine_MoveToTarget* a)
    {
        return auah((Iron.Routine*)a);
    }

    internal static unsafe int GetFighterAttackRoutineSize(Iron.FighterAttackRoutine* a)
    {
        int size = auah((Iron.Routine*)a);
        return *(int*)(8 + 4 + (int)a) + size;
    }
    /// <summary>
    /// The result is the base size from auah plus the int stored 12 bytes (8 + 4) into the routine.
    /// For example, a base size of 40 with 16 stored at that offset gives 56. The address
    /// arithmetic goes through int, so it relies on pointers fitting in 32 bits, as do all the
    /// offset reads in this class.
    /// </summary>
    internal static unsafe int GetFighterDockRoutineSize(Iron.FighterDockRoutine* a)
    {
        int size = auah((Iron.Routine*)a);
        // The size is computed the same way as for the fighter attack routine: the base size from
        // auah plus the int at byte offset 12 of the routine.
        return *(int*)(8 + 4 + (int)a) + size;
    }
    internal static unsafe void SaveFighterFormUpRoutine(Iron.FighterFormUpRoutine* a, Iron.Archive* archive)
    {
        auaf((Iron.Routine*)a, archive);
    }
    internal static unsafe void LoadFighterFormUpRoutine(Iron.FighterFormUpRoutine* a, Iron.Archive* archive)
    {
        auag((Iron.Routine*)a, archive);
    }
    internal static unsafe int GetFighterFormUpRoutineSize(Iron.FighterFormUpRoutine* a)
    {
        return auah((Iron.Routine*)a);
    }
    internal static unsafe void UpdateFighterFormUpBackwards(Iron.FighterFormUpRoutine* a)
    {
        // The routine is handed to auew with 0.0f as its second argument.
        auew(a, 0.0f);
    }
    internal static unsafe void SaveFighterLaunchRoutine(Iron.FighterLaunchRoutine* a, Iron.Archive* archive)
    {
        auaf((Iron.Routine*)a, archive);
    }
    internal static unsafe void LoadFighterLaunchRoutine(Iron.FighterLaunchRoutine* a, Iron.Archive* archive)
    {
        auag((Iron.Routine*)a, archive);
    }
    internal static unsafe int GetFighterLaunchRoutineSize(Iron.FighterLaunchRoutine* a)
    {
        return auah((Iron.Routine*)a);
    }

    internal static unsafe void DestroyHashMapIterator(Iron.agd.ConstIterator* a)
    {
        auvz((Iron.ahl*)a);
    }

    internal static unsafe void SaveFighterMoveRoutine(Iron.FighterMoveRoutine* a, Iron.Archive* archive)
    {
        auaf((Iron.Routine*)a, archive);
    }
    internal static unsafe void LoadFighterMoveRoutine(Iron.FighterMoveRoutine* a, Iron.Archive* archive)
    {
        auag((Iron.Routine*)a, archive);
    }
    internal static unsafe int GetFighterMoveRoutineSize(Iron.FighterMoveRoutine* a)
    {
        return auah((Iron.Routine*)a);
    }

    internal static unsafe void CleanupFloatPerPlayerArray(Iron.FloatPerNormalPlayerArray* a)
    {
        aury((Iron.hi*)a);
    }

    internal static unsafe bool IsPlayerValueSet(Iron.QuestManager* a, int playerIndex)
    {
        // The entry for playerIndex is found through ausa in the container 16 bytes into the
        // manager and read as a float. Only negative values count as unset, so -1.0 gives false
        // while 0.0 gives true.
        return *(float*)(ausa((Iron.hi*)((int)a + 16), playerIndex)) >= 0.0f ? true : false;
    }
    internal static unsafe void UpdateAllyRequestManager(Iron.AllyRequestManager* a)
    {
    }
    internal static unsafe void OnAllyRequestEntityDetached(Iron.AllyRequestManager* a, Iron.Entity* pEntity, int detachType)
    {
        // The int at offset 4 holds an entity address. It is cleared only when it equals the
        // detached entity, so the manager stops referring to that entity. detachType does not
        // affect the outcome.
        if (!(*(int*)((int)a + 4) != (int)pEntity))
        {
            *(int*)((int)a + 4) = 0;
        }
    }
    internal static unsafe Iron.BuildShipsAI* GetBuildShipsAI(Iron.BuildAI* a)
    {
        // The sub-AIs sit at fixed byte offsets inside BuildAI: ships at 64, research at 92, the
        // three-entry module container at 180, planet upgrades at 296, star-base upgrades at 372
        // and bounty at 384. ResolveWhoUpdates depends on these same offsets.
        return (Iron.BuildShipsAI*)(((int)a) + 64);
    }
    internal static unsafe Iron.BuildResearchAI* GetBuildResearchAI(Iron.BuildAI* a)
    {
        return (Iron.BuildResearchAI*)(((int)a) + 92);
    }

    internal static unsafe Iron.BuildResearchAI* ResolveBuildResearchAI(Iron.BuildAI* a)
    {
        // This returns the same address as GetBuildResearchAI, offset 92.
        return (Iron.BuildResearchAI*)(((int)a) + 92);
    }
    internal static unsafe Iron.BuildPlanetModulesAI* GetBuildPlanetModulesAI(Iron.BuildAI* a, int type)
    {
        // auuw picks an entry by type from the container at offset 180. GetPlanetModulesAICount
        // reports 3 entries for this container type.
        return auuw((Iron.pr*)((int)a + 180), type);
    }
    internal static unsafe Iron.BuildPlanetUpgradesAI* GetBuildPlanetUpgradesAI(Iron.BuildAI* a)
    {
        return (Iron.BuildPlanetUpgradesAI*)(((int)a) + 296);
    }
    internal static unsafe Iron.BuildStarBaseUpgradesAI* GetBuildStarBaseUpgradesAI(Iron.BuildAI* a)
    {
        return (Iron.BuildStarBaseUpgradesAI*)(((int)a) + 372);
    }
    internal static unsafe Iron.BuildBountyAI* GetBuildBountyAI(Iron.BuildAI* a)
    {
        return (Iron.BuildBountyAI*)(((int)a) + 384);
    }
    internal static unsafe void ResetBuildAI(Iron.BuildAI* a)
    {
        Iron.BuildResearchAI* r;
        Iron.BuildBountyAI* b;

        r = GetBuildResearchAI(a);
        // Research is aborted before bounty is reset. The loop then calls byok on the module
        // container for indices 0, 1 and 2, and the returned pointers are not kept.
        AbortBuildResearchAI(r);
        b = GetBuildBountyAI(a);
        ResetBuildBountyAI(b);
        int i = 0;
        // v is typed as BuildAI* but actually points at the module container at offset 180; it is
        // recast to Iron.pr* inside the loop.
        Iron.BuildAI* v = (Iron.BuildAI*)((int)a + 180);
        do
        {
            byok((Iron.pr*)v, i);
            i = i + 1;
        } while (i < 3);
    }

    internal static unsafe Iron.BuildAIUpdater* ResolveWhoUpdates(Iron.BuildAI* a)
    {
        Iron.BuildAIUpdater* result;
        int currentUpdater;
        Iron.pr* modules = (Iron.pr*)((int)a + 180);

        // Offset 60 holds the address of the updater that last ran, and the sub-AIs are cycled in
        // a fixed order. Null starts at ships (64), then research (92), then module entries 0, 1
        // and 2 from byok, then planet upgrades (296), star base (372) and bounty (384), and then
        // back to ships. For example, if offset 60 holds a+92, the result is byok(modules, 0). An
        // address matching none of these is returned unchanged. Offset 60 is never written here,
        // so the caller must store the result to advance the cycle.
        currentUpdater = *(int*)((int)a + 60);
        result = (Iron.BuildAIUpdater*)currentUpdater;
        if (currentUpdater == 0)
        {
            result = (Iron.BuildAIUpdater*)((int)a + 64);
        }
        else if (currentUpdater == (int)a + 64)
        {
            result = (Iron.BuildAIUpdater*)((int)a + 92);
        }
        else if (currentUpdater == (int)a + 92)
        {
            result = (Iron.BuildAIUpdater*)byok(modules, 0);
        }
        else if (*(int*)((int)a + 60) == (int)byok(modules, 0))
        {
            result = (Iron.BuildAIUpdater*)byok(modules, 1);
        }
        else if (*(int*)((int)a + 60) == (int)byok(modules, 1))
        {
            result = (Iron.BuildAIUpdater*)byok(modules, 2);
        }
        else
        {
            currentUpdater = *(int*)((int)a + 60);
            if (currentUpdater == (int)byok(modules, 2))
            {
                result = (Iron.BuildAIUpdater*)((int)a + 296);
            }
            else if (currentUpdater == (int)a + 296)
            {
                result = (Iron.BuildAIUpdater*)((int)a + 372);
            }
            else if (currentUpdater == (int)a + 372)
            {
                result = (Iron.BuildAIUpdater*)((int)a + 384);
            }
            else if (currentUpdater == (int)a + 384)
            {
                result = (Iron.BuildAIUpdater*)((int)a + 64);
            }
        }
        return result;
    }

    internal static unsafe void AppendSpentProductionPoints(Iron.BuildAI* a, Iron.Price* price)
    {
        // The same price is passed to auih with selectors 1 and 2, and then to auii.
        auih(a, 1, price);
        auih(a, 2, price);
        auii(a, price);
    }
    internal static unsafe void ResetBuildBountyAI(Iron.BuildBountyAI* a)
    {
        // Reset and Free both run only aujg, so they have the same effect.
        aujg(a);
    }
    internal static unsafe void UpdateBuildBountyAISpending(Iron.BuildBountyAI* a)
    {
    }
    internal static unsafe bool IsBuildBountyAIBusy(Iron.BuildBountyAI* a)
    {
        return aujd(a);
    }
    internal static unsafe void FreeBuildBountyAIResources(Iron.BuildBountyAI* a)
    {
        aujg(a);
    }

    internal static unsafe void ResetBuildShipsList(Iron.BuildShipsAI* a)
    {
    }
    internal static unsafe void FillBuildShipsList(Iron.BuildShipsAI* a)
    {
        Iron.BuildShipsAI* p;

        p = (Iron.BuildShipsAI*)((int)a + 20);
        // ausm is applied first to the list at offset 20, and then each MaintainMinimumShips call
        // appends to that list for types 0, 8, 9, 7 and 13. Each count comes from its own getter
        // called with false, evaluated just before that call.
        ausm((Iron.gm*)p);
        MaintainMinimumShips(a, 0, auju(a, false), (Iron.gm*)p);
        MaintainMinimumShips(a, 8, aujt(a, false), (Iron.gm*)p);
        MaintainMinimumShips(a, 9, aujv(a, false), (Iron.gm*)p);
        MaintainMinimumShips(a, 7, aujw(a, false), (Iron.gm*)p);
        MaintainMinimumShips(a, 13, aujx(a, false), (Iron.gm*)p);
        // Type 16 is the exception: its count is fetched with true and its entries go to the list
        // at offset 12. That is the list HasBuildShipsWork and RefillBuildShipsListIfEmpty count.
        MaintainMinimumShips(a, 16, aujy(a, true), (Iron.gm*)((int)a + 12));
        // auka receives the offset-20 list only after every type has been added.
        auka(a, (Iron.gm*)p);
    }
    internal static unsafe bool HasBuildShipsWork(Iron.BuildShipsAI* a)
    {
        // There is work only when the offset-12 list is non-empty and the bool at offset 4 is
        // false. The research, module and planet-upgrade checks follow the same rule with their
        // own offsets.
        return GetBuildListCount((Iron.gm*)((int)a + 12)) > 0 && *(bool*)((int)a + 4) == false ? true : false;
    }
    internal static unsafe void MaintainMinimumShips(Iron.BuildShipsAI* a, int type, int count, Iron.gm* buildList)
    {
        Iron.Entity* result;

        // Zero or negative counts add nothing. count is converted to uint only after this positive
        // check, so the countdown ends after exactly count attempts.
        if (0 < count)
        {
            uint c = (uint)count;
            do
            {
                result = auki(a, type, 0);
                // A null entity or a false aukc result skips that attempt without retrying, so
                // fewer than count entries may be added. For example, with count 3 and one null
                // result, at most 2 are added.
                if (result != null && aukc(a, result))
                {
                    aujo(result, buildList);
                }
                c = c - 1;
            } while (c > 0);
        }
    }
    internal static unsafe Iron.Entity* GetNeededSecondaryFrigate(Iron.BuildShipsAI* a)
    {
        // The secondary frigate uses selector 1 for aukm, and the primary frigate below uses
        // selector 0.
        return aukm(a, 1);
    }
    internal static unsafe Iron.Entity* GetNeededPrimaryFrigate(Iron.BuildShipsAI* a)
    {

        return aukm(a, 0);
    }
    internal static unsafe void RefillBuildShipsListIfEmpty(Iron.BuildShipsAI* a)
    {
        // The list is refilled only when its count is zero or less; a non-empty list is left as it
        // is.
        if (GetBuildListCount((Iron.gm*)((int)a + 12)) <= 0)
        {
            FillBuildShipsList(a);
        }
    }
    internal static unsafe float GetAmountOfRole(Iron.BuildShipsAI* a, int frigateRoleType)
    {
        // The int stored at offset 8 is passed to aukz together with the role.
        return aukz(*(int*)((int)a + 8), frigateRoleType);
    }
    internal static unsafe void AbortBuildResearchAI(Iron.BuildResearchAI* a)
    {
        aumg(a);
    }
    internal static unsafe void FillBuildResearchList(Iron.BuildResearchAI* a)
    {
        // The list filled here is at offset 76 (68 + 8), while HasBuildResearchWork and
        // RefillBuildResearchListIfEmpty count the one at offset 68.
        aulj(a, (Iron.gm*)((int)a + 68 + 8));
    }
    internal static unsafe bool HasBuildResearchWork(Iron.BuildResearchAI* a)
    {
        return GetBuildListCount((Iron.gm*)((int)a + 68)) > 0 && *(bool*)((int)a + 4) == false ? true : false;
    }
    internal static unsafe bool ResolveResearchBuildList(Iron.Entity* subject, Iron.gm* buildList)
    {
        // aull is always called with true as its third argument.
        return aull(subject, buildList, true);
    }
    internal static unsafe void RefillBuildResearchListIfEmpty(Iron.BuildResearchAI* a)
    {
        if (GetBuildListCount((Iron.gm*)((int)a + 68)) <= 0)
        {
            FillBuildResearchList(a);
        }
    }
    /// <summary>
    /// Only two fields are set: the entity at offset 8 and the type at offset 32.
    /// GetBuildPlanetModulesEntity reads offset 28, not 8.
    /// </summary>
    internal static unsafe void InitBuildPlanetModulesAI(Iron.BuildPlanetModulesAI* a, Iron.Entity* _thisEntity, int type)
    {
        *(int*)((int)a + 8) = (int)_thisEntity;
        *(int*)((int)a + 32) = type;
    }
    internal static unsafe void UpdateBuildPlanetModulesAI(Iron.BuildPlanetModulesAI* a)
    {
    }

    internal static unsafe void InsertModuleBuildItem(Iron.BuildPlanetModulesAI* a, Iron.Entity* module, Iron.gm* buildList)
    {
        // aunf is called with true as its final argument.
        aunf(a, module, buildList, true);
    }
    internal static unsafe void FillBuildPlanetModulesList(Iron.BuildPlanetModulesAI* a)
    {
        // The fill targets the container at offset 20, while the work check and the refill check
        // count offset 12.
        auni(a, (Iron.gm*)((int)a + 20));
    }
    internal static unsafe bool HasBuildPlanetModulesWork(Iron.BuildPlanetModulesAI* a)
    {
        return GetBuildListCount((Iron.gm*)((int)a + 12)) > 0 && *(bool*)((int)a + 4) == false ? true : false;
    }
    internal static unsafe bool IsNonPriorityBuild(Iron.BuildPlanetModulesAI* a, bool priority)
    {
        // The result depends only on priority; the AI pointer is not read.
        return (!priority) ? true : false;
    }
    internal static unsafe bool IsNonPriorityUpgrade(Iron.BuildPlanetModulesAI* a, bool priority)
    {
        return (!priority) ? true : false;
    }
    internal static unsafe void RefillBuildPlanetModulesListIfEmpty(Iron.BuildPlanetModulesAI* a)
    {
        if (GetBuildListCount((Iron.gm*)((int)a + 12)) <= 0)
        {
            FillBuildPlanetModulesList(a);
        }
    }
    internal static unsafe Iron.Entity* GetModuleForRole(Iron.BuildPlanetModulesAI* a, int roleType, bool ignoreResearch)
    {
        // Every role getter here goes through auoy. The fixed variants below pass roles 3, 4, 2,
        // 15 and 17.
        return auoy(a, roleType, ignoreResearch);
    }
    internal static unsafe Iron.Entity* GetUpgradeModuleForRole(Iron.BuildPlanetModulesAI* a, int roleType, bool ignoreResearch)
    {
        return auoy(a, roleType, ignoreResearch);
    }
    internal static unsafe Iron.Entity* GetModuleForRoleThree(Iron.BuildPlanetModulesAI* a, bool ignoreResearch)
    {
        return auoy(a, 3, ignoreResearch);
    }
    internal static unsafe Iron.Entity* GetModuleForRoleFour(Iron.BuildPlanetModulesAI* a, bool ignoreResearch)
    {
        return auoy(a, 4, ignoreResearch);
    }
    internal static unsafe Iron.Entity* GetModuleForRoleTwo(Iron.BuildPlanetModulesAI* a, bool ignoreResearch)
    {
        return auoy(a, 2, ignoreResearch);
    }
    internal static unsafe Iron.Entity* GetModuleForRoleFifteen(Iron.BuildPlanetModulesAI* a, bool ignoreResearch)
    {
        return auoy(a, 15, ignoreResearch);
    }
    internal static unsafe Iron.Entity* GetModuleForRoleSeventeen(Iron.BuildPlanetModulesAI* a, bool ignoreResearch)
    {
        return auoy(a, 17, ignoreResearch);
    }

    internal static unsafe Iron.EntityDefName* AssignEntityDefName(Iron.EntityDefName* a, Iron.EntityDefName* b)
    {
        // The members at offset 4 of both names go to ause, then the int at offset 164 is copied.
        // There is no self-assignment check, and a is returned so calls can be chained.
        ause((Iron.hm*)((int)a + 4), (Iron.hm*)((int)b + 4));
        *(int*)((int)a + 164) = *(int*)((int)b + 164);
        return a;
    }
    internal static unsafe void DestroyBuffLevelFloatTable(Iron.BuffLevelFloatTable* a)
    {
        ausd((Iron.lv*)((int)a + 4));
    }
    internal static unsafe Iron.Entity* GetBuildPlanetModulesEntity(Iron.BuildPlanetModulesAI* a)
    {
        return *(Iron.Entity**)((int)a + 28);
    }
    internal static unsafe void UpdateBuildPlanetUpgradesAI(Iron.BuildPlanetUpgradesAI* a)
    {
    }
    internal static unsafe void RefreshBuildPlanetUpgradesList(Iron.BuildPlanetUpgradesAI* a)
    {
        int before;
        int after;
        Iron.BuildPlanetUpgradesAI* list;

        before = 0;
        after = 0;
        list = (Iron.BuildPlanetUpgradesAI*)((int)a + 12);
        // The first element of the offset-12 category list is taken before and after auqd runs. An
        // empty list reads as 0.
        if (GetCategoryCount((Iron.age*)list) > 0)
        {
            before = *GetCategoryConstBegin((Iron.age*)list);
        }
        auqd(a, (Iron.age*)list);
        if (GetCategoryCount((Iron.age*)list) > 0)
            after = *GetCategoryConstBegin((Iron.age*)list);
        // If the first element changed, the byte at offset 4 is cleared, which is the flag the
        // work check needs to be false. For example, a first element going from 5 to 7 clears it.
        // Going between an empty list and a first element of 0 does not.
        if (before != after)
            *(sbyte*)((int)a + 4) = 0;
    }
    internal static unsafe void FillBuildPlanetUpgradesList(Iron.BuildPlanetUpgradesAI* a)
    {
        // The fill writes the category list at offset 44, while the count checks read offset 12.
        auqd(a, (Iron.age*)((int)a + 44));
    }
    internal static unsafe bool HasBuildPlanetUpgradesWork(Iron.BuildPlanetUpgradesAI* a)
    {
        return GetCategoryCount((Iron.age*)((int)a + 12)) > 0 && *(bool*)((int)a + 4) == false ? true : false;
    }
    internal static unsafe void RefillBuildPlanetUpgradesListIfEmpty(Iron.BuildPlanetUpgradesAI* a)
    {
        if (GetCategoryCount((Iron.age*)((int)a + 12)) <= 0)
        {
            FillBuildPlanetUpgradesList(a);
        }
    }

    /// <summary>
    /// Only the three floats at offsets 4, 8 and 12 are copied. Offset 0 is left untouched.
    /// </summary>
    internal static unsafe Iron.Price* AssignPrice(Iron.Price* a, Iron.Price* b)
    {
        *(float*)((int)a + 4) = *(float*)((int)b + 4);
        *(float*)((int)a + 8) = *(float*)((int)b + 8);
        *(float*)((int)a + 12) = *(float*)((int)b + 12);
        return a;
    }
    internal static unsafe void UpdateBuildStarBaseUpgradesAI(Iron.BuildStarBaseUpgradesAI* a)
    {
    }
    internal static unsafe void SaveBuildStarBaseUpgradesAI(Iron.BuildStarBaseUpgradesAI* a, Iron.Archive* archive)
    {
        // Save, load and size for star-base upgrades go through the BuildAIUpdater base (auio,
        // auip, auiq).
        auio((Iron.BuildAIUpdater*)a, archive);
    }
    internal static unsafe void LoadBuildStarBaseUpgradesAI(Iron.BuildStarBaseUpgradesAI* a, Iron.Archive* archive)
    {
        auip((Iron.BuildAIUpdater*)a, archive);
    }
    internal static unsafe int GetBuildStarBaseUpgradesAISize(Iron.BuildStarBaseUpgradesAI* a)
    {
        return auiq((Iron.BuildAIUpdater*)a);
    }
    internal static unsafe void ResetBuildStarBaseUpgradesList(Iron.BuildStarBaseUpgradesAI* a)
    {
    }
    internal static unsafe bool IsBuildStarBaseUpgradesAIBusy(Iron.BuildStarBaseUpgradesAI* a)
    {
        // This updater never reports itself busy, and its update, reset and abort do nothing.
        return false;
    }
    internal static unsafe void AbortBuildStarBaseUpgradesAI(Iron.BuildStarBaseUpgradesAI* a)
    {
    }
    internal static unsafe bool CanUpgradeStarBase(Iron.BuildStarBaseUpgradesAI* a, Iron.Entity* starBase)
    {
        // Only -1 from aurl means the star base cannot be upgraded. Any other value, including 0,
        // gives true.
        return aurl(a, starBase) == -1 ? false : true;
    }
    internal static unsafe int GetDefaultVectorCapacity(Iron.hi* a)
    {
        // The constant 10 is returned regardless of a.
        return 10;
    }
    internal static unsafe int GetBuildListCount(Iron.gm* a)
    {
        // For these list types the count sits at offset 4. The plain int arrays below keep their
        // count at offset 0.
        return *(int*)((int)a + 4);
    }
    internal static unsafe bool IteratorEquals(Iron.hl* a, Iron.hl* rhs)
    {
        // Iterators compare equal exactly when their node pointers at offset 4 match.
        return (*(int*)((int)a + 4) == *(int*)((int)rhs + 4)) ? true : false;
    }
    internal static unsafe bool IteratorNotEquals(Iron.hl* a, Iron.hl* rhs)
    {
        return (*(int*)((int)a + 4) != *(int*)((int)rhs + 4)) ? true : false;
    }
    internal static unsafe Iron.hl* AssignIterator(Iron.hl* a, Iron.hl* rhs)
    {
        // The self-assignment guard skips a copy onto itself.
        if (a != rhs)
        {
            *(int*)((int)a + 4) = *(int*)((int)rhs + 4);
        }
        return a;
    }
    internal static unsafe void InitIntArrayA(Iron.nc* a)
    {
    }
    internal static unsafe int GetIntArrayACount(Iron.nc* a)
    {
        // Each of these int arrays keeps its element count in the first int. Where a begin
        // accessor exists (J, K and category lists), the elements start at offset 4.
        return *(int*)a;
    }
    internal static unsafe int GetIntArrayBCount(Iron.nv* a)
    {
        return *(int*)a;
    }
    internal static unsafe int GetIntArrayCCount(Iron.oi* a)
    {
        return *(int*)a;
    }
    internal static unsafe void ClearIntArrayC(Iron.oi* a)
    {
        *(int*)a = 0;
    }
    internal static unsafe void InitIntArrayD(Iron.ov* a)
    {
    }
    internal static unsafe int GetIntArrayDCount(Iron.ov* a)
    {
        return *(int*)a;
    }
    internal static unsafe int GetIntArrayECapacity(Iron.pk* a)
    {
        // The constant 5 is returned regardless of a.
        return 5;
    }
    /// <summary>
    /// loc is not used. Both the count at offset 0 and the pointer at offset 4 start at zero.
    /// </summary>
    internal static unsafe Iron.agg* ConstructFileBuffer(Iron.agg* a, Iron.FileLocation* loc)
    {
        *(int*)a = 0;
        *(int*)((int)a + 4) = 0;

        return a;
    }
    internal static unsafe void ReleaseFileBuffer(Iron.agg* a)
    {
        // The pointer stored at offset 4 is passed to bygw, and the count at offset 0 is not
        // reset.
        bygw((void*)((int*)((int)a + 4))[0]);
    }
    internal static unsafe int GetFileBufferCount(Iron.agg* a)
    {
        return *(int*)a;
    }
    internal static unsafe Iron.ResearchFloatModifierTable* GetModifierTablesBegin(Iron.pn* a)
    {
        return *(Iron.ResearchFloatModifierTable**)((int)a + 4);
    }
    internal static unsafe Iron.ResearchFloatModifierTable* GetModifierTablesEnd(Iron.pn* a)
    {
        // The end address is begin plus count × 28 bytes, so each table occupies 28 bytes. For
        // example, begin 4096 with count 3 gives 4180.
        return (Iron.ResearchFloatModifierTable*)(*(int*)((int)a + 8) * 28 + *(int*)((int)a + 4));
    }
    internal static unsafe void InitCategoryList(Iron.age* a)
    {
    }
    internal static unsafe Iron.age* CopyCategoryList(Iron.age* a, Iron.age* copy)
    {
        if (a != copy)
        {
            int count;
            int i;
            int offset;

            // The count is copied first, then each int. The source address is dest plus (copy −
            // a), so both sides advance together. For example, copy [2 | 7, 9] makes a [2 | 7, 9].
            // Copying onto itself is skipped, and a must have room for copy's count.
            count = *(int*)copy;
            *(int*)a = count;
            i = 0;
            if (0 < count)
            {
                int dest = (int)a + 4;
                offset = (int)copy - (int)a;
                do
                {
                    *(int*)dest = *(int*)(offset + dest);
                    i = i + 1;
                    dest = dest + 4;
                } while (i < *(int*)a);
            }
        }
        return a;
    }
    internal static unsafe int GetCategoryCount(Iron.age* a)
    {
        return *(int*)a;
    }
    internal static unsafe int* InsertCategory(Iron.age* a, int* newElement)
    {
        int* result;
        result = null;
        // An element is added only while fewer than 6 are stored and auye's search returns the
        // end, meaning the value is not already present. Otherwise null is returned. At count 6
        // the search is not run at all.
        if (*(int*)a < 6 && (int*)auye(a, newElement) == GetCategoryConstEnd(a))
        {
            return auyc(a, newElement);
        }
        return result;
    }
    internal static unsafe int* GetCategoryBegin(Iron.age* a)
    {
        return (int*)((int)a + 4);
    }
    internal static unsafe int* GetCategoryEnd(Iron.age* a)
    {
        // The end is begin plus 4 × count bytes; an empty list gives end == begin.
        return (int*)((int)a + 4 + (*(int*)a) * 4);

    }
    internal static unsafe int* GetCategoryConstBegin(Iron.age* a)
    {
        return (int*)((int)a + 4);
    }
    internal static unsafe int* GetCategoryConstEnd(Iron.age* a)
    {
        return (int*)((int)a + 4 + (*(int*)a) * 4);
    }
    internal static unsafe void ClearCategoryList(Iron.age* a)
    {
        *(int*)a = 0;
    }
    internal static unsafe void ReleaseStorage(Iron.agh* a)
    {
        // This releases the storage the same way ReleaseFileBuffer does: the pointer at offset 4
        // goes to bygw.
        bygw((void*)((int*)((int)a + 4))[0]);
    }
    internal static unsafe int GetIntArrayFCount(Iron.qp* a)
    {
        return *(int*)a;
    }
    internal static unsafe int GetHashMapCount(Iron.agd* a)
    {
        // The hash map and hash set both keep their count at offset 4.
        return *(int*)((int)a + 4);
    }
    internal static unsafe int GetHashSetCount(Iron.agw* a)
    {
        return *(int*)((int)a + 4);

    }
    internal static int AddClamped(int currentValue, int delta)
    {
        // The sum is passed to anzw with bounds 0 and 4. The addition is unchecked, so an
        // overflowing sum wraps before it reaches anzw.
        return anzw((int)(currentValue + delta), 0, 4);
    }
    internal static unsafe void InitIntArrayG(Iron.yh* a)
    {
    }
    internal static unsafe void InitIntArrayH(Iron.ahn* a)
    {
    }
    internal static unsafe int GetIntArrayHCount(Iron.ahn* a)
    {
        return *(int*)a;
    }
    internal static unsafe void InitIntList(Iron.aho* a)
    {
    }
    internal static unsafe Iron.aho* CopyIntList(Iron.aho* a, Iron.aho* copy)
    {
        if (a != copy)
        {
            int count;
            int i;
            int offset;

            // This copies the same way as CopyCategoryList: the count first, then each int at
            // matching offsets. There is no capacity check.
            count = *(int*)copy;
            *(int*)a = count;
            i = 0;
            if (0 < count)
            {
                int dest = (int)a + 4;
                offset = (int)copy - (int)a;
                do
                {
                    *(int*)dest = *(int*)(offset + dest);
                    i = i + 1;
                    dest = dest + 4;
                } while (i < *(int*)a);
            }
        }

        return a;
    }
    internal static unsafe int GetIntListCount(Iron.aho* a)
    {
        return *(int*)a;
    }
    internal static unsafe void InitIntArrayI(Iron.ahp* a)
    {
    }
    internal static unsafe int GetIntArrayICount(Iron.ahp* a)
    {
        return *(int*)a;
    }
    internal static unsafe Iron.gm.ConstIterator* AssignConstIterator(Iron.gm.ConstIterator* a, Iron.gm.ConstIterator* b)
    {
        // This delegates to AssignIterator, so the self-assignment guard applies here too.
        AssignIterator((Iron.hl*)a, (Iron.hl*)b);
        return a;
    }
    internal static unsafe void DestroyStyleTable(Iron.PlayerAISharedDef.StyleTable* a)
    {
        // aqdr receives the member at offset 4.
        aqdr((Iron.hj*)((int)a + 4));
    }
    internal static unsafe void SetMaxSize(Iron.lr* a, int newMaxSize)
    {
        *(int*)((int)a + 12) = newMaxSize;
    }
    internal static unsafe char* GetChars(Iron.hm* a)
    {
        // The characters start at the object's own address, offset 0.
        return (char*)a;
    }
    internal static unsafe void BanNode(Iron.hx* pNode)
    {
        // The node is passed to auzh together with whatever auzf() returns.
        auzh(auzf(), pNode);
    }
    internal static unsafe int GetTableLength(Iron.pl* a)
    {
        return 46;
    }
    internal static unsafe int GetPlanetModulesAICount(Iron.pr* a)
    {
        return 3;
    }
    internal static unsafe void SwapLists(Iron.gm* pList1, Iron.gm* pList2)
    {
        // Both head-node addresses are read before the heads are swapped, so each list must have a
        // non-null first node. First the owner pointers at offset 12 of the two head nodes are
        // exchanged, then the head pointers at offset 0, then the counts at offset 4. Only the
        // head nodes' owner fields are exchanged here.
        int firstNode = *(int*)pList1;
        int secondNode = *(int*)pList2;

        SwapPointers((void**)(firstNode + 12), (void**)(secondNode + 12));
        SwapNodes((Iron.hx**)pList1, (Iron.hx**)pList2);
        SwapInts((int*)((int)pList1 + 4), (int*)((int)pList2 + 4));
    }

    /// <summary>
    /// loc is not used. The int at offset 0 is zeroed, and the floats at offsets 4 and 8 start at
    /// -1.0.
    /// </summary>
    internal static unsafe Iron.yl* ConstructMapBounds(Iron.yl* a, Iron.FileLocation* loc)
    {
        *(int*)a = 0;
        *(float*)((int)a + 4) = -1.0f;
        *(float*)((int)a + 4 + 4) = -1.0f;

        return a;
    }
    internal static unsafe void DestroyMapBounds(Iron.yl* a)
    {
    }
    internal static unsafe int GetIntArrayJCount(Iron.zg* a)
    {
        return *(int*)a;
    }
    internal static unsafe int* GetIntArrayJBegin(Iron.zg* a)
    {
        return (int*)((int)a + 4);
    }
    internal static unsafe void InitIntArrayK(Iron.aht* a)
    {
    }
    internal static unsafe int GetIntArrayKCount(Iron.aht* a)
    {
        return *(int*)a;
    }
    internal static unsafe int* GetIntArrayKBegin(Iron.aht* a)
    {
        return (int*)((int)a + 4);
    }
    internal static unsafe Iron.hx* GetIteratorNode(Iron.hl* a)
    {
        return *(Iron.hx**)((int)a + 4);
    }
    internal static unsafe int* FindValue(int** begin, int** end, int* data)
    {
        int* current;
        int* last;

        last = *end;
        current = *begin;
        // This is a linear scan comparing int values. It returns the first matching position, or
        // end when nothing matches or the range is empty.
        if (current != last)
        {
            int value = *data;
            do
            {
                if (*current == value)
                    return current;
                current = current + 1;
            } while (current != last);
        }
        return last;
    }
    internal static unsafe void SwapPointers(void** p1, void** p2)
    {
        void* temp;

        // The three swap helpers share one pattern: save the first, overwrite it with the second,
        // then restore into the second.
        temp = *p1;
        *p1 = *p2;
        *p2 = temp;
    }
    internal static unsafe void SwapNodes(Iron.hx** p1, Iron.hx** p2)
    {
        Iron.hx* temp;

        temp = *p1;
        *p1 = *p2;
        *p2 = temp;
    }
    internal static unsafe void SwapInts(int* p1, int* p2)
    {
        int temp;

        temp = *p1;
        *p1 = *p2;
        *p2 = temp;
    }
    internal static unsafe void* DeleteNode(Iron.hx* a, uint b)
    {
        // The link words are cleared first. Bit 0 of b alone decides whether the node's memory is
        // passed to delete. The same address is returned either way, so callers must not use it
        // after a freeing call.
        ResetNode(a);
        if ((b & 1) != 0)
            delete((void*)a);
        return (void*)a;
    }
    internal static unsafe Iron.hx* ConstructNode(Iron.hx* a, void* pOwnerList)
    {
        *(int*)a = 0;
        *(int*)((int)a + 4) = 0;
        *(int*)((int)a + 8) = 0;
        *(void**)((int)a + 12) = pOwnerList;

        return a;
    }
    internal static unsafe void ResetNode(Iron.hx* a)
    {
        *(int*)a = 0;
        *(int*)((int)a + 4) = 0;

        return;
    }

    internal static unsafe int GetCommandTypeId(Iron.Command* a)
    {
        // In commands the type id is stored at offset 4 and the player index at offset 8.
        return *(int*)((int)a + 4);
    }

    internal static unsafe void SetCommandPlayerIndex(Iron.Command* a, int playerIndex)
    {
        *(int*)((int)a + 8) = playerIndex;
    }

    internal static unsafe int GetCommandPlayerIndex(Iron.Command* a)
    {
        return *(int*)((int)a + 8);
    }
    internal static unsafe void PrepareCommand(Iron.Command* a, Iron.Galaxy* galaxy)
    {
    }
    internal static unsafe void FinishCommand(Iron.Command* a, Iron.Galaxy* galaxy)
    {
    }

    internal static unsafe void DestroySpawnCondition(Iron.GalaxyScenarioItemSpawnCondition* a)
    {
        // andy receives the member at offset 8.
        andy((Iron.gl*)((int)a + 8));
    }

    internal static unsafe void DestroyPlayerVector(Iron.GalaxyScenarioPlayerVector* a)
    {
        avru((Iron.mu*)a);
    }
    internal static unsafe void InitCommandSystemStats(Iron.CommandSystemStats* a)
    {
        // Two blocks of 52 counters are zeroed through avst, one at the start of the stats and one
        // 216 bytes in. Afterwards the ints at offsets 432 and 436 are cleared.
        int i = 0;
        Iron.CommandSystemStats* p = (Iron.CommandSystemStats*)((int)a + 216);

        do
        {
            *avst((Iron.zn*)a, i) = 0;
            *avst((Iron.zn*)p, i) = 0;
            i = i + 1;
        } while (i < 52);
        *(int*)((int)a + 432) = 0;
        *(int*)((int)a + 436) = 0;
    }

    internal static unsafe void BeginCommandsWithTimeout(Iron.CommandSystem* a)
    {
        // Both begin calls hand the member at offset 472 to avtd with false; this one passes 10000
        // and the other passes 0.
        avtd((Iron.zp*)((int)a + 472), 10000, false);
    }
    internal static unsafe void BeginCommands(Iron.CommandSystem* a)
    {
        avtd((Iron.zp*)((int)a + 472), 0, false);
    }
    internal static unsafe void SetCommandSystemGalaxy(Iron.CommandSystem* a, Iron.Galaxy* galaxy)
    {
        *(int*)((int)a + 444) = (int)galaxy;
    }
    internal static unsafe void SendUpdateSimulationCommand(Iron.CommandSystem* a, Iron.UpdateSimulationCommand* command)
    {
        // The command is first converted through avlz, and the result is passed to avbt.
        avbt(a, avlz(command));
    }
    internal static unsafe void TransmitCommandsNow(Iron.CommandSystem* a)
    {
        Iron.CommandSystem* b;

        b = (Iron.CommandSystem*)((int)a + 448);
        // The vector at offset 448 is sent through avbt before avta runs on that same vector. The
        // order matters, because avta runs only after the send.
        avbt(a, (Iron.CommandVector*)b);

        avta((Iron.zo*)b);
    }
    internal static unsafe Iron.CommandVector* AssignCommandVector(Iron.CommandVector* a, Iron.CommandVector* b)
    {
        // Vector assignment is carried out by avsw, and a is returned so calls can be chained.
        avsw((Iron.zo*)a, (Iron.zo*)b);

        return a;
    }

    internal static unsafe void DestroyChangePlayerBountyCommand(Iron.ChangePlayerBountyCommand* a)
    {
        // The bounty, market and disconnect command destroyers all call auzu on the Command base.
        auzu((Iron.Command*)a);
    }
    internal static unsafe void DestroyChangeMarketCommand(Iron.ChangeMarketCommand* a)
    {
        auzu((Iron.Command*)a);
    }
    internal static unsafe void DestroySendToPlayersArray(Iron.InGameChatMessageCommand.SendToPlayersArray* a)
    {
        // The array is passed to avrb as Iron.hh*.
        avrb((Iron.hh*)a);
    }
    internal static unsafe void DestroyPlayerDisconnectedCommand(Iron.InGamePlayerDisconnectedCommand* a)
    {
        auzu((Iron.Command*)a);
    }
}
