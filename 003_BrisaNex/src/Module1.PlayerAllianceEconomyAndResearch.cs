/*
 * Gathers low-level helpers that work on raw pointers and fixed byte offsets into game structures.
 * There are pivot-sampling and heap passes for arrays of 2916-byte GalaxyScenario records and of
 * int player indices, plus thin wrappers that forward rotations to bmac or blzz. Accessors read,
 * reset or combine fields of alliance status, player alliance, ship-slot, economy, price, bounty,
 * economy-rate and research records. Each accessor is tied to an exact memory layout, so its
 * offsets must stay in step with the structure it reads.
 */
using Iron;
using System;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

internal partial class Module1
{
    /// <summary>
    /// Picks the sample triples for a GalaxyScenario range, where each element is 2916 bytes wide.
    /// Up to 40 elements get one blzo call on first, middle and last. Larger ranges use a step of
    /// (count+1)/8. For count 81 the step is 10, and the triples are (First, First+10, First+20),
    /// (Mid-10, Mid, Mid+10) and (Last-20, Last-10, Last). A final call uses First+10, Mid and
    /// Last-10.
    /// </summary>
    internal static unsafe void blyy(
      GalaxyScenario* _First,
      GalaxyScenario* _Mid,
      GalaxyScenario* _Last,
      SortGalaxyScenarioPredicate _Pred)
    {
      // Element count is the byte distance divided by the record size; _Last is also used as an
      // element position in the third triple.
      int num1 = (int) (((nint) _Last - (nint) _First) / 2916L);
      if (40 >= num1)
      {
        blzo(_First, _Mid, _Last, _Pred);
      }
      else
      {
        uint num2 = (uint) ((num1 + 1) / 8);
        // num3 is two steps in bytes and num4 is one step in bytes; every offset below is byte
        // arithmetic on the raw pointers.
        int num3 = (int) num2 * 5832;
        int num4 = (int) num2 * 2916;
        blzo(_First, (GalaxyScenario*) (num4 + (nint) _First), (GalaxyScenario*) (num3 + (nint) _First), _Pred);
        blzo((GalaxyScenario*) ((nint) _Mid - (nint) num4), _Mid, (GalaxyScenario*) (num4 + (nint) _Mid), _Pred);
        GalaxyScenario* _Last_00 = (GalaxyScenario*) ((nint) _Last - (nint) num4);
        blzo((GalaxyScenario*) ((nint) _Last - (nint) num3), _Last_00, _Last, _Pred);
        blzo((GalaxyScenario*) (num4 + (nint) _First), _Mid, _Last_00, _Pred);
      }
    }

    internal static unsafe int* blza(GalaxyScenario* a) => default;

    internal static unsafe GalaxyScenario* blzb(GalaxyScenario* a) => default;

    /// <summary>
    /// Skips the bmac call when either side of the split is empty, because there is nothing to
    /// rotate.
    /// </summary>
    internal static unsafe void blze(GalaxyScenario* _First, GalaxyScenario* _Mid, GalaxyScenario* _Last)
    {
      if ((nint) _First == (nint) _Mid || (nint) _Mid == (nint) _Last)
        return;
      bmac(_First, _Mid, _Last, default (random_access_iterator_tag), (Iron.i4*) null);
    }

    /// <summary>
    /// Same sampling scheme as blyy, but for 4-byte player indices, ordered by
    /// SortPlayerIndicesByLowestBucketPrice through blzu. For 100 indices the step is (100+1)/8 =
    /// 12. The outer triples are then 12 ints apart, and the last call uses First+12, Mid and
    /// Last-12.
    /// </summary>
    internal static unsafe void blzf(
      int* _First,
      int* _Mid,
      int* _Last,
      SortPlayerIndicesByLowestBucketPrice _Pred)
    {
      int num1 = (int) (((nint) _Last - (nint) _First) / 4L);
      if (40 < num1)
      {
        uint num2 = (uint) ((num1 + 1) / 8);
        int* _First_00 = (int*) ((nint) _First + (int) num2 * 4);
        blzu(_First, _First_00, (int*) ((int) num2 * 8 + (nint) _First), _Pred);
        blzu((int*) ((nint) _Mid - (int) num2 * 4), _Mid, (int*) ((int) num2 * 4 + (nint) _Mid), _Pred);
        int* _Last_00 = (int*) ((nint) _Last - (int) num2 * 4);
        blzu((int*) ((nint) _Last - (int) num2 * 8), _Last_00, _Last, _Pred);
        blzu(_First_00, _Mid, _Last_00, _Pred);
      }
      else
        blzu(_First, _Mid, _Last, _Pred);
    }

    /// <summary>
    /// Walks the parent positions from count/2-1 down to 0, passing each position, its current
    /// value and the full count to blzv. For 10 ints the positions are 4, 3, 2, 1, 0. The last two
    /// pointer parameters are never read.
    /// </summary>
    internal static unsafe void blzg(
      int* _First,
      int* _Last,
      SortPlayerIndicesByLowestBucketPrice _Pred,
      int* __unnamed003,
      int* __unnamed004)
    {
      int num1 = (int) (((nint) _Last - (nint) _First) / 4L);
      for (int index = num1 / 2; index > 0; --index)
      {
        int _Val = *(int*) ((index - 1) * 4 + (nint) _First);
        blzv(_First, index - 1, num1, _Val, _Pred);
      }
    }

    /// <summary>
    /// num1 holds the live range length in bytes and shrinks by 4 after each pass, so the loop runs
    /// while more than one element remains.
    /// </summary>
    internal static unsafe void blzh(
      int* _First,
      int* _Last,
      SortPlayerIndicesByLowestBucketPrice _Pred)
    {
      int num1 = (int) ((nint) _Last - (nint) _First);
      for (int _Hole = num1 / 4; _Hole > 1; _Hole = num1 / 4)
      {
        int _Val;
        if (1 < _Hole)
        {
          SortPlayerIndicesByLowestBucketPrice _Pred_00 = _Pred;
          // Each pass saves the last live element, moves the first element into that last slot,
          // and hands the saved value to blzv at position 0 over the shortened count. For 3 ints
          // the passes use counts 2 then 1.
          _Val = *(int*) ((nint) (num1 + (nint) _First) - 4L);
          *(int*) ((nint) (num1 + (nint) _First) - 4L) = *_First;
          blzv(_First, 0, (num1 - 4) / 4, _Val, _Pred_00);
        }
        num1 -= 4;
      }
    }

    internal static unsafe random_access_iterator_tag* blzm(random_access_iterator_tag* a, GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo** b) => a;

    internal static unsafe void blzn(
      GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _First,
      GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _Mid,
      GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* _Last,
      random_access_iterator_tag __unnamed003)
    {
      blzz(_First, _Mid, _Last, default (random_access_iterator_tag), (Iron.i4*) null);
    }

    internal static unsafe random_access_iterator_tag* blzs(random_access_iterator_tag* a, GalaxyScenario** b) => a;

    internal static unsafe void blzt(
      GalaxyScenario* _First,
      GalaxyScenario* _Mid,
      GalaxyScenario* _Last,
      random_access_iterator_tag __unnamed003)
    {
      bmac(_First, _Mid, _Last, default (random_access_iterator_tag), (Iron.i4*) null);
    }

    /// <summary>
    /// Does one pass of the blzh step on its own. `num1 &amp; -4` rounds the byte length down to
    /// whole ints, so a range of fewer than two elements returns untouched.
    /// </summary>
    internal static unsafe void blzw(int* _First, int* _Last, SortPlayerIndicesByLowestBucketPrice _Pred)
    {
      int num1 = (int) ((nint) _Last - (nint) _First);
      if (4L >= (num1 & -4L))
        return;
      SortPlayerIndicesByLowestBucketPrice _Pred_00 = _Pred;
      int _Val = *(int*) ((nint) _Last - 4L);
      *(int*) ((nint) _Last - 4L) = *_First;
      blzv(_First, 0, (num1 - 4) / 4, _Val, _Pred_00);
    }

    /// <summary>
    /// Same single pass as blzw without the length check, so the caller must supply at least one
    /// element; _Last-4 is read unconditionally.
    /// </summary>
    internal static unsafe void bmae(
      int* _First,
      int* _Last,
      SortPlayerIndicesByLowestBucketPrice _Pred,
      int* __unnamed003)
    {
      SortPlayerIndicesByLowestBucketPrice _Pred_00 = _Pred;
      int _Val = *(int*) ((nint) _Last - 4L);
      *(int*) ((nint) _Last - 4L) = *_First;
      blzv(_First, 0, ((int) ((nint) _Last - (nint) _First) - 4) / 4, _Val, _Pred_00);
    }

    /// <summary>
    /// Copies the first element into _Dest and then calls blzv at position 0 with the supplied
    /// value. Unlike bmae, the count passed is the full range length, not one less.
    /// </summary>
    internal static unsafe void bmah(
      int* _First,
      int* _Last,
      int* _Dest,
      int _Val,
      SortPlayerIndicesByLowestBucketPrice _Pred,
      int* __unnamed005)
    {
      *_Dest = *_First;
      blzv(_First, 0, ((int) ((nint) _Last - (nint) _First) / 4), _Val, _Pred);
    }

    /// <summary>
    /// Clears the first int of the iterator base and returns the same pointer so calls can be
    /// chained.
    /// </summary>
    internal static unsafe _Iterator_base* bmai(_Iterator_base* a)
    {
      _Iterator_base* _Iterator_baseP = a;
      *(int*) a = 0;
      return _Iterator_baseP;
    }

    /// <summary>
    /// Stores the flag as a single byte, 1 or 0, and returns the pointer for chaining.
    /// </summary>
    internal static unsafe PlayerEconomyRates.IncludeFleetUpkeep* bmav(
      PlayerEconomyRates.IncludeFleetUpkeep* a,
      [MarshalAs(UnmanagedType.U1)] bool value)
    {
      PlayerEconomyRates.IncludeFleetUpkeep* fleetUpkeepP = a;
      *(sbyte*) a = (sbyte) (value ? 1 : 0);
      return fleetUpkeepP;
    }

    /// <summary>
    /// The AllianceStatus layout used below is a byte flag at offset 4, an ahq at offset 8 and a
    /// float at offset 32.
    /// </summary>
    internal static unsafe ahq* bmba(PlayerAlliance.AllianceStatus* a) => (ahq*) ((nint) a + 8L);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmbb(PlayerAlliance.AllianceStatus* a) => *(sbyte*) ((nint) a + 4L) != (sbyte) 0;

    /// <summary>
    /// Hands both the ahq at offset 8 and the address of the flag byte at offset 4 to bhgn, so bhgn
    /// can read or update the flag.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmbc(PlayerAlliance.AllianceStatus* a, int context) => bhgn((ahq*) ((nint) a + 8L), (bool*) ((nint) a + 4L), context);

    /// <summary>
    /// True when the float at offset 32 is zero or positive; a NaN compares false and yields false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmbd(PlayerAlliance.AllianceStatus* a) => (double) *(float*) ((nint) a + 32L) >= 0.0 ? (sbyte) 1 != (sbyte) 0 : (sbyte) 0 != (sbyte) 0;

    internal static unsafe float bmbe(PlayerAlliance.AllianceStatus* a) => *(float*) ((nint) a + 32L);

    /// <summary>
    /// bmbj and bmbk both index the container at offset 4 by alliance type, through bnkr and bzoo
    /// respectively.
    /// </summary>
    internal static unsafe PlayerAlliance.AllianceStatus* bmbj(PlayerAlliance.PerPlayerInfo* a, int allianceType) => bnkr((agx*) ((nint) a + 4L), allianceType);

    internal static unsafe PlayerAlliance.AllianceStatus* bmbk(PlayerAlliance.PerPlayerInfo* a, int allianceType) => bzoo((agx*) ((nint) a + 4L), allianceType);

    /// <summary>
    /// Sums bmbf over the status entries for alliance types 0 through 4, always five lookups
    /// through bnkr.
    /// </summary>
    internal static unsafe int bmbl(PlayerAlliance.PerPlayerInfo* a)
    {
      int val1 = 0;
      int num = 0;
      PlayerAlliance.PerPlayerInfo* _This = (PlayerAlliance.PerPlayerInfo*) ((nint) a + 4L);
      do
      {
        val1 = bmbf(bnkr((agx*) _This, num)) + val1;
        ++num;
      }
      while (num < 5);
      return val1;
    }

    internal static unsafe void bmbr(PlayerAlliance* a, int maxPlayerCount) => bnku((auk*) ((nint) a + 8L), maxPlayerCount);

    /// <summary>
    /// Only alliance type 4 can yield true, and only when bmca reports false for type 4 and bmcc
    /// reports false for type 3. Any other type returns false without calling either.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmbs(PlayerAlliance* a, int playerIndex, int allianceType, int context)
    {
      bool flag = false;
      if (allianceType == 4 && !bmca(a, playerIndex, 4, context) && !bmcc(a, playerIndex, 3, context))
        flag = true;
      return flag;
    }

    /// <summary>
    /// Only types 3 and 4 are forwarded to bmcc; every other type returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmbt(PlayerAlliance* a, int playerIndex, int allianceType, int context)
    {
      bool flag = false;
      if (allianceType == 4 || allianceType == 3)
        flag = bmcc(a, playerIndex, allianceType, context);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmbv(PlayerAlliance* a, int playerIndex, int allianceType, int context) => bmbu(a, playerIndex, allianceType, context) == (sbyte) 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmbx(PlayerAlliance* a, int playerIndex) => bmbw(a, playerIndex) == (sbyte) 0;

    internal static unsafe ahq* bmby(PlayerAlliance* a, int playerIndex, int type) => bmba(bmda(a, playerIndex, type));

    /// <summary>
    /// bmbz and bmcb are the context-free forms of bmca and bmcc, passing context 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmbz(PlayerAlliance* a, int playerIndex, int type) => bmca(a, playerIndex, type, 0);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmcb(PlayerAlliance* a, int playerIndex, int type) => bmcc(a, playerIndex, type, 0);

    /// <summary>
    /// True only when bmcb reports neither type 3 nor type 4, the type-4 status float at offset 32
    /// is non-negative, and bmck is strictly positive.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmcj(PlayerAlliance* a, int playerIndex)
    {
      bool flag = false;
      if (!bmcb(a, playerIndex, 3) && !bmcb(a, playerIndex, 4) && bmbd(bmcz(a, playerIndex, 4)))
        flag = ((double) bmck(a, playerIndex) > 0.0 ? 1 : 0) != 0;
      return flag;
    }

    /// <summary>
    /// An index of -1 is rejected before bmcl is consulted, so bmcl never sees -1 from this path.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmcn(PlayerAlliance* a, int playerIndex)
    {
      bool flag = true;
      if (playerIndex == -1)
        flag = false;
      else if (bmcl(a, playerIndex))
        flag = false;
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmcp(PlayerAlliance* a, int playerIndex) => bmcb(a, playerIndex, 1);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmcq(PlayerAlliance* a, int playerIndex) => bmcb(a, playerIndex, 2);

    /// <summary>
    /// bmcr, bmcs and bmct return three gm members spaced 8 bytes apart at offsets 20, 28 and 36.
    /// </summary>
    internal static unsafe gm* bmcr(PlayerAlliance* a) => (gm*) ((nint) a + 20L);

    internal static unsafe gm* bmcs(PlayerAlliance* a) => (gm*) ((nint) a + 28L);

    internal static unsafe gm* bmct(PlayerAlliance* a) => (gm*) ((nint) a + 36L);

    /// <summary>
    /// bmcz and bmda both look up the per-player record in the container at offset 8, then the
    /// status by type. bmcz goes through bnkw and bmbj; bmda goes through bzop and bmbk.
    /// </summary>
    internal static unsafe PlayerAlliance.AllianceStatus* bmcz(
      PlayerAlliance* a,
      int playerIndex,
      int type)
    {
      return bmbj(bnkw((auk*) ((nint) a + 8L), playerIndex), type);
    }

    internal static unsafe PlayerAlliance.AllianceStatus* bmda(
      PlayerAlliance* a,
      int playerIndex,
      int type)
    {
      return bmbk(bzop((auk*) ((nint) a + 8L), playerIndex), type);
    }

    /// <summary>
    /// Resets the plain counters of a ship-slot record. Floats at 4, 8, 12, 36, 60 and 84 and ints
    /// at 108, 112, 116, 140 and 164 become zero. The companion sf and agc members four bytes after
    /// 12, 36, 60, 84, 116, 140 and 164 are not touched here.
    /// </summary>
    internal static unsafe void bmdb(PlayerEconomyShipSlots* a)
    {
      *(float*) ((nint) a + 4L) = 0.0f;
      *(float*) ((nint) a + 8L) = 0.0f;
      *(float*) ((nint) a + 12L) = 0.0f;
      *(float*) ((nint) a + 36L) = 0.0f;
      *(float*) ((nint) a + 60L) = 0.0f;
      *(float*) ((nint) a + 84L) = 0.0f;
      *(int*) ((nint) a + 108L) = 0;
      *(int*) ((nint) a + 112L) = 0;
      *(int*) ((nint) a + 116L) = 0;
      *(int*) ((nint) a + 140L) = 0;
      *(int*) ((nint) a + 164L) = 0;
    }

    /// <summary>
    /// Adds the two bnjp results for the pairs at offsets 84/88 and 60/64, which are also returned
    /// individually by bmdg and bmdd.
    /// </summary>
    internal static unsafe float bmdc(PlayerEconomyShipSlots* a, int context)
    {
      double num = (double) bnjp((sf*) ((nint) a + 88L), (float*) ((nint) a + 84L), context);
      return (float) ((double) bnjp((sf*) ((nint) a + 64L), (float*) ((nint) a + 60L), context) + num);
    }

    internal static unsafe float bmdd(PlayerEconomyShipSlots* a, int context) => bnjp((sf*) ((nint) a + 64L), (float*) ((nint) a + 60L), context);

    internal static unsafe float bmde(PlayerEconomyShipSlots* a, int context) => bnjp((sf*) ((nint) a + 16L), (float*) ((nint) a + 12L), context);

    internal static unsafe float bmdf(PlayerEconomyShipSlots* a, int context) => bnjp((sf*) ((nint) a + 40L), (float*) ((nint) a + 36L), context);

    internal static unsafe float bmdg(PlayerEconomyShipSlots* a, int context) => bnjp((sf*) ((nint) a + 88L), (float*) ((nint) a + 84L), context);

    /// <summary>
    /// Offset 4 holds the value without queued slots and offset 8 the value with them.
    /// </summary>
    internal static unsafe float bmdh(
      PlayerEconomyShipSlots* a,
      int context,
      [MarshalAs(UnmanagedType.U1)] bool includedQueuedSlots)
    {
      return !includedQueuedSlots ? *(float*) ((nint) a + 4L) : *(float*) ((nint) a + 8L);
    }

    /// <summary>
    /// Remaining capacity: the bmdh total minus the bmdc sum. If the queued total is 10 and the two
    /// pairs give 3 and 4, the result is 3.
    /// </summary>
    internal static unsafe float bmdi(
      PlayerEconomyShipSlots* a,
      int context,
      [MarshalAs(UnmanagedType.U1)] bool includedQueuedSlots)
    {
      double num = (double) bmdh(a, context, includedQueuedSlots);
      return (float) (num - (double) bmdc(a, context));
    }

    /// <summary>
    /// The integer counterparts of bmdh live at 108 (without queued) and 112 (with queued),
    /// converted to float.
    /// </summary>
    internal static unsafe float bmdj(
      PlayerEconomyShipSlots* a,
      int context,
      [MarshalAs(UnmanagedType.U1)] bool includedQueuedSlots)
    {
      return !includedQueuedSlots ? (float) *(int*) ((nint) a + 108L) : (float) *(int*) ((nint) a + 112L);
    }

    internal static unsafe float bmdk(PlayerEconomyShipSlots* a, int context) => bgvf((agc*) ((nint) a + 120L), (int*) ((nint) a + 116L), context);

    /// <summary>
    /// Subtracts the bgvf result for the int/agc pair at 116/120 from the bmdj count, e.g. 8 minus
    /// 5 gives 3.
    /// </summary>
    internal static unsafe float bmdl(
      PlayerEconomyShipSlots* a,
      int context,
      [MarshalAs(UnmanagedType.U1)] bool includedQueuedSlots)
    {
      double num = (double) bmdj(a, context, includedQueuedSlots);
      return (float) (num - (double) bmdk(a, context));
    }

    internal static unsafe int bmdm(PlayerEconomyShipSlots* a, int context) => bgvf((agc*) ((nint) a + 144L), (int*) ((nint) a + 140L), context);

    internal static unsafe int bmdn(PlayerEconomyShipSlots* a, int context) => bgvf((agc*) ((nint) a + 168L), (int*) ((nint) a + 164L), context);

    /// <summary>
    /// Calls bmfk before bmfl; both receive the same economy record.
    /// </summary>
    internal static unsafe void bmdx(PlayerEconomy* a)
    {
      bmfk(a);
      bmfl(a);
    }

    /// <summary>
    /// The ship-slot record is embedded at byte 436 of PlayerEconomy, so ship-slot offsets are
    /// relative to that point.
    /// </summary>
    internal static unsafe PlayerEconomyShipSlots* bmdy(PlayerEconomy* a) => (PlayerEconomyShipSlots*) ((nint) a + 436L);

    internal static unsafe float bmea(PlayerEconomy* a, int resource) => bmdz(a, resource, 0);

    internal static unsafe agc* bmed(PlayerEconomy* a) => (agc*) ((nint) a + 556L);

    /// <summary>
    /// bmee and bmef return two sf members 24 bytes apart at offsets 500 and 524.
    /// </summary>
    internal static unsafe sf* bmee(PlayerEconomy* a) => (sf*) ((nint) a + 500L);

    internal static unsafe sf* bmef(PlayerEconomy* a) => (sf*) ((nint) a + 524L);

    internal static unsafe sf* bmeg(PlayerEconomy* a, int playerIndex) => bzoh((ls*) ((nint) a + 136L), playerIndex);

    internal static unsafe float bmeh(PlayerEconomy* a) => *(float*) ((nint) a + 432L);

    internal static unsafe float bmer(PlayerEconomy* a) => *(float*) ((nint) a + 408L);

    internal static unsafe float bmes(PlayerEconomy* a) => *(float*) ((nint) a + 412L);

    internal static unsafe float bmet(PlayerEconomy* a, int type) => *bguw((ml*) ((nint) a + 416L), type);

    /// <summary>
    /// Uses the same player index into the hi container at 84 and the ls container at 136, then
    /// pairs the two results in bnjp as the ship-slot getters do.
    /// </summary>
    internal static unsafe float bmex(PlayerEconomy* a, int playerIndex, int context)
    {
      hi* thisPtr1 = (hi*) ((nint) a + 84L);
      ls* thisPtr2 = (ls*) ((nint) a + 136L);
      int index = playerIndex;
      return bnjp(bnjs(thisPtr2, index), ausa(thisPtr1, index), context);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmfd(PlayerEconomy* a) => *(sbyte*) ((nint) a + 624L) != (sbyte) 0;

    internal static unsafe void bmfe(PlayerEconomy* a, [MarshalAs(UnmanagedType.U1)] bool value) => *(sbyte*) ((nint) a + 624L) = (sbyte) (value ? 1 : 0);

    /// <summary>
    /// Keeps the larger of each of the three floats at offsets 4, 8 and 12. When the comparison
    /// fails, including for equal values or a NaN, the rhs component is stored.
    /// </summary>
    internal static unsafe void bmfr(Price* a, Price* rhs)
    {
      nint num1 = (nint) a;
      float num2 = *(float*) ((nint) a + 4L);
      float num3 = *(float*) ((nint) rhs + 4L);
      float num4;
      float num5 = (double) num2 > (double) num3 ? (num4 = num2) : (num4 = num3);
      *(float*) (num1 + 4L) = num4;
      nint num6 = (nint) a;
      float num7 = *(float*) ((nint) a + 8L);
      float num8 = *(float*) ((nint) rhs + 8L);
      float num9;
      float num10 = (double) num7 > (double) num8 ? (num9 = num7) : (num9 = num8);
      *(float*) (num6 + 8L) = num9;
      nint num11 = (nint) a;
      float num12 = *(float*) ((nint) a + 12L);
      float num13 = *(float*) ((nint) rhs + 12L);
      float num14;
      float num15 = (double) num12 > (double) num13 ? (num14 = num12) : (num14 = num13);
      *(float*) (num11 + 12L) = num14;
    }

    /// <summary>
    /// Adds the three components of price into this Price. The sums are computed in double and
    /// narrowed back to float.
    /// </summary>
    internal static unsafe void bmft(Price* a, Price* price)
    {
      *(float*) ((nint) a + 4L) = (float) ((double) *(float*) ((nint) price + 4L) + (double) *(float*) ((nint) a + 4L));
      *(float*) ((nint) a + 8L) = (float) ((double) *(float*) ((nint) price + 8L) + (double) *(float*) ((nint) a + 8L));
      *(float*) ((nint) a + 12L) = (float) ((double) *(float*) ((nint) price + 12L) + (double) *(float*) ((nint) a + 12L));
    }

    /// <summary>
    /// Subtracts the three components of price from this Price, in the same double-then-float way
    /// as bmft.
    /// </summary>
    internal static unsafe void bmfu(Price* a, Price* price)
    {
      *(float*) ((nint) a + 4L) = (float) ((double) *(float*) ((nint) a + 4L) - (double) *(float*) ((nint) price + 4L));
      *(float*) ((nint) a + 8L) = (float) ((double) *(float*) ((nint) a + 8L) - (double) *(float*) ((nint) price + 8L));
      *(float*) ((nint) a + 12L) = (float) ((double) *(float*) ((nint) a + 12L) - (double) *(float*) ((nint) price + 12L));
    }

    /// <summary>
    /// Resets a bounty: clears the per-player array at offset 4 and sets both hg members at 264 and
    /// 276 to -zsd. It also zeroes the float at 288 and clears the flag byte at 292.
    /// </summary>
    internal static unsafe void bmgb(Bounty* a)
    {
      bmsr((FloatPerNormalPlayerArray*) ((nint) a + 4L));
      bnjo((hg*) ((nint) a + 264L), -zsd);
      bnjo((hg*) ((nint) a + 276L), -zsd);
      *(float*) ((nint) a + 288L) = 0.0f;
      *(sbyte*) ((nint) a + 292L) = (sbyte) 0;
    }

    /// <summary>
    /// Calls annd on both hg members, adds inc to the float at 288 and sets the flag byte at 292 to
    /// 1. Repeated calls accumulate, e.g. 2.5 then 1.5 leaves 4 more than before.
    /// </summary>
    internal static unsafe void bmgc(Bounty* a, float inc)
    {
      annd((hg*) ((nint) a + 264L));
      annd((hg*) ((nint) a + 276L));
      *(float*) ((nint) a + 288L) = (float) ((double) *(float*) ((nint) a + 288L) + (double) inc);
      *(sbyte*) ((nint) a + 292L) = (sbyte) 1;
    }

    internal static unsafe int bmge(Bounty* a) => bmss((FloatPerNormalPlayerArray*) ((nint) a + 4L));

    /// <summary>
    /// Runs six reset steps in a fixed order; bmgo is called before bmgn.
    /// </summary>
    internal static unsafe void bmgi(PlayerEconomyRates* a)
    {
      bmgl(a);
      bmgm(a);
      bmgo(a);
      bmgn(a);
      bmgp(a);
      bmgq(a);
    }

    /// <summary>
    /// Zeroes the eight consecutive floats from offset 8 through 36, which include the raw rates
    /// read by bmha, bmhc, bmhb and bmhd.
    /// </summary>
    internal static unsafe void bmgl(PlayerEconomyRates* a)
    {
      *(float*) ((nint) a + 8L) = 0.0f;
      *(float*) ((nint) a + 12L) = 0.0f;
      *(float*) ((nint) a + 16L) = 0.0f;
      *(float*) ((nint) a + 20L) = 0.0f;
      *(float*) ((nint) a + 24L) = 0.0f;
      *(float*) ((nint) a + 28L) = 0.0f;
      *(float*) ((nint) a + 32L) = 0.0f;
      *(float*) ((nint) a + 36L) = 0.0f;
    }

    /// <summary>
    /// Calls bmgs first, then the per-resource updates for resource 1 and resource 2, each doing
    /// bmgv followed by bmgw.
    /// </summary>
    internal static unsafe void bmgr(PlayerEconomyRates* a, float timeElapsed)
    {
      bmgs(a, timeElapsed);
      bmgt(a, timeElapsed);
      bmgu(a, timeElapsed);
    }

    internal static unsafe void bmgt(PlayerEconomyRates* a, float timeElapsed)
    {
      bmgv(a, timeElapsed, 1);
      bmgw(a, timeElapsed, 1);
    }

    internal static unsafe void bmgu(PlayerEconomyRates* a, float timeElapsed)
    {
      bmgv(a, timeElapsed, 2);
      bmgw(a, timeElapsed, 2);
    }

    /// <summary>
    /// Resource 0 totals bmgz, bmhd and bmhb; resources 1 and 2 total bmhe and bmhf. Any other
    /// resource value returns 0.
    /// </summary>
    internal static unsafe float bmgy(
      PlayerEconomyRates* a,
      int resource,
      PlayerEconomyRates.IncludeFleetUpkeep includeFleetUpkeep)
    {
      float num = 0.0f;
      if (resource == 0)
      {
        double p1_1 = (double) bmgz(a, includeFleetUpkeep) + (double) num;
        num = (float) ((double) bmhd(a, includeFleetUpkeep) + p1_1);
        num = (float) ((double) bmhb(a, includeFleetUpkeep) + (double) num);
      }
      else if (resource == 1 || resource == 2)
      {
        num = (float) ((double) bmhe(a, resource, includeFleetUpkeep) + 0.0);
        num = (float) ((double) bmhf(a, resource, includeFleetUpkeep) + (double) num);
      }
      return num;
    }

    /// <summary>
    /// bmha's adjusted rate minus the raw float at offset 12. That float is subtracted as stored
    /// and never passes through bmhl, so if bmha gives 5 and offset 12 holds 2 the result is 3.
    /// </summary>
    internal static unsafe float bmgz(PlayerEconomyRates* a, PlayerEconomyRates.IncludeFleetUpkeep includeFleetUpkeep)
    {
      float num = (float) ((double) bmha(a, includeFleetUpkeep) + 0.0);
      return (float) ((double) num - (double) bmhc(a));
    }

    /// <summary>
    /// bmha, bmhb and bmhd pass the raw floats at offsets 8, 16 and 20 through bmhl together with
    /// the fleet-upkeep option.
    /// </summary>
    internal static unsafe float bmha(PlayerEconomyRates* a, PlayerEconomyRates.IncludeFleetUpkeep includeFleetUpkeep) => bmhl(a, *(float*) ((nint) a + 8L), includeFleetUpkeep);

    internal static unsafe float bmhb(PlayerEconomyRates* a, PlayerEconomyRates.IncludeFleetUpkeep includeFleetUpkeep) => bmhl(a, *(float*) ((nint) a + 16L), includeFleetUpkeep);

    internal static unsafe float bmhc(PlayerEconomyRates* a) => *(float*) ((nint) a + 12L);

    internal static unsafe float bmhd(PlayerEconomyRates* a, PlayerEconomyRates.IncludeFleetUpkeep includeFleetUpkeep) => bmhl(a, *(float*) ((nint) a + 20L), includeFleetUpkeep);

    internal static unsafe void bmix(PlayerResearch.FloatPerFleetSubjectLevel* a) => autg((nw*) a);

    /// <summary>
    /// Writes 0 into every element from index 0 up to the bgwl count; a count of zero or less
    /// writes nothing.
    /// </summary>
    internal static unsafe void bmiy(PlayerResearch.FloatPerFleetSubjectLevel* a)
    {
      int index = 0;
      int num = bgwl((nw*) a);
      if (0 >= num)
        return;
      do
      {
        *bzlm((nw*) a, index) = 0.0f;
        ++index;
      }
      while (index < num);
    }

    internal static unsafe void bmjc(PlayerResearch.BrushRefPerFleetSubjectLevel* a) => bnoq((ahc*) a);

    /// <summary>
    /// Same clearing loop as bmiy for the brush-reference array, writing an int 0 into each slot up
    /// to the bnor count.
    /// </summary>
    internal static unsafe void bmjd(PlayerResearch.BrushRefPerFleetSubjectLevel* a)
    {
      int index = 0;
      int num = bnor((ahc*) a);
      if (0 >= num)
        return;
      do
      {
        *(int*) bzpl((ahc*) a, index) = 0;
        ++index;
      }
      while (index < num);
    }

    /// <summary>
    /// Offsets 4 and 8 start at 0 while 12 and 16 start at -1.
    /// </summary>
    internal static unsafe void bmjj(PlayerResearch.FieldInfo* a)
    {
      *(int*) ((nint) a + 4L) = 0;
      *(int*) ((nint) a + 8L) = 0;
      *(int*) ((nint) a + 12L) = -1;
      *(int*) ((nint) a + 16L) = -1;
    }

    /// <summary>
    /// Runs the three per-tick updates in order, each with the same elapsed time.
    /// </summary>
    internal static unsafe void bmju(PlayerResearch* a, float timeElapsed)
    {
      bmkq(a, timeElapsed);
      bmkr(a, timeElapsed);
      bmks(a, timeElapsed);
    }

    /// <summary>
    /// For each of five entries in the container at offset 64, calls bmjk with the int read at
    /// offset 4 and a one-based field number. The lookup uses the zero-based value kept in num, and
    /// fieldIndex is incremented before the call, so entry 0 receives 1. bmkc runs once after the
    /// loop.
    /// </summary>
    internal static unsafe void bmjv(PlayerResearch* a)
    {
      int fieldIndex = 0;
      PlayerResearch* playerResearchPtr1 = (PlayerResearch*) ((nint) a + 4L);
      PlayerResearch* playerResearchPtr2 = (PlayerResearch*) ((nint) a + 64L);
      do
      {
        int level = *(int*) playerResearchPtr1;
        PlayerResearch* playerResearchPtr3 = playerResearchPtr2;
        int num = fieldIndex;
        ++fieldIndex;
        bmjk(bzpm((ahe*) playerResearchPtr3, num), level, fieldIndex);
      }
      while (fieldIndex < 5);
      bmkc(a);
    }

    /// <summary>
    /// Sets up three float arrays 44 bytes apart starting at 1740, then two brush-reference arrays
    /// at 1872 and 1916. Each gets its own pair or single count argument.
    /// </summary>
    internal static unsafe void bmjw(PlayerResearch* a)
    {
      bmjx(a, (PlayerResearch.FloatPerFleetSubjectLevel*) ((nint) a + 1740L), 21, 20);
      bmjx(a, (PlayerResearch.FloatPerFleetSubjectLevel*) ((nint) a + 1784L), 71, 70);
      bmjx(a, (PlayerResearch.FloatPerFleetSubjectLevel*) ((nint) a + 1828L), 71, 36);
      bmjy(a, (PlayerResearch.BrushRefPerFleetSubjectLevel*) ((nint) a + 1872L), 21);
      bmjy(a, (PlayerResearch.BrushRefPerFleetSubjectLevel*) ((nint) a + 1916L), 71);
    }

    /// <summary>
    /// bmkd and bmke read offsets 12 and 16 of a field entry, the two offsets bmjj starts at -1.
    /// bmkf and bmkg read offsets 4 and 8.
    /// </summary>
    internal static unsafe int bmkd(PlayerResearch* a, int field) => *(int*) ((nint) bnox((ahe*) ((nint) a + 64L), field) + 12L);

    internal static unsafe int bmke(PlayerResearch* a, int field) => *(int*) ((nint) bnox((ahe*) ((nint) a + 64L), field) + 16L);

    internal static unsafe int bmkf(PlayerResearch* a, int field) => *(int*) ((nint) bnox((ahe*) ((nint) a + 64L), field) + 4L);

    internal static unsafe int bmkg(PlayerResearch* a, int field) => *(int*) ((nint) bnox((ahe*) ((nint) a + 64L), field) + 8L);

    /// <summary>
    /// bmkk and bznz are identical forwards to bmkp.
    /// </summary>
    internal static unsafe Entity* bmkk(PlayerResearch* a, EntityDefName* researchSubject) => bmkp(a, researchSubject);

    internal static unsafe Entity* bznz(PlayerResearch* a, EntityDefName* researchSubject) => bmkp(a, researchSubject);

    internal static unsafe gm* bmkl(PlayerResearch* a) => (gm*) ((nint) a + 8L);

    /// <summary>
    /// Returns the gm member for the given field from the ahd container at offset 16, alongside the
    /// single gm at offset 8 returned by bmkl.
    /// </summary>
    internal static unsafe gm* bmkm(PlayerResearch* a, int field) => bzmv((ahd*) ((nint) a + 16L), field);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmko(PlayerResearch* a) => *(sbyte*) ((nint) a + 1736L) != (sbyte) 0;

    /// <summary>
    /// Returns the result of the last bmku call made. With no prerequisites it returns false and
    /// leaves the output slot untouched. When neededSubject is null the loop never stops early and
    /// checks every prerequisite.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmkt(
      PlayerResearch* a,
      Entity** neededSubject,
      ResearchPrerequisites* prerequisites,
      [MarshalAs(UnmanagedType.U1)] bool includeQueuedLevels)
    {
      bool flag1 = false;
      int num = 0;
      if (0 < brja(prerequisites))
      {
        do
        {
          flag1 = bmku(a, neededSubject, brjb(prerequisites, num), includeQueuedLevels);
          // The loop stops once a needed subject has been written to the output slot.
          if (neededSubject != null && *neededSubject != null)
            break;
          ++num;
        }
        while (num < brja(prerequisites));
      }
      return flag1;
    }

    /// <summary>
    /// Succeeds only if every prerequisite passes bmkv, and stops at the first failure. An empty
    /// prerequisite list yields true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmkw(
      PlayerResearch* a,
      ResearchPrerequisites* prerequisites,
      [MarshalAs(UnmanagedType.U1)] bool includeQueuedLevels,
      [MarshalAs(UnmanagedType.U1)] bool isForUserInput)
    {
      bool flag = true;
      int num = 0;
      if (0 < brja(prerequisites))
      {
        do
        {
          if (!bmkv(a, brjb(prerequisites, num), includeQueuedLevels, isForUserInput))
          {
            flag = false;
            break;
          }
          ++num;
        }
        while (num < brja(prerequisites));
      }
      return flag;
    }
}
