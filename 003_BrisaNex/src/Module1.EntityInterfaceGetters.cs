/*
 * Reads and adjusts fields of native game and debug-menu objects by fixed byte offsets, and
 * forwards teardown, colour and file-watching work to external helpers. Debug menu items keep
 * their state at fixed offsets: lag time at offset 12 and its step at offset 16, single-step and
 * network-status values at offset 8. Counted arrays have their count in the leading int and
 * 512-byte elements from offset 4, while the EntityDefName cache keeps a pointer at offset 4 and a
 * count at offset 8 with 168-byte entries. Small Vector3, Matrix33 and Point helpers work on nine
 * or fewer packed floats or ints. The entity-interface getters at the end return null for every
 * entity.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Every Destroy method here casts the item to DebugMenuItem2 and hands it to anvr, so the cast
    /// relies on each item type starting with that layout.
    /// </summary>
    internal static unsafe void DestroyChangeShipPhysicsSpeedDebugMenuItem(Iron.ChangeShipPhysicsSpeedDebugMenuItem* item)
    {
        anvr((Iron.DebugMenuItem2*)item);
    }

    internal static unsafe void DestroyChangeFleetSupplyScalarDebugMenuItem(Iron.ChangeFleetSupplyScalarDebugMenuItem* item)
    {
        anvr((Iron.DebugMenuItem2*)item);
    }

    internal static unsafe void DestroyRemoveAllBuffsDebugMenuItem(Iron.RemoveAllBuffsDebugMenuItem* item)
    {
        anvr((Iron.DebugMenuItem2*)item);
    }

    /// <summary>
    /// Reads the Entity pointer stored 8 bytes into the roster member. The member must not be null,
    /// because the offset is dereferenced without a check.
    /// </summary>
    internal static unsafe Iron.Entity* GetMissionRosterMemberEntity(Iron.IMissionRosterMember* member)
    {
        return *(Iron.Entity**)((byte*)member + 8);
    }

    /// <summary>
    /// Resets only four fields of the state: the bytes at 236 and 237 become 1, the byte at 238
    /// becomes 0 and the int at 16 becomes 0. Every other byte of the state is left as it was.
    /// </summary>
    internal static unsafe void ResetShipPhysicsState(Iron.IShipPhysics.State* state)
    {
        *((byte*)state + 236) = 1;
        *((byte*)state + 237) = 1;
        *((byte*)state + 238) = 0;
        *(int*)((byte*)state + 16) = 0;
    }

    /// <summary>
    /// Returns the address of the State embedded 4 bytes into the physics object without reading
    /// any memory. A null physics pointer therefore comes back as address 4 rather than null.
    /// Through this pointer, state byte 236 is byte 240 of the physics object.
    /// </summary>
    internal static unsafe Iron.IShipPhysics.State* GetShipPhysicsState(Iron.IShipPhysics* physics)
    {
        return (Iron.IShipPhysics.State*)((byte*)physics + 4);
    }

    internal static unsafe void AdjustAutoSingleStep(Iron.AutoSingleStepDebugMenuItem* item, [MarshalAs(UnmanagedType.U1)] bool forward)
    {
        // The float at offset 8 moves by 0.01 per call, and by -0.01 when forward is false.
        // Nothing here clamps it, and repeated float additions can drift, so ten forward steps
        // from 0 may not land exactly on 0.1.
        float step = 0.01f;
        if (!forward)
        {
            step = -step;
        }
        *(float*)((byte*)item + 8) = *(float*)((byte*)item + 8) + step;
    }

    internal static unsafe void DestroyLagTimeDebugMenuItem(Iron.LagTimeDebugMenuItem* item)
    {
        anvr((Iron.DebugMenuItem2*)item);
    }

    /// <summary>
    /// Fills the caller's color from index 112 when lag time is above zero and from 135 otherwise,
    /// then returns the same pointer so calls can be chained. For example, 0 ms selects 135 and 250
    /// ms selects 112.
    /// </summary>
    internal static unsafe Iron.Color* GetLagTimeColor(Iron.LagTimeDebugMenuItem* item, Iron.Color* color)
    {
        int colorIndex = 112;
        if (!IsLagTimeEnabled(item))
        {
            colorIndex = 135;
        }
        int selectedColor = colorIndex;
        aqvg(color, selectedColor);
        return color;
    }

    /// <summary>
    /// Moves the millisecond value at offset 12 by the step stored at offset 16 and clamps the
    /// result to the range 0 to 100000.
    /// </summary>
    internal static unsafe void AdjustLagTime(Iron.LagTimeDebugMenuItem* item, [MarshalAs(UnmanagedType.U1)] bool forward)
    {
        int current = *(int*)((byte*)item + 12);
        // The step is read from the item on every call rather than fixed, so whatever was stored
        // at offset 16 sets the increment. Going backward negates it.
        int step = *(int*)((byte*)item + 16);
        if (!forward)
        {
            step = -step;
        }
        int adjusted = current + step;
        int clamped;
        // Clamping trace: with 50 ms and a step of 100, going backward gives -50, which is stored
        // as 0. With 99950 ms going forward, 100050 is stored as 100000.
        if (adjusted < 0)
        {
            clamped = 0;
        }
        else if (adjusted > 100000)
        {
            clamped = 100000;
        }
        else
        {
            clamped = adjusted;
        }
        *(int*)((byte*)item + 12) = clamped;
    }

    /// <summary>
    /// Lag time counts as enabled only when the millisecond value is strictly positive. Zero, and
    /// any negative value written by other code, both read as disabled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLagTimeEnabled(Iron.LagTimeDebugMenuItem* item)
    {
        return *(int*)((byte*)item + 12) > 0;
    }

    /// <summary>
    /// Converts the stored milliseconds to seconds by dividing by 1000 in double precision and
    /// narrowing to float. For example, 1500 gives 1.5 and the clamp limit 100000 gives 100.
    /// </summary>
    internal static unsafe float GetLagTimeSeconds(Iron.LagTimeDebugMenuItem* item)
    {
        return (float)((float)(*(int*)((byte*)item + 12)) / 1000.0);
    }

    /// <summary>
    /// Returns the raw value at offset 12, which is the same field the other lag-time methods read
    /// and write.
    /// </summary>
    internal static unsafe int GetLagTimeMilliseconds(Iron.LagTimeDebugMenuItem* item)
    {
        return *(int*)((byte*)item + 12);
    }

    /// <summary>
    /// Adds or subtracts exactly 1 at offset 8 on each call. No range is enforced here, so any
    /// wrapping or cycling through actions is left to whoever reads the value.
    /// </summary>
    internal static unsafe void AdjustForceEscapeMenuNetworkStatusAction(Iron.ForceEscapeMenuNetworkStatusActionDebugMenuItem* item, [MarshalAs(UnmanagedType.U1)] bool forward)
    {
        int step = 1;
        if (!forward)
        {
            step = -step;
        }
        *(int*)((byte*)item + 8) = *(int*)((byte*)item + 8) + step;
    }

    internal static unsafe void DestroyPlaySoundStressTestDebugMenuItem(Iron.PlaySoundStressTestDebugMenuItem* item)
    {
        anvr((Iron.DebugMenuItem2*)item);
    }

    /// <summary>
    /// Writes two ints: the player index type goes into the first slot and -1 into the second. The
    /// info pointer is returned so the call can be used inline.
    /// </summary>
    internal static unsafe Iron.SpawnEntityPlayerIndexInfo* InitSpawnEntityPlayerIndexInfoByType(Iron.SpawnEntityPlayerIndexInfo* info, int playerIndexType)
    {
        *(int*)info = playerIndexType;
        *(int*)((byte*)info + 4) = -1;
        return info;
    }

    /// <summary>
    /// The counterpart of the by-type initializer: it stores 0 in the type slot and the given
    /// static index in the second slot.
    /// </summary>
    internal static unsafe Iron.SpawnEntityPlayerIndexInfo* InitSpawnEntityPlayerIndexInfoByIndex(Iron.SpawnEntityPlayerIndexInfo* info, int staticPlayerIndex)
    {
        *(int*)info = 0;
        *(int*)((byte*)info + 4) = staticPlayerIndex;
        return info;
    }

    /// <summary>
    /// The page embeds a SpawnEntityPlayerIndexInfo 44 bytes in, and that embedded record, not the
    /// page, is what ayva uses to fill the color.
    /// </summary>
    internal static unsafe Iron.Color* GetSpawnEntitySelectEntityTypeColor(Iron.SpawnEntitySelectEntityTypePage* page, Iron.Color* color)
    {
        ayva((Iron.SpawnEntityPlayerIndexInfo*)((byte*)page + 44), color);
        return color;
    }

    /// <summary>
    /// Walks every 512-byte name entry in the list and calls bkph once per name, passing the spawn
    /// source and the result of anxx for that name.
    /// </summary>
    internal static unsafe void SpawnAllDebris(Iron.SpawnAllDebrisDebugMenuItem* item, Iron.Entity* spawnSource, Iron.le* debrisNames)
    {
        Iron.gl* name = GetVectorBegin(debrisNames);
        // An empty list, where the count is 0 and begin equals end, skips the loop entirely, so
        // bkph is never called.
        if (name != GetVectorEnd(debrisNames))
        {
            // The owner pointer points 8 bytes into the spawn source. It is set once, but the int
            // it points at is re-read on every iteration.
            int* owner = (int*)((byte*)spawnSource + 8);
            do
            {
                // The first argument is the owner value plus 5608, computed fresh for each name.
                // End is recomputed from the count after each call as the loop condition.
                bkph(*owner + 5608, spawnSource, anxx(name));
                // Steps to the next entry using the same 512-byte stride that GetVectorEnd uses,
                // so the pointer lands exactly on end after count steps.
                name = (Iron.gl*)((byte*)name + 512);
            } while (name != GetVectorEnd(debrisNames));
        }
    }

    /// <summary>
    /// ayww runs on the page before the generic anvn page change, and both planet-selection pages
    /// use this same order.
    /// </summary>
    internal static unsafe void ChangeSelectPlanetDustCloudsPage(Iron.SelectPlanetDustCloudsPage* page, [MarshalAs(UnmanagedType.U1)] bool forward)
    {
        ayww(page);
        anvn((Iron.DebugMenuPage*)page, forward);
    }

    internal static unsafe void ChangeSelectPlanetAsteroidsPage(Iron.SelectPlanetAsteroidsPage* page, [MarshalAs(UnmanagedType.U1)] bool forward)
    {
        ayxg(page);
        anvn((Iron.DebugMenuPage*)page, forward);
    }

    internal static unsafe void DestroyBoolSettingDebugMenuItem(Iron.BoolSettingDebugMenuItem* item)
    {
        anvr((Iron.DebugMenuItem2*)item);
    }

    /// <summary>
    /// Always fills index 137 whatever the item holds, and the port item below uses the same value.
    /// </summary>
    internal static unsafe Iron.Color* GetIcoServerAddressColor(Iron.IcoServerAddressDebugMenuItem* item, Iron.Color* color)
    {
        aqvg(color, 137);
        return color;
    }

    internal static unsafe Iron.Color* GetIcoServerPortColor(Iron.IcoServerPortDebugMenuItem* item, Iron.Color* color)
    {
        aqvg(color, 137);
        return color;
    }

    internal static unsafe void DestroyIcoServerAddressDebugMenuItem(Iron.IcoServerAddressDebugMenuItem* item)
    {
        anvr((Iron.DebugMenuItem2*)item);
    }

    internal static unsafe void DestroyIcoServerPortDebugMenuItem(Iron.IcoServerPortDebugMenuItem* item)
    {
        anvr((Iron.DebugMenuItem2*)item);
    }

    /// <summary>
    /// Returns the File pointer stored at offset 12 as it is. Nothing in this method passes
    /// ownership or checks for null.
    /// </summary>
    internal static unsafe Iron.File* GetDumpRenderingFile(Iron.DumpRenderingDebugMenuItem* item)
    {
        return *(Iron.File**)((byte*)item + 12);
    }

    internal static unsafe void OnCustomCheckWatchedFile(Iron.CustomCheckWatchedFilesCallback* callback, char* fileName)
    {
    }

    /// <summary>
    /// The container keeps a one-byte flag at offset 0 and a WatchedFiles object at offset 4. Init
    /// clears the flag before anxh sets up the embedded object.
    /// </summary>
    internal static unsafe Iron.GameDebugWatchedFiles* InitGameDebugWatchedFiles(Iron.GameDebugWatchedFiles* files)
    {
        *(byte*)files = 0;
        anxh((Iron.WatchedFiles*)((byte*)files + 4));
        return files;
    }

    /// <summary>
    /// Tears down only the embedded WatchedFiles at offset 4. The flag byte is left unchanged.
    /// </summary>
    internal static unsafe void DestroyGameDebugWatchedFiles(Iron.GameDebugWatchedFiles* files)
    {
        anxi((Iron.WatchedFiles*)((byte*)files + 4));
    }

    /// <summary>
    /// Runs anxk on the embedded watched files before azax receives the whole container, so azax
    /// sees the result of that check.
    /// </summary>
    internal static unsafe void CheckGameDebugWatchedFiles(Iron.GameDebugWatchedFiles* files)
    {
        anxk((Iron.WatchedFiles*)((byte*)files + 4));
        azax(files);
    }

    /// <summary>
    /// Calls anxl on the embedded object and then zeroes the flag, which leaves the flag in the
    /// same state Init gives it.
    /// </summary>
    internal static unsafe void ClearGameDebugWatchedFiles(Iron.GameDebugWatchedFiles* files)
    {
        anxl((Iron.WatchedFiles*)((byte*)files + 4));
        *(byte*)files = 0;
    }

    /// <summary>
    /// The answer comes entirely from anxs on the embedded WatchedFiles at offset 4. The flag byte
    /// at offset 0 is not consulted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGameDebugFileWatched(Iron.GameDebugWatchedFiles* files, char* fileName)
    {
        return anxs((Iron.WatchedFiles*)((byte*)files + 4), fileName);
    }

    /// <summary>
    /// Reads the data pointer stored at offset 4 of the cache, which marks the first EntityDefName
    /// entry.
    /// </summary>
    internal static unsafe Iron.EntityDefName* GetCacheBegin(Iron.hn* cache)
    {
        return *(Iron.EntityDefName**)((byte*)cache + 4);
    }

    internal static unsafe Iron.EntityDefName* GetCacheEnd(Iron.hn* cache)
    {
        // End is the data pointer plus the count at offset 8 times 168 bytes. For example, 3
        // entries starting at address B end at B + 504, and a count of 0 makes end equal begin.
        return (Iron.EntityDefName*)((byte*)*(Iron.EntityDefName**)((byte*)cache + 4) + *(int*)((byte*)cache + 8) * 168);
    }

    internal static unsafe int GetLeadingValue(Iron.sr* source)
    {
        return *(int*)source;
    }

    /// <summary>
    /// Both overloads read the int at offset 8 and differ only in the pointer type they accept.
    /// </summary>
    internal static unsafe int GetValueAtOffset8(Iron.ou* source)
    {
        return *(int*)((byte*)source + 8);
    }

    internal static unsafe int GetValueAtOffset8(Iron.pc* source)
    {
        return *(int*)((byte*)source + 8);
    }

    /// <summary>
    /// The count in the leading int sets where GetNamesEnd points.
    /// </summary>
    internal static unsafe int GetNameCount(Iron.alf* names)
    {
        return *(int*)names;
    }

    internal static unsafe Iron.gl* GetNamesBegin(Iron.alf* names)
    {
        return (Iron.gl*)((byte*)names + 4);
    }

    /// <summary>
    /// End equals the base plus 4 plus count times 512. For example, 2 names give base + 1028.
    /// </summary>
    internal static unsafe Iron.gl* GetNamesEnd(Iron.alf* names)
    {
        return (Iron.gl*)((byte*)names + *(int*)names * 512 + 4);
    }

    /// <summary>
    /// Uses the same layout as the names list: elements start 4 bytes past the leading count.
    /// </summary>
    internal static unsafe Iron.gl* GetVectorBegin(Iron.le* vector)
    {
        return (Iron.gl*)((byte*)vector + 4);
    }

    /// <summary>
    /// End is recomputed from the current count on every call, which is why the debris loop sees
    /// the count as it is at each check.
    /// </summary>
    internal static unsafe Iron.gl* GetVectorEnd(Iron.le* vector)
    {
        return (Iron.gl*)((byte*)vector + *(int*)vector * 512 + 4);
    }

    internal static unsafe void InitRange(Iron.ald* range)
    {
    }

    /// <summary>
    /// The value lives in the first int of the range. InitRange leaves it untouched, so only
    /// ResetRange sets it to 0.
    /// </summary>
    internal static unsafe int GetRangeValue(Iron.ald* range)
    {
        return *(int*)range;
    }

    /// <summary>
    /// The limit is the constant 26 for every range, since the argument is never read.
    /// </summary>
    internal static unsafe int GetRangeLimit(Iron.ald* range)
    {
        return 26;
    }

    internal static unsafe void ResetRange(Iron.ald* range)
    {
        *(int*)range = 0;
    }

    /// <summary>
    /// Linear search from *begin up to *end in 168-byte steps, using aznq to test each entry
    /// against data. Both bounds are dereferenced once, before the loop starts.
    /// </summary>
    internal static unsafe Iron.EntityDefName* FindEntityDefName(Iron.EntityDefName** begin, Iron.EntityDefName** end, Iron.EntityDefName* data)
    {
        Iron.EntityDefName* last = *end;
        // With no match, the end pointer is returned rather than null, so callers should compare
        // the result with end. When duplicates exist, the first match wins.
        Iron.EntityDefName* found = last;
        for (Iron.EntityDefName* current = *begin; current != last; current = (Iron.EntityDefName*)((byte*)current + 168))
        {
            if (aznq(current, data))
            {
                found = current;
                break;
            }
        }
        return found;
    }

    internal static unsafe void InitPathNode(Iron.alg* node)
    {
    }

    /// <summary>
    /// Returns the node's first int. InitPathNode writes nothing, so this value is whatever the
    /// memory already held.
    /// </summary>
    internal static unsafe int GetPathNodeValue(Iron.alg* node)
    {
        return *(int*)node;
    }

    /// <summary>
    /// Zero counts as positive here: Sign(0) returns 1, not 0, and only negative inputs give -1.
    /// </summary>
    internal static int Sign(int v)
    {
        return v < 0 ? -1 : 1;
    }

    /// <summary>
    /// Computes in double and narrows the result to float. Inputs outside -1 to 1 give NaN, as
    /// System.Math.Asin does.
    /// </summary>
    internal static float Asin(float x)
    {
        return (float)System.Math.Asin(x);
    }

    /// <summary>
    /// Subtracts in place, component by component, and returns the left operand so calls can be
    /// chained. For example, (5,2,1) minus (1,1,1) leaves (4,1,0) in vector.
    /// </summary>
    internal static unsafe Iron.Vector3* SubtractVector3(Iron.Vector3* vector, Iron.Vector3* rhs)
    {
        *(float*)vector = *(float*)vector - *(float*)rhs;
        *((float*)vector + 1) = *((float*)vector + 1) - *((float*)rhs + 1);
        *((float*)vector + 2) = *((float*)vector + 2) - *((float*)rhs + 2);
        return vector;
    }

    /// <summary>
    /// Divides each component in place by k. With k equal to 0, IEEE float rules give infinities,
    /// or NaN for a component that is itself 0.
    /// </summary>
    internal static unsafe Iron.Vector3* DivideVector3(Iron.Vector3* vector, float k)
    {
        *(float*)vector = *(float*)vector / k;
        *((float*)vector + 1) = *((float*)vector + 1) / k;
        *((float*)vector + 2) = *((float*)vector + 2) / k;
        return vector;
    }

    /// <summary>
    /// All three source floats are read into locals before any write, so target and v may be the
    /// same vector.
    /// </summary>
    internal static unsafe Iron.Vector3* CopyVector3(Iron.Vector3* target, Iron.Vector3* v)
    {
        float x = *(float*)v;
        float y = *((float*)v + 1);
        float z = *((float*)v + 2);
        *(float*)target = x;
        *((float*)target + 1) = y;
        *((float*)target + 2) = z;
        return target;
    }

    /// <summary>
    /// Component i of the result is m[i]*x + m[i+3]*y + m[i+6]*z. For example, the π/2 matrix from
    /// SetRotationMatrix maps (1,0,0) to (0,1,0).
    /// </summary>
    internal static unsafe Iron.Vector3* MultiplyVector3ByMatrix(Iron.Vector3* target, Iron.Vector3* v, Iron.Matrix33* m)
    {
        *(float*)target = *((float*)m + 3) * *((float*)v + 1) + *(float*)v * *(float*)m + *((float*)m + 6) * *((float*)v + 2);
        *((float*)target + 1) = *((float*)m + 1) * *(float*)v + *((float*)m + 4) * *((float*)v + 1) + *((float*)m + 7) * *((float*)v + 2);
        *((float*)target + 2) = *((float*)m + 2) * *(float*)v + *((float*)m + 5) * *((float*)v + 1) + *((float*)m + 8) * *((float*)v + 2);
        return target;
    }

    /// <summary>
    /// Fills the nine floats as cos, sin, 0, -sin, cos, 0, 0, 0, 1, which rotates about the third
    /// axis. At π/2 this gives 0, 1, 0, -1, 0, 0, 0, 0, 1, up to float rounding of cos.
    /// </summary>
    internal static unsafe Iron.Matrix33* SetRotationMatrix(Iron.Matrix33* matrix, float radiansClockwise)
    {
        float cos = (float)System.Math.Cos(radiansClockwise);
        float sin = (float)System.Math.Sin(radiansClockwise);
        *(float*)matrix = cos;
        *((float*)matrix + 1) = sin;
        *((float*)matrix + 2) = 0f;
        *((float*)matrix + 3) = -sin;
        *((float*)matrix + 4) = cos;
        *((float*)matrix + 5) = 0f;
        *((float*)matrix + 6) = 0f;
        *((float*)matrix + 7) = 0f;
        *((float*)matrix + 8) = 1f;
        return matrix;
    }

    /// <summary>
    /// Writes the transpose of src into matrix, so element (r,c) takes src element (c,r), with
    /// indices read in groups of three. The diagonal entries 0, 4 and 8 are copied across
    /// unchanged.
    /// </summary>
    internal static unsafe Iron.Matrix33* SetTransposedMatrix(Iron.Matrix33* matrix, Iron.Matrix33* src)
    {
        *(float*)matrix = *(float*)src;
        *((float*)matrix + 1) = *((float*)src + 3);
        *((float*)matrix + 2) = *((float*)src + 6);
        *((float*)matrix + 3) = *((float*)src + 1);
        *((float*)matrix + 4) = *((float*)src + 4);
        *((float*)matrix + 5) = *((float*)src + 7);
        *((float*)matrix + 6) = *((float*)src + 2);
        *((float*)matrix + 7) = *((float*)src + 5);
        *((float*)matrix + 8) = *((float*)src + 8);
        return matrix;
    }

    /// <summary>
    /// Adds the size to the point and writes the sum into result, leaving point unchanged unless it
    /// is the same object. For example, (3,4) plus (10,-2) gives (13,2).
    /// </summary>
    internal static unsafe Iron.Point* OffsetPoint(Iron.Point* point, Iron.Point* result, Iron.Size* rhs)
    {
        *(int*)result = *(int*)rhs + *(int*)point;
        *((int*)result + 1) = *((int*)rhs + 1) + *((int*)point + 1);
        return result;
    }

    /// <summary>
    /// Every entity-interface getter from here to the end returns null and never reads the entity,
    /// so even a null entity is accepted. Callers must handle a null interface.
    /// </summary>
    internal static unsafe Iron.IAbility* GetAbility(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IAbility* GetAbilityConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IAbilityContainer* GetAbilityContainer(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IAbilityContainer* GetAbilityContainerConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IAntiMatterPool* GetAntiMatterPool(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IAntiMatterPool* GetAntiMatterPoolConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IArchive* GetArchive(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IArchive* GetArchiveConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IAttacker* GetAttacker(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IAttacker* GetAttackerConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IAutoRotate* GetAutoRotate(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IAutoRotate* GetAutoRotateConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IBombPlanet* GetBombPlanet(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IBombPlanet* GetBombPlanetConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IBuildOverTime* GetBuildOverTime(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IBuildOverTime* GetBuildOverTimeConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IBuff* GetBuff(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IBuff* GetBuffConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IBuffContainer* GetBuffContainer(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IBuffContainer* GetBuffContainerConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IBuildEffectHolder* GetBuildEffectHolder(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IBuildEffectHolder* GetBuildEffectHolderConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICannonShell* GetCannonShell(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICannonShell* GetCannonShellConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICapitalShip* GetCapitalShip(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICapitalShip* GetCapitalShipConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICargoShip* GetCargoShip(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICargoShip* GetCargoShipConst(Iron.Entity* entity)
    {
        return null;
    }

    /// <summary>
    /// The lettered getters follow the same pattern as the others: each plain and Const pair
    /// returns null.
    /// </summary>
    internal static unsafe Iron.amg* GetInterfaceA(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.amg* GetInterfaceAConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.amg* GetInterfaceB(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.amg* GetInterfaceBConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.amg* GetInterfaceC(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.amg* GetInterfaceCConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.amh* GetInterfaceD(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.amh* GetInterfaceDConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IChild* GetChild(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IChild* GetChildConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICheckSum* GetCheckSum(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICheckSum* GetCheckSumConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICollidable* GetCollidable(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICollidable* GetCollidableConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICultureRepel* GetCultureRepel(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ICultureRepel* GetCultureRepelConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IDamage* GetDamage(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IDamage* GetDamageConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IDebris* GetDebris(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IDebris* GetDebrisConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IEmpireWindow* GetEmpireWindow(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IEmpireWindow* GetEmpireWindowConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IEmpireWindowNode* GetEmpireWindowNode(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IEmpireWindowNode* GetEmpireWindowNodeConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IEntryVehicle* GetEntryVehicle(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IEntryVehicle* GetEntryVehicleConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IExperience* GetExperience(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IExperience* GetExperienceConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IFleet* GetFleet(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IFleet* GetFleetConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IFleetMember* GetFleetMember(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IFleetMember* GetFleetMemberConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IFormation* GetFormation(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IFormation* GetFormationConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IFormationMember* GetFormationMember(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IFormationMember* GetFormationMemberConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IFrigate* GetFrigate(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IFrigate* GetFrigateConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IGameEvent* GetGameEvent(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IGameEvent* GetGameEventConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IHUD* GetHUD(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IHUD* GetHUDConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IHyperspace* GetHyperspace(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IHyperspace* GetHyperspaceConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ILinearVelocity* GetLinearVelocity(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ILinearVelocity* GetLinearVelocityConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMainViewIcon* GetMainViewIcon(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMainViewIcon* GetMainViewIconConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMesh* GetMesh(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMesh* GetMeshConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMission* GetMission(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMission* GetMissionConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionAttackPlanet* GetMissionAttackPlanet(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionAttackPlanet* GetMissionAttackPlanetConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionCaptureResources* GetMissionCaptureResources(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionCaptureResources* GetMissionCaptureResourcesConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionColonize* GetMissionColonize(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionColonize* GetMissionColonizeConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionBuildStarBase* GetMissionBuildStarBase(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionBuildStarBase* GetMissionBuildStarBaseConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionBuildMines* GetMissionBuildMines(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionBuildMines* GetMissionBuildMinesConst(Iron.Entity* entity)
    {
        return null;
    }

    /// <summary>
    /// Because this returns null, its result cannot be passed to GetMissionRosterMemberEntity,
    /// which dereferences offset 8 of the member without a check.
    /// </summary>
    internal static unsafe Iron.IMissionRosterMember* GetMissionRosterMember(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionRosterMember* GetMissionRosterMemberConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionRaid* GetMissionRaid(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMissionRaid* GetMissionRaidConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IModuleConstructor* GetModuleConstructor(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IModuleConstructor* GetModuleConstructorConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMove* GetMove(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMove* GetMoveConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMovingSound* GetMovingSound(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IMovingSound* GetMovingSoundConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IName* GetName(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IName* GetNameConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IOrbitBody* GetOrbitBody(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IOrbitBody* GetOrbitBodyConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IOrbiter* GetOrbiter(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IOrbiter* GetOrbiterConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IParent* GetParent(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IParent* GetParentConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPing* GetPing(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPing* GetPingConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPipCloud* GetPipCloud(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPipCloud* GetPipCloudConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPipCloudContainer* GetPipCloudContainer(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPipCloudContainer* GetPipCloudContainerConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlanet* GetPlanet(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlanet* GetPlanetConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlanetBonus* GetPlanetBonus(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlanetBonus* GetPlanetBonusConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlanetModule* GetPlanetModule(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlanetModule* GetPlanetModuleConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlanetConnection* GetPlanetConnection(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlanetConnection* GetPlanetConnectionConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlayer* GetPlayer(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlayer* GetPlayerConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlayerOwned* GetPlayerOwned(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IPlayerOwned* GetPlayerOwnedConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IRefinery* GetRefinery(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IRefinery* GetRefineryConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IQuest* GetQuest(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IQuest* GetQuestConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IRelease* GetRelease(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IRelease* GetReleaseConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IRender* GetRender(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IRender* GetRenderConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IResearchSubject* GetResearchSubject(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IResearchSubject* GetResearchSubjectConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IResourceAsteroid* GetResourceAsteroid(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IResourceAsteroid* GetResourceAsteroidConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IRigidBody* GetRigidBody(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IRigidBody* GetRigidBodyConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IScuttle* GetScuttle(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IScuttle* GetScuttleConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IShield* GetShield(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IShield* GetShieldConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IShipBuilder* GetShipBuilder(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IShipBuilder* GetShipBuilderConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IShipBuilderFactory* GetShipBuilderFactory(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IShipBuilderFactory* GetShipBuilderFactoryConst(Iron.Entity* entity)
    {
        return null;
    }

    /// <summary>
    /// A null result here must not be given to GetShipPhysicsState, because the offset arithmetic
    /// would turn null into address 4.
    /// </summary>
    internal static unsafe Iron.IShipPhysics* GetShipPhysics(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IShipPhysics* GetShipPhysicsConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ISpaceMine* GetSpaceMine(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ISpaceMine* GetSpaceMineConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ISpatial* GetSpatial(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ISpatial* GetSpatialConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ISpatialModification* GetSpatialModification(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ISpatialModification* GetSpatialModificationConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IStar* GetStar(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IStar* GetStarConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IStarBase* GetStarBase(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IStarBase* GetStarBaseConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IStarBaseUpgrade* GetStarBaseUpgrade(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IStarBaseUpgrade* GetStarBaseUpgradeConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IStats* GetStats(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.IStats* GetStatsConst(Iron.Entity* entity)
    {
        return null;
    }

    internal static unsafe Iron.ISquad* GetSquad(Iron.Entity* entity)
    {
        return null;
    }

    /// <summary>
    /// The Const variants behave exactly like their plain counterparts, returning null whatever
    /// entity is passed.
    /// </summary>
    internal static unsafe Iron.ISquad* GetSquadConst(Iron.Entity* entity)
    {
        return null;
    }
}
