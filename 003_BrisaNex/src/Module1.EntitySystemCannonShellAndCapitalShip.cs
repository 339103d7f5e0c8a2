/*
 * Gives raw-pointer access to the parts of several native entity objects. Most functions either
 * return a part at a fixed byte offset, read or write a field there, or pass an adjusted pointer
 * on to another function. The EntitySystem functions work on a list at offset 4416 whose elements
 * hold an Entity pointer at byte 0, an EntityDef pointer at byte 4 and a name part at byte 8. The
 * relationship helper walks six name arrays on the system and then every entity in that list. The
 * CannonShell and CapitalShip functions receive a pointer to one embedded part and step backward
 * or forward to reach the others, so every offset depends on that object's layout.
 */
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
    /// <summary>
    /// Maps a fleet to its IFleet part 208 bytes in, and returns null instead of the address 208
    /// when the fleet is null, so callers can test the result.
    /// </summary>
    internal static unsafe IFleet* bzjk(Fleet* self)
    {
        int result;
        if (self != null)
        {
            // The address goes through int, so this arithmetic assumes 32-bit pointers; a fleet at
            // 0x1000 gives 0x10D0.
            result = (int)self + 208;
        }
        else
        {
            result = 0;
        }
        return (IFleet*)result;
    }

    /// <summary>
    /// Same null-guarded pattern for the IMainViewIcon part at offset 288.
    /// </summary>
    internal static unsafe IMainViewIcon* bahh(Fleet* self)
    {
        int result;
        if (self != null)
        {
            result = (int)self + 288;
        }
        else
        {
            result = 0;
        }
        return (IMainViewIcon*)result;
    }

    /// <summary>
    /// Computes the same address as bahh: offset 288, or null for a null fleet.
    /// </summary>
    internal static unsafe IMainViewIcon* bzjl(Fleet* self)
    {
        int result;
        if (self != null)
        {
            result = (int)self + 288;
        }
        else
        {
            result = 0;
        }
        return (IMainViewIcon*)result;
    }

    /// <summary>
    /// Same pattern for the IPipCloudContainer part at offset 360.
    /// </summary>
    internal static unsafe IPipCloudContainer* bahi(Fleet* self)
    {
        int result;
        if (self != null)
        {
            result = (int)self + 360;
        }
        else
        {
            result = 0;
        }
        return (IPipCloudContainer*)result;
    }

    /// <summary>
    /// Computes the same address as bahi.
    /// </summary>
    internal static unsafe IPipCloudContainer* bzjm(Fleet* self)
    {
        int result;
        if (self != null)
        {
            result = (int)self + 360;
        }
        else
        {
            result = 0;
        }
        return (IPipCloudContainer*)result;
    }

    /// <summary>
    /// Same pattern for the IPlayerOwned part at 364, only 4 bytes after the pip cloud part.
    /// </summary>
    internal static unsafe IPlayerOwned* bahj(Fleet* self)
    {
        int result;
        if (self != null)
        {
            result = (int)self + 364;
        }
        else
        {
            result = 0;
        }
        return (IPlayerOwned*)result;
    }

    /// <summary>
    /// Computes the same address as bahj.
    /// </summary>
    internal static unsafe IPlayerOwned* bzjn(Fleet* self)
    {
        int result;
        if (self != null)
        {
            result = (int)self + 364;
        }
        else
        {
            result = 0;
        }
        return (IPlayerOwned*)result;
    }

    /// <summary>
    /// Maps a formation to its IArchive part at offset 16, or null for a null formation.
    /// </summary>
    internal static unsafe IArchive* bahk(Formation* self)
    {
        int result;
        if (self != null)
        {
            result = (int)self + 16;
        }
        else
        {
            result = 0;
        }
        return (IArchive*)result;
    }

    /// <summary>
    /// Computes the same address as bahk.
    /// </summary>
    internal static unsafe IArchive* bzjo(Formation* self)
    {
        int result;
        if (self != null)
        {
            result = (int)self + 16;
        }
        else
        {
            result = 0;
        }
        return (IArchive*)result;
    }

    /// <summary>
    /// The IFormation part starts at 20, 4 bytes after the archive part, with the same null guard.
    /// </summary>
    internal static unsafe IFormation* bahl(Formation* self)
    {
        int result;
        if (self != null)
        {
            result = (int)self + 20;
        }
        else
        {
            result = 0;
        }
        return (IFormation*)result;
    }

    /// <summary>
    /// Computes the same address as bahl.
    /// </summary>
    internal static unsafe IFormation* bzjp(Formation* self)
    {
        int result;
        if (self != null)
        {
            result = (int)self + 20;
        }
        else
        {
            result = 0;
        }
        return (IFormation*)result;
    }

    /// <summary>
    /// Calls anqf on 23 Pool members, from offset 4 to 796 in 36-byte steps, and passes each one
    /// its own constant. The second pool is at 4 + 36 = 40, and the last at 4 + 22 × 36 = 796.
    /// </summary>
    internal static unsafe void bahp(EntityPool* self)
    {
        anqf((Pool*)((int)self + 4), 5815u);
        anqf((Pool*)((int)self + 40), 10000u);
        anqf((Pool*)((int)self + 76), 25u);
        anqf((Pool*)((int)self + 112), 160u);
        anqf((Pool*)((int)self + 148), 250u);
        anqf((Pool*)((int)self + 184), 3750u);
        anqf((Pool*)((int)self + 220), 1000u);
        anqf((Pool*)((int)self + 256), 1050u);
        anqf((Pool*)((int)self + 292), 5000u);
        anqf((Pool*)((int)self + 328), 19605u);
        anqf((Pool*)((int)self + 364), 100u);
        anqf((Pool*)((int)self + 400), 3000u);
        anqf((Pool*)((int)self + 436), 15000u);
        anqf((Pool*)((int)self + 472), 105u);
        anqf((Pool*)((int)self + 508), 315u);
        // The pools at 508 and 544 get the same constant, as do 652 and 688. The constants are
        // listed per pool and are not derived from the offsets.
        anqf((Pool*)((int)self + 544), 315u);
        anqf((Pool*)((int)self + 580), 420u);
        anqf((Pool*)((int)self + 616), 25u);
        anqf((Pool*)((int)self + 652), 3910u);
        anqf((Pool*)((int)self + 688), 3910u);
        anqf((Pool*)((int)self + 724), 10500u);
        anqf((Pool*)((int)self + 760), 125u);
        anqf((Pool*)((int)self + 796), 1125u);
    }

    /// <summary>
    /// Calls anqg on the same 23 pools in the same order as bahp. Keep both offset lists in step
    /// whenever the pool layout changes.
    /// </summary>
    internal static unsafe void bahq(EntityPool* self)
    {
        anqg((Pool*)((int)self + 4));
        anqg((Pool*)((int)self + 40));
        anqg((Pool*)((int)self + 76));
        anqg((Pool*)((int)self + 112));
        anqg((Pool*)((int)self + 148));
        anqg((Pool*)((int)self + 184));
        anqg((Pool*)((int)self + 220));
        anqg((Pool*)((int)self + 256));
        anqg((Pool*)((int)self + 292));
        anqg((Pool*)((int)self + 328));
        anqg((Pool*)((int)self + 364));
        anqg((Pool*)((int)self + 400));
        anqg((Pool*)((int)self + 436));
        anqg((Pool*)((int)self + 472));
        anqg((Pool*)((int)self + 508));
        anqg((Pool*)((int)self + 544));
        anqg((Pool*)((int)self + 580));
        anqg((Pool*)((int)self + 616));
        anqg((Pool*)((int)self + 652));
        anqg((Pool*)((int)self + 688));
        anqg((Pool*)((int)self + 724));
        anqg((Pool*)((int)self + 760));
        anqg((Pool*)((int)self + 796));
    }

    /// <summary>
    /// Zeroes the two leading ints, passes the part at byte 8 to aned, and returns the same pointer
    /// so the caller can use the result directly.
    /// </summary>
    internal static unsafe EntityManifest* baiq(EntityManifest* self)
    {
        *((int*)self) = 0;
        *((int*)self + 1) = 0;
        aned((hd*)((int)self + 8));
        return self;
    }

    /// <summary>
    /// The helper starts with the object passed to bhfa, so the pointer is reused unchanged.
    /// </summary>
    internal static unsafe void baiy(PipCloudEntitySystemHelper* self)
    {
        bhfa((rc*)self);
    }

    /// <summary>
    /// azno turns the name into an index, and bzmh fetches that element from the list at 4416. The
    /// second pointer slot (byte 4) of the element is then read as the EntityDef. Whatever index
    /// azno returns is used here without a range check.
    /// </summary>
    internal static unsafe EntityDef* baje(EntitySystem* self, EntityDefName* name)
    {
        int index = azno(name);
        return *(EntityDef**)((Entity**)bzmh((vz*)((int)self + 4416), index) + 1);
    }

    /// <summary>
    /// Forwards to the three-argument bajf with -1 as the last argument.
    /// </summary>
    internal static unsafe Entity* bajf(EntitySystem* self, EntityDefName* name)
    {
        return bajf(self, name, -1);
    }

    /// <summary>
    /// Searches the list at 4416 linearly. For each element it takes the pointer at byte 4, adds 4,
    /// gives that to aznn, and compares the result with name through asmu.
    /// </summary>
    internal static unsafe int bajg(EntitySystem* self, char* name)
    {
        Entity** entries = (Entity**)((int)self + 4416);
        int index = -1;
        // bhfg is called again on every pass, so the count is reread each iteration. An empty list
        // leaves index at -1.
        for (int i = 0; i < bhfg((vz*)entries); i++)
        {
            if (asmu(aznn(*(int*)((int)bhfh((vz*)entries, i) + 4) + 4), name))
            {
                index = i;
                // Stopping here keeps the first match when several entries compare equal; no match
                // returns -1.
                break;
            }
        }
        return index;
    }

    /// <summary>
    /// Element count of the list at 4416. baku pairs it with bajj to visit every entity.
    /// </summary>
    internal static unsafe int bajh(EntitySystem* self)
    {
        return bhfg((vz*)((int)self + 4416));
    }

    /// <summary>
    /// Reads the Entity pointer at byte 0 of element i, with no range check here.
    /// </summary>
    internal static unsafe Entity* bajj(EntitySystem* self, int i)
    {
        return *(Entity**)bhfh((vz*)((int)self + 4416), i);
    }

    /// <summary>
    /// Returns what aneh gives for the part 8 bytes into element i.
    /// </summary>
    internal static unsafe char* bajk(EntitySystem* self, int i)
    {
        return aneh((hd*)((int)bhfh((vz*)((int)self + 4416), i) + 8));
    }

    /// <summary>
    /// Raw int stored 20 bytes past the start of the list at 4416.
    /// </summary>
    internal static unsafe int bajl(EntitySystem* self)
    {
        return *(int*)((int)self + 4436);
    }

    /// <summary>
    /// Calls aznu on EntityDefName members placed at multiples of 168 bytes, the same size baku
    /// steps by. The fourth member is at 3 × 168 = 504.
    /// </summary>
    internal static unsafe void bajq(ConstDefNameEntitySystemHelper* self, EntitySystem* entitySystem)
    {
        aznu((EntityDefName*)self);
        aznu((EntityDefName*)((int)self + 168));
        aznu((EntityDefName*)((int)self + 336));
        aznu((EntityDefName*)((int)self + 504));
        aznu((EntityDefName*)((int)self + 672));
        aznu((EntityDefName*)((int)self + 840));
        aznu((EntityDefName*)((int)self + 1008));
        aznu((EntityDefName*)((int)self + 1176));
        aznu((EntityDefName*)((int)self + 1344));
        aznu((EntityDefName*)((int)self + 1512));
        aznu((EntityDefName*)((int)self + 1848));
        aznu((EntityDefName*)((int)self + 2016));
        ConstDefNameEntitySystemHelper* sharedName = (ConstDefNameEntitySystemHelper*)((int)self + 2352);
        aznu((EntityDefName*)sharedName);
        aznu((EntityDefName*)sharedName);
        aznu((EntityDefName*)((int)self + 2520));
        aznu((EntityDefName*)((int)self + 2688));
        aznu((EntityDefName*)((int)self + 2856));
        aznu((EntityDefName*)((int)self + 3192));
    }

    /// <summary>
    /// Calls aznv on the same members, in the same order, as bajq. Keep both offset lists matched.
    /// </summary>
    internal static unsafe void bajr(ConstDefNameEntitySystemHelper* self)
    {
        aznv((EntityDefName*)self);
        aznv((EntityDefName*)((int)self + 168));
        aznv((EntityDefName*)((int)self + 336));
        aznv((EntityDefName*)((int)self + 504));
        aznv((EntityDefName*)((int)self + 672));
        aznv((EntityDefName*)((int)self + 840));
        aznv((EntityDefName*)((int)self + 1008));
        aznv((EntityDefName*)((int)self + 1176));
        aznv((EntityDefName*)((int)self + 1344));
        aznv((EntityDefName*)((int)self + 1512));
        aznv((EntityDefName*)((int)self + 1848));
        aznv((EntityDefName*)((int)self + 2016));
        ConstDefNameEntitySystemHelper* sharedName = (ConstDefNameEntitySystemHelper*)((int)self + 2352);
        aznv((EntityDefName*)sharedName);
        aznv((EntityDefName*)sharedName);
        aznv((EntityDefName*)((int)self + 2520));
        aznv((EntityDefName*)((int)self + 2688));
        aznv((EntityDefName*)((int)self + 2856));
        aznv((EntityDefName*)((int)self + 3192));
    }

    /// <summary>
    /// Stores the system pointer in the first int and returns self; nothing else in the sorter is
    /// written here.
    /// </summary>
    internal static unsafe SortPlayerDefNamesBySelectablePriority* bajs(SortPlayerDefNamesBySelectablePriority* self, EntitySystem* _entitySystem)
    {
        *((int*)self) = (int)_entitySystem;
        return self;
    }

    /// <summary>
    /// Calls bgtt on 13 hn members spaced 20 bytes apart, from 0 to 12 × 20 = 240.
    /// </summary>
    internal static unsafe void bajv(AllDefNameEntitySystemHelper* self)
    {
        bgtt((hn*)self);
        bgtt((hn*)((int)self + 20));
        bgtt((hn*)((int)self + 40));
        bgtt((hn*)((int)self + 60));
        bgtt((hn*)((int)self + 80));
        bgtt((hn*)((int)self + 100));
        bgtt((hn*)((int)self + 120));
        bgtt((hn*)((int)self + 140));
        bgtt((hn*)((int)self + 160));
        bgtt((hn*)((int)self + 180));
        bgtt((hn*)((int)self + 200));
        bgtt((hn*)((int)self + 220));
        bgtt((hn*)((int)self + 240));
    }

    /// <summary>
    /// Uses bakb to fill the helper's lists at 0, 20 and 40 from the system's lists at 3404, 3424
    /// and 3444, passing a fixed constant on each call. List 0 draws from 3404 and 3424, list 1
    /// from 3424 only, and list 2 from 3424 and 3444.
    /// </summary>
    internal static unsafe void baka(AbilityDefNameEntitySystemHelper* self, EntitySystem* entitySystem)
    {
        bakb(self, (hn*)self, (hn*)((int)entitySystem + 3404), 29);
        // The list at 3424 feeds all three target lists.
        EntitySystem* secondNames = (EntitySystem*)((int)entitySystem + 3424);
        bakb(self, (hn*)self, (hn*)secondNames, 29);
        bakb(self, (hn*)((int)self + 20), (hn*)secondNames, 38);
        AbilityDefNameEntitySystemHelper* thirdList = (AbilityDefNameEntitySystemHelper*)((int)self + 40);
        bakb(self, (hn*)thirdList, (hn*)secondNames, 36);
        bakb(self, (hn*)thirdList, (hn*)((int)entitySystem + 3444), 32);
    }

    /// <summary>
    /// Calls bgtt on the hn members at 0 and 20.
    /// </summary>
    internal static unsafe void bakc(AbilityDefNameEntitySystemHelper* self)
    {
        bgtt((hn*)self);
        bgtt((hn*)((int)self + 20));
    }

    /// <summary>
    /// Passes pipCloudType straight to bhfc and returns its result unchanged.
    /// </summary>
    internal static unsafe EntityDefName* bakl(PipCloudEntitySystemHelper* self, int pipCloudType)
    {
        return bhfc((rc*)self, pipCloudType);
    }

    /// <summary>
    /// Zeroes the first int and returns self.
    /// </summary>
    internal static unsafe PlayerEntitySystemHelper* bakm(PlayerEntitySystemHelper* self)
    {
        *((int*)self) = 0;
        return self;
    }

    internal static unsafe void baks(ResearchEntitySystemHelper* self, EntitySystem* entitySystem)
    {
    }

    /// <summary>
    /// Stores the system pointer that baku reads from the first int, so this must run before baku.
    /// </summary>
    internal static unsafe EntityRelationshipEntitySystemHelper* bakt(EntityRelationshipEntitySystemHelper* self, EntitySystem* entitySystem)
    {
        *((int*)self) = (int)entitySystem;
        return self;
    }

    /// <summary>
    /// Walks six EntityDefName arrays on the stored system, each bounded by azdy as start and azdz
    /// as end, and calls bakw on every name. The arrays at 3364 and 3384 pass true as the third
    /// argument. It then calls bakx and bakz on each entity of the list at 4416.
    /// </summary>
    internal static unsafe void baku(EntityRelationshipEntitySystemHelper* self)
    {
        int list1 = *((int*)self) + 3404;
        EntityDefName* first = azdy(list1);
        EntityDefName* current = first;
        // The loop body runs only when start and end differ, so an empty array makes no bakw call.
        if (first != azdz(list1))
        {
            do
            {
                bakw(self, current, false, false);
                // Steps by the 168-byte name size. The loop ends only on an exact match with
                // azdz's end, so that end must lie a whole multiple of 168 bytes past the start.
                current = (EntityDefName*)((int)current + 168);
            }
            while (current != azdz(*((int*)self) + 3404));
        }
        int list2 = *((int*)self) + 3424;
        first = azdy(list2);
        current = first;
        if (first != azdz(list2))
        {
            do
            {
                bakw(self, current, false, false);
                current = (EntityDefName*)((int)current + 168);
            }
            while (current != azdz(*((int*)self) + 3424));
        }
        int list3 = *((int*)self) + 3444;
        first = azdy(list3);
        current = first;
        if (first != azdz(list3))
        {
            do
            {
                bakw(self, current, false, false);
                current = (EntityDefName*)((int)current + 168);
            }
            while (current != azdz(*((int*)self) + 3444));
        }
        int list4 = *((int*)self) + 3364;
        first = azdy(list4);
        current = first;
        if (first != azdz(list4))
        {
            do
            {
                bakw(self, current, true, false);
                current = (EntityDefName*)((int)current + 168);
            }
            while (current != azdz(*((int*)self) + 3364));
        }
        int list5 = *((int*)self) + 3604;
        first = azdy(list5);
        current = first;
        if (first != azdz(list5))
        {
            do
            {
                bakw(self, current, false, false);
                current = (EntityDefName*)((int)current + 168);
            }
            while (current != azdz(*((int*)self) + 3604));
        }
        int list6 = *((int*)self) + 3384;
        first = azdy(list6);
        current = first;
        if (first != azdz(list6))
        {
            do
            {
                // Only this array gets bakv, and it runs before bakw for each name.
                bakv(self, current);
                bakw(self, current, true, false);
                current = (EntityDefName*)((int)current + 168);
            }
            while (current != azdz(*((int*)self) + 3384));
        }
        // Second phase. With 3 entities, bakx and bakz each run on entities 0, 1 and 2, with bakx
        // first for each entity.
        int index = 0;
        EntitySystem* system = *(EntitySystem**)self;
        if (0 < bajh(system))
        {
            do
            {
                bakx(self, bajj(system, index));
                bakz(self, bajj(*(EntitySystem**)self, index));
                index++;
                // The system pointer and bajh are read again after each pair of calls.
                system = *(EntitySystem**)self;
            }
            while (index < bajh(system));
        }
    }

    /// <summary>
    /// Configures the fast path: the callback goes in int slot 4 (byte 16) and the max frame count
    /// in slot 1 (byte 4).
    /// </summary>
    internal static unsafe void bale(EntityStaggerUpdater* self, EntityStaggerUpdateCallback* callback, int fastUpdateMaxFrameCount)
    {
        *((int*)self + 4) = (int)callback;
        *((int*)self + 1) = fastUpdateMaxFrameCount;
    }

    /// <summary>
    /// Configures the slow path: the callback goes in slot 5 (byte 20), the interval in slot 2
    /// (byte 8) and the entity count in slot 3 (byte 12).
    /// </summary>
    internal static unsafe void balf(EntityStaggerUpdater* self, EntityStaggerUpdateCallback* callback, int slowUpdateFrameInterval, int slowUpdateFrameEntityCount)
    {
        *((int*)self + 5) = (int)callback;
        *((int*)self + 2) = slowUpdateFrameInterval;
        *((int*)self + 3) = slowUpdateFrameEntityCount;
    }

    /// <summary>
    /// Returns the gm part at byte 24, just past int slots 0 to 5.
    /// </summary>
    internal static unsafe gm* ball(EntityStaggerUpdater* self)
    {
        return (gm*)((int)self + 24);
    }

    /// <summary>
    /// Reinterprets the def without a type check, so the caller must already know its kind.
    /// </summary>
    internal static unsafe EmpireWindowNodeDef* balw(EntityDef* def)
    {
        return (EmpireWindowNodeDef*)def;
    }

    /// <summary>
    /// Passes the part 8 bytes in to bgyq.
    /// </summary>
    internal static unsafe void balz(IEmpireWindow* self)
    {
        bgyq((nk*)((int)self + 8));
    }

    /// <summary>
    /// Returns 0 for every node.
    /// </summary>
    internal static unsafe int bame(EmpireWindowNode* self)
    {
        return 0;
    }

    /// <summary>
    /// The container is embedded at byte 4 of the node.
    /// </summary>
    internal static unsafe PipCloudContainer* bamh(EmpireWindowNode* self)
    {
        return (PipCloudContainer*)((int)self + 4);
    }

    /// <summary>
    /// Passes the part at byte 4 to bgvo.
    /// </summary>
    internal static unsafe void bamm(ResearchPrerequisites* self)
    {
        bgvo((tg*)((int)self + 4));
    }

    /// <summary>
    /// Reinterprets the def without a type check.
    /// </summary>
    internal static unsafe AbilityDef* bamq(EntityDef* def)
    {
        return (AbilityDef*)def;
    }

    /// <summary>
    /// Passes the archive to bcfw together with the address 4 bytes into the ability; bamw does the
    /// same through bcfx.
    /// </summary>
    internal static unsafe void bamv(Ability* self, Archive* archive)
    {
        bcfw((IAbility*)((int)self + 4), archive);
    }

    internal static unsafe void bamw(Ability* self, Archive* archive)
    {
        bcfx((IAbility*)((int)self + 4), archive);
    }

    /// <summary>
    /// Steps back 88 bytes before calling bcfy, so a self of 0x2058 passes 0x2000.
    /// </summary>
    internal static unsafe int bamx(Ability* self)
    {
        return bcfy((IAbility*)((int)self - 88));
    }

    internal static unsafe void bamy(Ability* self, File* pFile)
    {
    }

    /// <summary>
    /// Reinterprets the def without a type check.
    /// </summary>
    internal static unsafe BuffDef* bane(EntityDef* def)
    {
        return (BuffDef*)def;
    }

    /// <summary>
    /// Passes the archive to bcvi together with the address 4 bytes in; banj uses bcvj.
    /// </summary>
    internal static unsafe void bani(Buff* self, Archive* archive)
    {
        bcvi((IBuff*)((int)self + 4), archive);
    }

    internal static unsafe void banj(Buff* self, Archive* archive)
    {
        bcvj((IBuff*)((int)self + 4), archive);
    }

    /// <summary>
    /// Steps back 148 bytes, so a self of 0x3094 passes 0x3000 to bcvk.
    /// </summary>
    internal static unsafe int banl(Buff* self)
    {
        return bcvk((IBuff*)((int)self - 148));
    }

    internal static unsafe void banm(Buff* self, File* pFile)
    {
    }

    /// <summary>
    /// Passes the part at byte 4 to bhgr.
    /// </summary>
    internal static unsafe void banq(ami* self)
    {
        bhgr((ana*)((int)self + 4));
    }

    /// <summary>
    /// Reinterprets the def without a type check.
    /// </summary>
    internal static unsafe CannonShellDef* banu(EntityDef* def)
    {
        return (CannonShellDef*)def;
    }

    /// <summary>
    /// The result is marshalled as one byte and is true for every shell.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool baoc(CannonShell* self)
    {
        return true;
    }

    /// <summary>
    /// The entity lies 252 bytes before this part. bdvf receives both pointers, the camera and two
    /// true flags.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool baod(CannonShell* self, int cameraID)
    {
        return bdvf((IMainViewIcon*)self, (Entity*)((int)self - 252), cameraID, true, true);
    }

    /// <summary>
    /// Returns the constant 2 for every shell.
    /// </summary>
    internal static unsafe int baog(CannonShell* self)
    {
        return 2;
    }

    /// <summary>
    /// Reads the mesh pointer in int slot 113, which is byte 452.
    /// </summary>
    internal static unsafe Mesh* baoh(CannonShell* self)
    {
        return *(Mesh**)((int*)self + 113);
    }

    /// <summary>
    /// Passes the int at slot 109 (byte 436) to arar, then reads the float 144 pointer slots past
    /// its result, which is 576 bytes with 32-bit pointers.
    /// </summary>
    internal static unsafe float baok(CannonShell* self)
    {
        return *(float*)((ShipType**)arar(*((int*)self + 109)) + 144);
    }

    /// <summary>
    /// Gives bddn the address 296 bytes before self.
    /// </summary>
    internal static unsafe Entity* baol(CannonShell* self)
    {
        return bddn((IChild*)((int)self - 296));
    }

    /// <summary>
    /// Subtracts bojq's value from 1 in double and narrows the result to float, so 0.25 yields
    /// 0.75.
    /// </summary>
    internal static unsafe float baom(CannonShell* self, int cameraID)
    {
        return (float)(1.0 - bojq((MeshVisibilityHelper*)((int)self + 440), cameraID));
    }

    /// <summary>
    /// A basis embedded at byte 60, 36 bytes after the one baop returns.
    /// </summary>
    internal static unsafe GalaxyBasis* baon(CannonShell* self)
    {
        return (GalaxyBasis*)((int)self + 60);
    }

    /// <summary>
    /// Same lookup as baok, but through the int at slot 32 (byte 128).
    /// </summary>
    internal static unsafe float baoo(CannonShell* self)
    {
        return *(float*)((ShipType**)arar(*((int*)self + 32)) + 144);
    }

    internal static unsafe GalaxyBasis* baop(CannonShell* self)
    {
        return (GalaxyBasis*)((int)self + 24);
    }

    /// <summary>
    /// Steps back 668 bytes for bdcq, then gives asuh the BrushRef 1472 bytes into bdcq's result.
    /// </summary>
    internal static unsafe Brush* baor(CannonShell* self)
    {
        return asuh((BrushRef*)((int)bdcq((ICannonShell*)((int)self - 668)) + 1472));
    }

    internal static unsafe void baou(IAbilityContainerDef* self)
    {
        // The container begins with the object passed to bhaz.
        bhaz((qq*)self);
    }

    internal static unsafe void baow(IDamageDef* self)
    {
        // Passes the part at byte 8 to azeg.
        azeg((alf*)((int)self + 8));
    }

    internal static unsafe void baoz(ExplosionEffectDefGroupRef* self)
    {
        // Passes the part at byte 4 to andy.
        andy((gl*)((int)self + 4));
    }

    /// <summary>
    /// Reinterprets the def without a type check. baqa reads the def data at byte 138040 through
    /// this cast.
    /// </summary>
    internal static unsafe CapitalShipDef* bapd(EntityDef* def)
    {
        return (CapitalShipDef*)def;
    }

    /// <summary>
    /// Passes the ship pointer, unadjusted, as IAttacker.
    /// </summary>
    internal static unsafe void baph(CapitalShip* self, gm* targetsInRange)
    {
        bcje((IAttacker*)self, targetsInRange);
    }

    /// <summary>
    /// Returns true for every ship.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bapi(CapitalShip* self)
    {
        return true;
    }

    /// <summary>
    /// True only when azpu is false for the part 1152 bytes back and bdsh is true for the entity
    /// 1376 bytes back. &amp;&amp; skips bdsh once azpu is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bapk(CapitalShip* self)
    {
        return !azpu((IBuffContainer*)((int)self - 1152)) && bdsh((Entity*)((int)self - 1376));
    }

    /// <summary>
    /// Steps back 312 bytes to the ship. bgeq then evaluates the float table 244 bytes into bczs's
    /// result, using bczz's value.
    /// </summary>
    internal static unsafe float bapl(CapitalShip* self)
    {
        CapitalShip* ship = (CapitalShip*)((int)self - 312);
        return bgeq((ExperienceLevelFloatTable*)((int)bczs((ICapitalShip*)ship) + 244), bczz((ICapitalShip*)ship));
    }

    /// <summary>
    /// The tables sit 12 bytes apart. This one is at 256, and the following methods use 268, 280,
    /// 292 and 304.
    /// </summary>
    internal static unsafe float bapm(CapitalShip* self)
    {
        CapitalShip* ship = (CapitalShip*)((int)self - 312);
        return bgeq((ExperienceLevelFloatTable*)((int)bczs((ICapitalShip*)ship) + 256), bczz((ICapitalShip*)ship));
    }

    internal static unsafe float bapn(CapitalShip* self)
    {
        CapitalShip* ship = (CapitalShip*)((int)self - 312);
        return bgeq((ExperienceLevelFloatTable*)((int)bczs((ICapitalShip*)ship) + 268), bczz((ICapitalShip*)ship));
    }

    internal static unsafe float bapo(CapitalShip* self)
    {
        CapitalShip* ship = (CapitalShip*)((int)self - 312);
        return bgeq((ExperienceLevelFloatTable*)((int)bczs((ICapitalShip*)ship) + 280), bczz((ICapitalShip*)ship));
    }

    internal static unsafe float bapp(CapitalShip* self)
    {
        CapitalShip* ship = (CapitalShip*)((int)self - 312);
        float result = bgeq((ExperienceLevelFloatTable*)((int)bczs((ICapitalShip*)ship) + 292), bczz((ICapitalShip*)ship));
        return result;
    }

    internal static unsafe float bapq(CapitalShip* self)
    {
        CapitalShip* ship = (CapitalShip*)((int)self - 312);
        float result = bgeq((ExperienceLevelFloatTable*)((int)bczs((ICapitalShip*)ship) + 304), bczz((ICapitalShip*)ship));
        return result;
    }

    /// <summary>
    /// Reaches the ship by adding 1008, and reads the table at 316.
    /// </summary>
    internal static unsafe float bapv(CapitalShip* self)
    {
        CapitalShip* ship = (CapitalShip*)((int)self + 1008);
        return bgeq((ExperienceLevelFloatTable*)((int)bczs((ICapitalShip*)ship) + 316), bczz((ICapitalShip*)ship));
    }

    /// <summary>
    /// Same as bapv, with the table at 328.
    /// </summary>
    internal static unsafe float bapw(CapitalShip* self)
    {
        CapitalShip* ship = (CapitalShip*)((int)self + 1008);
        float result = bgeq((ExperienceLevelFloatTable*)((int)bczs((ICapitalShip*)ship) + 328), bczz((ICapitalShip*)ship));
        return result;
    }

    /// <summary>
    /// Same test as bapk from another part. The buff container is still 224 bytes after the entity
    /// here (168 + 56, versus 1376 − 1152).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bapx(CapitalShip* self)
    {
        return !azpu((IBuffContainer*)((int)self + 168)) && bdsh((Entity*)((int)self - 56));
    }

    /// <summary>
    /// Rebinds parts to mesh newMeshIndex, each call taking an offset into the entry that bhjt and
    /// bhjn return: 6328, 984, 7256, 7204, 6276 and 932. The exhaust also gets the def read 286 int
    /// slots (1144 bytes) back, at +138040.
    /// </summary>
    internal static unsafe void baqa(CapitalShip* self, int newMeshIndex)
    {
        bcvz((IBuffContainer*)((int)self - 924), arar(*(int*)((int)self + 3028)), (IBuffContainerDef*)((int)bhjn((ang*)((int)bhjt((amg*)self) + 4), newMeshIndex) + 6328));
        bhkg((anh*)((int)self + 3128), (amk*)((int)bhjn((ang*)((int)bhjt((amg*)self) + 4), newMeshIndex) + 984), (Entity*)((int)self - 1148));
        bfzp((IWeaponOwner*)((int)self + 2776), false, (IWeaponOwnerMeshDefData*)((int)bhjn((ang*)((int)bhjt((amg*)self) + 4), newMeshIndex) + 7256));
        bfuk((ISquadOwner*)((int)self + 2564), (ISquadOwnerMeshDefData*)((int)bhjn((ang*)((int)bhjt((amg*)self) + 4), newMeshIndex) + 7204));
        bcmd((IBombPlanet*)((int)self - 948), (IBombPlanetMeshDefData*)((int)bhjn((ang*)((int)bhjt((amg*)self) + 4), newMeshIndex) + 6276));
        EntityDef* def = (EntityDef*)*((int*)self - 286);
        bozp((ExhaustParticleEffect*)((int)self + 3048), (ParticleSimulationDefinitionRef*)((int)bapd(def) + 138040), (ExhaustParticleEffectMeshDefData*)((int)bhjn((ang*)((int)bhjt((amg*)self) + 4), newMeshIndex) + 932));
    }

    /// <summary>
    /// Touches the same six parts as baqa in exactly the reverse order, at the same offsets. Keep
    /// both lists in step.
    /// </summary>
    internal static unsafe void baqb(CapitalShip* self)
    {
        bozq((ExhaustParticleEffect*)((int)self + 3048));
        bcme((IBombPlanet*)((int)self - 948));
        bful((ISquadOwner*)((int)self + 2564));
        bfzr((IWeaponOwner*)((int)self + 2776));
        bhkh((anh*)((int)self + 3128));
        bcwa((IBuffContainer*)((int)self - 924));
    }

    /// <summary>
    /// Passes target to bejt through the part 1588 bytes on and returns its result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool baqc(CapitalShip* self, Entity* target)
    {
        return bejt((IOrder*)((int)self + 1588), target);
    }

    /// <summary>
    /// Steps back 304 bytes here, and reads the next table at 244 + 8 × 12 = 340.
    /// </summary>
    internal static unsafe float baqd(CapitalShip* self)
    {
        CapitalShip* ship = (CapitalShip*)((int)self - 304);
        return bgeq((ExperienceLevelFloatTable*)((int)bczs((ICapitalShip*)ship) + 340), bczz((ICapitalShip*)ship));
    }

    /// <summary>
    /// True when the byte 360 before self is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool baqe(CapitalShip* self)
    {
        return *((byte*)self - 360) == 0;
    }

    /// <summary>
    /// Returns 0 for every ship.
    /// </summary>
    internal static unsafe int baqf(CapitalShip* self)
    {
        return 0;
    }

    /// <summary>
    /// Passes the points to bdaw through the part 900 bytes back.
    /// </summary>
    internal static unsafe void baqh(CapitalShip* self, float experiencePoints)
    {
        bdaw((ICapitalShip*)((int)self - 900), experiencePoints);
    }

    /// <summary>
    /// Returns true for every ship.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool baqi(CapitalShip* self)
    {
        return true;
    }

    /// <summary>
    /// The entity is 2584 bytes back. The fourth argument is bpcf's result for the effect at 4272,
    /// and the last is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool baqj(CapitalShip* self, int cameraID)
    {
        return bdvf((IMainViewIcon*)self, (Entity*)((int)self - 2584), cameraID, bpcf((ExplosionEffect*)((int)self + 4272)), false);
    }

    /// <summary>
    /// Copies three 4-byte values from byte 2824 and returns output. The second and third are
    /// copied as ints, which keeps their bits unchanged.
    /// </summary>
    internal static unsafe Vector3* baqm(CapitalShip* self, Vector3* output)
    {
        *(float*)output = *(float*)((int)self + 2824);
        *((int*)output + 1) = *((int*)((int)self + 2824) + 1);
        *((int*)output + 2) = *((int*)((int)self + 2824) + 2);
        return output;
    }

    /// <summary>
    /// Returns the constant 2 for every ship.
    /// </summary>
    internal static unsafe int baqn(CapitalShip* self)
    {
        return 2;
    }

    /// <summary>
    /// Reads the mesh pointer in int slot 380, which is byte 1520.
    /// </summary>
    internal static unsafe Mesh* baqo(CapitalShip* self)
    {
        return *(Mesh**)((int*)self + 380);
    }

    /// <summary>
    /// When bpcf is true, returns the slot-380 mesh after running five per-camera calls on other
    /// parts. Otherwise it returns null and none of those calls run.
    /// </summary>
    internal static unsafe Mesh* baqp(CapitalShip* self, int cameraID)
    {
        Mesh* result = *(Mesh**)((int*)self + 380);
        bool visible = bpcf((ExplosionEffect*)((int)self + 4200));
        if (visible)
        {
            bcwe((IBuffContainer*)((int)self - 2432), cameraID);
            bdss((IHyperspace*)((int)self - 612), cameraID);
            bdgy((IDamage*)((int)self - 1280), cameraID);
            bozr((ExhaustParticleEffect*)((int)self + 1540), cameraID);
            bhki((anh*)((int)self + 1620), cameraID);
        }
        else
        {
            result = null;
        }
        return result;
    }

    internal static unsafe void baqr(CapitalShip* self)
    {
        bhjw((amg*)((int)self - 1508));
    }

    /// <summary>
    /// Picks one of three sound members 64 bytes apart by bdsd of the entity 2672 back: 1 gives
    /// 4208, 2 gives 4272, and any other value gives 4336. bdsd is called a second time when the
    /// first check fails.
    /// </summary>
    internal static unsafe EffectSound3D* baqs(CapitalShip* self)
    {
        EffectSound3D* result;
        CapitalShip* entity = (CapitalShip*)((int)self - 2672);
        if (bdsd((Entity*)entity) == 1)
        {
            result = (EffectSound3D*)((int)self + 4208);
        }
        else if (bdsd((Entity*)entity) == 2)
        {
            result = (EffectSound3D*)((int)self + 4272);
        }
        else
        {
            result = (EffectSound3D*)((int)self + 4336);
        }
        return result;
    }

    /// <summary>
    /// Returns the constant 13 for every ship.
    /// </summary>
    internal static unsafe int baqt(CapitalShip* self)
    {
        return 13;
    }

    internal static unsafe void baqu(CapitalShip* self)
    {
    }

    /// <summary>
    /// Returns false for every ship.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool baqv(CapitalShip* self)
    {
        return false;
    }
}
