/*
 * Reads and writes fields of native mesh, texture, render-target, background-loader and effect
 * objects, each reached by a fixed byte offset from the object pointer. Mesh-system methods walk
 * the mesh list at offset 5152 by index and re-read its count on each pass. They use it to find
 * meshes by file name, to forward per-mesh calls, or to load data for meshes whose flag byte is
 * zero. Texture-system methods forward to the texture list at 524 and the cube-texture list at
 * 4532, passing along the flag bytes at offsets 8 and 9. Params helpers fill small structs in
 * place and return the same pointer for chaining.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

internal partial class Module1
{
  /// <summary>
  /// Native free routine. The destructor helpers arco and ardy call it only when bit 0 of their
  /// flags argument is set.
  /// </summary>
  [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)] [MethodImplAttribute(MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void delete(void* p0);
  /// <summary>
  /// Win32 critical-section calls, used as a pair by arjd. Enter blocks until the calling thread
  /// owns the section, and each Enter must be matched by a Leave on that same thread.
  /// </summary>
  [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)] [MethodImplAttribute(MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);
  [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)] [MethodImplAttribute(MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

  /// <summary>
  /// Field-by-field vertex equality. It compares the float triple at 0, 4 and 8 first. Only if that
  /// matches does it compare the triple at 12, 16 and 20, then the Vector3 at 24 through aqrg, then
  /// the two UV pairs at 36 and 44 through aqru. Because float == is false for NaN, a vertex
  /// holding a NaN in any compared float is unequal even to itself.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool aqzt(Iron.Mesh.Vertex* lhs, Iron.Mesh.Vertex* rhs)
  {
    int result = 0;
    int normalEqual = default;
    int positionEqual = default;
    if (*(float*)lhs == *(float*)rhs && *(float*)((nint)lhs + 4) == *(float*)((nint)rhs + 4) && *(float*)((nint)lhs + 8) == *(float*)((nint)rhs + 8)) {
      positionEqual = 1;
    } else {
      positionEqual = 0;
    }
    // Short-circuit: when the first triple differs, no later field is read and result stays 0.
    if (checked((byte)positionEqual) != 0) {
      if (*(float*)((nint)lhs + 12) == *(float*)((nint)rhs + 12) && *(float*)((nint)lhs + 12 + 4) == *(float*)((nint)rhs + 12 + 4) && *(float*)((nint)lhs + 12 + 8) == *(float*)((nint)rhs + 12 + 8)) {
        normalEqual = 1;
      } else {
        normalEqual = 0;
      }
      if (checked((byte)normalEqual) != 0 && Module1.aqrg((Iron.Vector3*)((nint)lhs + 24), (Iron.Vector3*)((nint)rhs + 24)) && Module1.aqru((Iron.UVCoord*)((nint)lhs + 36), (Iron.UVCoord*)((nint)rhs + 36)) && Module1.aqru((Iron.UVCoord*)((nint)lhs + 44), (Iron.UVCoord*)((nint)rhs + 44))) {
        result = 1;
      }
    }
    return checked((byte)result) != 0;
  }

  /// <summary>
  /// Exact negation of aqzt, so it shares aqzt's field order and NaN behaviour.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool aqzu(Iron.Mesh.Vertex* lhs, Iron.Mesh.Vertex* rhs)
  {
    return checked((byte)((!Module1.aqzt(lhs, rhs)) ? 1 : 0)) != 0;
  }

  /// <summary>
  /// Forwards to andy on the sub-object that starts 4 bytes into the point.
  /// </summary>
  internal static unsafe void araf(Iron.Mesh.Point* self)
  {
    Module1.andy((Iron.gl*)((nint)self + 4));
  }

  /// <summary>
  /// Scans the list at offset 540 and stops at the first entry in which any of the text fields at
  /// offsets 4, 516, 1028, 1540 or 2052 gives a positive asmr value for its anxx text. Returns
  /// false for an empty list or when no entry qualifies.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool aram(Iron.Mesh.Data* self)
  {
    int index = default;
    Iron.Mesh.Data* list = default;
    bool found = false;
    index = 0;
    list = (Iron.Mesh.Data*)((nint)self + 540);
    // The count comes from arpx again on every pass, so the bound follows the list's current size.
    if (index < Module1.arpx((Iron.acl*)list)) {
      do {
        if (asmr(Module1.anxx((Iron.gl*)((nint)Module1.arpy((Iron.acl*)list, index) + 4))) > unchecked(0) || asmr(Module1.anxx((Iron.gl*)((nint)Module1.arpy((Iron.acl*)list, index) + 516))) > unchecked(0) || asmr(Module1.anxx((Iron.gl*)((nint)Module1.arpy((Iron.acl*)list, index) + 1028))) > unchecked(0) || asmr(Module1.anxx((Iron.gl*)((nint)Module1.arpy((Iron.acl*)list, index) + 4))) > unchecked(0) || asmr(Module1.anxx((Iron.gl*)((nint)Module1.arpy((Iron.acl*)list, index) + 1540))) > unchecked(0) || asmr(Module1.anxx((Iron.gl*)((nint)Module1.arpy((Iron.acl*)list, index) + 2052))) > unchecked(0)) {
          found = true;
          break;
        }
        index++;
      }
      while (index < Module1.arpx((Iron.acl*)list));
    }
    return found;
  }

  /// <summary>
  /// Returns the smallest of the floats at 732, 736 and 740. Example: 5, 2, 3 at 732, 736, 740.
  /// Comparing 736 with 740 gives smaller = 2, and 5 &gt; 2 returns 2. If the value at 736 is NaN,
  /// the first comparison is false, so smaller becomes NaN, and the value at 732 is returned.
  /// </summary>
  internal static unsafe float aran(Iron.Mesh.Data* self)
  {
    float smaller = default;
    float second = default;
    float third = default;
    float first = default;
    first = *(float*)((nint)self + 736);
    second = *(float*)((nint)self + 740);
    if (first > second) {
      smaller = second;
    } else {
      smaller = first;
    }
    third = *(float*)((nint)self + 732);
    if (third > smaller) {
      return smaller;
    } else {
      return third;
    }
  }

  /// <summary>
  /// The mesh data is embedded at offset 16, so this pointer is only usable while the mesh itself
  /// lives.
  /// </summary>
  internal static unsafe Iron.Mesh.Data* arar(Iron.Mesh* self)
  {
    return ((Iron.Mesh.Data*)((nint)self + 16));
  }

  /// <summary>
  /// Gives the same address as arar.
  /// </summary>
  internal static unsafe Iron.Mesh.Data* bymr(Iron.Mesh* self)
  {
    return ((Iron.Mesh.Data*)((nint)self + 16));
  }

  /// <summary>
  /// Reads the ID3DXMesh pointer slot at 1488, the same slot that arbi tests for zero.
  /// </summary>
  internal static unsafe ID3DXMesh* aray(Iron.Mesh* self)
  {
    return *(ID3DXMesh**)((nint)self + 1488);
  }

  /// <summary>
  /// Plain, non-atomic increment of the counter at 1384. arbb reads it back.
  /// </summary>
  internal static unsafe void araz(Iron.Mesh* self)
  {
    *(int*)((nint)self + 1384) = *(int*)((nint)self + 1384) + 1;
  }

  internal static unsafe int arbb(Iron.Mesh* self)
  {
    return *(int*)((nint)self + 1384);
  }

  /// <summary>
  /// Flag byte at 1504. arbd stores the bool there and this method reads it back as non-zero.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool arbc(Iron.Mesh* self)
  {
    return *(byte*)((nint)self + 1504) != 0;
  }

  internal static unsafe void arbd(Iron.Mesh* self, [MarshalAs(UnmanagedType.U1)] bool isMock)
  {
    *(bool*)((nint)self + 1504) = isMock;
  }

  /// <summary>
  /// arbe, arbf and arbg read FileTexture pointers from per-material lists at 1388, 1408 and 1428
  /// through arqq. materialIndex is passed unchanged, so it must be valid for that list.
  /// </summary>
  internal static unsafe Iron.FileTexture* arbe(Iron.Mesh* self, int materialIndex)
  {
    return *(Iron.FileTexture**)Module1.arqq((Iron.ld*)((nint)self + 1388), materialIndex);
  }

  internal static unsafe Iron.FileTexture* arbf(Iron.Mesh* self, int materialIndex)
  {
    return *(Iron.FileTexture**)Module1.arqq((Iron.ld*)((nint)self + 1408), materialIndex);
  }

  internal static unsafe Iron.FileTexture* arbg(Iron.Mesh* self, int materialIndex)
  {
    return *(Iron.FileTexture**)Module1.arqq((Iron.ld*)((nint)self + 1428), materialIndex);
  }

  /// <summary>
  /// Applies artt to all five lists, which sit 20 bytes apart from 1388 to 1468. These include the
  /// three texture lists read by arbe, arbf and arbg.
  /// </summary>
  internal static unsafe void arbh(Iron.Mesh* self)
  {
    Module1.artt((Iron.ld*)((nint)self + 1388));
    Module1.artt((Iron.ld*)((nint)self + 1408));
    Module1.artt((Iron.ld*)((nint)self + 1428));
    Module1.artt((Iron.ld*)((nint)self + 1448));
    Module1.artt((Iron.ld*)((nint)self + 1468));
  }

  /// <summary>
  /// True when the mesh slot at 1488, read as an int, is non-zero.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool arbi(Iron.Mesh* self)
  {
    int hasMesh = default;
    if (*(int*)((nint)self + 1488) == unchecked(0)) {
      hasMesh = 0;
    } else {
      hasMesh = 1;
    }
    return checked((byte)hasMesh) != 0;
  }

  /// <summary>
  /// Fills one 8-byte D3DVERTEXELEMENT9 in place. Two 16-bit fields come first, then four single
  /// bytes, in the Direct3D 9 order Stream, Offset, Type, Method, Usage, UsageIndex.
  /// </summary>
  internal static unsafe void arbj(_D3DVERTEXELEMENT9* element, ushort stream, ushort offset, byte type, byte method, byte usage, byte usageIndex)
  {
    *(ushort*)element = stream;
    *(ushort*)((nint)element + 2) = offset;
    *(byte*)((nint)element + 4) = type;
    *(byte*)((nint)element + 5) = method;
    *(byte*)((nint)element + 6) = usage;
    *(byte*)((nint)element + 7) = usageIndex;
  }

  /// <summary>
  /// Default state: null vertex list, direction -1 and radius -1. arbw dereferences the list
  /// pointer, so arbv has to set it before any comparison.
  /// </summary>
  internal static unsafe Iron.Mesh.SortByDistanceToOriginofDirection* arbu(Iron.Mesh.SortByDistanceToOriginofDirection* self)
  {
    *(int*)self = ((int)unchecked(0));
    *(int*)((nint)self + 4) = -1;
    *(float*)((nint)self + 8) = -1.0f;
    return self;
  }

  /// <summary>
  /// Stores the vertex list, the direction and the radius that arbw later passes to aoxc for each
  /// index.
  /// </summary>
  internal static unsafe Iron.Mesh.SortByDistanceToOriginofDirection* arbv(Iron.Mesh.SortByDistanceToOriginofDirection* self, Iron.aca* pVertices, int direction, float radius)
  {
    *(Iron.aca**)self = pVertices;
    *(int*)((nint)self + 4) = direction;
    *(float*)((nint)self + 8) = radius;
    return self;
  }

  /// <summary>
  /// Strict less-than comparator. It computes aoxc for both indexed vertices with the stored
  /// direction and radius, and returns true only when the first value is lower. Example: distances
  /// 1.5 and 2.0 give true, and swapped give false. Equal distances give false both ways, as a
  /// strict ordering requires.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool arbw(Iron.Mesh.SortByDistanceToOriginofDirection* self, int index1, int index2)
  {
    int isCloser = default;
    float distance1 = Module1.aoxc((Iron.Vector3*)Module1.arpt(*(Iron.aca**)self, index1), *(int*)((nint)self + 4), *(float*)((nint)self + 8));
    float distance2 = Module1.aoxc((Iron.Vector3*)Module1.arpt(*(Iron.aca**)self, index2), *(int*)((nint)self + 4), *(float*)((nint)self + 8));
    if (distance1 < distance2) {
      isCloser = 1;
    } else {
      isCloser = 0;
    }
    return checked((byte)isCloser) != 0;
  }

  /// <summary>
  /// Forwards to arry on the member 4 bytes into the info.
  /// </summary>
  internal static unsafe void arcb(Iron.MeshSystem.MockInfo* self)
  {
    Module1.arry((Iron.le*)((nint)self + 4));
  }

  /// <summary>
  /// Copy helper. It copies the float at 0 directly, hands the member at 4 to arrz, and returns
  /// self so calls can be chained.
  /// </summary>
  internal static unsafe Iron.MeshSystem.MockInfo* arce(Iron.MeshSystem.MockInfo* self, Iron.MeshSystem.MockInfo* source)
  {
    *(float*)self = *(float*)source;
    Module1.arrz((Iron.le*)((nint)self + 4), (Iron.le*)((nint)source + 4));
    return self;
  }

  /// <summary>
  /// Reads the flag byte at offset 12 of the mesh system.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool arcf(Iron.MeshSystem* self)
  {
    return *(byte*)((nint)self + 12) != 0;
  }

  /// <summary>
  /// Stores the flag at 5148. It is separate from the mock byte at 12 that arcf reads.
  /// </summary>
  internal static unsafe void arci(Iron.MeshSystem* self, [MarshalAs(UnmanagedType.U1)] bool shouldLoadMeshData)
  {
    *(bool*)((nint)self + 5148) = shouldLoadMeshData;
  }

  /// <summary>
  /// For each mesh whose data flag byte at offset 4 is zero, calls arag with that data and the aneb
  /// text at data offset 12. This is the same field that arcz matches file names against. Meshes
  /// whose flag is set are skipped.
  /// </summary>
  internal static unsafe void arcj(Iron.MeshSystem* self)
  {
    int index = default;
    Iron.MeshSystem* meshes = default;
    index = 0;
    meshes = (Iron.MeshSystem*)((nint)self + 5152);
    if (index < Module1.arse((Iron.acq*)meshes)) {
      do {
        Iron.Mesh* mesh = *(Iron.Mesh**)Module1.bynd((Iron.acq*)meshes, index);
        // Same address that arar returns: the data embedded at mesh offset 16.
        Iron.Mesh.Data* meshData = (Iron.Mesh.Data*)((nint)mesh + 16);
        if (*(byte*)((nint)meshData + 4) == 0) {
          Module1.arag(meshData, Module1.aneb((Iron.gl*)((nint)meshData + 12)));
        }
        index++;
      }
      while (index < Module1.arse((Iron.acq*)meshes));
    }
  }

  /// <summary>
  /// Two-argument form of arcn with the third argument fixed to false.
  /// </summary>
  internal static unsafe void arcm(Iron.MeshSystem* self, Iron.Mesh* pMesh)
  {
    Module1.arcn(self, pMesh, false);
  }

  /// <summary>
  /// Destructor helper. It runs araq first, then frees the memory only when bit 0 of flags is set.
  /// The returned pointer must not be used after a call with that bit set.
  /// </summary>
  internal static unsafe void* arco(Iron.Mesh* self, uint flags)
  {
    Module1.araq(self);
    if ((1u & flags) != unchecked(0)) {
      Module1.delete(self);
    }
    return self;
  }

  /// <summary>
  /// Ignores self and forwards file name, data and translation type to arah, returning its result.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool arcq(Iron.MeshSystem* self, char* fullFileName, Iron.Mesh.Data* meshData, int translationType)
  {
    return Module1.arah(meshData, fullFileName, translationType);
  }

  /// <summary>
  /// Reads the anxx text held at offset 6796.
  /// </summary>
  internal static unsafe char* arcr(Iron.MeshSystem* self)
  {
    return Module1.anxx((Iron.gl*)((nint)self + 6796));
  }

  /// <summary>
  /// arct and arcu give the count of the mesh list at 5152 and the mesh pointer at index i. arcu
  /// does nothing to check i itself.
  /// </summary>
  internal static unsafe int arct(Iron.MeshSystem* self)
  {
    return Module1.arse((Iron.acq*)((nint)self + 5152));
  }

  internal static unsafe Iron.Mesh* arcu(Iron.MeshSystem* self, int i)
  {
    return *(Iron.Mesh**)Module1.bynd((Iron.acq*)((nint)self + 5152), i);
  }

  /// <summary>
  /// arcv and arcw forward arbl or arbm to every mesh, in list order.
  /// </summary>
  internal static unsafe void arcv(Iron.MeshSystem* self)
  {
    int index = default;
    Iron.MeshSystem* meshes = default;
    index = 0;
    meshes = (Iron.MeshSystem*)((nint)self + 5152);
    if (index < Module1.arse((Iron.acq*)meshes)) {
      do {
        Module1.arbl(*(Iron.Mesh**)Module1.bynd((Iron.acq*)meshes, index));
        index++;
      }
      while (index < Module1.arse((Iron.acq*)meshes));
    }
  }

  internal static unsafe void arcw(Iron.MeshSystem* self)
  {
    int index = default;
    Iron.MeshSystem* meshes = default;
    index = 0;
    meshes = (Iron.MeshSystem*)((nint)self + 5152);
    if (index < Module1.arse((Iron.acq*)meshes)) {
      do {
        Module1.arbm(*(Iron.Mesh**)Module1.bynd((Iron.acq*)meshes, index));
        index++;
      }
      while (index < Module1.arse((Iron.acq*)meshes));
    }
  }

  internal static unsafe void arcx(Iron.MeshSystem* self)
  {
  }

  internal static unsafe void arcy(Iron.MeshSystem* self)
  {
  }

  /// <summary>
  /// Linear search. It returns the first mesh whose data text at offset 12 gives asmv result 0
  /// against fileName, or null when the list is empty or nothing matches. With duplicate names the
  /// lowest index wins.
  /// </summary>
  internal static unsafe Iron.Mesh* arcz(Iron.MeshSystem* self, char* fileName)
  {
    int index = default;
    Iron.Mesh* found = null;
    index = 0;
    if (index < Module1.arse((Iron.acq*)((nint)self + 5152))) {
      do {
        Iron.Mesh.Data* meshData = Module1.arar(*(Iron.Mesh**)Module1.bynd((Iron.acq*)((nint)self + 5152), index));
        if (Module1.asmv(Module1.GetStringBuffer((Iron.gl*)((nint)meshData + 12)), fileName) == 0) {
          found = *(Iron.Mesh**)Module1.bynd((Iron.acq*)((nint)self + 5152), index);
          break;
        }
        index++;
      }
      while (index < Module1.arse((Iron.acq*)((nint)self + 5152)));
    }
    return found;
  }

  /// <summary>
  /// Mock flag at offset 8, which ardq, ardt and areu pass along to the list calls.
  /// </summary>
  internal static unsafe void ardl(Iron.TextureSystem* self, [MarshalAs(UnmanagedType.U1)] bool isMock)
  {
    *(bool*)((nint)self + 8) = isMock;
  }

  /// <summary>
  /// Hands the texture to artz on the list at 524 together with the current mock flag.
  /// </summary>
  internal static unsafe void ardq(Iron.TextureSystem* self, Iron.FileTexture* pTexture)
  {
    Module1.artz((Iron.acr*)((nint)self + 524), pTexture, *(byte*)((nint)self + 8) != 0);
  }

  /// <summary>
  /// Calls arua then arub on the texture list at 524, in that order.
  /// </summary>
  internal static unsafe void ardr(Iron.TextureSystem* self)
  {
    Iron.TextureSystem* textures = default;
    textures = (Iron.TextureSystem*)((nint)self + 524);
    Module1.arua((Iron.acr*)textures);
    Module1.arub((Iron.acr*)textures);
  }

  /// <summary>
  /// Same as ardq but for the cube-texture list at 4532, through arud.
  /// </summary>
  internal static unsafe void ardt(Iron.TextureSystem* self, Iron.FileCubeTexture* pFileCubeTexture)
  {
    Module1.arud((Iron.acs*)((nint)self + 4532), pFileCubeTexture, *(byte*)((nint)self + 8) != 0);
  }

  /// <summary>
  /// Destructor helper with the same pattern as arco: arii runs first, and delete follows only when
  /// bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* ardy(Iron.RenderToTextureHelper* self, uint flags)
  {
    Module1.arii(self);
    if ((1u & flags) != unchecked(0)) {
      Module1.delete(self);
    }
    return self;
  }

  /// <summary>
  /// Text field at offset 10 of the texture system: ardz reads it through anxx and areb writes it
  /// through anxv.
  /// </summary>
  internal static unsafe char* ardz(Iron.TextureSystem* self)
  {
    return Module1.anxx((Iron.gl*)((nint)self + 10));
  }

  internal static unsafe void areb(Iron.TextureSystem* self, char* directory)
  {
    Module1.anxv((Iron.gl*)((nint)self + 10), directory);
  }

  /// <summary>
  /// Flag byte at 9, which areu passes to aruu ahead of the params.
  /// </summary>
  internal static unsafe void aree(Iron.TextureSystem* self, [MarshalAs(UnmanagedType.U1)] bool checkFullFileNamePathFirst)
  {
    *(bool*)((nint)self + 9) = checkFullFileNamePathFirst;
  }

  internal static unsafe Iron.Noise3DTexture* areh(Iron.TextureSystem* self)
  {
    return *(Iron.Noise3DTexture**)((nint)self + 5416);
  }

  /// <summary>
  /// For each texture in the list at 524, calls arel with the caller's stats, the texture's argc
  /// text and its argj value. stats is not cleared first, and an empty list leaves it untouched.
  /// </summary>
  internal static unsafe void arek(Iron.TextureSystem* self, Iron.acb* stats)
  {
    int index = default;
    index = 0;
    if (index < Module1.arsu((Iron.acr*)((nint)self + 524))) {
      do {
        Iron.FileTexture* texture = *(Iron.FileTexture**)Module1.byne((Iron.acr*)((nint)self + 524), index);
        Module1.arel(self, stats, Module1.argc(texture), Module1.argj(texture));
        index++;
      }
      while (index < Module1.arsu((Iron.acr*)((nint)self + 524)));
    }
  }

  /// <summary>
  /// Maps a format code to one of the values 4, 8, 16, 24, 32, 64 or 128 by grouping listed codes.
  /// Example: 20 gives 24, and 21 gives 32. Any code not listed gives 0, so a caller that
  /// multiplies by the result gets zero for unknown formats.
  /// </summary>
  internal static unsafe int aren(Iron.TextureSystem* self, int format)
  {
    switch (format) {
      case 827611204:
        return 4;
      case 27:
      case 28:
      case 41:
      case 50:
      case 52:
      case 844388420:
      case 861165636:
      case 877942852:
      case 894720068:
        return 8;
      case 23:
      case 24:
      case 25:
      case 26:
      case 29:
      case 30:
      case 40:
      case 51:
      case 60:
      case 61:
      case 70:
      case 73:
      case 80:
      case 81:
      case 101:
      case 111:
      case 117:
      case 1111970375:
      case 1195525970:
        return 16;
      case 20:
        return 24;
      case 21:
      case 22:
      case 31:
      case 34:
      case 35:
      case 62:
      case 63:
      case 64:
      case 67:
      case 71:
      case 75:
      case 77:
      case 79:
      case 82:
      case 83:
      case 102:
      case 112:
      case 114:
      case 827606349:
      case 844715353:
      case 1498831189:
        return 32;
      case 36:
      case 110:
      case 113:
      case 115:
        return 64;
      case 116:
        return 128;
      default:
        return 0;
    }
  }

  /// <summary>
  /// areo and arep give the count and the pointer at index i of the texture list at 524. arep goes
  /// through arsv, while arek goes through byne.
  /// </summary>
  internal static unsafe int areo(Iron.TextureSystem* self)
  {
    return Module1.arsu((Iron.acr*)((nint)self + 524));
  }

  internal static unsafe Iron.FileTexture* arep(Iron.TextureSystem* self, int i)
  {
    return *(Iron.FileTexture**)Module1.arsv((Iron.acr*)((nint)self + 524), i);
  }

  /// <summary>
  /// Loads or finds a texture through aruu, passing the flag at 9 before the params and the mock
  /// flag at 8 after them.
  /// </summary>
  internal static unsafe Iron.FileTexture* areu(Iron.TextureSystem* self, char* fileName, Iron.FileTexture.Params* @params)
  {
    return Module1.aruu((Iron.acr*)((nint)self + 524), fileName, *(byte*)((nint)self + 9) != 0, @params, *(byte*)((nint)self + 8) != 0);
  }

  /// <summary>
  /// Returns self without writing any field.
  /// </summary>
  internal static unsafe Iron.FileCubeTexture.Params* arev(Iron.FileCubeTexture.Params* self)
  {
    return self;
  }

  /// <summary>
  /// Cube-texture text fields at offsets 4 and 516, both read through anxx.
  /// </summary>
  internal static unsafe char* arez(Iron.FileCubeTexture* self)
  {
    return Module1.anxx((Iron.gl*)((nint)self + 4));
  }

  internal static unsafe char* arfa(Iron.FileCubeTexture* self)
  {
    return Module1.anxx((Iron.gl*)((nint)self + 516));
  }

  /// <summary>
  /// Non-atomic increment of the counter at 1028, read back by arfd.
  /// </summary>
  internal static unsafe void arfb(Iron.FileCubeTexture* self)
  {
    *(int*)((nint)self + 1028) = *(int*)((nint)self + 1028) + 1;
  }

  internal static unsafe int arfd(Iron.FileCubeTexture* self)
  {
    return *(int*)((nint)self + 1028);
  }

  /// <summary>
  /// Texture pointer slot at 1032. arfk and arfl pass the same slot, read as an int, to aruv and
  /// aruw.
  /// </summary>
  internal static unsafe IDirect3DBaseTexture9* arff(Iron.FileCubeTexture* self)
  {
    return *(IDirect3DBaseTexture9**)((nint)self + 1032);
  }

  internal static unsafe void arfi(Iron.FileCubeTexture* self)
  {
  }

  internal static unsafe void arfj(Iron.FileCubeTexture* self)
  {
  }

  internal static unsafe int arfk(Iron.FileCubeTexture* self)
  {
    return Module1.aruv((Iron.Texture*)self, *(int*)((nint)self + 1032));
  }

  internal static unsafe int arfl(Iron.FileCubeTexture* self)
  {
    return Module1.aruw((Iron.Texture*)self, *(int*)((nint)self + 1032));
  }

  /// <summary>
  /// Byte 0 is the mip flag, offset 4 the quality setting and offset 8 the explicit quality. arfo
  /// sets 8 to -1 and arfp sets 4 to -1, so arfr reports false for any params built by arfp.
  /// </summary>
  internal static unsafe Iron.FileTexture.Params* arfo(Iron.FileTexture.Params* self, [MarshalAs(UnmanagedType.U1)] bool hasMipMaps, int textureQualitySetting)
  {
    *(bool*)self = hasMipMaps;
    *(int*)((nint)self + 4) = textureQualitySetting;
    *(int*)((nint)self + 8) = -1;
    return self;
  }

  internal static unsafe Iron.FileTexture.Params* arfp(Iron.FileTexture.Params* self, [MarshalAs(UnmanagedType.U1)] bool hasMipMaps, int explicitTextureQuality)
  {
    *(bool*)self = hasMipMaps;
    *(int*)((nint)self + 4) = -1;
    *(int*)((nint)self + 8) = explicitTextureQuality;
    return self;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool arfq(Iron.FileTexture.Params* self)
  {
    return *(byte*)self != 0;
  }

  /// <summary>
  /// -1 at offset 4 marks "no quality setting". Example: arfo with setting 2 gives true, and arfo
  /// with -1 gives false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool arfr(Iron.FileTexture.Params* self)
  {
    int hasQualitySetting = default;
    if (*(int*)((nint)self + 4) == -1) {
      hasQualitySetting = 0;
    } else {
      hasQualitySetting = 1;
    }
    return checked((byte)hasQualitySetting) != 0;
  }

  /// <summary>
  /// Zeroes the byte at 0, the ints at 4 and 8, and the byte at 12.
  /// </summary>
  internal static unsafe Iron.FileTextureBackgroundLoadingContext* arft(Iron.FileTextureBackgroundLoadingContext* self)
  {
    *(sbyte*)self = unchecked(0);
    *(int*)((nint)self + 4) = unchecked(0);
    *(int*)((nint)self + 8) = unchecked(0);
    *(sbyte*)((nint)self + 12) = unchecked(0);
    return self;
  }

  /// <summary>
  /// arfz and argc both read the text at 516, and arga reads the one at 4.
  /// </summary>
  internal static unsafe char* arfz(Iron.FileTexture* self)
  {
    return Module1.anxx((Iron.gl*)((nint)self + 516));
  }

  internal static unsafe char* arga(Iron.FileTexture* self)
  {
    return Module1.anxx((Iron.gl*)((nint)self + 4));
  }

  internal static unsafe char* argc(Iron.FileTexture* self)
  {
    return Module1.anxx((Iron.gl*)((nint)self + 516));
  }

  /// <summary>
  /// argd and argf read the params embedded at offset 1028: the mip flag through arfq and the arfs
  /// value.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool argd(Iron.FileTexture* self)
  {
    return Module1.arfq((Iron.FileTexture.Params*)((nint)self + 1028));
  }

  internal static unsafe int arge(Iron.FileTexture* self)
  {
    return *(int*)((nint)self + 1056);
  }

  internal static unsafe int argf(Iron.FileTexture* self)
  {
    return Module1.arfs((Iron.FileTexture.Params*)((nint)self + 1028));
  }

  /// <summary>
  /// Non-atomic increment of the counter at 1040, read by argi.
  /// </summary>
  internal static unsafe void argg(Iron.FileTexture* self)
  {
    *(int*)((nint)self + 1040) = *(int*)((nint)self + 1040) + 1;
  }

  internal static unsafe int argi(Iron.FileTexture* self)
  {
    return *(int*)((nint)self + 1040);
  }

  /// <summary>
  /// True when the texture slot at 1060 is non-zero.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool argk(Iron.FileTexture* self)
  {
    int hasTexture = default;
    if (*(int*)((nint)self + 1060) == unchecked(0)) {
      hasTexture = 0;
    } else {
      hasTexture = 1;
    }
    return checked((byte)hasTexture) != 0;
  }

  /// <summary>
  /// Creates the texture only while the slot at 1072 is still zero. It passes argz the file text at
  /// offset 4, the int at 1044, the mip flag, arfn of the arfs value, and the constant 3, with the
  /// slot as the output. Once the slot is filled, repeat calls do nothing.
  /// </summary>
  internal static unsafe void argm(Iron.FileTexture* self, IDirect3DDevice9* nullRefDevice)
  {
    Iron.FileTexture* textureSlot = default;
    Iron.FileTexture* textureParams = default;
    textureSlot = (Iron.FileTexture*)((nint)self + 1072);
    if (*(int*)textureSlot == ((int)unchecked(0))) {
      textureParams = (Iron.FileTexture*)((nint)self + 1028);
      Module1.argz(nullRefDevice, Module1.aneb((Iron.gl*)((nint)self + 4)), *(int*)((nint)self + 1044), Module1.arfq((Iron.FileTexture.Params*)textureParams), Module1.arfn(Module1.arfs((Iron.FileTexture.Params*)textureParams)), unchecked(3), (IDirect3DTexture9 **)textureSlot);
    }
  }

  /// <summary>
  /// Reads the int at 1076.
  /// </summary>
  internal static unsafe int argo(Iron.FileTexture* self)
  {
    return *(int*)((nint)self + 1076);
  }

  /// <summary>
  /// Returns argj's result cast to the base texture interface.
  /// </summary>
  internal static unsafe IDirect3DBaseTexture9* argq(Iron.FileTexture* self)
  {
    return (IDirect3DBaseTexture9*)Module1.argj(self);
  }

  internal static unsafe void argu(Iron.FileTexture* self)
  {
  }

  internal static unsafe void argv(Iron.FileTexture* self)
  {
  }

  /// <summary>
  /// argw and argx pass the slot at 1060 to arux and aruy, the same functions that arid and arie
  /// use with the render-target slot at 16.
  /// </summary>
  internal static unsafe int argw(Iron.FileTexture* self)
  {
    return Module1.arux((Iron.Texture*)self, *(int*)((nint)self + 1060));
  }

  internal static unsafe int argx(Iron.FileTexture* self)
  {
    return Module1.aruy((Iron.Texture*)self, *(int*)((nint)self + 1060));
  }

  /// <summary>
  /// Ignores self and returns the magnitude of the noise. Example: -0.4 gives 0.4.
  /// </summary>
  internal static unsafe float arha(Iron.Fractal.TurbulenceNoiseModifier* self, float noise)
  {
    return Math.Abs(noise);
  }

  /// <summary>
  /// Noise texture pointer at 24, also passed as an int to aruz and arva by arhl and arhm.
  /// </summary>
  internal static unsafe IDirect3DBaseTexture9* arhg(Iron.Noise3DTexture* self)
  {
    return *(IDirect3DBaseTexture9**)((nint)self + 24);
  }

  internal static unsafe void arhh(Iron.Noise3DTexture* self)
  {
  }

  internal static unsafe void arhi(Iron.Noise3DTexture* self)
  {
  }

  internal static unsafe int arhl(Iron.Noise3DTexture* self)
  {
    return Module1.aruz((Iron.Texture*)self, *(int*)((nint)self + 24));
  }

  internal static unsafe int arhm(Iron.Noise3DTexture* self)
  {
    return Module1.arva((Iron.Texture*)self, *(int*)((nint)self + 24));
  }

  /// <summary>
  /// Writes zero to all four output floats and reads none of the other arguments.
  /// </summary>
  internal static unsafe void arhq(D3DXVECTOR4* pOut, D3DXVECTOR2* pTexCoord, D3DXVECTOR2* pTexelSize, void* pData)
  {
    *(float*)pOut = 0.0f;
    *(float*)((nint)pOut + 4) = 0.0f;
    *(float*)((nint)pOut + 8) = 0.0f;
    *(float*)((nint)pOut + 12) = 0.0f;
  }

  /// <summary>
  /// Stores the two inverse scales and the format in order at 0, 4 and 8.
  /// </summary>
  internal static unsafe Iron.RenderTargetTexture.Params* arhr(Iron.RenderTargetTexture.Params* self, int viewportWidthInverseScale, int viewportHeightInverseScale, int format)
  {
    *(int*)self = viewportWidthInverseScale;
    *(int*)((nint)self + 4) = viewportHeightInverseScale;
    *(int*)((nint)self + 8) = format;
    return self;
  }

  /// <summary>
  /// The texture at 16 and the surface at 20. arhw and arhy return the same slot under two
  /// interface types.
  /// </summary>
  internal static unsafe IDirect3DTexture9* arhw(Iron.RenderTargetTexture* self)
  {
    return *(IDirect3DTexture9**)((nint)self + 16);
  }

  internal static unsafe IDirect3DSurface9* arhx(Iron.RenderTargetTexture* self)
  {
    return *(IDirect3DSurface9**)((nint)self + 20);
  }

  internal static unsafe IDirect3DBaseTexture9* arhy(Iron.RenderTargetTexture* self)
  {
    return *(IDirect3DBaseTexture9**)((nint)self + 16);
  }

  internal static unsafe void arhz(Iron.RenderTargetTexture* self)
  {
  }

  internal static unsafe void aria(Iron.RenderTargetTexture* self)
  {
  }

  /// <summary>
  /// Passes the texture slot at 16, read as an int, to arux and aruy.
  /// </summary>
  internal static unsafe int arid(Iron.RenderTargetTexture* self)
  {
    return Module1.arux((Iron.Texture*)self, *(int*)((nint)self + 16));
  }

  internal static unsafe int arie(Iron.RenderTargetTexture* self)
  {
    return Module1.aruy((Iron.Texture*)self, *(int*)((nint)self + 16));
  }

  /// <summary>
  /// arif leaves the flag byte at 12 at 0 and the depth-stencil format at 16 at 0. arig sets the
  /// flag to 1 and stores the given format there.
  /// </summary>
  internal static unsafe Iron.RenderToTextureHelper.Params* arif(Iron.RenderToTextureHelper.Params* self, int viewportWidthInverseScale, int viewportHeightInverseScale, int format)
  {
    *(int*)self = viewportWidthInverseScale;
    *(int*)((nint)self + 4) = viewportHeightInverseScale;
    *(int*)((nint)self + 8) = format;
    *(sbyte*)((nint)self + 12) = unchecked(0);
    *(int*)((nint)self + 16) = unchecked(0);
    return self;
  }

  internal static unsafe Iron.RenderToTextureHelper.Params* arig(Iron.RenderToTextureHelper.Params* self, int viewportWidthInverseScale, int viewportHeightInverseScale, int format, int depthStencilFormat)
  {
    *(int*)self = viewportWidthInverseScale;
    *(int*)((nint)self + 4) = viewportHeightInverseScale;
    *(int*)((nint)self + 8) = format;
    *(sbyte*)((nint)self + 12) = unchecked(1);
    *(int*)((nint)self + 16) = depthStencilFormat;
    return self;
  }

  /// <summary>
  /// Calls arin before arim, in that order.
  /// </summary>
  internal static unsafe void aril(Iron.RenderToTextureHelper* self)
  {
    Module1.arin(self);
    Module1.arim(self);
  }

  /// <summary>
  /// Returns arqx's coordinates for the frame from the list at offset 36.
  /// </summary>
  internal static unsafe Iron.TextureCoords* ariu(Iron.TextureAnimation* self, int frame)
  {
    return Module1.arqx((Iron.aco*)((nint)self + 36), frame);
  }

  /// <summary>
  /// Active flag at offset 4, which ariz tests before calling ariy.
  /// </summary>
  internal static unsafe void arix(Iron.TextureBackgroundLoader* self, [MarshalAs(UnmanagedType.U1)] bool isActive)
  {
    *(bool*)((nint)self + 4) = isActive;
  }

  /// <summary>
  /// True only when the active flag is set and ariy returns true. When the flag is clear, ariy is
  /// never called.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ariz(Iron.TextureBackgroundLoader* self)
  {
    int isRunning = default;
    if (*(byte*)((nint)self + 4) != 0 && Module1.ariy(self)) {
      isRunning = 1;
    } else {
      isRunning = 0;
    }
    return checked((byte)isRunning) != 0;
  }

  /// <summary>
  /// Zeroes both counts first, so the result is 0 and 0 when ariy is false. Otherwise it reads arsm
  /// of the lists at 40 and 60 inside the critical section at 16, so both counts come from one
  /// locked moment, and it returns the caller's stats pointer.
  /// </summary>
  internal static unsafe Iron.TextureBackgroundLoaderStats* arjd(Iron.TextureBackgroundLoader* self, Iron.TextureBackgroundLoaderStats* stats)
  {
    Iron.TextureBackgroundLoader* criticalSection = default;
    *(int*)stats = unchecked(0);
    *(int*)((nint)stats + 4) = unchecked(0);
    if (Module1.ariy(self)) {
      criticalSection = (Iron.TextureBackgroundLoader*)((nint)self + 16);
      Module1.EnterCriticalSection((_RTL_CRITICAL_SECTION*)criticalSection);
      *(int*)stats = Module1.arsm((Iron.lg*)((nint)self + 40));
      *(int*)((nint)stats + 4) = Module1.arsm((Iron.lg*)((nint)self + 60));
      Module1.LeaveCriticalSection((_RTL_CRITICAL_SECTION*)criticalSection);
    }
    return stats;
  }

  /// <summary>
  /// -1 in the current-technique slot at 836 means none is set.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool arjk(Iron.PipelineEffect* self)
  {
    int hasTechnique = default;
    if (*(int*)((nint)self + 836) == -1) {
      hasTechnique = 0;
    } else {
      hasTechnique = 1;
    }
    bool result = checked(hasTechnique != 0);
    return result;
  }

  /// <summary>
  /// True when the entry for the technique in the table at 816 is non-zero. The index goes to arpg
  /// unchecked.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool arjr(Iron.PipelineEffect* self, int technique)
  {
    int isAvailable = default;
    if (*(int*)Module1.arpg((Iron.la *)((nint)self + 816), technique) == 0) {
      isAvailable = 0;
    } else {
      isAvailable = 1;
    }
    return checked((byte)isAvailable) != 0;
  }

  /// <summary>
  /// Selects technique 2 when it is available and falls back to 1. When neither is available the
  /// current technique is left as it was.
  /// </summary>
  internal static unsafe void arjt(Iron.PipelineEffect* self)
  {
    if (Module1.arjr(self, 2)) {
      Module1.arjs(self, 2);
    } else if (Module1.arjr(self, 1)) {
      Module1.arjs(self, 1);
    }
  }

  internal static unsafe int arju(Iron.PipelineEffect* self)
  {
    return *(int*)((nint)self + 836);
  }

  /// <summary>
  /// arke and arkf send the vector to arkg as 3 or 2 consecutive floats, so Vector3 and Vector2
  /// must store their components contiguously from offset 0.
  /// </summary>
  internal static unsafe void arke(Iron.PipelineEffect* self, int param, Iron.Vector3* vector)
  {
    Module1.arkg(self, param, (float*)vector, 3);
  }

  internal static unsafe void arkf(Iron.PipelineEffect* self, int param, Iron.Vector2* vector)
  {
    Module1.arkg(self, param, (float*)vector, 2);
  }

  /// <summary>
  /// Writes the file name through anxv into the text field at offset 0 of the effect.
  /// </summary>
  internal static unsafe void arkk(Iron.PipelineEffect* self, char* fileName)
  {
    Module1.anxv((Iron.gl*)self, fileName);
  }
}
