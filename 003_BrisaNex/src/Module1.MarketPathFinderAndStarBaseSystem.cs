/*
 * Low-level helpers that read and write game and container structures through raw pointers at
 * fixed byte offsets, with pointers laid out as 4-byte fields. Market and market-stats calls
 * resolve a per-resource state and forward to per-state routines. Path-finder helpers set default
 * parameters, pick a cache slot, run a search after validity checks and rebuild the path by
 * walking parent links back from the end node. The tree, iterator and dynamic-array helpers share
 * one layout: tree nodes keep child and parent links at 0, 4 and 8, a key at 12 and flags at 20
 * and 21, and arrays keep a buffer at 4, a count at 8 and a capacity at 12. Star-system hooks here
 * do nothing and their counters return zero.
 */
using Iron;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Constructor-style initializer on caller-owned storage: stores the galaxy pointer at offset 0
	/// and the resource at offset 4, then returns the same pointer so it can be used in one
	/// expression.
	/// </summary>
	internal static unsafe SortPlayerIndicesByLowestBucketPrice* bldz(SortPlayerIndicesByLowestBucketPrice* self, Galaxy* galaxy, int resource)
	{
		*(Galaxy**)self = galaxy;
		*(int*)((byte*)self + 4) = resource;
		return self;
	}

	internal static unsafe void blei(Market* self)
	{
		// Market embeds two resource-state records, at offsets 12 and 68; both must be handled or
		// one resource keeps old data.
		bldl((Market.ResourceState*)((byte*)self + 12));
		bldl((Market.ResourceState*)((byte*)self + 68));
	}

	internal static unsafe MarketPriceSummary* blej(Market* self, MarketPriceSummary* summary, int resource, int playerIndex)
	{
		// Fills the caller's summary for one player from the chosen resource's state and returns
		// that same summary pointer; blek below differs only by calling bldm instead of bldn.
		bldn(blev(self, resource), summary, playerIndex);
		return summary;
	}

	internal static unsafe MarketPriceSummary* blek(Market* self, MarketPriceSummary* summary, int resource, int playerIndex)
	{
		bldm(blev(self, resource), summary, playerIndex);
		return summary;
	}

	internal static unsafe float blel(Market* self, int resource)
	{
		Market.ResourceState* resourceState = Module1.blev(self, resource);
		return Module1.bldq(resourceState);
	}

	internal static unsafe void blep(Market* self)
	{
		// Only resource indices 1 and 2 are handled, matching the two embedded states that bleu
		// sums directly by offset.
		Market.ResourceState* resourceState = Module1.blew(self, 1);
		Module1.bldt(resourceState);
		resourceState = Module1.blew(self, 2);
		Module1.bldt(resourceState);
	}

	internal static unsafe Entity* bleq(Market* self, int resource)
	{
		Market.ResourceState* resourceState = Module1.blev(self, resource);
		return Module1.bldw(resourceState);
	}

	internal static unsafe int bleu(Market* self)
	{
		// Sums a per-state value from both embedded records, so the result covers both resources
		// together.
		int first = blee((Market.ResourceState*)((byte*)self + 12));
		return blee((Market.ResourceState*)((byte*)self + 68)) + first;
	}

	internal static unsafe Market.ResourceState* blev(Market* self, int resource)
	{
		// Pure pass-through to blew; callers can use either.
		return blew(self, resource);
	}

	internal static unsafe void bley(MarketStats.StatValues* self)
	{
		int i = 0;
		ml* values = (ml*)((byte*)self + 4);
		int count = bguv(values);
		// An empty or negative count skips the loop entirely, since the do-while body would
		// otherwise run once.
		if (0 < count)
		{
			do
			{
				*bzlh(values, i) = 0f;
				i = i + 1;
			}
			while (i < count);
		}
	}

	internal static unsafe void blfe(MarketStats* self)
	{
		*(float*)((byte*)self + 20) = 0f;
		// blld zeroes the fields at offsets 4 and 8 of the record at 24 but not the one at 12, so
		// after this reset blfk (offset 8) reads 0 while blfj (offset 12) keeps its old value.
		blld((sl*)((byte*)self + 24));
	}

	internal static unsafe void blfg(MarketStats.StatValues* self)
	{
		bguu((ml*)((byte*)self + 4));
	}

	internal static unsafe float blfi(MarketStats* self)
	{
		// Reads the float that blfe clears to zero.
		return *(float*)((byte*)self + 20);
	}

	internal static unsafe int blfj(MarketStats* self)
	{
		return bllb((sl*)((byte*)self + 24));
	}

	internal static unsafe int blfk(MarketStats* self)
	{
		return blla((sl*)((byte*)self + 24));
	}

	/// <summary>
	/// Sets all three speed factors to 1, a neutral multiplier.
	/// </summary>
	internal static unsafe PathSpeeds* blfp(PathSpeeds* self)
	{
		*(float*)self = 1f;
		*(float*)((byte*)self + 4) = 1f;
		*(float*)((byte*)self + 8) = 1f;
		return self;
	}

	internal static unsafe PathNode* blfq(PathNode* self, Entity* orbitBody)
	{
		*(Entity**)self = orbitBody;
		// A check frame of -1 marks the node as not yet visited in any search pass; the remaining
		// search fields are cleared by the same call.
		Module1.blfr(self, -1);
		return self;
	}

	/// <summary>
	/// Resets per-search state: offset 8 is the parent link that blgs follows, so writing 0 there
	/// makes the node a root until a search assigns a parent.
	/// </summary>
	internal static unsafe void blfr(PathNode* self, int checkFrame)
	{
		*(int*)((byte*)self + 4) = checkFrame;
		*(int*)((byte*)self + 8) = 0;
		*(float*)((byte*)self + 12) = 0f;
		*(float*)((byte*)self + 16) = 0f;
		*(sbyte*)((byte*)self + 20) = 0;
		*(sbyte*)((byte*)self + 21) = 0;
	}

	/// <summary>
	/// Default parameters: the entity pointers at 4 and 12 and the id at 8 start empty, the mode at
	/// 16 is 2 and flags 20-23 are set, which is the combination blgh requires before it will
	/// choose a cache slot.
	/// </summary>
	internal static unsafe PathFinderParams* blfw(PathFinderParams* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		*(int*)((byte*)self + 16) = 2;
		*(sbyte*)((byte*)self + 20) = 1;
		*(sbyte*)((byte*)self + 21) = 1;
		*(sbyte*)((byte*)self + 22) = 1;
		*(sbyte*)((byte*)self + 23) = 1;
		*(sbyte*)((byte*)self + 24) = 0;
		*(sbyte*)((byte*)self + 25) = 0;
		*(sbyte*)((byte*)self + 26) = 0;
		*(sbyte*)((byte*)self + 27) = 0;
		return self;
	}

	/// <summary>
	/// Clears flags 22-26 but keeps 20, 21 and 27; because flags 22 and 23 become zero, blgh
	/// returns -1 for these parameters afterward.
	/// </summary>
	internal static unsafe void blga(PathFinderParams* self)
	{
		*(sbyte*)((byte*)self + 22) = 0;
		*(sbyte*)((byte*)self + 23) = 0;
		*(sbyte*)((byte*)self + 24) = 0;
		*(sbyte*)((byte*)self + 25) = 0;
		*(sbyte*)((byte*)self + 26) = 0;
	}

	internal static unsafe Entity* blgd(PathFinderParams* self)
	{
		return *(Entity**)((byte*)self + 4);
	}

	internal static unsafe Entity* blge(PathFinderParams* self)
	{
		// An explicit entity pointer at offset 12 wins; only when it is null is the id at offset 8
		// resolved through bewh, which may itself yield null.
		Entity* entity = *(Entity**)((byte*)self + 12);
		if (entity == null)
		{
			entity = bewh(*(int*)((byte*)self + 8));
		}
		return entity;
	}

	/// <summary>
	/// Returns -1 when results must not be cached, otherwise slot 0 or 1 chosen by flag 24.
	/// Example: defaults from blfw plus a resolvable entity and id 0 make blgi and blgj false, so
	/// flag 24 = 0 gives 0 and flag 24 = 1 gives 1; useCaching false always gives -1.
	/// </summary>
	internal static unsafe int blgh(PathFinderParams* self, [MarshalAs(UnmanagedType.U1)] bool useCaching)
	{
		int result = -1;
		if (useCaching && Module1.blge(self) != null && *(int*)((byte*)self + 16) == 2)
		{
			if (*((byte*)self + 20) != 0 && *((byte*)self + 21) != 0 && *((byte*)self + 22) != 0 && *((byte*)self + 23) != 0)
			{
				if (*((byte*)self + 26) == 0 && !Module1.blgi(self) && !Module1.blgj(self) && *((byte*)self + 25) == 0)
				{
					int cacheIndex;
					if (*((byte*)self + 24) == 0)
					{
						cacheIndex = 0;
					}
					else
					{
						cacheIndex = 1;
					}
					result = cacheIndex;
				}
			}
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool blgi(PathFinderParams* self)
	{
		// An id of 0 means no id was given and counts as valid; a nonzero id is invalid when bfji
		// rejects it.
		uint id = (uint)(*(int*)((byte*)self + 8));
		return id != 0u && !bfji(id);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool blgj(PathFinderParams* self)
	{
		uint id = (uint)(*(int*)((byte*)self + 8));
		// Same shape as blgi but tests the id with bdui; blgq maps a failure here to result 6.
		return id != 0u && !bdui(id);
	}

	internal static unsafe void blgm(PathFinder* self)
	{
		// Forwards to bllp for the node collection at offset 12.
		bllp((ati*)((byte*)self + 12));
	}

	internal static unsafe void blgn(PathFinder* self)
	{
		// Reserves room in the node collection for the combined size of the two lists looked up
		// with keys 37 and 21 for the id at offset 8, so the search does not grow it node by node.
		gm* first = bkec(*(int*)((byte*)self + 8), 37);
		gm* second = bkec(*(int*)((byte*)self + 8), 21);
		bllx((ati*)((byte*)self + 12), ausn(second) + ausn(first));
	}

	internal static unsafe int blgo(PathFinder* self, PathFinderParams* parameters)
	{
		// Runs the search without an output path, passing 0 for it.
		return Module1.blgp(self, 0, parameters);
	}

	internal static unsafe int blgq(PathFinder* self, gm* path, PathFinderParams* parameters)
	{
		if (path != null)
		{
			// Clears any previous contents first so a returned path never mixes with an earlier
			// one.
			ausm(path);
		}
		int result;
		// The id checks run only when the two parameter entities differ; when they are equal the
		// search runs directly and cannot return 7 or 6.
		if (Module1.blgc(parameters) != Module1.blgd(parameters))
		{
			if (Module1.blgi(parameters))
			{
				result = 7;
			}
			else if (Module1.blgj(parameters))
			{
				result = 6;
			}
			else
			{
				result = Module1.blgr(self, path, parameters);
			}
		}
		else
		{
			result = Module1.blgr(self, path, parameters);
		}
		return result;
	}

	/// <summary>
	/// Appends each node's entity pointer, stored at offset 0, walking parent links from the end
	/// node. Example: C with parent B with parent A (no parent) appends C then B; the root node A
	/// is not appended and the order runs end to start.
	/// </summary>
	internal static unsafe void blgs(PathFinder* self, gm* path, PathNode* endNode)
	{
		if (path != null)
		{
			PathNode* node = endNode;
			PathNode** parentField = (PathNode**)((byte*)endNode + 8);
			if (*parentField != null)
			{
				do
				{
					auxu(path, (Entity**)node);
					node = *parentField;
					parentField = (PathNode**)((byte*)node + 8);
				}
				while (*parentField != null);
			}
		}
	}

	internal static unsafe void blgy(OrbitBodyFindPathCache* self)
	{
		int i = 0;
		// blme returns a constant 2, the same number of nonnegative slot values blgh can produce,
		// and bllz is applied to each slot.
		int count = blme((nm*)self);
		if (0 < count)
		{
			do
			{
				bllz(blmf((nm*)self, i));
				i = i + 1;
			}
			while (i < count);
		}
	}

	internal static unsafe void blha(sn.ConstIterator* iterator)
	{
		anps((tk*)iterator);
	}

	internal static unsafe OrbitBodyFindPathCache.CacheItem* blhc(OrbitBodyFindPathCache.CacheItem* self)
	{
		// Constructs the list at offset 4; blhd is the matching teardown and must run before the
		// item's memory is reused.
		ausf((gm*)((byte*)self + 4));
		return self;
	}

	internal static unsafe void blhd(OrbitBodyFindPathCache.CacheItem* self)
	{
		ausg((gm*)((byte*)self + 4));
	}

	/// <summary>
	/// The StarSystem hooks below take no action and blho reports zero; callers get no side effects
	/// from them.
	/// </summary>
	internal static unsafe void blhi(StarSystem* self)
	{
	}

	internal static unsafe void blhj(StarSystem* self, Entity* entity, [MarshalAs(UnmanagedType.U1)] bool bReadContents)
	{
	}

	internal static unsafe void blhl(StarSystem* self, Entity* entity, int oldPlayerOwnerIndex)
	{
	}

	internal static unsafe void blhm(StarSystem* self, Archive* archive)
	{
	}

	internal static unsafe void blhn(StarSystem* self, Archive* archive)
	{
	}

	internal static unsafe int blho(StarSystem* self)
	{
		return 0;
	}

	/// <summary>
	/// The StarBaseSystem hooks below are also empty, and blhz returns zero.
	/// </summary>
	internal static unsafe void blht(StarBaseSystem* self)
	{
	}

	internal static unsafe void blhu(StarBaseSystem* self, Entity* entity, [MarshalAs(UnmanagedType.U1)] bool bReadContents)
	{
	}

	internal static unsafe void blhv(StarBaseSystem* self, Entity* entity, int detachType)
	{
	}

	internal static unsafe void blhw(StarBaseSystem* self, Entity* entity, int oldPlayerOwnerIndex)
	{
	}

	internal static unsafe void blhx(StarBaseSystem* self, Archive* archive)
	{
	}

	internal static unsafe void blhy(StarBaseSystem* self, Archive* archive)
	{
	}

	internal static unsafe int blhz(StarBaseSystem* self)
	{
		return 0;
	}

	/// <summary>
	/// Points the iterator at the container's head node (the pointer at offset 4) with the
	/// container as owner.
	/// </summary>
	internal static unsafe std.asg.iterator* blid(std.asg* self, std.asg.iterator* iterator)
	{
		*(int*)((byte*)iterator + 4) = *(int*)((byte*)self + 4);
		*(std.asg**)iterator = self;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool blif(std.asg.const_iterator* self, std.asg.const_iterator* _Right)
	{
		// Both iterators must belong to the same nonzero owner; otherwise
		// _invalid_parameter_noinfo is called before the node comparison.
		uint owner = (uint)(*(int*)self);
		if (owner == 0u || *(int*)_Right != owner)
		{
			Module1._invalid_parameter_noinfo();
		}
		int node = *(int*)((byte*)self + 4);
		int rightNode = *(int*)((byte*)_Right + 4);
		int result;
		// Inequality test: true only when the two node fields differ; blir below is the matching
		// equality test with the same owner check.
		if (node != rightNode)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	internal static unsafe int* blii(std.ass._Node* _Pnode)
	{
		// The key sits at offset 12 of a tree node, after the three link fields at 0, 4 and 8.
		return (int*)((byte*)_Pnode + 12);
	}

	internal static unsafe std.asg.iterator* blil(std.asg* self, std.asg.iterator* iterator, int* _Keyval)
	{
		// Finds the node for the key through blje and wraps it in an iterator owned by this
		// container.
		std.ass._Node* node = blje(self, _Keyval);
		*(int*)iterator = 0;
		*(std.ass._Node**)((byte*)iterator + 4) = node;
		if (self == null)
		{
			Module1._invalid_parameter_noinfo();
		}
		*(std.asg**)iterator = self;
		return iterator;
	}

	internal static unsafe std.ast* blin(std.ast* self)
	{
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool blio(std.asi* self, int* _Left, int* _Right)
	{
		// Orders keys by plain integer less-than; this is the comparison that arranges the tree.
		return *_Left < *_Right;
	}

	/// <summary>
	/// Builds an iterator from a node and its owning container; a null container triggers
	/// _invalid_parameter_noinfo.
	/// </summary>
	internal static unsafe std.asg.iterator* blip(std.asg.iterator* self, std.ass._Node* _Pnode, std.asg* _Plist)
	{
		*(int*)self = 0;
		*(std.ass._Node**)((byte*)self + 4) = _Pnode;
		if (_Plist == null)
		{
			Module1._invalid_parameter_noinfo();
		}
		*(std.asg**)self = _Plist;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool blir(std.asg.const_iterator* self, std.asg.const_iterator* _Right)
	{
		uint owner = (uint)(*(int*)self);
		if (owner == 0u || *(int*)_Right != owner)
		{
			Module1._invalid_parameter_noinfo();
		}
		int result;
		if (*(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	internal static unsafe std.ass._Node* blis(std.asg.const_iterator* self)
	{
		return *(std.ass._Node**)((byte*)self + 4);
	}

	/// <summary>
	/// Stores the int at offset 0 and the bool as a single byte at offset 4.
	/// </summary>
	internal static unsafe std.asz* blit(std.asz* self, int* _Val1, bool* _Val2)
	{
		*(int*)self = *_Val1;
		*((byte*)self + 4) = *(byte*)_Val2;
		return self;
	}

	internal static unsafe sbyte* bliu(std.ass._Node* _Pnode)
	{
		// Flag byte at offset 21; blkc stops descending when it is nonzero, so nonzero marks the
		// sentinel node.
		return (sbyte*)((byte*)_Pnode + 21);
	}

	internal static unsafe std.ass._Node** bliv(std.ass._Node* _Pnode)
	{
		// Link at offset 0, the field blkc follows when moving down the tree.
		return (std.ass._Node**)_Pnode;
	}

	internal static unsafe std.ass._Node** bliw(std.ass._Node* _Pnode)
	{
		// Link at offset 4 of the node.
		return (std.ass._Node**)((byte*)_Pnode + 4);
	}

	internal static unsafe std.ass._Node** blix(std.ass._Node* _Pnode)
	{
		// Link at offset 8, the field blkc passes to its recursive call.
		return (std.ass._Node**)((byte*)_Pnode + 8);
	}

	internal static unsafe std.asz* bliy(std.ass._Node* _Pnode)
	{
		return (std.asz*)((byte*)_Pnode + 12);
	}

	internal static unsafe uint blja(std.asg* self)
	{
		return (uint)(*(int*)((byte*)self + 8));
	}

	internal static unsafe std.ass._Node** bljf(std.asg* self)
	{
		// Returns the address of the head node's offset-8 link field.
		return (std.ass._Node**)(*(byte**)((byte*)self + 4) + 8);
	}

	internal static unsafe std.atb* bljg(std.atb* self, std.asi* _Parg, std.ast* _Al)
	{
		return self;
	}

	internal static unsafe int* bljh(std.asz* _Val)
	{
		return (int*)_Val;
	}

	[SpecialName]
	internal static unsafe std.ast* blin(std.ast* self, std.ast* other)
	{
		return self;
	}

	internal static unsafe void blji(std.atd* self, std.ass._Node* _Ptr, uint count)
	{
		// Frees a single node; the count argument is not used.
		Module1.delete((void*)_Ptr);
	}

	internal static unsafe void bljj(std.ate* self, std.ass._Node** _Ptr)
	{
	}

	/// <summary>
	/// Default iterator: no owner and no node.
	/// </summary>
	internal static unsafe std.asg.iterator* blip(std.asg.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe std.asg.iterator* bljk(std.asg.iterator* self)
	{
		// Moves the iterator through its const view with blkl and returns it so calls can chain;
		// bljl does the same with blkk.
		Module1.blkl((std.asg.const_iterator*)self);
		return self;
	}

	internal static unsafe std.asg.iterator* bljl(std.asg.iterator* self)
	{
		Module1.blkk((std.asg.const_iterator*)self);
		return self;
	}

	internal static unsafe std.asg.const_iterator* bljm(std.asg.const_iterator* self, std.ass._Node* _Pnode, std.asg* _Plist)
	{
		*(int*)self = 0;
		*(std.ass._Node**)((byte*)self + 4) = _Pnode;
		if (_Plist == null)
		{
			Module1._invalid_parameter_noinfo();
		}
		*(std.asg**)self = _Plist;
		return self;
	}

	internal static unsafe std.atf* bljp(std.atf* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe sbyte* bljq(std.ass._Node* _Pnode)
	{
		// Flag byte at offset 20, the other per-node flag beside the one at 21.
		return (sbyte*)((byte*)_Pnode + 20);
	}

	internal static unsafe uint bljr(std.asg* self)
	{
		return 536870911u;
	}

	internal static unsafe std.ass._Node** bljt(std.asg* self)
	{
		// Returns the head node's offset-0 link.
		return *(std.ass._Node***)((byte*)self + 4);
	}

	internal static unsafe std.ass._Node** bljv(std.asg* self)
	{
		// Returns the address of the head node's offset-4 link field.
		return (std.ass._Node**)(*(byte**)((byte*)self + 4) + 4);
	}

	internal static unsafe std.atg* bljy(std.atg* self, std.asi* _Parg, std.ast* _Al)
	{
		return self;
	}

	internal static unsafe std.asg.const_iterator* bljm(std.asg.const_iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe std.asg.const_iterator* bljz(std.asg.const_iterator* self)
	{
		Module1.blkl(self);
		return self;
	}

	internal static unsafe std.asg.const_iterator* blka(std.asg.const_iterator* self)
	{
		Module1.blkk(self);
		return self;
	}

	internal static unsafe void blkc(std.asg* self, std.ass._Node* _Rootnode)
	{
		std.ass._Node* node = _Rootnode;
		// Deletes a whole subtree: for each node on the offset-0 chain it first recurses into the
		// offset-8 subtree, then steps along offset 0 and frees the node left behind; recursion
		// depth follows only offset-8 descents.
		if (*((sbyte*)_Rootnode + 21) == 0)
		{
			do
			{
				Module1.blkc(self, *(std.ass._Node**)((byte*)node + 8));
				node = *(std.ass._Node**)node;
				Module1.delete((void*)_Rootnode);
				_Rootnode = node;
			}
			while (*((sbyte*)node + 21) == 0);
		}
	}

	internal static unsafe std.ass* blkf(std.ass* self, std.asi* _Parg, std.ast* _Al)
	{
		return self;
	}

	internal static unsafe uint blkg(std.ast* self)
	{
		return 536870911u;
	}

	internal static unsafe void blki(std.atd* self, std.ass._Node* _Ptr)
	{
	}

	internal static unsafe void blkj(std.ate* self, std.ass._Node** _Ptr, std.ass._Node** _Val)
	{
		// A null destination is ignored rather than written through.
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.atc* blkn(std.atc* self, std.asi _Parg)
	{
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool blko(tb* self, char* s)
	{
		// Equal when asmv compares the two character strings as zero.
		return asmv((char*)self, s) == 0;
	}

	internal static unsafe int blkp(tb* self)
	{
		return 64;
	}

	internal static unsafe char* blkq(tb* self)
	{
		// The characters are stored inline at offset 0, so the object's own address is the string;
		// bznd and blkr return the same pointer.
		return (char*)self;
	}

	internal static unsafe char* bznd(tb* self)
	{
		return (char*)self;
	}

	internal static unsafe char* blkr(tb* self)
	{
		return (char*)self;
	}

	internal static unsafe EntityDefName* blks(hn* self, EntityDefName** iErase)
	{
		byte* current = (byte*)*iErase;
		// Erases by shifting later 168-byte elements down one place, copying the sub-object at
		// offset 4 through ause and the int at offset 164 from each following element, then
		// dropping the count. Erasing the last element only decrements the count; the returned
		// pointer now holds the element that followed.
		if (current != *(byte**)((byte*)self + 4) + (*(int*)((byte*)self + 8) - 1) * 168)
		{
			byte* next = current + 332;
			do
			{
				ause((hm*)(next - 328), (hm*)(next - 160));
				*(int*)(next - 168) = *(int*)next;
				current = current + 168;
				next = next + 168;
			}
			while (current != *(byte**)((byte*)self + 4) + (*(int*)((byte*)self + 8) - 1) * 168);
		}
		*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + -1;
		return *iErase;
	}

	internal static unsafe int blku(lb* self)
	{
		return *(int*)((byte*)self + 12);
	}

	internal static unsafe int* blkv(lb* self)
	{
		// Pointer one past the last int: buffer at offset 4 plus count at offset 8 times 4 bytes.
		return (int*)(*(byte**)((byte*)self + 4) + *(int*)((byte*)self + 8) * 4);
	}

	internal static unsafe int blla(sl* self)
	{
		// blla and bllb read the fields at offsets 8 and 12; blld clears only offsets 4 and 8.
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe int bllb(sl* self)
	{
		return *(int*)((byte*)self + 12);
	}

	internal static unsafe void blld(sl* self)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	internal static unsafe int blli(sv* self)
	{
		return *(int*)self;
	}

	internal static unsafe int blll(sw* self)
	{
		return *(int*)self;
	}

	internal static unsafe void blls(ati* self)
	{
		*(int*)((byte*)self + 12) = 0;
	}

	internal static unsafe int bllt(ati* self)
	{
		return *(int*)((byte*)self + 12);
	}

	internal static unsafe PathNode* bllu(ati* self, int iNode)
	{
		// Returns the node pointer stored at the given index.
		return *(PathNode**)blvg((atu*)self, iNode);
	}

	internal static unsafe int bllv(ati* self, PathNode* node)
	{
		int result = -1;
		// Linear scan over the first count entries (count at offset 12); returns -1 when the node
		// is absent, including on an empty collection.
		for (int i = 0; i < *(int*)((byte*)self + 12); i = i + 1)
		{
			if (*(PathNode**)bznx((atu*)self, i) == node)
			{
				result = i;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Moves the entry at iNode toward index 0 while blfs holds for it against its parent, swapping
	/// each time; it stops at index 0 or at the first parent for which blfs is false. Index 0 does
	/// nothing.
	/// </summary>
	internal static unsafe void bllw(ati* self, int iNode)
	{
		int current = iNode;
		int parent = blvb(self, iNode);
		if (iNode > 0)
		{
			do
			{
				PathNode** parentSlot = bznx((atu*)self, parent);
				if (!Module1.blfs(*bznx((atu*)self, current), *parentSlot))
				{
					break;
				}
				blvh(bznx((atu*)self, current), bznx((atu*)self, parent));
				current = parent;
				parent = blvb(self, parent);
			}
			while (current > 0);
		}
	}

	internal static unsafe void bllx(ati* self, int size)
	{
		// Forwards the requested size to blve.
		blve((atu*)self, size);
	}

	internal static unsafe int blme(nm* self)
	{
		// Constant slot count, independent of the object's contents.
		return 2;
	}

	internal static unsafe int blmg(mh* self)
	{
		// Reads the int at offset 8, the same slot the append helpers below use as their element
		// count.
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe int blmj(mi* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe int blml(mj* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe atj* blmn(atj* self, FileLocation* loc)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe void blmo(atj* self)
	{
		// Releases the buffer at offset 4 through bygw without touching the count.
		Module1.bygw(*(void**)((byte*)self + 4));
	}

	internal static unsafe int blmq(atj* self)
	{
		return *(int*)self;
	}

	internal static unsafe GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* blms(atj* self)
	{
		return *(GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo**)((byte*)self + 4);
	}

	internal static unsafe GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo* blmt(atj* self)
	{
		// End pointer: buffer plus count times the 16-byte element size.
		return (GalaxyScenarioRandomizerConnectionMap.OtherPlanetInfo*)(*(byte**)((byte*)self + 4) + *(int*)self * 16);
	}

	internal static unsafe atk* blmu(atk* self, FileLocation* loc)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe void blmv(atk* self)
	{
		Module1.bygw(*(void**)((byte*)self + 4));
	}

	internal static unsafe int blmx(atk* self)
	{
		return *(int*)self;
	}

	internal static unsafe int blnc(mk* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe mo* blng(mo* self, mo* copy)
	{
		// Self-assignment is skipped; otherwise the count is copied first and then that many ints
		// from offset 4 onward.
		if (self != copy)
		{
			int count = *(int*)copy;
			*(int*)self = count;
			int i = 0;
			if (0 < count)
			{
				int* target = (int*)((byte*)self + 4);
				int* source = (int*)((byte*)copy + 4);
				do
				{
					*target = *source;
					i = i + 1;
					target = target + 1;
					source = source + 1;
				}
				while (i < *(int*)self);
			}
		}
		return self;
	}

	internal static unsafe int blnh(mq* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe GalaxyScenarioPlanetItemsGroup* blnj(mq* self, GalaxyScenarioPlanetItemsGroup* newElement)
	{
		// Appends a 1060-byte element: when count reaches capacity it first grows to capacity*2+1
		// (0 to 1, 1 to 3, 3 to 7), then copies the new element into the slot at count with avxs
		// and returns a pointer to that last slot.
		int capacity = *(int*)((byte*)self + 12);
		if (*(int*)((byte*)self + 8) >= capacity)
		{
			blvv(self, capacity * 2 + 1, true);
		}
		avxs((GalaxyScenarioPlanetItemsGroup*)(*(byte**)((byte*)self + 4) + *(int*)((byte*)self + 8) * 1060), newElement);
		*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + 1;
		int count = *(int*)((byte*)self + 8);
		return (GalaxyScenarioPlanetItemsGroup*)(*(byte**)((byte*)self + 4) + count * 1060 - 1060);
	}

	internal static unsafe GalaxyScenarioPlanetItemsGroup* blnk(mq* self, GalaxyScenarioPlanetItemsGroup** iErase)
	{
		// Erases by moving each following element down one slot with avxs until the last slot is
		// reached, then decrements the count; removing the last element moves nothing.
		GalaxyScenarioPlanetItemsGroup* current = *iErase;
		if ((byte*)current != *(byte**)((byte*)self + 4) + (*(int*)((byte*)self + 8) - 1) * 1060)
		{
			do
			{
				GalaxyScenarioPlanetItemsGroup* next = (GalaxyScenarioPlanetItemsGroup*)((byte*)current + 1060);
				avxs(current, next);
				current = next;
			}
			while ((byte*)current != *(byte**)((byte*)self + 4) + (*(int*)((byte*)self + 8) - 1) * 1060);
		}
		*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + -1;
		return *iErase;
	}

	internal static unsafe int blnm(mr* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe GalaxyScenarioPlanet* blno(mr* self, GalaxyScenarioPlanet* newElement)
	{
		// Same append pattern for 1904-byte elements, copied with avxt after growth to
		// capacity*2+1 when full.
		int capacity = *(int*)((byte*)self + 12);
		if (*(int*)((byte*)self + 8) >= capacity)
		{
			blvw(self, capacity * 2 + 1, true);
		}
		avxt((GalaxyScenarioPlanet*)(*(byte**)((byte*)self + 4) + *(int*)((byte*)self + 8) * 1904), newElement);
		*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + 1;
		int count = *(int*)((byte*)self + 8);
		return (GalaxyScenarioPlanet*)(*(byte**)((byte*)self + 4) + count * 1904 - 1904);
	}

	internal static unsafe int blnq(mt* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe GalaxyScenarioConnection* blns(mt* self, GalaxyScenarioConnection* newElement)
	{
		int capacity = *(int*)((byte*)self + 12);
		if (*(int*)((byte*)self + 8) >= capacity)
		{
			blvx(self, capacity * 2 + 1, true);
		}
		// Only the fields at offsets 4 through 16 of the 20-byte element are copied; offset 0 of
		// the new slot is not written here.
		byte* slot = *(byte**)((byte*)self + 4) + *(int*)((byte*)self + 8) * 20;
		*(int*)(slot + 4) = *(int*)((byte*)newElement + 4);
		*(int*)(slot + 8) = *(int*)((byte*)newElement + 8);
		*(float*)(slot + 12) = *(float*)((byte*)newElement + 12);
		*(int*)(slot + 16) = *(int*)((byte*)newElement + 16);
		*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + 1;
		int count = *(int*)((byte*)self + 8);
		return (GalaxyScenarioConnection*)(*(byte**)((byte*)self + 4) + count * 20 - 20);
	}

	internal static unsafe GalaxyScenarioConnection* blnt(mt* self)
	{
		// blnt gives the first element and blnu one past the last, using count times 20 bytes.
		return *(GalaxyScenarioConnection**)((byte*)self + 4);
	}

	internal static unsafe GalaxyScenarioConnection* blnu(mt* self)
	{
		return (GalaxyScenarioConnection*)(*(byte**)((byte*)self + 4) + *(int*)((byte*)self + 8) * 20);
	}

	internal static unsafe GalaxyScenarioConnection* blnv(mt* self, GalaxyScenarioConnection** iErase)
	{
		byte* current = (byte*)*iErase;
		// Shifts following elements down by copying their fields at offsets 4, 8, 12 and 16 into
		// the current slot, then decrements the count and returns the erase position, now holding
		// the former next element.
		if (current != *(byte**)((byte*)self + 4) + (*(int*)((byte*)self + 8) - 1) * 20)
		{
			byte* next = current + 28;
			do
			{
				*(int*)(next - 24) = *(int*)(next - 4);
				*(int*)(next - 20) = *(int*)next;
				*(float*)(next - 16) = *(float*)(next + 4);
				*(int*)(next - 12) = *(int*)(next + 8);
				current = current + 20;
				next = next + 20;
			}
			while (current != *(byte**)((byte*)self + 4) + (*(int*)((byte*)self + 8) - 1) * 20);
		}
		*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + -1;
		return *iErase;
	}

	internal static unsafe int blnx(mu* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe GalaxyScenarioPlayer* blnz(mu* self, GalaxyScenarioPlayer* newElement)
	{
		// Append for 1828-byte player records, copied with avxa; growth again goes to capacity*2+1
		// when full.
		int capacity = *(int*)((byte*)self + 12);
		if (*(int*)((byte*)self + 8) >= capacity)
		{
			blnw(self, capacity * 2 + 1, true);
		}
		avxa((GalaxyScenarioPlayer*)(*(byte**)((byte*)self + 4) + *(int*)((byte*)self + 8) * 1828), newElement);
		*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + 1;
		int count = *(int*)((byte*)self + 8);
		return (GalaxyScenarioPlayer*)(*(byte**)((byte*)self + 4) + count * 1828 - 1828);
	}

	internal static unsafe int blob(mv* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe int bloe(mw* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe int bloh(mx* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe int bloj(my* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe int blom(na* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal static unsafe GalaxyScenarioStar* bloo(na* self, GalaxyScenarioStar* newElement)
	{
		// Append for 832-byte star records, copied with avxc; the returned pointer addresses the
		// newly filled last slot.
		int capacity = *(int*)((byte*)self + 12);
		if (*(int*)((byte*)self + 8) >= capacity)
		{
			blwk(self, capacity * 2 + 1, true);
		}
		avxc((GalaxyScenarioStar*)(*(byte**)((byte*)self + 4) + *(int*)((byte*)self + 8) * 832), newElement);
		*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + 1;
		int count = *(int*)((byte*)self + 8);
		return (GalaxyScenarioStar*)(*(byte**)((byte*)self + 4) + count * 832 - 832);
	}

	internal static unsafe int blop(nb* self)
	{
		// Reads the int at offset 8, in the same position as the other count accessors.
		return *(int*)((byte*)self + 8);
	}
}
