/*
 * Reads and writes fixed-layout game structures through raw pointers and byte offsets. It covers
 * vector and quaternion normalization, rectangle tests, a shuffled random stream, ray clipping
 * against a centered box, numeric range helpers, and setup and access for network packets, clients
 * and a game server. Most constructors write each field in place and return the same pointer, so
 * they run on memory the caller already owns. Every packet constructor writes a type code at
 * offset 0 and its total byte size at offset 4. Client and server accessors reach embedded members
 * by offset, so a layout change means updating every matching offset here.
 */
using Iron;
using System;
using System.Runtime.CompilerServices;

internal partial class Module1
{
	/// <summary>
	/// Multiplies all four floats by the reciprocal of aozc's result. When that result is not above
	/// aoyh(), every component becomes 0, giving (0,0,0,0) rather than the identity. Example:
	/// components (0,0,3,4) with aozc returning 5 give scale 0.2 and (0,0,0.6,0.8).
	/// </summary>
	internal unsafe static Quaternion* apaf(Quaternion* self)
	{
		float scale;
		float length = aozc(self);
		if ((double)length > aoyh())
		{
			scale = (float)(1.0 / (double)length);
			(*(float*)self) = (float)((double)(*(float*)self) * (double)scale);
			(*(float*)((byte*)self + 4)) = (float)((double)scale * (double)(*(float*)((byte*)self + 4)));
			(*(float*)((byte*)self + 8)) = (float)((double)(*(float*)((byte*)self + 8)) * (double)scale);
			(*(float*)((byte*)self + 12)) = (float)((double)scale * (double)(*(float*)((byte*)self + 12)));
		}
		else
		{
			(*(float*)self) = 0f;
			(*(float*)((byte*)self + 4)) = 0f;
			(*(float*)((byte*)self + 8)) = 0f;
			(*(float*)((byte*)self + 12)) = 0f;
		}
		return self;
	}

	/// <summary>
	/// Identity rotation: the floats at offsets 0, 4 and 8 become 0 and the one at offset 12
	/// becomes 1.
	/// </summary>
	internal unsafe static Quaternion* apag(Quaternion* self)
	{
		(*(float*)self) = 0f;
		(*(float*)((byte*)self + 4)) = 0f;
		(*(float*)((byte*)self + 8)) = 0f;
		(*(float*)((byte*)self + 12)) = 1f;
		return self;
	}

	/// <summary>
	/// True only when the second rectangle lies wholly inside the first, edges included. The ints
	/// at offsets 0, 4, 8 and 12 are compared as left, top, right and bottom. Example: self
	/// (0,0,10,10) and other (2,3,10,5) give true, because a shared right edge still passes.
	/// </summary>
	internal unsafe static bool apam(Rectangle* self, Rectangle* rectangle)
	{
		int otherBottom;
		int bottom;
		int otherTop;
		int right;
		int otherRight;
		int top;
		int left;
		int otherLeft;
		bool result = false;
		otherLeft = *(int*)rectangle;
		left = *(int*)self;
		// Each nested test exits early, so later fields are read only after the earlier edges
		// pass.
		if (otherLeft >= left)
		{
			right = *(int*)((byte*)self + 8);
			if (otherLeft <= right)
			{
				otherTop = *(int*)((byte*)rectangle + 4);
				top = *(int*)((byte*)self + 4);
				if (otherTop >= top)
				{
					bottom = *(int*)((byte*)self + 12);
					if (otherTop <= bottom)
					{
						otherRight = *(int*)((byte*)rectangle + 8);
						if (otherRight >= left && otherRight <= right)
						{
							otherBottom = *(int*)((byte*)rectangle + 12);
							if (otherBottom >= top && otherBottom <= bottom)
							{
								result = true;
							}
						}
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Reports overlap by ruling out four separations: both of the other's edges lie strictly left,
	/// right, above or below self. Example: self (0,0,10,10) and other (10,2,15,4) are not
	/// separated, since left 10 is not greater than right 10, so touching edges count as overlap.
	/// </summary>
	internal unsafe static bool apan(Rectangle* self, Rectangle* rectangle)
	{
		bool below;
		int bottom;
		bool above;
		int top;
		int otherTop;
		bool rightOf;
		int right;
		bool leftOf;
		int left;
		int otherLeft;
		bool result = false;
		otherLeft = *(int*)rectangle;
		left = *(int*)self;
		if (otherLeft < left && *(int*)((byte*)rectangle + 8) < left)
		{
			leftOf = true;
		}
		else
		{
			leftOf = false;
		}
		right = *(int*)((byte*)self + 8);
		if (otherLeft > right && *(int*)((byte*)rectangle + 8) > right)
		{
			rightOf = true;
		}
		else
		{
			rightOf = false;
		}
		otherTop = *(int*)((byte*)rectangle + 4);
		top = *(int*)((byte*)self + 4);
		if (otherTop < top && *(int*)((byte*)rectangle + 12) < top)
		{
			above = true;
		}
		else
		{
			above = false;
		}
		bottom = *(int*)((byte*)self + 12);
		if (otherTop > bottom && *(int*)((byte*)rectangle + 12) > bottom)
		{
			below = true;
		}
		else
		{
			below = false;
		}
		// Overlap holds only when none of the four strict separations applied.
		if (!leftOf && !rightOf && !above && !below)
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Sets x, y and z to float.MaxValue.
	/// </summary>
	internal unsafe static Vector3* apaq(Vector3* self)
	{
		*((float*)self) = 3.40282347E+38f;
		*((float*)self + 1) = 3.40282347E+38f;
		*((float*)self + 2) = 3.40282347E+38f;
		return self;
	}

	/// <summary>
	/// Three-component version of the quaternion normalization above; a result at or below aoyh()
	/// zeroes the vector instead of dividing.
	/// </summary>
	internal unsafe static Vector3* aows(Vector3* self)
	{
		float scale;
		float length = apar(self);
		if ((double)length > aoyh())
		{
			scale = (float)(1.0 / (double)length);
			(*(float*)self) = (float)((double)(*(float*)self) * (double)scale);
			(*(float*)((byte*)self + 4)) = (float)((double)scale * (double)(*(float*)((byte*)self + 4)));
			(*(float*)((byte*)self + 8)) = (float)((double)(*(float*)((byte*)self + 8)) * (double)scale);
		}
		else
		{
			(*(float*)self) = 0f;
			(*(float*)((byte*)self + 4)) = 0f;
			(*(float*)((byte*)self + 8)) = 0f;
		}
		return self;
	}

	/// <summary>
	/// Shrinks the vector to the given length while keeping its direction. Example: (6,8,0) has
	/// length 10; a limit of 5 gives scale 0.5 and (3,4,0).
	/// </summary>
	internal unsafe static Vector3* apas(Vector3* self, float length)
	{
		float scale;
		float currentLength = apar(self);
		// Only vectors longer than the limit change; shorter ones are returned as they are.
		if ((double)currentLength > length)
		{
			scale = (float)((double)length / (double)currentLength);
			(*(float*)self) = (float)((double)(*(float*)self) * (double)scale);
			(*(float*)((byte*)self + 4)) = (float)((double)scale * (double)(*(float*)((byte*)self + 4)));
			(*(float*)((byte*)self + 8)) = (float)((double)(*(float*)((byte*)self + 8)) * (double)scale);
		}
		return self;
	}

	/// <summary>
	/// True only when x, y and z all pass _finite, meaning none is infinite or NaN. Checks stop at
	/// the first failing component.
	/// </summary>
	internal unsafe static bool apau(Vector3* self)
	{
		float x = (*(float*)self);
		if (_finite(x) != 0)
		{
			float y = (*((float*)self + 1));
			if (_finite(y) != 0)
			{
				float z = (*((float*)self + 2));
				if (_finite(z) != 0)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// A coin flip: true when the next stream value exceeds 0.5.
	/// </summary>
	internal unsafe static bool apbb(RandomStream* self)
	{
		return apba(self) > 0.5f;
	}

	/// <summary>
	/// Advances the seed with apbj, then divides the previous raw output at offset 8 by dej to pick
	/// a slot in the int table that starts at offset 12. The slot's old content becomes the new raw
	/// output, and the fresh seed is stored in its place, so outputs are shuffled rather than taken
	/// directly from the generator.
	/// </summary>
	internal unsafe static float apba(RandomStream* self)
	{
		apbj(self);
		float value;
		// The cast truncates, so the index is the integer part of the quotient.
		int index = (int)(float)((double)(float)(*(int*)((byte*)self + 8)) / (double)dej);
		*(int*)((byte*)self + 8) = *(int*)((byte*)self + 12 + index * 4);
		*(int*)((byte*)self + 12 + index * 4) = *(int*)((byte*)self + 4);
		// Scales the raw output by dek and caps the result at deh.
		value = (float)((double)(float)(*(int*)((byte*)self + 8)) * (double)dek);
		if ((double)value > (double)deh)
		{
			return deh;
		}
		return value;
	}

	/// <summary>
	/// Advances the seed at offset 4 using multiplier 16807 and modulus 0x7FFFFFFF (2^31 − 1), the
	/// Park–Miller minimal standard constants. seed/127773 sets how many multiples of the modulus
	/// to subtract. A negative result is raised by adding the modulus once.
	/// </summary>
	internal unsafe static void apbj(RandomStream* self)
	{
		int seed = (*((int*)((byte*)self + 4)));
		int next = seed * 16807 - seed / 127773 * 0x7FFFFFFF;
		(*((int*)((byte*)self + 4))) = next;
		if (next < 0)
		{
			(*((int*)((byte*)self + 4))) = next + 0x7FFFFFFF;
		}
	}

	/// <summary>
	/// Zeroes two three-float points, one at offset 0 and one at offset 12.
	/// </summary>
	internal unsafe static Line* apbk(Line* self)
	{
		(*(float*)self) = 0f;
		(*(float*)((byte*)self + 4)) = 0f;
		(*(float*)((byte*)self + 8)) = 0f;
		(*(float*)((byte*)self + 12)) = 0f;
		(*(float*)((byte*)self + 12 + 4)) = 0f;
		(*(float*)((byte*)self + 12 + 8)) = 0f;
		return self;
	}

	/// <summary>
	/// Default cylinder: both end points are zero and the radius at offset 24 is -1.
	/// </summary>
	internal unsafe static Cylinder* apbl(Cylinder* self)
	{
		(*(float*)self) = 0f;
		(*(float*)((byte*)self + 4)) = 0f;
		(*(float*)((byte*)self + 8)) = 0f;
		(*(float*)((byte*)self + 12)) = 0f;
		(*(float*)((byte*)self + 12 + 4)) = 0f;
		(*(float*)((byte*)self + 12 + 8)) = 0f;
		(*(float*)((byte*)self + 24)) = (-1f);
		return self;
	}

	/// <summary>
	/// Copies both end points by value into offsets 0 and 12, so the caller's vectors are not kept;
	/// the radius goes to offset 24.
	/// </summary>
	internal unsafe static Cylinder* apbl(Cylinder* self, Vector3* endPosition1, Vector3* endPosition2, float radius)
	{
		(*(float*)self) = (*(float*)endPosition1);
		(*(float*)((byte*)self + 4)) = (*(float*)((byte*)endPosition1 + 4));
		(*(float*)((byte*)self + 8)) = (*(float*)((byte*)endPosition1 + 8));
		(*(float*)((byte*)self + 12)) = (*(float*)endPosition2);
		(*(float*)((byte*)self + 12 + 4)) = (*(float*)((byte*)endPosition2 + 4));
		(*(float*)((byte*)self + 12 + 8)) = (*(float*)((byte*)endPosition2 + 8));
		(*(float*)((byte*)self + 24)) = radius;
		return self;
	}

	internal unsafe static void apbm(Cylinder* self)
	{
	}

	/// <summary>
	/// Zeroes all four plane floats.
	/// </summary>
	internal unsafe static Plane* apbv(Plane* self)
	{
		(*(float*)self) = 0f;
		(*(float*)((byte*)self + 4)) = 0f;
		(*(float*)((byte*)self + 8)) = 0f;
		(*(float*)((byte*)self + 12)) = 0f;
		return self;
	}

	internal unsafe static void apbw(Plane* self)
	{
	}

	/// <summary>
	/// Copies the plane's first three floats into result and returns result for chaining.
	/// </summary>
	internal unsafe static Vector3* apby(Plane* self, Vector3* result)
	{
		float y;
		float x = (*(float*)self);
		y = ((float*)self)[1];
		float z = ((float*)self)[2];
		(*(float*)result) = x;
		(*(float*)((byte*)result + 4)) = y;
		(*(float*)((byte*)result + 8)) = z;
		return result;
	}

	/// <summary>
	/// Returns a pointer into the Core at offset 4892, not a copy, so every caller sharing that
	/// Core advances the same stream.
	/// </summary>
	internal unsafe static RandomStream* apcj(Core* self)
	{
		return (RandomStream*)((byte*)self + 4892);
	}

	/// <summary>
	/// Zeroes 15 floats (60 bytes): six at offsets 0–20 and nine from 24 through 56.
	/// </summary>
	internal unsafe static Box* apck(Box* self)
	{
		(*(float*)self) = 0f;
		(*(float*)((byte*)self + 4)) = 0f;
		(*(float*)((byte*)self + 8)) = 0f;
		(*(float*)((byte*)self + 12)) = 0f;
		(*(float*)((byte*)self + 12 + 4)) = 0f;
		(*(float*)((byte*)self + 12 + 8)) = 0f;
		(*(float*)((byte*)self + 24)) = 0f;
		(*(float*)((byte*)self + 24 + 4)) = 0f;
		(*(float*)((byte*)self + 24 + 8)) = 0f;
		(*(float*)((byte*)self + 24 + 12)) = 0f;
		(*(float*)((byte*)self + 24 + 16)) = 0f;
		(*(float*)((byte*)self + 24 + 20)) = 0f;
		(*(float*)((byte*)self + 24 + 24)) = 0f;
		(*(float*)((byte*)self + 24 + 28)) = 0f;
		(*(float*)((byte*)self + 24 + 32)) = 0f;
		return self;
	}

	internal unsafe static void apcl(Box* self)
	{
	}

	/// <summary>
	/// Stores only the parameter t.
	/// </summary>
	internal unsafe static StdLinearIntersectionPoint* apcq(StdLinearIntersectionPoint* self, float t)
	{
		(*(float*)self) = t;
		return self;
	}

	/// <summary>
	/// Clips the ray origin + t·direction against a box centered at zero with half sizes extent_X,
	/// extent_Y and extent_Z. It makes one apcw call per face: each call gets the signed direction
	/// component, the negated offset of the origin past that face, and the shared interval
	/// pointers. The chain stops at the first false.
	/// </summary>
	internal unsafe static bool apcx(Vector3* origin, Vector3* direction, float extent_X, float extent_Y, float extent_Z, float* pT0, float* pT1)
	{
		float initialT0 = (*pT0);
		float initialT1 = (*pT1);
		if (apcw((*(float*)direction), (float)((double)(-(*(float*)origin)) - (double)extent_X), pT0, pT1))
		{
			if (apcw(-(*(float*)direction), (float)((double)(*(float*)origin) - (double)extent_X), pT0, pT1))
			{
				if (apcw((*(float*)((byte*)direction + 4)), (float)((double)(-(*(float*)((byte*)origin + 4))) - (double)extent_Y), pT0, pT1))
				{
					if (apcw(-(*(float*)((byte*)direction + 4)), (float)((double)(*(float*)((byte*)origin + 4)) - (double)extent_Y), pT0, pT1))
					{
						if (apcw((*(float*)((byte*)direction + 8)), (float)((double)(-(*(float*)((byte*)origin + 8))) - (double)extent_Z), pT0, pT1))
						{
							if (apcw(-(*(float*)((byte*)direction + 8)), (float)((double)(*(float*)((byte*)origin + 8)) - (double)extent_Z), pT0, pT1))
							{
								// Needs at least one bound to have moved; if neither changed, the
								// result is false even though every face passed.
								if ((double)(*pT0) != (double)initialT0 || (double)(*pT1) != (double)initialT1)
								{
									return true;
								}
							}
						}
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Inclusive range test, so apcz(3,3,5) is true.
	/// </summary>
	internal static bool apcz(float value, float lowerBound, float upperBound)
	{
		return ((double)value >= (double)lowerBound) && ((double)value <= (double)upperBound);
	}

	/// <summary>
	/// Clamps to the bounds. The lower bound is checked first, so with lowerBound &gt; upperBound a
	/// low value returns lowerBound. Example: apda(5,0,3) gives 3.
	/// </summary>
	internal static float apda(float value, float lowerBound, float upperBound)
	{
		float result = value;
		if ((double)value < (double)lowerBound)
		{
			result = lowerBound;
		}
		else if ((double)value > (double)upperBound)
		{
			result = upperBound;
		}
		return result;
	}

	internal static bool apdb(int value, int lowerBound, int upperBound)
	{
		return (value >= lowerBound) && (value <= upperBound);
	}

	internal unsafe static void apdf(float* p1, float* p2)
	{
		float temp = (*p1);
		(*p1) = (*p2);
		(*p2) = temp;
	}

	/// <summary>
	/// Minimum of the two. Ties, and any comparison with NaN, return v1.
	/// </summary>
	internal static float apdg(float v1, float v2)
	{
		return ((double)v1 > (double)v2) ? v2 : v1;
	}

	internal unsafe static int apdn(yl* self)
	{
		return (*(int*)self);
	}

	internal unsafe static int apdp(ym* self)
	{
		return (*(int*)self);
	}

	internal unsafe static D3DXMATRIX* apdt(D3DXMATRIX* self)
	{
		return self;
	}

	internal static float logf(float _X)
	{
		return (float)Math.Log(_X);
	}

	internal static float expf(float _X)
	{
		return (float)Math.Exp(_X);
	}

	internal static float sqrtf(float _X)
	{
		return (float)Math.Sqrt(_X);
	}

	internal static float powf(float _X, float _Y)
	{
		return (float)Math.Pow(_X, _Y);
	}

	/// <summary>
	/// Matches System.Math.Atan2(y, x): _X is the numerator and _Y the denominator.
	/// </summary>
	internal static float atan2f(float _X, float _Y)
	{
		return (float)Math.Atan2(_X, _Y);
	}

	internal static float acosf(float _X)
	{
		return (float)Math.Acos(_X);
	}

	internal static float sinf(float _X)
	{
		return (float)Math.Sin(_X);
	}

	internal static float cosf(float _X)
	{
		return (float)Math.Cos(_X);
	}

	internal unsafe static DataPacketWithFakeLag* apdu(DataPacketWithFakeLag* self)
	{
		return self;
	}

	/// <summary>
	/// Pairs a packet pointer with its send time; the packet itself is not copied.
	/// </summary>
	internal unsafe static DataPacketWithFakeLag* apdu(DataPacketWithFakeLag* self, DataPacket* dataPacket, float timeToSend)
	{
		(*(DataPacket**)self) = dataPacket;
		(*(float*)((byte*)self + 4)) = timeToSend;
		return self;
	}

	/// <summary>
	/// Writes the packet header: id at offset 0 and size at offset 4, stored as an int.
	/// </summary>
	internal unsafe static Packet* apdv(Packet* self, int id, uint size)
	{
		(*(int*)self) = id;
		(*(int*)((byte*)self + 4)) = (int)size;
		return self;
	}

	internal unsafe static ICOGameTypeInfo* apdx(ICOGameTypeInfo* self, bool isSinglePlayer, int teamCount, int teamSize)
	{
		(*(bool*)self) = isSinglePlayer;
		(*(int*)((byte*)self + 4)) = teamCount;
		(*(int*)((byte*)self + 8)) = teamSize;
		return self;
	}

	/// <summary>
	/// Stores the pointer, not a copy, so the string must outlive this object for apdz to read it.
	/// </summary>
	internal unsafe static ICOClient.IsStringEqual* apdy(ICOClient.IsStringEqual* self, char* _srcString)
	{
		(*(char**)self) = _srcString;
		return self;
	}

	/// <summary>
	/// Compares the stored string with cmpString through asmt.
	/// </summary>
	internal unsafe static bool apdz(ICOClient.IsStringEqual* self, char* cmpString)
	{
		return asmt((*(char**)self), cmpString);
	}

	/// <summary>
	/// Ordering predicate: true when asmv ranks nameA before nameB. self is not read.
	/// </summary>
	internal unsafe static bool apea(ICOClient.CompareNames* self, char* nameA, char* nameB)
	{
		return (asmv(nameA, nameB) < 0) ? true : false;
	}

	internal unsafe static Archivable* apeb(Archivable* self, Archivable* other)
	{
		return self;
	}

	/// <summary>
	/// Casts to SocketEventCallback and calls apks, which relies on this type starting with that
	/// layout.
	/// </summary>
	internal unsafe static void apef(Client.ClientSocketEventCallback* self)
	{
		apks((SocketEventCallback*)self);
	}

	internal unsafe static char* apeh(Client* self)
	{
		return anxx((gl*)((byte*)self + 4));
	}

	/// <summary>
	/// Connection status is the int at offset 532; apej tests it against 2.
	/// </summary>
	internal unsafe static int apei(Client* self)
	{
		return (*(int*)((byte*)self + 532));
	}

	internal unsafe static bool apej(Client* self)
	{
		return (*(int*)((byte*)self + 532)) == 2;
	}

	internal unsafe static void apep(Client* self)
	{
	}

	internal unsafe static void apeq(Client* self, IpAddressAndPort serverIpAddressAndPort)
	{
	}

	/// <summary>
	/// Forwards the error to the owning Client, whose pointer is stored at offset 8.
	/// </summary>
	internal unsafe static void apet(Client.ClientSocketEventCallback* self, int error, char* message)
	{
		apeo((*(Client**)((byte*)self + 8)), error, message);
	}

	internal unsafe static GameBroadcastRequest* apey(GameBroadcastRequest* self, uint gameUId)
	{
		(*(int*)self) = (int)gameUId;
		return self;
	}

	/// <summary>
	/// The callback pointer is stored at offset 12, not copied.
	/// </summary>
	internal unsafe static void apff(GameBroadcastClient* self, GameBroadcastClientCallback* callback)
	{
		(*(GameBroadcastClientCallback**)((byte*)self + 12)) = callback;
	}

	/// <summary>
	/// Count and items come from the member at offset 16; apfh passes the index on unchecked.
	/// </summary>
	internal unsafe static int apfg(GameBroadcastClient* self)
	{
		return aqgf((zm*)((byte*)self + 16));
	}

	internal unsafe static GameBroadcastResponse* apfh(GameBroadcastClient* self, int i)
	{
		return aqgg((zm*)((byte*)self + 16), i);
	}

	internal unsafe static void apfi(GameBroadcastClient* self, int error, char* message)
	{
	}

	internal unsafe static void apfj(GameBroadcastClient* self, uint s)
	{
	}

	internal unsafe static void apfk(GameBroadcastClient* self)
	{
	}

	internal unsafe static void apfl(GameBroadcastClient* self)
	{
	}

	internal unsafe static void apfs(GameBroadcastServer* self, int error, char* message)
	{
	}

	internal unsafe static void apft(GameBroadcastServer* self, uint s)
	{
	}

	internal unsafe static void apfu(GameBroadcastServer* self)
	{
	}

	internal unsafe static void apfv(GameBroadcastServer* self)
	{
	}

	internal unsafe static void apfx(GameBroadcastResponse* self)
	{
		aqfx((zl*)((byte*)self + 4));
	}

	internal unsafe static void apgb(GameClient.ProxyClient* self)
	{
		apeg((Client*)self);
	}

	/// <summary>
	/// Notifies the owning GameClient, whose pointer is stored at offset 536.
	/// </summary>
	internal unsafe static void apgc(GameClient.ProxyClient* self)
	{
		aphh((*(GameClient**)((byte*)self + 536)), self);
	}

	/// <summary>
	/// Reports the error to the owner, then clears the byte at offset 540 that aphj reads.
	/// </summary>
	internal unsafe static void apge(GameClient.ProxyClient* self, int socketError, char* message)
	{
		aphf((*(GameClient**)((byte*)self + 536)), self, socketError, message);
		(*((byte*)self + 540)) = 0;
	}

	/// <summary>
	/// A GameClient embeds two Client objects, at offsets 92 and 636; both get the same call.
	/// </summary>
	internal unsafe static void apgk(GameClient* self)
	{
		apem((Client*)((byte*)self + 92));
		apem((Client*)((byte*)self + 636));
	}

	internal unsafe static bool apgm(GameClient* self)
	{
		return apgl(self) == 2;
	}

	/// <summary>
	/// Status values 1 and 2 both count here; apgm accepts only 2.
	/// </summary>
	internal unsafe static bool apgn(GameClient* self)
	{
		switch (apgl(self))
		{
		case 2:
		case 1:
			return true;
		default:
			return false;
		}
	}

	/// <summary>
	/// The int at offset 1180 selects the path. When it is zero, both embedded clients get apel.
	/// Otherwise the field is cleared first and aphf is called with a null proxy and error 0.
	/// </summary>
	internal unsafe static void apgr(GameClient* self)
	{
		if ((*(int*)((byte*)self + 1180)) == 0)
		{
			apel((Client*)((byte*)self + 92));
			apel((Client*)((byte*)self + 636));
		}
		else
		{
			(*(int*)((byte*)self + 1180)) = 0;
			aphf(self, null, 0, null);
		}
	}

	internal unsafe static void apgs(GameClient* self, uint playerID)
	{
		(*(int*)((byte*)self + 16)) = (int)playerID;
	}

	/// <summary>
	/// Offset 1180 holds a client address as a 32-bit int. It is returned only when that address is
	/// non-zero and the client's status is 2; otherwise the result is null.
	/// </summary>
	internal unsafe static ICOClient* apgt(GameClient* self)
	{
		uint clientAddress;
		ICOClient* result = null;
		clientAddress = (uint)(*(int*)((byte*)self + 1180));
		if (clientAddress != 0 && apej((Client*)clientAddress))
		{
			result = (ICOClient*)clientAddress;
		}
		return result;
	}

	internal unsafe static int apgu(GameClient* self)
	{
		return (*(int*)((byte*)self + 12));
	}

	internal unsafe static uint apgz(GameClient* self)
	{
		return (uint)(*(int*)((byte*)self + 16));
	}

	internal unsafe static bool apha(GameClient* self)
	{
		return (*((byte*)self + 20)) != 0;
	}

	internal unsafe static Socket* aphd(GameClient* self)
	{
		return bylz(self);
	}

	/// <summary>
	/// Merges the proxy's status into *status only while it is still 0, so across repeated calls
	/// the first non-zero status wins. A status of 2 is reported as 1 while the proxy's byte at
	/// offset 540 is zero.
	/// </summary>
	internal unsafe static void aphj(GameClient* self, int* status, GameClient.ProxyClient* proxyClient)
	{
		if ((*status) == 0)
		{
			int clientStatus = apei((Client*)proxyClient);
			(*status) = clientStatus;
			if (clientStatus == 2 && (*((byte*)proxyClient + 540)) == 0)
			{
				(*status) = 1;
			}
		}
	}

	/// <summary>
	/// Stores the name, password and player limit only when apjm succeeds; a failed start leaves
	/// those fields unchanged.
	/// </summary>
	internal unsafe static bool aphn(GameServer* self, int port, char* gameName, char* password, int maxNumPlayers)
	{
		bool started = apjm((Server*)self, port);
		if (started)
		{
			aqdc((ss*)((byte*)self + 564), gameName);
			aqdc((ss*)((byte*)self + 664), password);
			(*(int*)((byte*)self + 764)) = maxNumPlayers;
			aqdj((lq*)((byte*)self + 768), maxNumPlayers, false);
		}
		return started;
	}

	internal unsafe static char* aphp(GameServer* self)
	{
		return aqdf((ss*)((byte*)self + 564));
	}

	internal unsafe static char* aphq(GameServer* self)
	{
		return aqdf((ss*)((byte*)self + 664));
	}

	internal unsafe static int aphr(GameServer* self)
	{
		return (*(int*)((byte*)self + 764));
	}

	internal unsafe static int aphs(GameServer* self)
	{
		return aqdk((lq*)((byte*)self + 768));
	}

	/// <summary>
	/// Looks up the player info for socket i and returns its id, the int at offset 0; aphu reads
	/// the int at offset 4.
	/// </summary>
	internal unsafe static uint apht(GameServer* self, int i)
	{
		Socket** socket = aqdl((lq*)((byte*)self + 768), i);
		GameServer.PlayerInfo* playerInfo;
		playerInfo = byma(self, *socket);
		return (uint)(*(int*)playerInfo);
	}

	internal unsafe static int aphu(GameServer* self, int i)
	{
		Socket** socket = aqdl((lq*)((byte*)self + 768), i);
		GameServer.PlayerInfo* playerInfo;
		playerInfo = byma(self, *socket);
		return (*(int*)((byte*)playerInfo + 4));
	}

	internal unsafe static IpAddressAndPort* aphv(GameServer* self, IpAddressAndPort* result, int i)
	{
		aplm((*aqdl((lq*)((byte*)self + 768), i)), result);
		return result;
	}

	/// <summary>
	/// Calls apjr for every socket whose player id matches, not only the first. The count is
	/// re-read on each pass.
	/// </summary>
	internal unsafe static void aphw(GameServer* self, uint playerID)
	{
		int index;
		index = 0;
		if (0 < aqdk((lq*)((byte*)self + 768)))
		{
			do
			{
				Socket** socket;
				socket = aqdl((lq*)((byte*)self + 768), index);
				GameServer.PlayerInfo* playerInfo;
				playerInfo = apik(self, *socket);
				if ((*(int*)playerInfo) == (int)playerID)
				{
					Socket** playerSocket;
					playerSocket = aqdl((lq*)((byte*)self + 768), index);
					apjr((Server*)self, *playerSocket);
				}
				index++;
			}
			while (index < aqdk((lq*)((byte*)self + 768)));
		}
	}

	/// <summary>
	/// Returns apjv for the last matching index, or 0 when no player matches.
	/// </summary>
	internal unsafe static float aphx(GameServer* self, uint playerID)
	{
		int index;
		float result = 0f;
		index = 0;
		if (0 < aqdk((lq*)((byte*)self + 768)))
		{
			do
			{
				Socket** socket;
				socket = aqdl((lq*)((byte*)self + 768), index);
				GameServer.PlayerInfo* playerInfo;
				playerInfo = byma(self, *socket);
				if ((*(int*)playerInfo) == (int)playerID)
				{
					result = apjv((Server*)self, index);
				}
				index++;
			}
			while (index < aqdk((lq*)((byte*)self + 768)));
		}
		return result;
	}

	/// <summary>
	/// Allocates 8 bytes and initializes them with apil. If initialization throws, the block is
	/// freed and the exception rethrown. A null allocation attaches null to the socket.
	/// </summary>
	internal unsafe static void apid(GameServer* self, Socket* s)
	{
		GameServer.PlayerInfo* allocated = (GameServer.PlayerInfo*)@new(8u);
		GameServer.PlayerInfo* playerInfo;
		try
		{
			playerInfo = (allocated != null) ? apil(allocated) : null;
		}
		catch
		{
			delete((void*)allocated);
			throw;
		}
		apln(s, playerInfo);
	}

	/// <summary>
	/// Pre-increments the counter at offset 788 and returns the new value.
	/// </summary>
	internal unsafe static uint apij(GameServer* self)
	{
		(*(int*)((byte*)self + 788)) = (*(int*)((byte*)self + 788)) + 1;
		return (uint)(*(int*)((byte*)self + 788));
	}

	internal unsafe static GameServer.PlayerInfo* apik(GameServer* self, Socket* s)
	{
		return aplo(s);
	}

	internal unsafe static GameServer.PlayerInfo* byma(GameServer* self, Socket* s)
	{
		return aplo(s);
	}

	/// <summary>
	/// The id starts as dwf and the second field as 0.
	/// </summary>
	internal unsafe static GameServer.PlayerInfo* apil(GameServer.PlayerInfo* self)
	{
		(*(int*)self) = (int)dwf;
		(*(int*)((byte*)self + 4)) = 0;
		return self;
	}

	/// <summary>
	/// Layout: name text from offset 0, password flag at 42 and player limit at 44, 48 bytes in
	/// all.
	/// </summary>
	internal unsafe static QueryGameInfo* apin(QueryGameInfo* self, char* name, bool hasPassword, int maxNumPlayers)
	{
		aqcg((zf*)self, name);
		(*(bool*)((byte*)self + 42)) = hasPassword;
		(*(int*)((byte*)self + 44)) = maxNumPlayers;
		return self;
	}

	internal unsafe static QueryGameInfo* apio(QueryGameInfo* self, QueryGameInfo* rhs)
	{
		aqch((zf*)self, (zf*)rhs);
		(*(bool*)((byte*)self + 42)) = (*(bool*)((byte*)rhs + 42));
		(*(int*)((byte*)self + 44)) = (*(int*)((byte*)rhs + 44));
		return self;
	}

	/// <summary>
	/// Ping packet: type 0, 12 bytes in total, with the send time at offset 8.
	/// </summary>
	internal unsafe static GameClientReturnPingPacket* apip(GameClientReturnPingPacket* self, float sendTime)
	{
		(*(int*)self) = 0;
		(*(int*)((byte*)self + 4)) = 12;
		(*(float*)((byte*)self + 8)) = sendTime;
		return self;
	}

	/// <summary>
	/// Type 1, 12 bytes; the third int is 12, while the server's version uses 24.
	/// </summary>
	internal unsafe static GameClientCheckConnectionPacket* apiq(GameClientCheckConnectionPacket* self)
	{
		(*(int*)self) = 1;
		(*(int*)((byte*)self + 4)) = 12;
		(*(int*)((byte*)self + 8)) = 12;
		return self;
	}

	internal unsafe static GameClientQueryGamesRequestPacket* apir(GameClientQueryGamesRequestPacket* self, uint gameUID)
	{
		(*(int*)self) = 3;
		(*(int*)((byte*)self + 4)) = 12;
		(*(int*)((byte*)self + 8)) = (int)gameUID;
		return self;
	}

	/// <summary>
	/// Type 4, 116 bytes: four ints (16), password text at 16 and player name at 58 (42 bytes
	/// each), isFriend at 100, and three ints at 104–112.
	/// </summary>
	internal unsafe static GameClientJoinGamePacket* apis(GameClientJoinGamePacket* self, int gameHostPort, uint gameUID, ss* password, ss* playerName, bool isFriend, int themeIndex, int pictureIndex, int colorIndex)
	{
		(*(int*)self) = 4;
		(*(int*)((byte*)self + 4)) = 116;
		(*(int*)((byte*)self + 8)) = gameHostPort;
		(*(int*)((byte*)self + 12)) = (int)gameUID;
		aqcg((zf*)((byte*)self + 16), aqdf(password));
		aqcg((zf*)((byte*)self + 58), aqdf(playerName));
		(*(bool*)((byte*)self + 100)) = isFriend;
		(*(int*)((byte*)self + 104)) = themeIndex;
		(*(int*)((byte*)self + 108)) = pictureIndex;
		(*(int*)((byte*)self + 112)) = colorIndex;
		return self;
	}

	/// <summary>
	/// Type 5, 16 bytes: header, host port and player id.
	/// </summary>
	internal unsafe static GameClientJoinGameAlreadyInProgressPacket* apit(GameClientJoinGameAlreadyInProgressPacket* self, int gameHostPort, uint playerID)
	{
		(*(int*)self) = 5;
		(*(int*)((byte*)self + 4)) = 16;
		(*(int*)((byte*)self + 8)) = gameHostPort;
		(*(int*)((byte*)self + 12)) = (int)playerID;
		return self;
	}

	internal unsafe static GameServerSendPingPacket* apiu(GameServerSendPingPacket* self, float sendTime)
	{
		(*(int*)self) = 0;
		(*(int*)((byte*)self + 4)) = 12;
		(*(float*)((byte*)self + 8)) = sendTime;
		return self;
	}

	internal unsafe static GameServerCheckConnectionPacket* apiv(GameServerCheckConnectionPacket* self)
	{
		(*(int*)self) = 1;
		(*(int*)((byte*)self + 4)) = 12;
		(*(int*)((byte*)self + 8)) = 24;
		return self;
	}

	/// <summary>
	/// Type 3, 56 bytes: the 8-byte header followed by one 48-byte QueryGameInfo copied field by
	/// field.
	/// </summary>
	internal unsafe static GameServerQueryGamesResponsePacket* apiw(GameServerQueryGamesResponsePacket* self, QueryGameInfo* queryGameInfo)
	{
		(*(int*)self) = 3;
		(*(int*)((byte*)self + 4)) = 56;
		QueryGameInfo* gameInfo = (QueryGameInfo*)((byte*)self + 8);
		aqcg((zf*)gameInfo, (zf*)queryGameInfo);
		(*(bool*)((byte*)gameInfo + 42)) = (*(bool*)((byte*)queryGameInfo + 42));
		(*(int*)((byte*)gameInfo + 44)) = (*(int*)((byte*)queryGameInfo + 44));
		return self;
	}

	[SpecialName]
	internal unsafe static QueryGameInfo* apin(QueryGameInfo* self, QueryGameInfo* source)
	{
		aqcg((zf*)self, (zf*)source);
		(*(bool*)((byte*)self + 42)) = (*(bool*)((byte*)source + 42));
		(*(int*)((byte*)self + 44)) = (*(int*)((byte*)source + 44));
		return self;
	}

	/// <summary>
	/// Join response, type 4, 16 bytes: header, result code and assigned player id.
	/// </summary>
	internal unsafe static GameServerJoinGameResponsePacket* apix(GameServerJoinGameResponsePacket* self, int result, uint playerID)
	{
		(*(int*)self) = 4;
		(*(int*)((byte*)self + 4)) = 16;
		(*(int*)((byte*)self + 8)) = result;
		(*(int*)((byte*)self + 12)) = (int)playerID;
		return self;
	}

	/// <summary>
	/// Empty packet: id -1 and size 0.
	/// </summary>
	internal unsafe static DataPacket* apiy(DataPacket* self)
	{
		(*(int*)self) = -1;
		(*(int*)((byte*)self + 4)) = 0;
		return self;
	}

	/// <summary>
	/// Payload length is the total size minus the 8-byte header. Example: a size of 20 gives 12.
	/// </summary>
	internal unsafe static uint apiz(DataPacket* self)
	{
		return (uint)((*(int*)((byte*)self + 4)) - 8);
	}

	internal unsafe static void apjb(DataPacket* p)
	{
		bygw((void*)p);
	}

	internal unsafe static void apje(Server.ListenerSocketEventCallback* self)
	{
		apks((SocketEventCallback*)self);
	}

	internal unsafe static char* apjg(Server* self)
	{
		return anxx((gl*)((byte*)self + 4));
	}

	/// <summary>
	/// True when the int at offset 516 is non-zero.
	/// </summary>
	internal unsafe static bool apjh(Server* self)
	{
		return (*(int*)((byte*)self + 516)) != 0;
	}

	internal unsafe static int apjk(Server* self)
	{
		return aqcu((lp*)((byte*)self + 532));
	}
}
