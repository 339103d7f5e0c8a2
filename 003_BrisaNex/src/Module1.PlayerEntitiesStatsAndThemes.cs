/*
 * Low-level helpers over raw player structures, each reached through fixed byte offsets from a
 * base pointer. They cover small predicates for player setup, zeroing of per-player arrays, two
 * fan-out routines (bmvc and bmvd) that call per-category routines at matching offsets, accessors
 * into player entity and stats blocks, resource-change and entity-count bookkeeping, and release
 * of player theme groups. Several accessors return addresses inside the same category blocks that
 * the fan-out routines work on, so the offsets have to stay in step. Stats updates go through
 * PlayerStats forwarders into the ResourceChangeTotals, PlayerEntityCounts and PlayerMiscStats
 * blocks it embeds.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Maps status to a yes/no answer. A status of 0 always yields true, 1 yields whatever isFriend
    /// is, and every other value, negatives included, yields false. self is never read.
    /// </summary>
    [
      return: MarshalAs(UnmanagedType.U1)]
    internal static bool bmse(
      Iron.PlayerSetup* self,
      int status,
      [MarshalAs(UnmanagedType.U1), In] bool isFriend)
    {
      bool result;
      if (status == 0)
      {
        result = true;
      }
      else if (status == 1)
      {
        result = isFriend;
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Looks for a slot in two stages. When a name is given, bmsc is asked first and its index is
    /// returned unless it is -1. A null name, or a -1 from bmsc, falls through to bmsd, whose
    /// result is returned unchanged. isFriend goes unchanged to whichever helper runs.
    /// </summary>
    internal static int bmsf(
      Iron.PlayerSetup* self,
      char* playerName,
      [MarshalAs(UnmanagedType.U1), In] bool isFriend)
    {
      int index;
      // The && short-circuits, so bmsc is never called with a null name.
      if (playerName != null && (index = bmsc(self, playerName, isFriend)) != -1)
        return index;
      return bmsd(self, isFriend);
    }

    /// <summary>
    /// Passes each element of the container at offset 8, together with dwf, to bmqg. The loop bound
    /// is read once, before the first call, and a count of zero or less returns without any call.
    /// </summary>
    internal static void bmsg(Iron.PlayerSetup* self)
    {
      int index = 0;
      int count = bnkn((Iron.nd*)((IntPtr)self + 8));
      if (0 >= count)
        return;
      do
      {
        bmqg(bzon((Iron.nd*)((IntPtr)self + 8), index), dwf);
        index = index + 1;
      }
      while (index < count);
    }

    /// <summary>
    /// The cast to uint folds a two-sided range check into one comparison, because negatives become
    /// very large unsigned values. Only 0 through 9 pass: -1 becomes 4294967295 and fails, 9
    /// passes, and 10 fails.
    /// </summary>
    [
      return: MarshalAs(UnmanagedType.U1)]
    internal static bool bmsi(int playerIndex) => (uint)playerIndex <= 9U;

    /// <summary>
    /// Writes a zero byte (false) into every element through the pointer byoo returns. A count of
    /// zero or less leaves the array untouched; bmsr and bmsx do the same for float and int arrays.
    /// </summary>
    internal static void bmsl(Iron.BoolPerNormalPlayerArray* self)
    {
      int index = 0;
      int count = avrc((Iron.hh*)self);
      if (0 >= count)
        return;
      do
      {
        *(sbyte*)byoo((Iron.hh*)self, index) = (sbyte)0;
        index = index + 1;
      }
      while (index < count);
    }

    internal static void bmsr(Iron.FloatPerNormalPlayerArray* self)
    {
      int index = 0;
      int count = aurz((Iron.hi*)self);
      if (0 >= count)
        return;
      do
      {
        *byoc((Iron.hi*)self, index) = 0.0f;
        index = index + 1;
      }
      while (index < count);
    }

    internal static void bmsx(Iron.IntPerNormalPlayerArray* self)
    {
      int index = 0;
      int count = aqds((Iron.hj*)self);
      if (0 >= count)
        return;
      do
      {
        *aqdt((Iron.hj*)self, index) = 0;
        index = index + 1;
      }
      while (index < count);
    }

    /// <summary>
    /// Copies the part of source before its first underscore into result as a terminated UTF-16
    /// string, and self is not used. Copying stops at the terminator or at '_', and the underscore
    /// itself is never copied. For example, "abc_def" gives "abc", while "_abc" or an empty string
    /// gives just the terminator. result must have room for the copied characters plus one.
    /// </summary>
    internal static void bmtl(Iron.PlayerDiplomacyDef* self, char* result, char* source)
    {
      int length = 0;
      char ch = (char)*(ushort*)source;
      // A leading underscore skips the loop entirely, so only the terminator is written.
      if (ch != '_')
      {
        char* chPtr = source;
        while (ch != 0)
        {
          *(ushort*)(result + length) = *(ushort*)chPtr;
          ++length;
          chPtr = chPtr + 1;
          ch = (char)*(ushort*)chPtr;
          if (ch == '_')
            break;
        }
      }
      *(short*)(result + length) = (short)0;
    }

    /// <summary>
    /// Calls bgtt on the member at offset 4, then autq on offset 4 of each element in the container
    /// at offset 3084. This block sits at offset 4 of PlayerDefEntities, so these are the addresses
    /// bmve (8) and bmvg (base 3088) expose.
    /// </summary>
    internal static void bmto(Iron.PlayerDefEntities.PlanetModuleInfo* self)
    {
      bgtt((Iron.hn*)((IntPtr)self + 4));
      int index = 0;
      int count = bnml((Iron.ok*)((IntPtr)self + 3084));
      if (0 >= count)
        return;
      do
      {
        autq((Iron.oi*)((IntPtr)bzoy((Iron.ok*)((IntPtr)self + 3084), index) + 4));
        index = index + 1;
      }
      while (index < count);
    }

    /// <summary>
    /// Hands the container at offset 4 to bmtu. At this block's place in PlayerDefEntities (32052),
    /// that is absolute offset 32056, the list bmvh returns and bmvc later passes to the fighter
    /// and squad routines.
    /// </summary>
    internal static void bmtt(
      Iron.PlayerDefEntities.CapitalShipInfo* self,
      Iron.EntitySystem* entitySystem)
    {
      bmtu(self, entitySystem, (Iron.kh*)((IntPtr)self + 4));
    }

    /// <summary>
    /// Calls autq on offset 4 of every element in the container at offset 1528. That container is
    /// at absolute 33580, the base bmvi reads from.
    /// </summary>
    internal static void bmtv(Iron.PlayerDefEntities.CapitalShipInfo* self)
    {
      int index = 0;
      int count = bnmp((Iron.ol*)((IntPtr)self + 1528));
      if (0 >= count)
        return;
      do
      {
        autq((Iron.oi*)((IntPtr)bzoz((Iron.ol*)((IntPtr)self + 1528), index) + 4));
        index = index + 1;
      }
      while (index < count);
    }

    /// <summary>
    /// Works in two phases. It first sums autm over offset 4 of every page in the container at
    /// offset 4, then sizes the members at 4608 and 4584 with bgtp before any bmtx call. Each page
    /// then goes to bmtx with true, and the single list at offset 3060 goes last with false.
    /// </summary>
    internal static void bmtw(
      Iron.PlayerDefEntities.FrigateInfo* self,
      Iron.EntitySystem* entitySystem)
    {
      int index = 0;
      int total = 0;
      int pageCount = bnmh((Iron.oj*)((IntPtr)self + 4));
      while (index < pageCount)
      {
        total = autm((Iron.oi*)((IntPtr)bzox((Iron.oj*)((IntPtr)self + 4), index) + 4)) + total;
        index = index + 1;
      }
      // The member at 4608 is sized for the pages alone, and the one at 4584 for the pages plus
      // the list at 3060, read through its own offset 4 (3064). Example: pages reporting 3 and 2
      // give a total of 5, and if the list at 3060 reports 4, the sizes are 5 and 9.
      bgtp((Iron.hn*)((IntPtr)self + 4608), total, false);
      bgtp((Iron.hn*)((IntPtr)self + 4584), autm((Iron.oi*)((IntPtr)self + 3064)) + total, false);
      int page = 0;
      if (0 < pageCount)
      {
        do
        {
          bmtx(self, entitySystem, bzox((Iron.oj*)((IntPtr)self + 4), page), true);
          page = page + 1;
        }
        while (page < pageCount);
      }
      bmtx(self, entitySystem, (Iron.kh*)((IntPtr)self + 3060), false);
    }

    /// <summary>
    /// Calls bgtt on both members that bmtw sizes (4584, then 4608). It then calls autq on offset 4
    /// of each element in the container at 4632, which bmvm reads at absolute offset 39744.
    /// </summary>
    internal static void bmty(Iron.PlayerDefEntities.FrigateInfo* self)
    {
      bgtt((Iron.hn*)((IntPtr)self + 4584));
      bgtt((Iron.hn*)((IntPtr)self + 4608));
      int index = 0;
      int count = bnmt((Iron.om*)((IntPtr)self + 4632));
      if (0 >= count)
        return;
      do
      {
        autq((Iron.oi*)((IntPtr)bzpa((Iron.om*)((IntPtr)self + 4632), index) + 4));
        index = index + 1;
      }
      while (index < count);
    }

    /// <summary>
    /// Calls bmud once per definition name, resolving each name with bajf on entitySystem. The four
    /// lists are walked in a fixed order: capital ships, modules, frigates, star bases.
    /// Capital-ship names are read through offset 4 of allCapitalShipDefNames with autm and autn,
    /// and the others with anyk and bylk. Each bound is re-read after every call. An empty list is
    /// skipped, and the last one returns early instead.
    /// </summary>
    internal static unsafe void bmub(
      Iron.PlayerDefEntities.FighterInfo* self,
      Iron.EntitySystem* entitySystem,
      Iron.kh* allCapitalShipDefNames,
      Iron.EntityDefNameDynamicVector* allModuleNames,
      Iron.EntityDefNameDynamicVector* allFrigateNames,
      Iron.EntityDefNameDynamicVector* allStarBaseNames)
    {
      int capitalShipIndex = 0;
      if (0 < autm((Iron.oi*)((IntPtr)allCapitalShipDefNames + 4)))
      {
        do
        {
          bmud(self, bajf(entitySystem, autn((Iron.oi*)((IntPtr)allCapitalShipDefNames + 4), capitalShipIndex)));
          ++capitalShipIndex;
        }
        while (capitalShipIndex < autm((Iron.oi*)((IntPtr)allCapitalShipDefNames + 4)));
      }
      int moduleIndex = 0;
      if (0 < anyk((Iron.hn*)allModuleNames))
      {
        do
        {
          bmud(self, bajf(entitySystem, bylk((Iron.hn*)allModuleNames, moduleIndex)));
          ++moduleIndex;
        }
        while (moduleIndex < anyk((Iron.hn*)allModuleNames));
      }
      int frigateIndex = 0;
      if (0 < anyk((Iron.hn*)allFrigateNames))
      {
        do
        {
          bmud(self, bajf(entitySystem, bylk((Iron.hn*)allFrigateNames, frigateIndex)));
          ++frigateIndex;
        }
        while (frigateIndex < anyk((Iron.hn*)allFrigateNames));
      }
      int starBaseIndex = 0;
      if (0 >= anyk((Iron.hn*)allStarBaseNames))
        return;
      do
      {
        bmud(self, bajf(entitySystem, bylk((Iron.hn*)allStarBaseNames, starBaseIndex)));
        ++starBaseIndex;
      }
      while (starBaseIndex < anyk((Iron.hn*)allStarBaseNames));
    }

    /// <summary>
    /// Calls bgtt on the start of the block, which is the address bmvp returns.
    /// </summary>
    internal static void bmuc(Iron.PlayerDefEntities.FighterInfo* self) => bgtt(
      (Iron.hn*)self);

    /// <summary>
    /// Calls bgtt on every element of the container at offset 28, which is absolute 65712, the base
    /// bmvo reads from.
    /// </summary>
    internal static void bmug(Iron.PlayerDefEntities.ResearchInfo* self)
    {
      int index = 0;
      int count = bnmx((Iron.oo*)((IntPtr)self + 28));
      if (0 >= count)
        return;
      do
      {
        bgtt((Iron.hn*)bzpb((Iron.oo*)((IntPtr)self + 28), index));
        index = index + 1;
      }
      while (index < count);
    }

    internal static void bmuj(
      Iron.PlayerDefEntities.StarBaseInfo* self,
      Iron.EntitySystem* entitySystem)
    {
    }

    /// <summary>
    /// Calls bgtt on the member at offset 4. That is absolute 65844, the list bmvq returns and bmvc
    /// passes on as allStarBaseNames.
    /// </summary>
    internal static void bmuk(Iron.PlayerDefEntities.StarBaseInfo* self) => bgtt(
      (Iron.hn*)((IntPtr)self + 4));

    /// <summary>
    /// Repeats the four-list walk of bmub in the same order, but hands each resolved name to bmue
    /// for the squad block instead of bmud.
    /// </summary>
    internal static unsafe void bmun(
      Iron.PlayerDefEntities.SquadInfo* self,
      Iron.EntitySystem* entitySystem,
      Iron.kh* allCapitalShipDefNames,
      Iron.EntityDefNameDynamicVector* allModuleNames,
      Iron.EntityDefNameDynamicVector* allFrigateNames,
      Iron.EntityDefNameDynamicVector* allStarBaseNames)
    {
      int capitalShipIndex = 0;
      if (0 < autm((Iron.oi*)((IntPtr)allCapitalShipDefNames + 4)))
      {
        do
        {
          bmue(self, bajf(entitySystem, autn((Iron.oi*)((IntPtr)allCapitalShipDefNames + 4), capitalShipIndex)));
          ++capitalShipIndex;
        }
        while (capitalShipIndex < autm((Iron.oi*)((IntPtr)allCapitalShipDefNames + 4)));
      }
      int moduleIndex = 0;
      if (0 < anyk((Iron.hn*)allModuleNames))
      {
        do
        {
          bmue(self, bajf(entitySystem, bylk((Iron.hn*)allModuleNames, moduleIndex)));
          ++moduleIndex;
        }
        while (moduleIndex < anyk((Iron.hn*)allModuleNames));
      }
      int frigateIndex = 0;
      if (0 < anyk((Iron.hn*)allFrigateNames))
      {
        do
        {
          bmue(self, bajf(entitySystem, bylk((Iron.hn*)allFrigateNames, frigateIndex)));
          ++frigateIndex;
        }
        while (frigateIndex < anyk((Iron.hn*)allFrigateNames));
      }
      int starBaseIndex = 0;
      if (0 >= anyk((Iron.hn*)allStarBaseNames))
        return;
      do
      {
        bmue(self, bajf(entitySystem, bylk((Iron.hn*)allStarBaseNames, starBaseIndex)));
        ++starBaseIndex;
      }
      while (starBaseIndex < anyk((Iron.hn*)allStarBaseNames));
    }

    internal static void bmuo(Iron.PlayerDefEntities.SquadInfo* self) => bgtt(
      (Iron.hn*)self);

    /// <summary>
    /// Calls bgto on the same addresses that bmuc, bmuk and bmuo pass to bgtt.
    /// </summary>
    internal static void bmuv(Iron.PlayerDefEntities.FighterInfo* self) => bgto(
      (Iron.hn*)self);

    internal static void bmuy(Iron.PlayerDefEntities.StarBaseInfo* self) => bgto(
      (Iron.hn*)((IntPtr)self + 4));

    internal static void bmva(Iron.PlayerDefEntities.SquadInfo* self) => bgto(
      (Iron.hn*)self);

    /// <summary>
    /// Calls per-category routines at fixed offsets: capital ships (32052), frigates (35112),
    /// planet modules (4), fighters (65660), research (65684) and squads (65868). The capital-ship,
    /// frigate and module calls come first. The fighter and squad routines then get the same four
    /// lists: 32056, 8, 39696 and 65844, the addresses bmvh, bmve, bmvj and bmvq return.
    /// </summary>
    internal static unsafe void bmvc(
      Iron.PlayerDefEntities* self,
      Iron.EntitySystem* entitySystem)
    {
      bmtt((Iron.PlayerDefEntities.CapitalShipInfo*)((IntPtr)self + 32052), entitySystem);
      bmtw((Iron.PlayerDefEntities.FrigateInfo*)((IntPtr)self + 35112), entitySystem);
      bmtn((Iron.PlayerDefEntities.PlanetModuleInfo*)((IntPtr)self + 4), entitySystem);
      Iron.PlayerDefEntities* playerDefEntitiesPtr1 = (Iron.PlayerDefEntities*)((IntPtr)self + 8);
      Iron.PlayerDefEntities* playerDefEntitiesPtr2 = (Iron.PlayerDefEntities*)((IntPtr)self + 32056);
      bmub((Iron.PlayerDefEntities.FighterInfo*)((IntPtr)self + 65660), entitySystem, (Iron.kh*)playerDefEntitiesPtr2, (Iron.EntityDefNameDynamicVector*)playerDefEntitiesPtr1, (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 39696), (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 65844));
      bmuf((Iron.PlayerDefEntities.ResearchInfo*)((IntPtr)self + 65684), entitySystem);
      bmun((Iron.PlayerDefEntities.SquadInfo*)((IntPtr)self + 65868), entitySystem, (Iron.kh*)playerDefEntitiesPtr2, (Iron.EntityDefNameDynamicVector*)playerDefEntitiesPtr1, (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 39696), (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 65844));
    }

    /// <summary>
    /// Calls each category's routine in the same order as bmvc, and adds the star-base block at
    /// 65840 as a seventh step.
    /// </summary>
    internal static void bmvd(Iron.PlayerDefEntities* self)
    {
      bmtv((Iron.PlayerDefEntities.CapitalShipInfo*)((IntPtr)self + 32052));
      bmty((Iron.PlayerDefEntities.FrigateInfo*)((IntPtr)self + 35112));
      bmto((Iron.PlayerDefEntities.PlanetModuleInfo*)((IntPtr)self + 4));
      bmuc((Iron.PlayerDefEntities.FighterInfo*)((IntPtr)self + 65660));
      bmug((Iron.PlayerDefEntities.ResearchInfo*)((IntPtr)self + 65684));
      bmuk((Iron.PlayerDefEntities.StarBaseInfo*)((IntPtr)self + 65840));
      bmuo((Iron.PlayerDefEntities.SquadInfo*)((IntPtr)self + 65868));
    }

    /// <summary>
    /// The accessors from here down return addresses inside the category blocks, written as
    /// absolute offsets. For example, 8 is offset 4 of the module block at 4, and 39696 and 39720
    /// are offsets 4584 and 4608 of the frigate block at 35112. Moving a member inside a block
    /// means updating these sums too.
    /// </summary>
    internal static Iron.EntityDefNameDynamicVector* bmve(Iron.PlayerDefEntities* self) => 
      (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 8);

    /// <summary>
    /// Passes page unchanged to bnmi over the container at 32; bmvl uses the same helper at 35116,
    /// the pages bmtw walks.
    /// </summary>
    internal static Iron.kh* bmvf(Iron.PlayerDefEntities* self, int page) => 
      bnmi((Iron.oj*)((IntPtr)self + 32), page);

    internal static Iron.kh* bmvg(Iron.PlayerDefEntities* self, int role) => 
      bnmm((Iron.ok*)((IntPtr)self + 3088), role);

    internal static Iron.kh* bmvh(Iron.PlayerDefEntities* self) => 
      (Iron.kh*)((IntPtr)self + 32056);

    internal static Iron.kh* bmvi(Iron.PlayerDefEntities* self, int role) => 
      bnmq((Iron.ol*)((IntPtr)self + 33580), role);

    internal static Iron.EntityDefNameDynamicVector* bmvj(Iron.PlayerDefEntities* self) => 
      (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 39696);

    internal static Iron.EntityDefNameDynamicVector* bmvk(Iron.PlayerDefEntities* self) => 
      (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 39720);

    internal static Iron.kh* bmvl(Iron.PlayerDefEntities* self, int page) => 
      bnmi((Iron.oj*)((IntPtr)self + 35116), page);

    internal static Iron.kh* bmvm(Iron.PlayerDefEntities* self, int role) => 
      bnmu((Iron.om*)((IntPtr)self + 39744), role);

    internal static Iron.EntityDefNameDynamicVector* bmvn(Iron.PlayerDefEntities* self) => 
      (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 65688);

    internal static Iron.EntityDefNameDynamicVector* bmvo(
      Iron.PlayerDefEntities* self,
      int field)
    {
      // Passes field unchanged to bnmy over the research block's container at 65712 and casts the
      // result.
      return (Iron.EntityDefNameDynamicVector*)bnmy((Iron.oo*)((IntPtr)self + 65712), field);
    }

    internal static Iron.EntityDefNameDynamicVector* bmvp(Iron.PlayerDefEntities* self) => 
      (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 65660);

    internal static Iron.EntityDefNameDynamicVector* bmvq(Iron.PlayerDefEntities* self) => 
      (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 65844);

    internal static Iron.EntityDefNameDynamicVector* bmvr(Iron.PlayerDefEntities* self) => 
      (Iron.EntityDefNameDynamicVector*)((IntPtr)self + 65868);

    /// <summary>
    /// Calls ausm on the members at 116 and 124, the same addresses bmwa and bmwb return.
    /// </summary>
    internal static void bmvx(Iron.PlayerEntities* self)
    {
      ausm((Iron.gm*)((IntPtr)self + 116));
      ausm((Iron.gm*)((IntPtr)self + 124));
    }

    internal static unsafe Iron.gm* bmwa(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 116);

    internal static unsafe Iron.gm* bmwb(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 124);

    internal static unsafe Iron.gm* bmwf(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 108);

    /// <summary>
    /// Any nonzero byte at offset 152 reads as true, and bmwh writes that same byte.
    /// </summary>
    [
      return: MarshalAs(UnmanagedType.U1)]
    internal static bool bmwg(Iron.PlayerEntities* self) => *(byte*)((IntPtr)self + 152) != 0;

    internal static unsafe void bmwh(
      Iron.PlayerEntities* self,
      [MarshalAs(UnmanagedType.U1), In] bool hasTravelledStarLane)
    {
      *(bool*)((IntPtr)self + 152) = hasTravelledStarLane;
    }

    /// <summary>
    /// Unlike its neighbours, this accessor dereferences: it returns the Entity pointer stored at
    /// offset 8, not the address of offset 8.
    /// </summary>
    internal static unsafe Iron.Entity* bmwj(Iron.PlayerEntities* self) => 
      *(Iron.Entity**)((IntPtr)self + 8);

    /// <summary>
    /// Members from 12 through 132 lie 8 bytes apart and are returned as addresses into self, so
    /// callers work on them in place.
    /// </summary>
    internal static unsafe Iron.gm* bmwm(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 132);

    internal static unsafe Iron.gm* bmwn(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 60);

    internal static unsafe Iron.gm* bmwp(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 52);

    internal static unsafe Iron.gm* bmws(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 12);

    internal static unsafe Iron.gm* bmwt(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 20);

    internal static unsafe Iron.gm* bmwu(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 28);

    internal static unsafe Iron.gm* bmwv(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 36);

    internal static unsafe Iron.gm* bmww(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 44);

    /// <summary>
    /// Reads the int at 148, just before the flag byte at 152.
    /// </summary>
    internal static unsafe int bmwx(Iron.PlayerEntities* self) => 
      *(int*)((IntPtr)self + 148);

    internal static unsafe Iron.gm* bmxa(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 68);

    internal static unsafe Iron.gm* bmxb(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 76);

    internal static unsafe Iron.gm* bmxc(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 84);

    internal static unsafe Iron.gm* bmxd(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 92);

    internal static unsafe Iron.gm* bmxe(Iron.PlayerEntities* self) => 
      (Iron.gm*)((IntPtr)self + 100);

    /// <summary>
    /// Sets the four fields to their starting values: -1 at offset 0, zero at 4, 0.0f at 8 and a
    /// zero byte at 12. It returns self so the call can be used as an expression.
    /// </summary>
    internal static unsafe Iron.PlayerServerInfo* bmxy(Iron.PlayerServerInfo* self)
    {
      *(int*)self = -1;
      *(int*)((IntPtr)self + 4) = 0;
      *(float*)((IntPtr)self + 8) = 0.0f;
      *(sbyte*)((IntPtr)self + 12) = (sbyte)0;
      return self;
    }

    /// <summary>
    /// Records one change of a resource for one context. The per-context cell gets the absolute
    /// value, so those cells only grow, while the sign of delta picks the per-resource table. A
    /// positive delta goes to 384, and zero or negative to 404. Example: a delta of -3 adds 3 to
    /// cell [resource][context] and 3 to the entry at 404. A context of -1 changes nothing.
    /// </summary>
    internal static void bmyh(
      Iron.ResourceChangeTotals* self,
      int resource,
      int context,
      float delta)
    {
      if (context == -1)
        return;
      float single = Math.Abs(delta);
      float* singlePtr = (float*)bzoi((Iron.lt*)bzoj((Iron.lu*)((IntPtr)self + 4), resource), context);
      *singlePtr = single + *singlePtr;
      if ((double)delta > 0.0)
      {
        float* singlePtr1 = (float*)bypa((Iron.lv*)((IntPtr)self + 384), resource);
        *singlePtr1 = *singlePtr1 + single;
      }
      else
      {
        float* singlePtr2 = (float*)bypa((Iron.lv*)((IntPtr)self + 404), resource);
        *singlePtr2 = single + *singlePtr2;
      }
    }

    /// <summary>
    /// Adds every value of resourceChangeTotals into self: first the per-context grid, then the
    /// tables at 384 and 404. All bounds come from self, and reads go through bnjv and axqo on the
    /// other object, so that object needs at least as many entries as self.
    /// </summary>
    internal static unsafe void bmyi(
      Iron.ResourceChangeTotals* self,
      Iron.ResourceChangeTotals* resourceChangeTotals)
    {
      int resource = 0;
      int resourceCount = bnjx((Iron.lu*)((IntPtr)self + 4));
      if (0 < resourceCount)
      {
        do
        {
          // The inner bound is re-read for each resource, so rows of different lengths are each
          // walked in full.
          for (int index = 0; index < bnju((Iron.lt*)bzoj((Iron.lu*)((IntPtr)self + 4), resource)); ++index)
          {
            float* singlePtr1 = (float*)bzoi((Iron.lt*)bzoj((Iron.lu*)((IntPtr)self + 4), resource), index);
            float* singlePtr2 = (float*)bnjv((Iron.lt*)bnjy((Iron.lu*)((IntPtr)resourceChangeTotals + 4), resource), index);
            *singlePtr1 = *singlePtr2 + *singlePtr1;
          }
          resource = resource + 1;
        }
        while (resource < resourceCount);
      }
      int gainedIndex = 0;
      int gainedCount = bguf((Iron.lv*)((IntPtr)self + 384));
      if (0 < gainedCount)
      {
        do
        {
          float* singlePtr1 = (float*)bypa((Iron.lv*)((IntPtr)self + 384), gainedIndex);
          float* singlePtr2 = (float*)axqo((Iron.lv*)((IntPtr)resourceChangeTotals + 384), gainedIndex);
          *singlePtr1 = *singlePtr2 + *singlePtr1;
          gainedIndex = gainedIndex + 1;
        }
        while (gainedIndex < gainedCount);
      }
      int lostIndex = 0;
      Iron.ResourceChangeTotals* resourceChangeTotalsPtr = (Iron.ResourceChangeTotals*)((IntPtr)self + 404);
      int lostCount = bguf((Iron.lv*)resourceChangeTotalsPtr);
      if (0 >= lostCount)
        return;
      do
      {
        float* singlePtr1 = (float*)bypa((Iron.lv*)resourceChangeTotalsPtr, lostIndex);
        float* singlePtr2 = (float*)axqo((Iron.lv*)((IntPtr)resourceChangeTotals + 404), lostIndex);
        *singlePtr1 = *singlePtr2 + *singlePtr1;
        lostIndex = lostIndex + 1;
      }
      while (lostIndex < lostCount);
    }

    internal static float bmyj(Iron.ResourceChangeTotals* self, int resource, int context) => 
      *(float*)bnjv((Iron.lt*)bnjy((Iron.lu*)((IntPtr)self + 4), resource), context);

    /// <summary>
    /// Returns a context's share of the matching per-resource total. A positive cell is divided by
    /// the total at 384, while a zero cell yields 0 whichever total is picked. Example: a cell of 5
    /// with a total of 20 gives 0.25. A zero total returns 0 instead of dividing.
    /// </summary>
    internal static float bmyk(Iron.ResourceChangeTotals* self, int resource, int context)
    {
      float single = bmyj(self, resource, context);
      float total = bmym(self, resource, single > 0.0f);
      float share = 0.0f;
      if (total != 0.0f)
        share = single / total;
      return share;
    }

    /// <summary>
    /// true selects the table at 384 and false the one at 404, the same split bmyh uses for
    /// positive and non-positive deltas.
    /// </summary>
    internal static float bmym(
      Iron.ResourceChangeTotals* self,
      int resource,
      [MarshalAs(UnmanagedType.U1), In] bool isGained)
    {
      return isGained
        ? *axqo((Iron.lv*)((IntPtr)self + 384), resource)
        : *axqo((Iron.lv*)((IntPtr)self + 404), resource);
    }

    /// <summary>
    /// Stores the totals pointer at offset 0 and isGained at offset 4, then returns self so the
    /// predicate can be built in place.
    /// </summary>
    internal static unsafe Iron.ResourceChangeTotals.SortContextPredicate* bmyq(
      Iron.ResourceChangeTotals.SortContextPredicate* self,
      Iron.ResourceChangeTotals* totals,
      [MarshalAs(UnmanagedType.U1), In] bool isGained)
    {
      *(Iron.ResourceChangeTotals**)self = totals;
      *(bool*)((IntPtr)self + 4) = isGained;
      return self;
    }

    /// <summary>
    /// Compares two contexts by summing the absolute cells of resources 0, 1 and 2 for each. It
    /// returns true only when contextA's sum is strictly larger, so as a less-than comparer it puts
    /// larger sums first. Example: sums of 7 and 4 give true, and 4 and 4 give false. Only the
    /// totals pointer at offset 0 is read.
    /// </summary>
    [
      return: MarshalAs(UnmanagedType.U1)]
    internal static bool bmyr(
      Iron.ResourceChangeTotals.SortContextPredicate* self,
      int contextA,
      int contextB)
    {
      int resource = 0;
      float single1 = 0.0f;
      float single2 = 0.0f;
      do
      {
        float single3 = bmyj(*(Iron.ResourceChangeTotals**)self, resource, contextA);
        single1 = Math.Abs(single3) + single1;
        float single4 = bmyj(*(Iron.ResourceChangeTotals**)self, resource, contextB);
        single2 = Math.Abs(single4) + single2;
        resource = resource + 1;
      }
      while (resource < 3);
      return (double)single1 > (double)single2;
    }

    /// <summary>
    /// Adds one to buckets 1 and 0 for type. bmyv adds one to bucket 2 and takes one from bucket 0,
    /// so bucket 0 holds the difference. Example: two bmyu calls and one bmyv leave buckets 1, 2
    /// and 0 at 2, 1 and 1.
    /// </summary>
    internal static unsafe void bmyu(
      Iron.PlayerEntityCounts* self,
      int type)
    {
      Iron.PlayerEntityCounts* playerEntityCountsPtr = (Iron.PlayerEntityCounts*)((IntPtr)self + 4);
      int* numPtr1 = (int*)bzok((Iron.lw*)bzol((Iron.lx*)playerEntityCountsPtr, 1), type);
      *numPtr1 = *numPtr1 + 1;
      int* numPtr2 = (int*)bzok((Iron.lw*)bzol((Iron.lx*)playerEntityCountsPtr, 0), type);
      *numPtr2 = *numPtr2 + 1;
    }

    internal static unsafe void bmyv(
      Iron.PlayerEntityCounts* self,
      int type)
    {
      Iron.PlayerEntityCounts* playerEntityCountsPtr = (Iron.PlayerEntityCounts*)((IntPtr)self + 4);
      int* numPtr1 = (int*)bzok((Iron.lw*)bzol((Iron.lx*)playerEntityCountsPtr, 2), type);
      *numPtr1 = *numPtr1 + 1;
      int* numPtr2 = (int*)bzok((Iron.lw*)bzol((Iron.lx*)playerEntityCountsPtr, 0), type);
      *numPtr2 = *numPtr2 + -1;
    }

    /// <summary>
    /// Touches only bucket 3, so the running value in bucket 0 is left as it was.
    /// </summary>
    internal static unsafe void bmyw(
      Iron.PlayerEntityCounts* self,
      int type)
    {
      int* numPtr = (int*)bzok((Iron.lw*)bzol((Iron.lx*)((IntPtr)self + 4), 3), type);
      *numPtr = *numPtr + 1;
    }

    /// <summary>
    /// Reads bucket context for type. The buckets written by bmyu, bmyv and bmyw are 0 through 3.
    /// </summary>
    internal static unsafe int bmyx(
      Iron.PlayerEntityCounts* self,
      int context,
      int type)
    {
      return *(int*)bnka((Iron.lw*)bnkc((Iron.lx*)((IntPtr)self + 4), context), type);
    }

    internal static unsafe float bmzb(Iron.PlayerMiscStats* self, int type) => 
      *(float*)bnkf((Iron.ly*)((IntPtr)self + 4), type);

    /// <summary>
    /// Adds delta to the stored value, whereas bmzd overwrites it.
    /// </summary>
    internal static unsafe void bmzc(
      Iron.PlayerMiscStats* self,
      int type,
      float delta)
    {
      float* singlePtr = (float*)bzom((Iron.ly*)((IntPtr)self + 4), type);
      *singlePtr = delta + *singlePtr;
    }

    internal static unsafe void bmzd(
      Iron.PlayerMiscStats* self,
      int type,
      float value)
    {
      *(float*)bzom((Iron.ly*)((IntPtr)self + 4), type) = value;
    }

    /// <summary>
    /// PlayerStats embeds its three blocks at 164, 588 and 1480, and the forwarding methods below
    /// use the same offsets.
    /// </summary>
    internal static Iron.ResourceChangeTotals* bmzg(Iron.PlayerStats* self) => 
      (Iron.ResourceChangeTotals*)((IntPtr)self + 164);

    internal static Iron.PlayerEntityCounts* bmzh(Iron.PlayerStats* self) => 
      (Iron.PlayerEntityCounts*)((IntPtr)self + 588);

    internal static Iron.PlayerMiscStats* bmzi(Iron.PlayerStats* self) => 
      (Iron.PlayerMiscStats*)((IntPtr)self + 1480);

    /// <summary>
    /// Resolves the entity's stats block through bewe and hands type and delta to bmzp.
    /// </summary>
    internal static unsafe void bmzo(
      Iron.Entity* entity,
      int type,
      float delta)
    {
      bmzp(bewe(entity), type, delta);
    }

    /// <summary>
    /// context is forwarded as given, and bmyh drops a value of -1.
    /// </summary>
    internal static void bmzr(
      Iron.PlayerStats* self,
      int resource,
      int context,
      float delta)
    {
      bmyh((Iron.ResourceChangeTotals*)((IntPtr)self + 164), resource, context, delta);
    }

    /// <summary>
    /// A type of -1 returns before any bucket changes. bmzt and bmzu apply the same filter.
    /// </summary>
    internal static unsafe void bmzs(
      Iron.PlayerStats* self,
      int type)
    {
      if (type == -1)
        return;
      bmyu((Iron.PlayerEntityCounts*)((IntPtr)self + 588), type);
    }

    internal static void bmzt(Iron.PlayerStats* self, int type)
    {
      if (type == -1)
        return;
      bmyv((Iron.PlayerEntityCounts*)((IntPtr)self + 588), type);
    }

    internal static unsafe void bmzu(
      Iron.PlayerStats* self,
      int type)
    {
      if (type == -1)
        return;
      bmyw((Iron.PlayerEntityCounts*)((IntPtr)self + 588), type);
    }

    internal static void bmzv(
      Iron.PlayerStats* self,
      int type,
      float delta)
    {
      bmzc((Iron.PlayerMiscStats*)((IntPtr)self + 1480), type, delta);
    }

    /// <summary>
    /// Replaces the stored value, unlike bmzv, which adds to it.
    /// </summary>
    internal static void bmzw(
      Iron.PlayerStats* self,
      int type,
      float value)
    {
      bmzd((Iron.PlayerMiscStats*)((IntPtr)self + 1480), type, value);
    }

    internal static void bmzx() => bnai();

    /// <summary>
    /// Calls bnab through bnah on self, one after another in this fixed order.
    /// </summary>
    internal static unsafe void bmzy(Iron.PlayerStats* self)
    {
      bnab(self);
      bnac(self);
      bnad(self);
      bnae(self);
      bnaf(self);
      bnag(self);
      bnah(self);
    }

    /// <summary>
    /// Calls asrr on every brush in the list at 548, re-reading the count after each call, and only
    /// after the loop passes 0 to bguq on that list.
    /// </summary>
    internal static unsafe void bnal(
      Iron.PlayerThemeGroup.PlayerThemeTypeDef* self)
    {
      int index = 0;
      Iron.st* brushes = (Iron.st*)((IntPtr)self + 548);
      if (0 < bgur(brushes))
      {
        do
        {
          asrr(bzlg(brushes, index));
          index = index + 1;
        }
        while (index < bgur(brushes));
      }
      bguq(brushes, 0);
    }

    internal static int bnam(Iron.PlayerThemeGroup.PlayerThemeTypeDef* self) => 
      bgur((Iron.st*)((IntPtr)self + 548));

    /// <summary>
    /// Returns the brush at i through bzlg, the same helper bnal walks with; bnam gives the count.
    /// </summary>
    internal static unsafe Iron.Brush* bnan(
      Iron.PlayerThemeGroup.PlayerThemeTypeDef* self,
      int i)
    {
      return bzlg((Iron.st*)((IntPtr)self + 548), i);
    }

    /// <summary>
    /// Runs bnal on each type definition in the container at 1044, with the count read once, then
    /// zeroes the int at 1040 that bnau reports.
    /// </summary>
    internal static unsafe void bnar(Iron.PlayerThemeGroup* self)
    {
      int index = 0;
      int count = bnpm((Iron.ahh*)((IntPtr)self + 1044));
      if (0 < count)
      {
        do
        {
          bnal(bzpq((Iron.ahh*)((IntPtr)self + 1044), index));
          index = index + 1;
        }
        while (index < count);
      }
      *(int*)((IntPtr)self + 1040) = 0;
    }

    /// <summary>
    /// bnas and bnat read through aneh from the members at offsets 0 and 520.
    /// </summary>
    internal static unsafe char* bnas(Iron.PlayerThemeGroup* self) => 
      aneh((Iron.hd*)self);

    internal static unsafe char* bnat(Iron.PlayerThemeGroup* self) => 
      aneh((Iron.hd*)((IntPtr)self + 520));

    internal static unsafe int bnau(Iron.PlayerThemeGroup* self) => 
      *(int*)((IntPtr)self + 1040);

    /// <summary>
    /// For each group pointer in the container at 1036, bnar runs first. The pointer is then read
    /// again and, if it is not null, bnap runs and the memory is deleted. The bound is re-read on
    /// every pass. Afterwards bnpu is called on the container and the ints at 1056 and 1060 are
    /// reset to -1.
    /// </summary>
    internal static unsafe void bnbe(Iron.PlayerThemeSystem* self)
    {
      int index = 0;
      if (0 < bnpr((Iron.ahi*)((IntPtr)self + 1036)))
      {
        do
        {
          bnar(*(Iron.PlayerThemeGroup**)bzpr((Iron.ahi*)((IntPtr)self + 1036), index));
          Iron.PlayerThemeGroup* themeGroup = *(Iron.PlayerThemeGroup**)bzpr((Iron.ahi*)((IntPtr)self + 1036), index);
          if (themeGroup != null)
          {
            bnap(themeGroup);
            delete((void*)themeGroup);
          }
          index = index + 1;
        }
        while (index < bnpr((Iron.ahi*)((IntPtr)self + 1036)));
      }
      bnpu((Iron.ahi*)((IntPtr)self + 1036));
      *(int*)((IntPtr)self + 1056) = -1;
      *(int*)((IntPtr)self + 1060) = -1;
    }

    /// <summary>
    /// Runs bnap, then frees the memory only when bit 0 of flags is set, so one routine covers both
    /// destroying in place and destroying plus freeing. It returns the original pointer either way.
    /// </summary>
    internal static unsafe void* bnbf(Iron.PlayerThemeGroup* self, uint flags)
    {
      bnap(self);
      if ((flags & 1U) != 0U)
        delete((void*)self);
      return (void*)self;
    }

    internal static int bnbg(Iron.PlayerThemeSystem* self) => bnpr(
      (Iron.ahi*)((IntPtr)self + 1036));

    /// <summary>
    /// Returns the group pointer at slot i through bnps; bzoe reads the same slot through bzpr, the
    /// helper bnbe uses.
    /// </summary>
    internal static unsafe Iron.PlayerThemeGroup* bnbh(
      Iron.PlayerThemeSystem* self,
      int i)
    {
      return *(Iron.PlayerThemeGroup**)bnps((Iron.ahi*)((IntPtr)self + 1036), i);
    }

    internal static unsafe Iron.PlayerThemeGroup* bzoe(
      Iron.PlayerThemeSystem* self,
      int i)
    {
      return *(Iron.PlayerThemeGroup**)bzpr((Iron.ahi*)((IntPtr)self + 1036), i);
    }
}
