/*
 * Static helpers that read, write and forward fields of orbit bodies, orbiters, orders, parents,
 * pip clouds, planets, planet bonuses and modules, planet connections, players and player-owned
 * objects, each reached through a raw pointer and a fixed byte offset. Most of them return a
 * field's address, read or store a value, or pass fixed default arguments on to another Module1
 * overload. References to other objects are stored as 32-bit ints and cast back to pointers when
 * read. Planet connections carry the most logic: each one holds two per-player info blocks
 * (offsets 16 and 232, one per endpoint) whose values are snapshotted, updated and then balanced
 * against a cap of 100.
 */
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
    /// <summary>
    /// Returns the address of the culture info inside the orbit body, 148 bytes in; bzkh returns
    /// the same address.
    /// </summary>
    internal static unsafe OrbitBodyCultureInfo* beef(IOrbitBody* a)
    {
        return (OrbitBodyCultureInfo*)((nint)a + 148);
    }

    internal static unsafe OrbitBodyCultureInfo* bzkh(IOrbitBody* a)
    {
        return (OrbitBodyCultureInfo*)((nint)a + 148);
    }
    
    /// <summary>
    /// Indexes the all-player info block that starts 100 bytes into the orbit body; bnhb does the
    /// per-player lookup here and bzog does it in bzki.
    /// </summary>
    internal static unsafe PlayerOrbitBodyInfo* beeh(IOrbitBody* a, int playerIndex)
    {
        return bnhb((AllPlayerOrbitBodyInfo*)((nint)a + 100), playerIndex);
    }

    internal static unsafe PlayerOrbitBodyInfo* bzki(IOrbitBody* a, int playerIndex)
    {
        return bzog((AllPlayerOrbitBodyInfo*)((nint)a + 100), playerIndex);
    }

    /// <summary>
    /// Forwards to the four-argument overload with 0 as the third argument.
    /// </summary>
    internal static unsafe void beej(IOrbitBody* a, gm* validAdjacentplanets, IsPlanetValid* isPlanetValid)
    {
        beej(a, validAdjacentplanets, 0, isPlanetValid);
    }

    /// <summary>
    /// Stores the offset as a float at 308 and the flag as one byte at 312.
    /// </summary>
    internal static unsafe void beel(IOrbitBody* a, float offset, [MarshalAs(UnmanagedType.U1)] bool usable)
    {
        *(float*)((nint)a + 308) = offset;
        *(bool*)((nint)a + 312) = usable;
    }

    /// <summary>
    /// Accepts any planet: it returns true whatever the entity is.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool been(IsPlanetAny* a, Entity* planet)
    {
        return true;
    }

    /// <summary>
    /// Forwards to the five-argument overload with 0 and false as the extra arguments.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool befe(IOrbitBody* a, GalaxyPosition* pos, float placementRadius)
    {
        return befe(a, pos, placementRadius, 0, false);
    }

    internal static unsafe GalaxyPosition* beff(GalaxyPosition* a, Entity* orbitBody, RandomStream* rand, float minPerc, float maxPerc, float nearDist, float farDist)
    {
        // b comes from apba using rand and the two percentages; it scales the span between the
        // near and far distances.
        float b = apba(rand, minPerc, maxPerc);
        // Worked example: with nearDist 10, farDist 50 and b 0.25, the span 40 is scaled to 10,
        // and that value is passed along with both distances to the other overload, which fills a.
        beff(a, orbitBody, rand, (float)(((double)farDist - (double)nearDist) * b), nearDist, farDist);
        return a;
    }

    /// <summary>
    /// Returns true for every orbiter.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool befn(IOrbiter* a)
    {
        return true;
    }

    /// <summary>
    /// Copies the three floats at offsets 4, 8 and 12 of the orbiter into b, in that order, and
    /// returns b so the call can be chained.
    /// </summary>
    internal static unsafe Vector3* befo(IOrbiter* a, Vector3* b)
    {
        *(float*)b = *(float*)((nint)a + 4);
        *(float*)((nint)b + 4) = *(float*)((nint)a + 4 + 4);
        *(float*)((nint)b + 8) = *(float*)((nint)a + 4 + 8);
        return b;
    }

    /// <summary>
    /// Hands the elapsed time to the order's AI, which sits 8 bytes into the order.
    /// </summary>
    internal static unsafe void befz(IOrder* a, float timeElapsed)
    {
        atry((OrderAI*)((nint)a + 8), timeElapsed);
    }

    /// <summary>
    /// This and the next three wrappers pass their arguments through and add true as the last
    /// argument, to begc, bege, begh and begj respectively.
    /// </summary>
    internal static unsafe void begb(IOrder* a, Entity* target, int stopAction)
    {
        begc(a, target, stopAction, true);
    }

    internal static unsafe void begd(IOrder* a, Entity* target, int stopAction)
    {
        bege(a, target, stopAction, true);
    }

    internal static unsafe void begg(IOrder* a, Entity* target, int stopAction)
    {
        begh(a, target, stopAction, true);
    }

    internal static unsafe void begi(IOrder* a, Entity* target, int stopAction)
    {
        begj(a, target, stopAction, true);
    }

    internal static unsafe void begl(IOrder* a)
    {
        // Does nothing when beju reports state 16; otherwise it calls begm only when bejq yields a
        // non-null entity.
        if (beju(a) != 16)
        {
            Entity* b = bejq(a);
            if (b != null)
            {
                begm(a, b);
            }
        }
    }

    /// <summary>
    /// Passes the iterator on to bhva; behs does the same for the const iterator.
    /// </summary>
    internal static unsafe void begy(agw.Iterator* a)
    {
        bhva((anw*)a);
    }

    internal static unsafe void begz(IOrder* a)
    {
        // Calls behb with 0 and true as the default arguments.
        behb(a, 0, true);
    }

    /// <summary>
    /// Passes the segment, 4 bytes into the pre-erase info, to beib.
    /// </summary>
    internal static unsafe void behd(IOrder.PreEraseSegmentInfo* a)
    {
        beib((IOrder.OrderSegment*)((nint)a + 4));
    }

    /// <summary>
    /// The target entity is stored as a 32-bit int at offset 112 and cast back to a pointer here.
    /// </summary>
    internal static unsafe Entity* behg(IOrder* a)
    {
        return (Entity*)(*(int*)((nint)a + 112));
    }

    internal static unsafe GalaxyPositionOffset* behh(IOrder* a)
    {
        return (GalaxyPositionOffset*)((nint)a + 116);
    }

    /// <summary>
    /// True whenever beju returns a nonzero value, and false only for 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool behl(IOrder* a)
    {
        int b;
        if (beju(a) == 0)
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        return (byte)b != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool behm(IOrder* a)
    {
        return bgfu(beju(a));
    }

    /// <summary>
    /// Copies b into a through bhvd and returns a, so it works like an assignment.
    /// </summary>
    internal static unsafe agw.Iterator* behq(agw.Iterator* a, agw.Iterator* b)
    {
        bhvd((anw*)a, (anw*)b);
        return a;
    }

    internal static unsafe void behs(agw.ConstIterator* a)
    {
        bhva((anw*)a);
    }

    /// <summary>
    /// The order's segment container at offset 104, the same one bejn passes to bhiq.
    /// </summary>
    internal static unsafe agw* behv(IOrder* a)
    {
        return (agw*)((nint)a + 104);
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal static unsafe void beis(IOrder.OrderSegment* a)
    {
    }

    /// <summary>
    /// Clears the leading flag byte to 0 and sets up the segment that starts 4 bytes in.
    /// </summary>
    internal static unsafe IOrder.PreEraseSegmentInfo* bejk(IOrder.PreEraseSegmentInfo* a)
    {
        *(sbyte*)a = 0;
        behz((IOrder.OrderSegment*)((nint)a + 4));
        return a;
    }

    /// <summary>
    /// Copies the flag byte from b and then the segment, using behz's two-argument form, and
    /// returns a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe IOrder.PreEraseSegmentInfo* bejk(IOrder.PreEraseSegmentInfo* a, IOrder.PreEraseSegmentInfo* b)
    {
        *(byte*)a = *(byte*)b;
        behz((IOrder.OrderSegment*)((nint)a + 4), (IOrder.OrderSegment*)((nint)b + 4));
        return a;
    }

    /// <summary>
    /// bhiq receives the order's container at 104 and the saved segment only when the leading flag
    /// byte of preInfo is nonzero; with a cleared flag the call does nothing.
    /// </summary>
    internal static unsafe void bejn(IOrder* a, IOrder.PreEraseSegmentInfo* preInfo)
    {
        if (*(byte*)preInfo != 0)
        {
            bhiq((agw*)((nint)a + 104), (IOrder.OrderSegment*)((nint)preInfo + 4));
        }
    }

    /// <summary>
    /// Calls bekc before bekb with the same child.
    /// </summary>
    internal static unsafe void beke(IParent* a, Entity* child)
    {
        bekc(a, child);
        bekb(a, child);
    }

    /// <summary>
    /// The parent keeps gm blocks 8 bytes apart at offsets 8 through 56, and each offset has two
    /// accessors: bekf and bzkj both return offset 8, bekg and bzkl offset 16, and so on up to bekm
    /// and bzkq at 56.
    /// </summary>
    internal static unsafe gm* bekf(IParent* a)
    {
        return (gm*)((nint)a + 8);
    }

    internal static unsafe gm* bekg(IParent* a)
    {
        return (gm*)((nint)a + 16);
    }

    internal static unsafe gm* bekh(IParent* a)
    {
        return (gm*)((nint)a + 24);
    }

    internal static unsafe gm* beki(IParent* a)
    {
        return (gm*)((nint)a + 32);
    }

    internal static unsafe gm* bekj(IParent* a)
    {
        return (gm*)((nint)a + 40);
    }

    internal static unsafe gm* bekk(IParent* a)
    {
        return (gm*)((nint)a + 48);
    }

    internal static unsafe gm* bzkj(IParent* a)
    {
        return (gm*)((nint)a + 8);
    }

    internal static unsafe gm* bzkk(IParent* a)
    {
        return (gm*)((nint)a + 16);
    }

    internal static unsafe gm* bzkl(IParent* a)
    {
        return (gm*)((nint)a + 24);
    }

    internal static unsafe gm* bzkm(IParent* a)
    {
        return (gm*)((nint)a + 32);
    }

    internal static unsafe gm* bzkn(IParent* a)
    {
        return (gm*)((nint)a + 40);
    }

    internal static unsafe gm* bzko(IParent* a)
    {
        return (gm*)((nint)a + 48);
    }

    internal static unsafe gm* bekm(IParent* a)
    {
        return (gm*)((nint)a + 56);
    }

    internal static unsafe gm* bzkq(IParent* a)
    {
        return (gm*)((nint)a + 56);
    }

    /// <summary>
    /// The def pointer is stored as a 32-bit int at offset 4.
    /// </summary>
    internal static unsafe IPipCloudDef* belh(IPipCloud* a)
    {
        return (IPipCloudDef*)(*(int*)((nint)a + 4));
    }

    /// <summary>
    /// Stores the orbit body as a 32-bit int at offset 12; belj reads it back.
    /// </summary>
    internal static unsafe void beli(IPipCloud* a, Entity* orbitBody)
    {
        *(int*)((nint)a + 12) = (int)orbitBody;
    }

    internal static unsafe Entity* belj(IPipCloud* a)
    {
        return (Entity*)(*(int*)((nint)a + 12));
    }

    internal static unsafe gm* belo(IPipCloud* a)
    {
        return (gm*)((nint)a + 16);
    }

    internal static unsafe Rectangle* belr(IPipCloud* a)
    {
        return (Rectangle*)((nint)a + 24);
    }

    /// <summary>
    /// Comparator that returns true when a's float at offset 16 is strictly greater than b's, so a
    /// sort with it puts larger values first; equal values give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool belu(SortColorWithPerc* c, ColorWithPerc* a, ColorWithPerc* b)
    {
        int d;
        if ((double)(*(float*)((nint)a + 16)) > (double)(*(float*)((nint)b + 16)))
        {
            d = 1;
        }
        else
        {
            d = 0;
        }
        return (byte)d != 0;
    }

    /// <summary>
    /// Zeroes the first four floats (offsets 0 to 12) and leaves the float at 16 that belu compares
    /// untouched.
    /// </summary>
    internal static unsafe ColorWithPerc* belw(ColorWithPerc* a)
    {
        *(float*)a = 0f;
        *(float*)((nint)a + 4) = 0f;
        *(float*)((nint)a + 8) = 0f;
        *(float*)((nint)a + 12) = 0f;
        return a;
    }

    /// <summary>
    /// True when slot 0 of the table 4 bytes into the container holds a nonzero entry.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bemg(PipCloudContainer* a)
    {
        int b;
        if (*(int*)bgyi((ni*)((nint)a + 4), 0) == 0)
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        return (byte)b != 0;
    }

    /// <summary>
    /// Reads the slot for pipCloudType from the same table and casts the stored int to an entity
    /// pointer.
    /// </summary>
    internal static unsafe Entity* bemp(PipCloudContainer* a, int pipCloudType)
    {
        return (Entity*)(*(int*)bgyi((ni*)((nint)a + 4), pipCloudType));
    }

    /// <summary>
    /// Returns 0 regardless of the container.
    /// </summary>
    internal static unsafe int bemv(PipCloudContainer* a)
    {
        return 0;
    }

    internal static unsafe void benb(PipCloudBrushInfo* a)
    {
        // The loop runs only when the collection at 552 has at least one element, and bgur is
        // re-read after each step.
        int b = 0;
        PipCloudBrushInfo* c = (PipCloudBrushInfo*)((nint)a + 552);
        if (0 < bgur((st*)c))
        {
            do
            {
                // Passes each element bzlg returns, from index 0 upward, to asrr.
                asrr(bzlg((st*)c, b));
                b = b + 1;
            }
            while (b < bgur((st*)c));
        }
        // After the loop, bgyk is called with the block at 564 and the int stored at offset 4.
        bgyk((su*)((nint)a + 564), *(int*)((nint)a + 4));
    }

    internal static unsafe int bene(PipCloudBrushInfo.PipCloudSetupBrushCallback* a)
    {
        return bgur((st*)(*(int*)((nint)a + 4)));
    }

    internal static unsafe Brush* benf(PipCloudBrushInfo.PipCloudSetupBrushCallback* a, int i)
    {
        return bzlg((st*)(*(int*)((nint)a + 4)), i);
    }

    /// <summary>
    /// The do-while runs exactly four times, calling benb on entries 0 to 3 as returned by bzlt.
    /// </summary>
    internal static unsafe void beni(PipCloudBrushSystem* a)
    {
        int b = 0;
        do
        {
            benb(bzlt((nj*)a, b));
            b = b + 1;
        }
        while (b < 4);
    }

    /// <summary>
    /// benn, berk, beuq and beur make the same andy call on a block inside their object, at offset
    /// 4 for the first three and offset 8 for the last two.
    /// </summary>
    internal static unsafe void benm(PlanetAsteroidsDef* a)
    {
        andy((gl*)((nint)a + 4));
    }

    internal static unsafe void benn(PlanetDustCloudsDef* a)
    {
        andy((gl*)((nint)a + 4));
    }

    internal static unsafe void benw(PlanetUpgradeDef* a)
    {
        bgvd((mm*)((nint)a + 4));
    }

    /// <summary>
    /// True when beog returns 0 for this player and fog-of-war setting.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool beof(IPlanet* a, int playerIndex, [MarshalAs(UnmanagedType.U1)] bool useFogOfWar)
    {
        return (byte)(beog(a, playerIndex, useFogOfWar) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe gm* beop(IPlanet* a)
    {
        return (gm*)((nint)a + 16);
    }

    internal static unsafe float beos(IPlanet* a)
    {
        return *(float*)((nint)a + 132);
    }

    /// <summary>
    /// Adds the PlanetUpgrade value at 8912 to bonus 2 of the PlanetBonuses at 332, summing in
    /// double before narrowing to float.
    /// </summary>
    internal static unsafe float beot(IPlanet* a)
    {
        float b = bgsh((PlanetUpgrade*)((nint)a + 8912));
        return (float)((double)bghv((PlanetBonuses*)((nint)a + 332), 2) + (double)b);
    }

    /// <summary>
    /// Divides the stored value at 132 by beot; when beot is zero or negative it returns 0 instead
    /// of dividing. Example: 50 stored with a beot of 200 gives 0.25.
    /// </summary>
    internal static unsafe float beou(IPlanet* a)
    {
        float b;
        float c = 0f;
        b = beot(a);
        if (b > 0f)
        {
            c = (float)((double)beos(a) / (double)b);
        }
        return c;
    }

    /// <summary>
    /// Sets the value at 132 to beot's current result, so beou gives 1 right after whenever beot is
    /// positive, and stores bepi of the int at 144 into offset 136, which bepp reads.
    /// </summary>
    internal static unsafe void beow(IPlanet* a)
    {
        *(float*)((nint)a + 132) = beot(a);
        *(float*)((nint)a + 136) = bepi(*(int*)((nint)a + 144));
    }

    internal static unsafe void beoy(IPlanet* a, int ruinType, GalaxyPosition* sourcePos)
    {
        // Passes the ruin type and source position to the PlanetRuin at offset 56.
        bggd((PlanetRuin*)((nint)a + 56), ruinType, sourcePos);
    }

    internal static unsafe void bepc(IPlanet* a)
    {
        atue((PlanetAI*)((nint)a + 44));
    }

    internal static unsafe float bepp(IPlanet* a)
    {
        return *(float*)((nint)a + 136);
    }

    internal static unsafe float bepr(IPlanet* a)
    {
        return *(float*)((nint)a + 140);
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal static unsafe void bepu(IPlanet* a, DebugTextRender* dtr)
    {
    }

    /// <summary>
    /// Detaches from the modules at 168 first and then from the resources at 148, with the same
    /// entity and detach type.
    /// </summary>
    internal static unsafe void bepz(IPlanet* a, Entity* pEntity, int detachType)
    {
        bgkv((PlanetModules*)((nint)a + 168), pEntity, detachType);
        bghj((PlanetResources*)((nint)a + 148), pEntity, detachType);
    }

    internal static unsafe void beqa(IPlanet* a)
    {
        // beqc(a, true) runs only when the int at 128 is not -1 and axqk of the block at 112
        // exceeds the float threshold at 124; an equal value does not trigger it.
        if (*(int*)((nint)a + 128) != -1 && (double)axqk((hf*)((nint)a + 112)) > (double)(*(float*)((nint)a + 124)))
        {
            beqc(a, true);
        }
    }
    
    /// <summary>
    /// The def pointer sits at offset 4 as a 32-bit int, and beqr reads the int at offset 8.
    /// </summary>
    internal static unsafe IPlanetBonusDef* beqp(IPlanetBonus* a)
    {
        return (IPlanetBonusDef*)(*(int*)((nint)a + 4));
    }

    internal static unsafe int beqr(IPlanetBonus* a)
    {
        return *(int*)((nint)a + 8);
    }

    /// <summary>
    /// bere and bzkr both read the entity stored at offset 16, which berm writes.
    /// </summary>
    internal static unsafe Entity* bere(IPlanetModule* a)
    {
        return (Entity*)(*(int*)((nint)a + 16));
    }

    internal static unsafe Entity* bzkr(IPlanetModule* a)
    {
        return (Entity*)(*(int*)((nint)a + 16));
    }

    internal static unsafe void berk(InfoCardStringInfo.Param* a)
    {
        andy((gl*)((nint)a + 4));
    }

    internal static unsafe void berm(IPlanetModule* a, Entity* _resourceAsteroid)
    {
        *(int*)((nint)a + 16) = (int)_resourceAsteroid;
    }

    /// <summary>
    /// True when berr gives exactly the requested role type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool berq(Entity* entity, int planetModuleRoleType)
    {
        return (byte)(berr(entity) == planetModuleRoleType ? 1 : 0) != 0;
    }

    /// <summary>
    /// Twice berg's value.
    /// </summary>
    internal static unsafe float bers(IPlanetModule* a)
    {
        return berg(a) * 2f;
    }
    
    /// <summary>
    /// Turns the stored value at offset 12 into a fraction by dividing by 100, so 75 becomes 0.75;
    /// berx does the same for offset 16.
    /// </summary>
    internal static unsafe float berw(IPlanetConnection.PlayerCultureInfo* a)
    {
        return (float)(*(float*)((nint)a + 12) / 100d);
    }

    internal static unsafe float berx(IPlanetConnection.PlayerCultureInfo* a)
    {
        return (float)(*(float*)((nint)a + 16) / 100d);
    }

    internal static unsafe void besc(IPlanetConnection.PlayerCultureInfoWithLeader* a)
    {
        // Zeroes the float at offset 8 of every entry in the list 4 bytes into the block; an empty
        // list leaves the loop unrun.
        int b = 0;
        int c;
        IPlanetConnection.PlayerCultureInfoWithLeader* d = (IPlanetConnection.PlayerCultureInfoWithLeader*)((nint)a + 4);
        c = bgxc((mg*)d);
        if (0 < c)
        {
            do
            {
                *(float*)((nint)bzln((mg*)d, b) + 8) = 0f;
                b = b + 1;
            }
            while (b < c);
        }
    }

    internal static unsafe void besj(IPlanetConnection.PlayerCultureInfoWithLeader *a)
    {
        bgxb((mg*)((nint)a + 4));
    }

    /// <summary>
    /// Reads the state int at 448; betd skips its update when it is 1.
    /// </summary>
    internal static unsafe int besm(IPlanetConnection *a)
    {
        return *(int*)((nint)a + 448);
    }

    /// <summary>
    /// The two endpoint entities are stored as 32-bit ints at offsets 4 and 8.
    /// </summary>
    internal static unsafe Entity* besn(IPlanetConnection *a)
    {
        return (Entity*)(*(int*)((nint)a + 4));
    }

    internal static unsafe Entity* beso(IPlanetConnection *a)
    {
        return (Entity*)(*(int*)((nint)a + 8));
    }

    /// <summary>
    /// Looks up the player's entry in the list of the first block (16 + 4 = 20); besq uses the
    /// second block's list at 236.
    /// </summary>
    internal static unsafe IPlanetConnection.PlayerCultureInfo* besp(IPlanetConnection *a, int playerIndex)
    {
        return bgxd((mg*)((nint)a + 20), playerIndex);
    }

    internal static unsafe IPlanetConnection.PlayerCultureInfo* besq(IPlanetConnection *a, int playerIndex)
    {
        return bgxd((mg*)((nint)a + 236), playerIndex);
    }

    /// <summary>
    /// Fills b from the leader entry of the first block at 16; bess does the same from the block at
    /// 232.
    /// </summary>
    internal static unsafe IPlanetConnection.PlayerCultureInfo* besr(IPlanetConnection *a, IPlanetConnection.PlayerCultureInfo* b)
    {
        betl(a, b, (IPlanetConnection.PlayerCultureInfoWithLeader*)((nint)a + 16));
        return b;
    }

    internal static unsafe IPlanetConnection.PlayerCultureInfo* bess(IPlanetConnection* a, IPlanetConnection.PlayerCultureInfo* b)
    {
        betl(a, b, (IPlanetConnection.PlayerCultureInfoWithLeader*)((nint)a + 232));
        return b;
    }

    /// <summary>
    /// Copies the fields at offsets 4 to 16 from b to a and leaves offset 0 unchanged.
    /// </summary>
    internal static unsafe IPlanetConnection.PlayerCultureInfo* besu(IPlanetConnection.PlayerCultureInfo* a, IPlanetConnection.PlayerCultureInfo* b)
    {
        *(int*)((nint)a + 4) = *(int*)((nint)b + 4);
        *(float*)((nint)a + 8) = *(float*)((nint)b + 8);
        *(float*)((nint)a + 12) = *(float*)((nint)b + 12);
        *(float*)((nint)a + 16) = *(float*)((nint)b + 16);
        return a;
    }

    /// <summary>
    /// Adds besx for the player over both blocks, starting from 0.
    /// </summary>
    internal static unsafe float besw(IPlanetConnection* a, int playerIndex)
    {
        float b = besx(a, (IPlanetConnection.PlayerCultureInfoWithLeader*)((nint)a + 16), playerIndex) + 0f;
        return (float)((double)besx(a, (IPlanetConnection.PlayerCultureInfoWithLeader*)((nint)a + 232), playerIndex) + (double)b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool besz(IPlanetConnection* a, Entity* endPoint)
    {
        int b;
        // True when endPoint equals either stored endpoint.
        if (!(*(int*)((nint)a + 4) == (nint)endPoint) && !(*(int*)((nint)a + 8) == (nint)endPoint))
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        return (byte)b != 0;
    }

    /// <summary>
    /// Returns the opposite endpoint, or null when endPoint matches neither. If both stored
    /// endpoints equal endPoint, the first test wins and returns the one at offset 8.
    /// </summary>
    internal static unsafe Entity* beta(IPlanetConnection* a, Entity* endPoint)
    {
        Entity* b = null;
        uint c = (uint)(*(int*)((nint)a + 4));
        if (!((nint)endPoint != (nint)(nuint)c))
        {
            b = (Entity*)(*(int*)((nint)a + 8));
        }
        else if (!((nint)endPoint != (nint)(nuint)(uint)(*(int*)((nint)a + 8))))
        {
            b = (Entity*)c;
        }
        return b;
    }

    /// <summary>
    /// Runs besc on both blocks, which zeroes offset 8 in every entry.
    /// </summary>
    internal static unsafe void betb(IPlanetConnection* a)
    {
        besc((IPlanetConnection.PlayerCultureInfoWithLeader*)((nint)a + 16));
        besc((IPlanetConnection.PlayerCultureInfoWithLeader*)((nint)a + 232));
    }

    internal static unsafe void betd(IPlanetConnection* a, float timeElapsed)
    {
        if (*(int*)((nint)a + 448) != 1)
        {
            IPlanetConnection* b;
            IPlanetConnection* c = (IPlanetConnection*)((nint)a + 16);
            // betf runs on both blocks before any betg call, so offset 16 in every entry keeps the
            // value that stood at 12 before this update.
            betf(a, (IPlanetConnection.PlayerCultureInfoWithLeader*)c);
            b = (IPlanetConnection*)((nint)a + 232);
            betf(a, (IPlanetConnection.PlayerCultureInfoWithLeader*)b);
            // The first block is updated with the endpoints in stored order and the second with
            // them swapped, then beti runs once for the connection.
            betg(a, (IPlanetConnection.PlayerCultureInfoWithLeader*)c, *(int*)((nint)a + 4), *(int*)((nint)a + 8), timeElapsed);
            betg(a, (IPlanetConnection.PlayerCultureInfoWithLeader*)b, *(int*)((nint)a + 8), *(int*)((nint)a + 4), timeElapsed);
            beti(a);
        }
    }

    /// <summary>
    /// Zeroes the player's value at offset 12 in both blocks' lists.
    /// </summary>
    internal static unsafe void bete(IPlanetConnection* a, int playerIndex)
    {
        *(float*)((nint)bzln((mg*)((nint)a + 20), playerIndex) + 12) = 0f;
        *(float*)((nint)bzln((mg*)((nint)a + 236), playerIndex) + 12) = 0f;
    }

    internal static unsafe void betf(IPlanetConnection* a, IPlanetConnection.PlayerCultureInfoWithLeader* info)
    {
        int b = 0;
        // Walks every entry of the list 4 bytes into the block and copies its float at 12 into its
        // float at 16; an empty list leaves the loop unrun.
        IPlanetConnection.PlayerCultureInfoWithLeader* c = (IPlanetConnection.PlayerCultureInfoWithLeader*)((nint)info + 4);
        int d = bgxc((mg*)c);
        if (0 < d)
        {
            do
            {
                IPlanetConnection.PlayerCultureInfo* e = (IPlanetConnection.PlayerCultureInfo *)((nint)bzln((mg*)c, b) + 12);
                *(float*)((nint)bzln((mg*)c, b) + 16) = *(float*)e;
                b = b + 1;
            }
            while (b < d);
        }
    }

    internal static unsafe void betj(IPlanetConnection* a, IPlanetConnection.PlayerCultureInfo* infoA, IPlanetConnection.PlayerCultureInfo* infoB, float overflowPercA, float overflowPercB)
    {
        float b;
        // The overflow is the amount by which the two values at offset 12 together pass 100,
        // floored at 0.
        float c = (float)((float)((double)(*(float*)((nint)infoA + 12)) + (double)(*(float*)((nint)infoB + 12))) - 100d);
        if (0d > c)
        {
            b = 0f;
        }
        else
        {
            b = c;
        }
        *(float*)((nint)infoA + 12) = (float)((double)(*(float*)((nint)infoA + 12)) - (double)(float)((1d - overflowPercA) * b));
        *(float*)((nint)infoB + 12) = (float)((double)(*(float*)((nint)infoB + 12)) - (double)(float)((1d - overflowPercB) * b));
        // Each side loses (1 - its overflow share) times the overflow. Example: A 70 and B 50 give
        // an overflow of 20; a share of 0.25 takes 15 off A, leaving 55, and a share of 1 leaves B
        // at 50. betk then runs in both directions to clear any negative result.
        betk(a, infoA, infoB);
        betk(a, infoB, infoA);
    }

    internal static unsafe void betk(IPlanetConnection* a, IPlanetConnection.PlayerCultureInfo* infoA, IPlanetConnection.PlayerCultureInfo* infoB)
    {
        // Only a negative value in infoA is handled; zero or positive values leave both sides
        // unchanged.
        if (*(float*)((nint)infoA + 12) < 0f)
        {
            float b;
            // B rises by A's deficit and is capped at 100. Example: A at -10 and B at 60 give B
            // 70, while B at 95 would stop at 100.
            float c = (float)((double)(*(float*)((nint)infoB + 12)) - (double)(*(float*)((nint)infoA + 12)));
            if (100d > c)
            {
                b = c;
            }
            else
            {
                b = 100f;
            }
            *(float*)((nint)infoB + 12) = b;
            // A is then set to zero.
            double d = *(float *)((nint)infoA + 12);
            *(float*)((nint)infoA + 12) = (float)(d - d);
        }
    }

    internal static unsafe IPlanetConnection.PlayerCultureInfo* betl(IPlanetConnection* a, IPlanetConnection.PlayerCultureInfo* b, IPlanetConnection.PlayerCultureInfoWithLeader* info)
    {
        // berv prepares b, and the field at offset 4 is set to -1, which is what callers get when
        // the block has no leader.
        berv(b);
        *(int*)((nint)b + 4) = -1;
        IPlanetConnection.PlayerCultureInfo* c;
        int d = *(int*)((nint)info + 212);
        // The leader index sits 212 bytes into the block. When it is not -1, that entry's fields
        // at offsets 4 to 16 are copied into b.
        if (d != -1)
        {
            c = bgxd((mg*)((nint)info + 4), d);
            *(int*)((nint)b + 4) = *(int*)((nint)c + 4);
            *(float*)((nint)b + 8) = *(float*)((nint)c + 8);
            *(float*)((nint)b + 12) = *(float*)((nint)c + 12);
            *(float*)((nint)b + 16) = *(float*)((nint)c + 16);
        }
        return b;
    }

    internal static unsafe void betz(PlayerGameEventData* a)
    {
        bhfz((rs*)((nint)a + 4));
    }

    internal static unsafe void beua(PlayerPlanetElevatorData* a)
    {
        bhgb((rt*)((nint)a + 4));
    }

    internal static unsafe void beuf(PlayerAINameData* a)
    {
        anzt((ll*)((nint)a + 4));
    }

    internal static unsafe void beup(PlayerRanking* a)
    {
        bhmr((ahj*)((nint)a + 4));
    }

    internal static unsafe void beuq(PlayerThemeRef* a)
    {
        andy((gl*)((nint)a + 8));
    }

    internal static unsafe void beur(PlayerPictureRef *a)
    {
        andy((gl*)((nint)a + 8));
    }

    internal static unsafe void beut(PlayerEntityCounts* a)
    {
        bguh((lx*)((nint)a + 4));
    }
    
    internal static unsafe void beuu(PlayerMiscStats* a)
    {
        bgui((ly*)((nint)a + 4));
    }
    
    /// <summary>
    /// bmsi is applied to the player int at 7200, which bevs returns as it is; beuy is the
    /// negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool beux(IPlayer* a)
    {
        return bmsi(*(int*)((nint)a + 7200));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool beuy(IPlayer* a)
    {
        return (byte)(!beux(a) ? 1 : 0) != 0;
    }

    /// <summary>
    /// The name lives in the block at 7204, which bevh reads back; bevi reads a second block at
    /// 7716.
    /// </summary>
    internal static unsafe void bevd(IPlayer* a, char* name)
    {
        anxv((gl*)((nint)a + 7204), name);
    }

    internal static unsafe void beve(IPlayer* a, int pictureIndex)
    {
        bndb((PlayerPictureRef*)((nint)a + 8764), pictureIndex);
    }

    internal static unsafe char *bevh(IPlayer* a)
    {
        return anxx((gl*)((nint)a + 7204));
    }

    internal static unsafe char* bevi(IPlayer* a)
    {
        return anxx((gl*)((nint)a + 7716));
    }

    internal static unsafe int bevj(IPlayer* a)
    {
        return bmpp(bevf(a));
    }

    /// <summary>
    /// bevk and bevq work on the theme reference at 8236, while beve, bevm, bevn and bevr work on
    /// the picture reference at 8764.
    /// </summary>
    internal static unsafe Brush* bevk(IPlayer* a, int type)
    {
        return bnbq((PlayerThemeRef*)((nint)a + 8236), type);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bevl(IPlayer* a)
    {
        return *(byte*)((nint)a + 8232) != 0;
    }

    internal static unsafe Brush* bevm(IPlayer* a, int type)
    {
        return bncz((PlayerPictureRef*)((nint)a + 8764), type);
    }

    internal static unsafe int bevn(IPlayer* a)
    {
        return bnda((PlayerPictureRef*)((nint)a + 8764));
    }

    internal static unsafe IPlayerDef* bevo(IPlayer* a)
    {
        return (IPlayerDef*)(*(int*)((nint)a + 7192));
    }

    internal static unsafe void bevp(IPlayer* a, IPlayerDef* def)
    {
        *(int*)((nint)a + 7192) = (int)def;
    }

    internal static unsafe void bevq(IPlayer* a, [MarshalAs(UnmanagedType.U1)] bool isForward)
    {
        bnbr((PlayerThemeRef*)((nint)a + 8236), isForward);
    }

    internal static unsafe void bevr(IPlayer* a, [MarshalAs(UnmanagedType.U1)] bool isForward)
    {
        bndc((PlayerPictureRef*)((nint)a + 8764), isForward);
    }

    internal static unsafe int bevs(IPlayer* a)
    {
        return *(int*)((nint)a + 7200);
    }

    /// <summary>
    /// The type int at 8228; bevu tests it against 2 and bevv against 1.
    /// </summary>
    internal static unsafe int bevt(IPlayer* a)
    {
        return *(int*)((nint)a + 8228);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bevu(IPlayer* a)
    {
        return (byte)(bevt(a) == 2 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bevv(IPlayer* a)
    {
        return (byte)(bevt(a) == 1 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Increments the counter at 9292 and returns the new value, so a counter starting at 0 returns
    /// 1 on the first call.
    /// </summary>
    internal static unsafe int bevy(IPlayer* a)
    {
        *(int*)((nint)a + 9292) = *(int*)((nint)a + 9292) + 1;
        return *(int*)((nint)a + 9292);
    }

    /// <summary>
    /// Hands the same file to the economy at 88 and then to the AI at 2752, in that order.
    /// </summary>
    internal static unsafe void bewd(IPlayer* a, File* file)
    {
        bmfg((PlayerEconomy*)((nint)a + 88), file);
        atvy((PlayerAI*)((nint)a + 2752), file);
    }

    /// <summary>
    /// Each of these three resolves a player index through bewe, bewf or bewg and then looks the
    /// entity up with bewl.
    /// </summary>
    internal static unsafe Entity* bewh(Entity* entity)
    {
        return bewl(entity, bewe(entity));
    }

    internal static unsafe Entity* bewi(Entity* entity, int otherPlayerIndex)
    {
        return bewl(entity, bewf(entity, otherPlayerIndex));
    }

    internal static unsafe Entity* bewj(Entity* entity)
    {
        return bewl(entity, bewg(entity));
    }

    /// <summary>
    /// bewq and bewr both return the int at offset 8, and bewr ignores otherPlayerIndex.
    /// </summary>
    internal static unsafe int bewq(IPlayerOwned *a)
    {
        return *(int*)((nint)a + 8);
    }

    internal static unsafe int bewr(IPlayerOwned* a, int otherPlayerIndex)
    {
        return *(int*)((nint)a + 8);
    }

    internal static unsafe Entity* bewt(IPlayerOwned* a)
    {
        return bewl(a, bewq(a));
    }

    internal static unsafe Entity* bewv(IPlayerOwned *a)
    {
        return bewl(a, bews(a));
    }

    /// <summary>
    /// Reads the owner entity stored as a 32-bit int at offset 4 and forwards the index to the
    /// entity overload.
    /// </summary>
    internal static unsafe Entity* bewl(IPlayerOwned* a, int index)
    {
        return bewl((Entity*)(*(int*)((nint)a + 4)), index);
    }

    /// <summary>
    /// bewx, bewy and bexg have empty bodies and do nothing.
    /// </summary>
    internal static unsafe void bewx(IPlayerOwned* a, int oldPlayerIndex, int changeType)
    {
    }

    internal static unsafe void bewy(IPlayerOwned* a)
    {
    }

    internal static unsafe void bexg(IQuestDefinition.TargetConstraints* a)
    {
    }
}
