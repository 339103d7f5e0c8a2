internal unsafe partial class Module1
{
    /// <summary>
    /// (none)
    /// </summary>
    internal static unsafe void apjo(Iron.Server* a, int port)
    {
    }

    internal static unsafe void apjp(Iron.Server* a)
    {
    }

    internal static unsafe void apjq(Iron.Server* a)
    {
    }

    /// <summary>
    /// Drains the server's accepted-socket list, which starts at word 133 of the server. Each pass
    /// takes entry 0 and hands that entry's socket pointer (its first word) to apjr, then reads the
    /// count again. The loop ends only once apjr has shrunk the list to zero, so it depends on apjr
    /// removing the entry it is given. An empty list skips the loop entirely.
    /// </summary>
    internal static unsafe void apjs(Iron.Server* a)
    {
        // The list is reached by reinterpreting the address of word 133; apjt, apju and apjv reach
        // the same list the same way.
        Iron.Server* acceptedSockets = (Iron.Server*)((int*)a + 133);
        if (aqcu((Iron.lp*)acceptedSockets) > 0)
        {
            do
            {
                Iron.Server.AcceptedSocketInfo* socketInfo = bymc((Iron.lp*)acceptedSockets, 0);
                apjr(a, (Iron.Socket*)*unchecked((int*)socketInfo));
            }
            while (aqcu((Iron.lp*)acceptedSockets) > 0);
        }

    }

    /// <summary>
    /// Count of accepted-socket entries, read with the same aqcu call that apjs uses to test for
    /// emptiness.
    /// </summary>
    internal static unsafe int apjt(Iron.Server* a)
    {
        return aqcu((Iron.lp*)((int*)a + 133));
    }

    /// <summary>
    /// Returns the socket pointer stored in the first word of accepted entry i. The index goes
    /// straight to bymc, with no range check here.
    /// </summary>
    internal static unsafe Iron.Socket* apju(Iron.Server* a, int i)
    {
        return (Iron.Socket*)*unchecked((int*)bymc((Iron.lp*)((int*)a + 133), i));
    }

    /// <summary>
    /// Reads the float in the second word of accepted entry i, the slot that apkm zeroes. It uses
    /// aqcv rather than the bymc accessor that apju uses.
    /// </summary>
    internal static unsafe float apjv(Iron.Server* a, int i)
    {
        return *unchecked((float*)aqcv((Iron.lp*)((int*)a + 133), i) + 1);
    }

    /// <summary>
    /// Returns the socket pointer kept at word 129 of the server, separate from the accepted list
    /// at word 133.
    /// </summary>
    internal static unsafe Iron.Socket* apjw(Iron.Server* a)
    {
        return (Iron.Socket*)*unchecked((int*)a + 129);
    }

    internal static unsafe void apjz(Iron.Server.ListenerSocketEventCallback* a, int error, char* message)
    {
    }

    internal static unsafe void apkc(Iron.Server.ListenerSocketEventCallback* a)
    {
    }

    internal static unsafe void apkd(Iron.Server.ListenerSocketEventCallback* a, sbyte* data, uint size, sockaddr_in* address)
    {
    }

    /// <summary>
    /// Forwards to apks, treating the accepted-socket callback as its base callback type.
    /// </summary>
    internal static unsafe void apkg(Iron.Server.AcceptedSocketEventCallback* a)
    {
        apks((Iron.SocketEventCallback*)a);
    }

    internal static unsafe void apkh(Iron.Server.AcceptedSocketEventCallback* a, int error, char* message)
    {
    }

    internal static unsafe void apki(Iron.Server.AcceptedSocketEventCallback* a, uint s)
    {
    }

    /// <summary>
    /// The callback's third word holds the owning server and its second word, read by apku, holds
    /// the socket. This hands that pair to apjr, the same routine apjs uses on each accepted entry.
    /// </summary>
    internal static unsafe void apkl(Iron.Server.AcceptedSocketEventCallback* a)
    {
        apjr((Iron.Server*)*unchecked((int*)a + 2), apku((Iron.SocketEventCallback*)a));
    }

    /// <summary>
    /// Zeroes both words of an accepted entry: the socket pointer that apkn and apju read and the
    /// float that apjv reads. Returns the same pointer so the call can be chained.
    /// </summary>
    internal static unsafe Iron.Server.AcceptedSocketInfo* apkm(Iron.Server.AcceptedSocketInfo* a)
    {
        *unchecked((int*)a) = 0;
        *unchecked((float*)a + 1) = 0f;
        return a;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool apkn(Iron.Server.AcceptedSocketInfo* a, Iron.Socket* socket)
    {
        // True only when the entry's first word equals the socket's address, compared as 32-bit
        // ints. The byte round trip just turns the comparison into 1 or 0.
        return unchecked((byte)(*unchecked((int*)a) == (int)socket ? 1 : 0) != 0);
    }

    /// <summary>
    /// Stores the socket pointer in the callback's second word, where apku and apkl read it back.
    /// </summary>
    internal static unsafe void apkt(Iron.SocketEventCallback* a, Iron.Socket* s)
    {
        *unchecked((int*)a + 1) = (int)s;
    }

    internal static unsafe Iron.Socket* apku(Iron.SocketEventCallback* a)
    {
        return (Iron.Socket*)*unchecked((int*)a + 1);
    }

    /// <summary>
    /// The byte at offset 4 marks whether the critical section at word 2 is live. Clearing it after
    /// DeleteCriticalSection makes a repeat call do nothing, and from then on aplc skips locking.
    /// </summary>
    internal static unsafe void apky(Iron.Socket* a)
    {
        if (*unchecked((byte*)a + 4) != 0)
        {
            DeleteCriticalSection((_RTL_CRITICAL_SECTION*)((int*)a + 2));
            *unchecked((sbyte*)a + 4) = (sbyte)0;
        }

    }

    /// <summary>
    /// Appends incoming bytes to the socket's data buffer at word 147, then runs aplu. Both steps
    /// happen inside one hold of the socket's critical section, but only when the offset-4 flag
    /// says the section exists. Once apky has cleared the flag, both steps run unlocked.
    /// </summary>
    internal static unsafe void aplc(Iron.Socket* a, sbyte* data, uint size)
    {
        if (*unchecked((byte*)a + 4) != 0)
        {
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)((int*)a + 2));
        }

        apmd((Iron.SocketDataBuffer*)((int*)a + 147), data, size);
        aplu(a);
        if (*unchecked((byte*)a + 4) != 0)
        {
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((int*)a + 2));
        }

    }

    /// <summary>
    /// Returns the event callback pointer at word 136. apli clears this same word, after which this
    /// returns null.
    /// </summary>
    internal static unsafe Iron.SocketEventCallback* aplh(Iron.Socket* a)
    {
        return (Iron.SocketEventCallback*)*unchecked((int*)a + 136);
    }

    internal static unsafe void apli(Iron.Socket* a)
    {
        *unchecked((int*)a + 136) = 0;
    }

    /// <summary>
    /// Passes the block at word 8 to anxx and returns its character pointer.
    /// </summary>
    internal static unsafe char* aplj(Iron.Socket* a)
    {
        return anxx((Iron.gl*)((int*)a + 8));
    }

    /// <summary>
    /// Word 0 holds the socket handle. apls sets it to -1, which reads back here as uint.MaxValue.
    /// </summary>
    internal static unsafe uint aplk(Iron.Socket* a)
    {
        return (uint)*unchecked((int*)a);
    }

    /// <summary>
    /// Stores a caller-chosen value in word 155; aplo returns it unchanged.
    /// </summary>
    internal static unsafe void apln(Iron.Socket* a, uint tag)
    {
        *unchecked((int*)a + 155) = unchecked((int)tag);
    }

    internal static unsafe uint aplo(Iron.Socket* a)
    {
        return (uint)*unchecked((int*)a + 155);
    }

    /// <summary>
    /// Closes the handle at most once. uint.MaxValue, which is the -1 written below, means already
    /// closed, so repeated calls do nothing.
    /// </summary>
    internal static unsafe void apls(Iron.Socket* a)
    {
        uint fd = unchecked((uint)*unchecked((int*)a));
        if (fd != uint.MaxValue)
        {
            // Winsock shutdown with how = 1 stops further sends on the socket before closesocket
            // releases the handle.
            shutdown(fd, 1);
            closesocket(unchecked((uint)*unchecked((int*)a)));
            *unchecked((int*)a) = -1;
        }

    }

    /// <summary>
    /// Sets up the byte buffer. Word 0 is the storage pointer from byhi and word 1 the capacity of
    /// 1000. Words 2 and 3 are the start and end offsets of the unread bytes, both 0, so the buffer
    /// starts empty.
    /// </summary>
    internal static unsafe Iron.SocketDataBuffer* apmb(Iron.SocketDataBuffer* a)
    {
        *unchecked((int*)a) = 0;
        *unchecked((int*)a + 2) = 0;
        *unchecked((int*)a + 3) = 0;
        *unchecked((int*)a + 1) = 1000;
        *unchecked((int*)a) = (int)byhi(1000u);
        return a;
    }

    /// <summary>
    /// Passes the storage pointer in word 0 to bygw; the other words are left as they are.
    /// </summary>
    internal static unsafe void apmc(Iron.SocketDataBuffer* a)
    {
        bygw(*unchecked((int*)a));
    }

    /// <summary>
    /// Appends through apmk with its last argument false; apmg makes the same call with true.
    /// </summary>
    internal static unsafe void apmd(Iron.SocketDataBuffer* a, sbyte* data, uint dataSize)
    {
        apmk(a, data, dataSize, false);
    }

    /// <summary>
    /// Checks whether a whole message is waiting. A message is a 4-byte int length at the current
    /// read position followed by that many bytes, so it needs length plus 4 unread bytes. Example:
    /// 30 unread bytes whose first int is 20 need 24, so this returns true; a first int of 40 needs
    /// 44 and returns false. Fewer than 4 unread bytes return false without reading the length.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool apme(Iron.SocketDataBuffer* a)
    {
        bool hasMessage = false;
        if (apmi(a) >= 4)
        {
            sbyte* header = apmh(a);
            if (apmi(a) >= unchecked((uint)(*unchecked((int*)header) + 4)))
            {
                hasMessage = true;
            }

        }

        return hasMessage;
    }

    internal static unsafe void apmg(Iron.SocketDataBuffer* a, sbyte* rawData, uint rawDataSize)
    {
        apmk(a, rawData, rawDataSize, true);
    }

    /// <summary>
    /// Address of the first unread byte: the storage pointer in word 0 plus the read offset in word
    /// 2.
    /// </summary>
    internal static unsafe sbyte* apmh(Iron.SocketDataBuffer* a)
    {
        return (sbyte*)(*unchecked((int*)a + 2) + *unchecked((int*)a));
    }

    /// <summary>
    /// Unread byte count: the end offset in word 3 minus the read offset in word 2. It is 0 right
    /// after apmb.
    /// </summary>
    internal static unsafe uint apmi(Iron.SocketDataBuffer* a)
    {
        return unchecked((uint)(*unchecked((int*)a + 3) - *unchecked((int*)a + 2)));
    }

    /// <summary>
    /// Creates a socket for the given protocol with no existing handle, passing uint.MaxValue, the
    /// same value apls uses to mark a closed handle.
    /// </summary>
    internal static unsafe Iron.Socket* apmo(Iron.SocketSystem* a, char* name, Iron.SocketEventCallback* functor, int protocol)
    {
        return apmq(a, name, functor, protocol, uint.MaxValue);
    }

    /// <summary>
    /// Wraps an existing handle s with protocol 0. apmo is the counterpart that passes no handle.
    /// </summary>
    internal static unsafe Iron.Socket* apmp(Iron.SocketSystem* a, char* name, Iron.SocketEventCallback* functor, uint s)
    {
        return apmq(a, name, functor, 0, s);
    }

    /// <summary>
    /// Only message 1029 triggers the scan. It offers wParam and lParam to each registered socket
    /// in list order through aplg and stops at the first one that returns true. The scan runs
    /// inside the critical section at word 16. apmu and then apmv run for every message, whatever
    /// its value.
    /// </summary>
    internal static unsafe void apmt(Iron.SocketSystem* a, uint uMsg, uint wParam, int lParam)
    {
        if (uMsg == 1029)
        {
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)((int*)a + 16));
            int i = 0;
            // An empty list skips the scan, but the lock is still taken and released.
            if (0 < aqbx((Iron.lh*)((int*)a + 1)))
            {
                while (!(aplg((Iron.Socket*)*unchecked((int*)aqby((Iron.lh*)((int*)a + 1), i)), wParam, lParam)))
                {
                    i = i + 1;
                    if (i >= aqbx((Iron.lh*)((int*)a + 1)))
                    {
                        break;
                    }

                }

            }

            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((int*)a + 16));
        }

        apmu(a);
        apmv(a);
    }

    internal static unsafe void* apmw(Iron.Socket* a, uint b)
    {
        // apkw always runs first, and bit 0 of b decides whether the memory is then freed with
        // delete. The same pointer is returned in both cases, so after a call with bit 0 set it
        // must not be used.
        apkw(a);
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }

        return (void*)a;
    }

    /// <summary>
    /// Maps the number through apng and hands the result to axme, returning axme's char pointer. An
    /// input outside apng's table reaches axme as -1.
    /// </summary>
    internal static unsafe char* apnf(int e)
    {
        return axme(apng(e));
    }

    /// <summary>
    /// Fixed table lookup. Each input from 0 to 113 maps to its own value, and the values rise
    /// strictly with gaps between them: 14 gives 15 but 15 gives 17. Any other input, including
    /// negatives, falls through to -1.
    /// </summary>
    internal static int apng(int e)
    {
        switch (e)
        {
            case 0:
                return 1;
            case 1:
                return 2;
            case 2:
                return 3;
            case 3:
                return 4;
            case 4:
                return 5;
            case 5:
                return 6;
            case 6:
                return 7;
            case 7:
                return 8;
            case 8:
                return 9;
            case 9:
                return 10;
            case 10:
                return 11;
            case 11:
                return 12;
            case 12:
                return 13;
            case 13:
                return 14;
            case 14:
                return 15;
            case 15:
                return 17;
            case 16:
                return 19;
            case 17:
                return 20;
            case 18:
                return 21;
            case 19:
                return 22;
            case 20:
                return 23;
            case 21:
                return 24;
            case 22:
                return 25;
            case 23:
                return 27;
            case 24:
                return 28;
            case 25:
                return 29;
            case 26:
                return 30;
            case 27:
                return 32;
            case 28:
                return 34;
            case 29:
                return 35;
            case 30:
                return 36;
            case 31:
                return 37;
            case 32:
                return 38;
            case 33:
                return 39;
            case 34:
                return 40;
            case 35:
                return 42;
            case 36:
                return 43;
            case 37:
                return 44;
            case 38:
                return 45;
            case 39:
                return 47;
            case 40:
                return 48;
            case 41:
                return 49;
            case 42:
                return 50;
            case 43:
                return 51;
            case 44:
                return 52;
            case 45:
                return 53;
            case 46:
                return 54;
            case 47:
                return 55;
            case 48:
                return 56;
            case 49:
                return 57;
            case 50:
                return 58;
            case 51:
                return 59;
            case 52:
                return 63;
            case 53:
                return 64;
            case 54:
                return 65;
            case 55:
                return 69;
            case 56:
                return 70;
            case 57:
                return 72;
            case 58:
                return 73;
            case 59:
                return 75;
            case 60:
                return 76;
            case 61:
                return 77;
            case 62:
                return 78;
            case 63:
                return 79;
            case 64:
                return 80;
            case 65:
                return 81;
            case 66:
                return 82;
            case 67:
                return 83;
            case 68:
                return 84;
            case 69:
                return 86;
            case 70:
                return 87;
            case 71:
                return 88;
            case 72:
                return 89;
            case 73:
                return 90;
            case 74:
                return 91;
            case 75:
                return 92;
            case 76:
                return 93;
            case 77:
                return 94;
            case 78:
                return 95;
            case 79:
                return 96;
            case 80:
                return 97;
            case 81:
                return 98;
            case 82:
                return 99;
            case 83:
                return 100;
            case 84:
                return 101;
            case 85:
                return 102;
            case 86:
                return 103;
            case 87:
                return 104;
            case 88:
                return 105;
            case 89:
                return 109;
            case 90:
                return 111;
            case 91:
                return 112;
            case 92:
                return 114;
            case 93:
                return 115;
            case 94:
                return 116;
            case 95:
                return 117;
            case 96:
                return 118;
            case 97:
                return 119;
            case 98:
                return 120;
            case 99:
                return 122;
            case 100:
                return 123;
            case 101:
                return 128;
            case 102:
                return 130;
            case 103:
                return 132;
            case 104:
                return 133;
            case 105:
                return 134;
            case 106:
                return 135;
            case 107:
                return 136;
            case 108:
                return 137;
            case 109:
                return 138;
            case 110:
                return 139;
            case 111:
                return 140;
            case 112:
                return 143;
            case 113:
                return 145;
        }

        return -1;
    }

    /// <summary>
    /// Default state for the dynamic info. The two leading bytes and words 1 to 4 are zeroed, then
    /// apnq sets up the GameOptions block at word 5, which apnp later passes to axqb.
    /// </summary>
    internal static unsafe Iron.ICOCustomGameDynamicInfo* apnn(Iron.ICOCustomGameDynamicInfo* a)
    {
        *unchecked((sbyte*)a) = (sbyte)0;
        *unchecked((sbyte*)a + 1) = (sbyte)0;
        *unchecked((int*)a + 1) = 0;
        *unchecked((int*)a + 2) = 0;
        *unchecked((int*)a + 3) = 0;
        *unchecked((int*)a + 4) = 0;
        apnq((Iron.GameOptions*)((int*)a + 5));
        return a;
    }

    /// <summary>
    /// Default state for a custom game entry: aqcg defaults the three string blocks at bytes 8, 50
    /// and 94, and apnn sets up the dynamic info at word 35. Unlike the overload with arguments, it
    /// leaves the bool at byte 0, the port word, byte 92 and word 34 unwritten.
    /// </summary>
    internal static unsafe Iron.ICOCustomGameInfo* apno(Iron.ICOCustomGameInfo* a)
    {
        aqcg((Iron.zf*)((int*)a + 2));
        aqcg((Iron.zf*)((byte*)a + 50));
        aqcg((Iron.zf*)((byte*)a + 94));
        apnn((Iron.ICOCustomGameDynamicInfo*)((int*)a + 35));
        return a;
    }

    /// <summary>
    /// Passes the GameOptions block at word 5 to axqb, the block that the apnn overloads set up
    /// with apnq.
    /// </summary>
    internal static unsafe void apnp(Iron.ICOCustomGameDynamicInfo* a)
    {
        axqb((Iron.GameOptions*)((int*)a + 5));
    }

    /// <summary>
    /// Builds an entry from parts: the bool at byte 0, the host port in word 1, and the name and
    /// password blocks filled from the char strings. Byte 92 is cleared, the block at byte 94
    /// defaulted and word 34 set to -1. The dynamic info is copied from dynamicInfo with apnn's
    /// copy overload.
    /// </summary>
    internal static unsafe Iron.ICOCustomGameInfo* apno(Iron.ICOCustomGameInfo* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isGameServerHostedOnICO, int hostPort, char* gameName, char* password, Iron.ICOCustomGameDynamicInfo* dynamicInfo)
    {
        *unchecked((bool*)a) = isGameServerHostedOnICO;
        *unchecked((int*)a + 1) = hostPort;
        aqcg((Iron.zf*)((int*)a + 2), gameName);
        aqcg((Iron.zf*)((byte*)a + 50), password);
        *unchecked((sbyte*)a + 92) = (sbyte)0;
        aqcg((Iron.zf*)((byte*)a + 94));
        *unchecked((int*)a + 34) = -1;
        apnn((Iron.ICOCustomGameDynamicInfo*)((int*)a + 35), dynamicInfo);
        return a;
    }

    /// <summary>
    /// Copies dynamic info field by field: the two bytes, words 1 to 4, then the GameOptions
    /// through apnq's two-argument form rather than a raw byte copy.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Iron.ICOCustomGameDynamicInfo* apnn(Iron.ICOCustomGameDynamicInfo* a, Iron.ICOCustomGameDynamicInfo* b)
    {
        *unchecked((byte*)a) = *unchecked((byte*)b);
        *unchecked((byte*)a + 1) = *unchecked((byte*)b + 1);
        *unchecked((int*)a + 1) = *unchecked((int*)b + 1);
        *unchecked((int*)a + 2) = *unchecked((int*)b + 2);
        *unchecked((int*)a + 3) = *unchecked((int*)b + 3);
        *unchecked((int*)a + 4) = *unchecked((int*)b + 4);
        apnq((Iron.GameOptions*)((int*)a + 5), (Iron.GameOptions*)((int*)b + 5));
        return a;
    }

    /// <summary>
    /// Clears a player record. The string blocks at bytes 0, 44 and 92 get aqcg defaults, and byte
    /// 42, the float at word 22, byte 134 and words 34 to 36 are zeroed. After this apnw returns 0.
    /// </summary>
    internal static unsafe Iron.ICOPlayerInfo* apnv(Iron.ICOPlayerInfo* a)
    {
        aqcg((Iron.zf*)a);
        *unchecked((sbyte*)a + 42) = (sbyte)0;
        aqcg((Iron.zf*)((int*)a + 11));
        *unchecked((float*)a + 22) = 0;
        aqcg((Iron.zf*)((int*)a + 23));
        *unchecked((sbyte*)a + 134) = (sbyte)0;
        *unchecked((int*)a + 34) = 0;
        *unchecked((int*)a + 35) = 0;
        *unchecked((int*)a + 36) = 0;
        return a;
    }

    /// <summary>
    /// Returns a tiered status from 0 to 3, where each step needs the one before. It is 1 when byte
    /// 42 is set, 2 when the string at word 23 also has a positive asmr result, and 3 when byte 134
    /// is set as well. Byte 134 set with byte 42 clear still gives 0.
    /// </summary>
    internal static unsafe int apnw(Iron.ICOPlayerInfo* a)
    {
        int loginStatus = 0;
        if (*unchecked((byte*)a + 42) != 0)
        {
            loginStatus = 1;
            if (asmr(aqci((Iron.zf*)((int*)a + 23))) > 0)
            {
                loginStatus = 2;
                if (*unchecked((byte*)a + 134) != 0)
                {
                    loginStatus = 3;
                }

            }

        }

        return loginStatus;
    }

    /// <summary>
    /// All packet builders below share a header: word 0 is a type code and word 1 the packet's byte
    /// size. For example, the size is 8 for a header alone, 12 with one extra int and 52 with one
    /// string block. Client and server builders reuse the same code values; 0 is written by both
    /// apnz and appf. This packet carries sendTime as a float in word 2.
    /// </summary>
    internal static unsafe Iron.ICOClientReturnPingPacket* apny(Iron.ICOClientReturnPingPacket* a, float sendTime)
    {
        *unchecked((int*)a) = 22;
        *unchecked((int*)a + 1) = 12;
        *unchecked((float*)a + 2) = sendTime;
        return a;
    }

    /// <summary>
    /// The payload is the fixed value 20 in word 2; the builder takes no argument.
    /// </summary>
    internal static unsafe Iron.ICOClientSendVersionNumberPacket* apnz(Iron.ICOClientSendVersionNumberPacket* a)
    {
        *unchecked((int*)a) = 0;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = 20;
        return a;
    }

    /// <summary>
    /// 368 bytes: the name and password blocks sit at bytes 8 and 50, cdKey is written through aqeg
    /// at byte 92, and email through aqei at byte 164.
    /// </summary>
    internal static unsafe Iron.ICOClientAddAccountPacket* apoa(Iron.ICOClientAddAccountPacket* a, char* name, char* password, char* cdKey, char* email)
    {
        *unchecked((int*)a) = 1;
        *unchecked((int*)a + 1) = 368;
        aqcg((Iron.zf*)((int*)a + 2), name);
        aqcg((Iron.zf*)((byte*)a + 50), password);
        aqeg((Iron.zh*)((int*)a + 23), cdKey);
        aqei((Iron.zi*)((int*)a + 41), email);
        return a;
    }

    /// <summary>
    /// 252 bytes: the password block at byte 8 and email at byte 50, written with the same aqei
    /// call apoa uses.
    /// </summary>
    internal static unsafe Iron.ICOClientChangeAccountPacket* apob(Iron.ICOClientChangeAccountPacket* a, char* password, char* email)
    {
        *unchecked((int*)a) = 25;
        *unchecked((int*)a + 1) = 252;
        aqcg((Iron.zf*)((int*)a + 2), password);
        aqei((Iron.zi*)((byte*)a + 50), email);
        return a;
    }

    internal static unsafe Iron.ICOClientLogoutAccountPacket* apod(Iron.ICOClientLogoutAccountPacket* a)
    {
        *unchecked((int*)a) = 3;
        *unchecked((int*)a + 1) = 8;
        return a;
    }

    /// <summary>
    /// Same 52-byte shape as apof, apog, apon, apop, apoq and apoz: the header plus one name block
    /// filled from a char string with aqcg. Only the type code differs.
    /// </summary>
    internal static unsafe Iron.ICOClientAddPlayerPacket* apoe(Iron.ICOClientAddPlayerPacket* a, char* playerName)
    {
        *unchecked((int*)a) = 4;
        *unchecked((int*)a + 1) = 52;
        aqcg((Iron.zf*)((int*)a + 2), playerName);
        return a;
    }

    internal static unsafe Iron.ICOClientRemovePlayerPacket* apof(Iron.ICOClientRemovePlayerPacket* a, char* playerName)
    {
        *unchecked((int*)a) = 5;
        *unchecked((int*)a + 1) = 52;
        aqcg((Iron.zf*)((int*)a + 2), playerName);
        return a;
    }

    internal static unsafe Iron.ICOClientSelectPlayerPacket* apog(Iron.ICOClientSelectPlayerPacket* a, char* playerName)
    {
        *unchecked((int*)a) = 6;
        *unchecked((int*)a + 1) = 52;
        aqcg((Iron.zf*)((int*)a + 2), playerName);
        return a;
    }

    /// <summary>
    /// gameType is stored in word 2 as given.
    /// </summary>
    internal static unsafe Iron.ICOClientFindMatchedGamePacket* apoh(Iron.ICOClientFindMatchedGamePacket* a, int gameType)
    {
        *unchecked((int*)a) = 7;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = gameType;
        return a;
    }

    internal static unsafe Iron.ICOClientCancelMatchedGamePacket* apoi(Iron.ICOClientCancelMatchedGamePacket* a)
    {
        *unchecked((int*)a) = 8;
        *unchecked((int*)a + 1) = 8;
        return a;
    }

    internal static unsafe Iron.ICOClientMatchedGameServerSetupPacket* apoj(Iron.ICOClientMatchedGameServerSetupPacket* a)
    {
        *unchecked((int*)a) = 9;
        *unchecked((int*)a + 1) = 8;
        return a;
    }

    internal static unsafe Iron.ICOClientMatchedGameServerJoinedPacket* apok(Iron.ICOClientMatchedGameServerJoinedPacket* a)
    {
        *unchecked((int*)a) = 10;
        *unchecked((int*)a + 1) = 8;
        return a;
    }

    /// <summary>
    /// 740 bytes: the game result is copied with apnh from byte 8 onward. apov builds the same
    /// layout with code 19.
    /// </summary>
    internal static unsafe Iron.ICOClientQuitMatchedGamePacket* apol(Iron.ICOClientQuitMatchedGamePacket* a, Iron.ICOGameResult* gameResult)
    {
        *unchecked((int*)a) = 11;
        *unchecked((int*)a + 1) = 740;
        apnh((Iron.ICOGameResult*)((int*)a + 2), gameResult);
        return a;
    }

    internal static unsafe Iron.ICOClientJoinChatChannelPacket* apon(Iron.ICOClientJoinChatChannelPacket* a, char* channelName)
    {
        *unchecked((int*)a) = 12;
        *unchecked((int*)a + 1) = 52;
        aqcg((Iron.zf*)((int*)a + 2), channelName);
        return a;
    }

    /// <summary>
    /// 456 bytes: the message goes through aqek at byte 8, the sender name block at byte 410, and
    /// the type int at word 113 (byte 452), which fills the last 4 bytes of the packet.
    /// </summary>
    internal static unsafe Iron.ICOClientSendChatMessagePacket* apoo(Iron.ICOClientSendChatMessagePacket* a, char* message, char* name, int type)
    {
        *unchecked((int*)a) = 13;
        *unchecked((int*)a + 1) = 456;
        aqek((Iron.zj*)((int*)a + 2), message);
        aqcg((Iron.zf*)((byte*)a + 410), name);
        *unchecked((int*)a + 113) = type;
        return a;
    }

    internal static unsafe Iron.ICOClientAddFriendPacket* apop(Iron.ICOClientAddFriendPacket* a, char* playerName)
    {
        *unchecked((int*)a) = 14;
        *unchecked((int*)a + 1) = 52;
        aqcg((Iron.zf*)((int*)a + 2), playerName);
        return a;
    }

    internal static unsafe Iron.ICOClientRemoveFriendPacket* apoq(Iron.ICOClientRemoveFriendPacket* a, char* playerName)
    {
        *unchecked((int*)a) = 15;
        *unchecked((int*)a + 1) = 52;
        aqcg((Iron.zf*)((int*)a + 2), playerName);
        return a;
    }

    /// <summary>
    /// 204 bytes: the whole game info is copied from byte 8 with apno's copy overload.
    /// </summary>
    internal static unsafe Iron.ICOClientCreateCustomGamePacket* apor(Iron.ICOClientCreateCustomGamePacket* a, Iron.ICOCustomGameInfo* gameInfo)
    {
        *unchecked((int*)a) = 16;
        *unchecked((int*)a + 1) = 204;
        apno((Iron.ICOCustomGameInfo*)((int*)a + 2), gameInfo);
        return a;
    }

    /// <summary>
    /// Field-wise copy of a custom game entry, following the layout the constructor overloads
    /// write. It copies the bool and the port, the three string blocks through aqcg's
    /// block-to-block form, byte 92 and word 34, then the dynamic info through apnn's copy form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Iron.ICOCustomGameInfo* apno(Iron.ICOCustomGameInfo* a, Iron.ICOCustomGameInfo* b)
    {
        *unchecked((byte*)a) = *unchecked((byte*)b);
        *unchecked((int*)a + 1) = *unchecked((int*)b + 1);
        aqcg((Iron.zf*)((int*)a + 2), (Iron.zf*)((int*)b + 2));
        aqcg((Iron.zf*)((byte*)a + 50), (Iron.zf*)((byte*)b + 50));
        *unchecked((byte*)a + 92) = *unchecked((byte*)b + 92);
        aqcg((Iron.zf*)((byte*)a + 94), (Iron.zf*)((byte*)b + 94));
        *unchecked((int*)a + 34) = *unchecked((int*)b + 34);
        apnn((Iron.ICOCustomGameDynamicInfo*)((int*)a + 35), (Iron.ICOCustomGameDynamicInfo*)((int*)b + 35));
        return a;
    }

    /// <summary>
    /// Passes the GameOptions inside the dynamic info, at word 35 plus 5, to axqb, the same call
    /// apnp makes on a standalone dynamic info.
    /// </summary>
    internal static unsafe void apos(Iron.ICOCustomGameInfo* a)
    {
        Iron.ICOCustomGameDynamicInfo* dynamicInfo = (Iron.ICOCustomGameDynamicInfo*)((int*)a + 35);
        axqb((Iron.GameOptions*)((int*)dynamicInfo + 5));
    }

    /// <summary>
    /// 64 bytes: the header plus a copy of the dynamic info from byte 8.
    /// </summary>
    internal static unsafe Iron.ICOClientChangeCustomGameStatusPacket* apot(Iron.ICOClientChangeCustomGameStatusPacket* a, Iron.ICOCustomGameDynamicInfo* dynamicInfo)
    {
        *unchecked((int*)a) = 17;
        *unchecked((int*)a + 1) = 64;
        apnn((Iron.ICOCustomGameDynamicInfo*)((int*)a + 2), dynamicInfo);
        return a;
    }

    /// <summary>
    /// 92 bytes: the game name and password blocks at bytes 8 and 50.
    /// </summary>
    internal static unsafe Iron.ICOClientJoinCustomGamePacket* apou(Iron.ICOClientJoinCustomGamePacket* a, char* gameName, char* password)
    {
        *unchecked((int*)a) = 18;
        *unchecked((int*)a + 1) = 92;
        aqcg((Iron.zf*)((int*)a + 2), gameName);
        aqcg((Iron.zf*)((byte*)a + 50), password);
        return a;
    }

    internal static unsafe Iron.ICOClientQuitCustomGamePacket* apov(Iron.ICOClientQuitCustomGamePacket* a, Iron.ICOGameResult* _gameResult)
    {
        *unchecked((int*)a) = 19;
        *unchecked((int*)a + 1) = 740;
        apnh((Iron.ICOGameResult*)((int*)a + 2), _gameResult);
        return a;
    }

    /// <summary>
    /// 104 bytes: the game name block at byte 8 and the filter copied with apnx from byte 52.
    /// </summary>
    internal static unsafe Iron.ICOClientRequestCustomGameInfoPacket* apow(Iron.ICOClientRequestCustomGameInfoPacket* a, char* specificGameName, Iron.ICOCustomGameFilter* filter)
    {
        *unchecked((int*)a) = 20;
        *unchecked((int*)a + 1) = 104;
        aqcg((Iron.zf*)((int*)a + 2), specificGameName);
        apnx((Iron.ICOCustomGameFilter*)((int*)a + 13), filter);
        return a;
    }

    /// <summary>
    /// Copies a filter: byte 0, words 1 and 2, bytes 12 to 14, then the GameOptions at word 4
    /// through apnq. apox passes that same block to axqb.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Iron.ICOCustomGameFilter* apnx(Iron.ICOCustomGameFilter* a, Iron.ICOCustomGameFilter* b)
    {
        *unchecked((byte*)a) = *unchecked((byte*)b);
        *unchecked((int*)a + 1) = *unchecked((int*)b + 1);
        *unchecked((int*)a + 2) = *unchecked((int*)b + 2);
        *unchecked((byte*)a + 12) = *unchecked((byte*)b + 12);
        *unchecked((byte*)a + 13) = *unchecked((byte*)b + 13);
        *unchecked((byte*)a + 14) = *unchecked((byte*)b + 14);
        apnq((Iron.GameOptions*)((int*)a + 4), (Iron.GameOptions*)((int*)b + 4));
        return a;
    }

    internal static unsafe void apox(Iron.ICOCustomGameFilter* a)
    {
        axqb((Iron.GameOptions*)((int*)a + 4));
    }

    internal static unsafe Iron.ICOClientNotifyGameHostTestStartedPacket* apoy(Iron.ICOClientNotifyGameHostTestStartedPacket* a, int gameHostPort)
    {
        *unchecked((int*)a) = 21;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = gameHostPort;
        return a;
    }

    internal static unsafe Iron.ICOClientRequestPlayerInfoPacket* apoz(Iron.ICOClientRequestPlayerInfoPacket* a, char* playerName)
    {
        *unchecked((int*)a) = 23;
        *unchecked((int*)a + 1) = 52;
        aqcg((Iron.zf*)((int*)a + 2), playerName);
        return a;
    }

    /// <summary>
    /// Code 100, 108 bytes: two name blocks, the isFriend bool at byte 92 and three index ints in
    /// words 24 to 26, ending at byte 108.
    /// </summary>
    internal static unsafe Iron.ICOClientProxyGameServerJoinGameRequestPacket* appa(Iron.ICOClientProxyGameServerJoinGameRequestPacket* a, char* gameName, char* playerName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isFriend, int themeIndex, int pictureIndex, int colorIndex)
    {
        *unchecked((int*)a) = 100;
        *unchecked((int*)a + 1) = 108;
        aqcg((Iron.zf*)((int*)a + 2), gameName);
        aqcg((Iron.zf*)((byte*)a + 50), playerName);
        *unchecked((bool*)a + 92) = isFriend;
        *unchecked((int*)a + 24) = themeIndex;
        *unchecked((int*)a + 25) = pictureIndex;
        *unchecked((int*)a + 26) = colorIndex;
        return a;
    }

    /// <summary>
    /// Code 101, 16 bytes: clientUID stored bit for bit as an int, followed by result.
    /// </summary>
    internal static unsafe Iron.ICOClientProxyGameServerJoinGameResponsePacket* appb(Iron.ICOClientProxyGameServerJoinGameResponsePacket* a, uint clientUID, int result)
    {
        *unchecked((int*)a) = 101;
        *unchecked((int*)a + 1) = 16;
        *unchecked((int*)a + 2) = unchecked((int)clientUID);
        *unchecked((int*)a + 3) = result;
        return a;
    }

    /// <summary>
    /// 12 bytes: clientUID reinterpreted as an int in word 2, the same way appb stores it.
    /// </summary>
    internal static unsafe Iron.ICOClientProxyGameServerKickPlayerPacket* appc(Iron.ICOClientProxyGameServerKickPlayerPacket* a, uint clientUID)
    {
        *unchecked((int*)a) = 103;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = unchecked((int)clientUID);
        return a;
    }

    internal static unsafe Iron.ICOClientRequestGameHostTestPacket* appd(Iron.ICOClientRequestGameHostTestPacket* a)
    {
        *unchecked((int*)a) = 24;
        *unchecked((int*)a + 1) = 8;
        return a;
    }

    /// <summary>
    /// Mirrors apny's 12-byte float layout, but with code 26.
    /// </summary>
    internal static unsafe Iron.ICOServerSendPingPacket* appe(Iron.ICOServerSendPingPacket* a, float sendTime)
    {
        *unchecked((int*)a) = 26;
        *unchecked((int*)a + 1) = 12;
        *unchecked((float*)a + 2) = sendTime;
        return a;
    }

    /// <summary>
    /// Header-only 8-byte packet whose code 0 matches apnz's client code.
    /// </summary>
    internal static unsafe Iron.ICOServerKeepAlivePacket* appf(Iron.ICOServerKeepAlivePacket* a)
    {
        *unchecked((int*)a) = 0;
        *unchecked((int*)a + 1) = 8;
        return a;
    }

    internal static unsafe Iron.ICOServerInvalidVersionNumberPacket* appg(Iron.ICOServerInvalidVersionNumberPacket* a)
    {
        *unchecked((int*)a) = 1;
        *unchecked((int*)a + 1) = 8;
        return a;
    }

    internal static unsafe Iron.ICOServerAddAccountResponsePacket* apph(Iron.ICOServerAddAccountResponsePacket* a, int result)
    {
        *unchecked((int*)a) = 2;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = result;
        return a;
    }

    internal static unsafe Iron.ICOServerLoginAccountResponsePacket* appi(Iron.ICOServerLoginAccountResponsePacket* a, int result)
    {
        *unchecked((int*)a) = 3;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = result;
        return a;
    }

    internal static unsafe Iron.ICOServerAddPlayerResponsePacket* appj(Iron.ICOServerAddPlayerResponsePacket* a, int result)
    {
        *unchecked((int*)a) = 4;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = result;
        return a;
    }

    /// <summary>
    /// 56 bytes: a name block, then syncType in word 13. appn uses the same layout with code 8.
    /// </summary>
    internal static unsafe Iron.ICOServerSyncPlayerNamePacket* appk(Iron.ICOServerSyncPlayerNamePacket* a, char* playerName, int syncType)
    {
        *unchecked((int*)a) = 5;
        *unchecked((int*)a + 1) = 56;
        aqcg((Iron.zf*)((int*)a + 2), playerName);
        *unchecked((int*)a + 13) = syncType;
        return a;
    }

    internal static unsafe Iron.ICOServerSelectedPlayerChangedPacket* appl(Iron.ICOServerSelectedPlayerChangedPacket* a, char* selectedPlayerName)
    {
        *unchecked((int*)a) = 6;
        *unchecked((int*)a + 1) = 52;
        aqcg((Iron.zf*)((int*)a + 2), selectedPlayerName);
        return a;
    }

    internal static unsafe Iron.ICOServerAddFriendResponsePacket* appm(Iron.ICOServerAddFriendResponsePacket* a, int result)
    {
        *unchecked((int*)a) = 7;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = result;
        return a;
    }

    internal static unsafe Iron.ICOServerSyncFriendPlayerNamePacket* appn(Iron.ICOServerSyncFriendPlayerNamePacket* a, char* playerName, int syncType)
    {
        *unchecked((int*)a) = 8;
        *unchecked((int*)a + 1) = 56;
        aqcg((Iron.zf*)((int*)a + 2), playerName);
        *unchecked((int*)a + 13) = syncType;
        return a;
    }

    internal static unsafe Iron.ICOServerFindMatchedGameCancelledPacket* appo(Iron.ICOServerFindMatchedGameCancelledPacket* a)
    {
        *unchecked((int*)a) = 9;
        *unchecked((int*)a + 1) = 8;
        return a;
    }

    internal static unsafe Iron.ICOServerSetupMatchedGameServerPacket* appp(Iron.ICOServerSetupMatchedGameServerPacket* a, int gameType)
    {
        *unchecked((int*)a) = 10;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = gameType;
        return a;
    }

    internal static unsafe Iron.ICOServerWaitForMatchedGameServerPacket* appq(Iron.ICOServerWaitForMatchedGameServerPacket* a, int gameType)
    {
        *unchecked((int*)a) = 11;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = gameType;
        return a;
    }

    /// <summary>
    /// The address goes into word 2 bit for bit, with no byte-order change.
    /// </summary>
    internal static unsafe Iron.ICOServerJoinMatchedGameServerPacket* appr(Iron.ICOServerJoinMatchedGameServerPacket* a, uint serverIpAddress)
    {
        *unchecked((int*)a) = 12;
        *unchecked((int*)a + 1) = 12;
        *unchecked((int*)a + 2) = unchecked((int)serverIpAddress);
        return a;
    }

    /// <summary>
    /// Like appt, a 52-byte packet holding one channel name block; only the code differs.
    /// </summary>
    internal static unsafe Iron.ICOServerChatChannelJoinedPacket* apps(Iron.ICOServerChatChannelJoinedPacket* a, char* chatChannelName)
    {
        *unchecked((int*)a) = 13;
        *unchecked((int*)a + 1) = 52;
        aqcg((Iron.zf*)((int*)a + 2), chatChannelName);
        return a;
    }

    internal static unsafe Iron.ICOServerChatChannelLeftPacket* appt(Iron.ICOServerChatChannelLeftPacket* a, char* chatChannelName)
    {
        *unchecked((int*)a) = 14;
        *unchecked((int*)a + 1) = 52;
        aqcg((Iron.zf*)((int*)a + 2), chatChannelName);
        return a;
    }
}
