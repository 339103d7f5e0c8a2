/*
 * Reads and writes fields of native game structures through raw pointers at fixed byte offsets. It
 * covers stars, star bases and their upgrade stages, trade ports, squad owners, interface
 * selection, weapons, entity comparison functors, list nodes, culture info and planet ruins. Most
 * methods add an offset to an instance pointer and either read a field or pass the interior
 * address to another helper. The upgrade methods all derive stage indexes from the ints at offsets
 * 16 and 20, so price, time and definition lookups stay consistent. The distance functors store a
 * reference entity and a radius flag when they are built, and later compare using bfny.
 */
using Iron;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns true when the bfny result for the two entities is at most rangeInMeters, so a
    /// distance exactly equal to the range counts as inside; bgdb forwards its stored fields here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bfoa(Entity* pEntity1, Entity* pEntity2, float rangeInMeters, [MarshalAs(UnmanagedType.U1)] bool bUseEntityRadius)
    {
        return bfny(pEntity1, pEntity2, bUseEntityRadius) <= rangeInMeters;
    }

    internal static void bfok(IStarDefinition* data)
    { }

    /// <summary>
    /// The definition pointer sits at byte offset 8, the same offset used for the definitions of
    /// star bases, upgrades and squad owners below.
    /// </summary>
    internal static IStarDefinition* bfop(IStar* data)
    {
        return *(IStarDefinition**)((byte*)data + 8);
    }

    /// <summary>
    /// Forwards every argument unchanged to bfpe.
    /// </summary>
    internal static void bfor(IStar* instance, int cameraID, Point* screenCoord, float screenZ)
    {
        bfpe(instance, cameraID, screenCoord, screenZ);
    }

    /// <summary>
    /// The mesh pointer is at offset 28, and the skybox pointer read by bfoy follows at offset 32.
    /// </summary>
    internal static Mesh* bfox(IStar* instance)
    {
        return *(Mesh**)((byte*)instance + 28);
    }

    internal static SkyboxProperties* bfoy(IStar* instance)
    {
        return *(SkyboxProperties**)((byte*)instance + 32);
    }

    internal static void bfoz(IStar* instance)
    {
        bfpp(instance);
    }

    /// <summary>
    /// Returns 0 for every instance.
    /// </summary>
    internal static int bfpc(IStar* instance)
    {
        return 0;
    }

    /// <summary>
    /// Scales the larger of wdr and the float at offset 1064 by uvu, multiplying in double and then
    /// narrowing to float. Example: with uvu 2 and wdr 10, a stored 4 gives 20, while a stored 15
    /// gives 30.
    /// </summary>
    internal static float bfpi(IStar* instance)
    {
        float radius = *(float*)((byte*)instance + 1064);
        return (float)((double)uvu * (double)Math.Max(wdr, radius));
    }

    /// <summary>
    /// Zeroes the six leading floats in place and returns the same pointer, so the call can
    /// initialize the struct inside an expression.
    /// </summary>
    internal static Billboard.Axes* bfpk(Billboard.Axes* axes)
    {
        float* values = (float*)axes;
        values[0] = 0.0f;
        values[1] = 0.0f;
        values[2] = 0.0f;
        values[3] = 0.0f;
        values[4] = 0.0f;
        values[5] = 0.0f;
        return axes;
    }

    /// <summary>
    /// Same pattern as bfpk, but it clears twelve consecutive floats.
    /// </summary>
    internal static Billboard.AnchorOffsets* bfpl(Billboard.AnchorOffsets* offsets)
    {
        float* values = (float*)offsets;
        values[0] = 0.0f;
        values[1] = 0.0f;
        values[2] = 0.0f;
        values[3] = 0.0f;
        values[4] = 0.0f;
        values[5] = 0.0f;
        values[6] = 0.0f;
        values[7] = 0.0f;
        values[8] = 0.0f;
        values[9] = 0.0f;
        values[10] = 0.0f;
        values[11] = 0.0f;
        return offsets;
    }

    internal static void bfpv(IStarBaseDef* def)
    {
    }

    internal static IStarBaseDef* bfqb(IStarBase* instance)
    {
        return *(IStarBaseDef**)((byte*)instance + 8);
    }

    /// <summary>
    /// Passes the address of the container embedded at offset 12, not a pointer read from it, to
    /// bhlh.
    /// </summary>
    internal static int bfqc(IStarBase* instance)
    {
        return bhlh((anl*)((byte*)instance + 12));
    }

    /// <summary>
    /// An index at or above the bhlh count yields null; otherwise the slot bhli returns is read as
    /// an Entity pointer.
    /// </summary>
    internal static Entity* bfqd(IStarBase* instance, int upgradeIndex)
    {
        var sBase = (anl*)((byte*)instance + 12);

        if (upgradeIndex >= bhlh(sBase))
            return null;
        return *(Entity**)bhli(sBase, upgradeIndex);
    }

    internal static void bfqu(StarBaseUpgradeStageDef* def)
    {
    }

    /// <summary>
    /// The entity pointer at offset 12 is the same field that bfre writes and that bfrg passes on.
    /// </summary>
    internal static Entity* bfrd(IStarBaseUpgrade* instance)
    {
        return *(Entity**)((byte*)instance + 12);
    }

    internal static void bfre(IStarBaseUpgrade* instance, Entity* _starBase)
    {
        *(Entity**)((byte*)instance + 12) = _starBase;
    }

    /// <summary>
    /// Passes the entity from offset 12 to bmzo with the fixed arguments 39 and 1.0f.
    /// </summary>
    internal static void bfrg(IStarBaseUpgrade* instance)
    {
        bmzo(*(Entity**)((byte*)instance + 12), 39, 1.0f);
    }

    /// <summary>
    /// Reads the definition pointer at offset 8, passes the address 4 bytes into it to bgxu, and
    /// subtracts one; bfrx uses the result as its upper clamp, so a bgxu result of 5 caps stage
    /// indexes at 4.
    /// </summary>
    internal static int bfrh(IStarBaseUpgrade* instance)
    {
        return bgxu(*(byte**)((byte*)instance + 8) + 4) - 1;
    }

    /// <summary>
    /// The int at offset 16 is the base stage index: bfsd uses it directly, and bfrx, bfrz and bfse
    /// add to it.
    /// </summary>
    internal static int bfri(IStarBaseUpgrade* instance)
    {
        return *(int*)((byte*)instance + 16);
    }

    /// <summary>
    /// Passes the agc at offset 24 and the address of the int at offset 20 to bgvf; bfru, bfrx and
    /// bfrz depend on this result.
    /// </summary>
    internal static int bfrj(IStarBaseUpgrade* instance, int context)
    {
        return bgvf((agc*)((byte*)instance + 24), (int*)((byte*)instance + 20), context);
    }

    /// <summary>
    /// True only when bfrr returns 0; any other return value gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bfrs(IStarBaseUpgrade* instance, [MarshalAs(UnmanagedType.U1)] bool isForUserInput, [MarshalAs(UnmanagedType.U1)] bool isForStageUpdate, int context)
    {
        return bfrr(instance, isForUserInput, isForStageUpdate, context) == 0;
    }

    /// <summary>
    /// isForUserInput has no effect; the answer depends only on whether bfrj is positive for the
    /// context.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bfru(IStarBaseUpgrade* instance, [MarshalAs(UnmanagedType.U1)] bool isForUserInput, int context)
    {
        return bfrj(instance, context) > 0;
    }

    /// <summary>
    /// Adds the base index, the bfrj result and one, then clamps the sum to bfrh from above only.
    /// Example: a base of 2 and a bfrj of 1 give 4, which becomes 3 if bfrh returns 3.
    /// </summary>
    internal static int bfrx(IStarBaseUpgrade* instance, int context)
    {
        int playerOwnerIndex = *(int*)((byte*)instance + 16) + bfrj(instance, context) + 1;

        int upgradeCount = bfrh(instance);
        if (playerOwnerIndex > upgradeCount)
            playerOwnerIndex = upgradeCount;

        return playerOwnerIndex;
    }

    /// <summary>
    /// Fills the caller's price through bfso at the clamped bfrx index and returns that same
    /// pointer.
    /// </summary>
    internal static Price* bfry(IStarBaseUpgrade* instance, Price* price, int context)
    {
        int currentStageIndex = bfrx(instance, context);

        bfso(instance, price, currentStageIndex);

        return price;
    }

    /// <summary>
    /// Unlike bfry, the index here is the bgvf result plus the base index, with no +1 and no bfrh
    /// clamp. Example: base 2 and bgvf 1 give index 3 here, where bfry would use 4 or its clamp.
    /// </summary>
    internal static Price* bfrz(IStarBaseUpgrade* instance, Price* price, int context)
    {
        bfso(
          instance,
          price,
          bgvf((agc*)((byte*)instance + 24), (int*)((byte*)instance + 20), context) + *(int*)((byte*)instance + 16));
        return price;
    }

    /// <summary>
    /// Uses the same clamped index as bfry and bfsc, so bfsp reads the same stage whose price bfry
    /// reports.
    /// </summary>
    internal static float bfsa(IStarBaseUpgrade* instance, int context)
    {
        int currentStageIndex = bfrx(instance, context);

        return bfsp(instance, currentStageIndex);
    }

    /// <summary>
    /// Looks up the stage definition with bgxv on the list 4 bytes into the upgrade definition, at
    /// the clamped bfrx index.
    /// </summary>
    internal static StarBaseUpgradeStageDef* bfsc(IStarBaseUpgrade* instance, int context)
    {
        int currentStageIndex = bfrx(instance, context);

        return bgxv(*(byte**)((byte*)instance + 8) + 4, currentStageIndex);
    }

    /// <summary>
    /// Stage definition at the base index alone, ignoring the int at offset 20.
    /// </summary>
    internal static StarBaseUpgradeStageDef* bfsd(IStarBaseUpgrade* instance)
    {
        return bgxv(*(byte**)((byte*)instance + 8) + 4, *(int*)((byte*)instance + 16));
    }

    /// <summary>
    /// Stage definition at the base index plus the int at offset 20, with no clamp applied.
    /// </summary>
    internal static StarBaseUpgradeStageDef* bfse(IStarBaseUpgrade* instance)
    {
        return bgxv(*(byte**)((byte*)instance + 8) + 4, *(int*)((byte*)instance + 20) + *(int*)((byte*)instance + 16));
    }

    internal static IStarBaseUpgradeDef* bfsf(IStarBaseUpgrade* instance)
    {
        return *(IStarBaseUpgradeDef**)((byte*)instance + 8);
    }

    /// <summary>
    /// When oldPlayerOwnerIndex is not -1, calls bfrv repeatedly while bfru with context 0 stays
    /// true. The loop ends only once bfrj for context 0 is 0 or less. Both index fields are then
    /// zeroed before bfsn runs, including when the value was -1 and no bfrv call was made.
    /// </summary>
    internal static void bfsg(IStarBaseUpgrade* instance, int oldPlayerOwnerIndex)
    {
        if (oldPlayerOwnerIndex != -1)
        {
            if (bfru(instance, false, 0))
            {
                do
                    bfrv(instance, oldPlayerOwnerIndex);
                while (bfru(instance, false, 0));
            }
        }
        *(int*)((byte*)instance + 16) = 0;
        *(int*)((byte*)instance + 20) = 0;

        bfsn(instance);
    }

    /// <summary>
    /// includeQueuedStages selects bfse (base plus offset 20) over bfsd (base only). bgxn then
    /// looks up the float for propertyType in the table at offset 2064 of that stage definition.
    /// </summary>
    internal static float bfsh(IStarBaseUpgrade* instance, int propertyType, [MarshalAs(UnmanagedType.U1)] bool includeQueuedStages)
    {
        StarBaseUpgradeStageDef* Def;
        if (includeQueuedStages)
        {
            Def = bfse(instance);
        }
        else
        {
            Def = bfsd(instance);
        }

        var property = bgxn((pp*)((byte*)Def + 2064), propertyType);
        return *property;
    }


    /// <summary>
    /// Uses the same stage choice as bfsh, but reads a byte through bgxr from the table at offset
    /// 2164; any nonzero byte counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bfsi(IStarBaseUpgrade* instance, int propertyType, [MarshalAs(UnmanagedType.U1)] bool includeQueuedStages)
    {
        StarBaseUpgradeStageDef* Def;
        if (includeQueuedStages)
            Def = bfse(instance);
        else
            Def = bfsd(instance);
        return *(byte*)bgxr((pq*)((byte*)Def + 2164), propertyType) != 0;
    }

    /// <summary>
    /// Returns the interior agc at offset 24, the same one bfrj hands to bgvf.
    /// </summary>
    internal static agc* bfsj(IStarBaseUpgrade* instance) {
        return (agc*)((byte*)instance + 24);
    }

    /// <summary>
    /// Divides the ausn value of the controller's gm, which bgaz gives, by bgay. A bgay of 0 or
    /// less returns 0 without dividing. Example: an ausn of 3 and a bgay of 4 give 0.75.
    /// </summary>
    internal static float bftm(ITradePort* instance)
    {
        CargoShipController* cargoShipController;
        float totalPercent = 0.0f;
        
        cargoShipController = (CargoShipController*)((byte*)instance + 12);

        if (bgay(cargoShipController) > 0)
            totalPercent = (float)ausn(bgaz(cargoShipController)) / (float)bgay(cargoShipController);

        return totalPercent;
    }

    /// <summary>
    /// The controller is embedded at offset 12 rather than pointed to; bftn and bzku return the
    /// same address.
    /// </summary>
    internal static CargoShipController* bftn(ITradePort* instance)
    {
        return (CargoShipController*)((byte*)instance + 12);
    }

    internal static CargoShipController* bzku(ITradePort* instance)
    {
        return (CargoShipController*)((byte*)instance + 12);
    }

    /// <summary>
    /// Passes the embedded controller at offset 12 to bgbc.
    /// </summary>
    internal static int bftq(ITradePort* instance)
    {
        return bgbc((CargoShipController*)((byte*)instance + 12));
    }

    /// <summary>
    /// Same bgvf pattern as bfrj, but on this struct the agc is at offset 16 and the int is at
    /// offset 12.
    /// </summary>
    internal static int bftw(SquadTypeInfo* instance, int context)
    {
        return bgvf((agc*)((byte*)instance + 16), (int*)((byte*)instance + 12), context);
    }

    /// <summary>
    /// True when the bftw count exceeds the ausn value of the gm at offset 4. bfty uses the
    /// opposite strict test, so both return false when the values are equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bftx(SquadTypeInfo* instance, int context)
    {
        int count = bftw(instance, context);

        return count > ausn((gm*)((byte*)instance + 4));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bfty(SquadTypeInfo* instance, int context)
    {
        int count = bftw(instance, context);

        return count < ausn((gm*)((byte*)instance + 4));
    }

    internal static ISquadOwnerDef* bfue(ISquadOwner* instance)
    {
        return *(ISquadOwnerDef**)((byte*)instance + 8);
    }

    /// <summary>
    /// Looks up the squad type with bhhm in the list at offset 24 and reports whether its bftw
    /// count is positive.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bfuv(ISquadOwner* instance, int squadTypeIndex, int context)
    {
        SquadTypeInfo* squadType = bhhm((agl*)((byte*)instance + 24), squadTypeIndex);

        return bftw(squadType, context) > 0;
    }

    /// <summary>
    /// Looks up the squad type with bzmk rather than bhhm, then returns the agc 16 bytes into it,
    /// the same field that bftw passes to bgvf.
    /// </summary>
    internal static agc* bfux(ISquadOwner* instance, int squadTypeIndex)
    {
        SquadTypeInfo* squadType = bzmk((agl*)((byte*)instance + 24), squadTypeIndex);
        return (agc*)((byte*)squadType + 16);
    }

    /// <summary>
    /// Adds up the bgvf count of each squad type from 0 to bhhl minus one; a bhhl result of 0 or
    /// less returns 0. Each pass calls bhhm twice, once for each field. Example: counts of 1, 0 and
    /// 2 give 3.
    /// </summary>
    internal static int bfuz(ISquadOwner* instance, int context)
    {
        int ret = 0;
        int iSquadType = 0;
        int squadTypeCount = bhhl((agl*)((byte*)instance + 24));
        if (0 < squadTypeCount)
        {
            do
            {
                int enhancementCount = bgvf(
                    (agc*)((byte*)bhhm((agl*)((byte*)instance + 24), iSquadType) + 16),
                    (int*)((byte*)bhhm((agl*)((byte*)instance + 24), iSquadType) + 12),
                    context);
                ++iSquadType;
                ret = enhancementCount + ret;
            }
            while (iSquadType < squadTypeCount);
        }
        return ret;
    }

    /// <summary>
    /// -1 returns false without any lookup; any other index returns aznp of the name that bfvc
    /// gives.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bfva(ISquadOwner* instance, int squadTypeIndex)
    {
        EntityDefName* defType;

        if (squadTypeIndex == -1)
            return false;

        defType = bfvc(instance, squadTypeIndex);

        return aznp(defType);
    }

    internal static SquadTypeInfo* bfvb(ISquadOwner* instance, int squadTypeIndex)
    {
        return bhhm((agl*)((byte*)instance + 24), squadTypeIndex);
    }

    /// <summary>
    /// Takes the name from the owner definition at offset 8 through bhfc, not from the per-instance
    /// list at offset 24.
    /// </summary>
    internal static EntityDefName* bfvc(ISquadOwner* instance, int squadTypeIndex)
    {
        return bhfc(*(ISquadOwnerDef**)((byte*)instance + 8), squadTypeIndex);
    }

    /// <summary>
    /// Returns 1.0f for every instance.
    /// </summary>
    internal static float bfvf(ISquadOwner* instance)
    {
        return 1.0f;
    }

    /// <summary>
    /// Returns the gm embedded at offset 16.
    /// </summary>
    internal static gm* bfvg(ISquadOwner* instance)
    {
        return (gm*)((byte*)instance + 16);
    }

    /// <summary>
    /// Searches definition entries from 0 up to bhfb minus one and returns the first index whose
    /// bhfc name matches defType under aznq, so with duplicates the earliest wins. It returns -1
    /// when there is no match or the count is 0 or less. The definition pointer is read again from
    /// offset 8 before each count check.
    /// </summary>
    internal static int bfvt(ISquadOwner* instance, EntityDefName* defType)
    {
        int squadTypeIndex = -1;

        int iSquadType = 0;

        ISquadOwnerDef* squadOwnerDef = *(ISquadOwnerDef**)((byte*)instance + 8);
        if (0 >= bhfb(squadOwnerDef))
            return squadTypeIndex;

        do
        {
            if (aznq(bhfc(squadOwnerDef, iSquadType), defType))
                return iSquadType;

            ++iSquadType;
            squadOwnerDef = *(ISquadOwnerDef**)((byte*)instance + 8);
        } while (iSquadType < bhfb(squadOwnerDef));

        return squadTypeIndex;
    }

    /// <summary>
    /// Clears the first two bytes and returns the same pointer.
    /// </summary>
    internal static UIInfo* bfwk(UIInfo* info)
    {
        *(sbyte*)info = 0;
        *((sbyte*)info + 1) = 0;
        return info;
    }

    /// <summary>
    /// Calls both bfwu and bfwv every time and returns the larger value.
    /// </summary>
    internal static float bfwt(IUserInterface* instance)
    {
        float widthPixels2;
        float widthPixels;

        widthPixels = bfwu(instance);
        widthPixels2 = bfwv(instance);

        return Math.Max(widthPixels, widthPixels2);
    }

    /// <summary>
    /// Both archive methods take an archive but read or write nothing.
    /// </summary>
    internal static void bfww(IUserInterface* instance, Archive* archive)
    {
    }
    internal static void bfwx(IUserInterface* instance, Archive* archive)
    {
    }
    /// <summary>
    /// Does nothing when the requested state matches the byte at offset 16. On a change it calls
    /// bfwy, then bfwz only when becoming selected, and stores the flag last, so both calls still
    /// see the previous value.
    /// </summary>
    internal static void bfxa(IUserInterface* instance, [MarshalAs(UnmanagedType.U1)] bool isSelected)
    {
        if ((isSelected ? 1 : 0) != *((byte*)instance + 16))
        {
            bfwy(instance);
            if (isSelected)
                bfwz(instance);

            *(bool*)((byte*)instance + 16) = isSelected;
        }
    }

    /// <summary>
    /// Sets the flag at offset 17 with no change check and no calls, unlike bfxa.
    /// </summary>
    internal static void bfxb(IUserInterface* instance, [MarshalAs(UnmanagedType.U1)] bool isBandBoxed)
    {
        *(bool*)((byte*)instance + 17) = isBandBoxed;
    }

    /// <summary>
    /// The result is 67.5 degrees in radians, about 1.178.
    /// </summary>
    internal static void bfxc()
    {
        // Scales pi by 67.5/180 and stores it in uvc.
        uvc = (float)(Math.PI / 180.0 * 67.5);
    }

    /// <summary>
    /// Sums bfxj over bank indexes 0 through 3, adding in double and narrowing to float at each
    /// step.
    /// </summary>
    internal static float bfxi(IWeaponDefinition* weaponDef, Entity* owner)
    {
        float totalDamagePerSecond = 0.0f;
        for (int bankIndex = 0; bankIndex < 4; ++bankIndex)
            totalDamagePerSecond = (float)((double)bfxj(bankIndex, weaponDef, owner) + (double)totalDamagePerSecond);
        return totalDamagePerSecond;
    }

    /// <summary>
    /// Passes the container at offset 8 to bgzx to get the bank entry.
    /// </summary>
    internal static IWeapon.BankInfo* bfxu(IWeapon* instance, int weaponBank)
    {
        return bgzx((ql*)((byte*)instance + 8), weaponBank);
    }

    /// <summary>
    /// Passes the weapon definition at offset 4 and the owner entity at offset 52 to bfxm; bfxy
    /// returns the same owner field.
    /// </summary>
    internal static float bfxx(IWeapon* instance)
    {
        return bfxm(*(IWeaponDefinition**)((byte*)instance + 4), *(Entity**)((byte*)instance + 52));
    }

    internal static Entity* bfxy(IWeapon* instance)
    {
        return *(Entity**)((byte*)instance + 52);
    }
    
    /// <summary>
    /// Stores time in the float at offset 4 of the bank entry.
    /// </summary>
    internal static void bfyd(IWeapon.BankInfo* instance, float time)
    {
        *(float*)((byte*)instance + 4) = time;
    }

    /// <summary>
    /// Point 0 always returns true, a zero delay returns false for every other point, and a delay
    /// above 0.17 returns true. Only the remaining delays reach the step test below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bfyk(IWeapon* instance, int pointNum, float staggerDelay)
    {
        if (pointNum == 0)
            return true;
        if (staggerDelay == 0.0f)
            return false;
        if (staggerDelay > 0.17f)
            return true;

        // With staggerDelay at most 0.17, reports whether point pointNum crosses into a new 0.17
        // step: floor(n*d/0.17) differs from floor((n-1)*d/0.17). Example: d = 0.1, n = 2
        // gives floor(1.18) = 1 against floor(0.59) = 0, so true.
        return
        (int)Math.Floor((float)((float)pointNum * (double)staggerDelay / 0.17000000178813934)) != 
            (int)Math.Floor((float)((float)(pointNum - 1) * (double)staggerDelay / 0.17000000178813934));
    }

    /// <summary>
    /// Returns the bank from 0 to 3 with the highest bfyv total. Because the comparison is strict,
    /// ties keep the lower bank, and the result is -1 when no total exceeds 0. Example: totals of
    /// 0, 5, 5 and 2 give 1.
    /// </summary>
    internal static int bfyu(IWeaponOwnerDefinition* def)
    {
        float totalDPSPerBank;
        int mostDamagingBank;

        float mostDamagingDPS = 0.0f;
        mostDamagingBank = -1;
        for (int bankIndex = 0; bankIndex < 4; ++bankIndex)
        {
            totalDPSPerBank = bfyv(def, bankIndex);
            if (totalDPSPerBank > mostDamagingDPS)
            {
                mostDamagingDPS = totalDPSPerBank;
                mostDamagingBank = bankIndex;
            }
        }
        return mostDamagingBank;
    }

    /// <summary>
    /// For each weapon entry in the list at offset 4, divides its bgzt value for this bank (from
    /// the table at offset 32) by the float at offset 60, and sums the quotients. Example: 10/2 and
    /// 6/3 give 7.
    /// </summary>
    internal static float bfyv(IWeaponOwnerDefinition* def, int bank)
    {
        int weaponIndex;
        float totalDamagePerBank;
        float totalDamagePerSecondPerBank;
        float rateOfFire;

        totalDamagePerSecondPerBank = 0.0f;
        amv* weapons = (amv*)((byte*)def + 4);
        for (weaponIndex = 0; weaponIndex < bhab(weapons); ++weaponIndex)
        {
            totalDamagePerBank = *bgzt((qk*)((byte*)bhac(weapons, weaponIndex) + 32), bank);
            rateOfFire = *(float*)((byte*)bhac(weapons, weaponIndex) + 60);
            totalDamagePerSecondPerBank = (float)((double)totalDamagePerBank / (double)rateOfFire + (double)totalDamagePerSecondPerBank);
        }
        return totalDamagePerSecondPerBank;
    }

    /// <summary>
    /// Stops at the first weapon entry with a nonzero byte at offset 64; an empty list returns
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bfyw(IWeaponOwnerDefinition* def)
    {
        int weaponIndex;
        bool found = false;
        amv* weapons = (amv*)((byte*)def + 4);
        for (weaponIndex = 0; weaponIndex < bhab(weapons); ++weaponIndex)
        {
            if (*((byte*)bhac(weapons, weaponIndex) + 64) != 0)
            {
                found = true;
                break;
            }
        }
        return found;
    }

    internal static void bfyz(IWeaponOwnerMeshDefData.WeaponPointIndexVector* instance)
    {
    }

    /// <summary>
    /// Starts from the bguk count of the bank entry for weaponIndex and adds one when the int at
    /// offset 88 of that same entry is nonzero. Example: a count of 3 with that int set gives 4.
    /// </summary>
    internal static int bfzf(
      IWeaponOwnerMeshDefData* instance,
      int weaponIndex,
      int bank)
    {
        int icount = bguk((lz*)bham((qo*)bhaq((amw*)instance, weaponIndex), bank));
        if (*(int*)((byte*)bham((qo*)bhaq((amw*)instance, weaponIndex), bank) + 88) != 0)
            ++icount;
        return icount;
    }

    /// <summary>
    /// Calls the three-argument bfzp overload with true as the middle argument.
    /// </summary>
    internal static void bfzp(IWeaponOwner* instance, IWeaponOwnerMeshDefData* _iWeaponOwnerMeshDefData)
    {
        bfzp(instance, true, _iWeaponOwnerMeshDefData);
    }

    /// <summary>
    /// Treats offset 12 as a 32-bit value, the same offset bgaf reads as a mesh definition pointer.
    /// A nonzero value goes to bfzb and the field is then zeroed, so a second call does nothing.
    /// </summary>
    internal static void bfzr(IWeaponOwner* instance)
    {
        uint data = (uint)*(int*)((byte*)instance + 12);
        if (data != 0)
        {
            bfzb(data);
            *(int*)((byte*)instance + 12) = 0;
        }
    }

    /// <summary>
    /// A null target gives false. Otherwise the target's radius-aware bfny distance to the owner
    /// entity at offset 4 is compared with bgae, and equality counts as in range.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bgad(
      IWeaponOwner* instance,
      Entity* pTarget)
    {
        if (pTarget != null)
        {
            var distance = bfny(pTarget, *(Entity**)((byte*)instance + 4), true);

            if (distance <= bgae(instance))
                return true;
        }
        return false;
    }

    /// <summary>
    /// Walks weapon indexes from 0 while bfzf for the bank is 0 or less. It returns true at the
    /// first positive count and false once all auvc entries are checked or the count is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bgaf(IWeaponOwner* instance, int weaponBank)
    {
        int weaponCount;
        int weaponOwnersFound;
        bool weaponFound = false;
        weaponCount = auvc((qp*)((byte*)instance + 16));
        if (0 < weaponCount)
        {
            weaponOwnersFound = 0;
            while (bfzf(*(IWeaponOwnerMeshDefData**)((byte*)instance + 12), weaponOwnersFound, weaponBank) <= 0)
            {
                ++weaponOwnersFound;
                if (weaponOwnersFound >= weaponCount)
                    return weaponFound;
            }

            weaponFound = true;
        }

        return weaponFound;
    }

    /// <summary>
    /// This method and bgai return 1.0f, and bgaj returns 0, for every instance.
    /// </summary>
    internal static float bgah(IWeaponOwner* instance)
    {
        return 1.0f;
    }

    internal static float bgai(IWeaponOwner* instance)
    {
        return 1.0f;
    }

    internal static int bgaj(IWeaponOwner* instance)
    {
        return 0;
    }

    /// <summary>
    /// Same auvc count that bgaf uses as its scan limit.
    /// </summary>
    internal static int bgan(IWeaponOwner* instance)
    {
        return auvc((qp*)((byte*)instance + 16));
    }

    /// <summary>
    /// The gm at offset 12 of the controller is the value bftm passes to ausn.
    /// </summary>
    internal static gm* bgaz(CargoShipController* instance)
    {
        return (gm*)((byte*)instance + 12);
    }

    /// <summary>
    /// Nulls the leading aoc pointer and returns the instance.
    /// </summary>
    internal static EntityArchiveSystem* bgbt(EntityArchiveSystem* instance)
    {
        *(aoc**)instance = null;
        return instance;
    }

    /// <summary>
    /// Calls bhyw on the pointer field first, then bgbx with 0 and -1.
    /// </summary>
    internal static void bgbv(EntityArchiveSystem* instance)
    {
        bhyw((aoc**)instance);
        bgbx(instance, 0, -1);
    }

    internal static void bgbw(EntityArchiveSystem* instance)
    {
        bhyx((aoc**)instance);
    }

    /// <summary>
    /// Starts with a best distance of float.MaxValue and a null best entity, so the first bgcv with
    /// any distance below float.MaxValue replaces them.
    /// </summary>
    internal static ClosestEntityToEntityFunctor* bgcu(
      ClosestEntityToEntityFunctor* instance,
      Entity* pEntity,
      [MarshalAs(UnmanagedType.U1)] bool bUseRadius)
    {
        *(Entity**)instance = pEntity;
        *(bool*)((byte*)instance + 4) = bUseRadius;
        *(float*)((byte*)instance + 8) = float.MaxValue;
        *(Entity**)((byte*)instance + 12) = null;
        return instance;
    }

    /// <summary>
    /// Keeps the smallest distance seen; the strict test keeps the earlier entity on a tie.
    /// Example: distances of 5, 3 and 3 leave the second entity recorded with 3.
    /// </summary>
    internal static void bgcv(ClosestEntityToEntityFunctor* instance, Entity* pEntity)
    {
        float distance = bfny(*(Entity**)instance, pEntity, *((byte*)instance + 4) != 0);

        if (distance < *(float*)((byte*)instance + 8))
        {
            *(float*)((byte*)instance + 8) = distance;
            *(Entity**)((byte*)instance + 12) = pEntity;
        }
    }

    /// <summary>
    /// Stores the entity, range and radius flag in that order for bgdb to pass to bfoa.
    /// </summary>
    internal static IsEntityWithinRangeOfMetersOfEntity* bgda(
      IsEntityWithinRangeOfMetersOfEntity* instance,
      Entity* pEntity,
      float rangeInMeters,
      [MarshalAs(UnmanagedType.U1)] bool bUseRadius)
    {
        *(Entity**)instance = pEntity;
        *(float*)((byte*)instance + 4) = rangeInMeters;
        *(bool*)((byte*)instance + 8) = bUseRadius;
        return instance;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bgdb(IsEntityWithinRangeOfMetersOfEntity* instance, Entity* pEntity)
    {
        return bfoa(
          *(Entity**)instance,
          pEntity,
          *(float*)((byte*)instance + 4),
          *((byte*)instance + 8) != 0);
    }

    /// <summary>
    /// Stores a radius flag at offset 4, but bgdd does not read it and always passes true.
    /// </summary>
    internal static IsEntityCloserToEntity* bgdc(
      IsEntityCloserToEntity* instance,
      Entity* pEntity,
      [MarshalAs(UnmanagedType.U1)] bool bUseRadius)
    {
        *(Entity**)instance = pEntity;
        *(bool*)((byte*)instance + 4) = bUseRadius;
        return instance;
    }

    /// <summary>
    /// True only when pEntity1 is strictly nearer to the stored entity; equal distances give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bgdd(IsEntityCloserToEntity* instance, Entity* pEntity1, Entity* pEntity)
    {
        float distance1;
        float distance2;

        distance1 = bfny(*(Entity**)instance, pEntity1, true);
        distance2 = bfny(*(Entity**)instance, pEntity, true);
        return distance1 < distance2;
    }

    /// <summary>
    /// This and the following constructors copy their arguments into the leading fields and return
    /// the instance.
    /// </summary>
    internal static IsEntityOwnedByPlayer* bgde(IsEntityOwnedByPlayer* instance, int iPlayer)
    {
        *(int*)instance = iPlayer;
        return instance;
    }

    internal static DoesEntityBelongToMissionType* bgdg(
      DoesEntityBelongToMissionType* instance,
      int missionType)
    {
        *(int*)instance = missionType;
        return instance;
    }


    internal static DoesPlanetOwnModuleRoleType* bgdj(
      DoesPlanetOwnModuleRoleType* instance,
      int roleType,
      [MarshalAs(UnmanagedType.U1)] bool bOnlyBuiltModules)
    {
        *(int*)instance = roleType;
        *(bool*)((byte*)instance + 4) = bOnlyBuiltModules;
        return instance;
    }

    internal static DoesCapitalShipHaveRoleType* bgdl(
      DoesCapitalShipHaveRoleType* instance,
      int roleType)
    {
        *(int*)instance = roleType;
        return instance;
    }

    internal static DoesFrigateHaveRoleType* bgdn(DoesFrigateHaveRoleType* instance, int roleType)
    {
        *(int*)instance = roleType;
        return instance;
    }

    internal static SortEntitiesByImportance* bgdp(
      SortEntitiesByImportance* instance,
      [MarshalAs(UnmanagedType.U1)] bool groupPlayerPlanets)
    {
        *(bool*)instance = groupPlayerPlanets;
        return instance;
    }

    /// <summary>
    /// Entities with different definition pointers are ordered by those pointer addresses. Only
    /// entities sharing a definition are compared on the int at offset 12. The stored
    /// groupPlayerPlanets flag is not read here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bgdv(SortEntitiesByImportance* instance, Entity* entityA, Entity* entityB)
    {
        EntityDef* entityADef, entityBDef;

        bool isLessImportant = *(int*)((byte*)entityA + 12) < *(int*)((byte*)entityB + 12);
        entityADef = *(EntityDef**)((byte*)entityA + 4);
        entityBDef = *(EntityDef**)((byte*)entityB + 4);
        if (entityADef != entityBDef)
            isLessImportant = entityADef < entityBDef;
        return isLessImportant;
    }


    /// <summary>
    /// Returns the list embedded at offset 4.
    /// </summary>
    internal static amr* bgdz(EntityPtrRefCountedList* instance)
    {
        return (amr*)((byte*)instance + 4);
    }

    /// <summary>
    /// Both iterator kinds are released through bhyy, cast to aod.
    /// </summary>
    internal static void bgeb(amr.Iterator* instance)
    {
        bhyy((aod*)instance);
    }

    internal static void bgeg(amr.ConstIterator* instance)
    {
        bhyy((aod*)instance);
    }

    /// <summary>
    /// The empty node has a null entity and a count of 0; the overload taking an entity starts the
    /// count at 1.
    /// </summary>
    internal static EntityPtrRefCountedList.NodeInfo* bgei(
      EntityPtrRefCountedList.NodeInfo* instance)
    {
        *(Entity**)instance = null;
        *(int*)((byte*)instance + 4) = 0;
        return instance;
    }

    internal static EntityPtrRefCountedList.NodeInfo* bgei(
      EntityPtrRefCountedList.NodeInfo* instance,
      Entity* pEntity)
    {
        *(Entity**)instance = pEntity;
        *(int*)((byte*)instance + 4) = 1;
        return instance;
    }

    /// <summary>
    /// Compares the pointers themselves, so a different entity with equal contents does not match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bgej(
      EntityPtrRefCountedList.NodeInfo* instance,
      Entity* pEntity)
    {
        bool containsEntity = pEntity == *(Entity**)instance;
        return containsEntity;
    }

    internal static void bgfc(BoolPerNormalPlayerArray* instance)
    {
        avrb((hh*)instance);
    }

    /// <summary>
    /// Returns the float at offset 112 whatever penalizedPlayerIndex is.
    /// </summary>
    internal static float bgff(OrbitBodyCultureInfo* instance, int penalizedPlayerIndex)
    {
        return *(float*)((byte*)instance + 112);
    }


    /// <summary>
    /// Reads a per-player byte from the array at offset 116; bgfi writes through byoo into the same
    /// array.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bgfh(OrbitBodyCultureInfo* instance, int playerIndex)
    {
        var player = *(byte*)avrd((hh*)((byte*)instance + 116), playerIndex) != 0;
        return player;
    }

    internal static void bgfi(OrbitBodyCultureInfo* instance, int playerIndex, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *byoo((hh*)((byte*)instance + 116), playerIndex) = value;
    }

    /// <summary>
    /// The index at offset 136 is written out only when bestPlayerIndex is non-null, but rate is
    /// always written. It is read with ausa from the per-player table at offset 8, at that index.
    /// </summary>
    internal static void bgfj(
      OrbitBodyCultureInfo* instance,
      float* rate,
      int* bestPlayerIndex)
    {
        float* infectionRatePtr;

        if (bestPlayerIndex != null)
            *bestPlayerIndex = *(int*)((byte*)instance + 136);

        infectionRatePtr = ausa((hi*)((byte*)instance + 8), *(int*)((byte*)instance + 136));
        *rate = *infectionRatePtr;
    }

    /// <summary>
    /// True for exactly 2, 4, 8, 10, 12 and 13; every other value returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bgfu(int e)
    {
        switch (e)
        {
            case 2:
            case 4:
            case 8:
            case 10:
            case 13:
            case 12:
                return true;
        }
        return false;
    }

    /// <summary>
    /// The int at offset 8 is also the starting total in bgge.
    /// </summary>
    internal static int bggb(
      PlanetRuin* instance)
    {
        return *(int*)((byte*)instance + 8);
    }

    /// <summary>
    /// For each of the three fixed slots whose byte at offset 4 is set, subtracts timeElapsed from
    /// the float at offset 8. At 0 or below it clears the flag before bggh runs, so each slot is
    /// handled once. Example: 0.5 left and 0.75 elapsed give -0.25.
    /// </summary>
    internal static void bggc(PlanetRuin* instance, float timeElapsed)
    {
        float elapsed;
        oq* ruins = (oq*)((byte*)instance + 12);
        for (int iRuin = 0; iRuin < 3; ++iRuin)
        {
            if (*((byte*)bzme(ruins, iRuin) + 4) != 0)
            {
                elapsed = *(float*)((byte*)bzme(ruins, iRuin) + 8);
                *(float*)((byte*)bzme(ruins, iRuin) + 8) = elapsed - timeElapsed;
                if (*(float*)((byte*)bzme(ruins, iRuin) + 8) <= 0.0f)
                {
                    *((sbyte*)bzme(ruins, iRuin) + 4) = 0;
                    bggh(instance, iRuin);
                }
            }
        }
    }

    /// <summary>
    /// Starts from the int at offset 8 and adds bgfw for each ruin up to the bhbo count; the sum
    /// happens in the loop's increment clause. With no ruins it returns the base value.
    /// </summary>
    internal static int bgge(PlanetRuin* instance)
    {
        int totalCultureByPlayer;
        int rateForRuin;

        var ruins = (oq*)((byte*)instance + 12);
        totalCultureByPlayer = *(int*)((byte*)instance + 8);
        int ruinCount = bhbo(ruins);
        if (0 < ruinCount)
        {
            int iRuin;
            for (iRuin = 0; iRuin < ruinCount; totalCultureByPlayer = rateForRuin + totalCultureByPlayer)
            {
                rateForRuin = bgfw(bhbp(ruins, iRuin));
                ++iRuin;
            }
        }
        return totalCultureByPlayer;
    }

    /// <summary>
    /// Returns the instance unchanged; the three methods after it do nothing.
    /// </summary>
    internal static PlanetRuinSystem* bggi(PlanetRuinSystem* instance)
    {
        return instance;
    }

    internal static void bggj(PlanetRuinSystem* instance)
    {
    }

    internal static void bggk(PlanetRuinSystem* instance)
    {
    }

    internal static void bggl(PlanetRuinSystem* instance)
    {
    }
}
