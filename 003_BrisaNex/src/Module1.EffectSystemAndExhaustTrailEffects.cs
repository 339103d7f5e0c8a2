internal partial class Module1
{

#region Elevator stuff

/// <summary>
/// Reconciles the elevator objects for one type with a new count. It reads the count stored on the
/// previous call, runs anok(currNum - oldNum) passes, stores currNum back and returns true only
/// when the count differs. For example, oldNum 3 and currNum 5 give a change of 2, and every pass
/// calls botn.
/// </summary>
internal static unsafe bool botm(Iron.PlanetElevators* thisptr, bool showExplosions, int currNum, int type)
{
	// For each elevator, we need to create or destroy a set of objects, based upon how
	// many elevators there are currently versus how many there was last time (oldNum).

	int oldNum = *bhbs(&thisptr->currElevatorNum, type);
	// Only the sign of this value chooses the branch inside the loop, so one call either only
	// creates or only destroys, never both.
	int numElevatorChange = currNum - oldNum;
	// A change of zero still stores currNum below and returns false.
	int count = anok(numElevatorChange);

	for (int i = 0; i < count; ++i)
	{
		// A positive change creates one set per pass with botn. A negative change removes one with
		// botq, which is the only path that receives showExplosions.
		if (numElevatorChange > 0)
			botn(thisptr, type);
		else
			botq(thisptr, showExplosions, type);
	}

	*bhbs(&thisptr->currElevatorNum, type) = currNum;   
	// The stored count is overwritten even when nothing changed, so the next call compares against
	// currNum.
	return (numElevatorChange != 0);
}

internal static unsafe void boto(Iron.PlanetElevatorInfo* thisptr)
{
}

internal static unsafe void botp(Iron.PlanetElevators.Cluster* thisptr)
{
	bpxs(&thisptr->clusterPositions);
}

/// <summary>
/// Runs in two passes, and the order matters. The first pass resets the field at byte offset 20 of
/// every track point. The second pass fills those fields per cluster, then calls botv once for each
/// cluster index.
/// </summary>
internal static unsafe void botu(Iron.PlanetElevators* thisptr)
{
	// set cluster endpoints to invalid value in case there are insufficient tracks
	for (int track = 0; track < bpyf(&thisptr->trackPointArray); ++track)
		bpxq((Iron.ov*)((byte*)bzqm(&thisptr->trackPointArray, track) + 20));

	// for each cluster store track points in an array
	for (int cluster = 0; cluster < bpxx(&thisptr->clusterArray); ++cluster)
	{
		// The value at clusterPositions index 0 selects the track point whose offset-20 field
		// receives the others.
		Iron.PlanetElevators.Cluster* pCluster = bzql(&thisptr->clusterArray, cluster);

		// Starts at 1, so the first position is never added to its own entry. A cluster with fewer
		// than two positions adds nothing.
		for (int i = 1; i < bpxt(&pCluster->clusterPositions); ++i)
			bpxp((Iron.ov*)((byte*)bzqm(&thisptr->trackPointArray, *bzqk(&pCluster->clusterPositions, 0)) + 20), bzqk(&pCluster->clusterPositions, i));

		// elevator vertical track management
		botv(thisptr, cluster);
	}
}

#endregion Elevator stuff

#region PlanetElevatorSystem stuff

internal static unsafe void boud(Iron.PlanetElevatorSystem* thisptr)
{
    // The system object is passed as a TextureAnimation at the same address. boue below returns
    // that same address view.
    arit((Iron.TextureAnimation*)thisptr);
	
	// Call the particle population count
	bqbo(&thisptr->particlePopulationCount);
}

internal static unsafe Iron.TextureAnimation* boue(Iron.PlanetElevatorSystem* thisptr)
{
    return ((Iron.TextureAnimation*)thisptr);
}

internal static unsafe Iron.ParticleSimulationDefinitionRef* bouf(Iron.PlanetElevatorSystem* thisptr)
{
    return (&thisptr->rideEndEffect);
}

internal static unsafe float boug(Iron.PlanetElevatorSystem* thisptr)
{
    return thisptr->initialMinScale;
}

internal static unsafe float bouh(Iron.PlanetElevatorSystem* thisptr)
{
    return thisptr->initialMaxScale;
}

internal static unsafe int boui(Iron.PlanetElevatorSystem* thisptr)
{
    return thisptr->maxConcurrentEffects;
}

#endregion PlanetElevatorSystem stuff

#region AtmosphereEntryEffect stuff

internal static unsafe void boup(Iron.AtmosphereEntryEffect* thisptr, int cameraID)
{
    // Forwards to bowx, which calls bowy with a trailing 0, using this effect's own definition
    // reference.
    bowx(&thisptr->particleSimulation, cameraID, &thisptr->particleSimDefRef);
}

internal static unsafe void bouq(Iron.AtmosphereEntryEffect* thisptr)
{
    bowv(&thisptr->particleSimulation);
}

#endregion AtmosphereEntryEffect stuff

#region AttachedEffect stuff

/// <summary>
/// Which test decides completion depends on the attach type. For HitByBDS attachments, the effect
/// is done only when a start delay exists and it has started. For all other attachments, it is done
/// when the particle controller's simID is 0 (through boxa and boxm).
/// </summary>
internal static unsafe bool bova(Iron.AttachedEffect* thisptr)
{
    bool bIsDone = false;

    if (bovj(thisptr))
    {
        // If hasStartDelay is false, a HitByBDS effect never reports done here.
        if (boze(&thisptr->startDelayEffect) && bozf(&thisptr->startDelayEffect))
            bIsDone = true;
    }
    else
        bIsDone = boxa(&thisptr->particleSimulation);

    return (bIsDone);
}

/// <summary>
/// Identity compare of the entity pointer, with no dereference.
/// </summary>
internal static unsafe bool bovb(Iron.AttachedEffect* thisptr, Iron.Entity* pEntity)
{
    return thisptr->pEntity == pEntity;
}

/// <summary>
/// Only moves the 3D sound to the entity, and only for HitByBDS attachments whose sound passes
/// boyf. timeElapsed is not read.
/// </summary>
internal static unsafe void bovc(Iron.AttachedEffect* thisptr, float timeElapsed)
{
    if (bovj(thisptr))
    {
        if (boyf(&thisptr->effectSound3D))
            boyd(&thisptr->effectSound3D, thisptr->pEntity, &thisptr->entityCenterOffset);
    }
}

internal static unsafe void bovd(Iron.AttachedEffect* thisptr, int cameraID)
{
}

internal static unsafe void bovf(Iron.AttachedEffect* thisptr, int cameraID)
{
    // useMaxEmitCount true with an emitCount of 0. cameraID is not forwarded by bowz.
    bowz(&thisptr->particleSimulation, cameraID, true, 0);
}

internal static unsafe void bovg(Iron.AttachedEffect* thisptr)
{
    // Stops the particle controller through bowv, then marks the start delay as started. Per bova,
    // that start mark is what lets a HitByBDS effect with a delay count as done.
    bowv(&thisptr->particleSimulation);
    bozj(&thisptr->startDelayEffect);
}

/// <summary>
/// Non-HitByBDS attachments also call bowu on the particle simulation first. The else below runs
/// both for non-HitByBDS attachments and for HitByBDS ones whose sound fails boyf.
/// </summary>
internal static unsafe void bovh(Iron.AttachedEffect* thisptr)
{
    if (!bovj(thisptr))
        bowu(&thisptr->particleSimulation, thisptr->pEntity, 0);

    if (bovj(thisptr) && boyf(&thisptr->effectSound3D))
        boyd(&thisptr->effectSound3D, thisptr->pEntity, &thisptr->entityCenterOffset);
    else
        boxz(thisptr->effectChild.refCounter, thisptr->pEntity, &thisptr->entityCenterOffset);
}

internal static unsafe Iron.EffectParticleSimulation* bovi(Iron.AttachedEffect* thisptr)
{
    return &thisptr->particleSimulation;
}

#endregion AttachedEffect stuff

/// <summary>
/// The one predicate that splits AttachedEffect behaviour. bova, bovc and bovh branch on it.
/// </summary>
internal static unsafe bool bovj(Iron.AttachedEffect* thisptr)
{
    return thisptr->crossPlatformAttachType == Iron.AttachType.HitByBDS;
}

#region BeamEffect stuff

internal static unsafe bool bovl(Iron.BeamEffect.Params* thisptr, int cameraID)
{
    // Reports true for every camera, and cameraID is ignored.
    return (true);
}

internal static unsafe void bovs(Iron.BeamEffect* thisptr)
{
    bozj(&thisptr->startDelayEffect);
}

/// <summary>
/// bozh returns the negated countDown, which is the time past zero. For example, countDown -0.5
/// gives 0.5, which is done when durationAfterTargetHit is 0.3. The compare is strict, so equality
/// is not done.
/// </summary>
internal static unsafe bool bovt(Iron.BeamEffect* thisptr)
{
    return (bozh(&thisptr->startDelayEffect) > thisptr->durationAfterTargetHit);
}

/// <summary>
/// True when the entity is either endpoint of the beam.
/// </summary>
internal static unsafe bool bovu(Iron.BeamEffect* thisptr, Iron.Entity* pEntity)
{
    if ((thisptr->pSourceEntity == pEntity) || (thisptr->pTargetEntity == pEntity))
        return true;
    return false;
}

/// <summary>
/// Accumulates elapsed time on every call with no cap, then moves the sound to the source entity if
/// boyf passes.
/// </summary>
internal static unsafe void bovv(Iron.BeamEffect* thisptr, float timeElapsed)
{
    thisptr->timeElapsedSinceCollision += timeElapsed;

    if (boyf(&thisptr->effectSound3D))
        boyd(&thisptr->effectSound3D, thisptr->pSourceEntity, &thisptr->sourceEntityCenterOffset);
}

/// <summary>
/// Same split as the else path of bovh: the sound follows the source entity when boyf passes,
/// otherwise the source child's refCounter goes to boxz.
/// </summary>
internal static unsafe void bovx(Iron.BeamEffect* thisptr)
{
    if (boyf(&thisptr->effectSound3D))
        boyd(&thisptr->effectSound3D, thisptr->pSourceEntity, &thisptr->sourceEntityCenterOffset);
    else
        boxz(thisptr->sourceEntityChildEffect.refCounter, thisptr->pSourceEntity, &thisptr->sourceEntityCenterOffset);
}

#endregion BeamEffect stuff

internal static unsafe bool bowc(Iron.EffectChild* thisptr)
{
    // A child counts as present only while its refCounter is non-null.
    return (thisptr->refCounter != null);
}

internal static unsafe void bowv(Iron.EffectParticleSimulation* thisptr)
{
    boxk(&thisptr->particleSimController);
}

/// <summary>
/// Unlike bowv, this stops the controller conditionally: simID must be nonzero and bpne(simID) must
/// return 0. A simID of 0 is left alone.
/// </summary>
internal static unsafe void boww(Iron.EffectParticleSimulation* thisptr)
{
    int simID = thisptr->particleSimController.simID;
    if ((simID != 0) && (bpne(simID) == 0))
        boxk(&thisptr->particleSimController);
}

internal static unsafe void bowx(Iron.EffectParticleSimulation* thisptr, int cameraID, Iron.ParticleSimulationDefinitionRef* defRef)
{
	bowy(thisptr, cameraID, defRef, 0);
}

internal static unsafe void bowz(Iron.EffectParticleSimulation* thisptr, int cameraID, bool useMaxEmitCount, int emitCount)
{
    // cameraID is accepted but not passed on.
    bpnn((Iron.ParticleSimulationController*)&thisptr->particleSimController, useMaxEmitCount, emitCount);
}

internal static unsafe bool boxa(Iron.EffectParticleSimulation* thisptr)
{
    // True when the controller's simID is 0 (see boxm).
    return boxm(&thisptr->particleSimController);
}

/// <summary>
/// Reads a float at byte offset 1028 of the bpne-returned object and clamps it to at least 1. For
/// example, 0.4 returns 1 and 2.5 returns 2.5. A NaN fails the 1 &gt; test and is returned as is.
/// </summary>
internal static unsafe float boxc(Iron.EffectParticleSimulation* thisptr, Iron.ParticleSimulation* simulation)
{
    float old_duration = *(float*)((byte*)bpnd(simulation) + 1028);

    if (1 > old_duration)
        return (1);
    else
        return (old_duration);
}

internal static unsafe void boxl(Iron.EffectParticleSimulation.Controller* thisptr, Iron.ParticleSimulationDefinitionRef* defRef, float startDelay)
{
    // boxj runs before annd touches the embedded effect, so annd sees the state boxj leaves.
    boxj(thisptr, defRef, startDelay);
    annd(&thisptr->effect);
}

/// <summary>
/// simID 0 marks a controller with no simulation. boxn is its exact negation.
/// </summary>
internal static unsafe bool boxm(Iron.EffectParticleSimulation.Controller* thisptr)
{
    return thisptr->simID == 0;
}

internal static unsafe bool boxn(Iron.EffectParticleSimulation.Controller* thisptr)
{
    return thisptr->simID != 0;
}
 
internal static unsafe void boxy(Iron.auz.Iterator* thisptr)
{
    bqih((Iron.awi*)thisptr);
}

internal static unsafe Iron.EffectSound3D* boya(Iron.EffectSound3D* thisptr)
{
    // Passes 0 to asex and returns the same pointer, so the call can be chained.
    asex((Iron.Sound3D*)thisptr, 0);
    return thisptr;
}

internal static unsafe void boyb(Iron.EffectSound3D* thisptr)
{
    asez((Iron.Sound3D*)thisptr);
}

internal static unsafe bool boyf(Iron.EffectSound3D* thisptr)
{
    // asdz is called twice. The result is true only when it returns non-null and asga accepts that
    // value.
    return (asdz(&thisptr->sound) != null && asga(asdz(&thisptr->sound)));
}

#region EffectSystem stuff

internal static unsafe void boyk(Iron.EffectSystem* thisptr)
{
}

internal static unsafe void boyl(Iron.EffectSystem* thisptr)
{
    // Shutdown is the same call as boyv, which visits all twelve storages.
    boyv(thisptr);
}

/// <summary>
/// Advances all twelve storages in a fixed order by the same timeElapsed.
/// </summary>
internal static unsafe void boym(Iron.EffectSystem* thisptr, float timeElapsed)
{
    // Call each specific object type type's release list
    bqdg(&thisptr->linearPathEffectStorage, timeElapsed);
    bqdo(&thisptr->beamEffectStorage, timeElapsed);
    bqdw(&thisptr->shieldEffectStorage, timeElapsed);
    bqee(&thisptr->laserEffectStorage, timeElapsed);
    bqem(&thisptr->blastWaveEffectStorage, timeElapsed);
    bqeu(&thisptr->beamWithStartDelayEffectStorage, timeElapsed);
    bqfc(&thisptr->electricEffectStorage, timeElapsed);
    bqfk(&thisptr->missileEffectStorage, timeElapsed);
    bqfs(&thisptr->hyperspaceEffectStorage, timeElapsed);
    bqga(&thisptr->explosionEffectStorage, timeElapsed);
    bqgi(&thisptr->AtmosphereEntryEffectStorage, timeElapsed);
    bqgq(&thisptr->exhaustTrailEffectStorage, timeElapsed);
}

/// <summary>
/// Visits the same twelve storages in the same order, per camera.
/// </summary>
internal static unsafe void boyn(Iron.EffectSystem* thisptr, int cameraID)
{
    // Call each specific object type type's releaseAll list
    // with a time of zero
    bqdh(&thisptr->linearPathEffectStorage, cameraID);
    bqdp(&thisptr->beamEffectStorage, cameraID);
    bqdx(&thisptr->shieldEffectStorage, cameraID);
    bqef(&thisptr->laserEffectStorage, cameraID);
    bqen(&thisptr->blastWaveEffectStorage, cameraID);
    bqev(&thisptr->beamWithStartDelayEffectStorage, cameraID);
    bqfd(&thisptr->electricEffectStorage, cameraID);
    bqfl(&thisptr->missileEffectStorage, cameraID);
    bqft(&thisptr->hyperspaceEffectStorage, cameraID);
    bqgb(&thisptr->explosionEffectStorage, cameraID);
    bqgj(&thisptr->AtmosphereEntryEffectStorage, cameraID);
    bqgr(&thisptr->exhaustTrailEffectStorage, cameraID);
}

/// <summary>
/// Passes the entity and detachType to every storage, so each effect type gets the chance to drop
/// references to pEntity.
/// </summary>
internal static unsafe void boyo(Iron.EffectSystem* thisptr, Iron.Entity* pEntity, int detachType)
{
    // Call each specific object type type's detach list
    bqdi(&thisptr->linearPathEffectStorage, pEntity, detachType);
    bqdq(&thisptr->beamEffectStorage, pEntity, detachType);
    bqdy(&thisptr->shieldEffectStorage, pEntity, detachType);
    bqeg(&thisptr->laserEffectStorage, pEntity, detachType);
    bqeo(&thisptr->blastWaveEffectStorage, pEntity, detachType);
    bqew(&thisptr->beamWithStartDelayEffectStorage, pEntity, detachType);
    bqfe(&thisptr->electricEffectStorage, pEntity, detachType);
    bqfm(&thisptr->missileEffectStorage, pEntity, detachType);
    bqfu(&thisptr->hyperspaceEffectStorage, pEntity, detachType);
    bqgc(&thisptr->explosionEffectStorage, pEntity, detachType);
    bqgk(&thisptr->AtmosphereEntryEffectStorage, pEntity, detachType);
    bqgs(&thisptr->exhaustTrailEffectStorage, pEntity, detachType);
}

internal static unsafe Iron.LinearPathEffect* boyp(Iron.EffectSystem* thisptr, float startDelay, Iron.EffectParent* pParent, Iron.LinearPathEffect.Params* pParams)
{
    return bqde(&thisptr->linearPathEffectStorage, startDelay, pParent, pParams);
}

internal static unsafe Iron.BeamEffect* boyq(Iron.EffectSystem* thisptr, float startDelay, Iron.EffectParent* pParent, Iron.BeamEffect.Params* pParams)
{
    return bqdm(&thisptr->beamEffectStorage, startDelay, pParent, pParams);
}

internal static unsafe Iron.ShieldEffect* boys(Iron.EffectSystem* thisptr, float startDelay, Iron.EffectParent* pParent, Iron.ShieldEffect.Params* pParams)
{
    // Returns a ShieldEffect pointer from the call on explosionEffectStorage, as written.
    return bqfy(&thisptr->explosionEffectStorage, startDelay, pParent, pParams);
}

internal static unsafe Iron.MissileEffect* boyt(Iron.EffectSystem* thisptr, float startDelay, Iron.EffectParent* pParent, Iron.MissileEffect.Params* pParams)
{
    // Returns a MissileEffect pointer from the call on AtmosphereEntryEffectStorage, as written.
    return bqgg(&thisptr->AtmosphereEntryEffectStorage, startDelay, pParent, pParams);
}

internal static unsafe Iron.ExhaustTrailEffect.TrailEffect* boyu(Iron.EffectSystem* thisptr, Iron.ExhaustTrailEffect.TrailEffect.Params* pParams)
{
    // Trail effects are created with startDelay 0 and parent 0. Only the params are supplied.
    return bqgo(&thisptr->exhaustTrailEffectStorage, 0, 0, pParams);
}

/// <summary>
/// Same twelve storages in the same order as boym, boyn and boyo.
/// </summary>
internal static unsafe void boyv(Iron.EffectSystem* thisptr)
{
    bqdf(&thisptr->linearPathEffectStorage);
    bqdn(&thisptr->beamEffectStorage);
    bqdv(&thisptr->shieldEffectStorage);
    bqed(&thisptr->laserEffectStorage);
    bqel(&thisptr->blastWaveEffectStorage);
    bqet(&thisptr->beamWithStartDelayEffectStorage);
    bqfb(&thisptr->electricEffectStorage);
    bqfj(&thisptr->missileEffectStorage);
    bqfr(&thisptr->hyperspaceEffectStorage);
    bqfz(&thisptr->explosionEffectStorage);
    bqgh(&thisptr->AtmosphereEntryEffectStorage);
    bqgp(&thisptr->exhaustTrailEffectStorage);
}

internal static unsafe void boyw(Iron.EffectSystem* thisptr, bool checkForVisibility)
{
    // Only stores the flag. Nothing in these methods reads it.
    thisptr->checkForVisibility = checkForVisibility;
}

#endregion EffectSystem stuff

internal static unsafe void boyy(Iron.avc.ConstIterator* thisptr)
{
    bqik((Iron.awj*)thisptr);
}

internal static unsafe bool boze(Iron.EffectWithStartDelay* thisptr)
{
    // Flags and countDown are plain fields. bozg lowers countDown, and bozj sets hasStartedEffect.
    return thisptr->hasStartDelay;
}

internal static unsafe bool bozf(Iron.EffectWithStartDelay* thisptr)
{
    return thisptr->hasStartedEffect;
}

internal static unsafe void bozg(Iron.EffectWithStartDelay* thisptr, float timeElapsed)
{
    // No clamp at zero. countDown keeps going negative, which bozh relies on to measure time past
    // the start.
    thisptr->countDown -= timeElapsed;
}

internal static unsafe float bozh(Iron.EffectWithStartDelay* thisptr)
{
    return (-(thisptr->countDown));
}

internal static unsafe void bozj(Iron.EffectWithStartDelay* thisptr)
{
    thisptr->hasStartedEffect = true;
}

/// <summary>
/// Calls bovg on every non-null slot in effectGroup; null slots are skipped. Each slot value is
/// cast through int to an AttachedEffect pointer.
/// </summary>
internal static unsafe void bozs(Iron.ExhaustParticleEffect* thisptr)
{
    for (int i = 0; i < bgyx(&thisptr->effectGroup); ++i)
        if (*bgyz(&thisptr->effectGroup, i) != null)
            bovg((Iron.AttachedEffect*)((int)(*bgyz(&thisptr->effectGroup, i))));
}

/// <summary>
/// Clears at most one slot: the first whose value plus 20 equals the effect address. For example, a
/// slot holding A matches when effect == A + 20.
/// </summary>
internal static unsafe void bozu(Iron.ExhaustParticleEffect* thisptr, Iron.EffectWithReference* effect)
{
    for ( int i = 0; i < bgyx(&thisptr->effectGroup); ++i)
    {
        uint effectAsInt = *(uint*)bgyz(&thisptr->effectGroup, i);
		Iron.ExhaustParticleEffect.SingleExhaustInfo* thatEffectAsInt = null;

		
		// An empty slot leaves the comparand null instead of computing 0 + 20.
		if (effectAsInt != 0)
			thatEffectAsInt = (Iron.ExhaustParticleEffect.SingleExhaustInfo*)(effectAsInt + 20);
		
		
		if (thatEffectAsInt == (Iron.ExhaustParticleEffect.SingleExhaustInfo*)effect)
        {
            *bgyz(&thisptr->effectGroup, i) = null;
            break;
        }
    }
}

/// <summary>
/// Zeroes the three trail coefficients and returns the same pointer, so the call can be used in an
/// initializer chain.
/// </summary>
internal static unsafe Iron.ExhaustTrailDef* bozw(Iron.ExhaustTrailDef* thisptr)
{
    thisptr->slope = 0;
    thisptr->yIntercept = 0;
    thisptr->frequency = 0;
    return (thisptr);
}

internal static unsafe void bozy(Iron.ExhaustTrailDef* thisptr)
{
}

/// <summary>
/// inUse is the only gate bpaj checks before drawing.
/// </summary>
internal static unsafe void bpaf(Iron.ExhaustTrailEffect* thisptr, bool isVisible)
{
    thisptr->inUse = isVisible;
}

/// <summary>
/// Draws every non-null trail slot with the shared color and glowAmount. Slots nulled by bpbb are
/// skipped.
/// </summary>
internal static unsafe void bpaj(Iron.ExhaustTrailEffect* thisptr, int cameraID)
{
    // don't draw it if the effect's not supposed to be drawn
    if (thisptr->inUse)
    {
        for (int i = 0; i < bptt(&thisptr->trailEffectArray); ++i)
        {
            if (bptu(&thisptr->trailEffectArray, i)->trailEffect != null)
                bpap(bptu(&thisptr->trailEffectArray, i)->trailEffect, cameraID, &thisptr->color, thisptr->glowAmount);
        }
    }
}

/// <summary>
/// bpaz below reports done when this same count is 0.
/// </summary>
internal static unsafe int bpaq(Iron.ExhaustTrailEffect.TrailEffect* thisptr)
{
    return bptf(&thisptr->particleSimulation.numActiveParticles);
}

internal static unsafe void bpas(Iron.ExhaustTrailEffect.TrailEffect* thisptr, int cameraID)
{
}

internal static unsafe bool bpax(Iron.ExhaustTrailEffect.TrailEffect* thisptr, Iron.Entity* pEntity)
{
    return thisptr->entity == pEntity;
}

internal static unsafe void bpay(Iron.ExhaustTrailEffect.TrailEffect* thisptr)
{
}

internal static unsafe bool bpaz(Iron.ExhaustTrailEffect.TrailEffect* thisptr)
{
    return bptf(&thisptr->particleSimulation.numActiveParticles) == 0;
}


/// <summary>
/// Reports true for every camera, and cameraID is ignored.
/// </summary>
internal static unsafe bool bpba(Iron.ExhaustTrailEffect.TrailEffect.Params* thisptr, int cameraID)
{
    return (true);
}


/// <summary>
/// Compares the slot pointer directly with the effect, with no offset, and nulls only the first
/// match. Unlike bozu, there is no +20 adjustment here.
/// </summary>
internal static unsafe void bpbb(Iron.ExhaustTrailEffect* thisptr, Iron.EffectWithReference* effect)
{
    for (int i = 0; i < bptt(&thisptr->trailEffectArray); ++i)
    {
        if (bzpy(&thisptr->trailEffectArray, i)->trailEffect == (Iron.ExhaustTrailEffect.TrailEffect*)effect)
        {
            bzpy(&thisptr->trailEffectArray, i)->trailEffect = null;
            break;
        }
    }
}

#region ExhaustTrailEffectSystem stuff

internal static unsafe void bpbd(Iron.ExhaustTrailEffectSystem* thisptr)
{
    bpud(&thisptr->exhaustTrailEffectVector);
}

internal static unsafe void bpbe(Iron.ExhaustTrailEffectSystem* thisptr)
{
}

/// <summary>
/// Identical to calling bpbi directly.
/// </summary>
internal static unsafe void bpbf(Iron.ExhaustTrailEffectSystem* thisptr)
{
    bpbi(thisptr);
}

internal static unsafe void bpbh(Iron.ExhaustTrailEffectSystem.ExhaustTrailEffectVector* thisptr)
{
}

internal static unsafe void bpbi(Iron.ExhaustTrailEffectSystem* thisptr)
{
    bpui(&thisptr->exhaustTrailEffectVector);
}

#endregion ExhaustTrailEffectSystem stuff

#region ExplosionEffectDef stuff

internal static unsafe void bpbv(Iron.ExplosionEffectDef* thisptr)
{
}

#endregion ExplosionEffectDef stuff

#region ExplosionEffect stuff

/// <summary>
/// Resetting effectiveTime to 0 makes sub-effects with startTime 0 fire on the next bpcb call.
/// </summary>
internal static unsafe void bpca(Iron.ExplosionEffect* thisptr)
{
    thisptr->bInUse = true;
    thisptr->effectiveTime = 0.0f;
}

/// <summary>
/// Advances effectiveTime and fires each event whose time falls in [old, new). Consecutive ticks
/// cover contiguous windows, so each start time fires once. For example, old 0.5 and new 0.75 fire
/// startTime 0.5 but leave 0.75 for the next tick. A timeElapsed of 0 fires nothing.
/// </summary>
internal static unsafe void bpcb(Iron.ExplosionEffect* thisptr, bool* entityMeshNowInvisible, float timeElapsed)
{
    *entityMeshNowInvisible = false;

    // The out flag was cleared above, so callers read false when the effect is not in use or has
    // no definition.
    if (thisptr->bInUse)
    {
        float new_effectiveTime = thisptr->effectiveTime + timeElapsed;

        Iron.ExplosionEffectDef* pEffect = bpce(thisptr);
        if (pEffect != null)
        {
            // iterate over each of the sub-effects in the current explosion effect to see
            // which (if any) need to be started
            for (int i = 0; i < bqio(&pEffect->subEffectDefArray); ++i)
            {
                Iron.ExplosionEffectDef.SubExplosionDef* pSubDef = bqip(&pEffect->subEffectDefArray, i);
                if (pSubDef->startTime >= thisptr->effectiveTime &&
                     pSubDef->startTime < new_effectiveTime)
                {
                    // bpcc receives the sub-effect index and the definition already resolved for
                    // this tick.
                    bpcc(thisptr, i, pEffect);
                }
            }

            // see if it's time to make the entity mesh invisible
            if (pEffect->unrealizeEntityMeshTime >= thisptr->effectiveTime &&
                pEffect->unrealizeEntityMeshTime < new_effectiveTime)
            {
                *entityMeshNowInvisible = true;
            }
        }

        // Time advances even without a definition, so events that fall in skipped windows are not
        // replayed later.
        thisptr->effectiveTime = new_effectiveTime;
    }
}

/// <summary>
/// Resolves the definition by looking up the group by name with bpcp. The stored index wraps into
/// the group's range: for example, 7 with 3 entries selects 1. A negative index or null name
/// returns null. An empty group makes the integer % throw DivideByZeroException.
/// </summary>
internal static unsafe Iron.ExplosionEffectDef* bpce(Iron.ExplosionEffect* thisptr)
{
    Iron.ExplosionEffectDef* pReturnDef = null;

    if (thisptr->lastSetDefinitionGroup >= 0 && thisptr->pDefinitionGroupName != null)
    {
        Iron.ExplosionEffectDefGroup* groupRef;

        groupRef = bpcp(thisptr->pDefinitionGroupName);

        if (groupRef != null)
        {
			// The definition list is taken at byte offset 516 of the group.
			Iron.ajy* pDefGroup = (Iron.ajy*)((byte*)groupRef + 516);
			int lastSetIndex = thisptr->lastSetDefinitionGroup % bqis(pDefGroup);
			
            pReturnDef = bqit(pDefGroup, lastSetIndex);
        }
    }

    return pReturnDef;
}

/// <summary>
/// Level check against the unrealize time, where bpcb detects only the crossing. The two agree once
/// effectiveTime has passed that time.
/// </summary>
internal static unsafe bool bpcf(Iron.ExplosionEffect* thisptr)
{
    bool bIsMeshVisible = true;

    if (thisptr->bInUse)
    {
        Iron.ExplosionEffectDef* pEffect = bpce(thisptr);

        if (pEffect != null)
        {
            // The entity mesh turns invisible once the mesh-unrealize time is reached. If the
            // effect is not in use or has no definition, the mesh stays visible.
            if (thisptr->effectiveTime >= pEffect->unrealizeEntityMeshTime)
                bIsMeshVisible = false;
        }
    }

    return bIsMeshVisible;
}

/// <summary>
/// Done only when in use, a definition resolves, and effectiveTime has reached explosionDuration.
/// Otherwise it stays not done.
/// </summary>
internal static unsafe bool bpcg(Iron.ExplosionEffect* thisptr)
{
    bool bIsDone = false;

    if (thisptr->bInUse)
    {
        // figure out which effect we are dealing with
        Iron.ExplosionEffectDef* pEffect = bpce(thisptr);

        if (pEffect != null)
        {
            if (thisptr->effectiveTime >= pEffect->explosionDuration)
                bIsDone = true;
        }
    }

    return bIsDone;
}

internal static unsafe char* bpco(Iron.ExplosionEffectDefGroupRef* thisptr)
{
    // Reads the name through the field at byte offset 4, the same offset bpcy uses on each group.
    return anxx((Iron.gl*)((byte*)thisptr + 4));
}

#endregion ExplosionEffect stuff

#region ExplosionEffectSystem stuff

internal static unsafe void bpct(Iron.ExplosionEffectSystem* thisptr)
{
	bqiv(&thisptr->groupArray);
}

/// <summary>
/// Bumps internalID after bqiy, so a value read earlier through bpcx differs from the one read
/// after this call.
/// </summary>
internal static unsafe void bpcv(Iron.ExplosionEffectSystem* thisptr)
{
	bqiy(&thisptr->groupArray);

	++thisptr->internalID;
}

internal static unsafe int bpcx(Iron.ExplosionEffectSystem* thisptr)
{
	return (thisptr->internalID);
}

/// <summary>
/// Linear scan that returns the first group for which asmt accepts its offset-4 name and groupName.
/// On duplicates the earliest entry wins, and when nothing matches the result is null.
/// </summary>
internal static unsafe Iron.ExplosionEffectDefGroup* bpcy(Iron.ExplosionEffectSystem* thisptr, char* groupName)
{
	Iron.ExplosionEffectDefGroup* ret = null;

	for (int i = 0; i < bqiw(&thisptr->groupArray); ++i)
    {
		if (asmt(anxx((Iron.gl*)((byte*)bqix(&thisptr->groupArray, i) + 4)), groupName))
		{
			ret = (bqix(&thisptr->groupArray, i));
			break;
		}
    }

	return ret;
}

#endregion ExplosionEffectSystem stuff

internal static unsafe bool bpdc(Iron.HyperspaceEffect* thisptr)
{
    // True while either phase flag is set. bpdh switches from entering to exiting.
    return (thisptr->isEntering || thisptr->isExiting);
}

/// <summary>
/// Each flag starts its own simulation, and both can run in the same call. The entering path treats
/// the start of this object as the particle simulation.
/// </summary>
internal static unsafe void bpdd(Iron.HyperspaceEffect* thisptr, int cameraID, Iron.ParticleSimulationDefinitionRef* chargeUpEffectDefRef, Iron.ParticleSimulationDefinitionRef* travelEffectDefRef)
{
    if (thisptr->isEntering)
        bowx((Iron.EffectParticleSimulation*)thisptr, cameraID, chargeUpEffectDefRef);

    if (thisptr->isExiting)
        bowx(&thisptr->chargeUpParticleSimulation, cameraID, travelEffectDefRef);
}

internal static unsafe void bpdf(Iron.HyperspaceEffect* thisptr)
{
    // Same address view as bpdd's entering path, so the conditional stop from boww applies to that
    // simulation.
    boww((Iron.EffectParticleSimulation*)thisptr);
}

internal static unsafe void bpdg(Iron.HyperspaceEffect* thisptr)
{
    thisptr->isExiting = true;
}

/// <summary>
/// Emits with useMaxEmitCount true and a count of 0 on the base simulation, then moves the phase to
/// exiting only.
/// </summary>
internal static unsafe void bpdh(Iron.HyperspaceEffect* thisptr)
{
    bowz((Iron.EffectParticleSimulation*)thisptr, 0, true, 0);
    thisptr->isExiting = true;
    thisptr->isEntering = false;
}

}
