/*
 * Gives direct byte-offset access to fields of game objects: most methods read or write one value
 * at a fixed offset from self, return the address of an embedded part, or forward to another
 * routine with such an address. PlayerAI keeps flag bytes at 8 to 11, mission management at 20,
 * sensor info at 36, per-task AIs from 60 to 84, a quest manager at 312 and build AI at 392. atvw
 * drives one update pass over these parts in a fixed order. Galaxy positions pair an integer
 * sector index with a local float vector, and atpn joins the two through lca.
 */
using System.Drawing;

unsafe partial class Module1 {
	/// <summary>
	/// Reads the int stored at the very start of self.
	/// </summary>
	internal static int atka(Iron.nf* self) {
		return *((int*)self);
	}
	
	/// <summary>
	/// Zeroes the leading int, then fills the 4000 pairs of ints after it with -1. count runs from
	/// 3999 down to 0 before the loop sees -1 and stops, so 8000 ints are written, covering bytes 4
	/// through 32003; loc is never read.
	/// </summary>
	internal static Iron.afj* atkc(Iron.afj* self, Iron.FileLocation* loc) {
		var count = 3999;
		*(int*)(self) = 0;
		
		var offsetBeforePSThingy = (byte*)self + 4;
		do {
			*(int*)(offsetBeforePSThingy) = -1;
			*(int*)(offsetBeforePSThingy + 4) = -1;
			
			offsetBeforePSThingy = offsetBeforePSThingy + 8;
			--count;
		}
		while (count != -1);
		
		return self;
	}
	
	internal static void atkd(Iron.afj* self) {
	}
	
	/// <summary>
	/// atke and atkh, and each reader and zeroer pair below them, work only on the int at offset 0
	/// of their type; zeroing leaves every later byte as it was.
	/// </summary>
	internal static int atke(Iron.afj* self) {
		return *((int*)self);
	}
	
	internal static void atkh(Iron.afj* self) {
		*((int*)self) = 0;
	}
	
	internal static int atkk(Iron.afk* self) {
		return *((int*)self);
	}
	
	internal static void atkn(Iron.afk* self) {
		*((int*)self) = 0;
	}
	
	internal static int atkq(Iron.afl* self) {
		return *((int*)self);
	}
	
	internal static void atkt(Iron.afl* self) {
		*((int*)self) = 0;
	}
	
	internal static int atkw(Iron.afm* self) {
		return *((int*)self);
	}
	
	internal static void atkz(Iron.afm* self) {
		*((int*)self) = 0;
	}
	
	internal static int atlc(Iron.afn* self) {
		return *((int*)self);
	}
	
	internal static void atlf(Iron.afn* self) {
		*((int*)self) = 0;
	}
	
	internal static int atli(Iron.afo* self) {
		return *((int*)self);
	}
	
	internal static void atll(Iron.afo* self) {
		*((int*)self) = 0;
	}
	
	internal static int atlo(Iron.afp* self) {
		return *((int*)self);
	}
	
	internal static void atlr(Iron.afp* self) {
		*((int*)self) = 0;
	}
	
	internal static int atlu(Iron.afq* self) {
		return *((int*)self);
	}
	
	internal static void atlx(Iron.afq* self) {
		*((int*)self) = 0;
	}
	
	/// <summary>
	/// Forwards to byls with the address 312 bytes into self and passes iItem through unchanged; no
	/// range check happens here.
	/// </summary>
	internal static Iron.TextListItem* bylr(Iron.xe* self, int iItem) {
		return byls((Iron.xd*)((byte*)self + 312), iItem);
	}
	
	internal static void atmb(Iron.xe* self, int iItem) {
	}
	
	internal static void atmc(Iron.xe* self) {
	}
	
	internal static void atmd(Iron.xe* self, Iron.Rectangle* contentArea) {
	}
	
	/// <summary>
	/// atmg, atmh and atmi hand cursor events to atom with codes 1, 2 and 3 and a null last
	/// argument, and each reports the event as handled whatever atom did.
	/// </summary>
	internal static bool atmg(Iron.xe* self, Iron.Point* cursorCoord, int cursorInput) {
		atom(self, 1, cursorCoord, cursorInput, null);
		return true;
	}
	
	internal static bool atmh(Iron.xe* self, Iron.Point* cursorCoord, int cursorInput) {
		atom(self, 2, cursorCoord, cursorInput, null);
		return true;
	}
	
	internal static bool atmi(Iron.xe* self, Iron.Point* cursorCoord) {
		// No input value comes with this event, so -1 is passed in its place.
		atom(self, 3, cursorCoord, -1, null);
		return true;
	}
	
	/// <summary>
	/// Applies movedValue to the ScrollBar 120 bytes into self; cursorCoord is not used.
	/// </summary>
	internal static bool atmj(Iron.xe* self, Iron.Point* cursorCoord, float movedValue) {
		asyc((Iron.ScrollBar*)((byte*)self + 120), movedValue);
		return true;
	}
	
	internal static void atmn(Iron.li* self) {
		// Decrements the static counter gfk; self is not read.
		gfk = gfk - 1;
	}
	
	internal static int atmp(Iron.li* self) {
		// Returns the constant 100 regardless of self.
		return 100;
	}
	
	/// <summary>
	/// atmq, byns and atmr all reinterpret the pointer self as the start of a char buffer.
	/// </summary>
	internal static char* atmq(Iron.li* self) {
		return (char*)self;
	}
	
	internal static char* byns(Iron.li* self) {
		return (char*)self;
	}
	
	internal static char* atmr(Iron.li* self) {
		return (char*)self;
	}
	
	internal static int atmu(Iron.lj* self) {
		// Reads the int 8 bytes into self; atmw zeroes the same field, and atoq writes the int
		// just after it at 12.
		return *((int*)((byte*)self + 8));
	}
	
	internal static void atmw(Iron.lj* self) {
		*((int*)((byte*)self + 8)) = 0;
	}
	
	internal static int atna(Iron.lk* self) {
		return *((int*)((byte*)self + 8));
	}
	
	internal static void atnd(Iron.lk* self) {
		*((int*)((byte*)self + 8)) = 0;
	}
	
	/// <summary>
	/// Linear search over the ints from *begin up to, but not including, *end. Returns the first
	/// element equal to *data, or *end when none matches; an empty range returns *end without
	/// reading *data. For values {4, 7, 7} and *data 7, the pointer to the second element comes
	/// back.
	/// </summary>
	internal static int* atni(int** begin, int** end, int* data) {
		var current = *begin;
		var last = *end;
		
		var result = last;
		if (current != last) {
			var value = *data;
			do {
				if (*current == value) {
					result = current;
					break;
				}
				current = current + 1;
			}
			while (current != last);
		}
		
		return result;
	}
	
	/// <summary>
	/// Same search as atni, step for step.
	/// </summary>
	internal static int* atnj(int** begin, int** end, int* data) {
		var current = *begin;
		var last = *end;
		
		var result = last;
		if (current != last) {
			var value = *data;
			do {
				if (*current == value) {
					result = current;
					break;
				}
				current = current + 1;
			}
			while (current != last);
		}
		
		return result;
	}
	
	/// <summary>
	/// Same search over Window pointers; a match compares addresses, not window contents.
	/// </summary>
	internal static Iron.Window** atnk(Iron.Window*** begin, Iron.Window*** end, Iron.Window** data) {
		var current = *begin;
		var last = *end;
		
		var result = last;
		if (current != last) {
			var value = *data;
			do {
				if (*current == value) {
					result = current;
					break;
				}
				current = current + 1;
			}
			while (current != last);
		}
		
		return result;
	}
	
	internal static void atnp(Iron.WindowPainter.LayeredItemInfo* self) {
	}
	
	internal static Iron.BrushSystem.BrushSet* atnw(Iron.BrushSystem.BrushSet* self, Iron.BrushSystem.BrushSet* other) {
		// Copy-assigns in three steps: anxv on the object seen from offset 0, then the single byte
		// at 512, then aton on the part at 516.
		anxv((Iron.gl*)self, (Iron.gl*)other);
		*((byte*)self + 512) = *((byte*)other + 512);
		aton((Iron.lj*)((byte*)self + 516), (Iron.lj*)((byte*)other + 516));
		// Returning self lets assignments chain.
		return self;
	}
	
	internal static bool atny(Iron.hg* self) {
		return *((byte*)self + 4) != 0;
	}
	
	internal static void atoa(Iron.ho* self, int newMaxSize) {
		*((int*)((byte*)self + 12)) = newMaxSize;
	}
	
	internal static void atob(Iron.kr* self, int newMaxSize) {
		*((int*)((byte*)self + 12)) = newMaxSize;
	}
	
	internal static void atoq(Iron.lj* self, int newMaxSize) {
		*((int*)((byte*)self + 12)) = newMaxSize;
	}
	
	internal static void ator(Iron.lk* self, int newMaxSize) {
		*((int*)((byte*)self + 12)) = newMaxSize;
	}
	
	internal static Iron.WindowPainter.LayeredItemInfo* atos(Iron.WindowPainter.LayeredItemInfo* self, Iron.WindowPainter.LayeredItemInfo* other) {
		*((int*)(self)) = *((int*)(other));
		// The leading int is copied directly, and the rest from offset 4 is handed to atow.
		atow((Iron.nf*)((byte*)self + 4), (Iron.nf*)((byte*)other + 4));
		return self;
	}
	
	internal static Iron.Brush* atov(Iron.Brush* self, Iron.Brush* other) {
		// Copies in this order: atir on the part at 4, one byte at 260, atoy on the block at 264,
		// then four ints starting at 1996 and four starting at 2016.
		atir((Iron.afh*)((byte*)self + 4), (Iron.afh*)((byte*)other + 4));
		*((byte*)self + 260) = *((byte*)other + 260);
		atoy((Iron.kq*)((byte*)self + 264), (Iron.kq*)((byte*)other + 264));
		
		*((int*)((byte*)self + 1992 + 4)) = *((int*)((byte*)other + 1992 + 4));
		*((int*)((byte*)self + 1992 + 8)) = *((int*)((byte*)other + 1992 + 8));
		*((int*)((byte*)self + 1992 + 12)) = *((int*)((byte*)other + 1992 + 12));
		*((int*)((byte*)self + 1992 + 16)) = *((int*)((byte*)other + 1992 + 16));
		
		*((int*)((byte*)self + 2012 + 4)) = *((int*)((byte*)other + 2012 + 4));
		*((int*)((byte*)self + 2012 + 8)) = *((int*)((byte*)other + 2012 + 8));
		*((int*)((byte*)self + 2012 + 12)) = *((int*)((byte*)other + 2012 + 12));
		*((int*)((byte*)self + 2012 + 16)) = *((int*)((byte*)other + 2012 + 16));
		return self;
	}
	
	internal static Iron.kq* atoy(Iron.kq* self, Iron.kq* rhs) {
		// Skips self-assignment, so an object copied onto itself is left untouched.
		if (self != rhs) {
			var leftCursor = (byte*)self + 4;
			var num = 5u;
			// offset is the fixed distance from self to rhs, so leftCursor + offset always points
			// at the matching entry of rhs. Five entries, each 344 bytes apart from offset 4,
			// cover bytes 4 to 1723.
			var offset = (byte*)rhs - (byte*)self;
			do {
				assz((Iron.Brush.StateInfo*)leftCursor, (Iron.Brush.StateInfo*)(leftCursor + offset));
				leftCursor = leftCursor + 344;
				--num;
			}
			while (num != 0u);
		}
		return self;
	}
	
	/// <summary>
	/// Adds rhs to self component by component, in place, and returns self, like a += operator.
	/// </summary>
	internal static Iron.Vector3* atpa(Iron.Vector3* self, Iron.Vector3* rhs) {
		*((float*)(self)) = *((float*)rhs) + *((float*)self);
		*((float*)((byte*)self + 4)) = *((float*)((byte*)rhs + 4)) + *((float*)((byte*)self + 4));
		*((float*)((byte*)self + 8)) = *((float*)((byte*)rhs + 8)) + *((float*)((byte*)self + 8));
		return self;
	}
	
	/// <summary>
	/// Entity keeps its EntityDef pointer at 4, its Galaxy pointer at 8 and an int at 12; these
	/// three getters read them directly.
	/// </summary>
	internal static int atpd(Iron.Entity* self) {
		return *((int*)((byte*)self + 12));
	}
	
	internal static Iron.Galaxy* atpe(Iron.Entity* self) {
		return *((Iron.Galaxy**)((byte*)self + 8));
	}
	
	internal static Iron.EntityDef* atpf(Iron.Entity* self) {
		return *((Iron.EntityDef**)((byte*)self + 4));
	}
	
	internal static bool atpj(Iron.Routine* self) {
		return *((byte*)self + 8) != 0;
	}
	
	/// <summary>
	/// GalaxyPosition holds a three-int SectorIndex at 4 and a local Vector3 at 16. These getters
	/// return addresses inside self, so writes through them change the position.
	/// </summary>
	internal static Iron.SectorIndex* atpk(Iron.GalaxyPosition* self) {
		return (Iron.SectorIndex*)((byte*)self + 4);
	}
	
	internal static Iron.Vector3* atpl(Iron.GalaxyPosition* self) {
		return (Iron.Vector3*)((byte*)self + 16);
	}
	
	/// <summary>
	/// Adds sp to the local vector only and leaves the sector index unchanged. bkii then runs on
	/// the whole position after the add; atpr has the same effect.
	/// </summary>
	internal static Iron.GalaxyPosition* atpm(Iron.GalaxyPosition* self, Iron.Vector3* sp) {
		*((float*)((byte*)self + 16)) = *((float*)sp) + *((float*)((byte*)self + 16));
		*((float*)((byte*)self + 16 + 4)) = *((float*)((byte*)sp + 4)) + *((float*)((byte*)self + 16 + 4));
		*((float*)((byte*)self + 16 + 8)) = *((float*)((byte*)sp + 8)) + *((float*)((byte*)self + 16 + 8));
		bkii(self);
		return self;
	}
	
	/// <summary>
	/// Each axis is the sector index times lca plus the local component: with sector x 2 and local
	/// x 3.5, x comes out as 2 * lca + 3.5. The int is converted to float before the multiply.
	/// </summary>
	internal static Iron.Vector3* atpn(Iron.GalaxyPosition* self, Iron.Vector3* result) {
		*((float*)result) = (float)(*((int*)((byte*)self + 4))) * lca + *((float*)((byte*)self + 16));
		*((float*)((byte*)result + 4)) = (float)(*((int*)((byte*)self + 8))) * lca + *((float*)((byte*)self + 20));
		*((float*)((byte*)result + 8)) = (float)(*((int*)((byte*)self + 12))) * lca + *((float*)((byte*)self + 24));
		return result;
	}
	
	internal static bool atpq(Iron.SectorIndex* self, Iron.SectorIndex* rhs) {
		bool result;
		// Two indices are equal only when all three ints match.
		if (*((int*)(self)) == *((int*)(rhs)) && *((int*)((byte*)self + 4)) == *((int*)((byte*)rhs + 4)) && *((int*)((byte*)self + 8)) == *((int*)((byte*)rhs + 8))) {
			result = true;
		} else {
			result = false;
		}
		return result;
	}
	
	internal static Iron.GalaxyPosition* atpr(Iron.GalaxyPosition* self, Iron.Vector3* sp) {
		atpm(self, sp);
		return self;
	}
	
	internal static Iron.Vector3* atpt(Iron.RandomStream* self, Iron.Vector3* result) {
		// Draws x, then y, then z from apba over -1 to 1, so the stream advances three times per
		// call. The vector then goes through aows before it is returned.
		var x = apba(self, -1f, 1f);
		var y = apba(self, -1f, 1f);
		var z = apba(self, -1f, 1f);
		*((float*)(result)) = x;
		*((float*)((byte*)result + 4)) = y;
		*((float*)((byte*)result + 8)) = z;
		aows(result);
		return result;
	}
	
	internal static void atpu(Iron.gm.ConstIterator* self) {
		anoh((Iron.hl*)self);
	}
	
	/// <summary>
	/// Writes value into the first byte of self; atpw reads that byte back, and any nonzero value
	/// counts as true.
	/// </summary>
	internal static Iron.Bool* atpv(Iron.Bool* self, bool value) {
		*((bool*)(self)) = value;
		return self;
	}
	
	internal static bool atpw(Iron.Bool* self) {
		return *((byte*)self) != 0;
	}
	
	/// <summary>
	/// GalaxyBasis keeps a Matrix33 at 4 and a GalaxyPosition at 40; both getters return addresses
	/// inside self.
	/// </summary>
	internal static Iron.GalaxyPosition* atpx(Iron.GalaxyBasis* self) {
		return (Iron.GalaxyPosition*)((byte*)self + 40);
	}
	
	internal static Iron.Matrix33* atpy(Iron.GalaxyBasis* self) {
		return (Iron.Matrix33*)((byte*)self + 4);
	}
	
	/// <summary>
	/// Copies origin into the first three floats and direction into the next three; direction is
	/// stored exactly as given.
	/// </summary>
	internal static Iron.Ray* atqm(Iron.Ray* self, Iron.Vector3* origin, Iron.Vector3* direction) {
		*((float*)(self)) = *((float*)origin);
		*((float*)((byte*)self + 4)) = *((float*)((byte*)origin + 4));
		*((float*)((byte*)self + 8)) = *((float*)((byte*)origin + 8));
		*((float*)((byte*)self + 12)) = *((float*)direction);
		*((float*)((byte*)self + 12 + 4)) = *((float*)((byte*)direction + 4));
		*((float*)((byte*)self + 12 + 8)) = *((float*)((byte*)direction + 8));
		return self;
	}
	
	internal static Iron.IPlanetModuleDefinition* atqn(Iron.IPlanetModule* self) {
		return *((Iron.IPlanetModuleDefinition**)((byte*)self + 8));
	}
	
	internal static void atqo(Iron.kh* self) {
		// A null self gives null, not the address 4 bytes past null, before autl is called.
		var table = (self != null) ? ((Iron.kh*)((byte*)self + 4)) : null;
		autl((Iron.oi*)table);
	}
	
	internal static Iron.IPlanetDefinition* atqp(Iron.IPlanet* self) {
		return *((Iron.IPlanetDefinition**)((byte*)self + 8));
	}
	
	internal static Iron.QuestManager.IgnoreTargetValidation* atqs(Iron.QuestManager.IgnoreTargetValidation* self, bool value) {
		*((bool*)(self)) = value;
		return self;
	}
	
	/// <summary>
	/// atvw reaches the same MissionManagement through the same offset 20.
	/// </summary>
	internal static Iron.MissionManagement* atqt(Iron.PlayerAI* self) {
		return (Iron.MissionManagement*)((byte*)self + 20);
	}
	
	internal static Iron.PlayerDiplomacyAI* atqu(Iron.PlayerAI* self) {
		return (Iron.PlayerDiplomacyAI*)((byte*)self + 84);
	}
	
	internal static Iron.BuildAI* atqv(Iron.PlayerAI* self) {
		return (Iron.BuildAI*)((byte*)self + 392);
	}
	
	/// <summary>
	/// Returns the same address as atqv.
	/// </summary>
	internal static Iron.BuildAI* bynx(Iron.PlayerAI* self) {
		return (Iron.BuildAI*)((byte*)self + 392);
	}
	
	internal static Iron.GameplayConstantsSystem.TargetTypeCounterData* atqx(Iron.GameplayConstantsSystem* self) {
		return (Iron.GameplayConstantsSystem.TargetTypeCounterData*)((byte*)self + 20872);
	}
	
	/// <summary>
	/// Forwards the part 16 bytes in to auvc and returns auvc's result.
	/// </summary>
	internal static int atqy(Iron.IWeaponOwner* self) {
		return auvc((Iron.qp*)((byte*)self + 16));
	}
	
	internal static Iron.IWeaponOwnerDefinition* atqz(Iron.IWeaponOwner* self) {
		return *((Iron.IWeaponOwnerDefinition**)((byte*)self + 8));
	}
	
	internal static Iron.IFrigateDefinition* atra(Iron.IFrigate* self) {
		return *((Iron.IFrigateDefinition**)((byte*)self + 8));
	}
	
	/// <summary>
	/// atrb and atrc return addresses inside the galaxy, while atrd reads a pointer stored at 5832.
	/// </summary>
	internal static Iron.OrbitSystem* atrb(Iron.Galaxy* self) {
		return (Iron.OrbitSystem*)((byte*)self + 4832);
	}
	
	internal static Iron.PirateRaidSystem* atrc(Iron.Galaxy* self) {
		return (Iron.PirateRaidSystem*)((byte*)self + 5764);
	}
	
	internal static Iron.PlayerSystem* atrd(Iron.Galaxy* self) {
		return *((Iron.PlayerSystem**)((byte*)self + 5832));
	}
	
	internal static Iron.Entity* atre(Iron.IOrder.OrderSegment* self) {
		return *((Iron.Entity**)((byte*)self + 80));
	}
	
	internal static Iron.Vector3* atrf(Iron.IRigidBody* self) {
		return (Iron.Vector3*)((byte*)self + 8);
	}
	
	internal static Iron.IShipPhysicsDefinition* atrh(Iron.IShipPhysics.State* self) {
		return *((Iron.IShipPhysicsDefinition**)((byte*)self + 8));
	}
	
	internal static Iron.IShipPhysics.State* atrj(Iron.IShipPhysics* self) {
		return (Iron.IShipPhysics.State*)((byte*)self + 4);
	}
	
	internal static Iron.Entity* atrk(Iron.IMissionRosterMember* self) {
		return *((Iron.Entity**)((byte*)self + 8));
	}
	
	/// <summary>
	/// Returns self unchanged.
	/// </summary>
	internal static Iron.IMission.IsMissionHigherPriority* atrl(Iron.IMission.IsMissionHigherPriority* self) {
		return self;
	}
	
	/// <summary>
	/// IMission keeps its definition pointer at 12, ints at 16 and 20, a float at 24, an Entity
	/// pointer at 28 and an embedded part at 32.
	/// </summary>
	internal static Iron.IMissionDefinition* atrm(Iron.IMission* self) {
		return *((Iron.IMissionDefinition**)((byte*)self + 12));
	}
	
	internal static float atrn(Iron.IMission* self) {
		return *((float*)((byte*)self + 24));
	}
	
	internal static int atro(Iron.IMission* self) {
		return *((int*)((byte*)self + 16));
	}
	
	internal static int atrp(Iron.IMission* self) {
		return *((int*)((byte*)self + 20));
	}
	
	internal static Iron.Entity* atrq(Iron.IMission* self) {
		return *((Iron.Entity**)((byte*)self + 28));
	}
	
	/// <summary>
	/// Clears the slot at 28 only when it holds the entity passed in, so a call for some other
	/// entity leaves the mission untouched.
	/// </summary>
	internal static void atrr(Iron.IMission* self, Iron.Entity* entity) {
		if (*((Iron.Entity**)((byte*)self + 28)) == entity) {
			*((Iron.Entity**)((byte*)self + 28)) = null;
		}
	}
	
	internal static Iron.gm* atrs(Iron.IMission* self) {
		return (Iron.gm*)((byte*)self + 32);
	}
	
	internal static bool atse(Iron.OrderAI* self) {
		bool result;
		// True only when bcis accepts the entity at offset 4 and then bdrb with 3 or berq with 9
		// also does. Short-circuiting skips bdrb and berq when bcis fails, and calls berq only if
		// bdrb fails.
		if (bcis(*((Iron.Entity**)((byte*)self + 4))) && (bdrb(*((Iron.Entity**)((byte*)self + 4)), 3) || berq(*((Iron.Entity**)((byte*)self + 4)), 9))) {
			result = true;
		} else {
			result = false;
		}
		return result;
	}
	
	internal static void atsx(Iron.OrderAI* self) {
	}
	
	internal static Iron.gm* attc(Iron.MissionManagement* self) {
		return (Iron.gm*)((byte*)self + 8);
	}
	
	internal static Iron.gm.Iterator* attf(Iron.gm.Iterator* self, Iron.gm.Iterator* other) {
		// Assigns other to self through ausy and returns self.
		ausy((Iron.hl*)self, (Iron.hl*)other);
		return self;
	}
	
	internal static void atuf(Iron.PlanetAI* self, Iron.Archive* archive) {
	}
	
	internal static void atug(Iron.PlanetAI* self, Iron.Archive* archive) {
	}
	
	internal static int atuh(Iron.PlanetAI* self) {
		// Returns 0 whatever self holds.
		return 0;
	}
	
	internal static int atur(Iron.PlayerAISharedDef.StyleTable* self, int countType) {
		// Dereferences the int pointer that bymf returns for countType from the part at offset 4.
		return *bymf((Iron.hj*)((byte*)self + 4), countType);
	}
	
	internal static bool atuy(int _enum1, int _enum2) {
		// Strict comparison, so equal values give false.
		return _enum1 > _enum2;
	}
	
	internal static void atvc(Iron.AllPlayerSensorInfo* self) {
		auux((Iron.agh*)((byte*)self + 8));
	}
	
	internal static bool atvf(Iron.PlayerAI* self) {
		// Flags: atvf and atvg use byte 8, atvh and atvi byte 9, atvk and atvl byte 10, atvm and
		// atvn byte 11. atvw runs the per-task AIs only when byte 8 is set, and also uses byte 10
		// to decide whether mission management runs.
		return *((byte*)self + 8) != 0;
	}
	
	internal static void atvg(Iron.PlayerAI* self, bool value) {
		*((bool*)((byte*)self + 8)) = value;
	}
	
	internal static bool atvh(Iron.PlayerAI* self) {
		return *((byte*)self + 9) != 0;
	}
	
	internal static void atvi(Iron.PlayerAI* self, bool value) {
		*((bool*)((byte*)self + 9)) = value;
	}
	
	internal static bool atvk(Iron.PlayerAI* self) {
		return *((byte*)self + 10) != 0;
	}
	
	internal static void atvl(Iron.PlayerAI* self, bool value) {
		*((bool*)((byte*)self + 10)) = value;
	}
	
	internal static bool atvm(Iron.PlayerAI* self) {
		return *((byte*)self + 11) != 0;
	}
	
	internal static void atvn(Iron.PlayerAI* self, bool value) {
		*((bool*)((byte*)self + 11)) = value;
	}
	
	internal static void atvo(Iron.PlayerAI* self, int playerIndex) {
		// atvo through atvt each forward to the AllPlayerSensorInfo at offset 36, the object that
		// atvw refreshes first on every pass.
		bndt((Iron.AllPlayerSensorInfo*)((byte*)self + 36), playerIndex);
	}
	
	internal static Iron.PlayerSensorInfo* atvp(Iron.PlayerAI* self, int playerIndex) {
		return bndu((Iron.AllPlayerSensorInfo*)((byte*)self + 36), playerIndex);
	}
	
	internal static int atvr(Iron.PlayerAI* self) {
		return bndv((Iron.AllPlayerSensorInfo*)((byte*)self + 36));
	}
	
	internal static Iron.nc* atvs(Iron.PlayerAI* self, Iron.nc* result) {
		// bndw fills the caller's result, which is returned for chaining.
		bndw((Iron.AllPlayerSensorInfo*)((byte*)self + 36), result);
		return result;
	}
	
	internal static Iron.Entity* atvt(Iron.PlayerAI* self) {
		return bndx((Iron.AllPlayerSensorInfo*)((byte*)self + 36));
	}
	
	internal static void atvw(Iron.PlayerAI* self) {
		// Sensor info is refreshed and atwd runs before the atvv check, so both steps happen on
		// either branch.
		bnds((Iron.AllPlayerSensorInfo*)((byte*)self + 36));
		atwd(self);
		if (atvv(self)) {
			// enabled is read once, so the mission-management test below uses this value even if a
			// sub-AI changes byte 8 in between.
			var enabled = atvf(self);
			if (enabled) {
				atzs((Iron.PlayerColonizationAI*)((byte*)self + 68));
				atzo((Iron.PlayerCaptureResourcesAI*)((byte*)self + 64));
				atzl((Iron.PlayerExplorationAI*)((byte*)self + 60));
				atzw((Iron.PlayerBuildStarBaseAI*)((byte*)self + 72));
				auaa((Iron.PlayerBuildMinesAI*)((byte*)self + 76));
				var attackAI = (Iron.PlayerAttackAI*)((byte*)self + 80);
				// Attack types run in the order 0, 2, 4, 3, 1, and atwt follows all five.
				atws(attackAI, 0);
				atws(attackAI, 2);
				atws(attackAI, 4);
				atws(attackAI, 3);
				atws(attackAI, 1);
				atwt(attackAI);
				auie((Iron.BuildAI*)((byte*)self + 392));
				atxp((Iron.PlayerDiplomacyAI*)((byte*)self + 84));
				aufz((Iron.QuestManager*)((byte*)self + 312));
			}
			
			// Mission management runs when byte 8 or byte 10 is set. Byte 10 alone keeps missions
			// updating while the per-task AIs are skipped.
			if (atvk(self) || enabled) {
				atte((Iron.MissionManagement*)((byte*)self + 20));
			}
		} else {
			// Byte 8 is read afresh here, and when it is set atwu is the only attack AI call.
			atts((Iron.MissionManagement*)((byte*)self + 20));
			if (atvf(self)) {
				atwu((Iron.PlayerAttackAI*)((byte*)self + 80));
			}
		}
	}
	
	internal static void atvx(Iron.PlayerAI* self) {
		// atxr runs only when atvv holds and byte 8 is set; if atvv fails, && skips atvf.
		if (atvv(self) && atvf(self)) {
			atxr((Iron.PlayerDiplomacyAI*)((byte*)self + 84));
		}
	}
	
	/// <summary>
	/// Stores thisEntity as the first field and returns self; atzj, atzm, atzq, atzu and atzy do
	/// the same for the other per-task AIs.
	/// </summary>
	internal static Iron.PlayerAttackAI* atwq(Iron.PlayerAttackAI* self, Iron.Entity* thisEntity) {
		*((Iron.Entity**)(self)) = thisEntity;
		return self;
	}
	
	internal static void atwr(Iron.PlayerAttackAI* self) {
	}
	
	/// <summary>
	/// Stores iPlayer at offset 0 and attackType at 4.
	/// </summary>
	internal static Iron.PlayerAttackAI.SortPlanets* atww(Iron.PlayerAttackAI.SortPlanets* self, int iPlayer, int attackType) {
		*((int*)(self)) = iPlayer;
		*((int*)((byte*)self + 4)) = attackType;
		return self;
	}
	
	internal static void atxq(Iron.PlayerDiplomacyAI* self) {
		// Visits every pair with i from 0 to 9 and j from 0 to 4, 50 pairs in all. For each pair
		// that atyr accepts, atxs runs before atxu.
		var i = 0;
		do {
			var j = 0;
			do {
				if (atyr(self, i, j)) {
					atxs(self, i, j);
					atxu(self, i, j);
				}
				++j;
			}
			while (j < 5);
			++i;
		}
		while (i < 10);
	}
	
	internal static bool atyb(Iron.PlayerDiplomacyAI* self, int tauntType, char* param) {
		return atyc(self, tauntType, param, false);
	}
	
	internal static bool atye(int senderPlayerIndex, int tauntType, char* param) {
		return atyf(senderPlayerIndex, tauntType, param, false);
	}
	
	internal static void atym(Iron.PlayerDiplomacyAI* self, int playerIndex, float newHappiness) {
		// Returns without writing when playerIndex is -1 or is not below auub(table).
		if (playerIndex != -1) {
			var table = (Iron.agg*)((byte*)self + 12);
			if (playerIndex < auub(table)) {
				var happiness = newHappiness;
				// Clamps to 0..1 before storing, so 1.3 is stored as 1 and -0.2 as 0.
				if (newHappiness < 0f) {
					happiness = 0f;
				} else if (newHappiness > 1f) {
					happiness = 1f;
				}
				*((float*)((byte*)byoi(table, playerIndex) + 4)) = happiness;
			}
		}
	}
	
	internal static void atyo(Iron.PlayerDiplomacyAI* self, int playerIndex, int type) {
		// Converts type through atxd before handing it to atyp.
		atyp(self, playerIndex, atxd(type));
	}
	
	internal static float atyq(Iron.PlayerDiplomacyAI* self, int playerIndex) {
		// Reads the float that atym writes, through auuc; playerIndex is passed on as is.
		return *((float*)((byte*)auuc((Iron.agg*)((byte*)self + 12), playerIndex) + 4));
	}
	
	internal static void atys(Iron.PlayerDiplomacyAI* self, Iron.Entity* pEntity, int detachType) {
		// Forwards to the AllyRequestManager 296 bytes into self.
		auhl((Iron.AllyRequestManager*)((byte*)self + 296), pEntity, detachType);
	}
	
	internal static Iron.sf* atzb(Iron.sf* self, Iron.sf* other) {
		// atzb, atzc, atzd and atze each pass their objects, cast, straight to another routine and
		// add no work of their own.
		ausb((Iron.lr*)self, (Iron.lr*)other);
		return self;
	}
	
	internal static void atzc(Iron.sf* self) {
		ausc((Iron.lr*)self);
	}
	
	internal static Iron.agc* atzd(Iron.agc* self, Iron.agc* other) {
		atie((Iron.ho*)self, (Iron.ho*)other);
		return self;
	}
	
	internal static void atze(Iron.agc* self) {
		atif((Iron.ho*)self);
	}
	
	internal static void atzi(Iron.gm* planets, Iron.Entity* entity, bool considerPathing) {
		// First runs with the last flag false. Only if ausn then reports zero for planets does it
		// run again on the same list with true.
		atzi(planets, entity, considerPathing, false);
		if (ausn(planets) == 0) {
			atzi(planets, entity, considerPathing, true);
		}
	}
	
	internal static Iron.PlayerExplorationAI* atzj(Iron.PlayerExplorationAI* self, Iron.Entity* thisEntity) {
		*((Iron.Entity**)(self)) = thisEntity;
		return self;
	}
	
	internal static void atzk(Iron.PlayerExplorationAI* self) {
	}
	
	internal static Iron.PlayerCaptureResourcesAI* atzm(Iron.PlayerCaptureResourcesAI* self, Iron.Entity* thisEntity) {
		*((Iron.Entity**)(self)) = thisEntity;
		return self;
	}
	
	internal static void atzn(Iron.PlayerCaptureResourcesAI* self) {
	}
	
	internal static Iron.PlayerColonizationAI* atzq(Iron.PlayerColonizationAI* self, Iron.Entity* thisEntity) {
		*((Iron.Entity**)(self)) = thisEntity;
		return self;
	}
	
	internal static void atzr(Iron.PlayerColonizationAI* self) {
	}
	
	internal static Iron.PlayerBuildStarBaseAI* atzu(Iron.PlayerBuildStarBaseAI* self, Iron.Entity* thisEntity) {
		*((Iron.Entity**)(self)) = thisEntity;
		return self;
	}
	
	internal static void atzv(Iron.PlayerBuildStarBaseAI* self) {
	}
	
	internal static Iron.PlayerBuildMinesAI* atzy(Iron.PlayerBuildMinesAI* self, Iron.Entity* thisEntity) {
		*((Iron.Entity**)(self)) = thisEntity;
		return self;
	}
	
	internal static void atzz(Iron.PlayerBuildMinesAI* self) {
	}
	
	internal static void auao(Iron.Routine_CapitalShip_AttackTarget* self, Iron.Archive* archive) {
		// auao, auap and auaq pass the call on to the Routine routines auaf, auag and auah.
		auaf((Iron.Routine*)self, archive);
	}
	
	internal static void auap(Iron.Routine_CapitalShip_AttackTarget* self, Iron.Archive* archive) {
		auag((Iron.Routine*)self, archive);
	}
	
	internal static int auaq(Iron.Routine_CapitalShip_AttackTarget* self) {
		return auah((Iron.Routine*)self);
	}
	
	internal static void aubs(Iron.Routine_CapitalShip_Explore* self) {
		// aubs just calls aubu.
		aubu(self);
	}
	
	internal static void aubu(Iron.Routine_CapitalShip_Explore* self) {
		// Gets an entity from aubz and passes it straight to aubv.
		var entity = aubz(self);
		aubv(self, entity);
	}
}
