/*
 * Provides raw-memory helpers for counted lists, plus loops over effect particle simulations,
 * linear searches, sort wrappers and field-by-field copies of definition records. The lists use
 * two layouts. One keeps an int count at offset 0 with elements stored inline from offset 4. The
 * other keeps a begin address at offset 4 and a count at offset 8, so its end is begin plus count
 * times the element size. Addresses are always read and written as 32-bit ints, so every offset
 * here assumes 4-byte pointers. Most methods take the object as self and pass work on to other
 * Module1 helpers such as bild, bilf, bowy and bitm.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    internal unsafe static int bhap(Iron.amw* self)
    {
        // Reads the element count from the first 4 bytes of the inline-list layout.
        return *(int*)self;
    }

    /// <summary>
    /// Empties the list by zeroing only its count; the element bytes from offset 4 keep their old
    /// contents.
    /// </summary>
    internal unsafe static void bhas(Iron.amw* self)
    {
        *(int*)self = 0;
    }

    internal unsafe static void bhau(Iron.qp* self)
    {}

    /// <summary>
    /// Zeroes the first int of self, which resets the count to 0.
    /// </summary>
    internal unsafe static void bhax(Iron.qp* self)
    {
        *(int*)self = 0;
    }

    internal unsafe static int bhba(Iron.qq* self)
    {
        // Returns the fixed value 5 and never reads self.
        return 5;
    }

    internal unsafe static int bhbd(Iron.qr* self)
    {
        // Returns the fixed value 5 and never reads self.
        return 5;
    }

    internal unsafe static int bhbk(Iron.oh* self)
    {
        // Returns the fixed value 2 and never reads self.
        return 2;
    }

    internal unsafe static int bhbo(Iron.oq* self)
    {
        // Returns the fixed value 3 and never reads self.
        return 3;
    }

    internal unsafe static int bhbv(Iron.amx* self)
    {
        return *(int*)self;
    }

    /// <summary>
    /// Sets up an inline list with a capacity of ten 12-byte slots. The count is set to 0, then
    /// benq initializes each slot in increasing address order, from offset 4 up to offset 112; the
    /// whole block ends at byte 124. The counter counts down from 9 only to repeat the step ten
    /// times. loc is never read.
    /// </summary>
    internal unsafe static Iron.amy* bhbx(Iron.amy* self, Iron.FileLocation* loc)
    {
        *(int*)self = 0;
        void* entry = (void*)((nint)self + 4);
        for (int i = 9; i >= 0; --i)
        {
            benq((Iron.IPlanetDefinition.SkyboxScalars*)entry);
            // Moves to the next 12-byte slot. This stride must match the slot size that benq
            // expects.
            entry = (void*)((nint)entry + 12);
        }
        return self;
    }

    internal unsafe static void bhby(Iron.amy* self)
    {}

    internal unsafe static void bhca(Iron.tc* self)
    {}

    /// <summary>
    /// Copy-assigns one inline list of 4-byte elements to another. It writes the count first and
    /// then exactly that many ints, so slots past the new count keep their old values. Copying an
    /// object onto itself returns at once. Example: copy holds count 3, so self gets count 3 and
    /// then self+4, +8, +12 are taken from copy+4, +8, +12.
    /// </summary>
    internal unsafe static Iron.tc* bhcb(Iron.tc* self, Iron.tc* copy)
    {
        if ((nint)self != (nint)copy)
        {
            int count = *(int*)copy;
            *(int*)self = count;
            int index = 0;
            if (0 < count)
            {
                Iron.tc* dest = (Iron.tc*)((nint)self + 4);
                // Byte distance from self to copy. Adding it to each destination address gives the
                // matching source address, so one pointer walks both lists.
                int offset = (int)((nint)copy - (nint)self);
                // The loop bound is read back through self, which now holds copy's count. The
                // earlier check on count keeps a zero count from copying anything.
                do
                {
                    *(int*)dest = *(int*)((nint)dest + offset);
                    ++index;
                    dest = (Iron.tc*)((nint)dest + 4);
                }
                while (index < *(int*)self);
            }
        }
        return self;
    }

    internal unsafe static int bhcc(Iron.tc* self)
    {
        // Reads the element count at offset 0.
        return *(int*)self;
    }

    internal unsafe static void bhcf(Iron.td* self)
    {}

    /// <summary>
    /// Same count-then-elements copy as bhcb, for the td layout. Self-assignment does nothing.
    /// </summary>
    internal unsafe static Iron.td* bhcg(Iron.td* self, Iron.td* copy)
    {
        if ((nint)self != (nint)copy)
        {
            int count = *(int*)copy;
            *(int*)self = count;
            int index = 0;
            if (0 < count)
            {
                Iron.td* dest = (Iron.td*)((nint)self + 4);
                // Distance that lets the destination pointer also address the source element.
                int offset = (int)((nint)copy - (nint)self);
                do
                {
                    *(int*)dest = *(int*)((nint)dest + offset);
                    ++index;
                    dest = (Iron.td*)((nint)dest + 4);
                }
                while (index < *(int*)self);
            }
        }
        return self;
    }

    internal unsafe static int bhch(Iron.td* self)
    {
        // Reads the element count at offset 0.
        return *(int*)self;
    }

    internal unsafe static void bhck(Iron.te* self)
    {}

    /// <summary>
    /// Same count-then-elements copy as bhcb, for the te layout. Self-assignment does nothing.
    /// </summary>
    internal unsafe static Iron.te* bhcl(Iron.te* self, Iron.te* copy)
    {
        if ((nint)self != (nint)copy)
        {
            int count = *(int*)copy;
            *(int*)self = count;
            int index = 0;
            if (0 < count)
            {
                Iron.te* dest = (Iron.te*)((nint)self + 4);
                int offset = (int)((nint)copy - (nint)self);
                do
                {
                    *(int*)dest = *(int*)((nint)dest + offset);
                    ++index;
                    dest = (Iron.te*)((nint)dest + 4);
                }
                while (index < *(int*)self);
            }
        }
        return self;
    }

    internal unsafe static int bhcm(Iron.te* self)
    {
        // Reads the element count at offset 0.
        return *(int*)self;
    }

    internal unsafe static void bhcp(Iron.tf* self)
    {}

    /// <summary>
    /// Same count-then-elements copy as bhcb, for the tf layout. Self-assignment does nothing.
    /// </summary>
    internal unsafe static Iron.tf* bhcq(Iron.tf* self, Iron.tf* copy)
    {
        if ((nint)self != (nint)copy)
        {
            int count = *(int*)copy;
            *(int*)self = count;
            int index = 0;
            if (0 < count)
            {
                Iron.tf* dest = (Iron.tf*)((nint)self + 4);
                int offset = (int)((nint)copy - (nint)self);
                do
                {
                    *(int*)dest = *(int*)((nint)dest + offset);
                    ++index;
                    dest = (Iron.tf*)((nint)dest + 4);
                }
                while (index < *(int*)self);
            }
        }
        return self;
    }

    internal unsafe static int bhcr(Iron.tf* self)
    {
        // Reads the element count at offset 0.
        return *(int*)self;
    }

    internal unsafe static int* bhct(Iron.tf* self)
    {
        // One-past-the-end address: self + 4 + count × 4. Example: self at 1000 with count 3 gives
        // 1016.
        return (int*)((int)(*(int*)self) * 4 + (nint)self + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhcv(Iron.tf* self, int* data)
    {
        // True when the address bhcu returns for data is not the end address from bhct.
        return (nint)bhcu(self, data) != (nint)bhct(self);
    }

    internal unsafe static int* bhcy(Iron.qs* self)
    {
        // End of a heap list of 4-byte elements: the begin address at offset 4 plus the count at
        // offset 8 times 4.
        return (int*)(*(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4));
    }

    internal unsafe static int bhdc(Iron.qt* self)
    {
        // Reads the count kept at offset 8.
        return *(int*)((nint)self + 8);
    }

    internal unsafe static int bhdg(Iron.qu* self)
    {
        // Reads the count kept at offset 8.
        return *(int*)((nint)self + 8);
    }

    internal unsafe static Iron.BuffInstantAction* bhdi(Iron.qu* self)
    {
        // Begin address of the BuffInstantAction array, read from offset 4.
        return (Iron.BuffInstantAction*)(*(int*)((nint)self + 4));
    }

    internal unsafe static Iron.BuffInstantAction* bhdj(Iron.qu* self)
    {
        // End address, with 7520 bytes per element. Example: begin 10000 and count 2 give 10000 +
        // 15040 = 25040.
        return (Iron.BuffInstantAction*)(*(int*)((nint)self + 8) * 7520 + *(int*)((nint)self + 4));
    }

    internal unsafe static int bhdm(Iron.qv* self)
    {
        return *(int*)((nint)self + 8);
    }

    internal unsafe static int bhdq(Iron.qw* self)
    {
        return *(int*)((nint)self + 8);
    }

    internal unsafe static int bhdu(Iron.qx* self)
    {
        return *(int*)((nint)self + 8);
    }

    internal unsafe static Iron.BuffEntityModifier* bhdw(Iron.qx* self)
    {
        // Begin address of the BuffEntityModifier array, read from offset 4.
        return (Iron.BuffEntityModifier*)(*(int*)((nint)self + 4));
    }

    internal unsafe static Iron.BuffEntityModifier* bhdx(Iron.qx* self)
    {
        // End address, with 32 bytes per element. Example: begin 4000 and count 3 give 4096.
        return (Iron.BuffEntityModifier*)(*(int*)((nint)self + 8) * 32 + *(int*)((nint)self + 4));
    }

    internal unsafe static int bhea(Iron.qy* self)
    {
        return *(int*)((nint)self + 8);
    }

    internal unsafe static int* bhec(Iron.qy* self)
    {
        // Begin address of the int array, read from offset 4.
        return (int*)(*(int*)((nint)self + 4));
    }

    internal unsafe static int* bhed(Iron.qy* self)
    {
        // End address of the int array: begin + count × 4.
        return (int*)(*(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4));
    }

    internal unsafe static int bheg(Iron.qz* self)
    {
        return *(int*)((nint)self + 8);
    }

    internal unsafe static int bhek(Iron.ra* self)
    {
        return 5;
    }

    internal unsafe static int bhep(Iron.rb* self)
    {
        // Reads the count of Entity pointers at offset 8.
        return *(int*)((nint)self + 8);
    }

    internal unsafe static Iron.Entity** bhes(Iron.rb* self)
    {
        // Begin of the Entity pointer array.
        return (Iron.Entity**)(*(int*)((nint)self + 4));
    }

    internal unsafe static Iron.Entity** bhet(Iron.rb* self)
    {
        // End of the Entity pointer array: begin + count × 4.
        return (Iron.Entity**)(*(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4));
    }

    internal unsafe static Iron.Entity** bheu(Iron.rb* self)
    {
        // Gives the same address as bhes.
        return (Iron.Entity**)(*(int*)((nint)self + 4));
    }

    internal unsafe static Iron.Entity** bhev(Iron.rb* self)
    {
        // Gives the same address as bhet.
        return (Iron.Entity**)(*(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4));
    }

    /// <summary>
    /// Removes the Entity pointer at the slot held in iErase. Each later pointer moves down one
    /// slot, then the count at offset 8 drops by one. It returns the same slot, which now holds the
    /// element that followed the removed one. Example: [A,B,C,D] with the slot at index 1 becomes
    /// [A,C,D] with count 3, and the result points at C.
    /// </summary>
    internal unsafe static Iron.Entity** bhew(Iron.rb* self, Iron.Entity*** iErase)
    {
        Iron.Entity** current = (Iron.Entity**)(*(int*)iErase);
        // Compares with the address of the last element (end minus 4). Erasing the last element
        // skips the shift and only lowers the count.
        if ((nint)current != *(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4) - 4)
        {
            do
            {
                // Each pass copies the following pointer into the current slot, then moves on to
                // it.
                Iron.Entity** next = (Iron.Entity**)((nint)current + 4);
                *(int*)current = *(int*)next;
                current = next;
            }
            while ((nint)current != (nint)(nuint)((uint)(*(int*)((nint)self + 8) * 4 + *(int*)((nint)self + 4) - 4)));
        }
        *(int*)((nint)self + 8) += -1;
        // Re-reads iErase rather than returning the moved loop pointer.
        return (Iron.Entity**)(*(int*)iErase);
    }

    /// <summary>
    /// Clears the list by zeroing the count at offset 8. The array itself is left allocated.
    /// </summary>
    internal unsafe static void bhex(Iron.rb* self)
    {
        *(int*)((nint)self + 8) = 0;
    }

    internal unsafe static int bhfb(Iron.rc* self)
    {
        return 4;
    }

    internal unsafe static int bhfg(Iron.vz* self)
    {
        // Reads the count kept at offset 8.
        return *(int*)((nint)self + 8);
    }

    /// <summary>
    /// Zeroes the count at offset 8 and leaves storage untouched.
    /// </summary>
    internal unsafe static void bhfj(Iron.vz* self)
    {
        *(int*)((nint)self + 8) = 0;
    }

    internal unsafe static int bhfk(Iron.sq* self)
    {
        // Returns the fixed value 25 and never reads self.
        return 25;
    }

    internal unsafe static void bhfl(Iron.sq* self)
    {
        *(int*)self = 0;
    }

    internal unsafe static int bhfq(Iron.amr* self)
    {
        // Reads the int at offset 4 of self.
        return *(int*)((nint)self + 4);
    }

    internal unsafe static int* bhfw(Iron.ajq* self)
    {
        // Begin of the inline element array, right after the count.
        return (int*)((nint)self + 4);
    }

    internal unsafe static int* bhfx(Iron.ajq* self)
    {
        // End of the inline array: self + 4 + count × 4.
        return (int*)((int)(*(int*)self) * 4 + (nint)self + 4);
    }

    internal unsafe static int bhge(Iron.amz* self)
    {
        return *(int*)self;
    }

    internal unsafe static int bhgj(Iron.sc* self)
    {
        return *(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhgn(Iron.ahq* self, bool* simulationValue, int context)
    {
        // Starts from the byte passed in through simulationValue. Only when context is 1, avwt on
        // the same object returns a positive value and axpd returns false does it use the byte
        // biku returns for index avwt − 1 instead. Any other context returns the input value.
        bool result = *(byte*)simulationValue != 0;
        if (context == 1 && avwt((Iron.agi*)self) > 0 && !axpd())
        {
            result = *(byte*)biku((Iron.agi*)self, avwt((Iron.agi*)self) - 1) != 0;
        }
        return result;
    }

    internal unsafe static int bhgq(Iron.akb* self)
    {
        return 1;
    }

    /// <summary>
    /// For each simulation in the list at offset 8, calls bowy with cameraID, the definition
    /// reference for the same index, and the float at byte 252 of that simulation. Simulations and
    /// definitions are paired by position. An empty list makes no calls, and the count is read
    /// again after each call.
    /// </summary>
    internal unsafe static void bhgx(Iron.anb* self, int cameraID)
    {
        int index = 0;
        Iron.anb* simulations = (Iron.anb*)((nint)self + 8);
        if (0 < bild((Iron.aqg*)simulations))
        {
            Iron.anb* definitions = (Iron.anb*)((nint)self + 4);
            do
            {
                // The definition reference is 4 bytes into the entry biky returns, looked up in
                // the object found 4 bytes past the address stored at offset 4.
                bowy((Iron.EffectParticleSimulation*)bilf((Iron.aqg*)simulations, index), cameraID, (Iron.ParticleSimulationDefinitionRef*)((nint)biky(*(int*)definitions + 4, index) + 4), *(float*)((nint)bilf((Iron.aqg*)simulations, index) + 252));
                ++index;
            }
            while (index < bild((Iron.aqg*)simulations));
        }
    }

    /// <summary>
    /// Calls bowv on every simulation, then calls bilh on the list itself. bilh runs even when the
    /// list is empty, because it sits outside the guarded loop.
    /// </summary>
    internal unsafe static void bhgy(Iron.anb* self)
    {
        Iron.anb* simulations;
        int index = 0;
        simulations = (Iron.anb*)((nint)self + 8);
        if (0 < bild((Iron.aqg*)simulations))
        {
            do
            {
                bowv((Iron.EffectParticleSimulation*)bilf((Iron.aqg*)simulations, index));
                ++index;
            }
            while (index < bild((Iron.aqg*)simulations));
        }
        bilh((Iron.aqg*)simulations);
    }

    internal unsafe static int bhhc(Iron.agj* self)
    {
        return 4;
    }

    internal unsafe static Iron.gm* bhhh(Iron.agk* self)
    {
        // Address of the sub-object at offset 4.
        return (Iron.gm*)((nint)self + 4);
    }

    internal unsafe static Iron.gm* bhhi(Iron.agk* self)
    {
        // Address of the second sub-object at offset 60, 56 bytes after the first.
        return (Iron.gm*)((nint)self + 60);
    }

    internal unsafe static int bhhl(Iron.agl* self)
    {
        return 4;
    }

    internal unsafe static int bhhp(Iron.agm* self)
    {
        return 8;
    }

    internal unsafe static int bhht(Iron.agn* self)
    {
        // Returns the fixed value 46 and never reads self.
        return 46;
    }

    internal unsafe static int bhhx(Iron.ago* self)
    {
        // Returns the fixed value 34 and never reads self.
        return 34;
    }

    /// <summary>
    /// Sets up an inline list with three 12-byte slots. The count is set to 0, then bdcx
    /// initializes each slot at offsets 4, 16 and 28. loc is never read.
    /// </summary>
    internal unsafe static Iron.anc* bhhy(Iron.anc* self, Iron.FileLocation* loc)
    {
        *(int*)self = 0;
        void* entry = (void*)((nint)self + 4);
        for (int i = 2; i >= 0; --i)
        {
            bdcx((Iron.StarBaseLevelRequirements.StarBaseLevelRequirement*)entry);
            entry = (void*)((nint)entry + 12);
        }
        return self;
    }

    internal unsafe static void bhhz(Iron.anc* self)
    {}

    internal unsafe static int bhia(Iron.anc* self)
    {
        // Reads the element count at offset 0.
        return *(int*)self;
    }

    internal unsafe static int bhja(Iron.aim* self)
    {
        return *(int*)self;
    }

    internal unsafe static void bhjd(Iron.aim* self)
    {
        *(int*)self = 0;
    }

    internal unsafe static int bhjg(Iron.ain* self)
    {
        return 5;
    }

    internal unsafe static Iron.amj* bhjt(Iron.amg* self)
    {
        // Reads the address stored at offset 4.
        return (Iron.amj*)(*(int*)((nint)self + 4));
    }

    /// <summary>
    /// Walks mesh indices from 0 up to the count bily reports for the object 4 bytes past the
    /// address at offset 4. For each index it calls bhjw with that index, then bhjx. The bound is
    /// read again on every pass, and a zero count runs nothing.
    /// </summary>
    internal unsafe static void bhju(Iron.amg* self)
    {
        int meshIndex;
        meshIndex = 0;
        if (0 < bily(*(int*)((nint)self + 4) + 4))
        {
            do
            {
                bhjw(self, meshIndex);
                bhjx(self);
                ++meshIndex;
            }
            while (meshIndex < bily(*(int*)((nint)self + 4) + 4));
        }
    }

    internal unsafe static void bhjw(Iron.amg* self)
    {
        // Calls the two-argument bhjw with the index stored at offset 8, the same value bhka
        // returns.
        bhjw(self, *(int*)((nint)self + 8));
    }

    internal unsafe static void bhjy(Iron.amg* self, int newMeshIndex)
    {}

    internal unsafe static void bhjz(Iron.amg* self)
    {}

    internal unsafe static int bhka(Iron.amg* self)
    {
        // Reads the index stored at offset 8.
        return *(int*)((nint)self + 8);
    }

    /// <summary>
    /// Same per-simulation bowy loop as bhgx, for the anh layout. It uses bimf for the count, bimh
    /// for each simulation and bils for the matching definition.
    /// </summary>
    internal unsafe static void bhki(Iron.anh* self, int cameraID)
    {
        int index = 0;
        Iron.anh* simulations = (Iron.anh*)((nint)self + 8);
        if (0 < bimf((Iron.aqj*)simulations))
        {
            Iron.anh* definitions = (Iron.anh*)((nint)self + 4);
            do
            {
                bowy((Iron.EffectParticleSimulation*)bimh((Iron.aqj*)simulations, index), cameraID, (Iron.ParticleSimulationDefinitionRef*)((nint)bils(*(int*)definitions + 4, index) + 4), *(float*)((nint)bimh((Iron.aqj*)simulations, index) + 252));
                ++index;
            }
            while (index < bimf((Iron.aqj*)simulations));
        }
    }

    /// <summary>
    /// Calls bowv on every simulation, then calls bimj on the list even when the list is empty.
    /// </summary>
    internal unsafe static void bhkj(Iron.anh* self)
    {
        Iron.anh* simulations;
        int index = 0;
        simulations = (Iron.anh*)((nint)self + 8);
        if (0 < bimf((Iron.aqj*)simulations))
        {
            do
            {
                bowv((Iron.EffectParticleSimulation*)bimh((Iron.aqj*)simulations, index));
                ++index;
            }
            while (index < bimf((Iron.aqj*)simulations));
        }
        bimj((Iron.aqj*)simulations);
    }

    internal unsafe static int bhkn(Iron.ani* self)
    {
        return 3;
    }

    internal unsafe static int bhkr(Iron.anj* self)
    {
        // Reads the element count at offset 0.
        return *(int*)self;
    }

    /// <summary>
    /// Zeroes the count at offset 0.
    /// </summary>
    internal unsafe static void bhku(Iron.anj* self)
    {
        *(int*)self = 0;
    }

    internal unsafe static int bhkx(Iron.ank* self)
    {
        // Reads the element count at offset 0.
        return *(int*)self;
    }

    /// <summary>
    /// Zeroes the count at offset 0.
    /// </summary>
    internal unsafe static void bhla(Iron.ank* self)
    {
        *(int*)self = 0;
    }

    internal unsafe static int bhlb(Iron.wq* self)
    {
        return 3;
    }

    internal unsafe static int bhld(Iron.wr* self)
    {
        return 3;
    }

    internal unsafe static void bhlg(Iron.anl* self)
    {}

    internal unsafe static int bhlh(Iron.anl* self)
    {
        // Reads the element count at offset 0.
        return *(int*)self;
    }

    internal unsafe static Iron.Entity** bhlk(Iron.anl* self)
    {
        // Begin of the inline Entity pointer array at offset 4.
        return (Iron.Entity**)((nint)self + 4);
    }

    internal unsafe static Iron.Entity** bhll(Iron.anl* self)
    {
        // End of the inline Entity pointer array: self + 4 + count × 4.
        return (Iron.Entity**)((int)(*(int*)self) * 4 + (nint)self + 4);
    }

    internal unsafe static Iron.aml* bhlv(Iron.amh* self)
    {
        // Reads the address stored at offset 4.
        return (Iron.aml*)(*(int*)((nint)self + 4));
    }

    /// <summary>
    /// Same per-mesh loop as bhju for the amh layout. For each index below bimo's count it calls
    /// bhly with the index and then bhlz.
    /// </summary>
    internal unsafe static void bhlw(Iron.amh* self)
    {
        int meshIndex;
        meshIndex = 0;
        if (0 < bimo(*(int*)((nint)self + 4) + 4))
        {
            do
            {
                bhly(self, meshIndex);
                bhlz(self);
                ++meshIndex;
            }
            while (meshIndex < bimo(*(int*)((nint)self + 4) + 4));
        }
    }

    internal unsafe static void bhly(Iron.amh* self)
    {
        // Calls the two-argument bhly with the index stored at offset 8, the same value bhmc
        // returns.
        bhly(self, *(int*)((nint)self + 8));
    }

    internal unsafe static void bhma(Iron.amh* self, int newMeshIndex)
    {}

    internal unsafe static void bhmb(Iron.amh* self)
    {}

    internal unsafe static int bhmc(Iron.amh* self)
    {
        return *(int*)((nint)self + 8);
    }

    /// <summary>
    /// Same per-simulation bowy loop as bhgx, for the ano layout. It uses bimv, bimx and binc.
    /// </summary>
    internal unsafe static void bhmk(Iron.ano* self, int cameraID)
    {
        int index = 0;
        Iron.ano* simulations = (Iron.ano*)((nint)self + 8);
        if (0 < bimv((Iron.aqk*)simulations))
        {
            Iron.ano* definitions = (Iron.ano*)((nint)self + 4);
            do
            {
                bowy((Iron.EffectParticleSimulation*)bimx((Iron.aqk*)simulations, index), cameraID, (Iron.ParticleSimulationDefinitionRef*)((nint)binc(*(int*)definitions + 4, index) + 4), *(float*)((nint)bimx((Iron.aqk*)simulations, index) + 252));
                ++index;
            }
            while (index < bimv((Iron.aqk*)simulations));
        }
    }

    /// <summary>
    /// Calls bowv on every simulation, then calls bimz on the list even when the list is empty.
    /// </summary>
    internal unsafe static void bhml(Iron.ano* self)
    {
        Iron.ano* simulations;
        int index = 0;
        simulations = (Iron.ano*)((nint)self + 8);
        if (0 < bimv((Iron.aqk*)simulations))
        {
            do
            {
                bowv((Iron.EffectParticleSimulation*)bimx((Iron.aqk*)simulations, index));
                ++index;
            }
            while (index < bimv((Iron.aqk*)simulations));
        }
        bimz((Iron.aqk*)simulations);
    }

    internal unsafe static int bhmn(Iron.ahd* self)
    {
        return 5;
    }

    internal unsafe static void bhmp(Iron.ahf* self)
    {}

    /// <summary>
    /// Sorts a range of EntityDefName records by handing bitm the first and last addresses, an
    /// element count and a by-value copy of the predicate. The count is the byte span divided by
    /// 168, the size of one record. Example: a 504-byte span gives 3 records.
    /// </summary>
    internal unsafe static void bhpm(Iron.EntityDefName** begin, Iron.EntityDefName** end, Iron.SortPlayerDefNamesBySelectablePriority* predicate)
    {
        Iron.EntityDefName* first;
        Iron.EntityDefName* last;
        Iron.SortPlayerDefNamesBySelectablePriority sortPredicate;
        sortPredicate = *predicate;
        last = (Iron.EntityDefName*)(*(int*)end);
        first = (Iron.EntityDefName*)(*(int*)begin);
        bitm(first, last, (int)(((nint)last - (nint)first) / 168), sortPredicate);
    }

    internal unsafe static int bhqp(Iron.amm* self)
    {
        return 5;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhsx(Iron.ahl* self, Iron.ahl* rhs)
    {
        // Two objects are equal when the int at offset 4 matches; bytes 0 to 3 are not compared.
        return *(int*)((nint)self + 4) == *(int*)((nint)rhs + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhsy(Iron.ahl* self, Iron.ahl* rhs)
    {
        return *(int*)((nint)self + 4) != *(int*)((nint)rhs + 4);
    }

    /// <summary>
    /// Assignment copies only the int at offset 4 and skips self-assignment.
    /// </summary>
    internal unsafe static Iron.ahl* bhsz(Iron.ahl* self, Iron.ahl* rhs)
    {
        if ((nint)self != (nint)rhs)
        {
            *(int*)((nint)self + 4) = *(int*)((nint)rhs + 4);
        }
        return self;
    }

    /// <summary>
    /// Searches [begin, end) for the first AttachedEffect pointer whose address plus 20 equals the
    /// address held in data. It returns that slot, or end when nothing matches or the range is
    /// empty.
    /// </summary>
    internal unsafe static Iron.AttachedEffect** bhte(Iron.AttachedEffect*** begin, Iron.AttachedEffect*** end, Iron.EffectWithReference** data)
    {
        Iron.AttachedEffect** current;
        Iron.AttachedEffect** result;
        int endValue;
        endValue = *(int*)end;
        result = (Iron.AttachedEffect**)endValue;
        uint last;
        current = (Iron.AttachedEffect**)(*(int*)begin);
        last = (uint)endValue;
        if ((nint)current != (int)last)
        {
            uint target = (uint)(*(int*)data);
            do
            {
                uint effect = (uint)(*(int*)current);
                uint reference;
                // A null entry maps to 0 instead of 20, so a null slot matches only a target of 0.
                // Example: an effect at 5000 matches a target of 5020.
                if (effect != 0u)
                {
                    reference = effect + 20u;
                }
                else
                {
                    reference = 0u;
                }
                if (reference == target)
                {
                    result = current;
                    break;
                }
                current = (Iron.AttachedEffect**)((nint)current + 4);
            }
            while ((nint)current != (nint)(nuint)last);
        }
        return result;
    }

    internal unsafe static int bhtq(Iron.amn* self)
    {
        return *(int*)((nint)self + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhtz(Iron.anu* self, Iron.anu* rhs)
    {
        return *(int*)((nint)self + 4) != *(int*)((nint)rhs + 4);
    }

    /// <summary>
    /// Searches [begin, end) for the first int equal to *data. It returns that slot, or end when
    /// there is no match or the range is empty.
    /// </summary>
    internal unsafe static int* bhuc(int** begin, int** end, int* data)
    {
        int* current;
        int* result;
        int endValue;
        endValue = *(int*)end;
        result = (int*)endValue;
        uint last;
        current = (int*)(*(int*)begin);
        last = (uint)endValue;
        if ((nint)current != (int)last)
        {
            int target = *data;
            do
            {
                if (*current == target)
                {
                    result = current;
                    break;
                }
                current = (int*)((nint)current + 4);
            }
            while ((nint)current != (nint)(nuint)last);
        }
        return result;
    }

    internal unsafe static int bhus(Iron.amo* self)
    {
        // Reads the int at offset 4 of self.
        return *(int*)((nint)self + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhuy(Iron.anv* self, Iron.anv* rhs)
    {
        // Not-equal compares only the int at offset 4.
        return *(int*)((nint)self + 4) != *(int*)((nint)rhs + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhvb(Iron.anw* self, Iron.anw* rhs)
    {
        // Equal compares only the int at offset 4.
        return *(int*)((nint)self + 4) == *(int*)((nint)rhs + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhvc(Iron.anw* self, Iron.anw* rhs)
    {
        return *(int*)((nint)self + 4) != *(int*)((nint)rhs + 4);
    }

    /// <summary>
    /// Assignment copies only the int at offset 4 and skips self-assignment.
    /// </summary>
    internal unsafe static Iron.anw* bhvd(Iron.anw* self, Iron.anw* rhs)
    {
        if ((nint)self != (nint)rhs)
        {
            *(int*)((nint)self + 4) = *(int*)((nint)rhs + 4);
        }
        return self;
    }

    internal unsafe static void bhvl(Iron.amp* self)
    {}

    internal unsafe static int bhvm(Iron.amp* self)
    {
        // Reads the element count at offset 0.
        return *(int*)self;
    }

    internal unsafe static Iron.ColorWithPerc* bhvp(Iron.amp* self)
    {
        // Begin of the inline ColorWithPerc array at offset 4.
        return (Iron.ColorWithPerc*)((nint)self + 4);
    }

    internal unsafe static Iron.ColorWithPerc* bhvq(Iron.amp* self)
    {
        // End of the array, with 20 bytes per element. Example: count 2 gives self + 44.
        return (Iron.ColorWithPerc*)((nint)self + (int)(*(int*)self) * 20 + 4);
    }

    /// <summary>
    /// Sorts a range of ColorWithPerc records through bitz, using a count equal to the byte span
    /// divided by 20.
    /// </summary>
    internal unsafe static void bhvr(Iron.ColorWithPerc** begin, Iron.ColorWithPerc** end, Iron.SortColorWithPerc* predicate)
    {
        Iron.ColorWithPerc* first;
        Iron.ColorWithPerc* last;
        Iron.SortColorWithPerc sortPredicate;
        sortPredicate = *predicate;
        last = (Iron.ColorWithPerc*)(*(int*)end);
        first = (Iron.ColorWithPerc*)(*(int*)begin);
        bitz(first, last, (int)(((nint)last - (nint)first) / 20), sortPredicate);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhwy(Iron.anx* self, Iron.anx* rhs)
    {
        // Not-equal compares only the int at offset 4.
        return *(int*)((nint)self + 4) != *(int*)((nint)rhs + 4);
    }

    /// <summary>
    /// Assignment copies only the int at offset 4 and skips self-assignment.
    /// </summary>
    internal unsafe static Iron.anx* bhwz(Iron.anx* self, Iron.anx* rhs)
    {
        if ((nint)self != (nint)rhs)
        {
            *(int*)((nint)self + 4) = *(int*)((nint)rhs + 4);
        }
        return self;
    }

    /// <summary>
    /// Destroys the owned object through the slot pPtr. When the slot holds an address, bipz runs
    /// before delete. The slot is then zeroed in both cases, so calling this a second time does
    /// nothing.
    /// </summary>
    internal unsafe static void bhyx(Iron.aoc** pPtr)
    {
        Iron.aoc* ptr = (Iron.aoc*)(*(int*)pPtr);
        if (ptr != null)
        {
            bipz(ptr);
            delete(ptr);
        }
        *(int*)pPtr = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhyz(Iron.aod* self, Iron.aod* rhs)
    {
        // Equal compares only the int at offset 4.
        return *(int*)((nint)self + 4) == *(int*)((nint)rhs + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bhza(Iron.aod* self, Iron.aod* rhs)
    {
        return *(int*)((nint)self + 4) != *(int*)((nint)rhs + 4);
    }

    /// <summary>
    /// Copies a PlanetUpgradePathStageDef field by field from source into self, starting at offset
    /// 4. Ints, floats and single bytes are copied directly. The block at offset 48 is copied
    /// through bihd, and the three floats at 64, 68 and 72 are copied after it.
    /// </summary>
    internal unsafe static Iron.PlanetUpgradePathStageDef* biaa(Iron.PlanetUpgradePathStageDef* self, Iron.PlanetUpgradePathStageDef* source)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)source + 4);
        *(float*)((nint)self + 8 + 4) = *(float*)((nint)source + 8 + 4);
        *(float*)((nint)self + 8 + 8) = *(float*)((nint)source + 8 + 8);
        *(float*)((nint)self + 8 + 12) = *(float*)((nint)source + 8 + 12);
        *(float*)((nint)self + 24) = *(float*)((nint)source + 24);
        *(byte*)((nint)self + 28) = *(byte*)((nint)source + 28);
        *(float*)((nint)self + 32) = *(float*)((nint)source + 32);
        *(float*)((nint)self + 36) = *(float*)((nint)source + 36);
        *(float*)((nint)self + 40) = *(float*)((nint)source + 40);
        *(int*)((nint)self + 44) = *(int*)((nint)source + 44);
        // The 16 bytes from 48 up to 64 are copied with bihd, not byte by byte.
        bihd((Iron.ml*)((nint)self + 48), (Iron.ml*)((nint)source + 48));
        *(float*)((nint)self + 64) = *(float*)((nint)source + 64);
        *(float*)((nint)self + 68) = *(float*)((nint)source + 68);
        *(float*)((nint)self + 72) = *(float*)((nint)source + 72);
        return self;
    }

    internal unsafe static void biac(Iron.PlanetUpgradePathDef* self)
    {
        // Passes the member at offset 8 to bguy; the rest of self is not touched here.
        bguy((Iron.sr*)((nint)self + 8));
    }

    internal unsafe static void biae(Iron.ResearchPrerequisite* self)
    {
        // Reaches the object 4 bytes into the EntityDefName at offset 4 and passes it to anek.
        Iron.EntityDefName* name = (Iron.EntityDefName*)((nint)self + 4);
        anek((Iron.hm*)((nint)name + 4));
    }

    internal unsafe static Iron.IShipBuilder.FakeRequest* biai(Iron.IShipBuilder.FakeRequest* self, Iron.IShipBuilder.FakeRequest* source)
    {
        // The sub-object from offset 4 is copied with ause. Then the two ints at 164 and 168 and
        // the bytes at 172 and 173 are copied directly.
        ause((Iron.hm*)((nint)self + 4), (Iron.hm*)((nint)source + 4));
        *(int*)((nint)self + 164) = *(int*)((nint)source + 164);
        *(int*)((nint)self + 168) = *(int*)((nint)source + 168);
        *(byte*)((nint)self + 172) = *(byte*)((nint)source + 172);
        *(byte*)((nint)self + 173) = *(byte*)((nint)source + 173);
        return self;
    }

    internal unsafe static void biav(Iron.IDamage.PersistentDamageReferenceToEffect.EffectVector* self)
    {}

    /// <summary>
    /// Copies a DamageApplier field by field from source, with no self-assignment check. Offsets 16
    /// to 23, 52 and 68 are not written.
    /// </summary>
    internal unsafe static Iron.IDamage.DamageApplier* biay(Iron.IDamage.DamageApplier* self, Iron.IDamage.DamageApplier* source)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)source + 4);
        *(float*)((nint)self + 8) = *(float*)((nint)source + 8);
        *(byte*)((nint)self + 12) = *(byte*)((nint)source + 12);
        *(int*)((nint)self + 16 + 4 + 4) = *(int*)((nint)source + 16 + 4 + 4);
        *(int*)((nint)self + 16 + 4 + 8) = *(int*)((nint)source + 16 + 4 + 8);
        *(int*)((nint)self + 16 + 4 + 12) = *(int*)((nint)source + 16 + 4 + 12);
        *(int*)((nint)self + 16 + 4 + 16) = *(int*)((nint)source + 16 + 4 + 16);
        *(int*)((nint)self + 16 + 4 + 20) = *(int*)((nint)source + 16 + 4 + 20);
        *(float*)((nint)self + 16 + 28) = *(float*)((nint)source + 16 + 28);
        *(float*)((nint)self + 48) = *(float*)((nint)source + 48);
        *(byte*)((nint)self + 52 + 4) = *(byte*)((nint)source + 52 + 4);
        *(float*)((nint)self + 52 + 8) = *(float*)((nint)source + 52 + 8);
        *(float*)((nint)self + 64) = *(float*)((nint)source + 64);
        *(byte*)((nint)self + 68 + 4) = *(byte*)((nint)source + 68 + 4);
        *(float*)((nint)self + 68 + 8) = *(float*)((nint)source + 68 + 8);
        *(byte*)((nint)self + 80) = *(byte*)((nint)source + 80);
        return self;
    }

    /// <summary>
    /// Copies an IWeaponDefinition from source. Plain values are copied directly, while the nested
    /// blocks at offsets 32, 88 and 452 are copied through biig, bihi and bieb. The last field
    /// copied is the int at 3756.
    /// </summary>
    internal unsafe static Iron.IWeaponDefinition* bibc(Iron.IWeaponDefinition* self, Iron.IWeaponDefinition* source)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)source + 4);
        *(int*)((nint)self + 8 + 4) = *(int*)((nint)source + 8 + 4);
        *(int*)((nint)self + 8 + 8) = *(int*)((nint)source + 8 + 8);
        *(int*)((nint)self + 8 + 12) = *(int*)((nint)source + 8 + 12);
        *(int*)((nint)self + 8 + 16) = *(int*)((nint)source + 8 + 16);
        *(int*)((nint)self + 8 + 20) = *(int*)((nint)source + 8 + 20);
        biig((Iron.qk*)((nint)self + 32), (Iron.qk*)((nint)source + 32));
        *(float*)((nint)self + 56) = *(float*)((nint)source + 56);
        *(float*)((nint)self + 60) = *(float*)((nint)source + 60);
        *(byte*)((nint)self + 64) = *(byte*)((nint)source + 64);
        *(byte*)((nint)self + 65) = *(byte*)((nint)source + 65);
        *(float*)((nint)self + 68) = *(float*)((nint)source + 68);
        *(float*)((nint)self + 72) = *(float*)((nint)source + 72);
        *(float*)((nint)self + 76) = *(float*)((nint)source + 76);
        *(int*)((nint)self + 80) = *(int*)((nint)source + 80);
        bihi((Iron.tg*)((nint)self + 88), (Iron.tg*)((nint)source + 88));
        *(int*)((nint)self + 448) = *(int*)((nint)source + 448);
        bieb((Iron.WeaponEffectsDef*)((nint)self + 452), (Iron.WeaponEffectsDef*)((nint)source + 452));
        *(int*)((nint)self + 3756) = *(int*)((nint)source + 3756);
        return self;
    }

    internal unsafe static void bibg(Iron.IWeaponOwnerMeshDefData.WeaponPointsInfo* self)
    {}

    internal unsafe static Iron.IWeaponOwnerMeshDefData.WeaponPointsInfoPerBank* bibh(Iron.IWeaponOwnerMeshDefData.WeaponPointsInfoPerBank* self, Iron.IWeaponOwnerMeshDefData.WeaponPointsInfoPerBank* source)
    {
        // The whole record is copied by biik.
        biik((Iron.qo*)self, (Iron.qo*)source);
        return self;
    }

    internal unsafe static Iron.EntityManifest* bicg(Iron.EntityManifest* self, Iron.EntityManifest* source)
    {
        *(int*)self = *(int*)source;
        *(int*)((nint)self + 4) = *(int*)((nint)source + 4);
        // The two leading ints are copied directly; the member from offset 8 is copied with anef.
        anef((Iron.hd*)((nint)self + 8), (Iron.hd*)((nint)source + 8));
        return self;
    }

    internal unsafe static void bicn(Iron.PlayerResearchScreenData.FieldInfo* self)
    {
        // Passes the member at offset 4 to bhgg.
        bhgg((Iron.rv*)((nint)self + 4));
    }

    internal unsafe static void bicw(Iron.IBuffContainerDef.MeshPointsVector* self)
    {}
}
