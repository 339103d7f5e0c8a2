internal partial class Module1
{
    /// <summary>
    /// Ignores both the ruin system and the ruin type and returns the fixed value 2 for every call.
    /// </summary>
    internal static unsafe float bggn(Iron.PlanetRuinSystem* a, int ruinType)
    {
        return 2f;
    }

    /// <summary>
    /// Has no effect for any arguments, so callers get no side effects from it.
    /// </summary>
    internal static unsafe void bggo(Iron.PlanetRuinSystem* a, int ruinType, Iron.Entity* planet, Iron.GalaxyPosition* sourcePos)
    {
        return;
    }

    /// <summary>
    /// Initializes a tax-rate record in place and returns the same pointer so a call can be
    /// chained. The planet pointer goes into the first 32-bit slot, the five floats at offsets 4 to
    /// 20 start at 0, and the float at 24 starts at 1 rather than 0.
    /// </summary>
    internal static unsafe Iron.PlanetTaxRateInfo* bggv(Iron.PlanetTaxRateInfo* a, Iron.Entity* _planet)
    {
        *(int*)a = (int)_planet;
        *(float*)((nint)a + 4) = 0f;
        *(float*)((nint)a + 8) = 0f;
        *(float*)((nint)a + 12) = 0f;
        *(float*)((nint)a + 16) = 0f;
        *(float*)((nint)a + 20) = 0f;
        *(float*)((nint)a + 24) = 1f;
        return a;
    }

    /// <summary>
    /// Passes the elapsed time on unchanged to bghh and does no work of its own.
    /// </summary>
    internal static unsafe void bghb(Iron.PlanetResources* a, float timeElapsed)
    {
        bghh(a, timeElapsed);
    }

    /// <summary>
    /// Returns the address of the member at offset 8, not a copy, so callers change the resources
    /// record in place.
    /// </summary>
    internal static unsafe Iron.gm* bghc(Iron.PlanetResources* a)
    {
        return (Iron.gm*)((nint)a + 8);
    }

    /// <summary>
    /// Subtracts amount from the float at offset 16 and clamps the result at zero. For example, a
    /// stored value of 5 with an amount of 8 gives -3, which is stored as 0. A negative amount
    /// raises the value.
    /// </summary>
    internal static unsafe void bghk(Iron.PlanetResources* a, float amount)
    {
        float float1;
        float float2;
        // The subtraction is done in double and then narrowed to float, and the result is written
        // back before the clamp below overwrites it.
        float float3 = (float)((double)(*(float*)((nint)a + 16)) - (double)amount);
        *(float*)((nint)a + 16) = float3;
        float2 = float3;
        // A NaN result fails this test, so NaN also ends up stored as 0.
        if (float2 > 0f)
        {
            float1 = float2;
        }
        else
        {
            float1 = 0f;
        }
        *(float*)((nint)a + 16) = float1;
    }

    /// <summary>
    /// Takes the value bghv gives for bonusType and returns it after passing it through bcvt.
    /// </summary>
    internal static unsafe float bghw(Iron.PlanetBonuses* a, int bonusType)
    {
        float _floatGain = bcvt(bghv(a, bonusType));
        return _floatGain;
    }

    /// <summary>
    /// Exposes the member at offset 8 by address. It is the same member that bghy passes to ausn.
    /// </summary>
    internal static unsafe Iron.gm* bghx(Iron.PlanetBonuses* a)
    {
        return (Iron.gm*)((nint)a + 8);
    }

    /// <summary>
    /// Applies ausn to the offset-8 member that bghx returns.
    /// </summary>
    internal static unsafe int bghy(Iron.PlanetBonuses* a)
    {
        return ausn((Iron.gm*)((nint)a + 8));
    }

    /// <summary>
    /// Applies aznp to the EntityDefName held at offset 8. The result is marshalled as a single
    /// byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bgik(Iron.PlanetArtifacts* a)
    {
        return aznp((Iron.EntityDefName*)((nint)a + 8));
    }

    /// <summary>
    /// Reads the byte at offset 180, and any nonzero value counts as true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bgil(Iron.PlanetArtifacts* a)
    {
        return *(byte*)((nint)a + 180) != 0;
    }

    /// <summary>
    /// True when e is nonzero and lies outside 17 to 22. For example, 0 gives false, 16 gives true,
    /// 17 and 22 give false, 23 gives true, and every negative value gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool bgiw(int e)
    {
        bool _returnValue;
        if (e != 0 && (e <= 16 || e > 22))
        {
            _returnValue = true;
        }
        else
        {
            _returnValue = false;
        }
        return _returnValue;
    }

    /// <summary>
    /// Hands the whole array to aqdr by reinterpreting its pointer.
    /// </summary>
    internal static unsafe void bgjl(Iron.IntPerNormalPlayerArray* a)
    {
        aqdr((Iron.hj*)a);
    }

    /// <summary>
    /// Returns the address of the member at offset 16. bzlc returns the same address, and bgjw
    /// reads from this member.
    /// </summary>
    internal static unsafe Iron.gm* bgjn(Iron.PlanetModules* a)
    {
        return (Iron.gm*)((nint)a + 16);
    }

    /// <summary>
    /// Same result as bgjn: the address of offset 16.
    /// </summary>
    internal static unsafe Iron.gm* bzlc(Iron.PlanetModules* a)
    {
        return (Iron.gm*)((nint)a + 16);
    }

    /// <summary>
    /// Passes the member at offset 24 and the page index to bgxj. For that member's type, bgxi
    /// reports the constant 2.
    /// </summary>
    internal static unsafe Iron.gm* bgjo(Iron.PlanetModules* a, int page)
    {
        return bgxj((Iron.op*)((nint)a + 24), page);
    }

    /// <summary>
    /// Returns the address of the member at offset 8. bzld returns the same address, and bgjx reads
    /// from this member.
    /// </summary>
    internal static unsafe Iron.gm* bgjp(Iron.PlanetModules* a)
    {
        return (Iron.gm*)((nint)a + 8);
    }

    internal static unsafe Iron.gm* bzld(Iron.PlanetModules* a)
    {
        return (Iron.gm*)((nint)a + 8);
    }

    /// <summary>
    /// Reads a per-player int from the member at offset 112 through bymf. No index check is made
    /// here, unlike bglb.
    /// </summary>
    internal static unsafe int bgju(Iron.PlanetModules* a, int playerIndex)
    {
        return *bymf((Iron.hj*)((nint)a + 112), playerIndex);
    }

    /// <summary>
    /// Has bgjy fill modules from the offset-16 member. roleType and onlyBuiltModules are passed
    /// through unchanged.
    /// </summary>
    internal static unsafe void bgjw(Iron.PlanetModules* a, Iron.gm* modules, int roleType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool onlyBuiltModules)
    {
        bgjy(modules, (Iron.gm*)((nint)a + 16), roleType, onlyBuiltModules);
    }

    /// <summary>
    /// Same as bgjw but reads from the offset-8 member instead.
    /// </summary>
    internal static unsafe void bgjx(Iron.PlanetModules* a, Iron.gm* modules, int roleType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool onlyBuiltModules)
    {
        bgjy(modules, (Iron.gm*)((nint)a + 8), roleType, onlyBuiltModules);
    }

    /// <summary>
    /// Forwards to the seven-argument bgkb. It inserts false as the fifth argument, between
    /// ignoreCostAndResearch and isForUserInput.
    /// </summary>
    internal static unsafe int bgka(Iron.PlanetModules* a, Iron.EntityDefName* moduleType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ignorePlayerOwnerShip, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ignoreCostAndResearch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isForUserInput, Iron.Entity* resourceAsteroid)
    {
        return bgkb(a, moduleType, ignorePlayerOwnerShip, ignoreCostAndResearch, false, isForUserInput, resourceAsteroid);
    }

    /// <summary>
    /// Short overload that calls the full bgkg with its two trailing arguments set to true and
    /// false.
    /// </summary>
    internal static unsafe Iron.Entity* bgkg(Iron.PlanetModules* a, Iron.GalaxyPosition* pos, Iron.Entity* resourceAsteroid, Iron.EntityDefName* moduleType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isInstant, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ignorePlayerOwnerShip)
    {
        return bgkg(a, pos, resourceAsteroid, moduleType, isInstant, ignorePlayerOwnerShip, true, false);
    }

    /// <summary>
    /// Adds 100 to bgkm's result in double and then narrows it to float.
    /// </summary>
    internal static unsafe float bgko(Iron.PlanetModules* a, Iron.EntityDefName* moduleType)
    {
        return (float)(bgkm(a, moduleType) + 100d);
    }

    /// <summary>
    /// Subtracts 100 from bgkn's result in double and then narrows it to float.
    /// </summary>
    internal static unsafe float bgkp(Iron.PlanetModules* a, Iron.EntityDefName* moduleType)
    {
        return (float)(bgkn(a, moduleType) - 100d);
    }

    /// <summary>
    /// Runs one update in a fixed order: bgla first, which takes no time, then bgle and bglh with
    /// the same elapsed time.
    /// </summary>
    internal static unsafe void bgkr(Iron.PlanetModules* a, float timeElapsed)
    {
        bgla(a);
        bgle(a, timeElapsed);
        bglh(a, timeElapsed);
    }

    /// <summary>
    /// Ignores oldPlayerOwnerIndex and only passes the module to bgki.
    /// </summary>
    internal static unsafe void bgkt(Iron.PlanetModules* a, Iron.Entity* module, int oldPlayerOwnerIndex)
    {
        bgki(a, module);
    }

    /// <summary>
    /// Returns 0 for any index outside 0 to 9. Otherwise it reads a float for that player from
    /// offset 60 through ausa.
    /// </summary>
    internal static unsafe float bglb(Iron.PlanetModules* a, int normalPlayerIndex)
    {
        float _returnValue = 0f;
        // The unsigned comparison rejects negatives and values above 9 in one test. For example,
        // -1 becomes 4294967295 and fails.
        if ((uint)normalPlayerIndex <= 9u)
        {
            _returnValue = *ausa((Iron.hi*)((nint)a + 60), normalPlayerIndex);
        }
        return _returnValue;
    }

    /// <summary>
    /// Applies ausn to the member at offset 48.
    /// </summary>
    internal static unsafe int bgld(Iron.PlanetModules* a)
    {
        return ausn((Iron.gm*)((nint)a + 48));
    }

    /// <summary>
    /// Scans the collection at offset 36 and returns true at the first element equal to 3. An empty
    /// collection gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bgly(Iron.TargetFilter* a)
    {
        int _value;
        Iron.TargetFilter* targetFilter;
        bool _returnValue = false;
        _value = 0;
        targetFilter = (Iron.TargetFilter*)((nint)a + 36);
        if (0 < bhch((Iron.td*)targetFilter))
        {
            do
            {
                if (*bhci((Iron.td*)targetFilter, _value) == 3)
                {
                    _returnValue = true;
                    break;
                }
                _value = _value + 1;
            }
            while (_value < bhch((Iron.td*)targetFilter));
        }
        return _returnValue;
    }

    /// <summary>
    /// Overload that calls the seven-argument bgmb with -1 appended as the final argument.
    /// </summary>
    internal static unsafe void bgmb(Iron.TargetFilter* a, Iron.gm* targets, Iron.Entity* targetter, Iron.Entity* targetterPlayerOwner, Iron.Entity* rangeCheckEntity, float range)
    {
        bgmb(a, targets, targetter, targetterPlayerOwner, rangeCheckEntity, range, -1);
    }

    /// <summary>
    /// Returns 0 for a negative level. Otherwise it reads the entry through axqo with no upper
    /// bound check; for this table type bguf reports 3.
    /// </summary>
    internal static unsafe float bgmv(Iron.BuffLevelFloatTable* a, int level)
    {
        float _returnValue = 0f;
        if (level >= 0)
        {
            _returnValue = *axqo((Iron.lv*)((nint)a + 4), level);
        }
        return _returnValue;
    }

    /// <summary>
    /// Writes value into every slot from 0 up to bguf's count. Because bguf returns 3, exactly
    /// three entries are set.
    /// </summary>
    internal static unsafe void bgmw(Iron.BuffLevelFloatTable* a, float value)
    {
        int _value = 0;
        int num;
        Iron.BuffLevelFloatTable* vec = (Iron.BuffLevelFloatTable*)((nint)a + 4);
        num = bguf((Iron.lv*)vec);
        if (0 < num)
        {
            do
            {
                *bypa((Iron.lv*)vec, _value) = value;
                _value = _value + 1;
            }
            while (_value < num);
        }
    }

    /// <summary>
    /// Resets the record with bgne, then splits index into two fields. Indices below 3 are stored
    /// as given with -1 in the second field. Index 3 or more stores 3 and puts the excess in the
    /// second field, so 5 becomes (3, 2) and 1 becomes (1, -1).
    /// </summary>
    internal static unsafe Iron.BuffEffectAttachInfo* bgnd(Iron.BuffEffectAttachInfo* a, int index)
    {
        bgne(a);
        if (index >= 3)
        {
            *(int*)((nint)a + 4) = 3;
            *(int*)((nint)a + 8) = index - 3;
        }
        else
        {
            *(int*)((nint)a + 4) = index;
            *(int*)((nint)a + 8) = -1;
        }
        return a;
    }

    /// <summary>
    /// Calls bgny for slot 0 only when bgoe reports true for slot 0.
    /// </summary>
    internal static unsafe void bgnx(Iron.WeaponEffects* a)
    {
        if (bgoe(a, 0))
        {
            bgny(a, 0);
        }
    }

    /// <summary>
    /// Applies bkiw to the position offset stored at offset 12.
    /// </summary>
    internal static unsafe void bgoc(Iron.LinearPathEffect.Params* a)
    {
        bkiw((Iron.GalaxyPositionOffset*)((nint)a + 12));
    }

    /// <summary>
    /// True for every nonzero e and false only for 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool bgoh(int e)
    {
        bool _returnValue = true;
        if (e == 0)
        {
            _returnValue = false;
        }
        return _returnValue;
    }

    /// <summary>
    /// Reads the 32-bit value at offset 8 and returns it as an entity pointer.
    /// </summary>
    internal static unsafe Iron.Entity* bgol(Iron.PipCloudContainerSystem* a)
    {
        return (Iron.Entity*)*(int*)((nint)a + 8);
    }

    /// <summary>
    /// Sets the stage's path type and zeroes its scalar fields: the float at 24, the byte at 28,
    /// the floats at 32 to 40 and the int at 44. It then zeroes every element of the array at 48,
    /// whose size bguv reports as 2. Bytes 8 to 23, the Price that bgpg exposes, are left
    /// untouched.
    /// </summary>
    internal static unsafe void bgpe(Iron.PlanetUpgradePathStageDef* a, int pathType)
    {
        *(int*)((nint)a + 4) = pathType;
        *(float*)((nint)a + 24) = 0f;
        *(sbyte*)((nint)a + 28) = 0;
        *(float*)((nint)a + 32) = 0f;
        *(float*)((nint)a + 36) = 0f;
        *(float*)((nint)a + 40) = 0f;
        *(int*)((nint)a + 44) = 0;
        int _value = 0;
        int num;
        Iron.PlanetUpgradePathStageDef* vec = (Iron.PlanetUpgradePathStageDef*)((nint)a + 48);
        num = bguv((Iron.ml*)vec);
        if (0 < num)
        {
            do
            {
                *bzlh((Iron.ml*)vec, _value) = 0f;
                _value = _value + 1;
            }
            while (_value < num);
        }
    }

    /// <summary>
    /// Returns the path type stored at offset 4 by bgpe.
    /// </summary>
    internal static unsafe int bgpf(Iron.PlanetUpgradePathStageDef* a)
    {
        return *(int*)((nint)a + 4);
    }

    /// <summary>
    /// Returns the Price embedded at offset 8 by address. bgpe does not reset it.
    /// </summary>
    internal static unsafe Iron.Price* bgpg(Iron.PlanetUpgradePathStageDef* a)
    {
        return (Iron.Price*)((nint)a + 8);
    }

    /// <summary>
    /// Returns the float at offset 24, which bgpe sets to 0.
    /// </summary>
    internal static unsafe float bgph(Iron.PlanetUpgradePathStageDef* a)
    {
        return *(float*)((nint)a + 24);
    }

    /// <summary>
    /// Stores only the path type at offset 4 and touches no other field.
    /// </summary>
    internal static unsafe void bgpv(Iron.PlanetUpgradePathDef* a, int pathType)
    {
        *(int*)((nint)a + 4) = pathType;
    }

    /// <summary>
    /// Applies bguu to the two-element array at offset 48, the same array that bgpe zeroes.
    /// </summary>
    internal static unsafe void bgpx(Iron.PlanetUpgradePathStageDef* a)
    {
        bguu((Iron.ml*)((nint)a + 48));
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal static unsafe void bgqc(Iron.PlanetUpgradeDef* a)
    {
        return;
    }

    /// <summary>
    /// Stores the owning entity at offset 4 and the definition at offset 8 as 32-bit values. bgri,
    /// bgqp and the stage lookups later read the definition back from offset 8.
    /// </summary>
    internal static unsafe void bgqh(Iron.PlanetUpgradePath* a, Iron.Entity* thisEntity, Iron.PlanetUpgradePathDef* def)
    {
        *(int*)((nint)a + 4) = (int)thisEntity;
        *(int*)((nint)a + 8) = (int)def;
    }

    /// <summary>
    /// Returns azea of the definition's member at offset 8, minus 1. bgrb uses this same bound as
    /// the upper clamp for its target stage.
    /// </summary>
    internal static unsafe int bgqp(Iron.PlanetUpgradePath* a)
    {
        return azea(*(int*)((nint)a + 8) + 8) - 1;
    }

    /// <summary>
    /// Returns -1 when bmsi rejects playerIndex. Otherwise it returns the per-player int held at
    /// offset 104.
    /// </summary>
    internal static unsafe int bgqq(Iron.PlanetUpgradePath* a, int playerIndex)
    {
        int _level = -1;
        if (bmsi(playerIndex))
        {
            _level = *bymf((Iron.hj*)((nint)a + 104), playerIndex);
        }
        return _level;
    }

    /// <summary>
    /// Returns the int at offset 12, which bgrg uses directly as the stage index.
    /// </summary>
    internal static unsafe int bgqr(Iron.PlanetUpgradePath* a)
    {
        return *(int*)((nint)a + 12);
    }

    /// <summary>
    /// Passes the offset-20 collection and the int at offset 16 to bgvf. In context 1, when axpd is
    /// false, the result also includes the sum of that collection.
    /// </summary>
    internal static unsafe int bgqs(Iron.PlanetUpgradePath* a, int context)
    {
        return bgvf((Iron.agc*)((nint)a + 20), (int*)((nint)a + 16), context);
    }

    /// <summary>
    /// True exactly when bgqv returns 0; the byte round trip only turns that test into a bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bgqw(Iron.PlanetUpgradePath* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isForUserInput, int context)
    {
        return (byte)(bgqv(a, isForUserInput, context) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Ignores isForUserInput and is true when bgqs gives a positive count for the context.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bgqy(Iron.PlanetUpgradePath* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isForUserInput, int context)
    {
        return (byte)(bgqs(a, context) > 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Computes the next stage as current + bgqs + 1 and clamps it to the bound from bgqp. For
    /// example, current 2 with 1 pending gives 4, and a bound of 3 lowers it to 3. There is no
    /// lower clamp.
    /// </summary>
    internal static unsafe int bgrb(Iron.PlanetUpgradePath* a, int context)
    {
        int _targetLevel = *(int*)((nint)a + 12) + bgqs(a, context) + 1;
        int num = azea(*(int*)((nint)a + 8) + 8) - 1;
        if (_targetLevel > num)
        {
            _targetLevel = num;
        }
        return _targetLevel;
    }

    /// <summary>
    /// Has bgrt fill b for the stage chosen by bgrb, then returns b so the call can be chained.
    /// </summary>
    internal static unsafe Iron.Price* bgrc(Iron.PlanetUpgradePath* a, Iron.Price* b, int context)
    {
        int _offset = bgrb(a, context);
        bgrt(a, b, _offset);
        return b;
    }

    /// <summary>
    /// Has bgrt fill b for current + bgvf. Unlike bgrb there is no +1 and no clamp, so this index
    /// is one below bgrb's before clamping.
    /// </summary>
    internal static unsafe Iron.Price* bgrd(Iron.PlanetUpgradePath* a, Iron.Price* b, int context)
    {
        bgrt(a, b, bgvf((Iron.agc*)((nint)a + 20), (int*)((nint)a + 16), context) + *(int*)((nint)a + 12));
        return b;
    }

    /// <summary>
    /// Passes the clamped target stage from bgrb to bgru.
    /// </summary>
    internal static unsafe float bgre(Iron.PlanetUpgradePath* a, int context)
    {
        int num = bgrb(a, context);
        return bgru(a, num);
    }

    /// <summary>
    /// Looks up the stage definition at bgrb's clamped target through bguz on the definition's
    /// offset-8 member.
    /// </summary>
    internal static unsafe Iron.PlanetUpgradePathStageDef* bgrf(Iron.PlanetUpgradePath* a, int context)
    {
        int num = bgrb(a, context);
        return bguz(*(int*)((nint)a + 8) + 8, num);
    }

    /// <summary>
    /// Looks up the stage definition at the current index held at offset 12.
    /// </summary>
    internal static unsafe Iron.PlanetUpgradePathStageDef* bgrg(Iron.PlanetUpgradePath* a)
    {
        return bguz(*(int*)((nint)a + 8) + 8, *(int*)((nint)a + 12));
    }

    /// <summary>
    /// Uses current plus the raw int at offset 16, not the context-adjusted bgqs, and applies no
    /// clamp.
    /// </summary>
    internal static unsafe Iron.PlanetUpgradePathStageDef* bgrh(Iron.PlanetUpgradePath* a)
    {
        return bguz(*(int*)((nint)a + 8) + 8, *(int*)((nint)a + 16) + *(int*)((nint)a + 12));
    }

    /// <summary>
    /// Returns the definition pointer stored by bgqh.
    /// </summary>
    internal static unsafe Iron.PlanetUpgradePathDef* bgri(Iron.PlanetUpgradePath* a)
    {
        return (Iron.PlanetUpgradePathDef*)*(int*)((nint)a + 8);
    }

    /// <summary>
    /// Exposes the collection at offset 20 that bgqs and bgrd sum over.
    /// </summary>
    internal static unsafe Iron.agc* bgro(Iron.PlanetUpgradePath* a)
    {
        return (Iron.agc*)((nint)a + 20);
    }

    /// <summary>
    /// Advances at most one of the six paths each tick. Among paths with a positive bgqs in context
    /// 0, it picks the one with the smallest bgqu. The strict less-than keeps the lower index on
    /// ties. If no path qualifies, nothing is advanced.
    /// </summary>
    internal static unsafe void bgry(Iron.PlanetUpgrade* a, float timeElapsed)
    {
        int _value;
        Iron.PlanetUpgrade* upgrade;
        int _pathType = -1;
        float time1;
        // Starting at float.MaxValue means any smaller finite time wins. A path whose time is
        // MaxValue or NaN is never chosen.
        float time2 = float.MaxValue;
        _value = 0;
        upgrade = (Iron.PlanetUpgrade*)((nint)a + 12);
        do
        {
            if (bgqs(bzlj((Iron.mn*)upgrade, _value), 0) > 0)
            {
                time1 = bgqu(bzlj((Iron.mn*)upgrade, _value));
                if ((double)time1 < (double)time2)
                {
                    _pathType = _value;
                    time2 = time1;
                }
            }
            _value = _value + 1;
        }
        while (_value < 6);
        if (_pathType != -1)
        {
            // Only the chosen path receives the full elapsed time.
            bgqi(bzlj((Iron.mn*)upgrade, _pathType), timeElapsed);
        }
    }

    /// <summary>
    /// Returns the definition pointer held as a 32-bit value at offset 8.
    /// </summary>
    internal static unsafe Iron.PlanetUpgradeDef* bgrz(Iron.PlanetUpgrade* a)
    {
        return (Iron.PlanetUpgradeDef*)*(int*)((nint)a + 8);
    }

    /// <summary>
    /// Looks up the path for pathType through bgvj on the collection at offset 12. bgsb uses bzlj
    /// on the same collection.
    /// </summary>
    internal static unsafe Iron.PlanetUpgradePath* bgsa(Iron.PlanetUpgrade* a, int pathType)
    {
        return bgvj((Iron.mn*)((nint)a + 12), pathType);
    }

    internal static unsafe Iron.PlanetUpgradePath* bgsb(Iron.PlanetUpgrade* a, int pathType)
    {
        return bzlj((Iron.mn*)((nint)a + 12), pathType);
    }

    /// <summary>
    /// Passes the previous owner index to bgrj on each of the six paths.
    /// </summary>
    internal static unsafe void bgsc(Iron.PlanetUpgrade* a, int oldPlayerOwnerIndex)
    {
        int _value = 0;
        Iron.PlanetUpgrade* upgrade = (Iron.PlanetUpgrade*)((nint)a + 12);
        do
        {
            bgrj(bzlj((Iron.mn*)upgrade, _value), oldPlayerOwnerIndex);
            _value = _value + 1;
        }
        while (_value < 6);
    }

    /// <summary>
    /// Applies bgpi to the current stage definition of path 3.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bgsd(Iron.PlanetUpgrade* a)
    {
        return bgpi(bgrg(bgsa(a, 3)));
    }

    /// <summary>
    /// Applies bgpm to the current stage definition of path 5.
    /// </summary>
    internal static unsafe float bgsh(Iron.PlanetUpgrade* a)
    {
        float _floatGain = bgpm(bgrg(bgsa(a, 5)));
        return _floatGain;
    }

    /// <summary>
    /// Returns the current stage index of path 4.
    /// </summary>
    internal static unsafe int bgsk(Iron.PlanetUpgrade* a)
    {
        return bgqr(bgsa(a, 4));
    }

    /// <summary>
    /// Adds up bgrr over all six paths; the total starts at 0.
    /// </summary>
    internal static unsafe int bgsn(Iron.PlanetUpgrade* a)
    {
        int _value;
        int social = 0;
        _value = 0;
        Iron.PlanetUpgrade* upgrade = (Iron.PlanetUpgrade*)((nint)a + 12);
        do
        {
            social = bgrr(bgvj((Iron.mn*)upgrade, _value)) + social;
            _value = _value + 1;
        }
        while (_value < 6);
        return social;
    }

    /// <summary>
    /// True when asmv returns any nonzero value for the two strings.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bgti(Iron.gl* a, char* s)
    {
        int num;
        if (asmv((char*)a, s) == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Returns 80 whatever the argument.
    /// </summary>
    internal static unsafe int bgtk(Iron.hm* a)
    {
        return 80;
    }

    /// <summary>
    /// Returns the argument's own address viewed as characters. bzle and bgtm do the same.
    /// </summary>
    internal static unsafe char* bgtl(Iron.hm* a)
    {
        return (char*)a;
    }

    internal static unsafe char* bzle(Iron.hm* a)
    {
        return (char*)a;
    }

    internal static unsafe char* bgtm(Iron.hm* a)
    {
        return (char*)a;
    }

    /// <summary>
    /// Appends a copy of newElement to a growable array of 168-byte elements. The data pointer is
    /// at 4, the element count at 8 and the limit at 12. When count reaches the limit, bgtp grows
    /// storage to limit*2+1, so 0 goes to 1, 1 to 3 and 3 to 7. Only the block at +4 and the int at
    /// +164 are copied. The return value is the new last element.
    /// </summary>
    internal static unsafe Iron.EntityDefName* bgtq(Iron.hn* a, Iron.EntityDefName* newElement)
    {
        Iron.EntityDefName* entityDefName;
        int num = *(int*)((nint)a + 12);
        if (*(int*)((nint)a + 8) >= num)
        {
            bgtp(a, num * 2 + 1, true);
        }
        entityDefName = (Iron.EntityDefName*)(*(int*)((nint)a + 8) * 168 + *(int*)((nint)a + 4));
        ause((Iron.hm*)((nint)entityDefName + 4), (Iron.hm*)((nint)newElement + 4));
        *(int*)((nint)entityDefName + 164) = *(int*)((nint)newElement + 164);
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
        int num1 = *(int*)((nint)a + 8);
        return (Iron.EntityDefName*)(*(int*)((nint)a + 4) + num1 * 168 - 168);
    }

    /// <summary>
    /// Returns a pointer to the first element.
    /// </summary>
    internal static unsafe Iron.EntityDefName* bgtr(Iron.hn* a)
    {
        return (Iron.EntityDefName*)*(int*)((nint)a + 4);
    }

    /// <summary>
    /// Returns the position one past the last element: data + count*168.
    /// </summary>
    internal static unsafe Iron.EntityDefName* bgts(Iron.hn* a)
    {
        return (Iron.EntityDefName*)(*(int*)((nint)a + 8) * 168 + *(int*)((nint)a + 4));
    }

    /// <summary>
    /// Sets the count to zero without touching the elements or the storage.
    /// </summary>
    internal static unsafe void bgtt(Iron.hn* a)
    {
        *(int*)((nint)a + 8) = 0;
    }

    /// <summary>
    /// Returns the argument's address viewed as characters.
    /// </summary>
    internal static unsafe char* bgub(Iron.pi* a)
    {
        return (char*)a;
    }

    /// <summary>
    /// Copies the three floats at 4, 8 and 12 from rhs, and skips self-assignment. The word at
    /// offset 0 is not copied.
    /// </summary>
    internal static unsafe Iron.lv* bgue(Iron.lv* a, Iron.lv* rhs)
    {
        if ((nint)a != (nint)rhs)
        {
            *(float*)((nint)a + 4) = *(float*)((nint)rhs + 4);
            *(float*)((nint)a + 8) = *(float*)((nint)rhs + 8);
            *(float*)((nint)a + 12) = *(float*)((nint)rhs + 12);
        }
        return a;
    }

    /// <summary>
    /// Returns 3 for any table.
    /// </summary>
    internal static unsafe int bguf(Iron.lv* a)
    {
        return 3;
    }

    /// <summary>
    /// Returns the leading int, which bguo uses as the element count.
    /// </summary>
    internal static unsafe int bguk(Iron.lz* a)
    {
        return *(int*)a;
    }

    /// <summary>
    /// Returns the address of the first inline int, just after the leading count.
    /// </summary>
    internal static unsafe int* bgun(Iron.lz* a)
    {
        return (int*)((nint)a + 4);
    }

    /// <summary>
    /// Returns the position one past the last inline int: base + 4 + count*4. For example, a count
    /// of 3 gives offset 16.
    /// </summary>
    internal static unsafe int* bguo(Iron.lz* a)
    {
        return (int*)(*(int*)a * 4 + (nint)a + 4);
    }

    /// <summary>
    /// Zeroes both ints, ignores loc and returns a for chaining.
    /// </summary>
    internal static unsafe Iron.st* bgup(Iron.st* a, Iron.FileLocation* loc)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    internal static unsafe int bgur(Iron.st* a)
    {
        return *(int*)a;
    }

    /// <summary>
    /// Returns 2 for any argument, the size bgpe and bgpx rely on.
    /// </summary>
    internal static unsafe int bguv(Iron.ml* a)
    {
        return 2;
    }

    internal static unsafe void bgvb(Iron.sr* a)
    {
        *(int*)a = 0;
    }

    /// <summary>
    /// Starts from the stored value. Only in context 1, when axpd is false, it adds every int
    /// between atil and atim. For example, a stored 1 with entries 2 and 3 gives 6, while context 0
    /// gives 1.
    /// </summary>
    internal static unsafe int bgvf(Iron.agc* a, int* simulationValue, int context)
    {
        int* asIter;
        int _returnValue = *simulationValue;
        if (context == 1 && !axpd())
        {
            asIter = atil((Iron.ho*)a);
            int* asIterCopyEnd = atim((Iron.ho*)a);
            if ((nint)asIter != (nint)asIterCopyEnd)
            {
                do
                {
                    _returnValue = *asIter + _returnValue;
                    asIter = asIter + 1;
                }
                while ((nint)asIter != (nint)asIterCopyEnd);
            }
        }
        return _returnValue;
    }

    /// <summary>
    /// In context 1, with a non-empty collection and axpd false, the last entry replaces the stored
    /// value rather than being added to it.
    /// </summary>
    internal static unsafe int bgvg(Iron.agc* a, int* simulationValue, int context)
    {
        int _returnValue = *simulationValue;
        if (context == 1 && atig((Iron.ho*)a) > 0 && !axpd())
        {
            _returnValue = *atih((Iron.ho*)a, atig((Iron.ho*)a) - 1);
        }
        return _returnValue;
    }

    internal static unsafe void bgvl(Iron.pj* a)
    {
        return;
    }

    internal static unsafe int bgvm(Iron.pj* a)
    {
        return *(int*)a;
    }

    internal static unsafe int bgvt(Iron.amq* a)
    {
        return *(int*)((nint)a + 4);
    }

    /// <summary>
    /// Returns 10 for any argument.
    /// </summary>
    internal static unsafe int bgwa(Iron.oe* a)
    {
        return 10;
    }

    /// <summary>
    /// Same append scheme as bgtq, but for 176-byte elements: it grows to limit*2+1 when full. It
    /// copies the block at +4 with ause, the ints at 164 and 168, and the bytes at 172 and 173.
    /// </summary>
    internal static unsafe Iron.IShipBuilder.FakeRequest* bgwe(Iron.of* a, Iron.IShipBuilder.FakeRequest* newElement)
    {
        Iron.IShipBuilder.FakeRequest* list_element;
        int num = *(int*)((nint)a + 12);
        if (*(int*)((nint)a + 8) >= num)
        {
            bihn(a, num * 2 + 1, true);
        }
        list_element = (Iron.IShipBuilder.FakeRequest*)(*(int*)((nint)a + 8) * 176 + *(int*)((nint)a + 4));
        ause((Iron.hm*)((nint)list_element + 4), (Iron.hm*)((nint)newElement + 4));
        *(int*)((nint)list_element + 164) = *(int*)((nint)newElement + 164);
        *(int*)((nint)list_element + 168) = *(int*)((nint)newElement + 168);
        *(sbyte*)((nint)list_element + 172) = *(sbyte*)((nint)newElement + 172);
        *(sbyte*)((nint)list_element + 173) = *(sbyte*)((nint)newElement + 173);
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
        int num1 = *(int*)((nint)a + 8);
        return (Iron.IShipBuilder.FakeRequest*)(*(int*)((nint)a + 4) + num1 * 176 - 176);
    }

    /// <summary>
    /// One past the last element: data + count*176. bgwh returns the same position.
    /// </summary>
    internal static unsafe Iron.IShipBuilder.FakeRequest* bgwf(Iron.of* a)
    {
        return (Iron.IShipBuilder.FakeRequest*)(*(int*)((nint)a + 8) * 176 + *(int*)((nint)a + 4));
    }

    internal static unsafe Iron.IShipBuilder.FakeRequest* bgwg(Iron.of* a)
    {
        return (Iron.IShipBuilder.FakeRequest*)*(int*)((nint)a + 4);
    }

    internal static unsafe Iron.IShipBuilder.FakeRequest* bgwh(Iron.of* a)
    {
        return (Iron.IShipBuilder.FakeRequest*)(*(int*)((nint)a + 8) * 176 + *(int*)((nint)a + 4));
    }

    /// <summary>
    /// Removes the element at *iErase by moving each later element down one slot, copying the same
    /// fields bgwe copies, and then decrements the count. It returns the same position, which now
    /// holds the former next element. With four elements, erasing index 1 copies 2 to 1 and 3 to 2.
    /// Erasing the last element copies nothing.
    /// </summary>
    internal static unsafe Iron.IShipBuilder.FakeRequest* bgwi(Iron.of* a, Iron.IShipBuilder.FakeRequest** iErase)
    {
        Iron.IShipBuilder.FakeRequest* request;
        Iron.IShipBuilder.FakeRequest* request1 = (Iron.IShipBuilder.FakeRequest*)*(int*)iErase;
        if ((nint)request1 != (nint)((*(int*)((nint)a + 8) - 1) * 176 + *(int*)((nint)a + 4)))
        {
            // Starts at +340, which is 176+164, so request points at the next element's int at
            // 164. Subtracting 336 reaches the erased element's +4 and subtracting 160 reaches the
            // next element's +4.
            request = (Iron.IShipBuilder.FakeRequest*)((nint)request1 + 340);
            do
            {
                ause((Iron.hm*)((nint)request - 336), (Iron.hm*)((nint)request - 160));
                *(int*)((nint)request - 176) = *(int*)request;
                *(int*)((nint)request - 172) = *(int*)((nint)request + 4);
                *(sbyte*)((nint)request - 168) = *(sbyte*)((nint)request + 8);
                *(sbyte*)((nint)request - 167) = *(sbyte*)((nint)request + 9);
                request1 = (Iron.IShipBuilder.FakeRequest*)((nint)request1 + 176);
                request = (Iron.IShipBuilder.FakeRequest*)((nint)request + 176);
            }
            while ((nint)request1 != (nint)((*(int*)((nint)a + 8) - 1) * 176 + *(int*)((nint)a + 4)));
        }
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + -1;
        return (Iron.IShipBuilder.FakeRequest*)*(int*)iErase;
    }

    /// <summary>
    /// Returns 9 for any argument.
    /// </summary>
    internal static unsafe int bgwl(Iron.nw* a)
    {
        return 9;
    }

    internal static unsafe int bgws(Iron.pn* a)
    {
        return *(int*)((nint)a + 8);
    }

    internal static unsafe int bgww(Iron.po* a)
    {
        return *(int*)((nint)a + 8);
    }

    /// <summary>
    /// First element of the list of 12-byte entries. bgwz gives data + count*12 as the end.
    /// </summary>
    internal static unsafe Iron.ResearchBoolModifierTable* bgwy(Iron.po* a)
    {
        return (Iron.ResearchBoolModifierTable*)*(int*)((nint)a + 4);
    }

    internal static unsafe Iron.ResearchBoolModifierTable* bgwz(Iron.po* a)
    {
        return (Iron.ResearchBoolModifierTable*)(*(int*)((nint)a + 8) * 12 + *(int*)((nint)a + 4));
    }

    internal static unsafe int bgxc(Iron.mg* a)
    {
        return 10;
    }

    /// <summary>
    /// Returns the 168-byte slot whose index is the leading int, counting from offset 4.
    /// </summary>
    internal static unsafe Iron.EntityDefName* bgxe(Iron.oi* a)
    {
        return (Iron.EntityDefName*)((nint)a + *(int*)a * 168 + 4);
    }

    internal static unsafe int bgxi(Iron.op* a)
    {
        return 2;
    }

    /// <summary>
    /// Returns 23 for any argument.
    /// </summary>
    internal static unsafe int bgxm(Iron.pp* a)
    {
        return 23;
    }

    internal static unsafe int bgxq(Iron.pq* a)
    {
        return 2;
    }

    internal static unsafe int bgxu(Iron.amu* a)
    {
        return *(int*)a;
    }

    /// <summary>
    /// True when the flag byte at offset 0 is nonzero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bgxx(Iron.afi* a)
    {
        return *(byte*)a != 0;
    }

    /// <summary>
    /// Sets the flag byte to 1. It then calls annd on the offset-12 member only when atny reports
    /// true for it.
    /// </summary>
    internal static unsafe void bgxy(Iron.afi* a)
    {
        *(sbyte*)a = 1;
        Iron.afi* camera = (Iron.afi*)((nint)a + 12);
        if (atny((Iron.hg*)camera))
        {
            annd((Iron.hg*)camera);
        }
    }

    /// <summary>
    /// Clears the flag byte, then makes the same conditional annd call as bgxy.
    /// </summary>
    internal static unsafe void bgxz(Iron.afi* a)
    {
        *(sbyte*)a = 0;
        Iron.afi* camera = (Iron.afi*)((nint)a + 12);
        if (atny((Iron.hg*)camera))
        {
            annd((Iron.hg*)camera);
        }
    }

    /// <summary>
    /// Stores the percentage unclamped and sets the byte at offset 8 to 1.
    /// </summary>
    internal static unsafe void bgya(Iron.afi* a, float newOpenPercentage)
    {
        *(float*)((nint)a + 4) = newOpenPercentage;
        *(sbyte*)((nint)a + 8) = 1;
    }

    /// <summary>
    /// True only when the flag is clear and the percentage is at or below 0. For example, a clear
    /// flag with 0.2 gives false, and NaN also gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bgyb(Iron.afi* a)
    {
        bool _isval = false;
        if (*(byte*)a == 0 && *(float*)((nint)a + 4) <= 0f)
        {
            _isval = true;
        }
        return _isval;
    }

    internal static unsafe int bgyh(Iron.ni* a)
    {
        return 4;
    }

    /// <summary>
    /// Zeroes both ints and ignores loc, just as bgup does for its type.
    /// </summary>
    internal static unsafe Iron.su* bgyj(Iron.su* a, Iron.FileLocation* loc)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    internal static unsafe int bgyl(Iron.su* a)
    {
        return *(int*)a;
    }

    internal static unsafe void bgyt(Iron.nc* a)
    {
        *(int*)a = 0;
    }

    internal static unsafe void bgyw(Iron.qh* a)
    {
        return;
    }

    internal static unsafe int bgyx(Iron.qh* a)
    {
        return *(int*)a;
    }

    internal static unsafe int bgyy(Iron.qh* a)
    {
        return 10;
    }

    /// <summary>
    /// Start of the inline array of 4-byte pointers that follows the leading count.
    /// </summary>
    internal static unsafe Iron.AttachedEffect** bgzb(Iron.qh* a)
    {
        return (Iron.AttachedEffect**)((nint)a + 4);
    }

    /// <summary>
    /// One past the last pointer: base + 4 + count*4.
    /// </summary>
    internal static unsafe Iron.AttachedEffect** bgzc(Iron.qh* a)
    {
        return (Iron.AttachedEffect**)(*(int*)a * 4 + (nint)a + 4);
    }

    internal static unsafe int bgzg(Iron.qi* a)
    {
        return 6;
    }

    internal static unsafe int bgzk(Iron.qj* a)
    {
        return *(int*)((nint)a + 8);
    }

    /// <summary>
    /// Appends newElement to an array of 84-byte elements. It grows to limit*2+1 when full, copies
    /// the element with biay and returns the new last element.
    /// </summary>
    internal static unsafe Iron.IDamage.DamageApplier* bgzm(Iron.qj* a, Iron.IDamage.DamageApplier* newElement)
    {
        Iron.IDamage.DamageApplier* damageApplier;
        int num = *(int*)((nint)a + 12);
        if (*(int*)((nint)a + 8) >= num)
        {
            biie(a, num * 2 + 1, true);
        }
        damageApplier = (Iron.IDamage.DamageApplier*)(*(int*)((nint)a + 8) * 84 + *(int*)((nint)a + 4));
        biay(damageApplier, newElement);
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
        int num1 = *(int*)((nint)a + 8);
        return (Iron.IDamage.DamageApplier*)(*(int*)((nint)a + 4) + num1 * 84 - 84);
    }

    internal static unsafe Iron.IDamage.DamageApplier* bgzn(Iron.qj* a)
    {
        return (Iron.IDamage.DamageApplier*)*(int*)((nint)a + 4);
    }

    /// <summary>
    /// One past the last element: data + count*84.
    /// </summary>
    internal static unsafe Iron.IDamage.DamageApplier* bgzo(Iron.qj* a)
    {
        return (Iron.IDamage.DamageApplier*)(*(int*)((nint)a + 8) * 84 + *(int*)((nint)a + 4));
    }

    /// <summary>
    /// Removes the element at *iErase by copying each following element into its predecessor with
    /// biay, then decrements the count. The returned position now holds the former next element.
    /// </summary>
    internal static unsafe Iron.IDamage.DamageApplier* bgzp(Iron.qj* a, Iron.IDamage.DamageApplier** iErase)
    {
        Iron.IDamage.DamageApplier* damageApplier = (Iron.IDamage.DamageApplier*)*(int*)iErase;
        if ((nint)damageApplier != (nint)((*(int*)((nint)a + 8) - 1) * 84 + *(int*)((nint)a + 4)))
        {
            do
            {
                Iron.IDamage.DamageApplier* damageApplier1 = (Iron.IDamage.DamageApplier*)((nint)damageApplier + 84);
                biay(damageApplier, damageApplier1);
                damageApplier = damageApplier1;
            }
            while ((nint)damageApplier != (nint)((*(int*)((nint)a + 8) - 1) * 84 + *(int*)((nint)a + 4)));
        }
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) + -1;
        return (Iron.IDamage.DamageApplier*)*(int*)iErase;
    }

    internal static unsafe int bgzs(Iron.qk* a)
    {
        return 4;
    }

    internal static unsafe int bgzw(Iron.ql* a)
    {
        return 4;
    }

    /// <summary>
    /// Copy assignment that skips self-copy. It copies the leading count, then copies that many
    /// 3760-byte weapon definitions with bibc. A count of zero copies nothing, and slots in a
    /// beyond the new count are left as they were.
    /// </summary>
    internal static unsafe Iron.amv* bhaa(Iron.amv* a, Iron.amv* copy)
    {
        if ((nint)a != (nint)copy)
        {
            Iron.amv* weapon;
            int num;
            int sizeinfo1 = *(int*)copy;
            *(int*)a = sizeinfo1;
            num = 0;
            if (0 < sizeinfo1)
            {
                weapon = (Iron.amv*)((nint)a + 4);
                // The byte distance between the two blocks lets one pointer walk a while also
                // addressing the matching element in copy.
                int sizeinfodiff = (int)((nint)copy - (nint)a);
                do
                {
                    bibc((Iron.IWeaponDefinition*)weapon, (Iron.IWeaponDefinition*)(sizeinfodiff + (nint)weapon));
                    num = num + 1;
                    weapon = (Iron.amv*)((nint)weapon + 3760);
                }
                while (num < *(int*)a);
            }
        }
        return a;
    }

    internal static unsafe int bhab(Iron.amv* a)
    {
        return *(int*)a;
    }

    /// <summary>
    /// Copies the four ints at 4 to 16 from rhs and skips self-assignment. The word at offset 0 is
    /// not copied.
    /// </summary>
    internal static unsafe Iron.qm* bhaf(Iron.qm* a, Iron.qm* rhs)
    {
        if ((nint)a != (nint)rhs)
        {
            *(int*)((nint)a + 4) = *(int*)((nint)rhs + 4);
            *(int*)((nint)a + 8) = *(int*)((nint)rhs + 8);
            *(int*)((nint)a + 12) = *(int*)((nint)rhs + 12);
            *(int*)((nint)a + 16) = *(int*)((nint)rhs + 16);
        }
        return a;
    }
}
