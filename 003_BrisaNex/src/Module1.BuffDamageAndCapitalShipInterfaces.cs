internal partial class Module1 {
    /// <summary>
    /// Reads the hit info that sits 4 bytes into the effect values, then hands bkiw the address 16
    /// bytes into that hit info, which is 20 bytes past a.
    /// </summary>
    internal static unsafe void bcsr(Iron.BuffInstantActionState.WeaponEffectValues* a) {
        Iron.WeaponEffectHitInfo* hitInfo = (Iron.WeaponEffectHitInfo*)((nint)a + 4);
        bkiw((Iron.GalaxyPositionOffset*)((nint)hitInfo + 16));
    }

    /// <summary>
    /// Returns the definition pointer stored at offset 48. Every list scan below reads the same
    /// slot again on each pass, so a definition swapped mid-loop is seen on the next pass.
    /// </summary>
    internal static unsafe Iron.IBuffDef* bcuh(Iron.IBuff* a) {
        return *(Iron.IBuffDef**)((nint)a + 48);
    }

    /// <summary>
    /// Passes constraint 0 to bcvm before setting the byte at offset 98, so bcvm runs while that
    /// flag still holds its old value.
    /// </summary>
    internal static unsafe void bcum(Iron.IBuff* a) {
        bcvm(a, 0);
        *(sbyte*)((nint)a + 98) = 1;
    }

    /// <summary>
    /// Adds this hit to the running hull total at offset 100 and the shield total at offset 104
    /// before forwarding. For example, totals of 10 and 5 plus a hit of 3 hull and 2 shields become
    /// 13 and 7. It then re-evaluates the actions under trigger constraint 2.
    /// </summary>
    internal static unsafe void bcun(Iron.IBuff* a, Iron.Entity* damageDealer, float damageToHull, float damageToShields, float unmodifiedTotalDamage, bool canPropagateDamage, Iron.DamageInfo* damageInfo) {
        *(float*)((nint)a + 100) = damageToHull + *(float*)((nint)a + 100);
        *(float*)((nint)a + 104) = *(float*)((nint)a + 104) + damageToShields;
        bcvo(a, 2, damageDealer, damageToHull, damageToShields, unmodifiedTotalDamage, canPropagateDamage, damageInfo);
    }

    /// <summary>
    /// Forwards a weapon-fire event to bcvn under trigger constraint 7.
    /// </summary>
    internal static unsafe void bcuo(Iron.IBuff* a, Iron.Entity* target, int firingWeaponClass, float weaponHitDelay) {
        bcvn(a, 7, target, firingWeaponClass, weaponHitDelay);
    }

    /// <summary>
    /// Sets only the flag byte at offset 96; unlike bcum and bcuq, nothing is called.
    /// </summary>
    internal static unsafe void bcup(Iron.IBuff* a) {
        *(sbyte*)((nint)a + 96) = 1;
    }

    /// <summary>
    /// Same pattern as bcum, but with constraint 6 and the flag byte at offset 97.
    /// </summary>
    internal static unsafe void bcuq(Iron.IBuff* a) {
        bcvm(a, 6);
        *(sbyte*)((nint)a + 97) = 1;
    }

    /// <summary>
    /// Returns true on the first entry in the definition's list at offset 128 for which bcqn
    /// matches the int stored at offset 44. An empty list returns false without calling bcqn.
    /// </summary>
    internal static unsafe bool bcus(Iron.IBuff* a) {
        bool found = false;
        int index = 0;
        // The list address is the definition pointer plus 128. It is rebuilt after each increment
        // so that the bound check uses the current definition.
        int names = *(int*)((nint)a + 48) + 128;
        if (0 < bheg(names)) {
            Iron.IBuff* buffName = (Iron.IBuff*)((nint)a + 44);
            do {
                if (bcqn(bheh(names, index), *(int*)buffName)) {
                    found = true;
                    break;
                }
                ++index;
                names = *(int*)((nint)a + 48) + 128;
            } while (index < bheg(names));
        }
        return found;
    }

    /// <summary>
    /// Level stored at offset 76. The level-table lookups in bcva, bcvb and bcvd use it as their
    /// index, and so do bcve and bcvf.
    /// </summary>
    internal static unsafe int bcut(Iron.IBuff* a) {
        return *(int*)((nint)a + 76);
    }

    internal static unsafe Iron.Entity* bcuu(Iron.IBuff* a) {
        return *(Iron.Entity**)((nint)a + 56);
    }

    internal static unsafe Iron.Entity* bcuv(Iron.IBuff* a) {
        return *(Iron.Entity**)((nint)a + 52);
    }

    /// <summary>
    /// bcvo uses this entity at offset 72 as the target when damage triggers the actions.
    /// </summary>
    internal static unsafe Iron.Entity* bcuw(Iron.IBuff* a) {
        return *(Iron.Entity**)((nint)a + 72);
    }

    internal static unsafe Iron.Entity* bcux(Iron.IBuff* a) {
        return *(Iron.Entity**)((nint)a + 64);
    }

    /// <summary>
    /// Scans the definition's effect list at offset 68 and compares each effect's int at offset 4
    /// with type. It stops at the first match. An empty list gives false.
    /// </summary>
    internal static unsafe bool bcuy(Iron.IBuff* a, int type) {
        bool found = false;
        int index = 0;
        int effects = *(int*)((nint)a + 48) + 68;
        if (0 < bhdq(effects)) {
            do {
                if (*(int*)((nint)bhdr(effects, index) + 4) == type) {
                    found = true;
                    break;
                }
                ++index;
                effects = *(int*)((nint)a + 48) + 68;
            } while (index < bhdq(effects));
        }
        return found;
    }

    /// <summary>
    /// Same scan as bcuy, but over the modifier list at offset 88. bcva, bcvb and bcvd walk this
    /// list too.
    /// </summary>
    internal static unsafe bool bcuz(Iron.IBuff* a, int type) {
        bool found = false;
        int index = 0;
        int modifiers = *(int*)((nint)a + 48) + 88;
        if (0 < bhdu(modifiers)) {
            do {
                if (*(int*)((nint)bhdv(modifiers, index) + 4) == type) {
                    found = true;
                    break;
                }
                ++index;
                modifiers = *(int*)((nint)a + 48) + 88;
            } while (index < bhdu(modifiers));
        }
        return found;
    }

    /// <summary>
    /// Multiplies together the converted level values of every modifier whose type matches. For
    /// example, values 0.2 and -0.5 become 1.2 and 1/1.5, which multiply to 0.8. If bcur is false
    /// or nothing matches, the result stays at the neutral 1.
    /// </summary>
    internal static unsafe float bcva(Iron.IBuff* a, int modifierType) {
        float result = 1f;
        if (bcur(a)) {
            int index = 0;
            int modifiers = *(int*)((nint)a + 48) + 88;
            if (0 < bhdu(modifiers)) {
                do {
                    Iron.BuffEntityModifier* modifier = bhdv(modifiers, index);
                    if (*(int*)((nint)modifier + 4) == modifierType) {
                        result = bcvt(bgmv((Iron.BuffLevelFloatTable*)((nint)modifier + 8), *(int*)((nint)a + 76))) * result;
                    }
                    ++index;
                    modifiers = *(int*)((nint)a + 48) + 88;
                } while (index < bhdu(modifiers));
            }
        }
        return result;
    }

    /// <summary>
    /// Sums the level values of matching modifiers, but only those whose sign agrees with
    /// onlyPositive. Zero counts as positive. With values 0.3, -0.2 and 0, passing true gives 0.3
    /// and passing false gives -0.2. When bcur is false the result is 0.
    /// </summary>
    internal static unsafe float bcvb(Iron.IBuff* a, int modifierType, bool onlyPositive) {
        float total = 0f;
        if (bcur(a)) {
            int index = 0;
            int modifiers = *(int*)((nint)a + 48) + 88;
            if (0 < bhdu(modifiers)) {
                do {
                    Iron.BuffEntityModifier* modifier = bhdv(modifiers, index);
                    if (*(int*)((nint)modifier + 4) == modifierType) {
                        float value = bgmv((Iron.BuffLevelFloatTable*)((nint)modifier + 8), *(int*)((nint)a + 76));
                        int isPositive;
                        if (value >= 0f) {
                            isPositive = 1;
                        } else {
                            isPositive = 0;
                        }
                        // isPositive is 1 or 0, so comparing it with onlyPositive as 1 or 0 keeps
                        // one sign group.
                        if (isPositive == (onlyPositive ? 1 : 0)) {
                            total = value + total;
                        }
                    }
                    ++index;
                    modifiers = *(int*)((nint)a + 48) + 88;
                } while (index < bhdu(modifiers));
            }
        }
        return total;
    }

    /// <summary>
    /// Looks for modifierType in the plain int list at offset 108 of the definition. Unlike bcuz,
    /// the elements themselves are the type values. The result is false whenever bcur is false.
    /// </summary>
    internal static unsafe bool bcvc(Iron.IBuff* a, int modifierType) {
        bool found = false;
        if (bcur(a)) {
            int index = 0;
            int modifiers = *(int*)((nint)a + 48) + 108;
            if (0 < bhea(modifiers)) {
                do {
                    if (*bheb(modifiers, index) == modifierType) {
                        found = true;
                        break;
                    }
                    ++index;
                    modifiers = *(int*)((nint)a + 48) + 108;
                } while (index < bhea(modifiers));
            }
        }
        return found;
    }

    /// <summary>
    /// Plain additive sum of matching modifier level values, with both signs included. For example,
    /// 0.3 and -0.2 give 0.1. The result is 0 when bcur is false or nothing matches.
    /// </summary>
    internal static unsafe float bcvd(Iron.IBuff* a, int modifierType) {
        float total = 0f;
        if (bcur(a)) {
            int index = 0;
            int modifiers = *(int*)((nint)a + 48) + 88;
            if (0 < bhdu(modifiers)) {
                do {
                    Iron.BuffEntityModifier* modifier = bhdv(modifiers, index);
                    if (*(int*)((nint)modifier + 4) == modifierType) {
                        total = bgmv((Iron.BuffLevelFloatTable*)((nint)modifier + 8), *(int*)((nint)a + 76)) + total;
                    }
                    ++index;
                    modifiers = *(int*)((nint)a + 48) + 88;
                } while (index < bhdu(modifiers));
            }
        }
        return total;
    }

    /// <summary>
    /// Adds bcpi's answer for every action in the definition's list at offset 28, passing the query
    /// type and the current level. The result is 0 when bcur is false.
    /// </summary>
    internal static unsafe float bcve(Iron.IBuff* a, int queryType) {
        float total = 0f;
        if (bcur(a)) {
            int index = 0;
            int actions = *(int*)((nint)a + 48) + 28;
            if (0 < bhdg(actions)) {
                do {
                    total = bcpi(bhdh(actions, index), queryType, *(int*)((nint)a + 76)) + total;
                    ++index;
                    actions = *(int*)((nint)a + 48) + 28;
                } while (index < bhdg(actions));
            }
        }
        return total;
    }

    /// <summary>
    /// Same as bcve, but over the effect list at offset 68, using bcpt.
    /// </summary>
    internal static unsafe float bcvf(Iron.IBuff* a, int queryType) {
        float total = 0f;
        if (bcur(a)) {
            int index = 0;
            int effects = *(int*)((nint)a + 48) + 68;
            if (0 < bhdq(effects)) {
                do {
                    total = bcpt(bhdr(effects, index), queryType, *(int*)((nint)a + 76)) + total;
                    ++index;
                    effects = *(int*)((nint)a + 48) + 68;
                } while (index < bhdq(effects));
            }
        }
        return total;
    }

    /// <summary>
    /// Both this and bcvh act on the instant-action state embedded at offset 136.
    /// </summary>
    internal static unsafe void bcvg(Iron.IBuff* a, int cameraID) {
        bcrj((Iron.BuffInstantActionState*)((nint)a + 136), cameraID);
    }

    internal static unsafe void bcvh(Iron.IBuff* a) {
        bcrk((Iron.BuffInstantActionState*)((nint)a + 136));
    }

    /// <summary>
    /// Damage events run the actions with the offset-72 entity as the target. The weapon type is -1
    /// and the hit delay is -1, so no weapon context is passed.
    /// </summary>
    internal static unsafe void bcvo(Iron.IBuff* a, int triggerConstraint, Iron.Entity* damageDealer, float damageToHull, float damageToShields, float unmodifiedTotalDamage, bool canPropagateDamage, Iron.DamageInfo* damageInfo) {
        bcvp(a, triggerConstraint, bcuw(a), -1, -1f, damageDealer, damageToHull, damageToShields, unmodifiedTotalDamage, canPropagateDamage, damageInfo);
    }

    /// <summary>
    /// Goes through each action in the definition's list at offset 28. It calls bcvr only when that
    /// action's per-index byte in the container at offset 108 is still 0, or when the action's kind
    /// at offset 8 is 7 or 2. bcvr's result is written back into the byte. Once an action returns
    /// nonzero, later events skip it, except for kinds 7 and 2, which are re-evaluated every time.
    /// </summary>
    internal static unsafe void bcvp(Iron.IBuff* a, int triggerConstraint, Iron.Entity* target, int weaponType, float weaponHitDelay, Iron.Entity* damageDealer, float damageToHull, float damageToShields, float unmodifiedTotalDamage, bool canPropagateDamage, Iron.DamageInfo* damageInfo) {
        int index = 0;
        int actions = *(int*)((nint)a + 48) + 28;
        if (0 < bhdg(actions)) {
            do {
                int alwaysTrigger;
                if (*(int*)((nint)bhdh(actions, index) + 8) != 7
                 && *(int*)((nint)bhdh(*(int*)((nint)a + 48) + 28, index) + 8) != 2) {
                    alwaysTrigger = 0;
                } else {
                    alwaysTrigger = 1;
                }
                if (*(byte*)bzmf((Iron.ra*)((nint)a + 108), index) == 0 || alwaysTrigger != 0) {
                    *bzmf((Iron.ra*)((nint)a + 108), index) = bcvr(a, bhdh(*(int*)((nint)a + 48) + 28, index), triggerConstraint, target, weaponType, weaponHitDelay, damageDealer, damageToHull, damageToShields, unmodifiedTotalDamage, canPropagateDamage, damageInfo);
                }
                ++index;
                actions = *(int*)((nint)a + 48) + 28;
            } while (index < bhdg(actions));
        }
    }

    /// <summary>
    /// Turns a signed percentage into a multiplier so that gains and losses mirror each other. A
    /// value of 0.5 gives 1.5, and -0.5 gives 1/1.5 ≈ 0.667. A value of -1 halves the multiplier
    /// instead of reaching zero, so the result stays positive for any finite input.
    /// </summary>
    internal static float bcvt(float perc) {
        float result;
        if (perc >= 0f) {
            result = perc + 1f;
        } else {
            result = (float)(1.0 / (1.0 - perc));
        }
        return result;
    }

    /// <summary>
    /// Returns 0 in three cases: bgnc gives a negative index, the list pointer at offset 8 is null,
    /// or the index is at or past bhhp's count. Otherwise it returns anzi of the selected entry.
    /// </summary>
    internal static unsafe int bcwb(Iron.IBuffContainer* a, Iron.BuffEffectAttachInfo* attachInfo) {
        int level = 0;
        int buffIndex = bgnc(attachInfo);
        if (buffIndex >= 0) {
            uint buffs = (uint)(*(int*)((nint)a + 8));
            if (buffs != 0u && buffIndex < bhhp(buffs)) {
                level = anzi((Iron.sq*)bhhq(buffs, buffIndex));
            }
        }
        return level;
    }

    /// <summary>
    /// Applies the same detach to both collections, at offsets 12 and 20. bcwl handles the
    /// collection at offset 20 separately from the one at offset 12.
    /// </summary>
    internal static unsafe void bcwh(Iron.IBuffContainer* a, Iron.Entity* entity, int detachType) {
        bcwi(a, entity, detachType, (Iron.gm*)((nint)a + 12));
        bcwi(a, entity, detachType, (Iron.gm*)((nint)a + 20));
    }

    /// <summary>
    /// Does nothing when the collection at offset 20 is empty. Otherwise it passes both collections
    /// to ausi, clears the one at offset 20 with ausm, and only then calls bcxt.
    /// </summary>
    internal static unsafe void bcwl(Iron.IBuffContainer* a) {
        Iron.IBuffContainer* pending = (Iron.IBuffContainer*)((nint)a + 20);
        if (ausn((Iron.gm*)pending) > 0) {
            ausi((Iron.gm*)((nint)a + 12), (Iron.gm*)pending);
            ausm((Iron.gm*)pending);
            bcxt(a);
        }
    }

    /// <summary>
    /// True when bcxx finds an entry for the buff type. The overload below also passes a player to
    /// bcxx.
    /// </summary>
    internal static unsafe bool bcwn(Iron.IBuffContainer* a, Iron.EntityDefName* buffType) {
        int found;
        if ((nint)bcxx(a, buffType) == 0) {
            found = 0;
        } else {
            found = 1;
        }
        return found != 0;
    }

    internal static unsafe bool bcwn(Iron.IBuffContainer* a, Iron.EntityDefName* buffType, Iron.Entity* player) {
        int found;
        if ((nint)bcxx(a, buffType, player) == 0) {
            found = 0;
        } else {
            found = 1;
        }
        return found != 0;
    }

    internal static unsafe Iron.gm* bcxm(Iron.IBuffContainer* a) {
        return (Iron.gm*)((nint)a + 36);
    }

    /// <summary>
    /// Clears the same collection whose address bcxp returns.
    /// </summary>
    internal static unsafe void bcxn(Iron.IBuffContainer* a) {
        ausm((Iron.gm*)((nint)a + 44));
    }

    internal static unsafe Iron.gm* bcxp(Iron.IBuffContainer* a) {
        return (Iron.gm*)((nint)a + 44);
    }

    /// <summary>
    /// Aura and flag counts are read once, before each loop. For every aura entry whose bguv count
    /// is positive, slots 0 and 1 are set to 0. Entries with a zero count are left as they are.
    /// Afterwards every flag byte in the collection at offset 796 is cleared, followed by the
    /// collections at offsets 28 and 36; the one at 36 is what bcxm returns.
    /// </summary>
    internal static unsafe void bcxs(Iron.IBuffContainer* a) {
        int auraIndex = 0;
        int auraCount = bhht((Iron.agn*)((nint)a + 52));
        if (0 < auraCount) {
            do {
                int valueIndex = 0;
                if (0 < bguv((Iron.ml*)bzmm((Iron.agn*)((nint)a + 52), auraIndex))) {
                    do {
                        *bzlh((Iron.ml*)bzmm((Iron.agn*)((nint)a + 52), auraIndex), 1) = 0f;
                        *bzlh((Iron.ml*)bzmm((Iron.agn*)((nint)a + 52), auraIndex), 0) = 0f;
                        ++valueIndex;
                    } while (valueIndex < bguv((Iron.ml*)bzmm((Iron.agn*)((nint)a + 52), auraIndex)));
                }
                ++auraIndex;
            } while (auraIndex < auraCount);
        }
        int flagIndex = 0;
        Iron.IBuffContainer* flags = (Iron.IBuffContainer*)((nint)a + 796);
        int flagCount = bhhx((Iron.ago*)flags);
        if (0 < flagCount) {
            do {
                *(sbyte*)byqb((Iron.ago*)flags, flagIndex) = 0;
                ++flagIndex;
            } while (flagIndex < flagCount);
        }
        ausm((Iron.gm*)((nint)a + 28));
        ausm((Iron.gm*)((nint)a + 36));
    }

    /// <summary>
    /// Default form: mesh point index -1 with a default effect reference. Both forms return a so
    /// the caller can keep using the same pointer.
    /// </summary>
    internal static unsafe Iron.IBuildEffectHolderDef.BuildEffectDef* bcyh(Iron.IBuildEffectHolderDef.BuildEffectDef* a) {
        *(int*)a = -1;
        bpoe((Iron.ParticleSimulationDefinitionRef*)((nint)a + 4));
        return a;
    }

    internal static unsafe Iron.IBuildEffectHolderDef.BuildEffectDef* bcyh(Iron.IBuildEffectHolderDef.BuildEffectDef* a, int meshPointIndex, char* effectName) {
        *(int*)a = meshPointIndex;
        bpoe((Iron.ParticleSimulationDefinitionRef*)((nint)a + 4), effectName);
        return a;
    }

    internal static unsafe void bcyj(Iron.IBuildEffectHolderDef* a) {
        bhkq((Iron.anj*)((nint)a + 4));
    }

    /// <summary>
    /// A non-null reference at offset 4 is compared as the address 20 bytes past it, and a null
    /// reference counts as 0. The slot is cleared only when that address equals effect, so
    /// references to other effects are kept.
    /// </summary>
    internal static unsafe void bcyn(Iron.IBuildEffectHolder.BuildEffectRef* a, Iron.EffectWithReference* effect) {
        uint effectRef = (uint)(*(int*)((nint)a + 4));
        uint current;
        if (effectRef != 0u) {
            current = effectRef + 20u;
        } else {
            current = 0u;
        }
        if ((nint)current == (nint)effect) {
            *(int*)((nint)a + 4) = 0;
        }
    }

    internal static unsafe Iron.IShipBuilder.ShipRequest* bcyw(Iron.IBuildEffectHolder* a) {
        return *(Iron.IShipBuilder.ShipRequest**)((nint)a + 104);
    }

    /// <summary>
    /// Runs only while a ship request is set at offset 104. For each entry whose effect slot is
    /// empty, bczc is called first. The slot is then read again, so any value bczc left there goes
    /// to bove with the camera in the same pass.
    /// </summary>
    internal static unsafe void bcyx(Iron.IBuildEffectHolder* a, int cameraID) {
        if (*(int*)((nint)a + 104) != 0) {
            int index = 0;
            Iron.IBuildEffectHolder* effects = (Iron.IBuildEffectHolder*)((nint)a + 12);
            if (index < bhkx((Iron.ank*)effects)) {
                do {
                    if (*(int*)((nint)bhky((Iron.ank*)effects, index) + 4) == 0) {
                        bczc(a, index);
                    }
                    if (*(int*)((nint)bhky((Iron.ank*)effects, index) + 4) != 0) {
                        bove(*(int*)((nint)bhky((Iron.ank*)effects, index) + 4), cameraID);
                    }
                    ++index;
                } while (index < bhkx((Iron.ank*)effects));
            }
        }
    }

    /// <summary>
    /// Both archive hooks leave the holder and the archive untouched, and bcza reports zero.
    /// </summary>
    internal static unsafe void bcyy(Iron.IBuildEffectHolder* a, Iron.Archive* archive) {
    }

    internal static unsafe void bcyz(Iron.IBuildEffectHolder* a, Iron.Archive* archive) {
    }

    internal static unsafe int bcza(Iron.IBuildEffectHolder* a) {
        return 0;
    }

    internal static unsafe void bczf(Iron.IBuildEffectHolderDef.BuildEffectDef* a) {
        bpog((Iron.ParticleSimulationDefinitionRef*)((nint)a + 4));
    }

    internal static unsafe void bczl(Iron.ICapitalShipDefinition* a) {
    }

    internal static unsafe Iron.ICapitalShipDefinition* bczs(Iron.ICapitalShip* a) {
        return *(Iron.ICapitalShipDefinition**)((nint)a + 8);
    }

    /// <summary>
    /// bczt and bdaf both call bgvf with the same kind of arguments but use different fields:
    /// offsets 24/20 here and 48/44 in bdaf.
    /// </summary>
    internal static unsafe int bczt(Iron.ICapitalShip* a, int context) {
        return bgvf((Iron.agc*)((nint)a + 24), (int*)((nint)a + 20), context);
    }

    internal static unsafe Iron.agc* bczu(Iron.ICapitalShip* a) {
        return (Iron.agc*)((nint)a + 24);
    }

    internal static unsafe Iron.agc* bczw(Iron.ICapitalShip* a) {
        return (Iron.agc*)((nint)a + 48);
    }

    internal static unsafe int bczz(Iron.ICapitalShip* a) {
        return *(int*)((nint)a + 16);
    }

    /// <summary>
    /// Next level: the value at offset 16 plus one. bdai, bdaj and bdaw all index from this level
    /// field.
    /// </summary>
    internal static unsafe int bdaa(Iron.ICapitalShip* a) {
        return *(int*)((nint)a + 16) + 1;
    }

    internal static unsafe float bdac(Iron.ICapitalShip* a) {
        return *(float*)((nint)a + 12);
    }

    internal static unsafe int bdaf(Iron.ICapitalShip* a, int context) {
        return bgvf((Iron.agc*)((nint)a + 48), (int*)((nint)a + 44), context);
    }

    internal static unsafe bool bdag(Iron.ICapitalShip* a, int context) {
        return bdaf(a, context) > 0;
    }

    /// <summary>
    /// Looks up bdbb at the current level plus one less than bdaf's count, with the offset floored
    /// at 0. At level 3, a count of 0 or 1 reads index 3 and a count of 2 reads index 4.
    /// </summary>
    internal static unsafe float bdai(Iron.ICapitalShip* a, int context) {
        int previous = bdaf(a, context) - 1;
        int clamped;
        if (0 <= previous) {
            clamped = previous;
        } else {
            clamped = 0;
        }
        int offset = clamped;
        return bdbb(a, *(int*)((nint)a + 16) + offset);
    }

    /// <summary>
    /// Unlike bdai, this adds the full bdaf count. At level 3 with a count of 2 it reads index 5.
    /// </summary>
    internal static unsafe float bdaj(Iron.ICapitalShip* a, int context) {
        return bdbb(a, bdaf(a, context) + *(int*)((nint)a + 16));
    }

    internal static unsafe bool bdam(Iron.ICapitalShip* a) {
        return *(byte*)((nint)a + 81) != 0;
    }

    internal static unsafe void bdan(Iron.ICapitalShip* a, bool isKing) {
        *(bool*)((nint)a + 81) = isKing;
    }

    internal static unsafe bool bdap(Iron.ICapitalShip* a) {
        return false;
    }

    internal static unsafe bool bdaq(Iron.ICapitalShip* a) {
        return *(byte*)((nint)a + 80) != 0;
    }

    /// <summary>
    /// Flips the byte at offset 80: 0 becomes 1, and any nonzero value becomes 0.
    /// </summary>
    internal static unsafe void bdar(Iron.ICapitalShip* a) {
        int toggled = *(byte*)((nint)a + 80) == 0 ? 1 : 0;
        *(sbyte*)((nint)a + 80) = (sbyte)toggled;
    }

    /// <summary>
    /// Experience is reported and added only below level 9, so a level-9 ship gains nothing. The
    /// loop can raise several levels in one call. It stops once the stored experience is below bdad
    /// or the level reaches 9, so it depends on bdax advancing the value at offset 16.
    /// </summary>
    internal static unsafe void bdaw(Iron.ICapitalShip* a, float experiencePoints) {
        if (*(int*)((nint)a + 16) < 9) {
            bmzo(*(int*)((nint)a + 4), 20, experiencePoints);
            *(float*)((nint)a + 12) = *(float*)((nint)a + 12) + experiencePoints;
            if (*(int*)((nint)a + 16) < 9) {
                do {
                    double experience = (double)(*(float*)((nint)a + 12));
                    if (experience >= bdad(a)) {
                        bdax(a, *(int*)((nint)a + 16) + 1, false);
                    } else {
                        break;
                    }
                } while (*(int*)((nint)a + 16) < 9);
            }
        }
    }

    /// <summary>
    /// Moves to the next level through bdab, passing true, once bdak reaches 1.
    /// </summary>
    internal static unsafe void bdbc(Iron.ICapitalShip* a, float timeElapsed) {
        if (bdak(a) >= 1f) {
            bdab(a, *(int*)((nint)a + 16) + 1, true);
        }
    }

    internal static unsafe Iron.ICargoShipDef* bdbn(Iron.ICargoShip* a) {
        return *(Iron.ICargoShipDef**)((nint)a + 8);
    }

    internal static unsafe void bdbp(Iron.ICargoShip* a, Iron.Entity* dropoffModule) {
        *(Iron.Entity**)((nint)a + 20) = dropoffModule;
    }

    internal static unsafe Iron.Entity* bdbq(Iron.ICargoShip* a) {
        return *(Iron.Entity**)((nint)a + 16);
    }

    internal static unsafe Iron.Entity* bdbr(Iron.ICargoShip* a) {
        return *(Iron.Entity**)((nint)a + 20);
    }

    /// <summary>
    /// Does nothing when bdfd or bdsg holds for the entity at offset 4. Otherwise it dispatches on
    /// the state at offset 12. State values other than 0 through 3 fall through without a call.
    /// </summary>
    internal static unsafe void bdbs(Iron.ICargoShip* a, float timeElapsed) {
        if (!bdfd(*(int*)((nint)a + 4)) && !bdsg(*(int*)((nint)a + 4))) {
            int state = *(int*)((nint)a + 12);
            if (state == 0) {
                bdca(a);
            } else if (state == 1) {
                bdcf(a);
            } else if (state == 2) {
                bdce(a);
            } else if (state == 3) {
                bdch(a);
            }
        }
    }

    internal static unsafe void bdbu(Iron.ICargoShip* a) {
    }

    /// <summary>
    /// Moves to state 3 only after bdci has run with a dropoff set by bdbp. Without one, the state
    /// stays 2 and is tried again on the next update.
    /// </summary>
    internal static unsafe void bdce(Iron.ICargoShip* a) {
        uint dropoff = (uint)(*(int*)((nint)a + 20));
        if (dropoff != 0u) {
            bdci(a, dropoff);
            *(int*)((nint)a + 12) = 3;
        }
    }

    internal static unsafe Iron.ICannonShellDef* bdcq(Iron.ICannonShell* a) {
        return *(Iron.ICannonShellDef**)((nint)a + 4);
    }

    internal static unsafe Iron.Entity* bddm(Iron.IChild* a) {
        return *(Iron.Entity**)((nint)a + 8);
    }

    /// <summary>
    /// Reads the same offset-8 parent field as bddm and bddu.
    /// </summary>
    internal static unsafe Iron.Entity* bzjt(Iron.IChild* a) {
        return *(Iron.Entity**)((nint)a + 8);
    }

    internal static unsafe Iron.Entity* bddn(Iron.IChild* a) {
        return bzju(a);
    }

    internal static unsafe Iron.Entity* bddo(Iron.IChild* a) {
        return bzjv(a);
    }

    internal static unsafe Iron.Entity* bddp(Iron.IChild* a) {
        return bzjw(a);
    }

    internal static unsafe Iron.Entity* bddq(Iron.IChild* a) {
        return bzjx(a);
    }

    /// <summary>
    /// bzjv and bzjw differ only in the level passed to bddv, 1 or 2; both pass true.
    /// </summary>
    internal static unsafe Iron.Entity* bzjv(Iron.IChild* a) {
        return bddv(a, 1, true);
    }

    internal static unsafe Iron.Entity* bzjw(Iron.IChild* a) {
        return bddv(a, 2, true);
    }

    internal static unsafe void bddu(Iron.IChild* a, Iron.Entity* parent) {
        *(Iron.Entity**)((nint)a + 8) = parent;
    }

    internal static unsafe bool bdes(Iron.ICollidable* a) {
        return bdet(a);
    }

    /// <summary>
    /// Accepts every target.
    /// </summary>
    internal static unsafe bool bdeu(Iron.ICollidable* a, Iron.Entity* target) {
        return true;
    }

    /// <summary>
    /// Passes each effect handle in every inner vector to bove with the camera ID. Empty inner
    /// vectors are skipped. The outer count is read once before the loop.
    /// </summary>
    internal static unsafe void bdfj(Iron.IDamage.PersistentDamageReferenceToEffect* a, int cameraID) {
        int vectorIndex = 0;
        Iron.IDamage.PersistentDamageReferenceToEffect* vectors = (Iron.IDamage.PersistentDamageReferenceToEffect*)((nint)a + 4);
        int vectorCount = bgzg((Iron.qi*)vectors);
        if (0 < vectorCount) {
            do {
                Iron.IDamage.PersistentDamageReferenceToEffect.EffectVector* effects = bgzh((Iron.qi*)vectors, vectorIndex);
                int effectIndex = 0;
                if (0 < bgyx((Iron.qh*)effects)) {
                    do {
                        bove(*(int*)bgyz((Iron.qh*)effects, effectIndex), cameraID);
                        ++effectIndex;
                    } while (effectIndex < bgyx((Iron.qh*)effects));
                }
                ++vectorIndex;
            } while (vectorIndex < vectorCount);
        }
    }

    /// <summary>
    /// For each non-empty inner vector, the last-element pointer is fetched once. The handle is
    /// then reread through it on every pass and given to bovg and bowh. The loop ends only when
    /// bgyx reports the vector empty, so those calls must remove entries.
    /// </summary>
    internal static unsafe void bdfk(Iron.IDamage.PersistentDamageReferenceToEffect* a) {
        int vectorIndex = 0;
        Iron.IDamage.PersistentDamageReferenceToEffect* vectors = (Iron.IDamage.PersistentDamageReferenceToEffect*)((nint)a + 4);
        int vectorCount = bgzg((Iron.qi*)vectors);
        if (0 < vectorCount) {
            do {
                Iron.IDamage.PersistentDamageReferenceToEffect.EffectVector* effects = bgzh((Iron.qi*)vectors, vectorIndex);
                if (bgyx((Iron.qh*)effects) > 0) {
                    Iron.AttachedEffect** last = bgzb((Iron.qh*)effects);
                    do {
                        bovg(*(int*)last);
                        bowh(*(int*)last + 20, (Iron.ReferenceToEffect*)a);
                    } while (bgyx((Iron.qh*)effects) > 0);
                }
                ++vectorIndex;
            } while (vectorIndex < vectorCount);
        }
    }

    internal static unsafe Iron.IDamageDef* bdfn(Iron.IDamage* a) {
        return *(Iron.IDamageDef**)((nint)a + 8);
    }

    /// <summary>
    /// Hull ratio clamped to 0..1. For example, 150 of 100 gives 1 and -20 gives 0. A maximum of
    /// zero or below yields 0 instead of dividing.
    /// </summary>
    internal static unsafe float bdfv(Iron.IDamage* a) {
        float ratio = 0f;
        float result;
        if (bdfo(a) > 0f) {
            float hullPoints = *(float*)((nint)a + 12);
            ratio = hullPoints / bdfo(a);
        }
        result = ratio;
        if (ratio < 0f) {
            result = 0f;
        } else if (ratio > 1f) {
            result = 1f;
        }
        return result;
    }

    /// <summary>
    /// Same clamped ratio for shields, using bdfp as the maximum.
    /// </summary>
    internal static unsafe float bdfw(Iron.IDamage* a) {
        float ratio = 0f;
        float result;
        float shieldPoints = *(float*)((nint)a + 16);
        float maxShieldPoints = bdfp(a);
        if (maxShieldPoints > 0f) {
            ratio = shieldPoints / maxShieldPoints;
        }
        result = ratio;
        if (ratio < 0f) {
            result = 0f;
        } else if (ratio > 1f) {
            result = 1f;
        }
        return result;
    }

    /// <summary>
    /// Scales maximum hull by 1/(1 - bdfu), adds maximum shields, then scales by 1/(1 - bdfs). For
    /// example, hull 1000 with bdfu 0.2 gives 1250; adding 500 shields gives 1750; bdfs 0.3 then
    /// gives 2500.
    /// </summary>
    internal static unsafe float bdfy(Iron.IDamage* a, Iron.Galaxy* galaxy) {
        double maxHullPoints = bdfo(a);
        float total = (float)(maxHullPoints / (1.0 - bdfu(a, galaxy)));
        total = bdfp(a) + total;
        return (float)(1.0 / (1.0 - bdfs(a)) * total);
    }

    internal static unsafe float bdge(Iron.IDamage* a) {
        return *(float*)((nint)a + 376);
    }

    /// <summary>
    /// True when bdfx is below three quarters of the value at offset 376. For a stored 200 that
    /// means below 150.
    /// </summary>
    internal static unsafe bool bdgf(Iron.IDamage* a) {
        bool result;
        float threshold = *(float*)((nint)a + 376) * 0.75f;
        if (threshold > bdfx(a)) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Walks the applier array from begin to end in 84-byte steps. It clears the entity field of
    /// every applier pointing at pEntity and keeps the appliers themselves in place.
    /// </summary>
    internal static unsafe void bdgk(Iron.IDamage* a, Iron.Entity* pEntity, int detachType) {
        Iron.IDamage* appliers = (Iron.IDamage*)((nint)a + 20);
        Iron.IDamage.DamageApplier* applier = bgzn((Iron.qj*)appliers);
        if ((nint)applier != (nint)bgzo((Iron.qj*)appliers)) {
            do {
                if ((nint)(uint)(*(int*)((nint)applier + 4)) == (nint)pEntity) {
                    *(int*)((nint)applier + 4) = 0;
                }
                applier = (Iron.IDamage.DamageApplier*)((nint)applier + 84);
            } while ((nint)applier != (nint)bgzo((Iron.qj*)appliers));
        }
    }

    /// <summary>
    /// Forwards to the fuller overload with 0 for its two leading ints.
    /// </summary>
    internal static unsafe void bdgl(Iron.IDamage* a, Iron.Entity* pDamageDealer, Iron.DamageInfo* damageInfo, float timeToDamage, float damageDuration, bool alwaysHit, bool canShareDamage, bool canDamagePropagate) {
        bdgl(a, 0, 0, pDamageDealer, damageInfo, timeToDamage, damageDuration, alwaysHit, canShareDamage, canDamagePropagate);
    }

    /// <summary>
    /// Each null output is skipped. Shields count as hit only when requested and the shield ratio
    /// is above 0.05, so 4 of 100 shields (0.04) reports no shield hit.
    /// </summary>
    internal static unsafe void bdgm(Iron.IDamage* a, bool* hitHull, bool* hitShields, bool shouldHitHull, bool shouldHitShields) {
        if (hitHull != null) {
            *hitHull = shouldHitHull;
        }
        if (hitShields != null) {
            int hit;
            if (shouldHitShields && bdfw(a) > 0.05000000074505806) {
                hit = 1;
            } else {
                hit = 0;
            }
            *(sbyte*)hitShields = (sbyte)hit;
        }
    }

    /// <summary>
    /// Both short forms pass 0 to the three-argument bdgn; this one also defaults the effects flag
    /// to true.
    /// </summary>
    internal static unsafe void bdgn(Iron.IDamage* a) {
        bdgn(a, 0, true);
    }

    internal static unsafe void bdgn(Iron.IDamage* a, bool _shouldPlayDeathEffects) {
        bdgn(a, 0, _shouldPlayDeathEffects);
    }

    internal static unsafe bool bdgo(Iron.IDamage* a) {
        return *(byte*)((nint)a + 349) != 0;
    }

    /// <summary>
    /// Stores the hull even when it is zero or negative. A value of 0 or below also calls bdgn with
    /// its defaults.
    /// </summary>
    internal static unsafe void bdgp(Iron.IDamage* a, float currentHullPoints) {
        *(float*)((nint)a + 12) = currentHullPoints;
        if (currentHullPoints <= 0f) {
            bdgn(a);
        }
    }

    internal static unsafe void bdgu(Iron.IDamage* a) {
    }

    internal static unsafe bool bdgv(Iron.IDamage* a) {
        return false;
    }

    /// <summary>
    /// bdgy and bdgz forward the persistent effect references embedded at offset 44.
    /// </summary>
    internal static unsafe void bdgy(Iron.IDamage* a, int cameraID) {
        bdfj((Iron.IDamage.PersistentDamageReferenceToEffect*)((nint)a + 44), cameraID);
    }

    internal static unsafe void bdgz(Iron.IDamage* a) {
        bdfk((Iron.IDamage.PersistentDamageReferenceToEffect*)((nint)a + 44));
    }

    internal static unsafe void bdhc(Iron.IDamage* a, Iron.Entity* e) {
        *(Iron.Entity**)((nint)a + 344) = e;
    }
}
