/*
 * Accessors and forwarders for debris, space mines, stars, star bases, star base upgrades, squads
 * and fighters. Each method takes a raw pointer to one sub-object of an entity and reaches sibling
 * sub-objects by fixed byte offsets from that pointer; negative offsets step back toward the start
 * of the entity. Most methods therefore rely on the caller passing a pointer at exactly the
 * expected sub-object. The bbst, bbup, bbvv, bbyw, bbzn and bcaw getters only reinterpret an
 * EntityDef pointer. The float getters read that definition pointer out of the entity, reinterpret
 * it, and then read one field at a fixed offset.
 */
using System;
using System.Runtime.InteropServices;
using Iron;

internal partial class Module1
{
    /// <summary>
    /// Hands one archive to three components, at offsets 8, 20 and 140, in that order. The call
    /// order fixes the order in which the components meet the archive.
    /// </summary>
    internal static unsafe void bbse(Iron.Debris* a, Iron.Archive* archive)
    {
        bdds((Iron.IChild*)((byte*)a + 8), archive);
        bdit((Iron.IDebris*)((byte*)a + 20), archive);
        befq((Iron.IOrbiter*)((byte*)a + 140), archive);
    }

    /// <summary>
    /// Sums one int from each of four components, adding the ISpatial value at 472 last. The first
    /// three offsets are each 4 lower than bbse's, so this method expects a pointer 4 bytes further
    /// into the debris than bbse does. In C#'s default unchecked context, a sum too large for an
    /// int wraps.
    /// </summary>
    internal static unsafe int bbsf(Iron.Debris* a)
    {
        int num = bddt((Iron.IChild*)((byte*)a + 4));
        num = bdir((Iron.IDebris*)((byte*)a + 16)) + num;
        num = befr((Iron.IOrbiter*)((byte*)a + 136)) + num;
        return bfob((Iron.ISpatial*)((byte*)a + 472)) + num;
    }

    /// <summary>
    /// The mesh pointer sits in the 4 bytes just before the given address.
    /// </summary>
    internal static unsafe Iron.Mesh* bbsi(Iron.Debris* a)
    {
        return *(Iron.Mesh**)((byte*)a - 4);
    }

    /// <summary>
    /// cameraID is ignored; this returns the same stored mesh as bbsi.
    /// </summary>
    internal static unsafe Iron.Mesh* bbsj(Iron.Debris* a, int cameraID)
    {
        return *(Iron.Mesh**)((byte*)a - 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbsl(Iron.Debris* a)
    {
        return false;
    }

    /// <summary>
    /// The helper's result is subtracted from 1 in double and then narrowed. A helper value of 0.25
    /// gives 0.75, and 0 gives 1.
    /// </summary>
    internal static unsafe float bbsn(Iron.Debris* a, int cameraID)
    {
        return (float)(1.0 - bojq((Iron.MeshVisibilityHelper*)((byte*)a + 348), cameraID));
    }

    /// <summary>
    /// This is a plain reinterpretation with no check that def really describes a space mine, so
    /// the caller must guarantee it does.
    /// </summary>
    internal static unsafe Iron.SpaceMineDef* bbst(Iron.EntityDef* def)
    {
        return (Iron.SpaceMineDef*)((void*)def);
    }

    /// <summary>
    /// Reads the definition pointer stored 52 bytes before a, then the float at 21780. bbsy reads
    /// the adjacent float at 21784.
    /// </summary>
    internal static unsafe float bbsx(Iron.SpaceMine* a)
    {
        return *(float*)((byte*)Module1.bbst(*(Iron.EntityDef**)((byte*)a - 52)) + 21780);
    }

    internal static unsafe float bbsy(Iron.SpaceMine* a)
    {
        return *(float*)((byte*)Module1.bbst(*(Iron.EntityDef**)((byte*)a - 52)) + 21784);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbsz(Iron.SpaceMine* a)
    {
        // Returns the negation of azpu on the buff container 16 bytes after a.
        return (byte)(!azpu((Iron.IBuffContainer*)((byte*)a + 16)) ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbta(Iron.SpaceMine* a)
    {
        // Same test as bbsz, but here the buff container lies 856 bytes before a, so this method
        // expects a different sub-object pointer.
        return (byte)(!azpu((Iron.IBuffContainer*)((byte*)a - 856)) ? 1 : 0) != 0;
    }

    internal static unsafe float bbtb(Iron.SpaceMine* a)
    {
        // This getter and the six after it read the definition pointer 924 bytes before a.
        // Together they cover the consecutive 4-byte slots 21752 to 21776, but the method order
        // does not follow the slot order: bbtc reads 21760, while bbtd reads 21756.
        return *(float*)((byte*)Module1.bbst(*(Iron.EntityDef**)((byte*)a - 924)) + 21752);
    }

    internal static unsafe float bbtc(Iron.SpaceMine* a)
    {
        return *(float*)((byte*)Module1.bbst(*(Iron.EntityDef**)((byte*)a - 924)) + 21760);
    }

    internal static unsafe float bbtd(Iron.SpaceMine* a)
    {
        return *(float*)((byte*)Module1.bbst(*(Iron.EntityDef**)((byte*)a - 924)) + 21756);
    }

    internal static unsafe float bbte(Iron.SpaceMine* a)
    {
        return *(float*)((byte*)Module1.bbst(*(Iron.EntityDef**)((byte*)a - 924)) + 21764);
    }

    internal static unsafe float bbtf(Iron.SpaceMine* a)
    {
        return *(float*)((byte*)Module1.bbst(*(Iron.EntityDef**)((byte*)a - 924)) + 21772);
    }

    internal static unsafe float bbtg(Iron.SpaceMine* a)
    {
        return *(float*)((byte*)Module1.bbst(*(Iron.EntityDef**)((byte*)a - 924)) + 21768);
    }

    internal static unsafe float bbth(Iron.SpaceMine* a)
    {
        return *(float*)((byte*)Module1.bbst(*(Iron.EntityDef**)((byte*)a - 924)) + 21776);
    }

    /// <summary>
    /// The explosion effect at +2028 is triggered only when bdgo on the mine returns true. bcwz
    /// then runs with the attacker in both cases, after any effect call.
    /// </summary>
    internal static unsafe void bbti(Iron.SpaceMine* a, Iron.Entity* pAttacker)
    {
        bool flag = bdgo((Iron.IDamage*)a);
        if (flag)
        {
            bpca((Iron.ExplosionEffect*)((byte*)a + 2028));
        }
        bcwz((Iron.IBuffContainer*)((byte*)a - 856), pAttacker);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbtl(Iron.SpaceMine* a)
    {
        // True exactly when the byte 360 bytes before a is zero; any nonzero value gives false.
        return (byte)((*(byte*)((byte*)a - 360) == 0) ? 1 : 0) != 0;
    }

    internal static unsafe int bbtm(Iron.SpaceMine* a)
    {
        return 1;
    }

    /// <summary>
    /// Writes a zero vector into the caller's buffer and returns that same pointer, so the call can
    /// be used inline. The caller owns b.
    /// </summary>
    internal static unsafe Iron.Vector3* bbto(Iron.SpaceMine* a, Iron.Vector3* b)
    {
        *(float*)((void*)b) = 0f;
        *(float*)((byte*)b + 4) = 0f;
        *(float*)((byte*)b + 8) = 0f;
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbtp(Iron.SpaceMine* a)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbtq(Iron.SpaceMine* a, int cameraID)
    {
        // Passes the mine itself, the entity 1528 bytes before it, the camera, the bpcf result for
        // the explosion effect at +1428, and a fixed false.
        return bdvf((Iron.IMainViewIcon*)a, (Iron.Entity*)((byte*)a - 1528), cameraID, bpcf((Iron.ExplosionEffect*)((byte*)a + 1428)), false);
    }

    internal static unsafe int bbtt(Iron.SpaceMine* a)
    {
        return 2;
    }

    internal static unsafe Iron.Mesh* bbtu(Iron.SpaceMine* a)
    {
        return *(Iron.Mesh**)((byte*)a + 1060);
    }

    /// <summary>
    /// Unlike bbtu, this yields the mesh only when bpcf on the effect at +1356 is true.
    /// </summary>
    internal static unsafe Iron.Mesh* bbtv(Iron.SpaceMine* a, int cameraID)
    {
        Iron.Mesh* result = *(Iron.Mesh**)((byte*)a + 1060);
        bool flag = bpcf((Iron.ExplosionEffect*)((byte*)a + 1356));
        if (flag)
        {
            // These three per-camera calls run only on the visible path; when bpcf is false, the
            // components are left untouched and null is returned.
            bcwe((Iron.IBuffContainer*)((byte*)a - 1528), cameraID);
            bdgy((Iron.IDamage*)((byte*)a - 672), cameraID);
            bhgx((Iron.anb*)((byte*)a + 1080), cameraID);
        }
        else
        {
            result = null;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbtx(Iron.SpaceMine* a)
    {
        return false;
    }

    internal static unsafe Iron.Entity* bbty(Iron.SpaceMine* a)
    {
        // The IChild sub-object lies 872 bytes before a.
        return bddn((Iron.IChild*)((byte*)a - 872));
    }

    internal static unsafe float bbtz(Iron.SpaceMine* a, int cameraID)
    {
        return (float)(1.0 - bojq((Iron.MeshVisibilityHelper*)((byte*)a + 880), cameraID));
    }

    internal static unsafe float bbub(Iron.SpaceMine* a)
    {
        // Dereferences the pointer returned by bfnj at offset 544, so bfnj must return a valid
        // object.
        return *(float*)((byte*)bfnj((Iron.ISpaceMine*)((byte*)a + 272)) + 544);
    }

    internal static unsafe Iron.Brush* bbud(Iron.SpaceMine* a)
    {
        // The definition pointer is read 2432 bytes before a, and the brush reference sits at 2732
        // inside it.
        return asuh((Iron.BrushRef*)((byte*)Module1.bbst(*(Iron.EntityDef**)((byte*)a - 2432)) + 2732));
    }

    internal static unsafe Iron.StarDef* bbup(Iron.EntityDef* def)
    {
        return (Iron.StarDef*)((void*)def);
    }

    internal static unsafe void bbva(Iron.Star* a, int cameraID)
    {
        // The IStar component begins 1324 bytes after a.
        Iron.Star* a2 = (Iron.Star*)((byte*)a + 1324);
        bool flag = bfoq((Iron.IStar*)a2, cameraID);
        if (flag)
        {
            // bfou runs before bfot, and both run only if bfoq approves this camera.
            bfou((Iron.IStar*)a2, cameraID);
            bfot((Iron.IStar*)a2, cameraID);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbvb(Iron.Star* a, int renderContext)
    {
        int num;
        // False only when renderContext is 1. For example, 0 or 2 both give true.
        if (renderContext == 1)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    internal static unsafe int bbvd(Iron.Star* a)
    {
        return 4;
    }

    internal static unsafe Iron.Mesh* bbve(Iron.Star* a)
    {
        return *(Iron.Mesh**)((byte*)a + 2408);
    }

    internal static unsafe Iron.Mesh* bbvf(Iron.Star* a, int cameraID)
    {
        // Unlike the mine and star base variants, this updates both components on every call and
        // always returns the stored mesh, never null.
        bcwe((Iron.IBuffContainer*)((byte*)a - 1956), cameraID);
        bhgx((Iron.anb*)((byte*)a + 2412), cameraID);
        return *(Iron.Mesh**)((byte*)a + 2408);
    }

    internal static unsafe Iron.PipCloudContainer* bbvj(Iron.Star* a)
    {
        // The orbit body sub-object lies 396 bytes before a.
        return bedp((Iron.IOrbitBody*)((byte*)a - 396));
    }

    internal static unsafe void bbvk(Iron.Star* a)
    {
    }

    internal static unsafe Iron.Entity* bbvl(Iron.Star* a)
    {
        // This is address arithmetic only, with no memory read: the entity starts 2484 bytes
        // before a.
        return (Iron.Entity*)((byte*)a - 2484);
    }

    internal static unsafe float bbvm(Iron.Star* a, int cameraID)
    {
        // A constant 1 for every camera, in contrast with the 1-minus-visibility values computed
        // for debris, mines and star bases.
        return 1f;
    }

    internal static unsafe Iron.Brush* bbvo(Iron.Star* a)
    {
        // Reads the definition pointer 4332 bytes before a and the brush reference at 12956 inside
        // it.
        return asuh((Iron.BrushRef*)((byte*)Module1.bbup(*(Iron.EntityDef**)((byte*)a - 4332)) + 12956));
    }

    internal static unsafe Iron.StarBaseDef* bbvv(Iron.EntityDef* def)
    {
        return (Iron.StarBaseDef*)((void*)def);
    }

    internal static unsafe void bbvz(Iron.StarBase* a, Iron.gm* targetsInRange)
    {
        // Passes the target list through unchanged. The squad version passes null, and the fighter
        // version drops the list entirely.
        bcje((Iron.IAttacker*)a, targetsInRange);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbwa(Iron.StarBase* a)
    {
        return true;
    }

    internal static unsafe void bbwe(Iron.StarBase* a, int newMeshIndex)
    {
        // Each of the four bhlp lookups fetches the definition data for newMeshIndex afresh, so
        // the index must be valid there. Different blocks of that data go to different components:
        // 14248 to the buff container, 984 to the component at +2540, 15176 to the weapon owner,
        // and 15124 to the squad owner.
        bcvz((Iron.IBuffContainer*)((byte*)a - 948), arar(*(int*)((byte*)a + 2520)), (Iron.IBuffContainerDef*)((byte*)bhlp((Iron.ann*)((byte*)bhlv((Iron.amh*)a) + 4), newMeshIndex) + 14248));
        bhmi((Iron.ano*)((byte*)a + 2540), (Iron.anp*)((byte*)bhlp((Iron.ann*)((byte*)bhlv((Iron.amh*)a) + 4), newMeshIndex) + 984), (Iron.Entity*)((byte*)a - 1264));
        bfzp((Iron.IWeaponOwner*)((byte*)a + 2020), false, (Iron.IWeaponOwnerMeshDefData*)((byte*)bhlp((Iron.ann*)((byte*)bhlv((Iron.amh*)a) + 4), newMeshIndex) + 15176));
        // bcys runs between the weapon owner and squad owner setup, with no mesh data of its own.
        bcys((Iron.IBuildEffectHolder*)((byte*)a - 108));
        bfuk((Iron.ISquadOwner*)((byte*)a + 1772), (Iron.ISquadOwnerMeshDefData*)((byte*)bhlp((Iron.ann*)((byte*)bhlv((Iron.amh*)a) + 4), newMeshIndex) + 15124));
    }

    internal static unsafe void bbwf(Iron.StarBase* a)
    {
        // Releases the same five components that bbwe sets up, in exactly the reverse order: squad
        // owner first, buff container last.
        bful((Iron.ISquadOwner*)((byte*)a + 1772));
        bcyt((Iron.IBuildEffectHolder*)((byte*)a - 108));
        bfzr((Iron.IWeaponOwner*)((byte*)a + 2020));
        bhmj((Iron.ano*)((byte*)a + 2540));
        bcwa((Iron.IBuffContainer*)((byte*)a - 948));
    }

    internal static unsafe float bbwg(Iron.StarBase* a)
    {
        // The star base getters below differ only in the base offset and the integer passed to
        // bfqf, with false as the third argument in each.
        return bfqf((Iron.IStarBase*)((byte*)a + 1428), 12, false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbwh(Iron.StarBase* a)
    {
        int num;
        // True only when azpu is false and bcnc is true. Because && short-circuits, bcnc is
        // skipped when azpu returns true.
        if (!azpu((Iron.IBuffContainer*)((byte*)a - 1176)) && bcnc((Iron.IBuildOverTime*)((byte*)a - 1216)))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return (byte)num != 0;
    }

    internal static unsafe float bbwi(Iron.StarBase* a)
    {
        return bfqf((Iron.IStarBase*)((byte*)a + 1420), 2, false);
    }

    internal static unsafe float bbwj(Iron.StarBase* a)
    {
        return bfqf((Iron.IStarBase*)((byte*)a + 1420), 4, false);
    }

    internal static unsafe float bbwk(Iron.StarBase* a)
    {
        return bfqf((Iron.IStarBase*)((byte*)a + 1420), 3, false);
    }

    internal static unsafe float bbwl(Iron.StarBase* a)
    {
        return bfqf((Iron.IStarBase*)((byte*)a + 1420), 5, false);
    }

    internal static unsafe float bbwm(Iron.StarBase* a)
    {
        return bfqf((Iron.IStarBase*)((byte*)a + 1420), 7, false);
    }

    internal static unsafe float bbwn(Iron.StarBase* a)
    {
        return bfqf((Iron.IStarBase*)((byte*)a + 1420), 6, false);
    }

    internal static unsafe float bbwo(Iron.StarBase* a)
    {
        // The base value is the float at 220 of the data returned by bfqb.
        float num = *(float*)((byte*)bfqb((Iron.IStarBase*)((byte*)a + 1420)) + 220);
        Iron.StarBase* ptr = (Iron.StarBase*)((byte*)a - 1216);
        bool flag = !bcnc((Iron.IBuildOverTime*)ptr);
        // While bcnc is false, the base is scaled by bcnh. For example, a base of 200 with a
        // factor of 0.5 gives 100; once bcnc is true, 200 is returned unscaled.
        if (flag)
        {
            num = (float)((double)bcnh((Iron.IBuildOverTime*)ptr) * (double)num);
        }
        return num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbwr(Iron.StarBase* a)
    {
        return true;
    }

    internal static unsafe float bbws(Iron.StarBase* a)
    {
        // These use the IStarBase at +2856, not the +1420 used above.
        return bfqf((Iron.IStarBase*)((byte*)a + 2856), 14, false);
    }

    internal static unsafe float bbwt(Iron.StarBase* a)
    {
        return bfqf((Iron.IStarBase*)((byte*)a + 2856), 15, false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbwu(Iron.StarBase* a)
    {
        int num;
        // Same test as bbwh. Both offsets are 1436 higher than there while keeping the same
        // 40-byte spacing, so this method expects a pointer 1436 bytes earlier in the object.
        if (!azpu((Iron.IBuffContainer*)((byte*)a + 260)) && bcnc((Iron.IBuildOverTime*)((byte*)a + 220)))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return (byte)num != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbwv(Iron.StarBase* a, Iron.Entity* target)
    {
        // The IOrder component at +984 decides the result for the given target.
        return bejt((Iron.IOrder*)((byte*)a + 984), target);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbww(Iron.StarBase* a)
    {
        // Same zero-byte test at -360 as bbtl, applied here to a star base pointer.
        return (byte)((*(byte*)((byte*)a - 360) == 0) ? 1 : 0) != 0;
    }

    internal static unsafe int bbwx(Iron.StarBase* a)
    {
        return 1;
    }

    internal static unsafe Iron.Vector3* bbwz(Iron.StarBase* a, Iron.Vector3* b)
    {
        *(float*)((void*)b) = *(float*)((byte*)a + 2316);
        *(float*)((byte*)b + 4) = *(float*)((byte*)a + 2316 + 4);
        *(float*)((byte*)b + 8) = *(float*)((byte*)a + 2316 + 8);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbxa(Iron.StarBase* a)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbxb(Iron.StarBase* a, int cameraID)
    {
        // Same call shape as the mine's bbtq, with the entity at -2124 and the explosion effect at
        // +8100.
        return bdvf((Iron.IMainViewIcon*)a, (Iron.Entity*)((byte*)a - 2124), cameraID, bpcf((Iron.ExplosionEffect*)((byte*)a + 8100)), false);
    }

    internal static unsafe int bbxe(Iron.StarBase* a)
    {
        return 2;
    }

    internal static unsafe Iron.Mesh* bbxf(Iron.StarBase* a)
    {
        return *(Iron.Mesh**)((byte*)a + 1588);
    }

    internal static unsafe Iron.Mesh* bbxg(Iron.StarBase* a, int cameraID)
    {
        // Null is returned when bpcf on the effect at +8028 is false, and then no component is
        // updated.
        Iron.Mesh* result = *(Iron.Mesh**)((byte*)a + 1588);
        bool flag = bpcf((Iron.ExplosionEffect*)((byte*)a + 8028));
        if (flag)
        {
            bcwe((Iron.IBuffContainer*)((byte*)a - 1880), cameraID);
            bdgy((Iron.IDamage*)((byte*)a - 704), cameraID);
            // The component at +1608 is updated only when bcnc is true, while bcyx runs whenever
            // the mesh is returned.
            bool flag2 = bcnc((Iron.IBuildOverTime*)((byte*)a - 1920));
            if (flag2)
            {
                bhmk((Iron.ano*)((byte*)a + 1608), cameraID);
            }
            bcyx((Iron.IBuildEffectHolder*)((byte*)a - 1040), cameraID);
        }
        else
        {
            result = null;
        }
        return result;
    }

    internal static unsafe void bbxi(Iron.StarBase* a)
    {
        // Forwards to the component 932 bytes before a.
        bhly((Iron.amh*)((byte*)a - 932));
    }

    internal static unsafe int bbxj(Iron.StarBase* a)
    {
        return 13;
    }

    internal static unsafe void bbxk(Iron.StarBase* a)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbxl(Iron.StarBase* a)
    {
        return false;
    }

    internal static unsafe void bbxm(Iron.StarBase* a, int oldPlayerIndex, int changeType)
    {
        // changeType is ignored; only the previous player index reaches the squad owner at +528.
        bfup((Iron.ISquadOwner*)((byte*)a + 528), oldPlayerIndex);
    }

    internal static unsafe void bbxn(Iron.StarBase* a)
    {
    }

    internal static unsafe void bbxo(Iron.StarBase* a)
    {
        // bfzt runs with true before bdql.
        bfzt((Iron.IWeaponOwner*)((byte*)a + 764), true);
        bdql((Iron.IFormationMember*)((byte*)a - 440));
    }

    internal static unsafe Iron.Entity* bbxp(Iron.StarBase* a)
    {
        return bddn((Iron.IChild*)((byte*)a - 1244));
    }

    internal static unsafe float bbxq(Iron.StarBase* a, int cameraID)
    {
        return (float)(1.0 - bojq((Iron.MeshVisibilityHelper*)((byte*)a + 1264), cameraID));
    }

    internal static unsafe char* bbxr(Iron.StarBase* a)
    {
        // Returns the char pointer exactly as byop gives it, with no copy made here.
        return byop((Iron.pi*)((byte*)a - 624));
    }

    internal static unsafe float bbxt(Iron.StarBase* a)
    {
        // Turns a bfqf value into its reciprocal, with 0 treated as 1 to avoid dividing by zero.
        float num = bfqf((Iron.IStarBase*)((byte*)a + 44), 9, false);
        float num2;
        if (num != 0f)
        {
            num2 = num;
        }
        else
        {
            num2 = 1f;
        }
        // For example, 4 gives 0.25, 0 gives 1, and 0.5 gives 2.
        return (float)(1.0 / num2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbxu(Iron.StarBase* a)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbxv(Iron.StarBase* a)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbxw(Iron.StarBase* a)
    {
        int num;
        // All three conditions must hold: the byte at -1504 is zero, bcnc is true, and azpp is
        // false. Evaluation stops at the first failing condition.
        if (*(byte*)((byte*)a - 1504) == 0 && bcnc((Iron.IBuildOverTime*)((byte*)a - 2760)) && !azpp((Iron.IBuffContainer*)((byte*)a - 2720)))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return (byte)num != 0;
    }

    internal static unsafe int bbxx(Iron.StarBase* a)
    {
        float num = bfqf((Iron.IStarBase*)((byte*)a - 124), 8, false);
        // Math.Floor rounds toward negative infinity before the int cast. For example, 3.7 gives 3
        // and -0.5 gives -1.
        return (int)Math.Floor((double)num);
    }

    internal static unsafe float bbxy(Iron.StarBase* a)
    {
        // The buff container pointer resolves to 2668 bytes before a.
        Iron.IBuffContainer* ptr = (Iron.IBuffContainer*)((byte*)a - 2720 + 52);
        // bhhu with 18 is looked up twice, once for each element. Element 1 is read first and
        // element 0 is added to it, so 2.5 and 1.5 give 4.0.
        double num = *bguw((Iron.ml*)bhhu((Iron.agn*)ptr, 18), 1);
        return (float)((float)(*bguw((Iron.ml*)bhhu((Iron.agn*)ptr, 18), 0) + num) + 0.0);
    }

    internal static unsafe float bbxz(Iron.StarBase* a)
    {
        return bfqf((Iron.IStarBase*)((byte*)a - 300), 10, false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbya(Iron.StarBase* a)
    {
        int num;
        // bcnr must be true and the same value bbxz returns must be strictly positive; 0 gives
        // false.
        if (bcnr((Iron.IBuildOverTime*)((byte*)a - 2936)) && bfqf((Iron.IStarBase*)((byte*)a - 300), 10, false) > 0f)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return (byte)num != 0;
    }

    internal static unsafe Iron.Brush* bbyc(Iron.StarBase* a)
    {
        // Reads the brush reference at 736 in the data bfqb returns for the component at -352.
        return asuh((Iron.BrushRef*)((byte*)bfqb((Iron.IStarBase*)((byte*)a - 352)) + 736));
    }

    internal static unsafe Iron.IWeaponOwnerMeshDefData* bbyg(Iron.StarBase* a)
    {
        // Steps back 2020 bytes and uses the index bhmc returns. The block at 15176 is the same
        // one bbwe hands to bfzp for the index it is given.
        Iron.StarBase* ptr = (Iron.StarBase*)((byte*)a - 2020);
        return (Iron.IWeaponOwnerMeshDefData*)((byte*)bhlp((Iron.ann*)((byte*)bhlv((Iron.amh*)ptr) + 4), bhmc((Iron.amh*)ptr)) + 15176);
    }

    internal static unsafe float bbyl(Iron.StarBase* a, Iron.Galaxy* galaxy)
    {
        // galaxy is ignored; the result is the float at +4 of the data returned by bcnp.
        return *(float*)((byte*)bcnp((Iron.IBuildOverTime*)a) + 4);
    }

    internal static unsafe void bbys(Iron.IStarBaseUpgradeDef* a)
    {
        // Forwards to the component 4 bytes after a.
        bgxt((Iron.amu*)((byte*)a + 4));
    }

    internal static unsafe Iron.StarBaseUpgradeDef* bbyw(Iron.EntityDef* def)
    {
        return (Iron.StarBaseUpgradeDef*)((void*)def);
    }

    internal static unsafe void bbza(Iron.StarBaseUpgrade* a, Iron.Archive* archive)
    {
        // bbza and bbzb hand the archive to the same component at +16, and bbzc reads from +12.
        bfsk((Iron.IStarBaseUpgrade*)((byte*)a + 16), archive);
    }

    internal static unsafe void bbzb(Iron.StarBaseUpgrade* a, Iron.Archive* archive)
    {
        bfsl((Iron.IStarBaseUpgrade*)((byte*)a + 16), archive);
    }

    internal static unsafe int bbzc(Iron.StarBaseUpgrade* a)
    {
        return bfsm((Iron.IStarBaseUpgrade*)((byte*)a + 12));
    }

    internal static unsafe Iron.Brush* bbze(Iron.StarBaseUpgrade* a)
    {
        // bfsc is called with 1 in each of the three brush getters. The brush references sit 216
        // bytes apart: 1416, 1632 and 1848.
        return asuh((Iron.BrushRef*)((byte*)bfsc((Iron.IStarBaseUpgrade*)((byte*)a + 8), 1) + 1416));
    }

    internal static unsafe Iron.Brush* bbzf(Iron.StarBaseUpgrade* a)
    {
        return asuh((Iron.BrushRef*)((byte*)bfsc((Iron.IStarBaseUpgrade*)((byte*)a + 8), 1) + 1632));
    }

    internal static unsafe Iron.Brush* bbzg(Iron.StarBaseUpgrade* a)
    {
        return asuh((Iron.BrushRef*)((byte*)bfsc((Iron.IStarBaseUpgrade*)((byte*)a + 8), 1) + 1848));
    }

    internal static unsafe Iron.SquadDef* bbzn(Iron.EntityDef* def)
    {
        return (Iron.SquadDef*)((void*)def);
    }

    internal static unsafe void bbzr(Iron.Squad* a, Iron.Archive* archive)
    {
        // Visits ten components, from -40 to +1152, in a fixed order. bbzs uses the same
        // components in the same order, so the two sequences line up component by component.
        bcgm((Iron.IAbilityContainer*)((byte*)a - 40), archive);
        bcih((Iron.IAttacker*)((byte*)a + 4), archive);
        bddr((Iron.IChild*)((byte*)a + 132), archive);
        beah((Iron.IMove*)((byte*)a + 1132), archive);
        bein((Iron.IOrder*)((byte*)a + 416), archive);
        bekp((Iron.IParent*)((byte*)a + 568), archive);
        bewz((Iron.IPlayerOwned*)((byte*)a + 648), archive);
        bffb((Iron.IScuttle*)((byte*)a + 968), archive);
        bftb((Iron.IStats*)((byte*)a + 1028), archive);
        bfms((Iron.ISquad*)((byte*)a + 1152), archive);
    }

    internal static unsafe void bbzs(Iron.Squad* a, Iron.Archive* archive)
    {
        bcgn((Iron.IAbilityContainer*)((byte*)a - 40), archive);
        bcii((Iron.IAttacker*)((byte*)a + 4), archive);
        bdds((Iron.IChild*)((byte*)a + 132), archive);
        beai((Iron.IMove*)((byte*)a + 1132), archive);
        beio((Iron.IOrder*)((byte*)a + 416), archive);
        bekq((Iron.IParent*)((byte*)a + 568), archive);
        bexa((Iron.IPlayerOwned*)((byte*)a + 648), archive);
        bffc((Iron.IScuttle*)((byte*)a + 968), archive);
        bftc((Iron.IStats*)((byte*)a + 1028), archive);
        bfmt((Iron.ISquad*)((byte*)a + 1152), archive);
    }

    internal static unsafe void bbzt(Iron.Squad* a, Iron.gm* targetsInRange)
    {
        // targetsInRange is not forwarded; bcje always receives null here.
        bcje((Iron.IAttacker*)a, null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbzu(Iron.Squad* a)
    {
        return false;
    }

    internal static unsafe int bbzw(Iron.Squad* a)
    {
        // Sums one int per component. Every offset is 144 lower than in bbzr, so this method
        // expects a pointer 144 bytes further in, and the sum wraps on overflow as in bbsf.
        int num = bcgo((Iron.IAbilityContainer*)((byte*)a - 184));
        num = bcij((Iron.IAttacker*)((byte*)a - 140)) + num;
        num = bddt((Iron.IChild*)((byte*)a - 12)) + num;
        num = beaj((Iron.IMove*)((byte*)a + 988)) + num;
        num = beip((Iron.IOrder*)((byte*)a + 272)) + num;
        num = bekr((Iron.IParent*)((byte*)a + 424)) + num;
        num = bexb((Iron.IPlayerOwned*)((byte*)a + 504)) + num;
        num = bffd((Iron.IScuttle*)((byte*)a + 824)) + num;
        num = bfta((Iron.IStats*)((byte*)a + 884)) + num;
        return bfmr((Iron.ISquad*)((byte*)a + 1008)) + num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bbzz(Iron.Squad* a)
    {
        int num;
        // True exactly when bfma returns a non-null pointer.
        if (bfma((Iron.ISquad*)((byte*)a + 1004)) == null)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    internal static unsafe int bcaa(Iron.Squad* a)
    {
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bcac(Iron.Squad* a)
    {
        return true;
    }

    internal static unsafe void bcag(Iron.Squad* a, int oldPlayerIndex, int changeType)
    {
        // changeType is ignored, and only oldPlayerIndex is passed on.
        bfmj((Iron.ISquad*)((byte*)a + 504), oldPlayerIndex);
    }

    internal static unsafe float bcah(Iron.Squad* a)
    {
        return bfmp((Iron.ISquad*)((byte*)a + 492));
    }

    internal static unsafe float bcaj(Iron.Squad* a)
    {
        // Reads the float at 336 of the data returned by bflp.
        return *(float*)((byte*)bflp((Iron.ISquad*)((byte*)a + 184)) + 336);
    }

    internal static unsafe Iron.GalaxyBasis* bcak(Iron.Squad* a)
    {
        return bfmk((Iron.ISquad*)((byte*)a + 160));
    }

    internal static unsafe float bcal(Iron.Squad* a)
    {
        return bfml((Iron.ISquad*)((byte*)a + 160));
    }

    internal static unsafe float bcam(Iron.Squad* a)
    {
        return bfmm((Iron.ISquad*)((byte*)a + 40));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bcan(Iron.Squad* a, Iron.Entity* pThisEntity)
    {
        // pThisEntity is unused; the answer comes only from the ISquad at +40.
        return bfmn((Iron.ISquad*)((byte*)a + 40));
    }

    internal static unsafe Iron.Brush* bcao(Iron.Squad* a)
    {
        return bfmo((Iron.ISquad*)((byte*)a + 40));
    }

    internal static unsafe void bcas(Iron.IWeaponOwnerMeshDefData* a)
    {
        bhao((Iron.amw*)a);
    }

    internal static unsafe Iron.FighterDef* bcaw(Iron.EntityDef* def)
    {
        return (Iron.FighterDef*)((void*)def);
    }

    internal static unsafe void bcbc(Iron.Fighter* a, Iron.gm* targetsInRange)
    {
        // targetsInRange is ignored, and bcjg takes only the attacker.
        bcjg((Iron.IAttacker*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bcbd(Iron.Fighter* a)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bcbh(Iron.Fighter* a)
    {
        return (byte)(!azpu((Iron.IBuffContainer*)((byte*)a - 856)) ? 1 : 0) != 0;
    }

    internal static unsafe float bcbi(Iron.Fighter* a)
    {
        // The fighter definition pointer is read 1000 bytes before a, and the five float getters
        // read the consecutive slots 16900 to 16916. bcbj and bcbl return 0 instead of reading the
        // definition.
        return *(float*)((byte*)Module1.bcaw(*(Iron.EntityDef**)((byte*)a - 1000)) + 16900);
    }

    internal static unsafe float bcbj(Iron.Fighter* a)
    {
        return 0f;
    }

    internal static unsafe float bcbk(Iron.Fighter* a)
    {
        return *(float*)((byte*)Module1.bcaw(*(Iron.EntityDef**)((byte*)a - 1000)) + 16904);
    }

    internal static unsafe float bcbl(Iron.Fighter* a)
    {
        return 0f;
    }

    internal static unsafe float bcbm(Iron.Fighter* a)
    {
        return *(float*)((byte*)Module1.bcaw(*(Iron.EntityDef**)((byte*)a - 1000)) + 16908);
    }

    internal static unsafe float bcbn(Iron.Fighter* a)
    {
        return *(float*)((byte*)Module1.bcaw(*(Iron.EntityDef**)((byte*)a - 1000)) + 16912);
    }

    internal static unsafe float bcbo(Iron.Fighter* a)
    {
        return *(float*)((byte*)Module1.bcaw(*(Iron.EntityDef**)((byte*)a - 1000)) + 16916);
    }

    internal static unsafe Iron.Vector3* bcbr(Iron.Fighter* a, Iron.Vector3* b)
    {
        *(float*)((void*)b) = *(float*)((byte*)a + 728);
        *(float*)((byte*)b + 4) = *(float*)((byte*)a + 728 + 4);
        *(float*)((byte*)b + 8) = *(float*)((byte*)a + 728 + 8);
        return b;
    }

    internal static unsafe int bcbs(Iron.Fighter* a)
    {
        return 2;
    }

    internal static unsafe Iron.Mesh* bcbt(Iron.Fighter* a)
    {
        return *(Iron.Mesh**)((byte*)a + 900);
    }

    internal static unsafe Iron.Mesh* bcbu(Iron.Fighter* a, int cameraID)
    {
        // Follows the same visible-or-null pattern as bbtv and bbxg, with the effect at +1084
        // gating the updates and two exhaust effects updated per camera.
        Iron.Mesh* result = *(Iron.Mesh**)((byte*)a + 900);
        bool flag = bpcf((Iron.ExplosionEffect*)((byte*)a + 1084));
        if (flag)
        {
            bcwe((Iron.IBuffContainer*)((byte*)a - 1388), cameraID);
            bozr((Iron.ExhaustParticleEffect*)((byte*)a + 920), cameraID);
            bpah((Iron.ExhaustTrailEffect*)((byte*)a + 1000), cameraID);
        }
        else
        {
            result = null;
        }
        return result;
    }

    internal static unsafe Iron.EffectSound3D* bcbw(Iron.Fighter* a)
    {
        IntPtr intPtr = IntPtr.Zero;
        // The sound at +1104 is returned only when bdle is false; otherwise the result is null,
        // which callers must handle.
        bool flag = !bdle((Iron.IFighter*)((byte*)a - 136));
        if (flag)
        {
            intPtr = (IntPtr)((byte*)a + 1104);
        }
        return (Iron.EffectSound3D*)((void*)intPtr);
    }

    internal static unsafe float bcby(Iron.Fighter* a)
    {
        // The int at +868 selects what arar returns, and the float at 576 of that result is read.
        // bccd uses the same lookup with the int at +312.
        return *(float*)((byte*)arar(*(int*)((byte*)a + 868)) + 576);
    }

    internal static unsafe Iron.Entity* bcbz(Iron.Fighter* a)
    {
        return bddn((Iron.IChild*)((byte*)a - 580));
    }

    internal static unsafe float bcca(Iron.Fighter* a, int cameraID)
    {
        return 1f;
    }

    internal static unsafe Iron.GalaxyBasis* bccc(Iron.Fighter* a)
    {
        // Address arithmetic only: the GalaxyBasis lives 244 bytes after a.
        return (Iron.GalaxyBasis*)((byte*)a + 244);
    }

    internal static unsafe float bccd(Iron.Fighter* a)
    {
        return *(float*)((byte*)arar(*(int*)((byte*)a + 312)) + 576);
    }
}
