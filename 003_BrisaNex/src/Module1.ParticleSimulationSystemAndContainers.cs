internal partial class Module1 {
    /// <summary>
    /// Reads the byte at offset 20 of the particle block and returns true for any nonzero value,
    /// not just 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EmitterParticles_IsEnabled(Iron.EmitterParticles* a) {
        return *(byte*)((nint)a + 20) != 0;
    }
    /// <summary>
    /// Checks the controller pointer stored at offset 4 of the simulation, the same slot
    /// ParticleSimulation_GetController returns. Only pointer identity counts, so null matches a
    /// simulation with no controller set.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ParticleSimulation_IsController(Iron.ParticleSimulation* a, Iron.ParticleSimulationController* pController) {
        return *(Iron.ParticleSimulationController**)((nint)a + 4) == pController;
    }
    internal static unsafe Iron.ParticleSimulationController* ParticleSimulation_GetController(Iron.ParticleSimulation* a) {
        return *(Iron.ParticleSimulationController**)((nint)a + 4);
    }
    /// <summary>
    /// Returns the float at offset 380 as it stands; nothing in this class writes that slot.
    /// </summary>
    internal static unsafe float ParticleSimulation_GetElapsedTime(Iron.ParticleSimulation* a) {
        return *(float*)((nint)a + 380);
    }
    /// <summary>
    /// The definition pointer is the first field of the simulation, at offset 0.
    /// </summary>
    internal static unsafe Iron.ParticleSimulationDefinition* ParticleSimulation_GetDefinition(Iron.ParticleSimulation* a) {
        return *(Iron.ParticleSimulationDefinition**)a;
    }
    /// <summary>
    /// Adds up bpms for each element that bpwf yields from the list at offset 12, the list that
    /// ParticleSimulation_Update also walks. An empty list gives 0. For example, elements reporting
    /// 10, 0 and 5 give 15.
    /// </summary>
    internal static unsafe int ParticleSimulation_GetParticleCount(Iron.ParticleSimulation* a) {
        Iron.avn* emitterParticles = (Iron.avn*)((nint)a + 12);
        int total = 0;
        // The count is read again before each pass, so the loop follows the list's current size.
        for (int index = 0; index < GetCount(emitterParticles); index++) {
            total += bpms(bpwf(emitterParticles, index));
        }
        return total;
    }
    /// <summary>
    /// Writes the flag at offset 384 and the limit at offset 388 together and checks neither.
    /// Callers reach it directly or through ParticleSimulationController_SetMaxEmitCount.
    /// </summary>
    internal static unsafe void ParticleSimulation_SetMaxEmitCount(Iron.ParticleSimulation* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool useMaxEmitCount, int maxEmitCount) {
        *(bool*)((nint)a + 384) = useMaxEmitCount;
        *(int*)((nint)a + 388) = maxEmitCount;
    }
    /// <summary>
    /// Passes the simulation itself and each index, not the element, to bpnh, together with both
    /// basis pointers, once per entry of the list at offset 12. Entries are visited in index order
    /// from 0.
    /// </summary>
    internal static unsafe void ParticleSimulation_Update(Iron.ParticleSimulation* a, float timeElapsed, Iron.GalaxyBasis* simulationBasisForAttachedParticles, Iron.GalaxyBasis* simulationBasisForUnAttachedParticles) {
        Iron.avn* emitterParticles = (Iron.avn*)((nint)a + 12);
        for (int index = 0; index < GetCount(emitterParticles); index++) {
            bpnh(a, index, timeElapsed, simulationBasisForAttachedParticles, simulationBasisForUnAttachedParticles);
        }
    }
    /// <summary>
    /// Hands both iterators to bqij as awi pointers and returns the left-hand one so assignments
    /// can be chained.
    /// </summary>
    internal static unsafe Iron.auz.Iterator* Assign(Iron.auz.Iterator* a, Iron.auz.Iterator* other) {
        bqij((Iron.awi*)a, (Iron.awi*)other);
        return a;
    }
    /// <summary>
    /// The controller keeps its simulation pointer at offset 4, just as the simulation keeps its
    /// controller at offset 4. A controller with no simulation makes this call do nothing.
    /// </summary>
    internal static unsafe void ParticleSimulationController_SetMaxEmitCount(Iron.ParticleSimulationController* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool useMaxEmitCount, int emitCount) {
        Iron.ParticleSimulation* simulation = *(Iron.ParticleSimulation**)((nint)a + 4);
        if (simulation != null) {
            ParticleSimulation_SetMaxEmitCount(simulation, useMaxEmitCount, emitCount);
        }
    }
    /// <summary>
    /// Returns null in every case, so callers must not dereference the result.
    /// </summary>
    internal static unsafe char* ParticleSimulationController_GetName(Iron.ParticleSimulationController* a) {
        return null;
    }
    /// <summary>
    /// Zeroes three ints and one float at offsets 0 through 12, the same layout
    /// CombinedParticleSimulationStats_Construct clears.
    /// </summary>
    internal static unsafe Iron.ParticleSimulationDefinitionStats* ParticleSimulationDefinitionStats_Construct(Iron.ParticleSimulationDefinitionStats* a) {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        *(float*)((nint)a + 12) = 0f;
        return a;
    }
    /// <summary>
    /// Walks the emitter list at offset 1036 from Begin to End in 4-byte pointer steps and calls
    /// bple on each emitter. ParticleSimulationDefinition_RenameEmitter and
    /// ParticleSimulationDefinitionSystem_ReloadDefinition rely on the same list.
    /// </summary>
    internal static unsafe void ParticleSimulationDefinition_RefreshEmitters(Iron.ParticleSimulationDefinition* a) {
        Iron.avd* emitters = (Iron.avd*)((nint)a + 1036);
        for (Iron.ParticleEmitter** emitter = Begin(emitters); emitter != End(emitters); emitter = (Iron.ParticleEmitter**)((nint)emitter + 4)) {
            bple(*emitter);
        }
    }
    /// <summary>
    /// Checks every affector in the list at offset 1084 against oldName with bphd. Each match is
    /// handed newName through bphc and then the emitter list at offset 1036 through bphh. The name
    /// is set before bphh runs, so bphh sees the new name. With no match, nothing changes.
    /// </summary>
    internal static unsafe void ParticleSimulationDefinition_RenameEmitter(Iron.ParticleSimulationDefinition* a, char* oldName, char* newName) {
        Iron.avm* affectors = (Iron.avm*)((nint)a + 1084);
        for (int index = 0; index < GetCount(affectors); index++) {
            Iron.ParticleAffector* affector = *(Iron.ParticleAffector**)bzqe(affectors, index);
            if (bphd(affector, oldName)) {
                bphc(affector, newName);
                bphh(affector, (Iron.avd*)((nint)a + 1036));
            }
        }
    }
    /// <summary>
    /// The self-check skips work when both pointers are equal. Otherwise anxv copies the part at
    /// offset 8 and the int at offset 4 is copied directly.
    /// </summary>
    internal static unsafe Iron.ParticleSimulationDefinitionRef* Assign(Iron.ParticleSimulationDefinitionRef* a, Iron.ParticleSimulationDefinitionRef* rhs) {
        if (a != rhs) {
            anxv((Iron.gl*)((nint)a + 8), (Iron.gl*)((nint)rhs + 8));
            *(int*)((nint)a + 4) = *(int*)((nint)rhs + 4);
        }
        return a;
    }
    /// <summary>
    /// The name comes from the part at offset 8, the same part Assign copies with anxv.
    /// </summary>
    internal static unsafe char* ParticleSimulationDefinitionRef_GetName(Iron.ParticleSimulationDefinitionRef* a) {
        return anxx((Iron.gl*)((nint)a + 8));
    }
    /// <summary>
    /// Clears only the int at offset 4. The name part at offset 8 keeps its value.
    /// </summary>
    internal static unsafe void ParticleSimulationDefinitionRef_Reset(Iron.ParticleSimulationDefinitionRef* a) {
        *(int*)((nint)a + 4) = 0;
    }
    /// <summary>
    /// Sets the byte at offset 20 to 1. The change counter at offset 24 is not touched here.
    /// </summary>
    internal static unsafe void ParticleSimulationDefinitionSystem_MarkDirty(Iron.ParticleSimulationDefinitionSystem* a) {
        *(sbyte*)((nint)a + 20) = 1;
    }
    internal static unsafe int ParticleSimulationDefinitionSystem_GetChangeCount(Iron.ParticleSimulationDefinitionSystem* a) {
        return *(int*)((nint)a + 24);
    }
    /// <summary>
    /// The system pointer itself is used as the od list of definitions, counted at offset 8. The
    /// definition's part at offset 4 goes through aneb and is compared with fullFileName by asmt.
    /// On the first match, bpnu runs, then bpou, then the emitters are refreshed, and the method
    /// returns. Later definitions are not examined, and no match leaves every definition untouched.
    /// </summary>
    internal static unsafe void ParticleSimulationDefinitionSystem_ReloadDefinition(Iron.ParticleSimulationDefinitionSystem* a, char* fullFileName) {
        for (int index = 0; index < GetCount((Iron.od*)a); index++) {
            Iron.ParticleSimulationDefinition* definition = *(Iron.ParticleSimulationDefinition**)bzqh((Iron.od*)a, index);
            if (asmt(aneb((Iron.gl*)((nint)definition + 4)), fullFileName)) {
                bpnu(definition);
                bpou(a, definition, fullFileName);
                // Refreshing comes after bpou, so bple sees the emitters as they stand once bpou
                // has run.
                ParticleSimulationDefinition_RefreshEmitters(definition);
                return;
            }
        }
    }
    /// <summary>
    /// Counts the same od list at offset 0 of the system that ReloadDefinition walks.
    /// </summary>
    internal static unsafe int ParticleSimulationDefinitionSystem_GetDefinitionCount(Iron.ParticleSimulationDefinitionSystem* a) {
        return GetCount((Iron.od*)a);
    }
    /// <summary>
    /// Unlike ReloadDefinition, which reads entries through bzqh, this reads through bpwn, and the
    /// index is passed on as given.
    /// </summary>
    internal static unsafe Iron.ParticleSimulationDefinition* ParticleSimulationDefinitionSystem_GetDefinition(Iron.ParticleSimulationDefinitionSystem* a, int i) {
        return *(Iron.ParticleSimulationDefinition**)bpwn((Iron.od*)a, i);
    }
    /// <summary>
    /// Simulations are first handed back to the pool at offset 40. Then the resource part at offset
    /// 0 is shut down. Last, anqg runs on that offset-40 pool, so it sees no simulations still held
    /// in the list at offset 76.
    /// </summary>
    internal static unsafe void ParticleSimulationSystem_Shutdown(Iron.ParticleSimulationSystem* a) {
        ParticleSimulationSystem_ReleaseAllSimulations(a);
        ParticleResourceSystem_Shutdown((Iron.ParticleResourceSystem*)a);
        anqg((Iron.Pool*)((nint)a + 40));
    }
    /// <summary>
    /// bpoi resolves the reference. When it yields null, no simulation is started and pController
    /// is left untouched.
    /// </summary>
    internal static unsafe void ParticleSimulationSystem_StartSimulation(Iron.ParticleSimulationSystem* a, Iron.ParticleSimulationDefinitionRef* defRef, Iron.ParticleSimulationController* pController) {
        Iron.ParticleSimulationDefinition* definition = bpoi(defRef);
        if (definition != null) {
            bppf(a, definition, pController);
        }
    }
    /// <summary>
    /// Raises three peak values on each running simulation's definition and never lowers them.
    /// Simulations sharing a definition all compare against the same peaks, so each peak ends as
    /// the highest across them. For example, a stored peak of 3 and a current count of 5 become 5,
    /// while a current 2 leaves 3.
    /// </summary>
    internal static unsafe void ParticleSimulationSystem_UpdateDefinitionStats(Iron.ParticleSimulationSystem* a) {
        Iron.ajv* simulations = (Iron.ajv*)((nint)a + 76);
        for (int index = 0; index < bqhy(simulations); index++) {
            Iron.ParticleSimulation* simulation = *(Iron.ParticleSimulation**)bzqs(simulations, index);
            Iron.ParticleSimulationDefinition* definition = ParticleSimulation_GetDefinition(simulation);

            // The current value at offset 1156 is copied into the peak at offset 1160 only when it
            // is larger.
            int* peakSimulationCount = (int*)((nint)definition + 1160);
            int simulationCount = *(int*)((nint)definition + 1156);
            if (simulationCount > *peakSimulationCount) {
                *peakSimulationCount = simulationCount;
            }

            // The particle total comes from ParticleSimulation_GetParticleCount, summed over the
            // simulation's list at offset 12.
            int* peakParticleCount = (int*)((nint)definition + 1164);
            int particleCount = ParticleSimulation_GetParticleCount(simulation);
            if (particleCount > *peakParticleCount) {
                *peakParticleCount = particleCount;
            }

            // The float at offset 8 of the simulation feeds the peak at offset 1168. That peak and
            // the one at 1160 make up the cost in the definition sort.
            float* peakDuration = (float*)((nint)definition + 1168);
            float duration = *(float*)((nint)simulation + 8);
            if (duration > *peakDuration) {
                *peakDuration = duration;
            }
        }
    }
    /// <summary>
    /// The simulation list at offset 76 is the same one Render, ReleaseAllSimulations and
    /// UpdateDefinitionStats use.
    /// </summary>
    internal static unsafe int ParticleSimulationSystem_GetSimulationCount(Iron.ParticleSimulationSystem* a) {
        return bqhy((Iron.ajv*)((nint)a + 76));
    }
    /// <summary>
    /// Reads through bqhz with the index as given. UpdateDefinitionStats uses bzqs on the same list
    /// instead.
    /// </summary>
    internal static unsafe Iron.ParticleSimulation* ParticleSimulationSystem_GetSimulation(Iron.ParticleSimulationSystem* a, int i) {
        return *(Iron.ParticleSimulation**)bqhz((Iron.ajv*)((nint)a + 76), i);
    }
    /// <summary>
    /// Each simulation is drawn through bpmz first. The renderer at offset 108 then receives bpkj
    /// once, after every simulation has run.
    /// </summary>
    internal static unsafe void ParticleSimulationSystem_Render(Iron.ParticleSimulationSystem* a, Iron.GalaxyCamera* camera) {
        Iron.ajv* simulations = (Iron.ajv*)((nint)a + 76);
        for (Iron.ParticleSimulation** simulation = (Iron.ParticleSimulation**)bqid(simulations); simulation != (Iron.ParticleSimulation**)bqie(simulations); simulation = (Iron.ParticleSimulation**)((nint)simulation + 4)) {
            bpmz(*simulation, camera);
        }
        bpkj((Iron.ParticleRenderer*)((nint)a + 108), camera);
    }
    /// <summary>
    /// The renderer at offset 108 is shared with AddRenderParticles, RemoveRenderParticles and
    /// Render.
    /// </summary>
    internal static unsafe void ParticleSimulationSystem_ResetRenderer(Iron.ParticleSimulationSystem* a) {
        bpki((Iron.ParticleRenderer*)((nint)a + 108));
    }
    internal static unsafe void ParticleSimulationSystem_AddRenderParticles(Iron.ParticleSimulationSystem* a, Iron.EmitterParticles* particles) {
        bpke((Iron.ParticleRenderer*)((nint)a + 108), particles);
    }
    internal static unsafe void ParticleSimulationSystem_RemoveRenderParticles(Iron.ParticleSimulationSystem* a, Iron.EmitterParticles* particles) {
        bpkh((Iron.ParticleRenderer*)((nint)a + 108), particles);
    }
    /// <summary>
    /// Every simulation pointer in the list is passed to bqko with the pool at offset 40. Only
    /// after that does bqig run on the list, so each pointer is handed over before the list is
    /// changed.
    /// </summary>
    internal static unsafe void ParticleSimulationSystem_ReleaseAllSimulations(Iron.ParticleSimulationSystem* a) {
        Iron.ajv* simulations = (Iron.ajv*)((nint)a + 76);
        Iron.Pool* simulationPool = (Iron.Pool*)((nint)a + 40);
        for (Iron.ParticleSimulation** simulation = (Iron.ParticleSimulation**)bqib(simulations); simulation != (Iron.ParticleSimulation**)bqic(simulations); simulation = (Iron.ParticleSimulation**)((nint)simulation + 4)) {
            bqko(simulationPool, *simulation);
        }
        bqig(simulations);
    }
    /// <summary>
    /// The resource system itself is used as a pool, so its pool lives at offset 0.
    /// ParticleSimulationSystem_Shutdown relies on this when it casts its own pointer.
    /// </summary>
    internal static unsafe void ParticleResourceSystem_Initialize(Iron.ParticleResourceSystem* a) {
        anqd((Iron.Pool*)a);
    }
    internal static unsafe void ParticleResourceSystem_Shutdown(Iron.ParticleResourceSystem* a) {
        anqg((Iron.Pool*)a);
    }
    /// <summary>
    /// A particle comes from the pool only while the used count at offset 12 is below the capacity
    /// at offset 16. Otherwise null is returned and the int at offset 36 goes up by 1. Both values
    /// are compared as unsigned, so with capacity 100 a used count of 99 allocates and 100 returns
    /// null.
    /// </summary>
    internal static unsafe Iron.Particle* ParticleResourceSystem_AllocateParticle(Iron.ParticleResourceSystem* a) {
        Iron.Particle* particle = null;
        if ((uint)*(int*)((nint)a + 12) < (uint)*(int*)((nint)a + 16)) {
            particle = (Iron.Particle*)bqkp((Iron.Pool*)a);
        } else {
            *(int*)((nint)a + 36) += 1;
        }
        return particle;
    }
    /// <summary>
    /// The pointer is passed straight to bqkq and null is not checked here. Callers should pass
    /// only pointers from AllocateParticle, since that is the pool they came from.
    /// </summary>
    internal static unsafe void ParticleResourceSystem_FreeParticle(Iron.ParticleResourceSystem* a, Iron.Particle* pParticle) {
        bqkq((Iron.Pool*)a, pParticle);
    }
    /// <summary>
    /// This offset-12 count is the same field AllocateParticle compares against capacity.
    /// </summary>
    internal static unsafe int ParticleResourceSystem_GetUsedCount(Iron.ParticleResourceSystem* a) {
        return *(int*)((nint)a + 12);
    }
    internal static unsafe int ParticleResourceSystem_GetCapacity(Iron.ParticleResourceSystem* a) {
        return *(int*)((nint)a + 16);
    }
    /// <summary>
    /// Hands the array to bqjg as an ajw. Clear, by contrast, only zeroes values.
    /// </summary>
    internal static unsafe void Release(Iron.ParticleStats.ValueArray* a) {
        bqjg((Iron.ajw*)a);
    }
    /// <summary>
    /// Stores the string pointer as given at offset 0 without copying the characters, so that text
    /// must stay valid for as long as the info is used. The flag goes at offset 4.
    /// </summary>
    internal static unsafe Iron.ParticleStatID.Info* ParticleStatInfo_Construct(Iron.ParticleStatID.Info* a, char* @string, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isRender) {
        *(char**)a = @string;
        *(bool*)((nint)a + 4) = isRender;
        return a;
    }
    /// <summary>
    /// Increment, Decrement and Set all work on the uint counter that bpqt returns for the id. In
    /// an unchecked context, Decrement below zero wraps around to large values.
    /// </summary>
    internal static unsafe void ParticleStats_Increment(int id, uint value) {
        uint* counter = bpqt(id);
        *counter += value;
    }
    internal static unsafe void ParticleStats_Decrement(int id, uint value) {
        uint* counter = bpqt(id);
        *counter -= value;
    }
    internal static unsafe void ParticleStats_Set(int id, uint value) {
        *bpqt(id) = value;
    }
    /// <summary>
    /// Zeroes the three ints at offsets 0, 4 and 8 and the float at offset 12.
    /// </summary>
    internal static unsafe Iron.CombinedParticleSimulationStats* CombinedParticleSimulationStats_Construct(Iron.CombinedParticleSimulationStats* a) {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        *(float*)((nint)a + 12) = 0f;
        return a;
    }
    /// <summary>
    /// Returns true when the first stats' int at offset 8 is larger, which orders stats from
    /// highest to lowest. Equal values return false either way.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Compare(Iron.SortCombinedParticleSimulationStats* a, Iron.CombinedParticleSimulationStats* statsA, Iron.CombinedParticleSimulationStats* statsB) {
        return *(int*)((nint)statsA + 8) > *(int*)((nint)statsB + 8);
    }
    /// <summary>
    /// Ranks definitions by peak simulation count (offset 1160) times peak float (offset 1168),
    /// highest first. For example, 4 × 2.5 = 10 beats 3 × 3.0 = 9, so this returns true for (A, B)
    /// and false for (B, A). A definition with either peak at zero has a cost of 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Compare(Iron.SortParticleSimulationDefinitions* a, Iron.ParticleSimulationDefinition* defA, Iron.ParticleSimulationDefinition* defB) {
        float costA = (float)*(int*)((nint)defA + 1160) * *(float*)((nint)defA + 1168);
        float costB = (float)*(int*)((nint)defB + 1160) * *(float*)((nint)defB + 1168);
        return costA > costB;
    }
    /// <summary>
    /// Zeroes every uint between the pointers bqji and bqjj return. When both are equal, nothing is
    /// written.
    /// </summary>
    internal static unsafe void Clear(Iron.ParticleStats.ValueArray* a) {
        uint* value = bqji((Iron.ajw*)a);
        uint* end = bqjj((Iron.ajw*)a);
        while (value != end) {
            *value = 0;
            value++;
        }
    }
    /// <summary>
    /// The twelve GetPoolSize overloads use the same formula: the int at offset 16 times the int at
    /// offset 8, plus 52, cast to uint. For example, 10 and 24 give 292.
    /// </summary>
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.ady* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.adz* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.aea* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.aeb* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.aec* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.aed* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.aee* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.aef* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.aeg* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.aeh* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.aei* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    internal static unsafe uint GetPoolSize(Iron.EffectSystem.aej* a) {
        return (uint)(*(int*)((nint)a + 16) * *(int*)((nint)a + 8) + 52);
    }
    /// <summary>
    /// Copies bytes 4 through 13, ten bytes in all, one at a time. The first four bytes of the
    /// target are left as they are, and self-assignment is skipped.
    /// </summary>
    internal static unsafe Iron.hh* Assign(Iron.hh* a, Iron.hh* rhs) {
        if (a != rhs) {
            for (int offset = 4; offset <= 13; offset++) {
                *(byte*)((nint)a + offset) = *(byte*)((nint)rhs + offset);
            }
        }
        return a;
    }
    /// <summary>
    /// For this group the count is the int at offset 8, not at offset 0 as in the later lists.
    /// </summary>
    internal static unsafe int GetCount(Iron.pa* a) {
        return *(int*)((nint)a + 8);
    }
    internal static unsafe int GetCount(Iron.pb* a) {
        return *(int*)((nint)a + 8);
    }
    internal static unsafe void Clear(Iron.pc* a) {
        *(int*)((nint)a + 8) = 0;
    }
    /// <summary>
    /// Destruct is empty here and for the other inline lists below, so no element cleanup happens.
    /// </summary>
    internal static unsafe void Destruct(Iron.avh* a) {
    }
    internal static unsafe int GetCount(Iron.avh* a) {
        return *(int*)a;
    }
    /// <summary>
    /// The capacity is a constant 500, not read from memory.
    /// </summary>
    internal static unsafe int GetCapacity(Iron.avh* a) {
        return 500;
    }
    /// <summary>
    /// As with every Clear here, only the count is reset. The element memory keeps its old
    /// contents.
    /// </summary>
    internal static unsafe void Clear(Iron.avh* a) {
        *(int*)a = 0;
    }
    internal static unsafe void Destruct(Iron.avi* a) {
    }
    internal static unsafe int GetCount(Iron.avi* a) {
        return *(int*)a;
    }
    /// <summary>
    /// Elements are 4-byte pointer slots starting at offset 4, right after the count at offset 0.
    /// </summary>
    internal static unsafe Iron.EffectChild** Begin(Iron.avi* a) {
        return (Iron.EffectChild**)((nint)a + 4);
    }
    /// <summary>
    /// The end lies count × 4 bytes past the first slot. For example, a count of 3 gives base + 16.
    /// </summary>
    internal static unsafe Iron.EffectChild** End(Iron.avi* a) {
        return (Iron.EffectChild**)(*(int*)a * 4 + (nint)a + 4);
    }
    internal static unsafe Iron.EffectChild** ConstBegin(Iron.avi* a) {
        return (Iron.EffectChild**)((nint)a + 4);
    }
    internal static unsafe Iron.EffectChild** ConstEnd(Iron.avi* a) {
        return (Iron.EffectChild**)(*(int*)a * 4 + (nint)a + 4);
    }
    internal static unsafe int GetCount(Iron.sm* a) {
        return *(int*)((nint)a + 8);
    }
    internal static unsafe int GetCapacity(Iron.sm* a) {
        return *(int*)((nint)a + 12);
    }
    internal static unsafe Iron.ExhaustTrailEffect.Segment* GetSegments(Iron.sm* a) {
        return bzpx(a);
    }
    /// <summary>
    /// The iterator stores the container in its first field and, at offset 4, a starting index
    /// taken from the container's offset 4, not zero.
    /// </summary>
    internal static unsafe Iron.sm.ConstIterator* Begin(Iron.sm* a, Iron.sm.ConstIterator* iterator) {
        *(Iron.sm**)iterator = a;
        *(int*)((nint)iterator + 4) = *(int*)((nint)a + 4);
        return iterator;
    }
    /// <summary>
    /// The end index comes from bqqn. Pairing it with the same container lets two iterators be
    /// compared by their index field.
    /// </summary>
    internal static unsafe Iron.sm.ConstIterator* End(Iron.sm* a, Iron.sm.ConstIterator* iterator) {
        int endIndex = bqqn(a);
        *(Iron.sm**)iterator = a;
        *(int*)((nint)iterator + 4) = endIndex;
        return iterator;
    }
    /// <summary>
    /// Passes the index to anzw with 0 and GetCapacity (the int at offset 12) as the other two
    /// arguments.
    /// </summary>
    internal static unsafe int ClampIndex(Iron.sm* a, int index) {
        return anzw(index, 0, GetCapacity(a));
    }
    /// <summary>
    /// Zeroes the count at offset 0 and the ints at offsets 8, 16, 24 and 32, and returns the same
    /// pointer.
    /// </summary>
    internal static unsafe Iron.avj* Construct(Iron.avj* a, Iron.FileLocation* loc) {
        *(int*)a = 0;
        *(int*)((nint)a + 4 + 4) = 0;
        *(int*)((nint)a + 4 + 12) = 0;
        *(int*)((nint)a + 4 + 20) = 0;
        *(int*)((nint)a + 4 + 28) = 0;
        return a;
    }
    internal static unsafe void Destruct(Iron.avj* a) {
    }
    internal static unsafe int GetCount(Iron.avj* a) {
        return *(int*)a;
    }
    internal static unsafe void Destruct(Iron.oa* a) {
    }
    internal static unsafe int GetCount(Iron.oa* a) {
        return *(int*)a;
    }
    /// <summary>
    /// Fixed at 200; the count read by GetCount is not checked against it here.
    /// </summary>
    internal static unsafe int GetCapacity(Iron.oa* a) {
        return 200;
    }
    internal static unsafe int GetCount(Iron.avk* a) {
        return *(int*)a;
    }
    internal static unsafe int GetCapacity(Iron.avk* a) {
        return 2;
    }
    internal static unsafe void Clear(Iron.avk* a) {
        *(int*)a = 0;
    }
    internal static unsafe void Destruct(Iron.avl* a) {
    }
    /// <summary>
    /// Copies the count and then count 4-byte slots from offset 4. Slots past that count in the
    /// target keep old data, and self-assignment is skipped.
    /// </summary>
    internal static unsafe Iron.avl* Assign(Iron.avl* a, Iron.avl* copy) {
        if (a != copy) {
            int count = *(int*)copy;
            *(int*)a = count;
            int* target = (int*)((nint)a + 4);
            int* source = (int*)((nint)copy + 4);
            for (int index = 0; index < count; index++) {
                target[index] = source[index];
            }
        }
        return a;
    }
    internal static unsafe int GetCount(Iron.avl* a) {
        return *(int*)a;
    }
    internal static unsafe Iron.tb** Begin(Iron.avl* a) {
        return (Iron.tb**)((nint)a + 4);
    }
    internal static unsafe void Clear(Iron.avl* a) {
        *(int*)a = 0;
    }
    internal static unsafe int GetCapacity(Iron.ob* a) {
        return 2;
    }
    internal static unsafe int GetCapacity(Iron.oc* a) {
        return 2;
    }
    internal static unsafe void Destruct(Iron.avd* a) {
    }
    internal static unsafe int GetCount(Iron.avd* a) {
        return *(int*)a;
    }
    /// <summary>
    /// Begin and End span count 4-byte slots from offset 4, the layout
    /// ParticleSimulationDefinition_RefreshEmitters walks.
    /// </summary>
    internal static unsafe Iron.ParticleEmitter** Begin(Iron.avd* a) {
        return (Iron.ParticleEmitter**)((nint)a + 4);
    }
    internal static unsafe Iron.ParticleEmitter** End(Iron.avd* a) {
        return (Iron.ParticleEmitter**)(*(int*)a * 4 + (nint)a + 4);
    }
    internal static unsafe void Clear(Iron.avd* a) {
        *(int*)a = 0;
    }
    internal static unsafe void Destruct(Iron.avm* a) {
    }
    internal static unsafe int GetCount(Iron.avm* a) {
        return *(int*)a;
    }
    /// <summary>
    /// Same layout as the emitter list, used for the affectors that RenameEmitter reads through
    /// bzqe.
    /// </summary>
    internal static unsafe Iron.ParticleAffector** Begin(Iron.avm* a) {
        return (Iron.ParticleAffector**)((nint)a + 4);
    }
    internal static unsafe Iron.ParticleAffector** End(Iron.avm* a) {
        return (Iron.ParticleAffector**)(*(int*)a * 4 + (nint)a + 4);
    }
    internal static unsafe void Clear(Iron.avm* a) {
        *(int*)a = 0;
    }
    /// <summary>
    /// This count lives at offset 4, not at offset 0.
    /// </summary>
    internal static unsafe int GetCount(Iron.auz* a) {
        return *(int*)((nint)a + 4);
    }
    internal static unsafe int GetCount(Iron.avn* a) {
        return *(int*)a;
    }
    /// <summary>
    /// Elements here are 36 bytes wide, so stepping must use the element type, not 4-byte slots.
    /// </summary>
    internal static unsafe Iron.EmitterParticles* Begin(Iron.avn* a) {
        return (Iron.EmitterParticles*)((nint)a + 4);
    }
    /// <summary>
    /// For example, a count of 2 ends at base + 4 + 72 = base + 76.
    /// </summary>
    internal static unsafe Iron.EmitterParticles* End(Iron.avn* a) {
        return (Iron.EmitterParticles*)((nint)a + *(int*)a * 36 + 4);
    }
    /// <summary>
    /// ParticleSimulationDefinitionSystem casts itself to this type, so the definition count it
    /// reports is this offset-8 int.
    /// </summary>
    internal static unsafe int GetCount(Iron.od* a) {
        return *(int*)((nint)a + 8);
    }
    internal static unsafe void Clear(Iron.od* a) {
        *(int*)((nint)a + 8) = 0;
    }
    internal static unsafe int GetCount(Iron.os* a) {
        return *(int*)((nint)a + 8);
    }
    internal static unsafe int GetCount(Iron.ot* a) {
        return *(int*)((nint)a + 8);
    }
    internal static unsafe void Clear(Iron.ou* a) {
        *(int*)((nint)a + 8) = 0;
    }
    internal static unsafe void Destruct(Iron.avo* a) {
    }
    internal static unsafe int GetCount(Iron.avo* a) {
        return *(int*)a;
    }
    internal static unsafe int GetCapacity(Iron.avo* a) {
        return 200;
    }
    internal static unsafe void Clear(Iron.avo* a) {
        *(int*)a = 0;
    }
    internal static unsafe int GetCount(Iron.avp* a) {
        return *(int*)a;
    }
    internal static unsafe int GetCapacity(Iron.avp* a) {
        return 4;
    }
    internal static unsafe void Clear(Iron.avp* a) {
        *(int*)a = 0;
    }
    internal static unsafe void Clear(Iron.ov* a) {
        *(int*)a = 0;
    }
    internal static unsafe int GetCapacity(Iron.ow* a) {
        return 1;
    }
    internal static unsafe int GetCount(Iron.avq* a) {
        return *(int*)a;
    }
    internal static unsafe int GetCapacity(Iron.avq* a) {
        return 50;
    }
    /// <summary>
    /// Clusters start at offset 4. No End is given, so callers pair Begin with GetCount.
    /// </summary>
    internal static unsafe Iron.PlanetElevators.Cluster* Begin(Iron.avq* a) {
        return (Iron.PlanetElevators.Cluster*)((nint)a + 4);
    }
    internal static unsafe int GetCount(Iron.avr* a) {
        return *(int*)a;
    }
    internal static unsafe Iron.PlanetElevatorInfo* Begin(Iron.avr* a) {
        return (Iron.PlanetElevatorInfo*)((nint)a + 4);
    }
    internal static unsafe int GetCapacity(Iron.ox* a) {
        return 7;
    }
    internal static unsafe int GetCapacity(Iron.oy* a) {
        return 7;
    }
    /// <summary>
    /// The count is set to 0 first. benq then runs on 10 slots of 12 bytes from offset 4, and after
    /// that the source's count is copied. For each copied index i, only the floats at 8 + 12i and
    /// 12 + 12i are taken from the source. The first float of each slot keeps whatever benq wrote.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Iron.amy* CopyConstruct(Iron.amy* a, Iron.amy* copy) {
        *(int*)a = 0;
        void* scalars = (void*)((nint)a + 4);
        for (int slot = 0; slot < 10; slot++) {
            benq((Iron.IPlanetDefinition.SkyboxScalars*)scalars);
            scalars = (void*)((nint)scalars + 12);
        }
        int count = *(int*)copy;
        *(int*)a = count;
        for (int index = 0; index < count; index++) {
            // For example, index 2 copies the floats at offsets 32 and 36 of slot 2, which spans
            // offsets 28 to 39.
            nint offset = 8 + index * 12;
            *(float*)((nint)a + offset) = *(float*)((nint)copy + offset);
            *(float*)((nint)a + offset + 4) = *(float*)((nint)copy + offset + 4);
        }
        return a;
    }
    internal static unsafe int GetCount(Iron.ava* a) {
        return *(int*)((nint)a + 4);
    }
    internal static unsafe int GetCapacity(Iron.pf* a) {
        return 2000;
    }
    /// <summary>
    /// IconInfo elements are 40 bytes wide and start at offset 4.
    /// </summary>
    internal static unsafe Iron.MainViewIconSystem.IconInfo* Begin(Iron.pf* a) {
        return (Iron.MainViewIconSystem.IconInfo*)((nint)a + 4);
    }
    /// <summary>
    /// For example, a count of 3 ends at base + 4 + 120 = base + 124.
    /// </summary>
    internal static unsafe Iron.MainViewIconSystem.IconInfo* End(Iron.pf* a) {
        return (Iron.MainViewIconSystem.IconInfo*)((nint)a + *(int*)a * 40 + 4);
    }
    internal static unsafe void Clear(Iron.pf* a) {
        *(int*)a = 0;
    }
    internal static unsafe void Destruct(Iron.pg* a) {
    }
    internal static unsafe void Clear(Iron.pg* a) {
        *(int*)a = 0;
    }
    internal static unsafe int GetCapacity(Iron.ph* a) {
        return 1;
    }
    internal static unsafe void Clear(Iron.qh* a) {
        *(int*)a = 0;
    }
    internal static unsafe int GetCapacity(Iron.rz* a) {
        return 50;
    }
    internal static unsafe void Destruct(Iron.avs* a) {
    }
    internal static unsafe int GetCount(Iron.avs* a) {
        return *(int*)a;
    }
    internal static unsafe void Clear(Iron.avs* a) {
        *(int*)a = 0;
    }
    internal static unsafe int GetCapacity(Iron.sa* a) {
        return 10;
    }
    internal static unsafe int GetCount(Iron.sb* a) {
        return *(int*)((nint)a + 8);
    }
    internal static unsafe void Clear(Iron.sb* a) {
        *(int*)((nint)a + 8) = 0;
    }
    /// <summary>
    /// For 40 items with a 16-byte stride, the first three floats of each are zeroed. The fourth 4
    /// bytes of each item and the count-independent data are left as they were.
    /// </summary>
    internal static unsafe Iron.sc* Construct(Iron.sc* a, Iron.FileLocation* loc) {
        *(int*)a = 0;
        for (int index = 0; index < 40; index++) {
            float* item = (float*)((nint)a + 4 + index * 16);
            item[0] = 0f;
            item[1] = 0f;
            item[2] = 0f;
        }
        return a;
    }
    internal static unsafe void Destruct(Iron.sc* a) {
    }
    internal static unsafe void Clear(Iron.sc* a) {
        *(int*)a = 0;
    }
    internal static unsafe int GetCapacity(Iron.sd* a) {
        return 3;
    }
    internal static unsafe int GetCount(Iron.ws* a) {
        return *(int*)((nint)a + 8);
    }
    internal static unsafe void Clear(Iron.ws* a) {
        *(int*)((nint)a + 8) = 0;
    }
    /// <summary>
    /// Each of the 100 items, at a 16-byte stride, gets floats at 0 and 4 zeroed, the byte at 8
    /// cleared, and the float at 12 zeroed. Bytes 9 to 11 are left as they were.
    /// </summary>
    internal static unsafe Iron.avt* Construct(Iron.avt* a, Iron.FileLocation* loc) {
        *(int*)a = 0;
        for (int index = 0; index < 100; index++) {
            nint item = (nint)a + 4 + index * 16;
            *(float*)item = 0f;
            *(float*)(item + 4) = 0f;
            *(sbyte*)(item + 8) = 0;
            *(float*)(item + 12) = 0f;
        }
        return a;
    }
    internal static unsafe void Destruct(Iron.avt* a) {
    }
    internal static unsafe int GetCapacity(Iron.avt* a) {
        return 100;
    }
    internal static unsafe void Clear(Iron.avt* a) {
        *(int*)a = 0;
    }
    /// <summary>
    /// Compares only the int at offset 4, so two values that differ elsewhere still count as equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEquals(Iron.avu* a, Iron.avu* rhs) {
        return *(int*)((nint)a + 4) != *(int*)((nint)rhs + 4);
    }
    /// <summary>
    /// Zeroes all 150 items of 12 bytes, three floats each, matching the Vector3 slots Begin
    /// returns from offset 4.
    /// </summary>
    internal static unsafe Iron.avb* Construct(Iron.avb* a, Iron.FileLocation* loc) {
        *(int*)a = 0;
        for (int index = 0; index < 150; index++) {
            float* item = (float*)((nint)a + 4 + index * 12);
            item[0] = 0f;
            item[1] = 0f;
            item[2] = 0f;
        }
        return a;
    }
    internal static unsafe void Destruct(Iron.avb* a) {
    }
    internal static unsafe int GetCount(Iron.avb* a) {
        return *(int*)a;
    }
    internal static unsafe Iron.Vector3* Begin(Iron.avb* a) {
        return (Iron.Vector3*)((nint)a + 4);
    }
}
