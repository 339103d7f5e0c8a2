/*
 * Provides field accessors and small rules for fighters, weapons, abilities, ability containers,
 * attackers, auto-rotation, planet bombing, build-over-time and buff actions, each working on raw
 * structure memory at fixed byte offsets. Ability-level queries reach through the definition
 * pointer stored at offset 4 of the ability and reuse the buff-action classifiers further down, so
 * the action-type code at offset 4 of the definition drives several answers at once. Entity
 * references are held as 32-bit values and are cleared in place when the referenced entity or
 * effect goes away. Per-level numbers come from level-indexed float tables read through bgmv.
 */
using System;

internal partial class Module1
{
    internal static unsafe Iron.GalaxyBasis* bcce(Iron.Fighter* self) => (Iron.GalaxyBasis*)((nint)self + 208);

    /// <summary>
    /// Multiplies two floats: one at offset 576 of the record arar returns for the int at self+272,
    /// and one at offset 1892 of the record bcaw returns for the definition pointer stored 2160
    /// bytes before self. The negative offset reads memory that lies before the fighter pointer.
    /// </summary>
    internal static unsafe float bccf(Iron.Fighter* self) => *(float*)((nint)arar(*(int*)((nint)self + 272)) + 576) * *(float*)((nint)bcaw(*(Iron.EntityDef**)((nint)self - 2160)) + 1892);

    /// <summary>
    /// Ignores both arguments and returns true for every entity.
    /// </summary>
    internal static unsafe bool bccg(Iron.Fighter* self, Iron.Entity* pThisEntity) => true;

    /// <summary>
    /// Reads a 32-bit value stored 2180 bytes before self, passes it to bcaw, and returns a pointer
    /// 17860 bytes into the result, with no null check on either step.
    /// </summary>
    internal static unsafe Iron.IWeaponOwnerMeshDefData* bcci(Iron.Fighter* self) => (Iron.IWeaponOwnerMeshDefData*)((nint)bcaw(*(int*)((nint)self - 2180)) + 17860);

    internal static unsafe void bccm(Iron.WeaponDef* self, Iron.Archive* archive)
    {
    }

    internal static unsafe void bccn(Iron.WeaponDef* self, Iron.Archive* archive)
    {
    }

    /// <summary>
    /// Forwards the archive to bfxz for the weapon part that starts 8 bytes into the weapon; bccs
    /// does the same through bfya.
    /// </summary>
    internal static unsafe void bccr(Iron.Weapon* self, Iron.Archive* archive) => bfxz((Iron.IWeapon*)((nint)self + 8), archive);

    internal static unsafe void bccs(Iron.Weapon* self, Iron.Archive* archive) => bfya((Iron.IWeapon*)((nint)self + 8), archive);

    /// <summary>
    /// Uses offset 4, not the offset 8 that bccr and bccs use, so the pointer handed to bfyb
    /// differs by four bytes from theirs.
    /// </summary>
    internal static unsafe int bcct(Iron.Weapon* self) => bfyb((Iron.IWeapon*)((nint)self + 4));

    internal static unsafe void bccu(Iron.Weapon* self, Iron.File* pFile)
    {
    }

    /// <summary>
    /// Casts the ability definition straight to a buff instant action, so its category comes from
    /// the action-type code at offset 4 through bcnx. Categories are 0 to 3.
    /// </summary>
    internal static unsafe int bcdd(Iron.IAbilityDef* self) => bcpa((Iron.BuffInstantAction*)self);

    /// <summary>
    /// Category 1 in bcnx covers action types 2 to 10, 13, 17, 29, 35, 70 and 75. For example, type
    /// 14 maps to 2, so this returns false.
    /// </summary>
    internal static unsafe bool bcde(Iron.IAbilityDef* self) => bcdd(self) == 1;

    /// <summary>
    /// Category 3 covers action types 32, 36 and 38.
    /// </summary>
    internal static unsafe bool bcdf(Iron.IAbilityDef* self) => bcdd(self) == 3;

    internal static unsafe bool bcdg(Iron.IAbilityDef* self) => bcpb((Iron.BuffInstantAction*)self);

    /// <summary>
    /// Reads the per-level value from the table at offset 820 through bcpd, with the definition
    /// treated as a buff instant action.
    /// </summary>
    internal static unsafe float bcdi(Iron.IAbilityDef* self, int level) => bcpd((Iron.BuffInstantAction*)self, level);

    internal static unsafe void bcdj(Iron.IAbilityDef* self, bool* hasAnyRange, Iron.BuffLevelFloatTable* rangeTable)
    {
        *(sbyte*)hasAnyRange = 0;
        bcdl(self, hasAnyRange, rangeTable, (Iron.BuffInstantAction*)self, 0);
    }

    internal static unsafe void bcdk(Iron.IAbilityDef* self, bool* hasValidTargetFilter, Iron.TargetFilter* validTargetFilter)
    {
        *(sbyte*)hasValidTargetFilter = 0;
        bcdn(self, hasValidTargetFilter, validTargetFilter, (Iron.BuffInstantAction*)self, 0);
    }

    internal static unsafe Iron.BuffLevelFloatTable* bcdm(Iron.BuffLevelFloatTable* self, Iron.BuffLevelFloatTable* other)
    {
        // Only the part that starts at offset 4 is copied, through bgue. Returning self lets calls
        // be chained, as with assignment.
        bgue((Iron.lv*)((nint)self + 4), (Iron.lv*)((nint)other + 4));
        return self;
    }

    internal static unsafe Iron.TargetFilter* bcdo(Iron.TargetFilter* self, Iron.TargetFilter* other)
    {
        *(byte*)((nint)self + 4) = *(byte*)((nint)other + 4);
        bhcb((Iron.tc*)((nint)self + 8), (Iron.tc*)((nint)other + 8));
        bhcg((Iron.td*)((nint)self + 36), (Iron.td*)((nint)other + 36));
        bhcl((Iron.te*)((nint)self + 84), (Iron.te*)((nint)other + 84));
        bhcq((Iron.tf*)((nint)self + 100), (Iron.tf*)((nint)other + 100));
        return self;
    }

    /// <summary>
    /// Accepts kinds 1 through 6 inclusive. For example, 0 and 7 both return false.
    /// </summary>
    internal static bool bcdq(int kind) => kind > 0 && kind <= 6;

    internal static unsafe void bcdt(Iron.ahq* self) => bhgl((Iron.agi*)self);

    internal static unsafe Iron.IAbilityDef* bcdv(Iron.IAbility* self) => *(Iron.IAbilityDef**)((nint)self + 4);

    /// <summary>
    /// Sets the owner at offset 12 and bcdx reads it back. bcfe reads the same slot as a 32-bit int
    /// for its distance check.
    /// </summary>
    internal static unsafe void bcdw(Iron.IAbility* self, Iron.Entity* owner) => *(Iron.Entity**)((nint)self + 12) = owner;

    internal static unsafe Iron.Entity* bcdx(Iron.IAbility* self) => *(Iron.Entity**)((nint)self + 12);

    internal static unsafe void bcdz(Iron.BuffInstantActionState.ExecuteParams* self) => bgbm((Iron.DamageInfo*)((nint)self + 52));

    /// <summary>
    /// Succeeds only when bcea returns the code 0. Any other code means failure.
    /// </summary>
    internal static unsafe bool bceh(Iron.IAbility* self, bool isForPassiveUpdate, bool isForUserInput, int context) => bcea(self, isForPassiveUpdate, isForUserInput, context) == 0;

    /// <summary>
    /// A negative result from bcej counts as none, so 0 and above means true.
    /// </summary>
    internal static unsafe bool bcel(Iron.IAbility* self, int context) => bcej(self, context) >= 0;

    /// <summary>
    /// Uses bcej's index plus one as the level into the table 7868 bytes into the definition, whose
    /// address is read as a 32-bit int from offset 4. Trace: index 0 gives level 1, and -1 gives
    /// level 0. The float is truncated to int.
    /// </summary>
    internal static unsafe int bcem(Iron.IAbility* self, int context) => (int)bgmv((Iron.BuffLevelFloatTable*)(*(int*)((nint)self + 4) + 7868), bcej(self, context) + 1);

    /// <summary>
    /// Calls bcen again and again until bcek, given a null second argument, reports true. If bcek
    /// is already true, bcen is never called.
    /// </summary>
    internal static unsafe void bceo(Iron.IAbility* self)
    {
        if (!bcek(self, (Iron.ahq*)0))
        {
            do
                bcen(self);
            while (!bcek(self, (Iron.ahq*)0));
        }
    }

    /// <summary>
    /// These four forward to the definition at offset 4. The answers therefore depend only on the
    /// definition's action type, never on the ability's own state.
    /// </summary>
    internal static unsafe int bcep(Iron.IAbility* self) => bcdd(*(Iron.IAbilityDef**)((nint)self + 4));

    internal static unsafe bool bceq(Iron.IAbility* self) => bcde(*(Iron.IAbilityDef**)((nint)self + 4));

    internal static unsafe bool bcer(Iron.IAbility* self) => bcdf(*(Iron.IAbilityDef**)((nint)self + 4));

    internal static unsafe bool bces(Iron.IAbility* self) => bcdg(*(Iron.IAbilityDef**)((nint)self + 4));

    /// <summary>
    /// The range is looked up at the level index that bcej returns for context 0.
    /// </summary>
    internal static unsafe float bcet(Iron.IAbility* self) => bcdi(*(Iron.IAbilityDef**)((nint)self + 4), bcej(self, 0));

    internal static unsafe void bcew(Iron.IAbility* self, Iron.Entity* target) => *(Iron.Entity**)((nint)self + 16) = target;

    internal static unsafe Iron.Entity* bcex(Iron.IAbility* self) => *(Iron.Entity**)((nint)self + 16);

    /// <summary>
    /// Forwards with false as the fourth argument of bcfc.
    /// </summary>
    internal static unsafe int bcfb(Iron.IAbility* self, Iron.Entity** target, Iron.Vector3* offset) => bcfc(self, target, offset, false);

    /// <summary>
    /// Auto-cast is refused when bcfs is true or when the definition's byte at 7520 is nonzero.
    /// Otherwise it is allowed, except for action types that bcny selects when a target is given.
    /// For those, bfny's value from the owner at offset 12 to the target must not exceed bcet's
    /// range. For example, a value of 12 against a range of 10 returns false.
    /// </summary>
    internal static unsafe bool bcfe(Iron.IAbility* self, Iron.Entity* autoCastTarget)
    {
        bool inRange;
        bool canAutoCast = false;
        if (!bcfs(self) && *(byte*)((nint)bcdv(self) + 7520) == 0)
        {
            inRange = true;
            // A null target skips the range test, so auto-cast stays allowed.
            if (bcny(*(int*)((nint)bcdv(self) + 4)) && autoCastTarget != (Iron.Entity*)0)
                inRange = bfny(*(int*)((nint)self + 12), autoCastTarget, true) <= bcet(self);
            canAutoCast = inRange;
        }
        return canAutoCast;
    }

    internal static unsafe void bcfg(Iron.TargetFilter* self)
    {
    }

    internal static unsafe Iron.ahq* bcfk(Iron.IAbility* self) => (Iron.ahq*)((nint)self + 48);

    internal static unsafe Iron.agc* bcfl(Iron.IAbility* self) => (Iron.agc*)((nint)self + 24);

    /// <summary>
    /// detachType is ignored. The target slot at offset 16 is cleared only when it holds this exact
    /// entity, and any other target is left untouched.
    /// </summary>
    internal static unsafe void bcfu(Iron.IAbility* self, Iron.Entity* entity, int detachType)
    {
        if (entity == *(Iron.Entity**)((nint)self + 16))
            *(Iron.Entity**)((nint)self + 16) = null;
    }

    internal static unsafe Iron.IAbilityContainerDef* bcgh(Iron.IAbilityContainer* self) => *(Iron.IAbilityContainerDef**)((nint)self + 4);

    /// <summary>
    /// Scans the slot list that starts 12 bytes into the container. It returns true as soon as one
    /// slot holds a non-null entity, so a list with no slots or only empty slots gives false.
    /// </summary>
    internal static unsafe bool bcgi(Iron.IAbilityContainer* self)
    {
        Iron.IAbilityContainer* abilities = (Iron.IAbilityContainer*)((nint)self + 12);
        int count = bhbd((Iron.qr*)abilities);
        for (int index = 0; index < count; index++)
        {
            if (*(Iron.Entity**)bhbe((Iron.qr*)abilities, index) != (Iron.Entity*)0)
                return true;
        }
        return false;
    }

    internal static unsafe int bcgj(Iron.IAbilityContainer* self) => bhbd((Iron.qr*)((nint)self + 12));

    internal static unsafe Iron.Entity* bcgk(Iron.IAbilityContainer* self, int i) => *(Iron.Entity**)bhbe((Iron.qr*)((nint)self + 12), i);

    /// <summary>
    /// Same lookup as bcgk, but through bzmb instead of bhbe.
    /// </summary>
    internal static unsafe Iron.Entity* bzjq(Iron.IAbilityContainer* self, int i) => *(Iron.Entity**)bzmb((Iron.qr*)((nint)self + 12), i);

    /// <summary>
    /// Returns the index of the first non-null slot whose ability passes aznq, called with the
    /// address 4 bytes past the value read at offset 4 of the ability and with abilityType. Empty
    /// slots are skipped, and -1 means no match.
    /// </summary>
    internal static unsafe int bcgl(Iron.IAbilityContainer* self, Iron.EntityDefName* abilityType)
    {
        int count = bhbd((Iron.qr*)((nint)self + 12));
        for (int index = 0; index < count; index++)
        {
            Iron.Entity* ability = *(Iron.Entity**)bhbe((Iron.qr*)((nint)self + 12), index);
            if (ability != (Iron.Entity*)0 && aznq(*(int*)((nint)ability + 4) + 4, abilityType))
                return index;
        }
        return -1;
    }

    internal static unsafe float bcgv(Iron.IAntiMatterPool* self) => *(float*)((nint)self + 8);

    /// <summary>
    /// The maximum from bcgt must be above zero, or the ratio stays 0, which avoids dividing by
    /// zero. The division is done in double precision. For example, current 30 with maximum 120
    /// gives 0.25.
    /// </summary>
    internal static unsafe float bcgw(Iron.IAntiMatterPool* self)
    {
        float ratio = 0;
        if (bcgt(self) > 0)
            ratio = (float)((double)bcgv(self) / bcgt(self));
        return ratio;
    }

    /// <summary>
    /// All three handlers send the entity to bcjo, so detaching, destroying or losing that entity
    /// clears the same references. detachType is not used.
    /// </summary>
    internal static unsafe void bchp(Iron.IAttacker* self, Iron.Entity* pEntity, int detachType) => bcjo(self, pEntity);

    internal static unsafe void bchq(Iron.IAttacker* self, Iron.Entity* pEntity) => bcjo(self, pEntity);

    internal static unsafe void bchr(Iron.IAttacker* self, Iron.Entity* pEntity) => bcjo(self, pEntity);

    internal static unsafe bool bchu(Iron.IAttacker* self) => *(int*)((nint)self + 28) != 0;

    internal static unsafe bool bchx(Iron.IAttacker* self) => *(int*)((nint)self + 72) != 0;

    /// <summary>
    /// Picks a target in priority order. The slot at 72 wins if it is nonzero. Otherwise the slot
    /// at 12 is used if it is nonzero, and otherwise the slot at 28, which may itself be null. bzjs
    /// repeats the same choice.
    /// </summary>
    internal static unsafe Iron.Entity* bchy(Iron.IAttacker* self) => bchx(self) ? *(Iron.Entity**)((nint)self + 72) : ((uint)(*(int*)((nint)self + 12)) != 0 ? (Iron.Entity*)(*(int*)((nint)self + 12)) : *(Iron.Entity**)((nint)self + 28));

    internal static unsafe Iron.Entity* bzjs(Iron.IAttacker* self) => bchx(self) ? *(Iron.Entity**)((nint)self + 72) : ((uint)(*(int*)((nint)self + 12)) != 0 ? (Iron.Entity*)(*(int*)((nint)self + 12)) : *(Iron.Entity**)((nint)self + 28));

    internal static unsafe int bchz(Iron.IAttacker* self, int bank) => ausn(bhhd((Iron.agj*)((nint)self + 32), bank));

    /// <summary>
    /// The owner pointer is read from offset 4 as a 32-bit int. A result of 0 from bcin counts as
    /// true.
    /// </summary>
    internal static unsafe bool bcio(Iron.IAttacker* self, Iron.Entity* target) => bcin(target, *(int*)((nint)self + 4)) == 0;

    internal static unsafe bool bcip(Iron.IAttacker* self, Iron.Entity* target) => bciq(self, target, bckh(self));

    internal static unsafe void bcjm(Iron.IAttacker* self, int iBank) => ausm(bzmj((Iron.agj*)((nint)self + 32), iBank));

    /// <summary>
    /// Runs the per-bank overload for each bank from 0 up to the count from bhhc. With no banks,
    /// nothing is called.
    /// </summary>
    internal static unsafe void bcjm(Iron.IAttacker* self)
    {
        int bank = 0;
        int bankCount = bhhc((Iron.agj*)((nint)self + 32));
        if (0 < bankCount)
        {
            do
            {
                bcjm(self, bank);
                bank = bank + 1;
            } while (bank < bankCount);
        }
    }

    /// <summary>
    /// If the departing entity is the attacker's own owner at offset 4, the code at the end resets
    /// every reference at once: the slot at 12, all banks, and the slots at 28 and 72. For any
    /// other entity, only the slots that point to it are cleared, and each bank is told through
    /// bcjl.
    /// </summary>
    internal static unsafe void bcjo(Iron.IAttacker* self, Iron.Entity* pTarget)
    {
        if (pTarget != (Iron.Entity*)(*(int*)((nint)self + 4)))
        {
            if (((uint)(*(int*)((nint)self + 12))) == (uint)pTarget)
            {
                bcho(self, (Iron.Entity*)0);
            }
            int bank = 0;
            int bankCount = bhhc((Iron.agj*)((nint)self + 32));
            if (0 < bankCount)
            {
                do
                {
                    bcjl(self, pTarget, bank);
                    bank = bank + 1;
                } while (bank < bankCount);
            }
            if (((uint)(*(int*)((nint)self + 28))) == (uint)pTarget)
            {
                bcht(self, (Iron.Entity*)0);
            }
            if (((uint)(*(int*)((nint)self + 72))) == (uint)pTarget)
            {
                bchw(self, (Iron.Entity*)0);
            }
            return;
        }
        bcho(self, (Iron.Entity*)0);
        bcjm(self);
        bcht(self, (Iron.Entity*)0);
        bchw(self, (Iron.Entity*)0);
    }

    internal static unsafe bool bcjx(Iron.IAttacker* self) => *(byte*)((nint)self + 76) != 0;

    /// <summary>
    /// Turning movement off also zeroes the int at offset 80. Turning it on leaves that value
    /// unchanged.
    /// </summary>
    internal static unsafe void bcjy(Iron.IAttacker* self, bool canMoveToAttack)
    {
        *(bool*)((nint)self + 76) = canMoveToAttack;
        if (!canMoveToAttack)
            *(int*)((nint)self + 80) = 0;
    }

    internal static unsafe Iron.ahq* bckc(Iron.IAttacker* self) => (Iron.ahq*)((nint)self + 108);

    internal static unsafe Iron.agc* bckf(Iron.IAttacker* self) => (Iron.agc*)((nint)self + 84);

    /// <summary>
    /// Checks the target that bchy picks, so its priority order applies here too.
    /// </summary>
    internal static unsafe bool bckj(Iron.IAttacker* self) => bckk(self, bchy(self));

    /// <summary>
    /// Returns 1 when either bcis or bciw is true for the attacker, and 5 otherwise.
    /// </summary>
    internal static unsafe float bckm(Iron.Entity* attacker) => bcis(attacker) || bciw(attacker) ? 1f : 5f;

    internal static unsafe Iron.IAttackerDefinition* bcko(Iron.IAttacker* self) => *(Iron.IAttackerDefinition**)((nint)self + 8);

    internal static unsafe Iron.IAutoRotateDef* bckx(Iron.IAutoRotate* self) => *(Iron.IAutoRotateDef**)((nint)self + 72);

    internal static unsafe void bcky(Iron.IAutoRotate* self)
    {
        // Only starts the sound when asmr reports a value above zero for the entry that anxx
        // returns from the definition's offset 8. Otherwise the sound is left alone.
        if (asmr(anxx(*(int*)((nint)self + 72) + 8)) > 0)
            boyc((Iron.EffectSound3D*)((nint)self + 4), anxx(*(int*)((nint)self + 72) + 8));
    }

    internal static unsafe void bclc(Iron.IAutoRotate* self) => boye((Iron.EffectSound3D*)((nint)self + 4));

    internal static unsafe Iron.IBombPlanetDefinition* bcln(Iron.IBombPlanet* self) => *(Iron.IBombPlanetDefinition**)((nint)self + 8);

    /// <summary>
    /// Delegates the targeting check to the definition stored at offset 8, passing the same flags.
    /// </summary>
    internal static unsafe bool bcli(Iron.IBombPlanet* self, Iron.Entity* target, bool useFogOfWar, bool isForAutoCast) => bcli(*(Iron.IBombPlanetDefinition**)((nint)self + 8), target, useFogOfWar, isForAutoCast);

    /// <summary>
    /// Clears the planet at offset 16 only when it is this planet. Any other planet keeps its
    /// reference.
    /// </summary>
    internal static unsafe void bclw(Iron.IBombPlanet* self, Iron.Entity* planet)
    {
        if (((uint)(*(int*)((nint)self + 16))) != (uint)planet)
        {
            return;
        }
        *(Iron.Entity**)((nint)self + 16) = null;
    }

    /// <summary>
    /// True only while a planet is set and bclu is still below 1. For example, 0.4 gives true, and
    /// 1.0 or more gives false.
    /// </summary>
    internal static unsafe bool bclx(Iron.IBombPlanet* self) => *(Iron.Entity**)((nint)self + 16) != null && bclu(self) < 1f;

    internal static unsafe int bclz(Iron.IBombPlanet* self) => 0;

    internal static unsafe void bcmg(Iron.WeaponEffects* self) => bkiw((Iron.GalaxyPositionOffset*)((nint)self + 20));

    internal static unsafe Iron.Entity* bcmn(Iron.IBombPlanet* self) => *(Iron.Entity**)((nint)self + 16);

    internal static unsafe void bcmt(Iron.IBuildOverTimeDefinition* self)
    {
    }

    /// <summary>
    /// The stored reference points to a holder whose effect starts 20 bytes in, so that derived
    /// address is compared with the effect and the reference is cleared on a match. A null
    /// reference gives address 0 and never matches a non-null effect.
    /// </summary>
    internal static unsafe void bcmy(Iron.IBuildOverTime.BuildEffectRef* self, Iron.EffectWithReference* _effect)
    {
        uint effectRef = (uint)(*(int*)((nint)self + 4));
        uint effectAddress;
        if (effectRef != 0)
        {
            effectAddress = effectRef + 20;
        } else
        {
            effectAddress = 0;
        }
        if (effectAddress == (uint)_effect)
            *(int*)((nint)self + 4) = 0;
    }

    internal static unsafe bool bcnc(Iron.IBuildOverTime* self) => *(byte*)((nint)self + 20) != 0;

    /// <summary>
    /// True once the float at offset 24 is zero or negative.
    /// </summary>
    internal static unsafe bool bcnj(Iron.IBuildOverTime* self) => *(float*)((nint)self + 24) <= 0f;

    internal static unsafe Iron.IBuildOverTimeDefinition* bcnp(Iron.IBuildOverTime* self) => *(Iron.IBuildOverTimeDefinition**)((nint)self + 8);

    internal static unsafe bool bcnr(Iron.IBuildOverTime* self)
    {
        // bcnq returning 0 means true. Any other value means false.
        bool result = bcnq(self) == 0;
        return result;
    }

    internal static unsafe void bcns(Iron.IBuildOverTime* self, int cameraID)
    {
    }

    internal static unsafe void bcnu(Iron.AttachedEffect.Params* self) => bkiw((Iron.GalaxyPositionOffset*)((nint)self + 8));

    /// <summary>
    /// With a nonzero effect reference at offset 16, it calls bovg on it, then hands bowh the
    /// effect 20 bytes in together with the reference object at offset 12. Nothing happens when the
    /// reference is 0.
    /// </summary>
    internal static unsafe void bcnv(Iron.IBuildOverTime* self)
    {
        if ((uint)(*(int*)((nint)self + 16)) != 0)
        {
            bovg(*(int*)((nint)self + 16));
            bowh(*(int*)((nint)self + 16) + 20, (Iron.ReferenceToEffect*)((nint)self + 12));
        }
    }

    /// <summary>
    /// Maps an action-type code to category 1, 2 or 3, with 0 for any code not listed. bcpa, bcdd
    /// and through them bcde and bcdf depend on these exact sets.
    /// </summary>
    internal static int bcnx(int actionType)
    {
        switch (actionType)
        {
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 13:
            case 17:
            case 29:
            case 35:
            case 70:
            case 75:
                return 1;
            case 14:
            case 15:
            case 16:
                return 2;
            case 32:
            case 36:
            case 38:
                return 3;
        }
        return 0;
    }

    /// <summary>
    /// bcpb and bcdg use this set, and so does bcfe's range check. Every type listed here is also
    /// category 1 in bcnx.
    /// </summary>
    internal static bool bcny(int actionType)
    {
        switch (actionType)
        {
            case 2:
            case 5:
            case 6:
            case 7:
            case 17:
            case 29:
            case 35:
                return true;
        }
        return false;
    }

    /// <summary>
    /// Includes 14, 15 and 16, which are category 2 in bcnx, and 38, which is category 3 there.
    /// </summary>
    internal static bool bcnz(int actionType)
    {
        switch (actionType)
        {
            case 14:
            case 15:
            case 16:
            case 38:
                return true;
        }
        return false;
    }

    internal static unsafe int bcpa(Iron.BuffInstantAction* self) => bcnx(*(int*)((nint)self + 4));

    internal static unsafe bool bcpb(Iron.BuffInstantAction* self) => bcny(*(int*)((nint)self + 4));

    internal static unsafe bool bcpc(Iron.BuffInstantAction* self) => bcnz(*(int*)((nint)self + 4));

    /// <summary>
    /// Same table offset, 820, that bcdi reads through bcpd.
    /// </summary>
    internal static unsafe float bcpe(Iron.BuffInstantAction* self, int level) => bgmv((Iron.BuffLevelFloatTable*)((nint)self + 820), level);

    /// <summary>
    /// True for every action type except 67.
    /// </summary>
    internal static unsafe bool bcph(Iron.BuffInstantAction* self) => *(int*)((nint)self + 4) != 67;

    /// <summary>
    /// Each query type accepts only specific action types and reads one table offset for them. For
    /// any other pair the result stays 0. For example, query 0 with type 43 reads offset 640, query
    /// 3 with type 43 reads offset 712, and query 0 with type 42 gives 0. Query types 4 to 7 all
    /// read offset 748 but need different action types.
    /// </summary>
    internal static unsafe float bcpi(Iron.BuffInstantAction* self, int queryType, int level)
    {
        float value = 0;
        switch (queryType)
        {
            case 0:
                switch (*(int*)((nint)self + 4))
                {
                    case 41:
                    case 43:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 640), level);
                        break;
                }
                break;
            case 1:
                switch (*(int*)((nint)self + 4))
                {
                    case 42:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 640), level);
                        break;
                }
                break;
            case 2:
                switch (*(int*)((nint)self + 4))
                {
                    case 62:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 664), level);
                        break;
                }
                break;
            case 3:
                switch (*(int*)((nint)self + 4))
                {
                    case 43:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 712), level);
                        break;
                }
                break;
            case 4:
                switch (*(int*)((nint)self + 4))
                {
                    case 55:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 748), level);
                        break;
                }
                break;
            case 5:
                switch (*(int*)((nint)self + 4))
                {
                    case 58:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 748), level);
                        break;
                }
                break;
            case 6:
                switch (*(int*)((nint)self + 4))
                {
                    case 54:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 748), level);
                        break;
                }
                break;
            case 7:
                switch (*(int*)((nint)self + 4))
                {
                    case 65:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 748), level);
                        break;
                }
                break;
            case 8:
                switch (*(int*)((nint)self + 4))
                {
                    case 30:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 688), level);
                        break;
                }
                break;
            case 9:
                switch (*(int*)((nint)self + 4))
                {
                    case 59:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 772), level);
                        break;
                }
                break;
            case 10:
                switch (*(int*)((nint)self + 4))
                {
                    case 60:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 796), level);
                        break;
                }
                break;
            case 11:
                switch (*(int*)((nint)self + 4))
                {
                    case 61:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 3080), level);
                        break;
                }
                break;
            case 12:
                switch (*(int*)((nint)self + 4))
                {
                    case 73:
                        value = bgmv((Iron.BuffLevelFloatTable*)((nint)self + 616), level);
                        break;
                }
                break;
        }
        return value;
    }

    /// <summary>
    /// The per-level value is truncated toward zero when it is converted to int. For example, 3.9
    /// becomes 3.
    /// </summary>
    internal static unsafe int bcpp(Iron.BuffPeriodicAction* self, int level) => (int)bgmv((Iron.BuffLevelFloatTable*)((nint)self + 7528), level);

    /// <summary>
    /// Scales the per-level amount by how many times the action has run. For example, 3 runs with
    /// 2.5 per run give 7.5, and 0 runs give 0.
    /// </summary>
    internal static unsafe float bcpq(Iron.BuffPeriodicAction* self, int level, int executedCount) => executedCount * bgmv((Iron.BuffLevelFloatTable*)((nint)self + 7552), level);

    /// <summary>
    /// Scans all finish conditions and keeps overwriting the result whenever one has kind 4 at
    /// offset 4. It therefore returns the last such condition, or null if the list is empty or has
    /// none.
    /// </summary>
    internal static unsafe Iron.BuffFinishCondition* bcqw(Iron.IBuffDef* self)
    {
        int index;
        Iron.BuffFinishCondition* condition = null;
        index = 0;
        if (0 < bheg((Iron.qz*)((nint)self + 128)))
        {
            do
            {
                if (*(int*)((nint)bheh((Iron.qz*)((nint)self + 128), index) + 4) == 4)
                    condition = bheh((Iron.qz*)((nint)self + 128), index);
                index = index + 1;
            } while (index < bheg((Iron.qz*)((nint)self + 128)));
        }
        return condition;
    }

    /// <summary>
    /// Handles two references. In the first, the effect sits 20 bytes into the referenced object,
    /// and in the second it sits 48 bytes in. Each one is checked on its own and cleared when its
    /// derived address equals the given effect, so the same effect could clear both.
    /// </summary>
    internal static unsafe void bcre(Iron.BuffInstantActionState.BuffReferenceToEffect* self, Iron.EffectWithReference* effect)
    {
        uint secondRef;
        uint firstRef = (uint)(*(int*)((nint)self + 4));
        uint firstEffect;
        if (firstRef != 0)
        {
            firstEffect = firstRef + 20;
        } else
        {
            firstEffect = 0;
        }
        if (firstEffect == (uint)effect)
            *(int*)((nint)self + 4) = 0;
        secondRef = (uint)(*(int*)((nint)self + 8));
        uint secondEffect;
        if (secondRef != 0)
        {
            secondEffect = secondRef + 48;
        } else
        {
            secondEffect = 0;
        }
        if (secondEffect != (uint)effect)
        {
            return;
        }
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Only the first reference is passed to bove with the camera. The second one at offset 8 is
    /// not involved.
    /// </summary>
    internal static unsafe void bcrf(Iron.BuffInstantActionState.BuffReferenceToEffect* self, int cameraID)
    {
        uint firstRef = (uint)(*(int*)((nint)self + 4));
        if (firstRef == 0)
        {
            return;
        }
        bove(firstRef, cameraID);
    }

    /// <summary>
    /// Each live reference is handled in turn. The first gets bovg and the second gets bovs, and
    /// each then calls bowh with its embedded effect and this reference object. The two calls use
    /// different offsets, 20 and 48, to match where each effect sits. A zero reference is skipped.
    /// </summary>
    internal static unsafe void bcrg(Iron.BuffInstantActionState.BuffReferenceToEffect* self)
    {
        uint secondRef;
        uint firstRef = (uint)(*(int*)((nint)self + 4));
        if (firstRef != 0)
        {
            bovg(firstRef);
            bowh(*(int*)((nint)self + 4) + 20, (Iron.ReferenceToEffect*)((nint)self));
        }
        secondRef = (uint)(*(int*)((nint)self + 8));
        if (secondRef == 0)
        {
            return;
        }
        bovs(secondRef);
        bowh(*(int*)((nint)self + 8) + 48, (Iron.ReferenceToEffect*)((nint)self));
    }

    /// <summary>
    /// The reference object sits at offset 0 of the state, so the state pointer is passed to bcrb
    /// as is. The state itself is returned.
    /// </summary>
    internal static unsafe Iron.BuffInstantActionState* bcrh(Iron.BuffInstantActionState* self)
    {
        bcrb((Iron.BuffInstantActionState.BuffReferenceToEffect*)((nint)self));
        return self;
    }

    internal static unsafe void bcrj(Iron.BuffInstantActionState* self, int cameraID) => bcrf((Iron.BuffInstantActionState.BuffReferenceToEffect*)((nint)self), cameraID);

    internal static unsafe void bcrk(Iron.BuffInstantActionState* self) => bcrg((Iron.BuffInstantActionState.BuffReferenceToEffect*)((nint)self));

}
