internal partial class Module1
{
    /// <summary>
    /// Forwards to the three-argument overload with the flag set to true, so callers that omit the
    /// flag always get that behaviour.
    /// </summary>
    internal static unsafe void bdgn(Iron.IDamage* a, Iron.Entity* pDamageDealer)
    {
        bdgn(a, pDamageDealer, true);
    }

    /// <summary>
    /// Copies the six damage fields from b into a one by one and returns a, so the call can be
    /// chained or used as an assignment result; passing the same pointer for both leaves it
    /// unchanged.
    /// </summary>
    internal static unsafe Iron.DamageInfo* bdhn(Iron.DamageInfo* a, Iron.DamageInfo* b)
    {
        a->mDunno = b->mDunno;
        a->mBaseDamage = b->mBaseDamage;
        a->mRockDamage = b->mRockDamage;
        a->mCrystalDamage = b->mCrystalDamage;
        a->mGasDamage = b->mGasDamage;
        a->mRaceDamage = b->mRaceDamage;
        return a;
    }

    /// <summary>
    /// Copies the five enum fields from b into a in the same way as bdhn and returns a for
    /// chaining.
    /// </summary>
    internal static unsafe Iron.DamageInfoEnums* bdho(Iron.DamageInfoEnums* a, Iron.DamageInfoEnums* b)
    {
        a->mPreferredDamageType = b->mPreferredDamageType;
        a->mDamageType = b->mDamageType;
        a->mCrippleTargetType = b->mCrippleTargetType;
        a->mDamageEffect = b->mDamageEffect;
        a->mDamageAction = b->mDamageAction;
        return a;
    }

    /// <summary>
    /// Returns a tick count, never negative, derived from how far the current damage ratio is below
    /// mPercentToRealign; the result is 0 when mPercentToRealign is zero or negative.
    /// </summary>
    internal static unsafe int bdhs(Iron.IDamage* a, Iron.PersistentDamageEffectDefinition* def)
    {
        int b = 0;
        int c = 0;
        if (def->mPercentToRealign > 0.0f)
        {
            double d = 0;
            float e = 0;
            // The damage ratio e is mBaseDamage divided by bdfo(a). Example: base 50 and bdfo 100
            // give e = 0.5.
            float f = a->mBaseDamage;
            e = (float)(f / bdfo(a));
            // Continuing the example with mPercentToRealign 0.8 and mTickFrequency 8: (1 -
            // 0.5/0.8) * 8 = 0.375 * 8 = 3.0. The product is narrowed to float before being stored
            // in the double.
            d = (float)((1 - (double)e / def->mPercentToRealign) * def->mTickFrequency);
            // ceil rounds any fractional tick up, so 2.1 becomes 3; the example's 3.0 stays 3.
            b = (int)ceil(d);
            // When e is above mPercentToRealign the product is negative; this clamp turns it into
            // 0 ticks instead.
            c = (0 <= b) ? b : 0;
        }
        return c;
    }

    /// <summary>
    /// Makes the same three calls as bdhv, on the target first and then the damager, but with a
    /// different set of numeric codes. Keep the codes of each method together when editing, because
    /// the two methods are told apart only by these values.
    /// </summary>
    internal static unsafe void bdhu(Iron.IDamage* a, Iron.Entity* damager, float damage)
    {
        bmzo(a->mTargetEntity, 18, damage);
        bmzo(damager, 17, damage);
        bfst(a->mTargetEntity, damager, damage, 2, 4);
    }

    /// <summary>
    /// Mirror of bdhu with codes 16/15 and 3/5: bmzo runs for the target and then the damager, and
    /// bfst receives both entities.
    /// </summary>
    internal static unsafe void bdhv(Iron.IDamage* a, Iron.Entity* damager, float damage)
    {
        bmzo(a->mTargetEntity, 16, damage);
        bmzo(damager, 15, damage);
        bfst(a->mTargetEntity, damager, damage, 3, 5);
    }

    /// <summary>
    /// Sets the expiry before calling bgtx on mAge, so bgtx already sees the new expiry time.
    /// </summary>
    internal static unsafe void bdid(Iron.IDamage* a, float expiryTime)
    {
        a->mExpiryTime = expiryTime;
        bgtx(&a->mAge);
    }

    internal static unsafe bool bdie(Iron.IDamage* a)
    {
        // A non-negative expiry counts as set. For example, -1 gives false, while 0 and 5 give
        // true.
        return (0.0f <= a->mExpiryTime) ? true : false;
    }

    internal static unsafe float bdif(Iron.IDamage* a)
    {
        return a->mExpiryTime;
    }

    internal static unsafe void bdip(Iron.IDebris* a, float lifetime)
    {
        a->mLifetime = lifetime;
    }

    internal static unsafe void bdiy(Iron.IEmpireWindowNode* a)
    {
        ausm(&a->mChildren);
    }

    internal static unsafe bool bdiz(Iron.IEmpireWindowNode* a)
    {
        return a->mIsHyperspaceNode;
    }

    internal static unsafe void bdja(Iron.IEmpireWindowNode* a, bool isHyperspaceNode)
    {
        a->mIsHyperspaceNode = isHyperspaceNode;
    }

    internal static unsafe Iron.EmpireWindowInfo* bdjh(Iron.IEmpireWindow* a, int context)
    {
        // Passes the caller's context straight to bgyr along with the address of the embedded
        // mInfo, and returns whatever pointer bgyr yields.
        return bgyr(&a->mInfo, context);
    }

    internal static unsafe bool bdji(Iron.IEmpireWindow* a)
    {
        return a->mIsPinned;
    }

    internal static unsafe void bdjj(Iron.IEmpireWindow* a, bool isPinned)
    {
        a->mIsPinned = isPinned;
    }

    /// <summary>
    /// Always returns false, and neither the window nor the entity is read.
    /// </summary>
    internal static unsafe bool bdjk(Iron.IEmpireWindow* a, Iron.Entity* entity)
    {
        return false;
    }

    /// <summary>
    /// Always returns false, whatever the window state.
    /// </summary>
    internal static unsafe bool bdjl(Iron.IEmpireWindow* a)
    {
        return false;
    }

    /// <summary>
    /// Always returns false, whatever the window state.
    /// </summary>
    internal static unsafe bool bdjm(Iron.IEmpireWindow* a)
    {
        return false;
    }

    /// <summary>
    /// Always returns 0.
    /// </summary>
    internal static unsafe int bdjn(Iron.IEmpireWindow* a)
    {
        return 0;
    }

    internal static unsafe Iron.IEntryVehicleDefinition* bdkd(Iron.IEntryVehicle* a)
    {
        return a->mDef;
    }

    internal static unsafe Iron.Entity* bdkg(Iron.IEntryVehicle* a)
    {
        return a->mEntity;
    }

    /// <summary>
    /// Returns the same field as bdkg, so the two are interchangeable.
    /// </summary>
    internal static unsafe Iron.Entity* bzjy(Iron.IEntryVehicle* a)
    {
        return a->mEntity;
    }

    internal static unsafe int bdkh(Iron.IEntryVehicle* a)
    {
        return a->mReleasedPlayerIndex;
    }

    /// <summary>
    /// Has an empty body, so the camera ID is ignored and nothing changes.
    /// </summary>
    internal static unsafe void bdkj(Iron.IEntryVehicle* a, int cameraID)
    {
    }

    internal static unsafe Iron.IFighterDef* bdky(Iron.IFighter* a)
    {
        return a->mDef;
    }

    internal static unsafe Iron.Entity* bdkz(Iron.IFighter* a)
    {
        return a->mEntity;
    }

    internal static unsafe bool bdle(Iron.IFighter* a)
    {
        return a->mUsingColdSleep;
    }

    internal static unsafe bool bdlj(Iron.IFighter* a)
    {
        return a->mHasJumped;
    }

    internal static unsafe void bdlq(Iron.IFighter* a)
    {
        // bdlq, bdlr, bdls, bdlt and bdlv each forward to a different function on the embedded
        // mAI, passing its address so that function works on the fighter's own copy.
        audb(&a->mAI);
    }

    internal static unsafe void bdlr(Iron.IFighter* a)
    {
        audc(&a->mAI);
    }

    internal static unsafe void bdls(Iron.IFighter* a)
    {
        audd(&a->mAI);
    }

    internal static unsafe void bdlt(Iron.IFighter* a)
    {
        aude(&a->mAI);
    }

    internal static unsafe bool bdlv(Iron.IFighter* a)
    {
        return audk(&a->mAI);
    }

    internal static unsafe void bdmh(Iron.IFleet* a, int iconIndex)
    {
        a->mFleetIconIndex = iconIndex;
    }

    internal static unsafe int bdmi(Iron.IFleet* a)
    {
        return a->mFleetIconIndex;
    }

    internal static unsafe Iron.PipCloudContainer* bdmm(Iron.IFleet* a)
    {
        return &a->mPipCloud;
    }

    internal static unsafe void bdmn(Iron.IFleet* a, Iron.Entity* ship)
    {
        // Calls bdmo with the ship first and then bdmx on the fleet; bdmx therefore runs after the
        // ship has been passed to bdmo.
        bdmo(a, ship);
        bdmx(a);
    }

    internal static unsafe Iron.gm* bdmr(Iron.IFleet* a)
    {
        return &a->mShips;
    }

    internal static unsafe Iron.Entity* bdms(Iron.gm* ships)
    {
        // Computes bdmz from the same list and passes it, together with the list, to the
        // two-argument overload.
        return bdms(bdmz(ships), ships);
    }

    internal static unsafe void bdmt(Iron.IFleet* a, Iron.gm* ships)
    {
        // Like bdms, derives the extra argument from ships with bdmz before forwarding to the
        // three-argument overload.
        bdmt(a, bdmz(ships), ships);
    }

    internal static unsafe Iron.Entity* bdnd(Iron.IFleet* a)
    {
        return a->mLeader;
    }

    /// <summary>
    /// Returns the same mLeader as bdnd.
    /// </summary>
    internal static unsafe Iron.Entity* bzka(Iron.IFleet* a)
    {
        return a->mLeader;
    }

    internal static unsafe Iron.agc* bdni(Iron.IFleet* a)
    {
        return &a->mHistory;
    }

    internal static unsafe Iron.Entity* bdob(Iron.IFleetMember* a)
    {
        return a->mFleet;
    }

    /// <summary>
    /// Returns the same mFleet as bdob.
    /// </summary>
    internal static unsafe Iron.Entity* bzkc(Iron.IFleetMember* a)
    {
        return a->mFleet;
    }

    internal static unsafe void bdog(Iron.IFleetMember* a, Iron.Entity* _fleet)
    {
        a->mFleet = _fleet;
    }

    internal static unsafe void bdoh(Iron.IFleetMember* a)
    {
        // Goes through bdoi, which ends up calling bdof(a, 0); both entry points therefore have
        // the same effect.
        bdoi(a);
    }

    internal static unsafe void bdoi(Iron.IFleetMember* a)
    {
        bdof(a, 0);
    }

    internal static unsafe bool bdok(Iron.IFleetMember* a, int context)
    {
        // Passes the address of mAssertedOnStack, so bhgn can read or change that flag along with
        // the sprite group. bdol sets the same flag directly.
        return bhgn(&a->mSpriteGroup, &a->mAssertedOnStack, context);
    }

    internal static unsafe void bdol(Iron.IFleetMember* a, bool isEnabled)
    {
        a->mAssertedOnStack = isEnabled;
    }

    internal static unsafe Iron.ahq* bdom(Iron.IFleetMember* a)
    {
        return &a->mSpriteGroup;
    }

    /// <summary>
    /// Empty body: the archive is neither read nor written.
    /// </summary>
    internal static unsafe void bdor(Iron.IFormationDefinition* a, Iron.Archive* archive)
    {
    }

    /// <summary>
    /// Empty body: the archive is neither read nor written.
    /// </summary>
    internal static unsafe void bdos(Iron.IFormationDefinition* a, Iron.Archive* archive)
    {
    }

    internal static unsafe Iron.Entity* bdpb(Iron.gm* ships)
    {
        // Derives the first argument from the list with bdpe and forwards both to the two-argument
        // overload, in the same way as bdms does with bdmz.
        return bdpb(bdpe(ships), ships);
    }

    internal static unsafe void bdpc(Iron.IFormation* a, Iron.gm* ships)
    {
        // Forwards to the three-argument overload with bdpe(ships) as the middle argument.
        bdpc(a, bdpe(ships), ships);
    }

    internal static unsafe Iron.Entity* bdpg(Iron.IFormation* a)
    {
        return a->mLeader;
    }

    internal static unsafe Iron.gm* bdph(Iron.IFormation* a)
    {
        return &a->mShips;
    }

    /// <summary>
    /// Only zeroes the three position components; the imposter's other fields are left as they
    /// were. Returns a for chaining.
    /// </summary>
    internal static unsafe Iron.IFormation.Imposter* bdpj(Iron.IFormation.Imposter* a)
    {
        a->mPosition.X = 0.0f;
        a->mPosition.Y = 0.0f;
        a->mPosition.Z = 0.0f;
        return a;
    }

    internal static unsafe void bdpn(Iron.amn.ConstIterator* a)
    {
        bhty(&a->Base);
    }

    internal static unsafe Iron.IFormationMemberDefinition* bdqc(Iron.IFormationMember* a)
    {
        return a->mDef;
    }

    internal static unsafe Iron.Entity* bdqg(Iron.IFormationMember* a)
    {
        return a->mToken;
    }

    internal static unsafe void bdqk(Iron.IFormationMember* a)
    {
        bdql(a);
    }

    internal static unsafe void bdql(Iron.IFormationMember* a)
    {
        bdqi(a, 0);
    }

    internal static unsafe bool bdqq(Iron.IFormationMember* a)
    {
        return a->mEnabled;
    }

    /// <summary>
    /// Returns true as soon as bdqx accepts any listed role and stops scanning there. An empty list
    /// skips the loop and gives false.
    /// </summary>
    internal static unsafe bool bdqy(Iron.IFrigateDefinition* a, Iron.ajq* otherFrigateRoleTypes)
    {
        bool b = false;
        int num = 0;
        // The count check before the do-while stops the body from reading index 0 of an empty
        // list. The count is read again on every pass.
        if (0 < axxn(otherFrigateRoleTypes))
        {
            do
            {
                int argDataValue = *bhfv(otherFrigateRoleTypes, num);
                if (bdqx(a, argDataValue))
                {
                    b = true;
                    break;
                }
                num++;
            } while (num < axxn(otherFrigateRoleTypes));
        }
        return b;
    }

    /// <summary>
    /// Counts the listed roles that bdqx accepts. Duplicates are counted each time: for the list
    /// [x, y, x] where only x is accepted, the result is 2. An empty list gives 0.
    /// </summary>
    internal static unsafe int bdqz(Iron.IFrigateDefinition* a, Iron.ajq* otherFrigateRoleTypes)
    {
        int b = 0;
        int num = 0;
        if (0 < axxn(otherFrigateRoleTypes))
        {
            do
            {
                int argDataValue = *bhfv(otherFrigateRoleTypes, num);
                if (bdqx(a, argDataValue))
                {
                    b++;
                }
                num++;
            } while (num < axxn(otherFrigateRoleTypes));
        }
        return b;
    }

    /// <summary>
    /// The result equals bdbi(entity). bdyn is called only when bdbi is false, and that branch also
    /// yields false.
    /// </summary>
    internal static unsafe bool bdra(Iron.Entity* entity)
    {
        bool a = false;
        if (bdbi(entity))
        {
            a = true;
        }
        else if (bdyn(entity))
        {
            a = false;
        }
        return a;
    }

    internal static unsafe float bdrm(Iron.IGameEvent* a, int id)
    {
        // Reads the float stored for id through bypl; bdrn writes to the same mArray through axue.
        return *bypl(&a->mArray, id);
    }

    internal static unsafe void bdrn(Iron.IGameEvent* a, int id, float time)
    {
        *axue(&a->mArray, id) = time;
    }

    internal static unsafe Iron.IHUDDefinition* bdrx(Iron.IHUD* a)
    {
        return a->mDefinition;
    }

    internal static unsafe Iron.Brush* bdry(Iron.IHUD* a)
    {
        // bdry, bdrz and bdsa each pass a different fixed byte offset into mDefinition to asuh.
        // These offsets are tied to the definition's memory layout, so they must change if that
        // layout changes.
        return asuh((byte*)a->mDefinition + 4);
    }

    internal static unsafe Iron.Brush* bdrz(Iron.IHUD* a)
    {
        return asuh((byte*)a->mDefinition + 220);
    }

    internal static unsafe Iron.Brush* bdsa(Iron.IHUD* a)
    {
        return asuh((byte*)a->mDefinition + 436);
    }

    internal static unsafe bool bdsq(Iron.IHyperspace* a)
    {
        // True only when mState is 0 and bdtr also reports false; any other state gives false
        // without any further condition.
        return (a->mState == 0 && !bdtr(a)) ? true : false;
    }

    internal static unsafe void bdst(Iron.IHyperspace* a, int spawnType)
    {
        a->mProjectedRiftSpawnType = spawnType;
    }

    internal static unsafe int bdsu(Iron.IHyperspace* a)
    {
        return a->mProjectedRiftSpawnType;
    }

    internal static unsafe void bdsv(Iron.IHyperspace* a)
    {
        bpdj(&a->mEffect);
    }

    internal static unsafe Iron.Entity* bdsw(Iron.Entity* entity, Iron.Entity* requesterEntity, bool ignoreAlliance)
    {
        return bzke(entity, requesterEntity, ignoreAlliance);
    }

    internal static unsafe Iron.Entity* bdsx(Iron.Entity* target, Iron.Entity* requesterEntity)
    {
        return bzkf(target, requesterEntity);
    }

    internal static unsafe Iron.Entity* bdsz(Iron.Entity* target, Iron.Entity* requesterEntity)
    {
        return bzkg(target, requesterEntity);
    }

    internal static unsafe Iron.Entity* bzkg(Iron.Entity* target, Iron.Entity* requesterEntity)
    {
        Iron.Entity* tEntity;
        // A requester for which befu returns 8 takes the bzkf path. Every other requester goes
        // through bzke with ignoreAlliance forced to false.
        if (befu(requesterEntity) == 8)
        {
            tEntity = bzkf(target, requesterEntity);
        }
        else
        {
            tEntity = bzke(target, requesterEntity, false);
        }
        return tEntity;
    }

    internal static unsafe Iron.GalaxyPosition* bdtf(Iron.GalaxyPosition* a, Iron.Entity* ship, Iron.Entity* localOrbitBody, Iron.Entity* nextOrbitBody, Iron.GalaxyPosition* currentPosition)
    {
        // Forwards with the trailing flag false and returns the caller's buffer a, which the
        // overload fills.
        bdtf(a, ship, localOrbitBody, nextOrbitBody, currentPosition, false);
        return a;
    }

    internal static unsafe void bdto(Iron.IHyperspace* a, int state)
    {
        // State 1 calls bdtt(a, 0), and state 2 calls bpdh on the effect. Every other value,
        // including 0, calls bpdj on the effect, which is the same call bdsv makes.
        switch (state)
        {
            case 1:
                bdtt(a, 0);

                break;
            case 2:
                bpdh(&a->mEffect);

                break;
            default:
                bpdj(&a->mEffect);

                break;
        }
        // mState is assigned only after the switch, so anything called inside the switch still
        // sees the previous state.
        a->mState = state;
    }

    internal static unsafe void bduk(Iron.IMainViewIcon.Visibility* a)
    {
        // Forwards to atjv on the embedded mUpdate; the other Visibility methods below work on the
        // same mUpdate.
        atjv(&a->mUpdate);
    }

    internal static unsafe void bdul(Iron.IMainViewIcon.Visibility* a, int cameraID)
    {
        a->mCameraID = cameraID;
    }

    internal static unsafe void bduq(Iron.IMainViewIcon.Visibility* a)
    {
        Iron.afi* b = &a->mUpdate;
        // bgxz runs only when bgxx reports true. bdur below is the converse and calls bgxy only
        // when bgxx is false, so neither action is applied twice in a row.
        if (bgxx(b))
        {
            bgxz(b);
        }
    }

    internal static unsafe void bdur(Iron.IMainViewIcon.Visibility* a)
    {
        Iron.afi* b = &a->mUpdate;
        if (!bgxx(b))
        {
            bgxy(b);
        }
    }

    internal static unsafe void bdus(Iron.IMainViewIcon.Visibility* a, bool instantFadeOut)
    {
        Iron.afi* b = &a->mUpdate;
        // The instant reset to 0.0f happens only when bgxx is false and the caller asks for it.
        // The fade call after it runs in every case, using the stored mFadeOutRate.
        if (!bgxx(b) && instantFadeOut)
        {
            bgya(b, 0.0f);
        }
        atjw(b, a->mFadeOutRate, false);
    }

    internal static unsafe bool bdut(Iron.IMainViewIcon.Visibility* a)
    {
        return bgyb(&a->mUpdate);
    }

    internal static unsafe float bduu(Iron.IMainViewIcon.Visibility* a)
    {
        // Returns atjx's value for the embedded mUpdate; bdut likewise reports bgyb's answer for
        // it.
        return atjx(&a->mUpdate);
    }

    internal static unsafe void bduv(Iron.IMainViewIcon.Visibility* a, float fadeRate)
    {
        a->mFadeOutRate = fadeRate;
    }

    /// <summary>
    /// Builds a rectangle centred on screenCoord from half the icon size. Integer division
    /// truncates, so width 5 at x = 10 gives half 2, left 8 and right 12.
    /// </summary>
    internal static unsafe Iron.Rectangle* bduw(Iron.Rectangle* a, Iron.Point* screenCoord, Iron.Size* iconSize)
    {
        int num2 = iconSize->mWidth / 2;
        int mX = screenCoord->mX;
        a->mLeft = mX - num2;
        int num = iconSize->mHeight / 2;
        int mY = screenCoord->mY;
        a->mTop = mY - num;
        a->mRight = mX + num2;
        a->mBottom = mY + num;
        return a;
    }

    /// <summary>
    /// Empty body: the camera ID is ignored.
    /// </summary>
    internal static unsafe void bdvb(Iron.IMainViewIcon* a, int cameraID)
    {
    }

    internal static unsafe bool bdvd(Iron.IMainViewIcon* a)
    {
        // Always returns false.
        return false;
    }

    internal static unsafe bool bdve(Iron.IMainViewIcon* a, int renderContext)
    {
        // Always returns true, whatever the render context.
        return true;
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void bdvm(Iron.IMesh* a)
    {
    }

    internal static unsafe void bdvx(Iron.IMission* a, Iron.Entity* target, int playerOwnerIndex, float priority)
    {
        // Uses playerOwnerIndex for both the owner and the source player.
        bdvx(a, target, playerOwnerIndex, playerOwnerIndex, priority);
    }

    internal static unsafe void bdvx(Iron.IMission* a, Iron.Entity* target, int playerOwnerIndex, int sourcePlayerIndex, float priority)
    {
        // Stores all four values without validating them. The target pointer is kept as given,
        // including null.
        a->mPlayerOwnerIndex = playerOwnerIndex;
        a->mSourcePlayerIndex = sourcePlayerIndex;
        a->mPriority = priority;
        a->mTarget = target;
    }

    internal static unsafe void bdwi(Iron.IMission* a)
    {
    }

    internal static unsafe bool bdwo(Iron.IMission* a)
    {
        // True only when ausn reports more than zero ships in mShips.
        return (ausn(&a->mShips) > 0) ? true : false;
    }

    internal static unsafe bool bdwp(Iron.Entity* ship, Iron.Entity* mission)
    {
        // Forwards with all four extra flags false.
        return bdwp(ship, mission, false, false, false, false);
    }

    internal static unsafe void bdyg(Iron.IMissionRaid* a, Iron.Entity* returnPlanet)
    {
        a->mReturnPlanet = returnPlanet;
    }

    internal static unsafe Iron.Entity* bdyh(Iron.IMissionRaid* a)
    {
        return a->mReturnPlanet;
    }

    internal static unsafe void bdyi(Iron.IMissionRaid* a, int targetPlayerIndex)
    {
        a->mTargetPlayerIndex = targetPlayerIndex;
    }

    internal static unsafe int bdyj(Iron.IMissionRaid* a)
    {
        return a->mTargetPlayerIndex;
    }

    internal static unsafe void bdys(Iron.IModuleConstructor* a, Iron.Entity* planet)
    {
        a->mPlanet = planet;
    }

    internal static unsafe Iron.Entity* bdyt(Iron.IModuleConstructor* a)
    {
        return a->mPlanet;
    }

    internal static unsafe Iron.IMove* bdyx(Iron.IMove* a, Iron.Entity* owner)
    {
        // Initialises the fields: editing off, speed override set to -1.0f and owner set, then
        // hands mSegments to bhid. Returns a for chaining; bdyy later calls bhie on the same
        // segment list.
        a->mEditing = false;
        a->mSpeedOverride = -1.0f;
        a->mOwner = owner;
        bhid(&a->mSegments);
        return a;
    }

    internal static unsafe void bdyy(Iron.IMove* a)
    {
        bhie(&a->mSegments);
    }

    internal static unsafe void bdzc(Iron.agd.Iterator* a)
    {
        // Forwards to auvz on the iterator's Base.
        auvz(&a->Base);
    }

    internal static unsafe bool bdzf(Iron.IMove* a)
    {
        // True exactly when auve reports zero segments.
        return (auve(&a->mSegments) == 0) ? true : false;
    }

    internal static unsafe void bdzg(Iron.IMove* a, Iron.Entity* target, bool acceptCloser, float tolerance, bool follow, bool flush)
    {
        // Forwards with the final flag set to true.
        bdzg(a, target, acceptCloser, tolerance, follow, flush, true);
    }

    internal static unsafe void bdzp(Iron.IMove* a, Iron.IMove.MoveSegment* segment, bool flush)
    {
        // Forwards with the final flag set to true.
        bdzp(a, segment, flush, true);
    }

    internal static unsafe Iron.agd.Iterator* bdzu(Iron.agd.Iterator* a, Iron.agd.Iterator* b)
    {
        // Copies b's Base into a's through bhsz and returns a, in the same style as the other
        // assignment helpers.
        bhsz(&a->Base, &b->Base);
        return a;
    }

    internal static unsafe bool bdzv(Iron.IMove* a)
    {
        bool result = true;
        // When bdsh(owner) is true the result is true without beaa being called. Otherwise it is
        // true only if beaa returns a non-null pointer.
        if (!bdsh(a->mOwner))
        {
            result = beaa(a) != null;
        }
        return result;
    }

    internal static unsafe void bdzw(Iron.IMove* a, Iron.Entity* pEntity)
    {
        // When the entity is the owner, bdzs runs before bdzt. For any other entity only bdzt
        // runs.
        if (pEntity == a->mOwner)
        {
            bdzs(a, pEntity, 0);
        }
        bdzt(a, pEntity, 0);
    }

    internal static unsafe bool bead(Iron.IMove* a, Iron.Entity* target, bool isForUserInput)
    {
        // A zero result from beae means success. This overload passes true for
        // canMoveThruEnemyDefendedPlanets.
        return (beae(a, target, isForUserInput, true) == 0) ? true : false;
    }

    internal static unsafe bool bead(Iron.IMove* a, Iron.Entity* target, bool isForUserInput, bool canMoveThruEnemyDefendedPlanets)
    {
        return (beae(a, target, isForUserInput, canMoveThruEnemyDefendedPlanets) == 0) ? true : false;
    }

    internal static unsafe Iron.agd* beag(Iron.IMove* a)
    {
        return &a->mSegments;
    }

    internal static unsafe Iron.GalaxyPosition* beao(Iron.IMove.MoveSegment* a, Iron.GalaxyPosition* b)
    {
        // Fills b through bear with the flag false and returns b, not the segment. beap below is
        // identical except that it passes true.
        bear(a, b, false);
        return b;
    }

    internal static unsafe Iron.GalaxyPosition* beap(Iron.IMove.MoveSegment* a, Iron.GalaxyPosition* b)
    {
        bear(a, b, true);
        return b;
    }

    internal static unsafe bool beaw(Iron.IMove.MoveSegment* a)
    {
        // Returns the segment's mHasFinished flag unchanged.
        return a->mHasFinished;
    }

    internal static unsafe void bebp(Iron.IMove* a)
    {
        // Works only on the segment bebj returns. Nothing happens when that segment is null, not
        // prepared, or marked mCanCancelInOrbit.
        Iron.IMove.MoveSegment* b = bebj(a);
        if (b != null && b->mPrepared && !(b->mCanCancelInOrbit))
        {
            // Clearing mPrepared and setting mInMove together moves the segment on, so a later
            // call no longer finds it prepared and leaves it as it is.
            b->mPrepared = false;
            b->mInMove = true;
        }
    }

    internal static unsafe bool bebr(Iron.IMove* a)
    {
        // Defaults to false when bebj finds no segment.
        bool b = false;
        Iron.IMove.MoveSegment* segment = bebj(a);
        if (segment != null)
        {
            b = segment->mNoProgress;
        }
        return b;
    }

    internal static unsafe void bebx(Iron.IMovingSound* a)
    {
        // Releases the hyperspace sound first and then the travel sound, using the same helper for
        // each.
        beby(a, &a->mHyperspaceTravelSound);
        beby(a, &a->mTravelSound);
    }

    internal static unsafe void beby(Iron.IMovingSound* a, Iron.EffectSound3D** sound)
    {
        // The stored pointer's value is converted to a uint handle. A zero value skips the release
        // entirely.
        uint soundHandle = (uint)*sound;
        if (soundHandle != 0)
        {
            boye(soundHandle);
            *sound = null;
        }
    }

    internal static unsafe int beca(Iron.IName* a)
    {
        // Always returns 24, whatever the name object holds.
        return 24;
    }

    internal static unsafe void becb(Iron.IName* a)
    {
    }

    internal static unsafe void becm(Iron.AllPlayerOrbitBodyInfo* a)
    {
        // Forwards to bgwp on the embedded mInfo.
        bgwp(&a->mInfo);
    }

    internal static unsafe Iron.IOrbitBodyDefinition* becp(Iron.IOrbitBody* a)
    {
        return a->mDefinition;
    }

    internal static unsafe Iron.gm* becs(Iron.IOrbitBody* a)
    {
        return &a->mSatellites;
    }

    internal static unsafe Iron.gm* bect(Iron.IOrbitBody* a)
    {
        return &a->mAsteroids;
    }

    internal static unsafe bool becw(Iron.IOrbitBody* a)
    {
        return a->mIsDebris;
    }

    internal static unsafe void becx(Iron.IOrbitBody* a, bool value)
    {
        // Overwrites the debris flag that becw reports.
        a->mIsDebris = value;
    }

    internal static unsafe void becz(Iron.IOrbitBody* a, Iron.Entity* child)
    {
        // becz, beda, bedb, bedc, bedd and beeb each forward to a different function on the
        // embedded mInfos. bedb also passes the child's previous owner index.
        bngv(&a->mInfos, child);
    }

    internal static unsafe void beda(Iron.IOrbitBody* a, Iron.Entity* child)
    {
        bngw(&a->mInfos, child);
    }

    internal static unsafe void bedb(Iron.IOrbitBody* a, Iron.Entity* child, int oldPlayerOwnerIndex)
    {
        bngx(&a->mInfos, child, oldPlayerOwnerIndex);
    }

    internal static unsafe void bedc(Iron.IOrbitBody* a, Iron.Entity* child)
    {
        bngy(&a->mInfos, child);
    }

    internal static unsafe void bedd(Iron.IOrbitBody* a, Iron.Entity* buffOwner)
    {
        bnha(&a->mInfos, buffOwner);
    }

    internal static unsafe Iron.gm* bedg(Iron.IOrbitBody* a)
    {
        return &a->mMoonManager;
    }

    internal static unsafe Iron.Matrix33* bedh(Iron.IOrbitBody* a)
    {
        return &a->mRotation;
    }

    internal static unsafe void bedk(Iron.IOrbitBody* a, int cameraID, Iron.Rectangle* screenArea, float screenZ)
    {
        // bems draws on the pip cloud only when bedj accepts this camera; otherwise nothing
        // happens.
        if (bedj(a, cameraID))
        {
            bems(&a->mPipCloud, cameraID, screenArea, screenZ);
        }
    }

    internal static unsafe Iron.PipCloudContainer* bedp(Iron.IOrbitBody* a)
    {
        return &a->mPipCloud;
    }

    internal static unsafe void bedu(Iron.IOrbitBody.CollisionBubble* a)
    {
        // Forwards to ausg on the bubble's mList.
        ausg(&a->mList);
    }

    internal static unsafe void bedx(Iron.amo.Iterator* a)
    {
        // Forwards to bhux on the iterator's Base; beea does the same for the const iterator.
        bhux(&a->Base);
    }

    internal static unsafe void beea(Iron.amo.ConstIterator* a)
    {
        bhux(&a->Base);
    }

    internal static unsafe void beeb(Iron.IOrbitBody* a, int allianceType)
    {
        // Passes the alliance type unchanged to bngz on mInfos.
        bngz(&a->mInfos, allianceType);
    }
}
