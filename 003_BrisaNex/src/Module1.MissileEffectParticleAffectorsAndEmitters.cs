/*
 * Raw-pointer helpers read and write fixed byte offsets inside native effect, particle, affector,
 * emitter and renderer structures. The missile and linear-path effects forward their update, done
 * and cleanup calls to a Controller embedded at offset 56. That controller keeps an owner pointer
 * at 12 and a basis at 16. Affector helpers test time windows and particle-value ranges, and keep
 * a per-emitter flag array in step with a list of emitter names. Emitter helpers decide whether,
 * and how many, particles may be emitted in a step. Every typed copy helper runs the base affector
 * copy bphb first and then copies its own fields from offset 116 onward.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
  /// <summary>
  /// Clears the bytes at 505 and 506, then resets the two EffectParticleSimulation blocks that bowv
  /// treats as starting at offsets 0 and 252 of the effect.
  /// </summary>
  internal static unsafe void bpdj(HyperspaceEffect* A_0)
  {
    *(sbyte*)((int)A_0 + 505) = 0;
    *(sbyte*)((int)A_0 + 506) = 0;
    bowv((EffectParticleSimulation*) A_0);
    bowv((EffectParticleSimulation*) ((int)A_0 + 252));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpdl(MissileEffect.Params* A_0, int cameraID)
  {
    // The two ints at params offsets 4 and 8 are the same slots that bpdt reads at 232 and 236,
    // because the params block sits at effect offset 228.
    return bpdm(cameraID, *(int*)((int)A_0 + 4), *(int*)((int)A_0 + 8));
  }

  /// <summary>
  /// Sets the start delay first, then links the effect's EffectChild part (offset 12) to the parent
  /// if one is given, and last copies the params into the effect's own block at 228.
  /// </summary>
  internal static unsafe void bpdq(MissileEffect* A_0, float startDelay, EffectParent* pParent, MissileEffect.Params* _params)
  {
    bozi((EffectWithStartDelay*) A_0, startDelay);
    if (pParent != (EffectParent*) 0)
    {
      MissileEffect* effectCast;
      // A null effect maps to a null child pointer, not to address 12.
      if (A_0 != (MissileEffect*) 0)
        effectCast = (MissileEffect*) ((int)A_0 + 12);
      else
        effectCast = (MissileEffect*) 0;
      bowl(pParent, (EffectChild*) effectCast);
    }
    // bpdr copies into the block whose fields at +4 and +8 the entity test below compares.
    bpdr((MissileEffect.Params*) ((int)A_0 + 228), _params);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpds(MissileEffect* A_0)
  {
    // The effect counts as done exactly when the controller's state value at 152 equals 4.
    return bpee((MissileEffect.Controller*) ((int)A_0 + 56));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpdt(MissileEffect* A_0, Entity* pEntity)
  {
    int num;
    // Compares addresses only. An effect matches pEntity if either stored entity slot holds that
    // pointer, so a null pEntity matches when either slot is zero.
    if (*(int*)((int)A_0 + 232) != (int)pEntity && *(int*)((int)A_0 + 236) != (int)pEntity)
      num = 0;
    else
      num = 1;
    return num != 0;
  }

  internal static unsafe void bpdu(MissileEffect* A_0, float timeElapsed)
  {
    bpec((MissileEffect.Controller*) ((int)A_0 + 56), timeElapsed);
  }

  /// <summary>
  /// Takes no action for the given camera.
  /// </summary>
  internal static unsafe void bpdv(MissileEffect* A_0, int cameraID)
  {
  }

  internal static unsafe void bpdw(MissileEffect* A_0)
  {
    bpeb((MissileEffect.Controller*) ((int)A_0 + 56));
  }

  /// <summary>
  /// The owner pointer stored at 12 is the value that bpef later passes to boze.
  /// </summary>
  internal static unsafe void bpea(MissileEffect.Controller* A_0, MissileEffect* pOwner)
  {
    *(int*)((int)A_0 + 12) = (int) pOwner;
  }

  internal static unsafe void bped(MissileEffect.Controller* A_0, int cameraID)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpee(MissileEffect.Controller* A_0)
  {
    return *(int*)((int)A_0 + 152) == 4;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpef(MissileEffect.Controller* A_0, GalaxyBasis* pGalaxyBasis)
  {
    // Only when boze accepts the owner value and the state is not 4 does it call bkfi with the
    // caller's basis and the controller's basis at 16, then return true. Otherwise pGalaxyBasis is
    // not touched.
    if (boze(*(int*)((int)A_0 + 12)) && !bpee(A_0))
    {
      bkfi(pGalaxyBasis, (GalaxyBasis*) ((int)A_0 + 16));
      return true;
    }
    else
      return false;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpei(LinearPathEffect.Params* A_0, int cameraID)
  {
    // Same pattern as bpdl, but the params ints are handed to bpej.
    return bpej(cameraID, *(int*)((int)A_0 + 4), *(int*)((int)A_0 + 8));
  }

  /// <summary>
  /// Same sequence as bpdq, except that the params block for this effect type starts at offset 144.
  /// </summary>
  internal static unsafe void bpen(LinearPathEffect* A_0, float startDelay, EffectParent* pParent, LinearPathEffect.Params* _params)
  {
    bozi((EffectWithStartDelay*) A_0, startDelay);
    if (pParent != (EffectParent*) 0)
    {
      LinearPathEffect* effectCast;
      if (A_0 != (LinearPathEffect*) 0)
        effectCast = (LinearPathEffect*) ((int)A_0 + 12);
      else
        effectCast = (LinearPathEffect*) 0;
      bowl(pParent, (EffectChild*) effectCast);
    }
    // The entity slots read by bpeq at 148 and 152 are offsets 4 and 8 of this params block, the
    // same ints that bpei passes on.
    bpeo((LinearPathEffect.Params*) ((int)A_0 + 144), _params);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpep(LinearPathEffect* A_0)
  {
    // For this controller, done is a byte flag at 85 rather than a state number.
    return bpfc((LinearPathEffect.Controller*) ((int)A_0 + 56));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpeq(LinearPathEffect* A_0, Entity* pEntity)
  {
    int num;
    if (*(int*)((int)A_0 + 148) != (int)pEntity && *(int*)((int)A_0 + 152) != (int)pEntity)
      num = 0;
    else
      num = 1;
    return num != 0;
  }

  internal static unsafe void bper(LinearPathEffect* A_0, float timeElapsed)
  {
    bpfa((LinearPathEffect.Controller*) ((int)A_0 + 56), timeElapsed);
  }

  internal static unsafe void bpes(LinearPathEffect* A_0, int cameraID)
  {
  }

  internal static unsafe void bpet(LinearPathEffect* A_0, int cameraID)
  {
    // Unlike the missile effect, this camera call is forwarded to the controller through bpff.
    bpff((LinearPathEffect.Controller*) ((int)A_0 + 56), cameraID);
  }

  internal static unsafe void bpeu(LinearPathEffect* A_0)
  {
    bpez((LinearPathEffect.Controller*) ((int)A_0 + 56));
  }

  /// <summary>
  /// Stores the owner at 12, where bpfd reads it back for boze.
  /// </summary>
  internal static unsafe void bpey(LinearPathEffect.Controller* A_0, LinearPathEffect* pOwner)
  {
    *(int*)((int)A_0 + 12) = (int) pOwner;
  }

  internal static unsafe void bpfb(LinearPathEffect.Controller* A_0, int cameraID)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpfc(LinearPathEffect.Controller* A_0)
  {
    return *(sbyte*)((int)A_0 + 85) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpfd(LinearPathEffect.Controller* A_0, GalaxyBasis* pGalaxyBasis)
  {
    // Same gate as bpef, but it tests the done byte at 85 directly instead of calling bpfc.
    if (boze(*(int*)((int)A_0 + 12)) && (int) *(sbyte*)((int)A_0 + 85) == 0)
    {
      bkfi(pGalaxyBasis, (GalaxyBasis*) ((int)A_0 + 16));
      return true;
    }
    else
      return false;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpfh(ShieldEffect.Params* A_0, int cameraID)
  {
    // The first int of the shield params (the owner pointer) is passed with the camera id to bpfi.
    return bpfi(cameraID, *(int*)A_0);
  }

  /// <summary>
  /// Default construction: null owner, hit position (0,0,0) in the three floats at 4–12, and a zero
  /// sound-name pointer at 20. It returns A_0 so calls can be chained.
  /// </summary>
  internal static unsafe ShieldEffect.Params* bpfg(ShieldEffect.Params* A_0)
  {
    *(int*)A_0 = 0;
    *(float*)((int)A_0 + 4) = 0.0f;
    *(float*)((int)A_0 + 4 + 4) = 0.0f;
    *(float*)((int)A_0 + 4 + 8) = 0.0f;
    *(int*)((int)A_0 + 20) = 0;
    return A_0;
  }

  /// <summary>
  /// Stores the owner pointer, copies the three hit-position floats, and keeps only the pointer
  /// value of pHitSoundName, not the characters it points to.
  /// </summary>
  internal static unsafe ShieldEffect.Params* bpfg(ShieldEffect.Params* A_0, Entity* pOwner, Vector3* HitPosition, sbyte* pHitSoundName)
  {
    *(int*)A_0 = (int) pOwner;
    *(float*)((int)A_0 + 4) = *(float*) HitPosition;
    *(float*)((int)A_0 + 4 + 4) = *(float*)((int)HitPosition + 4);
    *(float*)((int)A_0 + 4 + 8) = *(float*)((int)HitPosition + 8);
    *(int*)((int)A_0 + 20) = (int) pHitSoundName;
    return A_0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpfn(ShieldEffect* A_0)
  {
    int num;
    // The comparison is strict, so a value of exactly 3.0 still reports false.
    if ((double) bozh((EffectWithStartDelay*) A_0) > 3.0)
      num = 1;
    else
      num = 0;
    return num != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpfo(ShieldEffect* A_0, Entity* pEntity)
  {
    // Matches only the single owner slot at 28, by address.
    return *(int*)((int)A_0 + 28) == (int)pEntity;
  }

  internal static unsafe void bpfp(ShieldEffect* A_0, float timeElapsed)
  {
  }

  /// <summary>
  /// Default particle state. The leading float, which affectors compare against thresholds, starts
  /// at 0. The resize flag at 152 is cleared, and the width and height fields at 156 and 160 start
  /// at -1. The eight floats at 120 hold the pairs (0,0), (1,0), (1,1), (0,1). The int at 192
  /// starts at -1.
  /// </summary>
  internal static unsafe Particle* bpfv(Particle* A_0)
  {
    *(float*) A_0 = 0.0f;
    *(float*)((int)A_0 + 4) = 0.0f;
    *(sbyte*)((int)A_0 + 8) = (sbyte) 0;
    // The GalaxyPosition at offset 12 is set up by anaz before the float fields that follow it are
    // written.
    anaz((GalaxyPosition*) ((int)A_0 + 12));
    *(float*)((int)A_0 + 40) = 0.0f;
    *(float*)((int)A_0 + 40 + 4) = 0.0f;
    *(float*)((int)A_0 + 40 + 8) = 0.0f;
    *(float*)((int)A_0 + 40 + 12) = 0.0f;
    *(float*)((int)A_0 + 40 + 16) = 0.0f;
    *(float*)((int)A_0 + 40 + 20) = 0.0f;
    *(float*)((int)A_0 + 40 + 24) = 0.0f;
    *(float*)((int)A_0 + 40 + 28) = 0.0f;
    *(float*)((int)A_0 + 40 + 32) = 0.0f;
    *(float*)((int)A_0 + 76) = 0.0f;
    *(float*)((int)A_0 + 76 + 4) = 0.0f;
    *(float*)((int)A_0 + 76 + 8) = 0.0f;
    *(float*)((int)A_0 + 88) = 0.0f;
    *(float*)((int)A_0 + 88 + 4) = 0.0f;
    *(float*)((int)A_0 + 88 + 8) = 0.0f;
    *(float*)((int)A_0 + 100) = -1f;
    *(float*)((int)A_0 + 104) = 0.0f;
    *(float*)((int)A_0 + 104 + 4) = 0.0f;
    *(float*)((int)A_0 + 104 + 8) = 0.0f;
    *(float*)((int)A_0 + 104 + 12) = 0.0f;
    *(float*)((int)A_0 + 120) = 0.0f;
    *(float*)((int)A_0 + 120 + 4) = 0.0f;
    *(float*)((int)A_0 + 120 + 8) = 1f;
    *(float*)((int)A_0 + 120 + 8 + 4) = 0.0f;
    *(float*)((int)A_0 + 120 + 16) = 1f;
    *(float*)((int)A_0 + 120 + 16 + 4) = 1f;
    *(float*)((int)A_0 + 120 + 24) = 0.0f;
    *(float*)((int)A_0 + 120 + 24 + 4) = 1f;
    *(sbyte*)((int)A_0 + 152) = (sbyte) 0;
    *(float*)((int)A_0 + 156) = -1f;
    *(float*)((int)A_0 + 160) = -1f;
    *(int*)((int)A_0 + 164) = 0;
    *(float*)((int)A_0 + 168) = 0.0f;
    *(float*)((int)A_0 + 168 + 4) = 0.0f;
    *(float*)((int)A_0 + 168 + 8) = 0.0f;
    *(float*)((int)A_0 + 180) = 0.0f;
    *(float*)((int)A_0 + 184) = 0.0f;
    *(float*)((int)A_0 + 188) = 0.0f;
    *(int*)((int)A_0 + 192) = -1;
    *(int*)((int)A_0 + 196) = 0;
    *(int*)((int)A_0 + 200) = 0;
    return A_0;
  }

  internal static unsafe void bpfw(Particle* A_0)
  {
  }

  /// <summary>
  /// Sets the resize flag and writes the supplied width and height as they are. This method does
  /// not read the affector's own fields at 116–128, which bpgv copies.
  /// </summary>
  internal static unsafe void bpgc(ParticleAffector_LinearBoundedInflate* A_0, Particle* particle, GalaxyBasis* simulationBasis, float timeElapsed, ParticleSimulationController* controller, float width, float height)
  {
    *(sbyte*)((int)particle + 152) = (sbyte) 1;
    *(float*)((int)particle + 156) = width;
    *(float*)((int)particle + 160) = height;
  }

  /// <summary>
  /// Grows width and height by rate × timeElapsed, using the rates at 116 and 120, then clamps at
  /// zero. Example: width 0.5, rate -2, step 0.5 gives -0.5, which is stored as 0. A NaN result
  /// also becomes 0, because the &gt; 0 test fails.
  /// </summary>
  internal static unsafe void bpgf(ParticleAffector_LinearInflate* A_0, Particle* particle, GalaxyBasis* simulationBasis, float timeElapsed, ParticleSimulationController* controller)
  {
    *(sbyte*)((int)particle + 152) = (sbyte) 1;
    *(float*)((int)particle + 156) = (float) ((double)*(float*)((int)A_0 + 116) * (double) timeElapsed + (double) *(float*)((int)particle + 156));
    *(float*)((int)particle + 160) = (float) ((double)*(float*)((int)A_0 + 120) * (double) timeElapsed + (double) *(float*)((int)particle + 160));
    if ((double) *(float*)((int)particle + 156) > 0.0)
      *(float*)((int)particle + 156) = *(float*)((int)particle + 156);
    else
      *(float*)((int)particle + 156) = 0.0f;
    if ((double) *(float*)((int)particle + 160) > 0.0)
      *(float*)((int)particle + 160) = *(float*)((int)particle + 160);
    else
      *(float*)((int)particle + 160) = 0.0f;
  }

  /// <summary>
  /// Interpolates size between pair A (120,124) and pair B (128,132) using the period at 116. Even
  /// cycles go from A to B and odd cycles from B to A, so the size swings back and forth. Example:
  /// period 2 and value 3 give phase 1.5. Floor 1 is odd, so at fraction 0.5 the size is the
  /// midpoint from B toward A.
  /// </summary>
  internal static unsafe void bpgg(ParticleAffector_SizeOscillator* A_0, Particle* particle, GalaxyBasis* simulationBasis, float timeElapsed, ParticleSimulationController* controller)
  {
    int num1 = (int)A_0 + 120;
    int num2 = (int)A_0 + 124;
    int num3 = (int)A_0 + 128;
    int num4 = (int)A_0 + 132;
    // With a negative phase, floor(-0.5) is -1 and -1 % 2 is -1, so that cycle takes the odd,
    // swapped branch.
    if ((int) Math.Floor((double)((float) ((double) *(float*) particle / (double) *(float*)((int)A_0 + 116)))) % 2 != 0)
    {
      int num5 = (int)A_0 + 128;
      int num6 = (int)A_0 + 132;
      int num7 = (int)A_0 + 120;
      int num8 = (int)A_0 + 124;
      num1 = num5;
      num2 = num6;
      num3 = num7;
      num4 = num8;
    }
    *(sbyte*)((int)particle + 152) = (sbyte) 1;
    float num9 = (float) ((double) *(float*) particle / (double) *(float*)((int)A_0 + 116));
    // The fractional part is always in [0,1) and is used as the interpolation weight.
    float num10 = (float) ((double)num9 - (double) (float) (int) Math.Floor((double) num9));
    float num11 = *(float*) num1;
    *(float*)((int)particle + 156) = (float) (((double)*(float*) num3 - (double) num11) * (double) num10 + (double) num11);
    float num12 = *(float*) num2;
    *(float*)((int)particle + 160) = (float) (((double)*(float*) num4 - (double) num12) * (double) num10 + (double) num12);
  }

  internal static unsafe int bpgl(ParticleAffector* A_0)
  {
    // The int at 44 is the type value that bpgm passes to bpgh for the default name.
    return *(int*)((int)A_0 + 44);
  }

  /// <summary>
  /// A nonzero handle at 48 is resolved through blkq. With no handle, the default name from bpgh
  /// for the affector's type is returned.
  /// </summary>
  internal static unsafe sbyte* bpgm(ParticleAffector* A_0)
  {
    uint nameHandle = (uint) *(int*)((int)A_0 + 48);
    sbyte* name;
    if (nameHandle != 0U)
      name = blkq(nameHandle);
    else
      name = bpgh(bpgl(A_0));
    return name;
  }

  /// <summary>
  /// A handle is allocated through bqjo only when none exists and the new name is non-empty.
  /// Setting an empty name on an affector with no handle therefore leaves it unnamed, and bpgm
  /// keeps returning the default.
  /// </summary>
  internal static unsafe void bpgn(ParticleAffector* A_0, sbyte* name)
  {
    tb** namePtr = (tb**) ((int)A_0 + 48);
    if (*(int*) namePtr == 0 && asmr(name) > 0)
      bqjo(namePtr);
    uint nameHandle = (uint) *(int*) namePtr;
    if (nameHandle != 0U)
      askh(nameHandle, name);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpgo(ParticleAffector* A_0, float totalTimeElapsed)
  {
    // Active when the byte at 4 is set and the time has reached the start at 12. The byte at 16
    // removes the end. Otherwise the window ends before start + duration (20), exclusive: start 1
    // and duration 2 give 1 ≤ t < 3.
    bool flag = false;
    if (*(sbyte*)((int)A_0 + 4) != (sbyte) 0 && (double) totalTimeElapsed >= (double) *(float*)((int)A_0 + 12))
    {
      if (*(sbyte*)((int)A_0 + 16) != (sbyte) 0)
        flag = true;
      else if ((double) totalTimeElapsed < (double) (float) ((double)*(float*)((int)A_0 + 20) + (double) *(float*)((int)A_0 + 12)))
        flag = true;
    }
    return flag;
  }

  internal static unsafe ParticleAffector_Drag* bpgr(ParticleAffector_Drag* A_0, ParticleAffector_Drag* _param2)
  {
    // Each typed copy below calls bphb first for the shared fields and then returns the
    // destination pointer.
    bphb((ParticleAffector*) A_0, (ParticleAffector*) _param2);
    *(float*)((int)A_0 + 116) = *(float*)((int)_param2 + 116);
    return A_0;
  }

  internal static unsafe ParticleAffector_Fade* bpgs(ParticleAffector_Fade* A_0, ParticleAffector_Fade* _param2)
  {
    bphb((ParticleAffector*) A_0, (ParticleAffector*) _param2);
    *(sbyte*)((int)A_0 + 116) = *(sbyte*)((int)_param2 + 116);
    *(float*)((int)A_0 + 120) = *(float*)((int)_param2 + 120);
    *(sbyte*)((int)A_0 + 124) = *(sbyte*)((int)_param2 + 124);
    *(float*)((int)A_0 + 128) = *(float*)((int)_param2 + 128);
    return A_0;
  }

  internal static unsafe ParticleAffector_Jitter* bpgt(ParticleAffector_Jitter* A_0, ParticleAffector_Jitter* _param2)
  {
    bphb((ParticleAffector*) A_0, (ParticleAffector*) _param2);
    *(float*)((int)A_0 + 116) = *(float*)((int)_param2 + 116);
    *(sbyte*)((int)A_0 + 120) = *(sbyte*)((int)_param2 + 120);
    return A_0;
  }

  internal static unsafe ParticleAffector_LinearBoundedInflate* bpgv(ParticleAffector_LinearBoundedInflate* A_0, ParticleAffector_LinearBoundedInflate* _param2)
  {
    bphb((ParticleAffector*) A_0, (ParticleAffector*) _param2);
    *(float*)((int)A_0 + 116) = *(float*)((int)_param2 + 116);
    *(float*)((int)A_0 + 120) = *(float*)((int)_param2 + 120);
    *(float*)((int)A_0 + 124) = *(float*)((int)_param2 + 124);
    *(float*)((int)A_0 + 128) = *(float*)((int)_param2 + 128);
    return A_0;
  }

  internal static unsafe ParticleAffector_LinearInflate* bpgy(ParticleAffector_LinearInflate* A_0, ParticleAffector_LinearInflate* _param2)
  {
    bphb((ParticleAffector*) A_0, (ParticleAffector*) _param2);
    *(float*)((int)A_0 + 116) = *(float*)((int)_param2 + 116);
    *(float*)((int)A_0 + 120) = *(float*)((int)_param2 + 120);
    return A_0;
  }

  internal static unsafe ParticleAffector_SizeOscillator* bpha(ParticleAffector_SizeOscillator* A_0, ParticleAffector_SizeOscillator* _param2)
  {
    bphb((ParticleAffector*) A_0, (ParticleAffector*) _param2);
    *(float*)((int)A_0 + 116) = *(float*)((int)_param2 + 116);
    *(float*)((int)A_0 + 120) = *(float*)((int)_param2 + 120);
    *(float*)((int)A_0 + 124) = *(float*)((int)_param2 + 124);
    *(float*)((int)A_0 + 128) = *(float*)((int)_param2 + 128);
    *(float*)((int)A_0 + 132) = *(float*)((int)_param2 + 132);
    return A_0;
  }

  /// <summary>
  /// Copies the scalar fields at 4–48 one by one. The name handle at 48 is copied as a plain int.
  /// </summary>
  internal static unsafe ParticleAffector* bphb(ParticleAffector* A_0, ParticleAffector* _param2)
  {
    *(sbyte*)((int)A_0 + 4) = *(sbyte*)((int)_param2 + 4);
    *(int*)((int)A_0 + 8) = *(int*)((int)_param2 + 8);
    *(float*)((int)A_0 + 12) = *(float*)((int)_param2 + 12);
    *(sbyte*)((int)A_0 + 16) = *(sbyte*)((int)_param2 + 16);
    *(float*)((int)A_0 + 20) = *(float*)((int)_param2 + 20);
    *(sbyte*)((int)A_0 + 24) = *(sbyte*)((int)_param2 + 24);
    *(float*)((int)A_0 + 28) = *(float*)((int)_param2 + 28);
    *(sbyte*)((int)A_0 + 32) = *(sbyte*)((int)_param2 + 32);
    *(float*)((int)A_0 + 36) = *(float*)((int)_param2 + 36);
    *(sbyte*)((int)A_0 + 40) = *(sbyte*)((int)_param2 + 40);
    *(int*)((int)A_0 + 44) = *(int*)((int)_param2 + 44);
    *(int*)((int)A_0 + 48) = *(int*)((int)_param2 + 48);
    // The container at 52 is the emitter-name list that bphe, bphf and bphg read. The one at 100
    // is the per-emitter flag array used by bphh, bphi and bphj.
    bpul((avl*) ((int)A_0 + 52), (avl*) ((int)_param2 + 52));
    bpsb((hh*) ((int)A_0 + 100), (hh*) ((int)_param2 + 100));
    return A_0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bphd(ParticleAffector* A_0, sbyte* emitterName)
  {
    // Looks the name up and, if it is found, passes its index to the integer overload of bphd.
    // Returns true only when the name was present.
    int num1 = bphf(A_0, emitterName);
    int num2;
    if (num1 == -1)
      num2 = 0;
    else
      num2 = 1;
    int num3 = num2 != 0 ? 1 : 0;
    if (num3 != 0)
      bphd(A_0, num1);
    return num3 != 0;
  }

  internal static unsafe int bphe(ParticleAffector* A_0)
  {
    return bpum((avl*) ((int)A_0 + 52));
  }

  /// <summary>
  /// A linear scan that returns the first index whose name compares equal through asmv, or -1. The
  /// list count is re-read through bphe on every pass.
  /// </summary>
  internal static unsafe int bphf(ParticleAffector* A_0, sbyte* emitterName)
  {
    int num2 = -1;
    int num3 = 0;
    while (num3 < bphe(A_0))
    {
      sbyte* nameCastAnsi = bphg(A_0, num3);
      if (asmv(emitterName, nameCastAnsi) == 0)
      {
        num2 = num3;
        break;
      }
      ++num3;
    }
    return num2;
  }

  internal static unsafe sbyte* bphg(ParticleAffector* A_0, int i)
  {
    // The list entry at index i is an int handle, turned into a string by blkr.
    return blkr(*(int*)bpun((avl*) ((int)A_0 + 52), i));
  }

  /// <summary>
  /// For each slot in the flag array, clears the flag, then sets it when an emitter exists at that
  /// index and its name is in this affector's list. Example: list {a}, emitters [a,b], three slots
  /// gives 1,0,0. Emitters past the flag count are not visited.
  /// </summary>
  internal static unsafe void bphh(ParticleAffector* A_0, avd* emitters)
  {
    int num1 = 0;
    int num2 = avrc((hh*) ((int)A_0 + 100));
    if (num1 < num2)
    {
      do
      {
        *(sbyte*)byoo((hh*) ((int)A_0 + 100), num1) = (sbyte) 0;
        if (num1 < bpvc(emitters))
        {
          sbyte* nameCastAnsi = ParticleEmitter_GetName((ParticleEmitter*) *(int*)bpvd(emitters, num1));
          if (bphf(A_0, nameCastAnsi) != -1)
            *(sbyte*)byoo((hh*) ((int)A_0 + 100), num1) = (sbyte) 1;
        }
        ++num1;
      }
      while (num1 < num2);
    }
  }

  /// <summary>
  /// Sets the flag at every emitter index without consulting the name list. Here the loop bound is
  /// the emitter count, not the flag-array count.
  /// </summary>
  internal static unsafe void bphi(ParticleAffector* A_0, avd* emitters)
  {
    int num1 = 0;
    if (num1 < bpvc(emitters))
    {
      hh* emitterFlags = (hh*) ((int)A_0 + 100);
      do
      {
        *(sbyte*)byoo(emitterFlags, num1) = (sbyte) 1;
        ++num1;
      }
      while (num1 < bpvc(emitters));
    }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bphj(ParticleAffector* A_0, int emitterIndex)
  {
    // Reads one flag from the array at 100 through avrd.
    return *(sbyte*)avrd((hh*) ((int)A_0 + 100), emitterIndex) != (sbyte) 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bphk(ParticleAffector* A_0, Particle* particle, float totalTimeElapsed)
  {
    bool flag;
    if (*(sbyte*)((int)A_0 + 24) != (sbyte) 0)
    {
      if ((double) *(float*) particle < (double) *(float*)((int)A_0 + 28))
        flag = true;
      else
        flag = false;
    }
    else
      flag = true;
    int num1 = flag ? 1 : 0;
    int num2;
    if (*(sbyte*)((int)A_0 + 32) != (sbyte) 0)
    {
      if ((double) *(float*) particle > (double) *(float*)((int)A_0 + 36))
        num2 = 1;
      else
        num2 = 0;
    }
    else
      num2 = 1;
    int num3;
    if (num1 != 0 && num2 != 0)
      num3 = 1;
    else
      num3 = 0;
    return num3 != 0;
  }

  internal static unsafe void bpkf(ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* A_0)
  {
    bqhg((ajt*) ((int)A_0 + 4));
  }

  internal static unsafe void bpkg(ParticleRenderer.BillboardParticleInfoPerTexture* A_0)
  {
    bqgw((akp*) ((int)A_0 + 8));
  }

  /// <summary>
  /// Runs bpkk and then bpkn with the same camera, in that order.
  /// </summary>
  internal static unsafe void bpkj(ParticleRenderer* A_0, GalaxyCamera* camera)
  {
    bpkk(A_0, camera);
    bpkn(A_0, camera);
  }

  internal static unsafe void bpkl(akp.ConstIterator* A_0)
  {
    ayhc((aku*) A_0);
  }

  internal static unsafe void bpkm(auz.ConstIterator* A_0)
  {
    bqih((awi*) A_0);
  }

  /// <summary>
  /// Zeroes the two leading ints and constructs the container at offset 8, which bpkg later tears
  /// down.
  /// </summary>
  internal static unsafe ParticleRenderer.BillboardParticleInfoPerTexture* bpkq(ParticleRenderer.BillboardParticleInfoPerTexture* A_0)
  {
    *(int*) A_0 = 0;
    *(int*)((int)A_0 + 4) = 0;
    bqgv((akp*) ((int)A_0 + 8));
    return A_0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpks(ParticleRenderer.BillboardParticleInfoPerPipelineEffectID* A_0, int id)
  {
    // Matches when the leading int equals id.
    return *(int*) A_0 == id;
  }

  internal static unsafe int bpky(ParticleEmitter* A_0)
  {
    return *(int*)((int)A_0 + 3092);
  }

  internal static unsafe sbyte* ParticleEmitter_GetName(ParticleEmitter* A_0)
  {
    // The string at 2964 is the name that bphh compares against each affector's emitter-name list.
    return aski((tb*) ((int)A_0 + 2964));
  }

  /// <summary>
  /// Returns 0 unless bpld allows emission. Otherwise it adds the carried fraction of rate (at 8) ×
  /// time since start (660, clamped at ≥0) to rate × timeElapsed and takes the floor. Example: rate
  /// 10, start 0, total 0.25, step 0.1 gives 2.5, fraction 0.5, 0.5 + 1.0 = 1.5, so 1 particle.
  /// </summary>
  internal static unsafe int bplb(ParticleEmitter* A_0, float timeElapsed, float totalTimeElapsed, int numParticlesAlreadyEmitted, [MarshalAs(UnmanagedType.U1)] bool useMaxEmitCountOverride, int maxEmitCount)
  {
    int num1 = 0;
    if (bpld(A_0, totalTimeElapsed, numParticlesAlreadyEmitted))
    {
      float num2 = (float) ((double)*(float*)((int)A_0 + 8) * (double) timeElapsed);
      float num3 = (float) ((double)totalTimeElapsed - (double) *(float*)((int)A_0 + 660));
      float num4;
      if (0.0 > (double) num3)
        num4 = 0.0f;
      else
        num4 = num3;
      float num5 = (float) ((double)*(float*)((int)A_0 + 8) * (double) num4);
      float num6 = (float) ((double)num5 - (double) (float) (int) Math.Floor((double) num5));
      float num7 = (float) ((double) num6 + (double) num2);
      int num8 = (int) Math.Floor((double) num7);
      // The first step emits at least one particle whenever the rate is positive, even if the
      // floor came out 0.
      if (num8 <= 0 && numParticlesAlreadyEmitted == 0 && (double) *(float*)((int)A_0 + 8) > 0.0)
        num8 = 1;
      // A zero byte at 12 means the count is limited. The result is then capped at the remaining
      // count, the total at 16 minus the particles already emitted.
      if ((int) *(sbyte*)((int)A_0 + 12) == 0)
      {
        int num9 = *(int*)((int)A_0 + 16) - numParticlesAlreadyEmitted;
        if (num8 > num9)
          num8 = num9;
      }
      // The override cap is applied after the stored limit. If numParticlesAlreadyEmitted exceeds
      // maxEmitCount, the difference is negative and is returned as it is.
      if (useMaxEmitCountOverride)
      {
        int num9 = maxEmitCount - numParticlesAlreadyEmitted;
        if (num8 > num9)
          num8 = num9;
      }
      num1 = num8;
    }
    return num1;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bpld(ParticleEmitter* A_0, float totalTimeElapsed, int numParticlesAlreadyEmitted)
  {
    // Emission needs either no count limit (byte 12) or fewer emitted than the total at 16. The
    // time must be ≥ the start at 660 and, unless the byte at 664 is set, ≤ start + duration
    // (668), inclusive at both ends, unlike the affector window.
    bool flag = false;
    if ((int) *(sbyte*)((int)A_0 + 12) != 0 || numParticlesAlreadyEmitted < *(int*)((int)A_0 + 16))
    {
      if ((double) totalTimeElapsed >= (double) *(float*)((int)A_0 + 660))
      {
        if (*(sbyte*)((int)A_0 + 664) != (sbyte) 0)
          flag = true;
        else if ((double) totalTimeElapsed <= (double) (float) ((double)*(float*)((int)A_0 + 668) + (double) *(float*)((int)A_0 + 660)))
          flag = true;
      }
    }
    return flag;
  }

  internal static unsafe int bpli(ParticleEmitter* A_0)
  {
    return *(int*)((int)A_0 + 3124);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bplj(ParticleEmitter* A_0)
  {
    int num;
    // True only when the int at 2244 is nonzero and the int at 2248 is positive.
    if (*(int*)((int)A_0 + 2244) != 0 && *(int*)((int)A_0 + 2248) > 0)
      num = 1;
    else
      num = 0;
    return num != 0;
  }

  internal static unsafe void bplk(ParticleEmitter* A_0)
  {
  }

  internal static unsafe void bpll(ParticleEmitter* A_0)
  {
  }

  /// <summary>
  /// pSrc is typed as the base emitter, so the float at 3128 is read from the derived part of
  /// whatever object it points to.
  /// </summary>
  internal static unsafe void bpls(ParticleEmitter_Point* A_0, ParticleEmitter* pSrc)
  {
    *(float*)((int)A_0 + 3128) = *(float*)((int)pSrc + 3128);
  }

  /// <summary>
  /// Copies the ring-specific block from 3128 to 3176 field by field, keeping each field's byte or
  /// float width.
  /// </summary>
  internal static unsafe void bply(ParticleEmitter_Ring* A_0, ParticleEmitter* pSrc)
  {
    *(float*)((int)A_0 + 3128) = *(float*)((int)pSrc + 3128);
    *(float*)((int)A_0 + 3132) = *(float*)((int)pSrc + 3132);
    *(float*)((int)A_0 + 3136) = *(float*)((int)pSrc + 3136);
    *(float*)((int)A_0 + 3140) = *(float*)((int)pSrc + 3140);
    *(float*)((int)A_0 + 3144) = *(float*)((int)pSrc + 3144);
    *(float*)((int)A_0 + 3148) = *(float*)((int)pSrc + 3148);
    *(sbyte*)((int)A_0 + 3152) = *(sbyte*)((int)pSrc + 3152);
    *(float*)((int)A_0 + 3156) = *(float*)((int)pSrc + 3156);
    *(float*)((int)A_0 + 3160) = *(float*)((int)pSrc + 3160);
    *(float*)((int)A_0 + 3164) = *(float*)((int)pSrc + 3164);
    *(float*)((int)A_0 + 3168) = *(float*)((int)pSrc + 3168);
    *(sbyte*)((int)A_0 + 3172) = *(sbyte*)((int)pSrc + 3172);
    *(sbyte*)((int)A_0 + 3173) = *(sbyte*)((int)pSrc + 3173);
    *(int*)((int)A_0 + 3176) = *(int*)((int)pSrc + 3176);
  }

  /// <summary>
  /// Copies the sphere-specific fields from 3128 to 3160; the last one is a single byte.
  /// </summary>
  internal static unsafe void bpmf(ParticleEmitter_Sphere* A_0, ParticleEmitter* pSrc)
  {
    *(float*)((int)A_0 + 3128) = *(float*)((int)pSrc + 3128);
    *(float*)((int)A_0 + 3132) = *(float*)((int)pSrc + 3132);
    *(float*)((int)A_0 + 3136) = *(float*)((int)pSrc + 3136);
    *(float*)((int)A_0 + 3140) = *(float*)((int)pSrc + 3140);
    *(float*)((int)A_0 + 3144) = *(float*)((int)pSrc + 3144);
    *(float*)((int)A_0 + 3148) = *(float*)((int)pSrc + 3148);
    *(float*)((int)A_0 + 3152) = *(float*)((int)pSrc + 3152);
    *(float*)((int)A_0 + 3156) = *(float*)((int)pSrc + 3156);
    *(sbyte*)((int)A_0 + 3160) = *(sbyte*)((int)pSrc + 3160);
  }

  internal static unsafe ParticleSimulationStats* bpmj(ParticleSimulationStats* A_0)
  {
    *(float*) A_0 = 0.0f;
    return A_0;
  }

  internal static unsafe void bpml(EmitterParticles* A_0)
  {
    // Tears down the particle container at offset 12, the same one bpms counts.
    bpvt((auz*) ((int)A_0 + 12));
  }

  internal static unsafe void bpmn(EmitterParticles* A_0, ParticleEmitter* emitter)
  {
    *(int*) A_0 = (int) emitter;
  }

  internal static unsafe ParticleEmitter* bpmo(EmitterParticles* A_0)
  {
    return (ParticleEmitter*) *(int*) A_0;
  }

  internal static unsafe void bpmp(EmitterParticles* A_0, ParticleSimulation* sim)
  {
    *(int*)((int)A_0 + 4) = (int) sim;
  }

  internal static unsafe ParticleSimulation* bpmq(EmitterParticles* A_0)
  {
    return (ParticleSimulation*) *(int*)((int)A_0 + 4);
  }

  internal static unsafe int bpms(EmitterParticles* A_0)
  {
    // Counts entries in the container at 12. bpmt instead returns the separate int at 8, which
    // this code never ties to that count.
    return bpvx((auz*) ((int)A_0 + 12));
  }

  internal static unsafe int bpmt(EmitterParticles* A_0)
  {
    return *(int*)((int)A_0 + 8);
  }
}
