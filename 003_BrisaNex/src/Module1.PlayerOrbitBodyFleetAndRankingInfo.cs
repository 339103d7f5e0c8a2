internal partial class Module1 {
    /// <summary>
    /// Scans the list at offset 1036 in index order and compares each entry's name, taken through
    /// bnas on the int the element holds, against name with asmt. The first match wins, so a
    /// duplicate name further on is never found. It returns -1 when nothing matches or the list is
    /// empty.
    /// </summary>
    internal static unsafe int bnbi(Iron.PlayerThemeSystem* self, char* name) {
        int found = -1;
        for (int i = 0; i < bnpr((Iron.ahi*)((nint)self + 1036)); i++) {
            if (asmt(bnas(*(int*)bnps((Iron.ahi*)((nint)self + 1036), i)), name)) {
                found = i;
                break;
            }
        }
        return found;
    }
    /// <summary>
    /// The int at offset 1056 holds the current index, and -1 means none is set. In that case the
    /// result is 0. Otherwise it returns bnau of the entry that bnbh gives for that index.
    /// </summary>
    internal static unsafe int bnbj(Iron.PlayerThemeSystem* self) {
        int count = 0;
        int current = *(int*)((nint)self + 1056);
        if (current != -1) {
            count = bnau(bnbh(self, current));
        }
        return count;
    }
    /// <summary>
    /// Forwards to bnbn with the int stored at offset 1028 as the third argument. bnbm below
    /// differs only in reading offset 1032 instead.
    /// </summary>
    internal static unsafe Iron.Brush* bnbl(Iron.PlayerThemeSystem* self, int type) {
        return bnbn(self, type, *(int*)((nint)self + 1028));
    }
    internal static unsafe Iron.Brush* bnbm(Iron.PlayerThemeSystem* self, int type) {
        return bnbn(self, type, *(int*)((nint)self + 1032));
    }
    /// <summary>
    /// Stores the group name into the string at offset 8 and the index at offset 4. It also clears
    /// the byte at 520 and sets the int at 524 to -1. bncy applies the same reset values to picture
    /// refs.
    /// </summary>
    internal static unsafe void bnbp(Iron.PlayerThemeRef* self, char* groupName, int themeIndex) {
        anxv((Iron.gl*)((nint)self + 8), groupName);
        *(int*)((nint)self + 4) = themeIndex;
        *(sbyte*)((nint)self + 520) = 0;
        *(int*)((nint)self + 524) = -1;
    }
    /// <summary>
    /// Moves the index at offset 4 by +1 or -1. There is no range check, so the stored index can
    /// drop below zero or pass the entry count. Any wrapping is left to the reader of the index;
    /// bnch, for example, wraps its own index argument.
    /// </summary>
    internal static unsafe void bnbr(Iron.PlayerThemeRef* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isForward) {
        int step = 1;
        if (!isForward) {
            step = -step;
        }
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + step;
    }
    /// <summary>
    /// Calls asrr on every brush in the list at offset 548 before shrinking the list to length 0
    /// with bguq. The brushes have to be handled first, because they stop being reachable through
    /// the list once it is emptied.
    /// </summary>
    internal static unsafe void bnbx(Iron.PlayerPictureGroup.PlayerPictureTypeDef* self) {
        Iron.st* brushes = (Iron.st*)((nint)self + 548);
        for (int i = 0; i < bgur(brushes); i++) {
            asrr(bzlg(brushes, i));
        }
        bguq(brushes, 0);
    }
    internal static unsafe int bnby(Iron.PlayerPictureGroup.PlayerPictureTypeDef* self) {
        return bgur((Iron.st*)((nint)self + 548));
    }
    /// <summary>
    /// Plain indexed read through bzlg with no wrapping, unlike bnch. The caller must keep i
    /// between 0 and bnby - 1.
    /// </summary>
    internal static unsafe Iron.Brush* bnbz(Iron.PlayerPictureGroup.PlayerPictureTypeDef* self, int i) {
        return bzlg((Iron.st*)((nint)self + 548), i);
    }
    /// <summary>
    /// Empties the brush list of every type definition in the list at offset 1044. It then zeroes
    /// the int at 1040, which is the value bncg reports. The count is read once, before the loop
    /// starts.
    /// </summary>
    internal static unsafe void bncd(Iron.PlayerPictureGroup* self) {
        Iron.nn* types = (Iron.nn*)((nint)self + 1044);
        int count = bnli(types);
        for (int i = 0; i < count; i++) {
            bnbx(bzos(types, i));
        }
        *(int*)((nint)self + 1040) = 0;
    }
    /// <summary>
    /// Returns the string at offset 0. bncu compares against this one when looking up a group by
    /// name. bncf returns the second string, at offset 520.
    /// </summary>
    internal static unsafe char* bnce(Iron.PlayerPictureGroup* self) {
        return aneh((Iron.hd*)self);
    }
    internal static unsafe char* bncf(Iron.PlayerPictureGroup* self) {
        return aneh((Iron.hd*)((nint)self + 520));
    }
    internal static unsafe int bncg(Iron.PlayerPictureGroup* self) {
        return *(int*)((nint)self + 1040);
    }
    /// <summary>
    /// Finds the type definition with bnlj and picks a brush with the index wrapped into range.
    /// Example: with 3 brushes, index 7 gives 7 % 3 = 1. An empty list returns null, and that check
    /// also keeps the modulo below from dividing by zero.
    /// </summary>
    internal static unsafe Iron.Brush* bnch(Iron.PlayerPictureGroup* self, int type, int index) {
        Iron.Brush* brush = null;
        if (bgur((Iron.st*)((nint)bnlj((Iron.nn*)((nint)self + 1044), type) + 548)) > 0) {
            int count = bgur((Iron.st*)((nint)bnlj((Iron.nn*)((nint)self + 1044), type) + 548));
            int wrapped;
            if (index >= 0) {
                wrapped = index % count;
            } else {
                // A negative index wraps from the end like a plain modulo: with count 4, index -1
                // gives 4 + (-1) = 3, and index -4 gives (4 + 0) % 4 = 0. Any index of -count or
                // less that is a multiple of count still stays in range.
                wrapped = (count + index % count) % count;
            }
            brush = bgus((Iron.st*)((nint)bnlj((Iron.nn*)((nint)self + 1044), type) + 548), wrapped);
        }
        return brush;
    }
    /// <summary>
    /// Passes the string member at offset 4 to andy. This is the only step the method takes.
    /// </summary>
    internal static unsafe void bncm(Iron.PlayerPicturesDef* self) {
        andy((Iron.gl*)((nint)self + 4));
    }
    /// <summary>
    /// Works on every group pointer held as a 32-bit int in the list at offset 516. For each one it
    /// first clears the brushes with bncd. Then, if the pointer is not null, it runs bncb and frees
    /// the group. After that, bnlq is called on the list, and the current index at 536 is set to
    /// -1, so bncv returns 0 until a new current group is set.
    /// </summary>
    internal static unsafe void bncq(Iron.PlayerPictureSystem* self) {
        Iron.no* groups = (Iron.no*)((nint)self + 516);
        for (int i = 0; i < bnln(groups); i++) {
            bncd((Iron.PlayerPictureGroup*)*(int*)bzot(groups, i));
            Iron.PlayerPictureGroup* group = (Iron.PlayerPictureGroup*)*(int*)bzot(groups, i);
            if (group != null) {
                bncb(group);
                delete((void*)group);
            }
        }
        bnlq(groups);
        *(int*)((nint)self + 536) = -1;
    }
    /// <summary>
    /// Runs bncb on the group, then frees the memory only when bit 0 of flags is set. It returns
    /// the pointer it was given in both cases.
    /// </summary>
    internal static unsafe void* bncr(Iron.PlayerPictureGroup* self, uint flags) {
        bncb(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    internal static unsafe int bncs(Iron.PlayerPictureSystem* self) {
        return bnln((Iron.no*)((nint)self + 516));
    }
    /// <summary>
    /// Reads the group pointer through bnlo. bzof below reads the same list through bzot, which is
    /// the accessor bncq uses while tearing groups down.
    /// </summary>
    internal static unsafe Iron.PlayerPictureGroup* bnct(Iron.PlayerPictureSystem* self, int i) {
        return (Iron.PlayerPictureGroup*)*(int*)bnlo((Iron.no*)((nint)self + 516), i);
    }
    internal static unsafe Iron.PlayerPictureGroup* bzof(Iron.PlayerPictureSystem* self, int i) {
        return (Iron.PlayerPictureGroup*)*(int*)bzot((Iron.no*)((nint)self + 516), i);
    }
    /// <summary>
    /// Works like bnbi, but for picture groups. It does a linear search by the name at offset 0 of
    /// each group, returns the first matching index, and returns -1 when there is no match or no
    /// groups.
    /// </summary>
    internal static unsafe int bncu(Iron.PlayerPictureSystem* self, char* name) {
        int found = -1;
        for (int i = 0; i < bnln((Iron.no*)((nint)self + 516)); i++) {
            if (asmt(bnce((Iron.PlayerPictureGroup*)*(int*)bnlo((Iron.no*)((nint)self + 516), i)), name)) {
                found = i;
                break;
            }
        }
        return found;
    }
    /// <summary>
    /// Treats -1 in the int at offset 536 as no current group and returns 0. Otherwise it returns
    /// the count stored in that group, read through bncg.
    /// </summary>
    internal static unsafe int bncv(Iron.PlayerPictureSystem* self) {
        int count = 0;
        int current = *(int*)((nint)self + 536);
        if (current != -1) {
            count = bncg(bnct(self, current));
        }
        return count;
    }
    /// <summary>
    /// Same layout and reset as bnbp. The name goes to offset 8 and the index to offset 4, the byte
    /// at 520 is cleared, and the int at 524 is set back to -1.
    /// </summary>
    internal static unsafe void bncy(Iron.PlayerPictureRef* self, char* groupName, int pictureIndex) {
        anxv((Iron.gl*)((nint)self + 8), groupName);
        *(int*)((nint)self + 4) = pictureIndex;
        *(sbyte*)((nint)self + 520) = 0;
        *(int*)((nint)self + 524) = -1;
    }
    internal static unsafe int bnda(Iron.PlayerPictureRef* self) {
        return *(int*)((nint)self + 4);
    }
    internal static unsafe void bndb(Iron.PlayerPictureRef* self, int pictureIndex) {
        *(int*)((nint)self + 4) = pictureIndex;
    }
    /// <summary>
    /// Steps the index at offset 4 by one in either direction without bounds. bnch wraps
    /// out-of-range indices, both negative and too large, when a brush is chosen.
    /// </summary>
    internal static unsafe void bndc(Iron.PlayerPictureRef* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isForward) {
        int step = 1;
        if (!isForward) {
            step = -step;
        }
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + step;
    }
    /// <summary>
    /// Reads the counter at offset 4. bndi sets it to 0 and bndj adds one to it.
    /// </summary>
    internal static unsafe int bndh(Iron.PlayerSensorInfo* self) {
        return *(int*)((nint)self + 4);
    }
    internal static unsafe void bndi(Iron.PlayerSensorInfo* self) {
        *(int*)((nint)self + 4) = 0;
    }
    internal static unsafe void bndj(Iron.PlayerSensorInfo* self) {
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 1;
    }
    /// <summary>
    /// Reads the byte flag at offset 8. bndl sets it to 1, and no method here clears it.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bndk(Iron.PlayerSensorInfo* self) {
        return *(byte*)((nint)self + 8) != 0;
    }
    internal static unsafe void bndl(Iron.PlayerSensorInfo* self) {
        *(sbyte*)((nint)self + 8) = 1;
    }
    internal static unsafe void bndp(Iron.PlayerSensorInfo* self) {
    }
    /// <summary>
    /// An index of -1 is ignored. Any other index marks that player's entry through bndl, so the
    /// caller must pass a valid index into the list at offset 8.
    /// </summary>
    internal static unsafe void bndt(Iron.AllPlayerSensorInfo* self, int discoveredPlayerIndex) {
        if (discoveredPlayerIndex != -1) {
            bndl(bzpc((Iron.agh*)((nint)self + 8), discoveredPlayerIndex));
        }
    }
    internal static unsafe Iron.PlayerSensorInfo* bndu(Iron.AllPlayerSensorInfo* self, int playerIndex) {
        return bnnc((Iron.agh*)((nint)self + 8), playerIndex);
    }
    /// <summary>
    /// The entity pointer is stored as a 32-bit int at offset 20 and is cast back to a pointer
    /// here.
    /// </summary>
    internal static unsafe Iron.Entity* bndx(Iron.AllPlayerSensorInfo* self) {
        return (Iron.Entity*)*(int*)((nint)self + 20);
    }
    /// <summary>
    /// Sets every float to zero in the five arrays at offsets 4, 48, 84, 120 and 184. Each loop
    /// uses that array's own count, and the array lengths stay the same.
    /// </summary>
    internal static unsafe void bnec(Iron.FleetInfo* self) {
        Iron.nw* totals = (Iron.nw*)((nint)self + 4);
        int totalCount = bgwl(totals);
        for (int i = 0; i < totalCount; i++) {
            *bzlm(totals, i) = 0f;
        }
        Iron.nx* firstValues = (Iron.nx*)((nint)self + 48);
        int firstCount = bnls(firstValues);
        for (int i = 0; i < firstCount; i++) {
            *bypm(firstValues, i) = 0f;
        }
        Iron.nx* secondValues = (Iron.nx*)((nint)self + 84);
        int secondCount = bnls(secondValues);
        for (int i = 0; i < secondCount; i++) {
            *bypm(secondValues, i) = 0f;
        }
        Iron.ny* typeValues = (Iron.ny*)((nint)self + 120);
        int typeCount = bnlt(typeValues);
        for (int i = 0; i < typeCount; i++) {
            *bzou(typeValues, i) = 0f;
        }
        Iron.nz* otherTypeValues = (Iron.nz*)((nint)self + 184);
        int otherTypeCount = bnlv(otherTypeValues);
        for (int i = 0; i < otherTypeCount; i++) {
            *bzov(otherTypeValues, i) = 0f;
        }
    }
    /// <summary>
    /// Forwards to the six-argument overload. It passes the int read from offset 8 of the entity
    /// and false for both flag arguments.
    /// </summary>
    internal static unsafe void bnee(Iron.FleetInfo* self, Iron.Entity* entity, Iron.Entity* player) {
        bnee(self, entity, *(int*)((nint)entity + 8), false, player, false);
    }
    /// <summary>
    /// Adds the other fleet's values element by element to this fleet's values, across the same
    /// five arrays that bnec zeroes. Each loop is bounded by this fleet's count, so the other fleet
    /// must have at least as many entries. Example: totals [1, 2] plus [3, 4] become [4, 6].
    /// </summary>
    internal static unsafe void bneg(Iron.FleetInfo* self, Iron.FleetInfo* otherFleetInfo) {
        int totalCount = bgwl((Iron.nw*)((nint)self + 4));
        if (0 < totalCount) {
            Iron.nw* otherTotals = (Iron.nw*)((nint)otherFleetInfo + 4);
            for (int i = 0; i < totalCount; i++) {
                float* value = bzlm((Iron.nw*)((nint)self + 4), i);
                float* otherValue = bgwm(otherTotals, i);
                *value = *otherValue + *value;
            }
        }
        int firstCount = bnls((Iron.nx*)((nint)self + 48));
        if (0 < firstCount) {
            Iron.nx* otherFirstValues = (Iron.nx*)((nint)otherFleetInfo + 48);
            for (int i = 0; i < firstCount; i++) {
                float* value = bypm((Iron.nx*)((nint)self + 48), i);
                float* otherValue = axuj(otherFirstValues, i);
                *value = *otherValue + *value;
            }
        }
        int secondCount = bnls((Iron.nx*)((nint)self + 84));
        if (0 < secondCount) {
            Iron.nx* otherSecondValues = (Iron.nx*)((nint)otherFleetInfo + 84);
            for (int i = 0; i < secondCount; i++) {
                float* value = bypm((Iron.nx*)((nint)self + 84), i);
                float* otherValue = axuj(otherSecondValues, i);
                *value = *otherValue + *value;
            }
        }
        int typeCount = bnlt((Iron.ny*)((nint)self + 120));
        if (0 < typeCount) {
            Iron.ny* otherTypeValues = (Iron.ny*)((nint)otherFleetInfo + 120);
            for (int i = 0; i < typeCount; i++) {
                float* value = bzou((Iron.ny*)((nint)self + 120), i);
                float* otherValue = bnlu(otherTypeValues, i);
                *value = *otherValue + *value;
            }
        }
        Iron.nz* secondTypeValues = (Iron.nz*)((nint)self + 184);
        int secondTypeCount = bnlv(secondTypeValues);
        if (0 < secondTypeCount) {
            Iron.nz* otherSecondTypeValues = (Iron.nz*)((nint)otherFleetInfo + 184);
            for (int i = 0; i < secondTypeCount; i++) {
                float* value = bzov(secondTypeValues, i);
                float* otherValue = bnlw(otherSecondTypeValues, i);
                *value = *otherValue + *value;
            }
        }
    }
    /// <summary>
    /// True as soon as any entry in the totals array at offset 4 is strictly positive. Zero and
    /// negative entries do not count, and an empty array gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bneh(Iron.FleetInfo* self) {
        bool hasAny = false;
        Iron.nw* totals = (Iron.nw*)((nint)self + 4);
        int count = bgwl(totals);
        for (int i = 0; i < count; i++) {
            if (*bgwm(totals, i) > 0f) {
                hasAny = true;
                break;
            }
        }
        return hasAny;
    }
    /// <summary>
    /// Sums the totals array at offset 4. An empty array gives 0.
    /// </summary>
    internal static unsafe float bnei(Iron.FleetInfo* self) {
        float total = 0f;
        Iron.nw* totals = (Iron.nw*)((nint)self + 4);
        int count = bgwl(totals);
        for (int i = 0; i < count; i++) {
            total = *bgwm(totals, i) + total;
        }
        return total;
    }
    /// <summary>
    /// True only when the per-type value for type 10, read through bneu, is strictly positive.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bnej(Iron.FleetInfo* self) {
        return bneu(self, 10) > 0f;
    }
    internal static unsafe Iron.nw* bnek(Iron.FleetInfo* self) {
        return (Iron.nw*)((nint)self + 4);
    }
    internal static unsafe Iron.nx* bnel(Iron.FleetInfo* self) {
        return (Iron.nx*)((nint)self + 48);
    }
    internal static unsafe Iron.nx* bnem(Iron.FleetInfo* self) {
        return (Iron.nx*)((nint)self + 84);
    }
    /// <summary>
    /// Each side is measured by bnen against the other fleet's first array at offset 48, and the
    /// result is other divided by self. Example: selfValue 4 and otherValue 10 give 2.5. When
    /// selfValue is 0 or less, the result is float.MaxValue instead of a division.
    /// </summary>
    internal static unsafe float bneo(Iron.FleetInfo* self, Iron.FleetInfo* otherFleetInfo) {
        float selfValue = bnen(self, bnel(otherFleetInfo));
        float otherValue = bnen(otherFleetInfo, bnel(self));
        float ratio = float.MaxValue;
        if (selfValue > 0f) {
            ratio = otherValue / selfValue;
        }
        return ratio;
    }
    /// <summary>
    /// The comparison is strict, so a ratio equal to requiredRatio gives false. Because bneo
    /// returns float.MaxValue when this fleet's value is not positive, the result is then true for
    /// any requiredRatio below float.MaxValue.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bnep(Iron.FleetInfo* self, Iron.FleetInfo* otherFleetInfo, float requiredRatio) {
        return bneo(self, otherFleetInfo) > requiredRatio;
    }
    /// <summary>
    /// Reads through bnlu. Writes to the same array in bnec and bneg go through bzou instead; bnev
    /// pairs bnlw with bzov in the same way.
    /// </summary>
    internal static unsafe float bneu(Iron.FleetInfo* self, int type) {
        return *bnlu((Iron.ny*)((nint)self + 120), type);
    }
    internal static unsafe float bnev(Iron.FleetInfo* self, int type) {
        return *bnlw((Iron.nz*)((nint)self + 184), type);
    }
    internal static unsafe void bney(Iron.EntityGroup* self) {
        bnlr((Iron.aun*)((nint)self + 4));
    }
    internal static unsafe void bnez(Iron.OrbitBodyFindPathCache* self) {
        blmd((Iron.nm*)self);
    }
    /// <summary>
    /// Both entity pointers are stored as 32-bit ints, at offsets 4 and 8.
    /// </summary>
    internal static unsafe void bnfb(Iron.PlayerOrbitBodyInfo* self, Iron.Entity* orbitBody, Iron.Entity* player) {
        *(int*)((nint)self + 4) = (int)orbitBody;
        *(int*)((nint)self + 8) = (int)player;
    }
    /// <summary>
    /// Calls ausm on the five list members at offsets 44 to 76, the same ones bnga through bnge
    /// return. The members at offsets 12 to 36 are left as they are.
    /// </summary>
    internal static unsafe void bnfg(Iron.PlayerOrbitBodyInfo* self) {
        ausm((Iron.gm*)((nint)self + 44));
        ausm((Iron.gm*)((nint)self + 52));
        ausm((Iron.gm*)((nint)self + 60));
        ausm((Iron.gm*)((nint)self + 68));
        ausm((Iron.gm*)((nint)self + 76));
    }
    /// <summary>
    /// Runs four steps on the same info in a fixed order: bnfj, bngp, bngq, then bngr.
    /// </summary>
    internal static unsafe void bnfi(Iron.PlayerOrbitBodyInfo* self) {
        bnfj(self);
        bngp(self);
        bngq(self);
        bngr(self);
    }
    internal static unsafe int bnfl(Iron.PlayerOrbitBodyInfo* self) {
        return *(int*)((nint)self + 92);
    }
    internal static unsafe float bnfn(Iron.PlayerOrbitBodyInfo* self) {
        return *(float*)((nint)self + 96);
    }
    /// <summary>
    /// Writes the frame value to offset 84 and does nothing else.
    /// </summary>
    internal static unsafe void bnfo(Iron.PlayerOrbitBodyInfo* self, int frame) {
        *(int*)((nint)self + 84) = frame;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bnfr(Iron.PlayerOrbitBodyInfo* self) {
        return *(byte*)((nint)self + 88) != 0;
    }
    /// <summary>
    /// The three FleetInfo blocks sit at offsets 100, 360 and 620, which are 260 bytes apart. The
    /// entity group follows at offset 880.
    /// </summary>
    internal static unsafe Iron.EntityGroup* bnfs(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.EntityGroup*)((nint)self + 880);
    }
    internal static unsafe Iron.FleetInfo* bnft(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.FleetInfo*)((nint)self + 100);
    }
    internal static unsafe Iron.FleetInfo* bnfu(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.FleetInfo*)((nint)self + 360);
    }
    internal static unsafe Iron.FleetInfo* bnfv(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.FleetInfo*)((nint)self + 620);
    }
    /// <summary>
    /// The offsets of these list accessors do not follow name order: bnfy returns offset 36 and
    /// bnfz returns offset 28.
    /// </summary>
    internal static unsafe Iron.gm* bnfw(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.gm*)((nint)self + 12);
    }
    internal static unsafe Iron.gm* bnfx(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.gm*)((nint)self + 20);
    }
    internal static unsafe Iron.gm* bnfy(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.gm*)((nint)self + 36);
    }
    internal static unsafe Iron.gm* bnfz(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.gm*)((nint)self + 28);
    }
    internal static unsafe Iron.gm* bnga(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.gm*)((nint)self + 44);
    }
    internal static unsafe Iron.gm* bngb(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.gm*)((nint)self + 52);
    }
    internal static unsafe Iron.gm* bngc(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.gm*)((nint)self + 60);
    }
    internal static unsafe Iron.gm* bngd(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.gm*)((nint)self + 68);
    }
    internal static unsafe Iron.gm* bnge(Iron.PlayerOrbitBodyInfo* self) {
        return (Iron.gm*)((nint)self + 76);
    }
    /// <summary>
    /// The counter at offset 6296 is read here. bngg resets it to zero, and bngh adds a count to
    /// it; that count can be negative, and no range check is made.
    /// </summary>
    internal static unsafe int bngf(Iron.PlayerOrbitBodyInfo* self) {
        return *(int*)((nint)self + 6296);
    }
    internal static unsafe void bngg(Iron.PlayerOrbitBodyInfo* self) {
        *(int*)((nint)self + 6296) = 0;
    }
    internal static unsafe void bngh(Iron.PlayerOrbitBodyInfo* self, int count) {
        *(int*)((nint)self + 6296) = *(int*)((nint)self + 6296) + count;
    }
    internal static unsafe int bngi(Iron.PlayerOrbitBodyInfo* self) {
        return *(int*)((nint)self + 6300);
    }
    /// <summary>
    /// Forwards the request to the path cache embedded at offset 6304 and returns the int that blgx
    /// gives back.
    /// </summary>
    internal static unsafe int bngj(Iron.PlayerOrbitBodyInfo* self, Iron.gm* path, Iron.PathFinderParams* @params, int cacheType) {
        return blgx((Iron.OrbitBodyFindPathCache*)((nint)self + 6304), path, @params, cacheType);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bngs(Iron.PlayerOrbitBodyInfo* self) {
        return bnfp(self);
    }
    /// <summary>
    /// Calls bnfc with the same entity for every player's orbit body info, in index order. bngw
    /// below does the same with bnfd.
    /// </summary>
    internal static unsafe void bngv(Iron.AllPlayerOrbitBodyInfo* self, Iron.Entity* child) {
        Iron.amt* players = (Iron.amt*)((nint)self + 8);
        for (int i = 0; i < bnmd(players); i++) {
            bnfc(bzow(players, i), child);
        }
    }
    internal static unsafe void bngw(Iron.AllPlayerOrbitBodyInfo* self, Iron.Entity* child) {
        Iron.amt* players = (Iron.amt*)((nint)self + 8);
        for (int i = 0; i < bnmd(players); i++) {
            bnfd(bzow(players, i), child);
        }
    }
    /// <summary>
    /// Runs bngw before bngv for the entity, so every player's info goes through bnfd and then
    /// bnfc. bngy and bnha below repeat this same two-step order.
    /// </summary>
    internal static unsafe void bngx(Iron.AllPlayerOrbitBodyInfo* self, Iron.Entity* child, int oldPlayerOwnerIndex) {
        bngw(self, child);
        bngv(self, child);
    }
    internal static unsafe void bngy(Iron.AllPlayerOrbitBodyInfo* self, Iron.Entity* child) {
        bngw(self, child);
        bngv(self, child);
    }
    internal static unsafe void bnha(Iron.AllPlayerOrbitBodyInfo* self, Iron.Entity* buffOwner) {
        bngw(self, buffOwner);
        bngv(self, buffOwner);
    }
    /// <summary>
    /// Reads the player entry through bnme. bzog below uses bzow on the same list.
    /// </summary>
    internal static unsafe Iron.PlayerOrbitBodyInfo* bnhb(Iron.AllPlayerOrbitBodyInfo* self, int playerIndex) {
        return bnme((Iron.amt*)((nint)self + 8), playerIndex);
    }
    internal static unsafe Iron.PlayerOrbitBodyInfo* bzog(Iron.AllPlayerOrbitBodyInfo* self, int playerIndex) {
        return bzow((Iron.amt*)((nint)self + 8), playerIndex);
    }
    /// <summary>
    /// Adds up bngk of every player's info. With no players the result is 0.
    /// </summary>
    internal static unsafe int bnhc(Iron.AllPlayerOrbitBodyInfo* self) {
        int total = 0;
        Iron.amt* players = (Iron.amt*)((nint)self + 8);
        for (int i = 0; i < bnmd(players); i++) {
            total = bngk(bnme(players, i)) + total;
        }
        return total;
    }
    /// <summary>
    /// Passes the file to bngl for each player in index order, so the order of the players' data
    /// follows the list order.
    /// </summary>
    internal static unsafe void bnhd(Iron.AllPlayerOrbitBodyInfo* self, Iron.File* @file) {
        Iron.amt* players = (Iron.amt*)((nint)self + 8);
        for (int i = 0; i < bnmd(players); i++) {
            bngl(bnme(players, i), @file);
        }
    }
    /// <summary>
    /// Counts the links between consecutive entries of the path at offset 8, which is its length
    /// minus one. Example: 4 entries give 3. An empty path gives 0 rather than -1.
    /// </summary>
    internal static unsafe int bnhn(Iron.PlayerTradeNetwork* self) {
        int count = 0;
        Iron.gm* path = (Iron.gm*)((nint)self + 8);
        if (ausn(path) > 0) {
            count = ausn(path) - 1;
        }
        return count;
    }
    internal static unsafe Iron.gm* bnho(Iron.PlayerTradeNetwork* self) {
        return (Iron.gm*)((nint)self + 8);
    }
    /// <summary>
    /// Applies bcvt to the combined total from bnhq and returns that value.
    /// </summary>
    internal static unsafe float bnhp(Iron.PlayerTradeNetwork* self) {
        float income = bcvt(bnhq(self));
        return income;
    }
    /// <summary>
    /// Adds the three parts bnhr, bnhs and bnht, starting from 0.
    /// </summary>
    internal static unsafe float bnhq(Iron.PlayerTradeNetwork* self) {
        float total = bnhr(self) + 0f;
        total = bnhs(self) + total;
        return bnht(self) + total;
    }
    /// <summary>
    /// Multiplies the link count from bnhn by the float at offset 4 of the object that bnhl
    /// returns. Example: 3 links times 2.5 gives 7.5.
    /// </summary>
    internal static unsafe float bnhr(Iron.PlayerTradeNetwork* self) {
        return (float)bnhn(self) * *(float*)((nint)bnhl(self) + 4);
    }
    /// <summary>
    /// Each ranking entry holds a float value at +4, a number at +8 and a lowest number at +12.
    /// Reads go through bnpx and writes through bzps.
    /// </summary>
    internal static unsafe float bnie(Iron.PlayerRanking* self, int type) {
        return *(float*)((nint)bnpx((Iron.ahj*)((nint)self + 4), type) + 4);
    }
    internal static unsafe void bnif(Iron.PlayerRanking* self, int type, float value) {
        *(float*)((nint)bzps((Iron.ahj*)((nint)self + 4), type) + 4) = value;
    }
    internal static unsafe int bnig(Iron.PlayerRanking* self, int type) {
        return *(int*)((nint)bnpx((Iron.ahj*)((nint)self + 4), type) + 8);
    }
    internal static unsafe void bnih(Iron.PlayerRanking* self, int type, int number) {
        *(int*)((nint)bzps((Iron.ahj*)((nint)self + 4), type) + 8) = number;
    }
    internal static unsafe void bnii(Iron.PlayerRanking* self, int type, int lowestNumber) {
        *(int*)((nint)bzps((Iron.ahj*)((nint)self + 4), type) + 12) = lowestNumber;
    }
    /// <summary>
    /// Maps the number onto the range 1 down to 0 as 1 - (number - 1) / (lowestNumber - 1),
    /// computed in double. Example: with lowestNumber 5, number 1 gives 1, number 3 gives 0.5 and
    /// number 5 gives 0. A lowestNumber of 1 or less returns 1, which also avoids dividing by zero.
    /// </summary>
    internal static unsafe float bnij(Iron.PlayerRanking* self, int type) {
        Iron.ahj* rankings = (Iron.ahj*)((nint)self + 4);
        int number = *(int*)((nint)bnpx(rankings, type) + 8);
        int lowestNumber = *(int*)((nint)bnpx(rankings, type) + 12);
        float fraction = 1f;
        if (lowestNumber > 1) {
            fraction = (float)(1d - (double)(number - 1) / (double)(lowestNumber - 1));
        }
        return fraction;
    }
    /// <summary>
    /// Sums bnia over every ranking entry. With no entries the result is 0.
    /// </summary>
    internal static unsafe int bnim(Iron.PlayerRanking* self) {
        int total = 0;
        Iron.ahj* rankings = (Iron.ahj*)((nint)self + 4);
        int count = bnpw(rankings);
        for (int i = 0; i < count; i++) {
            total = bnia(bnpx(rankings, i)) + total;
        }
        return total;
    }
    /// <summary>
    /// Resets the cache through bniq and returns the same pointer, so it can be set up and used in
    /// a single expression.
    /// </summary>
    internal static unsafe Iron.PlayerRankings.ResearchRankingValueCache* bnip(Iron.PlayerRankings.ResearchRankingValueCache* self) {
        bniq(self);
        return self;
    }
    /// <summary>
    /// The int at offset 0 is the entry count and the int at offset 4 is the running sum. bnis
    /// divides the second by the first.
    /// </summary>
    internal static unsafe void bniq(Iron.PlayerRankings.ResearchRankingValueCache* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
    }
    /// <summary>
    /// Returns the sum divided by the count as a float. Example: sum 10 with count 4 gives 2.5. A
    /// count of 0 or less gives 0.
    /// </summary>
    internal static unsafe float bnis(Iron.PlayerRankings.ResearchRankingValueCache* self) {
        float average = 0f;
        int count = *(int*)self;
        if (count > 0) {
            average = (float)(*(int*)((nint)self + 4)) / (float)count;
        }
        return average;
    }
    /// <summary>
    /// Reuses the reset from bniq by casting. This depends on both cache types starting with the
    /// same two ints.
    /// </summary>
    internal static unsafe void bnit(Iron.PlayerRankings.PlayerRankingValueCache* self) {
        bniq((Iron.PlayerRankings.ResearchRankingValueCache*)self);
    }
    /// <summary>
    /// True only for types 0, 1 and 2. Every other value gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bniy(Iron.PlayerRankings* self, int type) {
        switch (type) {
        case 0:
        case 1:
        case 2:
            return true;
        }
        return false;
    }
    /// <summary>
    /// Stores the type at offset 0 and returns self.
    /// </summary>
    internal static unsafe Iron.SortPlayerRankingNumbers* bniz(Iron.SortPlayerRankingNumbers* self, int type) {
        *(int*)self = type;
        return self;
    }
    /// <summary>
    /// Writes the time to offset 8 and then sets the flag byte at offset 4 to 1.
    /// </summary>
    internal static unsafe void bnjo(Iron.hg* self, float time) {
        *(float*)((nint)self + 8) = time;
        *(sbyte*)((nint)self + 4) = 1;
    }
    /// <summary>
    /// Starts from the value that simulationValue points to. Only when context is 1 and axpd()
    /// returns false does it add every float between bntm and bntn. Example: 2 plus [1, 0.5] gives
    /// 3.5. In all other cases the input is returned unchanged.
    /// </summary>
    internal static unsafe float bnjp(Iron.sf* self, float* simulationValue, int context) {
        float value = *simulationValue;
        if (context == 1 && !axpd()) {
            float* current = bntm((Iron.lr*)self);
            float* end = bntn((Iron.lr*)self);
            while (current != end) {
                value = *current + value;
                current++;
            }
        }
        return value;
    }
    /// <summary>
    /// These methods return fixed counts and never read self.
    /// </summary>
    internal static unsafe int bnju(Iron.lt* self) {
        return 29;
    }
    internal static unsafe int bnjx(Iron.lu* self) {
        return 3;
    }
    internal static unsafe int bnke(Iron.ly* self) {
        return 44;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bnkg(Iron.ss* self, char* s) {
        return asmv((char*)self, s) == 0;
    }
    internal static unsafe int bnkh(Iron.ss* self) {
        return 50;
    }
    /// <summary>
    /// The struct's storage is used directly as the char buffer, so self is returned as a char
    /// pointer.
    /// </summary>
    internal static unsafe char* bymd(Iron.ss* self) {
        return (char*)self;
    }
    internal static unsafe void bnkj(Iron.auj* self) {
    }
    internal static unsafe int bnkl(Iron.nc* self) {
        return 10;
    }
    /// <summary>
    /// Walks 10 slots that start at offset 4 and are 484 bytes apart. Slot i is at self + 4 + 484 *
    /// i. The matching slot in rhs is found by adding the byte distance between rhs and self. The
    /// first slot pair for which bmoy returns true makes the result false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bnkm(Iron.nd* self, Iron.nd* rhs) {
        bool equal = true;
        Iron.nd* slot = (Iron.nd*)((nint)self + 4);
        int offset = (int)((nint)rhs - (nint)self);
        for (int i = 0; i < 10; i++) {
            if (bmoy((Iron.PlayerSetupSlot*)slot, (Iron.PlayerSetupSlot*)(offset + (nint)slot))) {
                equal = false;
                break;
            }
            slot = (Iron.nd*)((nint)slot + 484);
        }
        return equal;
    }
    /// <summary>
    /// The same count of 10 that bnkm uses as its loop bound.
    /// </summary>
    internal static unsafe int bnkn(Iron.nd* self) {
        return 10;
    }
    /// <summary>
    /// Sets both ints to zero and returns self. The ints are at offsets 0 and 4, and bnkv reads the
    /// one at offset 0.
    /// </summary>
    internal static unsafe Iron.auk* bnks(Iron.auk* self, Iron.FileLocation* loc) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe int bnkv(Iron.auk* self) {
        return *(int*)self;
    }
    internal static unsafe int bnkz(Iron.ne* self) {
        return 10;
    }
}
