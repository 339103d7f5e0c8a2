/*
 * Static helpers that read and write engine objects through raw pointers at fixed byte offsets.
 * They cover camera zoom, rotation and drag, per-camera iteration in the camera system, skybox
 * name lookup, per-camera visibility with a distance band, starscape twinkle timing, dust cloud
 * lookups, lens flare overlap and several small constructors and accessors. Several camera
 * controller methods share fields: byte 152 and byte 153 are linked through bocj and boce, and the
 * float at 372 is scaled by boaz, zeroed by bobr and read by bodb. Each camera system method
 * reaches a camera's renderer at +1388 and its exhaust system at +81568 through the list at +16.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// True only when entityPos has its byte at +4 set and at least one of these holds: closePos
    /// has that byte clear, entityPos's float at +44 is smaller than closePos's, or that float is
    /// below the controller's value at +712 while entityPos's int at +36 equals
    /// bestOrbitBodyForClose. For example, with both bytes set and values 50 against 80, the result
    /// is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool boag(Iron.CameraController* self, Iron.CameraController.ZoomFocusPos* entityPos, Iron.CameraController.ZoomFocusPos* closePos, Iron.Entity* bestOrbitBodyForClose) {
        return *(byte*)((nint)entityPos + 4) != 0 && (*(byte*)((nint)closePos + 4) == 0 || *(float*)((nint)entityPos + 44) < *(float*)((nint)closePos + 44) || *(float*)((nint)entityPos + 44) < *(float*)((nint)self + 712) && (nint)(uint)*(int*)((nint)entityPos + 36) == (nint)bestOrbitBodyForClose);
    }

    /// <summary>
    /// Zeroes the same two floats that bobm fills with a radian rate and a zero.
    /// </summary>
    internal static unsafe void boax(Iron.CameraController* self) {
        *(float*)((nint)self + 400) = 0;
        *(float*)((nint)self + 404) = 0;
    }

    /// <summary>
    /// The base two-argument boaz runs first, so the multiplier scales whatever value it leaves at
    /// +372. For example, 2 times 1.5 gives 3.
    /// </summary>
    internal static unsafe void boaz(Iron.CameraController* self, [MarshalAs(UnmanagedType.U1)] bool zoomIn, float zoomSpeedMult) {
        boaz(self, zoomIn);
        *(float*)((nint)self + 372) = zoomSpeedMult * *(float*)((nint)self + 372);
    }

    /// <summary>
    /// The field at +364 is passed to bocn before boal runs on the position at +452, so boal runs
    /// after that update.
    /// </summary>
    internal static unsafe void bobd(Iron.CameraController* self, float value) {
        bocn(self, (float*)((nint)self + 364), value);
        boal(self, (Iron.GalaxyPosition*)((nint)self + 452));
    }

    /// <summary>
    /// Same order as bobd, but it passes the field at +368.
    /// </summary>
    internal static unsafe void bobe(Iron.CameraController* self, float value) {
        bocn(self, (float*)((nint)self + 368), value);
        boal(self, (Iron.GalaxyPosition*)((nint)self + 452));
    }

    /// <summary>
    /// bocf tests this same pointer field for non-null.
    /// </summary>
    internal static unsafe Iron.Entity* bobi(Iron.CameraController* self) {
        return (Iron.Entity*)(*(int*)((nint)self + 484));
    }

    /// <summary>
    /// The value at +724 is taken as degrees and stored in radians; for example, 90 becomes about
    /// 1.5708. The rate is written before flag 153 is turned on.
    /// </summary>
    internal static unsafe void bobm(Iron.CameraController* self) {
        float rate = *(float*)((nint)self + 724);
        *(float*)((nint)self + 400) = (float)(Math.PI / 180d * rate);
        *(float*)((nint)self + 404) = 0;
        bocj(self, true);
    }

    /// <summary>
    /// Calling bocj with false also clears byte 152.
    /// </summary>
    internal static unsafe void bobn(Iron.CameraController* self) {
        bocj(self, false);
    }

    internal static unsafe float bobq(Iron.CameraController* self) {
        return *(float*)((nint)self + 380);
    }

    /// <summary>
    /// Zeroing +372 means bodb returns 0 until something sets that field again.
    /// </summary>
    internal static unsafe void bobr(Iron.CameraController* self, float distanceToTarget) {
        *(float*)((nint)self + 380) = distanceToTarget;
        *(float*)((nint)self + 372) = 0;
    }

    internal static unsafe Iron.GalaxyCamera* bobt(Iron.CameraController* self) {
        return (Iron.GalaxyCamera*)(*(int*)((nint)self + 8));
    }

    /// <summary>
    /// boco only acts while this flag is set.
    /// </summary>
    internal static unsafe void bobu(Iron.CameraController* self, [MarshalAs(UnmanagedType.U1)] bool isBasisUpdatable) {
        *(bool*)((nint)self + 412) = isBasisUpdatable;
    }

    /// <summary>
    /// Applies drag to *speed in place using the rate at +580, then returns the distance for this
    /// step from the reduced speed. For example, speed 10, rate 2 and time 0.1 give drag 2, a new
    /// speed of 8 and a result of 0.8.
    /// </summary>
    internal static unsafe float bocb(Iron.CameraController* self, float* speed, float timeElapsed) {
        float dragRate = *(float*)((nint)self + 580);
        bocd(self, speed, timeElapsed, dragRate);
        return *(float*)speed * timeElapsed;
    }

    /// <summary>
    /// Same as bocb, but it takes the drag rate from +592.
    /// </summary>
    internal static unsafe float bocc(Iron.CameraController* self, float* speed, float timeElapsed) {
        float dragRate = *(float*)((nint)self + 592);
        bocd(self, speed, timeElapsed, dragRate);
        return *(float*)speed * timeElapsed;
    }

    /// <summary>
    /// Shrinks the magnitude of *speed by |speed| × dragRate × timeElapsed and never lets the sign
    /// flip. If dragRate × timeElapsed is 1 or more, the speed reaches 0 in one step. For example,
    /// -5 with rate 1 and time 0.5 becomes -2.5.
    /// </summary>
    internal static unsafe void bocd(Iron.CameraController* self, float* speed, float timeElapsed, float dragRate) {
        // Magnitudes below 0.001, including exactly 0, snap to 0 and skip the drag math.
        if ((float)Math.Abs((double)*(float*)speed) < 0.001f) {
            *(float*)speed = 0;
        } else {
            float drag = (float)(Math.Abs((double)*(float*)speed) * dragRate * timeElapsed);
            // For positive speed, the drag is subtracted and the result is clamped at 0 from
            // below.
            if (*(float*)speed > 0) {
                *(float*)speed = *(float*)speed - drag;
                float reduced = *(float*)speed;
                float clamped;
                if (0 > reduced) {
                    clamped = 0;
                } else {
                    clamped = reduced;
                }
                *(float*)speed = clamped;
            } else {
                *(float*)speed = *(float*)speed + drag;
                float increased = *(float*)speed;
                float clampedNegative;
                if (0 > increased) {
                    clampedNegative = increased;
                } else {
                    clampedNegative = 0;
                }
                *(float*)speed = clampedNegative;
            }
        }
    }

    /// <summary>
    /// boac runs before boau. Afterwards, if byte 152 is clear, byte 440 (the value bock reports)
    /// is cleared too.
    /// </summary>
    internal static unsafe void boce(Iron.CameraController* self, float timeElapsed) {
        boac(self);
        boau(self, timeElapsed);
        if (*(byte*)((nint)self + 152) == 0) {
            *(sbyte*)((nint)self + 440) = 0;
        }
    }

    /// <summary>
    /// True only when byte 448 is set, the int at +492 is 0 and the pointer at +484 that bobi
    /// returns is non-null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bocf(Iron.CameraController* self) {
        bool result = false;
        if (*(byte*)((nint)self + 448) != 0 && *(int*)((nint)self + 492) == 0 && *(int*)((nint)self + 484) != 0) {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Set if either the free-strafe flag written by bocq or the tools flag written by bocp is on.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool boch(Iron.CameraController* self) {
        return *(byte*)((nint)self + 441) != 0 || *(byte*)((nint)self + 413) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool boci(Iron.CameraController* self) {
        return *(byte*)((nint)self + 153) != 0;
    }

    /// <summary>
    /// Disabling clears byte 152 as well, so the next boce also clears byte 440.
    /// </summary>
    internal static unsafe void bocj(Iron.CameraController* self, [MarshalAs(UnmanagedType.U1)] bool enable) {
        *(bool*)((nint)self + 153) = enable;
        if (!enable) {
            *(sbyte*)((nint)self + 152) = 0;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bock(Iron.CameraController* self) {
        return *(byte*)((nint)self + 440) != 0;
    }

    /// <summary>
    /// Does nothing unless the flag written by bobu is set. Otherwise it calls bkfi with the
    /// camera's field at +20 and basis, then bohz and boia on that camera, in that order.
    /// </summary>
    internal static unsafe void boco(Iron.CameraController* self, Iron.GalaxyBasis* basis) {
        if (*(byte*)((nint)self + 412) != 0) {
            Iron.GalaxyCamera* camera = (Iron.GalaxyCamera*)(*(int*)((nint)self + 8));
            bkfi((Iron.GalaxyBasis*)((nint)camera + 20), basis);
            bohz(camera);
            boia(camera);
        }
    }

    internal static unsafe void bocp(Iron.CameraController* self, [MarshalAs(UnmanagedType.U1)] bool isForTools) {
        *(bool*)((nint)self + 413) = isForTools;
    }

    internal static unsafe void bocq(Iron.CameraController* self, [MarshalAs(UnmanagedType.U1)] bool isFreeStrafeEnabled) {
        *(bool*)((nint)self + 441) = isFreeStrafeEnabled;
    }

    internal static unsafe float bodb(Iron.CameraController* self) {
        return *(float*)((nint)self + 372);
    }

    internal static unsafe void bodn(Iron.MainViewOverlaySystemDef.IconSizes* self) {
    }

    /// <summary>
    /// After bwfk gets the window def at +32, only entry 0 of the camera list at +16 is used. That
    /// entry must exist, because no count is checked.
    /// </summary>
    internal static unsafe void bods(Iron.CameraSystem* self, Iron.WindowDefs* windowDefs) {
        bwfk(windowDefs, (Iron.WindowDef*)((nint)self + 32));
        Iron.CameraSystem* cameras = (Iron.CameraSystem*)((nint)self + 16);
        bnzv((Iron.CameraController*)(*(int*)arrk((Iron.ph*)cameras, 0) + 496));
        bogb((Iron.EntityMeshRenderer*)(*(int*)arrk((Iron.ph*)cameras, 0) + 1388));
        bpbf((Iron.ExhaustTrailEffectSystem*)(*(int*)arrk((Iron.ph*)cameras, 0) + 81568));
    }

    /// <summary>
    /// The count is read once before the loop. Each camera entry then has its visibility system
    /// (+1348), mesh renderer (+1388), icon system (+1528) and exhaust system (+81568) processed,
    /// in that order.
    /// </summary>
    internal static unsafe void bodv(Iron.CameraSystem* self) {
        int i = 0;
        int n;
        Iron.CameraSystem* cameras = (Iron.CameraSystem*)((nint)self + 16);
        n = bpzj((Iron.ph*)cameras);
        if (0 < n) {
            do {
                Iron.CameraSystem.CameraInfo* info = (Iron.CameraSystem.CameraInfo*)(*(int*)arrk((Iron.ph*)cameras, i));
                bolq((Iron.VisibilitySystem*)((nint)info + 1348));
                bogd((Iron.EntityMeshRenderer*)((nint)info + 1388));
                boip((Iron.MainViewIconSystem*)((nint)info + 1528));
                bpbi((Iron.ExhaustTrailEffectSystem*)((nint)info + 81568));
                i = i + 1;
            } while (i < n);
        }
    }

    /// <summary>
    /// cameraID is used directly as the index into the camera list.
    /// </summary>
    internal static unsafe Iron.EntityMeshRenderer* boeb(Iron.CameraSystem* self, int cameraID) {
        return (Iron.EntityMeshRenderer*)(*(int*)arrk((Iron.ph*)((nint)self + 16), cameraID) + 1388);
    }

    /// <summary>
    /// Only camera 0's controller at +496 receives the detach call.
    /// </summary>
    internal static unsafe void boem(Iron.CameraSystem* self, Iron.Entity* pEntity, int detachType) {
        Iron.CameraSystem* cameras = (Iron.CameraSystem*)((nint)self + 16);
        bobk((Iron.CameraController*)(*(int*)arrk((Iron.ph*)cameras, 0) + 496), pEntity, detachType);
    }

    /// <summary>
    /// Stores the pointer in the int field at +28.
    /// </summary>
    internal static unsafe void boen(Iron.CameraSystem* self, Iron.Entity* defaultOrbitBody) {
        *(int*)((nint)self + 28) = (int)defaultOrbitBody;
    }

    internal static unsafe void boex(Iron.CoronaSystem.CoronaInfo* self) {
        andy((Iron.gl*)((nint)self + 4));
    }

    /// <summary>
    /// The corona system holds two CoronaInfo blocks, at +0 and +520, followed by colonize info at
    /// +1040 and texture pointers at +1064 and +1068. The four methods below return these.
    /// </summary>
    internal static unsafe Iron.CoronaSystem.CoronaInfo* bofd(Iron.CoronaSystem* self) {
        return (Iron.CoronaSystem.CoronaInfo*)self;
    }

    internal static unsafe Iron.CoronaSystem.CoronaInfo* bofe(Iron.CoronaSystem* self) {
        return (Iron.CoronaSystem.CoronaInfo*)((nint)self + 520);
    }

    internal static unsafe Iron.CoronaSystem.ColonizePlanetInfo* boff(Iron.CoronaSystem* self) {
        return (Iron.CoronaSystem.ColonizePlanetInfo*)((nint)self + 1040);
    }

    internal static unsafe Iron.FileTexture* bofg(Iron.CoronaSystem* self) {
        return (Iron.FileTexture*)(*(int*)((nint)self + 1064));
    }

    internal static unsafe Iron.FileTexture* bofh(Iron.CoronaSystem* self) {
        return (Iron.FileTexture*)(*(int*)((nint)self + 1068));
    }

    /// <summary>
    /// The default form zeroes every field, so isForward starts false.
    /// </summary>
    internal static unsafe Iron.PlanetElevatorSystem.CarPath* bofo(Iron.PlanetElevatorSystem.CarPath* self) {
        *(float*)((nint)self + 0) = 0;
        *(float*)((nint)self + 4) = 0;
        *(sbyte*)((nint)self + 8) = 0;
        *(float*)((nint)self + 12) = 0;
        return self;
    }

    /// <summary>
    /// Writes the four arguments into the same layout the default form zeroes.
    /// </summary>
    internal static unsafe Iron.PlanetElevatorSystem.CarPath* bofo(Iron.PlanetElevatorSystem.CarPath* self, float startT, float stopT, [MarshalAs(UnmanagedType.U1)] bool isForward, float travelTimeOffset) {
        *(float*)((nint)self + 0) = startT;
        *(float*)((nint)self + 4) = stopT;
        *(bool*)((nint)self + 8) = isForward;
        *(float*)((nint)self + 12) = travelTimeOffset;
        return self;
    }

    /// <summary>
    /// Calls bpys on ten fields between +12 and +84, spaced 8 bytes apart, in the listed order.
    /// </summary>
    internal static unsafe void bogd(Iron.EntityMeshRenderer* self) {
        bpys((Iron.ava*)((nint)self + 12));
        bpys((Iron.ava*)((nint)self + 60));
        bpys((Iron.ava*)((nint)self + 52));
        bpys((Iron.ava*)((nint)self + 20));
        bpys((Iron.ava*)((nint)self + 28));
        bpys((Iron.ava*)((nint)self + 36));
        bpys((Iron.ava*)((nint)self + 44));
        bpys((Iron.ava*)((nint)self + 68));
        bpys((Iron.ava*)((nint)self + 76));
        bpys((Iron.ava*)((nint)self + 84));
    }

    /// <summary>
    /// Passes the same flag to ten calls, one after another.
    /// </summary>
    internal static unsafe void boge(Iron.EntityMeshRenderer* self, [MarshalAs(UnmanagedType.U1)] bool isPostProcessEnabled) {
        bogm(self, isPostProcessEnabled);
        bogt(self, isPostProcessEnabled);
        bogs(self, isPostProcessEnabled);
        bogo(self, isPostProcessEnabled);
        bogu(self, isPostProcessEnabled);
        bogv(self, isPostProcessEnabled);
        bogx(self, isPostProcessEnabled);
        bogy(self, isPostProcessEnabled);
        bogp(self, isPostProcessEnabled);
        bogr(self, isPostProcessEnabled);
    }

    internal static unsafe void bogn(Iron.ava.ConstIterator* self) {
        bqbq((Iron.avu*)self);
    }

    /// <summary>
    /// A null mesh does nothing. Otherwise, for each index from 0 up to the count arjn returns, it
    /// calls arjo with the index, arat with the mesh, then arjp. A count of 0 does nothing.
    /// </summary>
    internal static unsafe void boha(Iron.EntityMeshRenderer* self, Iron.PipelineEffect* shader, Iron.Mesh* mesh) {
        if (mesh != null) {
            int i;
            int count = arjn(shader);
            i = 0;
            if (0 < count) {
                do {
                    arjo(shader, i);
                    arat(mesh, shader, 0);
                    arjp(shader);
                    i = i + 1;
                } while (i < count);
            }
        }
    }

    /// <summary>
    /// The fov is stored at +228 before boii runs on the frustum at +88 and bohy runs on the
    /// camera.
    /// </summary>
    internal static unsafe void bohi(Iron.GalaxyCamera* self, float fov) {
        *(float*)((nint)self + 228) = fov;
        boii((Iron.GalaxyFrustrum*)((nint)self + 88));
        bohy(self);
    }

    internal static unsafe Iron.GalaxyFrustrum* bohv(Iron.GalaxyCamera* self) {
        return (Iron.GalaxyFrustrum*)((nint)self + 88);
    }

    /// <summary>
    /// After bpzc on +4, the int at +80024 returns to 0 and the floats at +80016 and +80020 return
    /// to 1.
    /// </summary>
    internal static unsafe void boip(Iron.MainViewIconSystem* self) {
        bpzc((Iron.pf*)((nint)self + 4));
        *(int*)((nint)self + 80024) = 0;
        *(float*)((nint)self + 80016) = 1;
        *(float*)((nint)self + 80020) = 1;
    }

    internal static unsafe void boiu(Iron.MainViewIconSystem.IconInfo* self) {
    }

    internal static unsafe Iron.MainViewOverlaySystem* boja(Iron.MainViewOverlaySystem* self, int cameraId, Iron.MainViewOverlaySystemDef* def) {
        *(int*)((nint)self + 0) = cameraId;
        *(int*)((nint)self + 4) = (int)def;
        return self;
    }

    internal static unsafe void bojb(Iron.MainViewOverlaySystem* self) {
    }

    internal static unsafe void bojo(Iron.MeshVisibilityHelper* self) {
        bpss((Iron.nl*)self);
    }

    /// <summary>
    /// Records the current/max distance ratio, then updates the visible flag with a 20-unit dead
    /// band. With max 100, 85 sets the flag to true and stores 0.85, 105 keeps the previous flag,
    /// and 115 clears it. A max of 0 or less leaves the cached info untouched and returns the old
    /// flag.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bojp(Iron.MeshVisibilityHelper* self, int cameraID, float currentDistanceToCamera, float maxDistanceToCamera) {
        Iron.MeshVisibilityHelper.CachedInfo* info = bpst((Iron.nl*)self, cameraID);
        if (maxDistanceToCamera > 0) {
            *(float*)((nint)info + 0) = currentDistanceToCamera / maxDistanceToCamera;
            if (currentDistanceToCamera < maxDistanceToCamera - 10d) {
                *(sbyte*)((nint)info + 4) = 1;
            } else if (currentDistanceToCamera > maxDistanceToCamera + 10d) {
                *(sbyte*)((nint)info + 4) = 0;
            }
        }
        return *(byte*)((nint)info + 4) != 0;
    }

    /// <summary>
    /// Returns the ratio that bojp last stored for this camera.
    /// </summary>
    internal static unsafe float bojq(Iron.MeshVisibilityHelper* self, int cameraID) {
        return *(float*)bpst((Iron.nl*)self, cameraID);
    }

    /// <summary>
    /// A fresh cache starts with ratio 0 and the visible flag clear.
    /// </summary>
    internal static unsafe Iron.MeshVisibilityHelper.CachedInfo* bojr(Iron.MeshVisibilityHelper.CachedInfo* self) {
        *(float*)((nint)self + 0) = 0;
        *(sbyte*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// The name is stored in the string at +24, then boku runs. After that, bokr's result for that
    /// stored string is kept at +1120.
    /// </summary>
    internal static unsafe void bokf(Iron.SkyboxRenderer* self, char* name) {
        Iron.SkyboxRenderer* skyboxName = (Iron.SkyboxRenderer*)((nint)self + 24);
        anef((Iron.hd*)skyboxName, name);
        boku(self);
        *(int*)((nint)self + 1120) = bokr(self, anei((Iron.hd*)skyboxName));
    }

    /// <summary>
    /// Returns -1 when bolf finds no properties for the camera; otherwise returns the int at +4.
    /// </summary>
    internal static unsafe int bokp(Iron.SkyboxRenderer* self, int cameraID) {
        int index = -1;
        Iron.SkyboxProperties* properties = bolf(self, cameraID);
        if (properties != null) {
            index = *(int*)((nint)properties + 4);
        }
        return index;
    }

    /// <summary>
    /// Returns null when there are no properties; otherwise returns the cube texture pointer at
    /// +2692.
    /// </summary>
    internal static unsafe Iron.FileCubeTexture* bokq(Iron.SkyboxRenderer* self, int cameraID) {
        Iron.SkyboxProperties* properties = bolf(self, cameraID);
        return properties != null ? (Iron.FileCubeTexture*)(*(int*)((nint)properties + 2692)) : null;
    }

    /// <summary>
    /// A linear search of the name list at +4 that returns the first index where asmv gives 0. An
    /// empty list or no match also returns 0, which is the same result as a match at index 0.
    /// </summary>
    internal static unsafe int bolc(Iron.SkyboxRenderer* self, char* name) {
        int result = 0;
        int i = 0;
        Iron.SkyboxRenderer* names = (Iron.SkyboxRenderer*)((nint)self + 4);
        if (0 < aoub((Iron.kx*)names)) {
            do {
                if (asmv(name, aneh(aouc((Iron.kx*)names, i))) == 0) {
                    result = i;
                    break;
                }
                i = i + 1;
            } while (i < aoub((Iron.kx*)names));
        }
        return result;
    }

    /// <summary>
    /// Forwards to the other bole overload, adding the matrix stored at +1084.
    /// </summary>
    internal static unsafe void bole(Iron.SkyboxRenderer* self, [MarshalAs(UnmanagedType.U1)] bool forBloom, Iron.Mesh* mesh, float colorMultiplier) {
        bole(mesh, forBloom, colorMultiplier, (Iron.Matrix33*)((nint)self + 1084));
    }

    /// <summary>
    /// Calls bojz on each entry of the list at +1064, then bqbg on the list itself. The count is
    /// re-read on every pass.
    /// </summary>
    internal static unsafe void bolh(Iron.SkyboxRenderer* self) {
        int i = 0;
        Iron.SkyboxRenderer* entries = (Iron.SkyboxRenderer*)((nint)self + 1064);
        if (0 < bqbd((Iron.ws*)entries)) {
            do {
                bojz(bzqq((Iron.ws*)entries, i));
                i = i + 1;
            } while (i < bqbd((Iron.ws*)entries));
        }
        bqbg((Iron.ws*)entries);
    }

    internal static unsafe int boli(Iron.SkyboxRenderer* self) {
        return bqbd((Iron.ws*)((nint)self + 1064));
    }

    internal static unsafe int bolj(Iron.SkyboxRenderer* self) {
        return aoub((Iron.kx*)((nint)self + 4));
    }

    internal static unsafe char* bolk(Iron.SkyboxRenderer* self, int i) {
        return aneh(aouc((Iron.kx*)((nint)self + 4), i));
    }

    /// <summary>
    /// Calls ausm on the four fields at +8 through +32.
    /// </summary>
    internal static unsafe void bolq(Iron.VisibilitySystem* self) {
        ausm((Iron.gm*)((nint)self + 8));
        ausm((Iron.gm*)((nint)self + 16));
        ausm((Iron.gm*)((nint)self + 24));
        ausm((Iron.gm*)((nint)self + 32));
    }

    /// <summary>
    /// Each of these small predicate constructors stores the camera ID at +0; bolu also stores the
    /// frustum pointer at +4.
    /// </summary>
    internal static unsafe Iron.VisibilitySystem.CanEntityMeshBeVisible* bols(Iron.VisibilitySystem.CanEntityMeshBeVisible* self, int cameraID) {
        *(int*)((nint)self + 0) = cameraID;
        return self;
    }

    internal static unsafe Iron.VisibilitySystem.IsEntityMeshWithinFrustrum* bolu(Iron.VisibilitySystem.IsEntityMeshWithinFrustrum* self, int cameraID, Iron.GalaxyFrustrum* pFrustrum) {
        *(int*)((nint)self + 0) = cameraID;
        *(int*)((nint)self + 4) = (int)pFrustrum;
        return self;
    }

    internal static unsafe Iron.VisibilitySystem.IsEntityIconVisible* bolw(Iron.VisibilitySystem.IsEntityIconVisible* self, int cameraID) {
        *(int*)((nint)self + 0) = cameraID;
        return self;
    }

    internal static unsafe Iron.VisibilitySystem.IsEntityIconFadedOut* boly(Iron.VisibilitySystem.IsEntityIconFadedOut* self, int cameraID) {
        *(int*)((nint)self + 0) = cameraID;
        return self;
    }

    internal static unsafe Iron.VisibilitySystem.IconListSortPredicate* boma(Iron.VisibilitySystem.IconListSortPredicate* self, int cameraID) {
        *(int*)((nint)self + 0) = cameraID;
        return self;
    }

    internal static unsafe Iron.MoveToRenderer* bomf(Iron.MoveToRenderer* self) {
        annb((Iron.hg*)self);
        return self;
    }

    internal static unsafe void bomg(Iron.MoveToRenderer* self) {
        annc((Iron.hg*)self);
    }

    /// <summary>
    /// bomj and bomk differ only in the value passed to boml: 0 and 1.
    /// </summary>
    internal static unsafe void bomj(Iron.MoveToRenderer* self) {
        boml(self, 0);
    }

    internal static unsafe void bomk(Iron.MoveToRenderer* self) {
        boml(self, 1);
    }

    /// <summary>
    /// Only render context 1 reaches bomo; every other value does nothing.
    /// </summary>
    internal static unsafe void bomn(Iron.MoveToRenderer* self, Iron.Entity* entity, int renderContext, float alpha) {
        if (renderContext != 0 && renderContext == 1) {
            bomo(self, entity, alpha);
        }
    }

    internal static unsafe void bomt(Iron.MoveToRenderer* self, int renderContext) {
        bomv(self, renderContext);
        bomz(self, renderContext);
        bona(self, renderContext);
    }

    /// <summary>
    /// The accumulator at +1656 grows by timeElapsed, and the interval is 1 divided by the value at
    /// +1672. Each time the accumulator is strictly above the interval, one star is triggered and
    /// the interval is subtracted. For example, a value of 4 gives an interval of 0.25, and an
    /// accumulator of 0.1 plus 0.5 triggers twice and keeps 0.1. A value of 0 gives an infinite
    /// interval, so nothing is triggered.
    /// </summary>
    internal static unsafe void boob(Iron.Starscape* self, float timeElapsed, Iron.RandomStream* rand) {
        float rate = 1 / *(float*)((nint)self + 1672);
        float timer;
        *(float*)((nint)self + 1656) = *(float*)((nint)self + 1656) + timeElapsed;
        timer = *(float*)((nint)self + 1656);
        if (timer > rate) {
            do {
                boof(self, rand);
                *(float*)((nint)self + 1656) = *(float*)((nint)self + 1656) - rate;
            } while (*(float*)((nint)self + 1656) > rate);
        }
        int i = 0;
        int count = bpzn((Iron.rz*)self);
        if (0 < count) {
            do {
                // Every star then advances its fade using the shared duration at +1676.
                book(bpzo((Iron.rz*)self, i), timeElapsed, *(float*)((nint)self + 1676));
                i = i + 1;
            } while (i < count);
        }
    }

    /// <summary>
    /// The index comes from anje over 0 to count-1. If the chosen star is already active, boom
    /// leaves it alone, so that trigger has no effect.
    /// </summary>
    internal static unsafe void boof(Iron.Starscape* self, Iron.RandomStream* rand) {
        int index = anje(rand, 0, bpzn((Iron.rz*)self) - 1);
        boom(bpzo((Iron.rz*)self, index));
    }

    /// <summary>
    /// Every field is zeroed, so a new star is inactive with brightness 0.
    /// </summary>
    internal static unsafe Iron.Starscape.Star* boog(Iron.Starscape.Star* self) {
        *(float*)((nint)self + 0) = 0;
        *(float*)((nint)self + 4) = 0;
        *(float*)((nint)self + 8) = 0;
        *(float*)((nint)self + 12) = 0;
        *(float*)((nint)self + 16) = 0;
        *(sbyte*)((nint)self + 20) = 0;
        *(float*)((nint)self + 24) = 0;
        *(float*)((nint)self + 28) = 0;
        return self;
    }

    /// <summary>
    /// An active star's time at +24 ramps the brightness at +28 from 0 to 1 over one fadeDuration,
    /// then back to 1 to 0 over a second one, and then the active flag is cleared. With a duration
    /// of 2, time 1 gives 0.5, time 3 gives 0.5, and time 4.5 deactivates the star. Brightness is
    /// left at its last value until boom resets it.
    /// </summary>
    internal static unsafe void book(Iron.Starscape.Star* self, float timeElapsed, float fadeDuration) {
        if (*(byte*)((nint)self + 20) != 0) {
            float elapsed;
            float fadeOutTime;
            *(float*)((nint)self + 24) = timeElapsed + *(float*)((nint)self + 24);
            elapsed = *(float*)((nint)self + 24);
            if (elapsed < fadeDuration) {
                float fadeInTime = elapsed;
                float fraction = fadeInTime / fadeDuration;
                *(float*)((nint)self + 28) = fraction * (1 - 0) + 0;
            } else if ((fadeOutTime = elapsed - fadeDuration) < fadeDuration) {
                *(float*)((nint)self + 28) = fadeOutTime / fadeDuration * (0 - 1) + 1;
            } else {
                *(sbyte*)((nint)self + 20) = 0;
            }
        }
    }

    /// <summary>
    /// Restarts a star only if it is inactive, resetting its time and brightness to 0.
    /// </summary>
    internal static unsafe void boom(Iron.Starscape.Star* self) {
        if (*(byte*)((nint)self + 20) == 0) {
            *(sbyte*)((nint)self + 20) = 1;
            *(float*)((nint)self + 24) = 0;
            *(float*)((nint)self + 28) = 0;
        }
    }

    internal static unsafe Iron.DustCloudParticle* boon(Iron.DustCloudParticle* self) {
        *(float*)((nint)self + 0) = 0;
        *(float*)((nint)self + 4) = 0;
        *(float*)((nint)self + 8) = 0;
        *(float*)((nint)self + 12) = 0;
        *(float*)((nint)self + 16) = 0;
        return self;
    }

    internal static unsafe void boor(Iron.DustCloudPool* self) {
        anqg((Iron.Pool*)self);
    }

    internal static unsafe void boot(Iron.DustCloudPool* self, Iron.DustCloudParticle* particle) {
        bqci((Iron.Pool*)self, particle);
    }

    internal static unsafe void boph(Iron.DustCloudDef* self) {
        bpxa((Iron.ou*)((nint)self + 28));
    }

    /// <summary>
    /// A linear search of the templates list at +28 that compares each entry's string at +4 with
    /// name using asmt. Returns the first match, or null if none matches.
    /// </summary>
    internal static unsafe Iron.DustCloudTemplate* bopj(Iron.DustCloudDef* self, char* name) {
        int i = 0;
        Iron.DustCloudDef* templates = (Iron.DustCloudDef*)((nint)self + 28);
        Iron.DustCloudTemplate* template = null;
        if (0 < azeb((Iron.ou*)templates)) {
            do {
                if (asmt(anxx((Iron.gl*)((nint)byqd((Iron.ou*)templates, i) + 4)), name)) {
                    template = byqd((Iron.ou*)templates, i);
                    break;
                }
                i = i + 1;
            } while (i < azeb((Iron.ou*)templates));
        }
        return template;
    }

    /// <summary>
    /// The same search as bopj, but over the texture group list at +8.
    /// </summary>
    internal static unsafe Iron.DustCloudTextureGroup* bopk(Iron.DustCloudDef* self, char* name) {
        int i = 0;
        Iron.DustCloudDef* textureGroups = (Iron.DustCloudDef*)((nint)self + 8);
        Iron.DustCloudTextureGroup* texGroup = null;
        if (0 < bpww((Iron.ot*)textureGroups)) {
            do {
                if (asmt(anxx((Iron.gl*)((nint)bpwx((Iron.ot*)textureGroups, i) + 4)), name)) {
                    texGroup = bpwx((Iron.ot*)textureGroups, i);
                    break;
                }
                i = i + 1;
            } while (i < bpww((Iron.ot*)textureGroups));
        }
        return texGroup;
    }

    internal static unsafe char* bopm(Iron.PlanetDustCloudsDef* self) {
        return anxx((Iron.gl*)((nint)self + 4));
    }

    /// <summary>
    /// Calls bops on each element, then bpxo on the container.
    /// </summary>
    internal static unsafe void bopz(Iron.PlanetDustClouds* self) {
        int i = 0;
        if (0 < bpxk((Iron.avp*)self)) {
            do {
                bops(bzqj((Iron.avp*)self, i));
                i = i + 1;
            } while (i < bpxk((Iron.avp*)self));
        }
        bpxo((Iron.avp*)self);
    }

    internal static unsafe void boqi(Iron.LensFlare.Halo* self) {
        andy((Iron.gl*)((nint)self + 4));
    }

    /// <summary>
    /// Calls boqu on each element, then bqaf on the container.
    /// </summary>
    internal static unsafe void boqj(Iron.LensFlare* self) {
        int i = 0;
        if (0 < bqac((Iron.sb*)self)) {
            do {
                boqu(bzqo((Iron.sb*)self, i));
                i = i + 1;
            } while (i < bqac((Iron.sb*)self));
        }
        bqaf((Iron.sb*)self);
    }

    /// <summary>
    /// Returns the fraction of span y0..y1 covered by span x0..x1. For example, x 0..10 and y 5..25
    /// give before 5 and after 0, so overlap is 5 and the result is 5/20 = 0.25. Disjoint spans
    /// clamp to 0, and y1 ≤ y0 returns 0.
    /// </summary>
    internal static unsafe float boqp(Iron.LensFlare* self, int x0, int x1, int y0, int y1) {
        float result = 0;
        if ((float)(y1 - y0) > 0) {
            float before = y0 - x0;
            float clampedBefore;
            float clampedOverlap;
            if (0 > before) {
                clampedBefore = 0;
            } else {
                clampedBefore = before;
            }
            float after = x1 - y1;
            float clampedAfter;
            if (0 > after) {
                clampedAfter = 0;
            } else {
                clampedAfter = after;
            }
            float overlap = (float)((double)(float)(x1 - x0) - clampedBefore - clampedAfter);
            if (0 > overlap) {
                clampedOverlap = 0;
            } else {
                clampedOverlap = overlap;
            }
            result = clampedOverlap / (y1 - y0);
        }
        return result;
    }

    internal static unsafe void boqz(Iron.PostProcessDef* self) {
    }

    /// <summary>
    /// bosn runs before bort.
    /// </summary>
    internal static unsafe void borj(Iron.PostProcess* self) {
        bosn(self);
        bort(self);
    }

    internal static unsafe void borl(Iron.PostProcess* self) {
    }

    /// <summary>
    /// The dummy texture only exposes the pointer at +4. Its other methods do nothing or return 0,
    /// and bosd calls arde on the texture.
    /// </summary>
    internal static unsafe IDirect3DBaseTexture9* borw(Iron.o.__l2.DummyTexture* self) {
        return (IDirect3DBaseTexture9*)(*(int*)((nint)self + 4));
    }

    internal static unsafe void borx(Iron.o.__l2.DummyTexture* self) {
    }

    internal static unsafe void bory(Iron.o.__l2.DummyTexture* self) {
    }

    internal static unsafe void borz(Iron.o.__l2.DummyTexture* self) {
    }

    internal static unsafe void bosa(Iron.o.__l2.DummyTexture* self) {
    }

    internal static unsafe int bosb(Iron.o.__l2.DummyTexture* self) {
        return 0;
    }

    internal static unsafe int bosc(Iron.o.__l2.DummyTexture* self) {
        return 0;
    }

    internal static unsafe void bosd(Iron.o.__l2.DummyTexture* self) {
        arde((Iron.Texture*)self);
    }

    /// <summary>
    /// Orders stats by the float at +20, ascending. Equal values compare false in both directions.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bosm(Iron.TextureStatSizeCompare* self, Iron.TextureStat* s0, Iron.TextureStat* s1) {
        return *(float*)((nint)s0 + 20) < *(float*)((nint)s1 + 20);
    }

    /// <summary>
    /// Writes six floats: x, y, then the constants 0 and 1, then u and v.
    /// </summary>
    internal static unsafe Iron.PostProcess.RenderToTextureVertex* boso(Iron.PostProcess.RenderToTextureVertex* self, float x, float y, float u, float v) {
        *(float*)((nint)self + 0) = x;
        *(float*)((nint)self + 4) = y;
        *(float*)((nint)self + 8) = 0;
        *(float*)((nint)self + 12) = 1;
        *(float*)((nint)self + 16) = u;
        *(float*)((nint)self + 20) = v;
        return self;
    }

    /// <summary>
    /// The point-vector list at +56 is used by bosr, bosu and bosv. The four accessors after them
    /// read floats at +40 to +52.
    /// </summary>
    internal static unsafe void bosr(Iron.FarStarSystem* self) {
        bqal((Iron.sd*)((nint)self + 56));
    }

    /// <summary>
    /// The count is read once, and bqaj is called on each point vector.
    /// </summary>
    internal static unsafe void bosu(Iron.FarStarSystem* self) {
        int i = 0;
        int count;
        Iron.FarStarSystem* pointVectors = (Iron.FarStarSystem*)((nint)self + 56);
        count = bqam((Iron.sd*)pointVectors);
        if (0 < count) {
            do {
                bqaj((Iron.sc*)bzqp((Iron.sd*)pointVectors, i));
                i = i + 1;
            } while (i < count);
        }
    }

    internal static unsafe Iron.FarStarPointVector* bosv(Iron.FarStarSystem* self, int i) {
        return bqan((Iron.sd*)((nint)self + 56), i);
    }

    internal static unsafe float bosw(Iron.FarStarSystem* self) {
        return *(float*)((nint)self + 40);
    }

    internal static unsafe float bosx(Iron.FarStarSystem* self) {
        return *(float*)((nint)self + 44);
    }

    internal static unsafe float bosy(Iron.FarStarSystem* self) {
        return *(float*)((nint)self + 48);
    }

    internal static unsafe float bosz(Iron.FarStarSystem* self) {
        return *(float*)((nint)self + 52);
    }

    internal static unsafe Iron.FarStarPointInfo* botb(Iron.FarStarPointInfo* self) {
        *(float*)((nint)self + 0) = 0;
        *(float*)((nint)self + 4) = 0;
        *(float*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// boti and botj give the count of the elevator list at +612 and the element at index i.
    /// </summary>
    internal static unsafe int boti(Iron.PlanetElevators* self) {
        return bpyf((Iron.avr*)((nint)self + 612));
    }

    internal static unsafe Iron.PlanetElevatorInfo* botj(Iron.PlanetElevators* self, int i) {
        return bpyg((Iron.avr*)((nint)self + 612), i);
    }

    /// <summary>
    /// boty runs before botx.
    /// </summary>
    internal static unsafe void botk(Iron.PlanetElevators* self, int oldPlayerOwnerIndex) {
        boty(self);
        botx(self);
    }

    /// <summary>
    /// Looks up type in the table at +3060 and reads the mesh pointer stored there.
    /// </summary>
    internal static unsafe Iron.Mesh* botl(Iron.PlanetElevators* self, int type) {
        return (Iron.Mesh*)(*(int*)bpyo((Iron.oy*)((nint)self + 3060), type));
    }
}
