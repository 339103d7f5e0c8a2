/*
 * Static unsafe helpers that work directly on Iron objects in raw memory. They read and write
 * fields at fixed byte offsets, initialize structs in place and return the pointer they filled,
 * compare values, and convert a pointer to a ResearchSubject, Ability, Buff, CannonShell or
 * CapitalShip into one of its interface sub-objects by adding a fixed offset. Most conversions
 * come in pairs, one named az.. and one by.., with identical bodies. Helpers share fields through
 * matching offsets: azkl writes the entity id at offset 12 that aznl compares, and EntityDefName
 * keeps an index at offset 164 that aznv resets to -1, azno reads and aznq uses to choose between
 * an index check and a text check. Only the interface conversions test for null; every other
 * helper assumes a live object of the declared type.
 */
using System.Runtime.InteropServices;

partial class Module1
{
    /// <summary>
    /// Always returns null and never reads a, so callers get null for every Entity and must handle
    /// it before dereferencing.
    /// </summary>
    internal static unsafe Iron.IFighter* azjw(Iron.Entity* a)
    {
        Iron.IFighter* _result = null;
        return _result;
    }

    /// <summary>
    /// Same body as azjw: returns null without reading a.
    /// </summary>
    internal static unsafe Iron.IFighter* bytm(Iron.Entity* a)
    {
        Iron.IFighter* _result = null;
        return _result;
    }

    /// <summary>
    /// Returns null for any input; a is ignored.
    /// </summary>
    internal static unsafe Iron.ISquadOwner* azjx(Iron.Entity* a)
    {
        Iron.ISquadOwner* _result = null;
        return _result;
    }

    /// <summary>
    /// Same as azjx and yields null unconditionally.
    /// </summary>
    internal static unsafe Iron.ISquadOwner* bytn(Iron.Entity* a)
    {
        Iron.ISquadOwner* _result = null;
        return _result;
    }

    /// <summary>
    /// Returns null whatever entity is passed.
    /// </summary>
    internal static unsafe Iron.ITradePort* azjy(Iron.Entity* a)
    {
        Iron.ITradePort* _result = null;
        return _result;
    }

    /// <summary>
    /// Same as azjy: always null.
    /// </summary>
    internal static unsafe Iron.ITradePort* byto(Iron.Entity* a)
    {
        Iron.ITradePort* _result = null;
        return _result;
    }

    /// <summary>
    /// Returns null without reading a.
    /// </summary>
    internal static unsafe Iron.IUnitSound* azjz(Iron.Entity* a)
    {
        Iron.IUnitSound* _result = null;
        return _result;
    }

    /// <summary>
    /// Same as azjz: always null.
    /// </summary>
    internal static unsafe Iron.IUnitSound* bytp(Iron.Entity* a)
    {
        Iron.IUnitSound* _result = null;
        return _result;
    }

    /// <summary>
    /// Returns null for every entity.
    /// </summary>
    internal static unsafe Iron.IUserInterface* azka(Iron.Entity* a)
    {
        Iron.IUserInterface* _result = null;
        return _result;
    }

    /// <summary>
    /// Same as azka: always null.
    /// </summary>
    internal static unsafe Iron.IUserInterface* bytq(Iron.Entity* a)
    {
        Iron.IUserInterface* _result = null;
        return _result;
    }

    /// <summary>
    /// Returns null without reading a.
    /// </summary>
    internal static unsafe Iron.IOrder* azkb(Iron.Entity* a)
    {
        Iron.IOrder* _result = null;
        return _result;
    }

    /// <summary>
    /// Same as azkb: always null.
    /// </summary>
    internal static unsafe Iron.IOrder* bytr(Iron.Entity* a)
    {
        Iron.IOrder* _result = null;
        return _result;
    }

    /// <summary>
    /// Returns null for every entity.
    /// </summary>
    internal static unsafe Iron.IWeapon* azkc(Iron.Entity* a)
    {
        Iron.IWeapon* _result = null;
        return _result;
    }

    /// <summary>
    /// Same as azkc: always null.
    /// </summary>
    internal static unsafe Iron.IWeapon* byts(Iron.Entity* a)
    {
        Iron.IWeapon* _result = null;
        return _result;
    }

    /// <summary>
    /// Returns null without reading a.
    /// </summary>
    internal static unsafe Iron.IWeaponOwner* azkd(Iron.Entity* a)
    {
        Iron.IWeaponOwner* _result = null;
        return _result;
    }

    /// <summary>
    /// Same as azkd: always null.
    /// </summary>
    internal static unsafe Iron.IWeaponOwner* bytt(Iron.Entity* a)
    {
        Iron.IWeaponOwner* _result = null;
        return _result;
    }

    /// <summary>
    /// Reinterprets the vector pointer as Iron.hn and passes it to bgto; this method does nothing
    /// else.
    /// </summary>
    internal static unsafe void azki(Iron.EntityDefNameDynamicVector* a)
    {
        bgto((Iron.hn*)a);
    }

    /// <summary>
    /// Stores the galaxy pointer as a 4-byte int at offset 8 and the id at offset 12. aznl later
    /// orders entities by this same id at offset 12.
    /// </summary>
    internal static unsafe void azkl(Iron.Entity* a, Iron.Galaxy* galaxy, int id)
    {
        *(int*)((byte*)a + 8) = (int)galaxy;
        *(int*)((byte*)a + 12) = id;
    }

    /// <summary>
    /// Writes the definition pointer into the 4-byte slot at offset 4 and overwrites whatever was
    /// there.
    /// </summary>
    internal static unsafe void azkm(Iron.Entity* a, Iron.EntityDef* def)
    {
        *(int*)((byte*)a + 4) = (int)def;
    }

    /// <summary>
    /// The int cast truncates the float from apba toward zero, so 3.9 gives 3 and -3.9 gives -3.
    /// </summary>
    internal static unsafe int anje(Iron.RandomStream* a)
    {
        float f = apba(a);
        int result = (int)f;
        return result;
    }

    /// <summary>
    /// Returns +1 when apba yields more than 0.5 and -1 otherwise, so a value of exactly 0.5 falls
    /// to the lower side and gives -1.
    /// </summary>
    internal static unsafe int azko(Iron.RandomStream* a)
    {
        int isUpper;
        if (apba(a) > 0.5f)
        {
            isUpper = 1;
        }
        else
        {
            isUpper = 0;
        }
        int sign = 1;
        // isUpper can only be 0 or 1, so the byte cast keeps its value, and zero turns sign into
        // -1.
        if (((byte)isUpper) == 0)
        {
            sign = -sign;
        }
        return sign;
    }

    /// <summary>
    /// Initializes the GalaxyPosition at the start of the sphere with anaz, then zeroes the float
    /// at offset 28 and returns the same pointer for chaining.
    /// </summary>
    internal static unsafe Iron.GalaxySphere* azkp(Iron.GalaxySphere* a)
    {
        Iron.GalaxyPosition* galaxyPosition = (Iron.GalaxyPosition*)a;
        anaz(galaxyPosition);
        *(float*)((byte*)a + 28) = 0;
        return a;
    }

    /// <summary>
    /// Has an empty body, so calling it leaves the sphere unchanged.
    /// </summary>
    internal static unsafe void azkq(Iron.GalaxySphere* a)
    {
    }

    /// <summary>
    /// Reinterprets the pointer as Iron.lt and delegates all the work to bguc.
    /// </summary>
    internal static unsafe void azku(Iron.ResourceChangeTotals.FloatPerResourceChangeContext* a)
    {
        bguc((Iron.lt*)a);
    }

    /// <summary>
    /// Reinterprets the pointer as Iron.lw and delegates all the work to bgug.
    /// </summary>
    internal static unsafe void azkv(Iron.PlayerEntityCounts.PlayerEntityCountTypeArray* a)
    {
        bgug((Iron.lw*)a);
    }

    /// <summary>
    /// Two requests are equal only if their leading EntityDefName matches under aznq, their ints at
    /// offset 168 match and their bytes at offset 172 match. Because &amp;&amp; short-circuits, the
    /// name test runs first, and a mismatch there skips the other reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aqrg(Iron.IShipBuilder.FakeRequest* a, Iron.IShipBuilder.FakeRequest* b)
    {
        // Each request begins with an EntityDefName, so the raw pointers can be passed to aznq as
        // name pointers.
        Iron.EntityDefName* ownName = (Iron.EntityDefName*)a;
        Iron.EntityDefName* name = (Iron.EntityDefName*)b;
        bool result;
        if (aznq(ownName, name) && *(int*)((byte*)a + 168) == *(int*)((byte*)b + 168) && *(byte*)((byte*)a + 172) == *(byte*)((byte*)b + 172))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Reads the 4-byte value at offset 12 of the module and returns it as an Entity pointer; a
    /// zero slot yields null.
    /// </summary>
    internal static unsafe Iron.Entity* byou(Iron.IPlanetModule* a)
    {
        return (Iron.Entity*)*(int*)((byte*)a + 12);
    }

    /// <summary>
    /// Writes layerType at offset 0 and infoIndex at offset 4, then returns the same pointer so it
    /// can serve as a constructor-style initializer.
    /// </summary>
    internal static unsafe Iron.WindowPainter.LayeredItemInfo.LayerInfo* azlf(Iron.WindowPainter.LayeredItemInfo.LayerInfo* a, int layerType, int infoIndex)
    {
        *(int*)a = layerType;
        *(int*)((byte*)a + 4) = infoIndex;
        return a;
    }

    /// <summary>
    /// Passes the sub-object at offset 8, together with cameraID, to bgye and returns the
    /// Visibility pointer it gives back.
    /// </summary>
    internal static unsafe Iron.IMainViewIcon.Visibility* azlg(Iron.IMainViewIcon* a, int cameraID)
    {
        return bgye((Iron.nh*)((byte*)a + 8), cameraID);
    }

    /// <summary>
    /// Same body as azlg.
    /// </summary>
    internal static unsafe Iron.IMainViewIcon.Visibility* azlh(Iron.IMainViewIcon* a, int cameraID)
    {
        return bgye((Iron.nh*)((byte*)a + 8), cameraID);
    }

    /// <summary>
    /// Stores value as a single byte at offset 0 and returns a for chaining; azlj reads this byte
    /// back.
    /// </summary>
    internal static unsafe Iron.ExcludeHyperspacingShips* azli(Iron.ExcludeHyperspacingShips* a, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)a = value;
        return a;
    }

    /// <summary>
    /// Any nonzero byte counts as true, so a stored value other than 1 still reads as set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool azlj(Iron.ExcludeHyperspacingShips* a)
    {
        return *(byte*)a != 0;
    }

    /// <summary>
    /// Returns the float stored at offset 12 of the damage record.
    /// </summary>
    internal static unsafe float azma(Iron.IDamage* a)
    {
        return *(float*)((byte*)a + 12);
    }

    /// <summary>
    /// Returns the float at offset 16, which follows the one azma reads.
    /// </summary>
    internal static unsafe float azmb(Iron.IDamage* a)
    {
        return *(float*)((byte*)a + 16);
    }

    /// <summary>
    /// Treats the byte at offset 40 as a flag: zero means false and anything else means true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool azmc(Iron.IDamage* a)
    {
        return *(byte*)((byte*)a + 40) != 0;
    }

    /// <summary>
    /// Loads the 4-byte pointer at offset 4 of the weapon as its definition; a itself is not
    /// checked for null.
    /// </summary>
    internal static unsafe Iron.IWeaponDefinition* azmd(Iron.IWeapon* a)
    {
        return (Iron.IWeaponDefinition*)*(int*)((byte*)a + 4);
    }

    /// <summary>
    /// Reinterprets the pointer as Iron.qn and hands it to bhai.
    /// </summary>
    internal static unsafe void azmj(Iron.IWeaponOwnerMeshDefData.DefaultWeaponPointInfoPerBank* a)
    {
        bhai((Iron.qn*)a);
    }

    /// <summary>
    /// Reinterprets the pointer as Iron.qo and hands it to bhal.
    /// </summary>
    internal static unsafe void azmk(Iron.IWeaponOwnerMeshDefData.WeaponPointsInfoPerBank* a)
    {
        bhal((Iron.qo*)a);
    }

    /// <summary>
    /// Asks bhav for slot iWeapon of the container at offset 16, then reads that slot as a 4-byte
    /// Entity pointer.
    /// </summary>
    internal static unsafe Iron.Entity* azml(Iron.IWeaponOwner* a, int iWeapon)
    {
        return (Iron.Entity*)*(int*)bhav((Iron.qp*)((byte*)a + 16), iWeapon);
    }

    /// <summary>
    /// Performs the same lookup as azml, except the slot comes from bzma instead of bhav.
    /// </summary>
    internal static unsafe Iron.Entity* bytu(Iron.IWeaponOwner* a, int iWeapon)
    {
        return (Iron.Entity*)*(int*)bzma((Iron.qp*)((byte*)a + 16), iWeapon);
    }

    /// <summary>
    /// Reads the mesh definition data pointer stored at offset 12 of the owner.
    /// </summary>
    internal static unsafe Iron.IWeaponOwnerMeshDefData* azmm(Iron.IWeaponOwner* a)
    {
        return (Iron.IWeaponOwnerMeshDefData*)*(int*)((byte*)a + 12);
    }

    /// <summary>
    /// Zeroes both the float at offset 0 and the int state at offset 4.
    /// </summary>
    internal static unsafe Iron.RangeAndPathCheck* azmn(Iron.RangeAndPathCheck* a)
    {
        *(float*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Works like azmn but sets the state at offset 4 to _state instead of zero; the float still
    /// starts at 0.
    /// </summary>
    internal static unsafe Iron.RangeAndPathCheck* azmo(Iron.RangeAndPathCheck* a, int _state)
    {
        *(float*)a = 0;
        *(int*)((byte*)a + 4) = _state;
        return a;
    }

    /// <summary>
    /// Clears the two leading signed bytes, lets bgnr initialize the hit info that starts at offset
    /// 4, and returns a.
    /// </summary>
    internal static unsafe Iron.BuffInstantActionState.WeaponEffectValues* azmq(Iron.BuffInstantActionState.WeaponEffectValues* a)
    {
        *(sbyte*)a = 0;
        *(sbyte*)((byte*)a + 1) = 0;
        Iron.WeaponEffectHitInfo* hitInfo = (Iron.WeaponEffectHitInfo*)((byte*)a + 4);
        bgnr(hitInfo);
        return a;
    }

    /// <summary>
    /// Runs bkiw on the GalaxyPositionOffset embedded at offset 16 of the hit info.
    /// </summary>
    internal static unsafe void azmr(Iron.WeaponEffectHitInfo* a)
    {
        bkiw((Iron.GalaxyPositionOffset*)((byte*)a + 16));
    }

    /// <summary>
    /// Writes the arguments in order at 4-byte steps: six entity pointers at offsets 0 through 20,
    /// level at 24 and timeElapsed as a float at 28. If the layout of UpdateParams changes, these
    /// writes must move with it.
    /// </summary>
    internal static unsafe Iron.BuffOverTimeAction.UpdateParams* azms(Iron.BuffOverTimeAction.UpdateParams* a, Iron.Entity* owner, Iron.Entity* firstSpawner, Iron.Entity* firstSpawnerPlayerOwner, Iron.Entity* lastSpawner, Iron.Entity* target, Iron.Entity* thisBuff, int level, float timeElapsed)
    {
        *(int*)a = (int)owner;
        *(int*)((byte*)a + 4) = (int)firstSpawner;
        *(int*)((byte*)a + 8) = (int)firstSpawnerPlayerOwner;
        *(int*)((byte*)a + 12) = (int)lastSpawner;
        *(int*)((byte*)a + 16) = (int)target;
        *(int*)((byte*)a + 20) = (int)thisBuff;
        *(int*)((byte*)a + 24) = level;
        *(float*)((byte*)a + 28) = timeElapsed;
        return a;
    }

    /// <summary>
    /// Null-preserving conversion: a non-null subject yields its IArchive part at offset 16, while
    /// null stays null instead of becoming the non-null address 16 that adding the offset would
    /// produce.
    /// </summary>
    internal static unsafe Iron.IArchive* aznc(Iron.ResearchSubject* a)
    {
        Iron.IArchive* _result;
        if (a != null)
        {
            _result = (Iron.IArchive*)((byte*)a + 16);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same body as aznc.
    /// </summary>
    internal static unsafe Iron.IArchive* bytv(Iron.ResearchSubject* a)
    {
        Iron.IArchive* _result;
        if (a != null)
        {
            _result = (Iron.IArchive*)((byte*)a + 16);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the ICheckSum part at offset 20 of a ResearchSubject; null in gives null out.
    /// </summary>
    internal static unsafe Iron.ICheckSum* aznd(Iron.ResearchSubject* a)
    {
        Iron.ICheckSum* _result;
        if (a != null)
        {
            _result = (Iron.ICheckSum*)((byte*)a + 20);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as aznd.
    /// </summary>
    internal static unsafe Iron.ICheckSum* bytw(Iron.ResearchSubject* a)
    {
        Iron.ICheckSum* _result;
        if (a != null)
        {
            _result = (Iron.ICheckSum*)((byte*)a + 20);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IHUD part at offset 24; a null input returns null.
    /// </summary>
    internal static unsafe Iron.IHUD* azne(Iron.ResearchSubject* a)
    {
        Iron.IHUD* _result;
        if (a != null)
        {
            _result = (Iron.IHUD*)((byte*)a + 24);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azne.
    /// </summary>
    internal static unsafe Iron.IHUD* bytx(Iron.ResearchSubject* a)
    {
        Iron.IHUD* _result;
        if (a != null)
        {
            _result = (Iron.IHUD*)((byte*)a + 24);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IPlayerOwned part at offset 32; null passes through.
    /// </summary>
    internal static unsafe Iron.IPlayerOwned* aznf(Iron.ResearchSubject* a)
    {
        Iron.IPlayerOwned* _result;
        if (a != null)
        {
            _result = (Iron.IPlayerOwned*)((byte*)a + 32);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as aznf.
    /// </summary>
    internal static unsafe Iron.IPlayerOwned* byty(Iron.ResearchSubject* a)
    {
        Iron.IPlayerOwned* _result;
        if (a != null)
        {
            _result = (Iron.IPlayerOwned*)((byte*)a + 32);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IResearchSubject part at offset 44; null passes through.
    /// </summary>
    internal static unsafe Iron.IResearchSubject* azng(Iron.ResearchSubject* a)
    {
        Iron.IResearchSubject* _result;
        if (a != null)
        {
            _result = (Iron.IResearchSubject*)((byte*)a + 44);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azng.
    /// </summary>
    internal static unsafe Iron.IResearchSubject* bytz(Iron.ResearchSubject* a)
    {
        Iron.IResearchSubject* _result;
        if (a != null)
        {
            _result = (Iron.IResearchSubject*)((byte*)a + 44);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Strict less-than on the int at offset 12 of each entity, which is the id azkl writes. Equal
    /// ids give false, which suits a sort comparer, and c is never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aznl(Iron.SortByEntityID* c, Iron.Entity* a, Iron.Entity* b)
    {
        bool isLess;
        if (*(int*)((byte*)a + 12) < *(int*)((byte*)b + 12))
        {
            isLess = true;
        }
        else
        {
            isLess = false;
        }
        return isLess;
    }

    /// <summary>
    /// Returns the address of the BuffSystem embedded at offset 4748 of the galaxy, not a copy of
    /// it; a is not checked for null.
    /// </summary>
    internal static unsafe Iron.BuffSystem* aznm(Iron.Galaxy* a)
    {
        return (Iron.BuffSystem*)((byte*)a + 4748);
    }

    /// <summary>
    /// Returns the character buffer that auxt yields for the string field at offset 4.
    /// </summary>
    internal static unsafe char* aznn(Iron.EntityDefName* a)
    {
        return auxt((Iron.hm*)((byte*)a + 4));
    }

    /// <summary>
    /// Calls aznu on the name first, then reads the index at offset 164.
    /// </summary>
    internal static unsafe int azno(Iron.EntityDefName* a)
    {
        aznu(a);
        return *(int*)((byte*)a + 164);
    }

    /// <summary>
    /// Returns true when asmr reports a length above zero for the name text, so an empty name gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aznp(Iron.EntityDefName* a)
    {
        int length = asmr(auxt((Iron.hm*)((byte*)a + 4)));
        bool result;
        if (length > 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// When both names hold an index at offset 164 other than -1, the indices decide; if either is
    /// -1, the texts are compared with asmt instead. For example, indices 7 and 7 give true, 7 and
    /// 9 give false, and 7 with -1 goes to the text comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aznq(Iron.EntityDefName* a, Iron.EntityDefName* name)
    {
        bool result;
        int ownIndex = *(int*)((byte*)a + 164);
        // An index of -1 on either side means the indices cannot decide, so this branch requires
        // both to be set.
        if ((ownIndex != -1) && (*(int*)((byte*)name + 164) != -1))
        {
            int otherIndex = *(int*)((byte*)name + 164);
            if (ownIndex == otherIndex)
            {
                result = true;
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = asmt(auxt((Iron.hm*)((byte*)a + 4)), auxt((Iron.hm*)((byte*)name + 4)));
        }
        return result;
    }

    /// <summary>
    /// Negation of aznq, so inequality follows the same index-or-text rule.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aznr(Iron.EntityDefName* a, Iron.EntityDefName* name)
    {
        bool result;
        if (!aznq(a, name))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Orders names by the sign of asmv on their text. Only a negative result counts as less, and
    /// the cached index at offset 164 is never used.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool azns(Iron.EntityDefName* a, Iron.EntityDefName* name)
    {
        int comparison = asmv(auxt((Iron.hm*)((byte*)a + 4)), auxt((Iron.hm*)((byte*)name + 4)));
        bool result;
        if (comparison < 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Negation of azns: true when asmv returns zero or a positive value for the two names.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aznt(Iron.EntityDefName* a, Iron.EntityDefName* name)
    {
        bool result;
        if (!azns(a, name))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Sets the index at offset 164 to -1, which makes aznq compare this name by text.
    /// </summary>
    internal static unsafe void aznv(Iron.EntityDefName* a)
    {
        *(int*)((byte*)a + 164) = -1;
    }

    /// <summary>
    /// Returns the IArchive part of an Ability at offset 16; null stays null.
    /// </summary>
    internal static unsafe Iron.IArchive* azob(Iron.Ability* a)
    {
        Iron.IArchive* _result;
        if (a != null)
        {
            _result = (Iron.IArchive*)((byte*)a + 16);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azob.
    /// </summary>
    internal static unsafe Iron.IArchive* byua(Iron.Ability* a)
    {
        Iron.IArchive* _result;
        if (a != null)
        {
            _result = (Iron.IArchive*)((byte*)a + 16);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IAbility part at offset 20; null stays null.
    /// </summary>
    internal static unsafe Iron.IAbility* azoc(Iron.Ability* a)
    {
        Iron.IAbility* _result;
        if (a != null)
        {
            _result = (Iron.IAbility*)((byte*)a + 20);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azoc.
    /// </summary>
    internal static unsafe Iron.IAbility* byub(Iron.Ability* a)
    {
        Iron.IAbility* _result;
        if (a != null)
        {
            _result = (Iron.IAbility*)((byte*)a + 20);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the ICheckSum part at offset 108; null stays null.
    /// </summary>
    internal static unsafe Iron.ICheckSum* azod(Iron.Ability* a)
    {
        Iron.ICheckSum* _result;
        if (a != null)
        {
            _result = (Iron.ICheckSum*)((byte*)a + 108);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azod.
    /// </summary>
    internal static unsafe Iron.ICheckSum* byuc(Iron.Ability* a)
    {
        Iron.ICheckSum* _result;
        if (a != null)
        {
            _result = (Iron.ICheckSum*)((byte*)a + 108);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IHUD part at offset 112; null stays null.
    /// </summary>
    internal static unsafe Iron.IHUD* azoe(Iron.Ability* a)
    {
        Iron.IHUD* _result;
        if (a != null)
        {
            _result = (Iron.IHUD*)((byte*)a + 112);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azoe.
    /// </summary>
    internal static unsafe Iron.IHUD* byud(Iron.Ability* a)
    {
        Iron.IHUD* _result;
        if (a != null)
        {
            _result = (Iron.IHUD*)((byte*)a + 112);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IArchive part of a Buff at offset 16, the same offset used for ResearchSubject
    /// and Ability; null stays null.
    /// </summary>
    internal static unsafe Iron.IArchive* azof(Iron.Buff* a)
    {
        Iron.IArchive* _result;
        if (a != null)
        {
            _result = (Iron.IArchive*)((byte*)a + 16);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azof.
    /// </summary>
    internal static unsafe Iron.IArchive* byue(Iron.Buff* a)
    {
        Iron.IArchive* _result;
        if (a != null)
        {
            _result = (Iron.IArchive*)((byte*)a + 16);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IBuff part at offset 20; null stays null.
    /// </summary>
    internal static unsafe Iron.IBuff* azog(Iron.Buff* a)
    {
        Iron.IBuff* _result;
        if (a != null)
        {
            _result = (Iron.IBuff*)((byte*)a + 20);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azog.
    /// </summary>
    internal static unsafe Iron.IBuff* byuf(Iron.Buff* a)
    {
        Iron.IBuff* _result;
        if (a != null)
        {
            _result = (Iron.IBuff*)((byte*)a + 20);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the ICheckSum part at offset 168; null stays null.
    /// </summary>
    internal static unsafe Iron.ICheckSum* azoh(Iron.Buff* a)
    {
        Iron.ICheckSum* _result;
        if (a != null)
        {
            _result = (Iron.ICheckSum*)((byte*)a + 168);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azoh.
    /// </summary>
    internal static unsafe Iron.ICheckSum* byug(Iron.Buff* a)
    {
        Iron.ICheckSum* _result;
        if (a != null)
        {
            _result = (Iron.ICheckSum*)((byte*)a + 168);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IArchive part of a CannonShell at offset 16; null stays null.
    /// </summary>
    internal static unsafe Iron.IArchive* azoo(Iron.CannonShell* a)
    {
        Iron.IArchive* _result;
        if (a != null)
        {
            _result = (Iron.IArchive*)((byte*)a + 16);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azoo.
    /// </summary>
    internal static unsafe Iron.IArchive* byuh(Iron.CannonShell* a)
    {
        Iron.IArchive* _result;
        if (a != null)
        {
            _result = (Iron.IArchive*)((byte*)a + 16);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the ICannonShell part at offset 20; null stays null.
    /// </summary>
    internal static unsafe Iron.ICannonShell* azop(Iron.CannonShell* a)
    {
        Iron.ICannonShell* _result;
        if (a != null)
        {
            _result = (Iron.ICannonShell*)((byte*)a + 20);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azop.
    /// </summary>
    internal static unsafe Iron.ICannonShell* byui(Iron.CannonShell* a)
    {
        Iron.ICannonShell* _result;
        if (a != null)
        {
            _result = (Iron.ICannonShell*)((byte*)a + 20);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the ICheckSum part at offset 40; null stays null.
    /// </summary>
    internal static unsafe Iron.ICheckSum* azoq(Iron.CannonShell* a)
    {
        Iron.ICheckSum* _result;
        if (a != null)
        {
            _result = (Iron.ICheckSum*)((byte*)a + 40);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azoq.
    /// </summary>
    internal static unsafe Iron.ICheckSum* byuj(Iron.CannonShell* a)
    {
        Iron.ICheckSum* _result;
        if (a != null)
        {
            _result = (Iron.ICheckSum*)((byte*)a + 40);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IChild part at offset 44; null stays null.
    /// </summary>
    internal static unsafe Iron.IChild* azor(Iron.CannonShell* a)
    {
        Iron.IChild* _result;
        if (a != null)
        {
            _result = (Iron.IChild*)((byte*)a + 44);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azor.
    /// </summary>
    internal static unsafe Iron.IChild* byuk(Iron.CannonShell* a)
    {
        Iron.IChild* _result;
        if (a != null)
        {
            _result = (Iron.IChild*)((byte*)a + 44);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IEmpireWindow part at offset 56; null stays null.
    /// </summary>
    internal static unsafe Iron.IEmpireWindow* azos(Iron.CannonShell* a)
    {
        Iron.IEmpireWindow* _result;
        if (a != null)
        {
            _result = (Iron.IEmpireWindow*)((byte*)a + 56);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azos.
    /// </summary>
    internal static unsafe Iron.IEmpireWindow* byul(Iron.CannonShell* a)
    {
        Iron.IEmpireWindow* _result;
        if (a != null)
        {
            _result = (Iron.IEmpireWindow*)((byte*)a + 56);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IHUD part at offset 244; null stays null.
    /// </summary>
    internal static unsafe Iron.IHUD* azot(Iron.CannonShell* a)
    {
        Iron.IHUD* _result;
        if (a != null)
        {
            _result = (Iron.IHUD*)((byte*)a + 244);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azot.
    /// </summary>
    internal static unsafe Iron.IHUD* byum(Iron.CannonShell* a)
    {
        Iron.IHUD* _result;
        if (a != null)
        {
            _result = (Iron.IHUD*)((byte*)a + 244);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IMainViewIcon part at offset 252, the pointer type azlg and azlh accept; null
    /// stays null.
    /// </summary>
    internal static unsafe Iron.IMainViewIcon* azou(Iron.CannonShell* a)
    {
        Iron.IMainViewIcon* _result;
        if (a != null)
        {
            _result = (Iron.IMainViewIcon*)((byte*)a + 252);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azou.
    /// </summary>
    internal static unsafe Iron.IMainViewIcon* byun(Iron.CannonShell* a)
    {
        Iron.IMainViewIcon* _result;
        if (a != null)
        {
            _result = (Iron.IMainViewIcon*)((byte*)a + 252);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IMesh part at offset 324; null stays null.
    /// </summary>
    internal static unsafe Iron.IMesh* azov(Iron.CannonShell* a)
    {
        Iron.IMesh* _result;
        if (a != null)
        {
            _result = (Iron.IMesh*)((byte*)a + 324);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azov.
    /// </summary>
    internal static unsafe Iron.IMesh* byuo(Iron.CannonShell* a)
    {
        Iron.IMesh* _result;
        if (a != null)
        {
            _result = (Iron.IMesh*)((byte*)a + 324);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IPlayerOwned part at offset 328; null stays null.
    /// </summary>
    internal static unsafe Iron.IPlayerOwned* azow(Iron.CannonShell* a)
    {
        Iron.IPlayerOwned* _result;
        if (a != null)
        {
            _result = (Iron.IPlayerOwned*)((byte*)a + 328);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azow.
    /// </summary>
    internal static unsafe Iron.IPlayerOwned* byup(Iron.CannonShell* a)
    {
        Iron.IPlayerOwned* _result;
        if (a != null)
        {
            _result = (Iron.IPlayerOwned*)((byte*)a + 328);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IRender part at offset 340; null stays null.
    /// </summary>
    internal static unsafe Iron.IRender* azox(Iron.CannonShell* a)
    {
        Iron.IRender* _result;
        if (a != null)
        {
            _result = (Iron.IRender*)((byte*)a + 340);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azox.
    /// </summary>
    internal static unsafe Iron.IRender* byuq(Iron.CannonShell* a)
    {
        Iron.IRender* _result;
        if (a != null)
        {
            _result = (Iron.IRender*)((byte*)a + 340);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the ISpatial part at offset 648; null stays null.
    /// </summary>
    internal static unsafe Iron.ISpatial* azoy(Iron.CannonShell* a)
    {
        Iron.ISpatial* _result;
        if (a != null)
        {
            _result = (Iron.ISpatial*)((byte*)a + 648);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azoy.
    /// </summary>
    internal static unsafe Iron.ISpatial* byur(Iron.CannonShell* a)
    {
        Iron.ISpatial* _result;
        if (a != null)
        {
            _result = (Iron.ISpatial*)((byte*)a + 648);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the ISpatialModification part at offset 684; null stays null.
    /// </summary>
    internal static unsafe Iron.ISpatialModification* azoz(Iron.CannonShell* a)
    {
        Iron.ISpatialModification* _result;
        if (a != null)
        {
            _result = (Iron.ISpatialModification*)((byte*)a + 684);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azoz.
    /// </summary>
    internal static unsafe Iron.ISpatialModification* byus(Iron.CannonShell* a)
    {
        Iron.ISpatialModification* _result;
        if (a != null)
        {
            _result = (Iron.ISpatialModification*)((byte*)a + 684);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IUserInterface part at offset 688; null stays null.
    /// </summary>
    internal static unsafe Iron.IUserInterface* azpa(Iron.CannonShell* a)
    {
        Iron.IUserInterface* _result;
        if (a != null)
        {
            _result = (Iron.IUserInterface*)((byte*)a + 688);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azpa.
    /// </summary>
    internal static unsafe Iron.IUserInterface* byut(Iron.CannonShell* a)
    {
        Iron.IUserInterface* _result;
        if (a != null)
        {
            _result = (Iron.IUserInterface*)((byte*)a + 688);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Reinterprets the pointer as Iron.agk and delegates to bhhf.
    /// </summary>
    internal static unsafe void azpd(Iron.IAttacker.TargetsByArmorType* a)
    {
        bhhf((Iron.agk*)a);
    }

    /// <summary>
    /// Returns true when the int at offset 12 of the attacker is nonzero and false when it is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool azpe(Iron.IAttacker* a)
    {
        bool result;
        if (*(int*)((byte*)a + 12) != 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Reinterprets the pointer as Iron.ml and delegates to bguu.
    /// </summary>
    internal static unsafe void azpi(Iron.IBuffContainer.BuffFloatPerConstraint* a)
    {
        bguu((Iron.ml*)a);
    }

    /// <summary>
    /// Uses bhhu to find the entry for modifierType in the table at offset 52, reads elements 0 and
    /// 1 through bguw, adds them as doubles, narrows the sum to float and passes it through bcvt.
    /// For example, 2.5 and 0.5 sum to 3.0 before bcvt.
    /// </summary>
    internal static unsafe float azpj(Iron.IBuffContainer* a, int modifierType)
    {
        Iron.IBuffContainer* buffValues = (Iron.IBuffContainer*)((byte*)a + 52);
        double second = *bguw((Iron.ml*)bhhu((Iron.agn*)buffValues, modifierType), 1);
        float result = bcvt((float)(*bguw((Iron.ml*)bhhu((Iron.agn*)buffValues, modifierType), 0) + second));
        return result;
    }

    /// <summary>
    /// Computes the same sum as azpj but returns it directly, without bcvt.
    /// </summary>
    internal static unsafe float azpk(Iron.IBuffContainer* a, int modifierType)
    {
        Iron.IBuffContainer* buffValues = (Iron.IBuffContainer*)((byte*)a + 52);
        double second = *bguw((Iron.ml*)bhhu((Iron.agn*)buffValues, modifierType), 1);
        return (float)(*bguw((Iron.ml*)bhhu((Iron.agn*)buffValues, modifierType), 0) + second);
    }

    /// <summary>
    /// Returns true when flag 29 in the set at offset 796 is on and flag 30 is off; axzh supplies
    /// the byte for each flag index.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool azpl(Iron.IBuffContainer* a)
    {
        Iron.IBuffContainer* flags = (Iron.IBuffContainer*)((byte*)a + 796);
        bool result;
        if (*(byte*)axzh((Iron.ago*)flags, 29) != 0 && *(byte*)axzh((Iron.ago*)flags, 30) == 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Applies the azpl pattern to flags 3 and 4: flag 3 must be on and flag 4 off.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool azpn(Iron.IBuffContainer* a)
    {
        Iron.IBuffContainer* flags = (Iron.IBuffContainer*)((byte*)a + 796);
        bool result;
        if (*(byte*)axzh((Iron.ago*)flags, 3) != 0 && *(byte*)axzh((Iron.ago*)flags, 4) == 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Returns false unless bfzj on the int at offset 4 is positive or bclo on it is true; the ||
    /// skips bclo when bfzj already qualifies.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool azpo(Iron.IBuffContainer* a)
    {
        Iron.IBuffContainer* flags;
        bool result;
        if (bfzj(*(int*)((byte*)a + 4)) > 0 || bclo(*(int*)((byte*)a + 4)))
        {
            flags = (Iron.IBuffContainer*)((byte*)a + 796);
            // Flag 17 on its own is enough to return true.
            if (*(byte*)axzh((Iron.ago*)flags, 17) != 0)
            {
                result = true;
            }
            else
            {
                bool isActive;
                // Repeats the azpl test inline: flag 29 on and flag 30 off.
                if (*(byte*)axzh((Iron.ago*)flags, 29) != 0 && *(byte*)axzh((Iron.ago*)flags, 30) == 0)
                {
                    isActive = true;
                }
                else
                {
                    isActive = false;
                }
                // && binds tighter than ||, so this means isActive || (flag 16 on && flag 22 off).
                // For example, 29 off, 16 on and 22 off gives true, while 16 on with 22 on gives
                // false.
                if (isActive || *(byte*)axzh((Iron.ago*)flags, 16) != 0 && *(byte*)axzh((Iron.ago*)flags, 22) == 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Writes zero to all three floats of b and returns b; a is never read.
    /// </summary>
    internal static unsafe Iron.Vector3* azpv(Iron.ICollidable* a, Iron.Vector3* b)
    {
        *(float*)b = 0;
        *(float*)((byte*)b + 4) = 0;
        *(float*)((byte*)b + 8) = 0;
        return b;
    }

    /// <summary>
    /// Returns a without writing to it, so this comparer carries no state.
    /// </summary>
    internal static unsafe Iron.IFormation.IsBetterLeader* azpw(Iron.IFormation.IsBetterLeader* a)
    {
        return a;
    }

    /// <summary>
    /// Returns a unchanged, like azpw.
    /// </summary>
    internal static unsafe Iron.IFormation.IsImposterMoreLeft* azpx(Iron.IFormation.IsImposterMoreLeft* a)
    {
        return a;
    }

    /// <summary>
    /// Strict less-than on the float at offset 4 of each imposter, so equal values return false; a
    /// is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool azpy(Iron.IFormation.IsImposterMoreLeft* a, Iron.IFormation.Imposter* imp1, Iron.IFormation.Imposter* imp2)
    {
        bool isMoreLeft;
        if (*(float*)((byte*)imp1 + 4) < *(float*)((byte*)imp2 + 4))
        {
            isMoreLeft = true;
        }
        else
        {
            isMoreLeft = false;
        }
        return isMoreLeft;
    }

    /// <summary>
    /// Zeroes the two ints at offsets 0 and 4 and returns a.
    /// </summary>
    internal static unsafe Iron.IFormation.FormationDimensions* azpz(Iron.IFormation.FormationDimensions* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Stores the entity pointer as a 4-byte value at offset 80 of the segment.
    /// </summary>
    internal static unsafe void azqa(Iron.IOrder.OrderSegment* a, Iron.Entity* pEntity)
    {
        *(int*)((byte*)a + 80) = (int)pEntity;
    }

    /// <summary>
    /// Returns the address of the Vector3 at offset 20 inside the body, so writes through it change
    /// the body itself.
    /// </summary>
    internal static unsafe Iron.Vector3* azqg(Iron.IRigidBody* a)
    {
        return (Iron.Vector3*)((byte*)a + 20);
    }

    /// <summary>
    /// Passes the State embedded at offset 4 of the physics object to bfjn.
    /// </summary>
    internal static unsafe void azqi(Iron.IShipPhysics* a)
    {
        bfjn((Iron.IShipPhysics.State*)((byte*)a + 4));
    }

    /// <summary>
    /// Returns the address of the GalaxyPosition at offset 20 of the state.
    /// </summary>
    internal static unsafe Iron.GalaxyPosition* azqj(Iron.IShipPhysics.State* a)
    {
        return (Iron.GalaxyPosition*)((byte*)a + 20);
    }

    /// <summary>
    /// Returns true only when the bytes at offsets 236 and 237 are both nonzero; azqo sets the
    /// first of these.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool azqk(Iron.IShipPhysics.State* a)
    {
        bool result;
        if (*(byte*)((byte*)a + 236) != 0 && *(byte*)((byte*)a + 237) != 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Sets the byte at 236 that azqk checks, then resets the int at offset 16 to 0 unless it
    /// equals 4. For example, 2 becomes 0 and 4 stays 4.
    /// </summary>
    internal static unsafe void azqo(Iron.IShipPhysics.State* a)
    {
        *(sbyte*)((byte*)a + 236) = 1;
        if (*(int*)((byte*)a + 16) != 4)
        {
            *(int*)((byte*)a + 16) = 0;
        }
    }

    /// <summary>
    /// Sets the byte at 238 to 1 and stores maxSpeedLinear at offset 240 as given, without a range
    /// check.
    /// </summary>
    internal static unsafe void azqp(Iron.IShipPhysics.State* a, float maxSpeedLinear)
    {
        *(sbyte*)((byte*)a + 238) = 1;
        *(float*)((byte*)a + 240) = maxSpeedLinear;
    }

    /// <summary>
    /// Forwards to the three-argument azqq, passing uwh as the last argument.
    /// </summary>
    internal static unsafe void azqq(Iron.IShipPhysics.State* a, Iron.Vector3* direction)
    {
        azqq(a, direction, uwh);
    }

    /// <summary>
    /// Returns the IAbilityContainer part of a CapitalShip at offset 16; null stays null.
    /// </summary>
    internal static unsafe Iron.IAbilityContainer* azqs(Iron.CapitalShip* a)
    {
        Iron.IAbilityContainer* _result;
        if (a != null)
        {
            _result = (Iron.IAbilityContainer*)((byte*)a + 16);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azqs.
    /// </summary>
    internal static unsafe Iron.IAbilityContainer* byuu(Iron.CapitalShip* a)
    {
        Iron.IAbilityContainer* _result;
        if (a != null)
        {
            _result = (Iron.IAbilityContainer*)((byte*)a + 16);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IAntiMatterPool part at offset 56; null stays null.
    /// </summary>
    internal static unsafe Iron.IAntiMatterPool* azqt(Iron.CapitalShip* a)
    {
        Iron.IAntiMatterPool* _result;
        if (a != null)
        {
            _result = (Iron.IAntiMatterPool*)((byte*)a + 56);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azqt.
    /// </summary>
    internal static unsafe Iron.IAntiMatterPool* byuv(Iron.CapitalShip* a)
    {
        Iron.IAntiMatterPool* _result;
        if (a != null)
        {
            _result = (Iron.IAntiMatterPool*)((byte*)a + 56);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IArchive part at offset 68, not at 16 as for the other classes here; null stays
    /// null.
    /// </summary>
    internal static unsafe Iron.IArchive* azqu(Iron.CapitalShip* a)
    {
        Iron.IArchive* _result;
        if (a != null)
        {
            _result = (Iron.IArchive*)((byte*)a + 68);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azqu.
    /// </summary>
    internal static unsafe Iron.IArchive* byuw(Iron.CapitalShip* a)
    {
        Iron.IArchive* _result;
        if (a != null)
        {
            _result = (Iron.IArchive*)((byte*)a + 68);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Returns the IAttacker part at offset 72, the pointer type azpe reads; null stays null.
    /// </summary>
    internal static unsafe Iron.IAttacker* azqv(Iron.CapitalShip* a)
    {
        Iron.IAttacker* _result;
        if (a != null)
        {
            _result = (Iron.IAttacker*)((byte*)a + 72);
        }
        else
        {
            _result = null;
        }
        return _result;
    }

    /// <summary>
    /// Same as azqv.
    /// </summary>
    internal static unsafe Iron.IAttacker* byux(Iron.CapitalShip* a)
    {
        Iron.IAttacker* _result;
        if (a != null)
        {
            _result = (Iron.IAttacker*)((byte*)a + 72);
        }
        else
        {
            _result = null;
        }
        return _result;
    }
}
