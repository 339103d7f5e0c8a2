/// <summary>
/// Helper routines that work on native structures through raw byte offsets, with pointers held in
/// 4-byte int slots. apzd is a thread loop that calls apzc about every 10 ms until a flag at offset
/// 8 of its argument is set. apzc takes the critical section at offset 16 and calls apza (only when
/// apyy agrees) and then apzb. The chat-command checks all reduce to asmu comparisons, and the
/// ignore-list methods search and clear 512-byte entries by index. Many array helpers share one
/// layout, read here as a base pointer at +4, an element count at +8 and a capacity at +12. Appends
/// grow the capacity to capacity*2+1 and erases shift later elements down one slot. aqdb, aqen and
/// aqfx each decrement the shared static counter dwm.
/// </summary>
internal class Module1 {
    internal static unsafe void apzc(Iron.ICOProxyGameServer* self) {
        // The byte at offset 292 gates all work: when it is zero the call returns at once and
        // never takes the lock.
        if (*(byte*)((nint)self + 292) != 0) {
            // Offset 16 of the object holds an _RTL_CRITICAL_SECTION, so this cast only renames
            // that address and copies nothing.
            Iron.ICOProxyGameServer* criticalSection = (Iron.ICOProxyGameServer*)((nint)self + 16);
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)criticalSection);
            // apza runs only when apyy returns true, but apzb runs on every locked pass. Both run
            // inside the critical section, so other code entering the same section cannot
            // interleave with them.
            if (apyy(self)) {
                apza(self);
            }
            apzb(self);
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)criticalSection);
        }
    }

    /// <summary>
    /// Thread entry that receives the same object apzc works on. The byte at offset 8 acts as a
    /// stop flag: while it is zero the loop calls apzc and then sleeps 10 ms. If the flag is
    /// already set on entry, apzc never runs.
    /// </summary>
    internal static unsafe uint apzd(void* args) {
        if (*(byte*)((nint)args + 8) == 0) {
            do {
                apzc((Iron.ICOProxyGameServer*)args);
                Sleep(10u);
            } while (*(byte*)((nint)args + 8) == 0);
        }
        // _endthreadex terminates the calling thread and does not return, so the return below is
        // not reached when the thread is started with _beginthreadex.
        _endthreadex(0u);
        return 0u;
    }

    /// <summary>
    /// Default form that zeroes both 4-byte fields, the port at offset 0 and the address at offset
    /// 4.
    /// </summary>
    internal static unsafe Iron.IpAddressAndPort* apze(Iron.IpAddressAndPort* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// The address is stored as its raw 32-bit pattern: 0x80000001 becomes the int -2147483647, and
    /// apzf compares it back bit for bit.
    /// </summary>
    internal static unsafe Iron.IpAddressAndPort* apze(Iron.IpAddressAndPort* self, int port, uint ipAddress) {
        *(int*)self = port;
        *(int*)((nint)self + 4) = (int)ipAddress;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool apzf(Iron.IpAddressAndPort* self, Iron.IpAddressAndPort* rhs) {
        int i;
        if (*(int*)self == *(int*)rhs && *(int*)((nint)self + 4) == *(int*)((nint)rhs + 4)) {
            i = 1;
        } else {
            i = 0;
        }
        return (byte)i != 0;
    }

    internal static void apzh(int hr) {
        // Negative HRESULTs are failure codes and go to _com_issue_error. Zero and positive
        // success codes such as S_FALSE (1) pass silently.
        if (hr < 0) {
            _com_issue_error(hr);
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe _bstr_t* apzi(_bstr_t* self, _bstr_t* s) {
        int i = *(int*)s;
        *(int*)self = i;
        if (i != 0) {
            InterlockedIncrement(i + 8);
        }
        return self;
    }

    internal static unsafe void apzj(_bstr_t* self) {
        // Adds one more reference to the data block this wrapper already holds; an empty wrapper
        // (zero pointer) is left alone.
        uint i = (uint)(*(int*)self);
        if (i != 0u) {
            InterlockedIncrement(i + 8u);
        }
    }

    internal static unsafe uint apzk(_bstr_t.Data_t* self) {
        // The reference count lives at offset 8 of the data block. The value returned is read
        // again after the interlocked increment, as a separate load.
        _bstr_t.Data_t* i = (_bstr_t.Data_t*)((nint)self + 8);
        InterlockedIncrement((int*)i);
        return (uint)(*(int*)i);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe _variant_t* apzl(_variant_t* self, _variant_t* varSrc) {
        // VariantInit puts the target into an empty state first, so VariantCopy never clears
        // uninitialised memory before copying. A failing HRESULT from the copy is passed to
        // _com_issue_error, the same rule as apzh.
        VariantInit((tagVARIANT*)self);
        int i = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (i < 0) {
            _com_issue_error(i);
        }
        return self;
    }

    internal static unsafe void apzs(Iron.UPnP* self, int internalPort, int externalPort, char* description) {
    }

    internal static unsafe void apzt(Iron.UPnP* self) {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool apzv(Iron.UPnP* self) {
        // Returns the byte at offset 8 as a flag, true for any non-zero value.
        return *(byte*)((nint)self + 8) != 0;
    }

    internal static unsafe uint apzw(void* args) {
        return 0u;
    }

    internal static unsafe void apzz(Iron.ChatParserNameVector* self) {
        // Passes the same address on to aqla under the wt type; no fields are touched here.
        aqla((Iron.wt*)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqaq(Iron.ChatParser* self, char* command) {
        // aqaq through aqaz each pair the command with one fixed comparison string and defer to
        // aqba. Their results therefore follow whatever asmu reports for that pair.
        return aqba(self, command, dvg);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqas(Iron.ChatParser* self, char* command) {
        return aqba(self, command, dvb);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqat(Iron.ChatParser* self, char* command) {
        return aqba(self, command, dva);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqau(Iron.ChatParser* self, char* command) {
        return aqba(self, command, dvf);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqav(Iron.ChatParser* self, char* command) {
        return aqba(self, command, dve);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqaw(Iron.ChatParser* self, char* command) {
        return aqba(self, command, dvd);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqax(Iron.ChatParser* self, char* command) {
        return aqba(self, command, dvc);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqay(Iron.ChatParser* self, char* command) {
        return aqba(self, command, duz);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqaz(Iron.ChatParser* self, char* command) {
        return aqba(self, command, duy);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqba(Iron.ChatParser* self, char* command, char* compareString) {
        // self is accepted for a uniform signature but not used; only command and compareString
        // reach asmu.
        return asmu(command, compareString);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqbb(Iron.ChatParser* self, char* command) {
        int i;
        // True when any one of the checks aqau, aqav, aqaw, aqax or aqaz matches. The checks aqaq,
        // aqas, aqat and aqay are not part of this test. The && chain stops at the first match, so
        // later comparisons are skipped.
        if (!aqau(self, command) && !aqav(self, command) && !aqaw(self, command) && !aqax(self, command) && !aqaz(self, command)) {
            i = 0;
        } else {
            i = 1;
        }
        return (byte)i != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
    internal static unsafe char aqbe(Iron.ChatParser* self, char* name) {
        uint c = 32u;
        if (asmr(name) > 0) {
            uint b = (uint)(*(ushort*)name);
            if (b == 34u) {
                c = 34u;
            }
        }
        return (char)c;
    }

    internal static unsafe Iron.ChatParser.ParseBufferSegments* aqbh(Iron.ChatParser.ParseBufferSegments* self, Iron.ChatParser.ParseBufferSegments* source) {
        // Copies the three 512-byte blocks at offsets 0, 512 and 1024 one after another, each
        // through anxv.
        anxv((Iron.gl*)self, (Iron.gl*)source);
        anxv((Iron.gl*)((nint)self + 512), (Iron.gl*)((nint)source + 512));
        anxv((Iron.gl*)((nint)self + 1024), (Iron.gl*)((nint)source + 1024));
        return self;
    }

    internal static unsafe void aqbj(Iron.IgnoreSystem* self) {
        // Forwards the same address to anzt under the ll type.
        anzt((Iron.ll*)self);
    }

    internal static unsafe void aqbk(Iron.IgnoreSystem* self) {
        aqbs(self);
    }

    internal static unsafe void aqbl(Iron.IgnoreSystem* self) {
        // Clearing goes through aqfv, which only zeroes the count at offset 8; stored entries and
        // capacity stay as they were.
        aqfv((Iron.ll*)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqbm(Iron.IgnoreSystem* self, char* name) {
        int i;
        // aqbq returns -1 only when no entry matches, so any index from 0 upward means the name is
        // present.
        if (aqbq(self, name) == -1) {
            i = 0;
        } else {
            i = 1;
        }
        return (byte)i != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqbp(Iron.IgnoreSystem* self, char* name) {
        bool i = false;
        // Toggle: a present name goes to aqbo and the result is false, while an absent name goes
        // to aqbn and the result is true. Callers can use the result to tell which branch ran.
        if (aqbm(self, name)) {
            aqbo(self, name);
        } else {
            aqbn(self, name);
            i = true;
        }
        return i;
    }

    internal static unsafe int aqbq(Iron.IgnoreSystem* self, char* name) {
        int i = -1;
        // Linear scan from index 0 that rereads the count through aqft on each pass. Each entry is
        // fetched with byln, turned into text with anxx and compared with asmu. The first match
        // wins, so with duplicates the lowest index is returned, and an empty list gives -1 at
        // once.
        for (int j = 0; j < aqft((Iron.ll*)self); j = j + 1) {
            if (asmu(anxx(byln((Iron.ll*)self, j)), name)) {
                i = j;
                break;
            }
        }
        return i;
    }

    internal static unsafe int aqbx(Iron.lh* self) {
        // Element count stored at offset 8.
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.Socket** aqca(Iron.lh* self) {
        // Start of storage: the pointer kept as an int at offset 4.
        return (Iron.Socket**)*(int*)((nint)self + 4);
    }

    internal static unsafe Iron.Socket** aqcb(Iron.lh* self) {
        // One past the last slot is base + count*4, since each slot is 4 bytes. With base 0x1000
        // and count 3 the result is 0x100C.
        return (Iron.Socket**)(*(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4));
    }

    internal static unsafe Iron.Socket** aqcc(Iron.lh* self) {
        return (Iron.Socket**)*(int*)((nint)self + 4);
    }

    internal static unsafe Iron.Socket** aqcd(Iron.lh* self) {
        return (Iron.Socket**)(*(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4));
    }

    internal static unsafe Iron.Socket** aqce(Iron.lh* self, Iron.Socket*** iErase) {
        // Erase by shifting: from the erased slot, each following slot is copied down one place
        // until the last slot (base + count*4 - 4) is reached. The count is then lowered by one.
        // For example, with count 4 and the erase at index 1, slots 2 and 3 move to 1 and 2 and
        // the count becomes 3.
        Iron.Socket** i = (Iron.Socket**)*(int*)iErase;
        // When the erased slot is already the last one nothing needs to move, and only the count
        // is lowered.
        if (!((nint)i == *(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4) - 4)) {
            do {
                Iron.Socket** j = (Iron.Socket**)((nint)i + 4);
                *(int*)i = *(int*)j;
                i = j;
            } while ((nint)i != (nint)(nuint)(uint)(*(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4) - 4));
        }
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + -1;
        // The returned position is the one passed in, which after the shift holds the element that
        // used to follow the erased one.
        return (Iron.Socket**)*(int*)iErase;
    }

    /// <summary>
    /// Empties the array by zeroing the count only; storage and capacity remain for reuse.
    /// </summary>
    internal static unsafe void aqcf(Iron.lh* self) {
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe char* aqci(Iron.zf* self) {
        // The structure's own address is its character buffer, so no copy is made.
        return (char*)self;
    }

    internal static unsafe int aqcl(Iron.lo* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.DataPacketWithFakeLag* aqco(Iron.lo* self) {
        return (Iron.DataPacketWithFakeLag*)*(int*)((nint)self + 4);
    }

    internal static unsafe Iron.DataPacketWithFakeLag* aqcp(Iron.lo* self) {
        // Elements here are 8 bytes wide, so the end is base + count*8.
        return (Iron.DataPacketWithFakeLag*)(*(int*)((nint)self + 8) * 8 + *(int*)((nint)self + 4));
    }

    internal static unsafe void aqcr(Iron.lo* self) {
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe int aqcu(Iron.lp* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.Server.AcceptedSocketInfo* aqcx(Iron.lp* self) {
        return (Iron.Server.AcceptedSocketInfo*)*(int*)((nint)self + 4);
    }

    internal static unsafe Iron.Server.AcceptedSocketInfo* aqcy(Iron.lp* self) {
        // End pointer for 8-byte entries, the same value aqmi computes.
        return (Iron.Server.AcceptedSocketInfo*)(*(int*)((nint)self + 8) * 8 + *(int*)((nint)self + 4));
    }

    internal static unsafe void aqdb(Iron.ss* self) {
        // Lowers the shared static counter dwm. aqen and aqfx do the same, so all three affect one
        // count.
        dwm = dwm - 1;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aqdd(Iron.ss* self, char* s) {
        int i;
        // True whenever asmv returns non-zero for the buffer and s, so the meaning follows asmv's
        // return convention.
        if (asmv((char*)self, s) == 0) {
            i = 0;
        } else {
            i = 1;
        }
        return (byte)i != 0;
    }

    internal static unsafe char* aqde(Iron.ss* self) {
        return (char*)self;
    }

    internal static unsafe char* aqdf(Iron.ss* self) {
        return (char*)self;
    }

    internal static unsafe char* aqdg(Iron.ss* self) {
        return (char*)self;
    }

    internal static unsafe int aqdk(Iron.lq* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.Socket** aqdn(Iron.lq* self) {
        return (Iron.Socket**)*(int*)((nint)self + 4);
    }

    internal static unsafe Iron.Socket** aqdo(Iron.lq* self) {
        // End of 4-byte socket slots: base + count*4.
        return (Iron.Socket**)(*(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4));
    }

    internal static unsafe Iron.Socket** aqdp(Iron.lq* self, Iron.Socket*** iErase) {
        // Same shift-down erase as aqce: later slots move down one place, the count drops by one,
        // and the passed-in position is returned.
        Iron.Socket** i = (Iron.Socket**)*(int*)iErase;
        if (!((nint)i == *(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4) - 4)) {
            do {
                Iron.Socket** j = (Iron.Socket**)((nint)i + 4);
                *(int*)i = *(int*)j;
                i = j;
            } while ((nint)i != (nint)(nuint)(uint)(*(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4) - 4));
        }
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + -1;
        return (Iron.Socket**)*(int*)iErase;
    }

    internal static unsafe int aqds(Iron.hj* self) {
        // Fixed result of 10 regardless of the object's contents.
        return 10;
    }

    internal static unsafe void aqdv(Iron.zg* self) {
    }

    internal static unsafe Iron.zg* aqdw(Iron.zg* self, Iron.zg* copy) {
        // Copying onto itself is skipped, since the loop would only rewrite each word with its own
        // value.
        if ((nint)self != (nint)copy) {
            Iron.zg* j;
            int k;
            // Layout assumed here is a leading count followed by that many 4-byte words. Only
            // count words are copied and any words past them in self are left untouched; for a
            // count of 3, bytes 4 to 15 are copied.
            int i = *(int*)copy;
            *(int*)self = i;
            k = 0;
            if (0 < i) {
                j = (Iron.zg*)((nint)self + 4);
                // offset is the distance from self to copy, so offset + j addresses the word in
                // copy that matches j in self.
                int offset = (int)((nint)copy - (nint)self);
                do {
                    *(int*)j = *(int*)(offset + (nint)j);
                    k = k + 1;
                    j = (Iron.zg*)((nint)j + 4);
                } while (k < *(int*)self);
            }
        }
        return self;
    }

    /// <summary>
    /// Resets only the leading count; the words after it stay in place.
    /// </summary>
    internal static unsafe void aqdx(Iron.zg* self) {
        *(int*)self = 0;
    }

    internal static unsafe void aqdz(Iron.lz* self) {
    }

    internal static unsafe Iron.lz* aqea(Iron.lz* self, Iron.lz* copy) {
        // Same count-then-words copy as aqdw, with the same self-assignment guard.
        if ((nint)self != (nint)copy) {
            Iron.lz* j;
            int k;
            int i = *(int*)copy;
            *(int*)self = i;
            k = 0;
            if (0 < i) {
                j = (Iron.lz*)((nint)self + 4);
                int offset = (int)((nint)copy - (nint)self);
                do {
                    *(int*)j = *(int*)(offset + (nint)j);
                    k = k + 1;
                    j = (Iron.lz*)((nint)j + 4);
                } while (k < *(int*)self);
            }
        }
        return self;
    }

    /// <summary>
    /// Resets only the leading count.
    /// </summary>
    internal static unsafe void aqeb(Iron.lz* self) {
        *(int*)self = 0;
    }

    internal static unsafe int aqee(Iron.mc* self) {
        // Fixed result of 114 regardless of the object's contents.
        return 114;
    }

    internal static unsafe char* aqeh(Iron.zh* self) {
        return (char*)self;
    }

    internal static unsafe char* aqej(Iron.zi* self) {
        return (char*)self;
    }

    internal static unsafe char* aqel(Iron.zj* self) {
        return (char*)self;
    }

    internal static unsafe void aqen(Iron.sg* self) {
        dwm = dwm - 1;
    }

    internal static unsafe char* aqep(Iron.sg* self) {
        return (char*)self;
    }

    internal static unsafe char* bymh(Iron.sg* self) {
        return (char*)self;
    }

    internal static unsafe char* aqeq(Iron.sg* self) {
        return (char*)self;
    }

    internal static unsafe char* aqer(Iron.sg* self) {
        return (char*)self;
    }

    /// <summary>
    /// The count is stored at offset 0 here, not offset 8 as in the pointer-based arrays.
    /// </summary>
    internal static unsafe int aqeu(Iron.zk* self) {
        return *(int*)self;
    }

    internal static unsafe void aqew(Iron.zk* self) {
        *(int*)self = 0;
    }

    internal static unsafe int aqez(Iron.zd* self) {
        return *(int*)self;
    }

    internal static unsafe void aqfb(Iron.zd* self) {
        *(int*)self = 0;
    }

    internal static unsafe int aqfe(Iron.md* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.ICOPlayerInfo* aqfg(Iron.md* self, Iron.ICOPlayerInfo* newElement) {
        // When the count at +8 has reached the capacity at +12, aqmt grows the capacity to
        // capacity*2+1, so 0 becomes 1, 1 becomes 3 and 3 becomes 7.
        int i = *(int*)((nint)self + 12);
        if (*(int*)((nint)self + 8) >= i) {
            aqmt(self, i * 2 + 1, true);
        }
        // The base pointer is read only after the growth call, because growth may replace the
        // buffer at +4. aprl then copies newElement into the 148-byte slot at index count.
        aprl((Iron.ICOPlayerInfo*)(*(int*)((nint)self + 8) * 148 + *(int*)((nint)self + 4)), newElement);
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 1;
        int j = *(int*)((nint)self + 8);
        // Address of the element just appended: with count now 2 it is base + 148.
        return (Iron.ICOPlayerInfo*)(*(int*)((nint)self + 4) + j * 148 - 148);
    }

    internal static unsafe void aqfh(Iron.md* self) {
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe int aqfk(Iron.me* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe void aqfm(Iron.me* self) {
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe int aqfp(Iron.mf* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.ICOCustomGameInfo* aqfr(Iron.mf* self, Iron.ICOCustomGameInfo* newElement) {
        // Same append pattern with 196-byte elements: aqna grows the capacity to capacity*2+1 when
        // full, and aqlx copies the new element.
        int i = *(int*)((nint)self + 12);
        if (*(int*)((nint)self + 8) >= i) {
            aqna(self, i * 2 + 1, true);
        }
        aqlx((Iron.ICOCustomGameInfo*)(*(int*)((nint)self + 8) * 196 + *(int*)((nint)self + 4)), newElement);
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 1;
        int j = *(int*)((nint)self + 8);
        return (Iron.ICOCustomGameInfo*)(*(int*)((nint)self + 4) + j * 196 - 196);
    }

    internal static unsafe void aqfs(Iron.mf* self) {
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe int aqft(Iron.ll* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.gl* aqfu(Iron.ll* self, Iron.gl** iErase) {
        // Erase over 512-byte entries: anxv copies each successor onto its predecessor up to the
        // last entry. The count then drops by one, leaving the old last entry's bytes in place but
        // outside the count.
        Iron.gl* i = (Iron.gl*)*(int*)iErase;
        if (!((nint)i == (*(int*)((nint)self + 8) - 1) * 512 + *(int*)((nint)self + 4))) {
            do {
                Iron.gl* j = (Iron.gl*)((nint)i + 512);
                anxv(i, j);
                i = j;
            } while ((nint)i != (nint)(nuint)(uint)((*(int*)((nint)self + 8) - 1) * 512 + *(int*)((nint)self + 4)));
        }
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + -1;
        return (Iron.gl*)*(int*)iErase;
    }

    /// <summary>
    /// Empties the array by zeroing the count at +8 only.
    /// </summary>
    internal static unsafe void aqfv(Iron.ll* self) {
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe void aqfx(Iron.zl* self) {
        // Lowers the same static dwm counter as aqdb and aqen.
        dwm = dwm - 1;
    }

    internal static unsafe int aqfz(Iron.zl* self) {
        // Fixed size of 16 for this buffer, matching the length aqgc stores.
        return 16;
    }

    internal static unsafe char* aqga(Iron.zl* self) {
        return (char*)self;
    }

    internal static unsafe char* aqgb(Iron.zl* self) {
        return (char*)self;
    }

    /// <summary>
    /// Fills a two-field result: the address of self at offset 0, kept as a 4-byte int, and the
    /// fixed length 16 at offset 4.
    /// </summary>
    internal static unsafe Iron.StringProxy* aqgc(Iron.zl* self, Iron.StringProxy* result) {
        *(int*)result = (int)self;
        *(int*)((nint)result + 4) = 16;
        return result;
    }

    internal static unsafe int aqgf(Iron.zm* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.GameBroadcastResponse* aqgh(Iron.zm* self, Iron.GameBroadcastResponse* newElement) {
        // Append for 40-byte elements, growing to capacity*2+1 when full. Each element is copied
        // by hand: the int at 0, the block at +4 through aqfy, and the int at +36.
        int i = *(int*)((nint)self + 12);
        if (*(int*)((nint)self + 8) >= i) {
            aqnc(self, i * 2 + 1, true);
        }
        Iron.GameBroadcastResponse* j = (Iron.GameBroadcastResponse*)(*(int*)((nint)self + 8) * 40 + *(int*)((nint)self + 4));
        *(int*)j = *(int*)newElement;
        aqfy((Iron.zl*)((nint)j + 4), (Iron.zl*)((nint)newElement + 4));
        *(int*)((nint)j + 36) = *(int*)((nint)newElement + 36);
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 1;
        int k = *(int*)((nint)self + 8);
        return (Iron.GameBroadcastResponse*)(*(int*)((nint)self + 4) + k * 40 - 40);
    }

    internal static unsafe void aqgi(Iron.zm* self) {
        *(int*)((nint)self + 8) = 0;
    }

    internal static unsafe Iron.Socket** aqgp(Iron.Socket*** begin, Iron.Socket*** end, Iron.Socket** data) {
        // Linear search over 4-byte slots that compares stored pointer values. It returns the
        // matching slot, or the end position when nothing matches. begin and end are passed by
        // reference but only read.
        Iron.Socket** last = *end;
        Iron.Socket** k = last;
        for (Iron.Socket** i = *begin; i != last; i = (Iron.Socket**)((nint)i + 4)) {
            if (*(int*)i == *(int*)data) {
                k = i;
                break;
            }
        }
        return k;
    }

    internal static unsafe Iron.Server.AcceptedSocketInfo* aqgv(Iron.Server.AcceptedSocketInfo** begin, Iron.Server.AcceptedSocketInfo** end, Iron.Socket** data) {
        // Same search over 8-byte entries, where apkn decides whether an entry matches the socket
        // value in data; no match yields the end position.
        Iron.Server.AcceptedSocketInfo* last = *end;
        Iron.Server.AcceptedSocketInfo* k = last;
        for (Iron.Server.AcceptedSocketInfo* i = *begin; i != last; i = (Iron.Server.AcceptedSocketInfo*)((nint)i + 8)) {
            if (apkn(i, *(int*)data)) {
                k = i;
                break;
            }
        }
        return k;
    }

    internal static unsafe Iron.Socket** aqgw(Iron.Socket*** begin, Iron.Socket*** end, Iron.Socket** data) {
        // Same search as aqgp: the first slot whose stored value equals *data, else the end
        // position.
        Iron.Socket** last = *end;
        Iron.Socket** k = last;
        for (Iron.Socket** i = *begin; i != last; i = (Iron.Socket**)((nint)i + 4)) {
            if (*(int*)i == *(int*)data) {
                k = i;
                break;
            }
        }
        return k;
    }

    internal static unsafe int aqic(Iron.zo* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe Iron.zq* aqie(Iron.zq* self, Iron.FileLocation* loc) {
        *(int*)self = 0;
        int i;
        void* j = (void*)((nint)self + 4);
        i = 9;
        do {
            apya((Iron.ICOProxyGameServer.ClientInfo*)j);
            j = (void*)((nint)j + 20);
            i = i - 1;
        } while (i >= 0);
        return self;
    }

    internal static unsafe void aqif(Iron.zq* self) {
    }

    internal static unsafe int aqig(Iron.zq* self) {
        // The count stored at offset 0.
        return *(int*)self;
    }

    internal static unsafe int aqih(Iron.zq* self) {
        // Fixed result of 10, the number of slots aqie sets up.
        return 10;
    }

    internal static unsafe int aqin(Iron.zr* self) {
        return *(int*)((nint)self + 8);
    }

    internal static unsafe float aqir(Iron.Server* self, Iron.ICOServer.SocketHasAccountName* pred) {
        // The array of 8-byte entries sits at offset 532 of the server. The float at +4 of the
        // first entry whose socket satisfies apxp is returned, or 0 when none does. The end bound
        // is recomputed through aqmi on every pass.
        float k = 0f;
        Iron.lp* sockets = (Iron.lp*)((nint)self + 532);
        for (Iron.Server.AcceptedSocketInfo* i = aqmh(sockets); (nint)i != (nint)aqmi(sockets); i = (Iron.Server.AcceptedSocketInfo*)((nint)i + 8)) {
            if (apxp(pred, *(int*)i)) {
                k = *(float*)((nint)i + 4);
                break;
            }
        }
        return k;
    }

    internal static unsafe float aqis(Iron.Server* self, Iron.ICOServer.SocketHasId* pred) {
        // Same lookup as aqir using apxq, but the end pointer is taken once before the loop, so
        // the array must not change during the scan.
        float l = 0f;
        Iron.lp* sockets = (Iron.lp*)((nint)self + 532);
        Iron.Server.AcceptedSocketInfo* j = aqmi(sockets);
        for (Iron.Server.AcceptedSocketInfo* i = aqmh(sockets); (nint)i != (nint)j; i = (Iron.Server.AcceptedSocketInfo*)((nint)i + 8)) {
            if (apxq(pred, *(int*)i)) {
                l = *(float*)((nint)i + 4);
                break;
            }
        }
        return l;
    }

    internal static unsafe Iron.Socket* aqit(Iron.Server* self, Iron.ICOServer.SocketHasId* pred) {
        // Returns the socket of the first entry that satisfies apxq, or null when none does. aqcx
        // and aqcy give the same bounds as aqmh and aqmi.
        Iron.Socket* l = null;
        Iron.lp* sockets = (Iron.lp*)((nint)self + 532);
        Iron.Server.AcceptedSocketInfo* j = aqcy(sockets);
        for (Iron.Server.AcceptedSocketInfo* i = aqcx(sockets); (nint)i != (nint)j; i = (Iron.Server.AcceptedSocketInfo*)((nint)i + 8)) {
            if (apxq(pred, *(int*)i)) {
                l = (Iron.Socket*)*(int*)i;
                break;
            }
        }
        return l;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool aqkj(uint dataSize) {
        int i;
        // True when dataSize is at least 740: 739 gives false and 740 gives true.
        if (740u > dataSize) {
            i = 0;
        } else {
            i = 1;
        }
        return (byte)i != 0;
    }

    internal static unsafe Iron.Socket* aqky(Iron.Server* self, Iron.ICOServer.SocketHasAccountName* pred) {
        // Account-name form of aqit: it returns the first entry's socket for which apxp holds,
        // else null.
        Iron.Socket* k = null;
        Iron.lp* sockets = (Iron.lp*)((nint)self + 532);
        for (Iron.Server.AcceptedSocketInfo* i = aqcx(sockets); (nint)i != (nint)aqcy(sockets); i = (Iron.Server.AcceptedSocketInfo*)((nint)i + 8)) {
            if (apxp(pred, *(int*)i)) {
                k = (Iron.Socket*)*(int*)i;
                break;
            }
        }
        return (Iron.Socket*)k;
    }

    internal static unsafe int aqlc(Iron.wt* self) {
        // Element count at offset 8.
        return *(int*)((nint)self + 8);
    }

    internal static unsafe int aqlg(Iron.zs* self) {
        return *(int*)self;
    }

    internal static unsafe int aqlh(Iron.zs* self) {
        // Fixed result of 20 regardless of the object's contents.
        return 20;
    }

    internal static unsafe Iron.ICOCustomGameInfo* aqlx(Iron.ICOCustomGameInfo* self, Iron.ICOCustomGameInfo* source) {
        *(byte*)self = *(byte*)source;
        *(int*)((nint)self + 4) = *(int*)((nint)source + 4);
        aqch((Iron.zf*)((nint)self + 8), (Iron.zf*)((nint)source + 8));
        aqch((Iron.zf*)((nint)self + 50), (Iron.zf*)((nint)source + 50));
        *(byte*)((nint)self + 92) = *(byte*)((nint)source + 92);
        aqch((Iron.zf*)((nint)self + 94), (Iron.zf*)((nint)source + 94));
        *(int*)((nint)self + 136) = *(int*)((nint)source + 136);
        Iron.ICOCustomGameDynamicInfo* i;
        Iron.ICOCustomGameDynamicInfo* j = (Iron.ICOCustomGameDynamicInfo*)((nint)source + 140);
        i = (Iron.ICOCustomGameDynamicInfo*)((nint)self + 140);
        *(byte*)i = *(byte*)j;
        *(byte*)((nint)i + 1) = *(byte*)((nint)j + 1);
        *(int*)((nint)i + 4) = *(int*)((nint)j + 4);
        *(int*)((nint)i + 8) = *(int*)((nint)j + 8);
        *(int*)((nint)i + 12) = *(int*)((nint)j + 12);
        *(int*)((nint)i + 16) = *(int*)((nint)j + 16);
        aptx((Iron.GameOptions*)((nint)i + 20), (Iron.GameOptions*)((nint)j + 20));
        return self;
    }

    internal static unsafe Iron.GameBroadcastResponse* aqma(Iron.GameBroadcastResponse* self, Iron.GameBroadcastResponse* source) {
        *(int*)self = *(int*)source;
        aqfy((Iron.zl*)((nint)self + 4), (Iron.zl*)((nint)source + 4));
        *(int*)((nint)self + 36) = *(int*)((nint)source + 36);
        return self;
    }

    /// <summary>
    /// Only records the new capacity at +12; no memory is allocated or moved here.
    /// </summary>
    internal static unsafe void aqmf(Iron.lo* self, int newMaxSize) {
        *(int*)((nint)self + 12) = newMaxSize;
    }

    internal static unsafe Iron.Server.AcceptedSocketInfo* aqmh(Iron.lp* self) {
        return (Iron.Server.AcceptedSocketInfo*)*(int*)((nint)self + 4);
    }

    internal static unsafe Iron.Server.AcceptedSocketInfo* aqmi(Iron.lp* self) {
        return (Iron.Server.AcceptedSocketInfo*)(*(int*)((nint)self + 8) * 8 + *(int*)((nint)self + 4));
    }

    internal static unsafe void aqmj(Iron.lp* self, int newMaxSize) {
        *(int*)((nint)self + 12) = newMaxSize;
    }

    internal static unsafe void aqmk(Iron.lq* self, int newMaxSize) {
        *(int*)((nint)self + 12) = newMaxSize;
    }

    internal static unsafe Iron.sg* aqmm(Iron.zk* self) {
        // First 42-byte element, stored inline right after the count at offset 0.
        return (Iron.sg*)((nint)self + 4);
    }

    internal static unsafe Iron.sg* aqmn(Iron.zk* self) {
        // End of the inline elements is self + 4 + count*42; a count of 2 puts it at offset 88.
        return (Iron.sg*)((nint)self + *(int*)self * 42 + 4);
    }

    internal static unsafe Iron.sg* aqmq(Iron.zd* self) {
        return (Iron.sg*)((nint)self + 4);
    }

    internal static unsafe Iron.sg* aqmr(Iron.zd* self) {
        // Same inline layout as aqmn: the count at 0 and 42-byte elements from offset 4.
        return (Iron.sg*)((nint)self + *(int*)self * 42 + 4);
    }

    internal static unsafe void aqmu(Iron.md* self, int newMaxSize) {
        *(int*)((nint)self + 12) = newMaxSize;
    }

    internal static unsafe Iron.sg* aqmv(Iron.me* self, Iron.sg* newElement) {
        // Append for 42-byte elements: capacity grows to capacity*2+1 when full, aqeo copies the
        // new element, and the returned pointer is the new last slot.
        int i = *(int*)((nint)self + 12);
        if (*(int*)((nint)self + 8) >= i) {
            aqpz(self, i * 2 + 1, true);
        }
        aqeo((Iron.sg*)(*(int*)((nint)self + 8) * 42 + *(int*)((nint)self + 4)), newElement);
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 1;
        int j = *(int*)((nint)self + 8);
        return (Iron.sg*)(*(int*)((nint)self + 4) + j * 42 - 42);
    }

    internal static unsafe Iron.sg* aqmw(Iron.me* self) {
        return (Iron.sg*)*(int*)((nint)self + 4);
    }

    internal static unsafe Iron.sg* aqmx(Iron.me* self) {
        // End pointer for 42-byte elements, base + count*42.
        return (Iron.sg*)(*(int*)((nint)self + 8) * 42 + *(int*)((nint)self + 4));
    }

    internal static unsafe Iron.sg* aqmy(Iron.me* self, Iron.sg** iErase) {
        // Erase over 42-byte entries, shifting each later entry down with aqeo and then lowering
        // the count. The position passed in is returned and now holds the following element.
        Iron.sg* i = (Iron.sg*)*(int*)iErase;
        if (!((nint)i == (*(int*)((nint)self + 8) - 1) * 42 + *(int*)((nint)self + 4))) {
            do {
                Iron.sg* j = (Iron.sg*)((nint)i + 42);
                aqeo(i, j);
                i = j;
            } while ((nint)i != (nint)(nuint)(uint)((*(int*)((nint)self + 8) - 1) * 42 + *(int*)((nint)self + 4)));
        }
        *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + -1;
        return (Iron.sg*)*(int*)iErase;
    }
}
