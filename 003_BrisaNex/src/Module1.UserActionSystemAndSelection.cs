/*
 * Reads and writes fields of native game structures through raw pointers at fixed byte offsets.
 * The structures covered are game records, saves, networking, server migration, selection, user
 * actions, the user interface and game setup. Entity and mesh references are stored as 32-bit ints
 * and cast back to pointers. Selection keeps a current sub-selected entity at offset 12 and the
 * one before it at 16, and awxz shifts the first into the second before overwriting. Many
 * user-action checks differ only in the constant pair they pass to axay. The copy routines copy
 * plain fields directly and hand embedded sub-objects to other helpers.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

unsafe partial class Module1
{
    internal static void awqs(Iron.GameplayConstantsSystem.TargetTypeCounterData* a, Iron.Archive* archive)
    {
    }
    internal static void awqt(Iron.GameplayConstantsSystem.TargetTypeCounterData* a, Iron.Archive* archive)
    {
    }
    internal static int awri(Iron.GameRecordSystem* a)
    {
        // Mode-like int at offset 4; awrl compares it with 2, so other methods depend on this
        // offset too.
        return *((int*)(((sbyte*)a) + 4));
    }

    internal static int awrj(Iron.GameRecordSystem* a)
    {
        return *((int*)(((sbyte*)a) + 8));
    }

    internal static int awrk(Iron.GameRecordSystem* a)
    {
        // Passes the address of the sub-object embedded at offset 532, not a copy of it.
        return atig((Iron.ho*)(((sbyte*)a) + 532));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool awrl(Iron.GameRecordSystem* a)
    {
        bool b = false;
        // The flag at 552 is reported only when awri returns 2. For example, a stored byte of 1
        // with awri returning 1 still yields false.
        if (awri(a) == 2)
        {
            b = *((sbyte*)a + 552) != 0;
        }
        return (b);
    }

    /// <summary>
    /// Writes the byte whatever awri returns, so a value set earlier becomes visible through awrl
    /// once awri reaches 2.
    /// </summary>
    internal static void awrm(Iron.GameRecordSystem* a, [MarshalAs(UnmanagedType.U1)] bool isAllVisible)
    {
        *(sbyte*)(((sbyte*)a) + 552) = isAllVisible ? (sbyte)1 : (sbyte)0;
    }

    internal static void awrs()
    {
    }
    /// <summary>
    /// Sets both byte flags to 1 and returns the same pointer so a call can be chained. Byte 1 is
    /// later changed by awrz, and byte 0 is reset to 1 by awsc.
    /// </summary>
    internal static Iron.GameSaveSystem* awrx(Iron.GameSaveSystem* a)
    {
        *(sbyte*)(a) = 1;
        *(sbyte*)(((sbyte*)a) + 1) = 1;
        return a;
    }
    internal static void awry(Iron.GameSaveSystem* a)
    {
    }

    internal static void awrz(Iron.GameSaveSystem* a, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(sbyte*)(((sbyte*)a) + 1) = value ? (sbyte)1 : (sbyte)0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool awsa(Iron.GameSaveSystem* a)
    {
        // Any nonzero byte counts as true, not just 1.
        return *((sbyte*)a + 1) != 0;
    }

    internal static void awsc(Iron.GameSaveSystem* a)
    {
        *(sbyte*)(a) = 1;
    }

    internal static void awtl(Iron.NetworkSystem* a)
    {
    }

    internal static Iron.GameClient* awtn(Iron.NetworkSystem* a)
    {
        // Returns an interior pointer to the object embedded at offset 12, valid only while the
        // NetworkSystem itself is. The siblings use offsets 1196 and 2008.
        return (Iron.GameClient*)(((sbyte*)a) + 12);
    }

    internal static Iron.GameServer* awto(Iron.NetworkSystem* a)
    {
        return (Iron.GameServer*)(((sbyte*)a) + 1196);
    }

    internal static Iron.ICOClient* awtp(Iron.NetworkSystem* a)
    {
        return (Iron.ICOClient*)(((sbyte*)a) + 2008);
    }

    internal static Iron.ICOClient* byoy(Iron.NetworkSystem* a)
    {
        // Same offset and result as awtp.
        return (Iron.ICOClient*)(((sbyte*)a) + 2008);
    }

    internal static void awtq(Iron.NetworkSystem* a)
    {
        // Runs one routine on each embedded object in turn: first the client at 12, then the
        // object at 1196 viewed as Iron.Server, then the object at 2008 viewed as Iron.Client.
        // These are the same addresses the accessors above return.
        apgk((Iron.GameClient*)(((sbyte*)a) + 12));
        apji((Iron.Server*)(((sbyte*)a) + 1196));
        apem((Iron.Client*)(((sbyte*)a) + 2008));
    }
    internal static void awuc(Iron.NetworkSystem.CustomICOClientImpl* a, Iron.IpAddressAndPort serverIpAddressAndPort)
    {
    }

    internal static void awug(Iron.NetworkSystem.CustomICOClientImpl* a, char* name, char* password, char* cdKey)
    {
    }

    internal static void awui(Iron.NetworkSystem.CustomICOClientImpl* a, char* name, char* password)
    {
    }

    internal static void awum(Iron.NetworkSystem.CustomICOClientImpl* a)
    {
    }

    internal static void awuq(Iron.NetworkSystem.CustomICOClientImpl* a, int gameType)
    {
    }

    internal static void awus(Iron.NetworkSystem.CustomICOClientImpl* a, int gameType)
    {
    }

    internal static void awuv(Iron.NetworkSystem.CustomICOClientImpl* a, char* chatChannelName)
    {
    }

    internal static void awuy(Iron.NetworkSystem.CustomICOClientImpl* a)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool awvp(Iron.GameServerMigration* a)
    {
        // Byte 6 is the flag that awwg and awwj both require to be set.
        return *((sbyte*)a + 6) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool awvq(Iron.GameServerMigration* a)
    {
        return *((sbyte*)a + 36) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool awvr(Iron.GameServerMigration* a)
    {
        return *((sbyte*)a + 7) != 0;
    }
    internal static void awwb(Iron.GameServerMigration* a)
    {
        // awwd runs before awwc.
        awwd(a);
        awwc(a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool awwg(Iron.GameServerMigration* a)
    {
        int b;
        // True only when byte 6 is set and bytes 7 and 5 are both clear. For example, 6=1, 7=0,
        // 5=0 gives true, and after awwh sets byte 5 the same call gives false.
        b = (*((sbyte*)((sbyte*)a + 6)) != 0 && *((sbyte*)a + 7) == 0 && *((sbyte*)a + 5) == 0) ? 1 : 0;
        return (b != 0);
    }
    internal static void awwh(Iron.GameServerMigration* a)
    {
        *(sbyte*)(((sbyte*)a) + 5) = 1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool awwj(Iron.GameServerMigration* a, uint playerID)
    {
        bool b = false;
        // Returns false when byte 6 is clear or playerID equals dwf, and awwi is not called then.
        // Otherwise the result is the negation of awwi.
        if (*((sbyte*)a + 6) != 0 && playerID != dwf)
        {
            b = ((!awwi(a, playerID)) ? 1 : 0) != 0;
        }
        return (b);
    }
    internal static Iron.UIInfo* awws(Iron.IUserInterface* a)
    {
        // UIInfo lives inside the interface object at offset 16.
        return (Iron.UIInfo*)(((sbyte*)a) + 16);
    }
    internal static void awxa(Iron.Selection* a, Iron.Entity* pEntityToAdd)
    {
        // ausm always runs on the list at offset 4 first, before the sub-selection at 12 is
        // touched.
        ausm((Iron.gm*)(((sbyte*)a) + 4));
        // If a sub-selected entity exists, awxz(null) moves it to the previous slot at 16 and
        // clears the current one.
        if (*((int*)(((sbyte*)a) + 12)) != 0)
        {
            awxz(a, null);
        }
        if (pEntityToAdd != null)
        {
            // A null entity is skipped, so awxa(a, null) only empties the sub-selection before
            // awxt runs.
            awwy(a, pEntityToAdd);
        }
        awxt(a);
    }
    internal static Iron.gm* awxc(Iron.Selection* a)
    {
        return (Iron.gm*)(((sbyte*)a) + 4);
    }
    internal static Iron.Entity* awxd(Iron.Selection* a)
    {
        // The entity pointer is stored as a 32-bit int, so this layout only holds where pointers
        // are 4 bytes. byoz is identical.
        return ((Iron.Entity*)*((int*)((sbyte*)a + 12)));
    }
    internal static Iron.Entity* byoz(Iron.Selection* a)
    {
        return ((Iron.Entity*)*((int*)((sbyte*)a + 12)));
    }
    internal static Iron.Entity* awxe(Iron.Selection* a)
    {
        // Previous sub-selection, written only by awxz when it replaces a nonzero current entry.
        return ((Iron.Entity*)*((int*)((sbyte*)a + 16)));
    }
    internal static Iron.Entity* awxf(Iron.Selection* a, int filter)
    {
        uint b;
        Iron.Entity* c = null;
        // Returns the current sub-selection only when it is nonzero and awxu accepts it with false
        // and a null last argument; otherwise null.
        b = ((uint)*((int*)((sbyte*)a + 12)));
        if (b != 0 && awxu(a, (Iron.Entity*)b, filter, false, null))
        {
            c = (Iron.Entity*)(*((int*)(((sbyte*)a) + 12)));
        }
        return (c);
    }
    internal static Iron.Entity* awxg(Iron.Selection* a, int filter)
    {
        // Runs awxh on the current sub-selection at 12.
        return awxh(a, ((Iron.Entity*)*((int*)((sbyte*)a + 12))), filter);
    }
    internal static Iron.Entity* awxh(Iron.Selection* a, Iron.Entity* entity, int filter)
    {
        Iron.Entity* b;
        Iron.Entity* c = null;
        // A null entity gives null. If awxu rejects the entity, the replacement from awxy is tried
        // and rechecked with the original entity as the last argument. If both fail, the result is
        // null.
        if (entity != null)
        {
            if (awxu(a, entity, filter, true, null))
            {
                c = entity;
            }
            else
            {
                b = awxy(a, entity, filter);
                if (b != null && awxu(a, b, filter, true, entity))
                {
                    c = b;
                }
            }
        }
        return (c);
    }

    internal static void awxj(Iron.Selection* a, [MarshalAs(UnmanagedType.U1)] bool goForward)
    {
        // Overload that fills in false and the selection's own list at offset 4.
        awxj(a, goForward, false, (Iron.gm*)(((sbyte*)a) + 4));
    }

    internal static void awxp(Iron.Selection* a, Iron.Entity* squad)
    {
        // Forwards the squad to awwz unchanged.
        awwz(a, squad);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool awxr(Iron.Selection* a, [MarshalAs(UnmanagedType.U1)] bool isRight)
    {
        // Reads byte 21 for the right side and byte 20 otherwise, and returns true when that byte
        // was zero. Both bytes are then cleared, so a second call in a row always returns true.
        // For example, byte 20 = 1 with isRight false returns false, and afterwards both bytes are
        // 0.
        bool b;
        if (isRight)
        {
            b = *((sbyte*)a + 21) != 0;
        }
        else
        {
            b = *((sbyte*)a + 20) != 0;
        }
        bool c = !b;
        *(sbyte*)(((sbyte*)a) + 20) = 0;
        *(sbyte*)(((sbyte*)a) + 21) = 0;
        return (((c) != false) ? 1 : 0) != 0;
    }
    internal static void awxz(Iron.Selection* a, Iron.Entity* pNewSubSelectedEntity)
    {
        // A nonzero current entry is saved to 16 before the overwrite; a zero one leaves 16 as it
        // was. For example, current E1 and previous E0, then awxz(E2), give previous E1 and
        // current E2.
        uint b = ((uint)*((int*)((sbyte*)a + 12)));
        if (b != 0)
        {
            *((int*)(((sbyte*)a) + 16)) = (int)b;
        }
        *((int*)(((sbyte*)a) + 12)) = (int)pNewSubSelectedEntity;
    }

    internal static void awyg()
    {
    }
    /// <summary>
    /// Sets the first two ints to -1 and the state int at 8 to 0, then returns the same pointer.
    /// </summary>
    internal static Iron.UserActionSystem* awym(Iron.UserActionSystem* a)
    {
        *(int*)(a) = -1;
        *(int*)(((sbyte*)a) + 4) = -1;
        *(int*)(((sbyte*)a) + 8) = (int)0;
        return a;
    }

    internal static void awyn(Iron.UserActionSystem* a)
    {
    }

    internal static void awyo(Iron.UserActionSystem* a)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool awzu(int action)
    {
        // Membership test over nine fixed action codes; any other value returns false.
        switch (action)
        {
            case 23:
            case 24:
            case 322:
            case 327:
            case 321:
            case 326:
            case 323:
            case 15:
            case 18:
                return true;
        }
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axaj(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        // Uses the same constant pair as axbq, so the two always agree.
        return (axay(a, 1, 2, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axau(Iron.UserActionSystem* a)
    {
        // Always true; the pointer is not read.
        return (1 != 0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axax(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isSelectionValid, int requiredState, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        // The caller's validity stands unless grid layout is requested and the state at 8 differs
        // from requiredState. For example, state 3, required 0 and grid true give false even for a
        // valid selection; with grid false the state is ignored.
        bool b = isSelectionValid;
        if (isForActionGridLayout && *((int*)((sbyte*)a + 8)) != requiredState)
        {
            b = false;
        }
        return (b);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axaz(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        // Like its neighbours, this differs only in the constant pair handed to axay.
        return (axay(a, 7, 0, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axba(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 13, 0, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axbb(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 13, 3, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axbe(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 12, 3, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axbi(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 22, 3, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axbj(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 20, 0, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axbo(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 1, 0, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axbp(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 22, 0, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axbq(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 1, 2, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axck(Iron.UserActionSystem* a, int action, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        // Forwards directly to axch with the same arguments.
        return (axch(a, action, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axcp(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 3, 0, isForActionGridLayout));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axcq(Iron.UserActionSystem* a, int pathType, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        // pathType is not passed on, so axcq and axcs return the same result for any path type.
        return (axay(a, 3, 9, isForActionGridLayout));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axcs(Iron.UserActionSystem* a, int pathType, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 3, 9, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axcv(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 4, 0, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axcy(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        // Same result as axcv.
        return (axcv(a, isForActionGridLayout));
    }
    internal static int axdb(Iron.UserActionSystem* a)
    {
        // The state int that axax compares with requiredState; it is 0 right after awym.
        return *((int*)(((sbyte*)a) + 8));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axdn(Iron.UserActionSystem* a)
    {
        return (1 != 0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axdo(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 10, 0, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axdp(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 8, 0, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axdr(Iron.UserActionSystem* a, int page, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        // page is not passed on; the result depends only on the constant pair.
        return (axay(a, 9, 0, isForActionGridLayout));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axdt(Iron.UserActionSystem* a, [MarshalAs(UnmanagedType.U1)] bool isForActionGridLayout)
    {
        return (axay(a, 5, 0, isForActionGridLayout));
    }
    internal static void axek(Iron.UserActionSystem* a)
    {
        // -1 from axej means there is nothing to pass on, and axel is skipped.
        int b = axej(a);
        if (b != -1)
        {
            axel(a, b);
        }
    }
    internal static Iron.Mesh* axen(Iron.IShield* a)
    {
        // Mesh pointer stored as a 32-bit int at offset 8.
        return ((Iron.Mesh*)*((int*)((sbyte*)a + 8)));
    }
    /// <summary>
    /// Zeroes two ints, the byte at 8, the three floats at 12, 16 and 20, the float at 24 and the
    /// byte at 28. Bytes between these fields are not written.
    /// </summary>
    internal static Iron.MoveToInfo* axeq(Iron.MoveToInfo* a)
    {
        *(int*)(a) = (int)0;
        *(int*)(((sbyte*)a) + 4) = (int)0;
        *(sbyte*)(((sbyte*)a) + 8) = 0;
        *(float*)(((sbyte*)a) + 12) = 0.0f;
        *(float*)(((sbyte*)a) + 12 + 4) = 0.0f;
        *(float*)(((sbyte*)a) + 12 + 8) = 0.0f;
        *(float*)(((sbyte*)a) + 24) = 0.0f;
        *(sbyte*)(((sbyte*)a) + 28) = 0;
        return a;
    }
    internal static void axfc(Iron.UserInterface* a)
    {
        // annd operates on the sub-object embedded at offset 4.
        annd((Iron.hg*)(((sbyte*)a) + 4));
    }
    internal static void axfd(Iron.UserInterface* a)
    {
    }
    internal static void axfe(Iron.UserInterface* a)
    {
        // The helpers run in this fixed order. Byte 364 is cleared, followed by axgt(null), only
        // while it is set and aswl returns false.
        axhm(a, null);
        if (*((sbyte*)a + 364) != 0 && !aswl())
        {
            *(sbyte*)(((sbyte*)a) + 364) = 0;
            axgt(a, null);
        }
        axho(a, null);
        axhv(a);
        axhw(a);
        // The ints at 20 and 32 are zeroed after the helpers run. Since 32 is the override read by
        // axgd, axgd then falls back to the entity at 28.
        axhp(a);
        *(int*)(((sbyte*)a) + 20) = (int)0;
        *(int*)(((sbyte*)a) + 32) = (int)0;
    }
    internal static void axfj(Iron.DetailedInfoCardContext* a)
    {
        // ausg operates on the list embedded at offset 48.
        ausg((Iron.gm*)(((sbyte*)a) + 48));
    }
    internal static void axft(Iron.UserInterface* a, int cameraID, Iron.Entity* pEntity)
    {
        // Uses false, false and 0.0f for the three trailing parameters of axfu.
        axfu(a, cameraID, pEntity, false, false, 0.0f);
    }
    internal static Iron.Entity* axgd(Iron.UserInterface* a)
    {
        // Prefers the entity at 32 and falls back to the one at 28, which axge sets. If both are
        // null, the result is null.
        Iron.Entity* b = ((Iron.Entity*)*((int*)((sbyte*)a + 32)));
        if (b == null)
        {
            b = ((Iron.Entity*)*((int*)((sbyte*)a + 28)));
        }
        return (b);
    }
    internal static void axge(Iron.UserInterface* a, Iron.Entity* pEntity)
    {
        *(int*)(((sbyte*)a) + 28) = (int)pEntity;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axgf(Iron.UserInterface* a)
    {
        int b;
        // Only offset 28 is tested, so this can return false while axgd still returns the entity
        // at 32.
        if (((Iron.Entity*)*((int*)((sbyte*)a + 28)) == null))
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        return ((b != 0));
    }
    internal static void axgm(Iron.UserInterface* a, int iHotKeyGroup)
    {
        // bypy looks up the group in the collection at offset 56, and the result goes to axgn with
        // false. axgq reads the same collection through axxs.
        axgn(a, bypy((Iron.rn*)(((sbyte*)a) + 56), iHotKeyGroup), false);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axgo(Iron.UserInterface* c, Iron.Entity* a, Iron.Entity* b)
    {
        // Each entity holds its def pointer at +4, and each def holds its name at +4; the two
        // names are compared with aznq.
        Iron.EntityDef* d = ((Iron.EntityDef*)*((int*)((sbyte*)b + 4)));
        return aznq((Iron.EntityDefName*)(((sbyte*)((Iron.EntityDef*)*((int*)((sbyte*)a + 4)))) + 4), (Iron.EntityDefName*)(((sbyte*)d) + 4));
    }

    internal static Iron.gm* axgq(Iron.UserInterface* a, int iHotKeyGroup)
    {
        return (axxs((Iron.rn*)(((sbyte*)a) + 56), iHotKeyGroup));
    }

    internal static void axgs(Iron.UserInterface* a)
    {
    }

    /// <summary>
    /// Copies four ints, then the name at 16: its sub-object at +4 goes through ause, and its int
    /// at +164 is copied directly. The destination pointer is returned.
    /// </summary>
    internal static Iron.UserInterface.TargettingInfo* axgu(Iron.UserInterface.TargettingInfo* a, Iron.UserInterface.TargettingInfo* b)
    {
        *(int*)(a) = *((int*)b);
        *(int*)(((sbyte*)a) + 4) = *((int*)(((sbyte*)b) + 4));
        *(int*)(((sbyte*)a) + 8) = *((int*)(((sbyte*)b) + 8));
        *(int*)(((sbyte*)a) + 12) = *((int*)(((sbyte*)b) + 12));
        Iron.EntityDefName* c;
        Iron.EntityDefName* d = ((Iron.EntityDefName*)(((sbyte*)b) + 16));
        c = ((Iron.EntityDefName*)(((sbyte*)a) + 16));
        ause((Iron.hm*)(((sbyte*)c) + 4), (Iron.hm*)(((sbyte*)((Iron.EntityDefName*)d)) + 4));
        *(int*)(((sbyte*)((Iron.EntityDefName*)c)) + 164) = *((int*)(((sbyte*)((Iron.EntityDefName*)d)) + 164));
        return a;
    }

    internal static Iron.UserInterface.TargettingInfo* axgx(Iron.UserInterface* a)
    {
        // TargettingInfo is embedded at offset 180; axhe reads its first int.
        return ((Iron.UserInterface.TargettingInfo*)(((sbyte*)a) + 180));
    }
    /// <summary>
    /// Copy overload that writes the same fields the zeroing axeq clears, at the same offsets.
    /// </summary>
    [SpecialName]
    internal static Iron.MoveToInfo* axeq(Iron.MoveToInfo* a, Iron.MoveToInfo* b)
    {
        *(int*)(a) = *((int*)b);
        *(int*)(((sbyte*)a) + 4) = *((int*)(((sbyte*)b) + 4));
        *(sbyte*)(((sbyte*)a) + 8) = *((sbyte*)(((sbyte*)b) + 8));
        *(float*)(((sbyte*)a) + 12) = *((float*)(((sbyte*)b) + 12));
        *(float*)(((sbyte*)a) + 12 + 4) = *((float*)(((sbyte*)b) + 12 + 4));
        *(float*)(((sbyte*)a) + 12 + 8) = *((float*)(((sbyte*)b) + 12 + 8));
        *(float*)(((sbyte*)a) + 24) = *((float*)(((sbyte*)b) + 24));
        *(sbyte*)(((sbyte*)a) + 28) = *((sbyte*)(((sbyte*)b) + 28));
        return a;
    }

    internal static Iron.MoveToInfo* axhe(Iron.UserInterface* a, Iron.MoveToInfo* b)
    {
        // axig supplies the entity, and the first int of the TargettingInfo at 180 goes to axhg,
        // which fills b; b is returned for chaining.
        Iron.Entity* c = axig(a);
        axhg(a, b, c, *((int*)((sbyte*)a + 180)));
        return b;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool axhh(Iron.UserInterface* a, Iron.Entity* mover, Iron.Entity* orbitBody)
    {
        // A null mover gives false without calling axhi. Otherwise only orbitBody is passed on.
        bool b = false;
        if (mover != null)
        {
            b = axhi(a, orbitBody);
        }
        return (b);
    }
    internal static void axhl(Iron.UserInterface* a)
    {
        // Calls axhq with a null entity and true.
        axhq(a, null, true);
    }
    internal static void axic(Iron.UserInterface* a)
    {
    }

    internal static void axiq(Iron.UserInterface.TargettingInfo* a)
    {
        Iron.EntityDefName* b = (Iron.EntityDefName*)(((sbyte*)a) + 16);
        // anek receives the sub-object at +4 of the name embedded at offset 16.
        anek((Iron.hm*)(((sbyte*)((Iron.EntityDefName*)b)) + 4));
    }
    internal static void axir(Iron.UserInterface.TargettingInfo* a, Iron.Entity* entity, int detachType)
    {
        // The entity address, taken as a 32-bit int, is compared with the ints at 4 and 8, and a
        // match with either triggers axit. detachType does not affect the result.
        if (((int)entity == *((int*)((sbyte*)a + 4))) || ((uint)entity == *((uint*)((sbyte*)a + 8))))
        {
            axit(a);
        }
    }
    internal static Iron.Entity* axiy(Iron.UserInterface* a)
    {
        // Entity pointer at 36, stored as a 32-bit int like the others.
        return ((Iron.Entity*)*((int*)((sbyte*)a + 36)));
    }
    internal static float axiz(Iron.UserInterface* a)
    {
        // Float at offset 40.
        return *((float*)((sbyte*)a + 40));
    }

    internal static void axjc(Iron.GameSetup* a)
    {
    }

    /// <summary>
    /// Copies field by field. The scenario at 8 goes through axjg, the blocks at 2924 and 3440
    /// through anxv, the options at 3960 through aptx, and the bytes 3996 to 4000 are copied
    /// directly. Bytes 0 to 3 are not copied.
    /// </summary>
    internal static Iron.GalaxySetup* axje(Iron.GalaxySetup* a, Iron.GalaxySetup* b)
    {
        *(sbyte*)(((sbyte*)a) + 4) = *((sbyte*)(((sbyte*)b) + 4));
        *(sbyte*)(((sbyte*)a) + 5) = *((sbyte*)(((sbyte*)b) + 5));
        axjg((Iron.GalaxyScenario*)(((sbyte*)a) + 8), (Iron.GalaxyScenario*)(((sbyte*)b) + 8));
        anxv((Iron.gl*)(((sbyte*)a) + 2924), (Iron.gl*)(((sbyte*)b) + 2924));
        *(int*)(((sbyte*)a) + 3436) = *((int*)(((sbyte*)b) + 3436));
        anxv((Iron.gl*)(((sbyte*)a) + 3440), (Iron.gl*)(((sbyte*)b) + 3440));
        *(int*)(((sbyte*)a) + 3952) = *((int*)(((sbyte*)b) + 3952));
        *(int*)(((sbyte*)a) + 3956) = *((int*)(((sbyte*)b) + 3956));
        aptx((Iron.GameOptions*)(((sbyte*)a) + 3960), (Iron.GameOptions*)(((sbyte*)b) + 3960));
        *(sbyte*)(((sbyte*)a) + 3996) = *((sbyte*)(((sbyte*)b) + 3996));
        *(sbyte*)(((sbyte*)a) + 3997) = *((sbyte*)(((sbyte*)b) + 3997));
        *(sbyte*)(((sbyte*)a) + 3998) = *((sbyte*)(((sbyte*)b) + 3998));
        *(sbyte*)(((sbyte*)a) + 3999) = *((sbyte*)(((sbyte*)b) + 3999));
        *(sbyte*)(((sbyte*)a) + 4000) = *((sbyte*)(((sbyte*)b) + 4000));
        return a;
    }
    internal static Iron.PlayerSetup* axjf(Iron.PlayerSetup* a, Iron.PlayerSetup* b)
    {
        *(int*)(((sbyte*)a) + 4) = *((int*)(((sbyte*)b) + 4));
        // Bytes 0 to 3 are not copied; the sub-object at 8 goes through axss and the two ints
        // after it are copied directly.
        axss((Iron.nd*)(((sbyte*)a) + 8), (Iron.nd*)(((sbyte*)b) + 8));
        *(int*)(((sbyte*)a) + 4856) = *((int*)(((sbyte*)b) + 4856));
        *(int*)(((sbyte*)a) + 4860) = *((int*)(((sbyte*)b) + 4860));
        return a;
    }
    internal static Iron.GalaxyScenario* axjg(Iron.GalaxyScenario* a, Iron.GalaxyScenario* b)
    {
        *(int*)(((sbyte*)a) + 4) = *((int*)(((sbyte*)b) + 4));
        // Offset 4 is copied directly and bytes 0 to 3 are left alone; the sub-object at 8 goes
        // through anef.
        anef((Iron.hd*)(((sbyte*)a) + 8), (Iron.hd*)(((sbyte*)b) + 8));
        *(int*)(((sbyte*)a) + 528) = *((int*)(((sbyte*)b) + 528));
        *(sbyte*)(((sbyte*)a) + 532) = *((sbyte*)(((sbyte*)b) + 532));
        *(sbyte*)(((sbyte*)a) + 533) = *((sbyte*)(((sbyte*)b) + 533));
        // The three blocks at 534, 1046 and 1558 sit 512 bytes apart and share the same copier as
        // GalaxySetup.
        anxv((Iron.gl*)(((sbyte*)a) + 534), (Iron.gl*)(((sbyte*)b) + 534));
        anxv((Iron.gl*)(((sbyte*)a) + 1046), (Iron.gl*)(((sbyte*)b) + 1046));
        anxv((Iron.gl*)(((sbyte*)a) + 1558), (Iron.gl*)(((sbyte*)b) + 1558));
        *(sbyte*)(((sbyte*)a) + 2070) = *((sbyte*)(((sbyte*)b) + 2070));
        *(float*)(((sbyte*)a) + 2072) = *((float*)(((sbyte*)b) + 2072));
        *(float*)(((sbyte*)a) + 2076) = *((float*)(((sbyte*)b) + 2076));
        axsq((Iron.mz*)(((sbyte*)a) + 2080), (Iron.mz*)(((sbyte*)b) + 2080));
        axsq((Iron.mz*)(((sbyte*)a) + 2112), (Iron.mz*)(((sbyte*)b) + 2112));
        axsr((Iron.aik*)(((sbyte*)a) + 2144), (Iron.aik*)(((sbyte*)b) + 2144));
        *(sbyte*)(((sbyte*)a) + 2192) = *((sbyte*)(((sbyte*)b) + 2192));
        *(sbyte*)(((sbyte*)a) + 2193) = *((sbyte*)(((sbyte*)b) + 2193));
        // The randomizer parameters at 2196 go through axjh, and the four floats and two ints
        // after them are copied directly.
        axjh((Iron.GalaxyScenarioRandomizer.Params*)(((sbyte*)a) + 2196), (Iron.GalaxyScenarioRandomizer.Params*)(((sbyte*)b) + 2196));
        *(float*)(((sbyte*)a) + 2812) = *((float*)(((sbyte*)b) + 2812));
        *(float*)(((sbyte*)a) + 2816) = *((float*)(((sbyte*)b) + 2816));
        *(float*)(((sbyte*)a) + 2820) = *((float*)(((sbyte*)b) + 2820));
        *(float*)(((sbyte*)a) + 2824) = *((float*)(((sbyte*)b) + 2824));
        *(int*)(((sbyte*)a) + 2828) = *((int*)(((sbyte*)b) + 2828));
        *(int*)(((sbyte*)a) + 2832) = *((int*)(((sbyte*)b) + 2832));
        avwo((Iron.na*)(((sbyte*)a) + 2836), (Iron.na*)(((sbyte*)b) + 2836));
        avwq((Iron.nb*)(((sbyte*)a) + 2856), (Iron.nb*)(((sbyte*)b) + 2856));
        // Uses the same helper that axji uses for a whole player vector.
        avwk((Iron.mu*)(((sbyte*)a) + 2876), (Iron.mu*)(((sbyte*)b) + 2876));
        avwm((Iron.my*)(((sbyte*)a) + 2896), (Iron.my*)(((sbyte*)b) + 2896));
        return a;
    }
    internal static Iron.GalaxyScenarioRandomizer.Params* axjh(Iron.GalaxyScenarioRandomizer.Params* a, Iron.GalaxyScenarioRandomizer.Params* b)
    {
        *(float*)(((sbyte*)a) + 4 + 4) = *((float*)(((sbyte*)b) + 4 + 4));
        *(float*)(((sbyte*)a) + 4 + 8) = *((float*)(((sbyte*)b) + 4 + 8));
        // Player parameters at 16 go through axjj, and the sub-object at 596 through avwf.
        axjj((Iron.GalaxyScenarioRandomizer.PlayerParams*)(((sbyte*)a) + 16), (Iron.GalaxyScenarioRandomizer.PlayerParams*)(((sbyte*)b) + 16));
        avwf((Iron.mj*)(((sbyte*)a) + 596), (Iron.mj*)(((sbyte*)b) + 596));
        return a;
    }
    internal static Iron.GalaxyScenarioPlayerVector* axji(Iron.GalaxyScenarioPlayerVector* a, Iron.GalaxyScenarioPlayerVector* b)
    {
        // The whole vector is copied as one sub-object with avwk.
        avwk((Iron.mu*)(a), (Iron.mu*)(b));
        return a;
    }
}
