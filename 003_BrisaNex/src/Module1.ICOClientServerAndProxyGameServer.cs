/*
 * Builds fixed-layout network packets in place and reads fields of the client, the server and the
 * proxy game server objects. Each packet builder writes a type code at byte 0 and a length at byte
 * 4, copies its arguments to fixed offsets, and returns the same pointer so the call can be
 * chained. The server-side handlers read the login record of a socket to find the proxy game
 * server it is attached to, then move the socket or forward data to that game. The proxy game
 * server methods search its client list by socket or id.
 */
using Iron;

partial class Module1
{
	internal static unsafe ICOServerSyncChatChannelPlayerNamePacket* appu(ICOServerSyncChatChannelPlayerNamePacket* a, char* playerName, int syncType)
	{
		*(int*)a = 15;
		*(int*)((byte*)a + 4) = 56;
		// aqcg copies the string into the fixed buffer that starts at byte 8; the next field
		// begins at 52, so the name never reaches syncType.
		aqcg((zf*)((byte*)a + 8), playerName);
		*(int*)((byte*)a + 52) = syncType;
		return a;
	}

	internal static unsafe ICOServerChatMessageReceivedPacket* appv(ICOServerChatMessageReceivedPacket* a, char* playerName, char* message, int type)
	{
		*(int*)a = 16;
		*(int*)((byte*)a + 4) = 456;
		aqcg((zf*)((byte*)a + 8), playerName);
		// The message buffer starts at 50, right after the name buffer, not at a 4-byte boundary.
		aqek((zj*)((byte*)a + 50), message);
		*(int*)((byte*)a + 452) = type;
		return a;
	}

	internal static unsafe ICOServerCustomGameCancelledPacket* appw(ICOServerCustomGameCancelledPacket* a)
	{
		*(int*)a = 17;
		*(int*)((byte*)a + 4) = 8;
		return a;
	}

	internal static unsafe ICOServerUpdateCustomGameInfoPacket* appy(ICOServerUpdateCustomGameInfoPacket* a, char* gameName, ICOCustomGameDynamicInfo* dynamicInfo)
	{
		*(int*)a = 19;
		*(int*)((byte*)a + 4) = 108;
		aqcg((zf*)((byte*)a + 8), gameName);
		// apnn fills the dynamic info at byte 52 from the caller's copy; the packet owns its own
		// bytes, so the caller's struct can change afterwards.
		apnn((ICOCustomGameDynamicInfo*)((byte*)a + 52), dynamicInfo);
		return a;
	}

	internal static unsafe ICOServerCreateCustomGameResponsePacket* appz(ICOServerCreateCustomGameResponsePacket* a, int result, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isGameServerHostedOnICO)
	{
		*(int*)a = 20;
		*(int*)((byte*)a + 4) = 16;
		*(int*)((byte*)a + 8) = result;
		*(bool*)((byte*)a + 12) = isGameServerHostedOnICO;
		return a;
	}

	internal static unsafe ICOServerJoinCustomGameResponsePacket* apqa(ICOServerJoinCustomGameResponsePacket* a, int result, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isFriend)
	{
		*(int*)a = 21;
		*(int*)((byte*)a + 4) = 16;
		*(int*)((byte*)a + 8) = result;
		*(bool*)((byte*)a + 12) = isFriend;
		return a;
	}

	internal static unsafe ICOServerUpdatePlayerStatsPacket* apqc(ICOServerUpdatePlayerStatsPacket* a, float latency, int gameHostingCapability, int icoUsersCount, int gamesAvailableToJoinCount, int gamesStartedCount)
	{
		*(int*)a = 23;
		*(int*)((byte*)a + 4) = 28;
		*(float*)((byte*)a + 8) = latency;
		*(int*)((byte*)a + 12) = gameHostingCapability;
		*(int*)((byte*)a + 16) = icoUsersCount;
		*(int*)((byte*)a + 20) = gamesAvailableToJoinCount;
		*(int*)((byte*)a + 24) = gamesStartedCount;
		return a;
	}

	internal static unsafe ICOServerStartGameHostTestPacket* apqd(ICOServerStartGameHostTestPacket* a)
	{
		*(int*)a = 24;
		*(int*)((byte*)a + 4) = 8;
		return a;
	}

	internal static unsafe ICOServerStopGameHostTestPacket* apqe(ICOServerStopGameHostTestPacket* a)
	{
		*(int*)a = 25;
		*(int*)((byte*)a + 4) = 8;
		return a;
	}

	internal static unsafe ICOServerSendPlayerInfoPacket* apqf(ICOServerSendPlayerInfoPacket* a, ICOPlayerInfo* playerInfo)
	{
		*(int*)a = 27;
		*(int*)((byte*)a + 4) = 156;
		// The player info is copied field by field into the packet body at byte 8; 156 = 8 header
		// bytes plus the 148 bytes that apnv writes.
		apnv((ICOPlayerInfo*)((byte*)a + 8), playerInfo);
		return a;
	}

	[global::System.Runtime.CompilerServices.SpecialNameAttribute]
	internal static unsafe ICOPlayerInfo* apnv(ICOPlayerInfo* a, ICOPlayerInfo* b)
	{
		// Copies each field of b into a: three fixed string buffers at 0, 44 and 92 through aqcg,
		// and single bytes, a float and three ints between them. Offsets not written here, such as
		// padding, keep the values they had in a.
		aqcg((zf*)a, (zf*)b);
		*(byte*)((byte*)a + 42) = *(byte*)((byte*)b + 42);
		aqcg((zf*)((byte*)a + 44), (zf*)((byte*)b + 44));
		*(float*)((byte*)a + 88) = *(float*)((byte*)b + 88);
		aqcg((zf*)((byte*)a + 92), (zf*)((byte*)b + 92));
		*(byte*)((byte*)a + 134) = *(byte*)((byte*)b + 134);
		*(int*)((byte*)a + 136) = *(int*)((byte*)b + 136);
		*(int*)((byte*)a + 140) = *(int*)((byte*)b + 140);
		*(int*)((byte*)a + 144) = *(int*)((byte*)b + 144);
		return a;
	}

	internal static unsafe ICOServerSendFriendInfoPacket* apqg(ICOServerSendFriendInfoPacket* a, ICOPlayerInfo* friendInfo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOnPlayerSelected)
	{
		*(int*)a = 28;
		*(int*)((byte*)a + 4) = 160;
		apnv((ICOPlayerInfo*)((byte*)a + 8), friendInfo);
		*(bool*)((byte*)a + 156) = isOnPlayerSelected;
		return a;
	}

	internal static unsafe ICOServerProxyGameServerJoinGameRequestPacket* apqh(ICOServerProxyGameServerJoinGameRequestPacket* a, uint clientUID, char* playerName, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isFriend, int themeIndex, int pictureIndex, int colorIndex)
	{
		*(int*)a = 100;
		*(int*)((byte*)a + 4) = 68;
		*(int*)((byte*)a + 8) = (int)clientUID;
		// The name buffer runs from 12 to 54, so isFriend sits at 54 and the ints resume at the
		// aligned offset 56.
		aqcg((zf*)((byte*)a + 12), playerName);
		*(bool*)((byte*)a + 54) = isFriend;
		*(int*)((byte*)a + 56) = themeIndex;
		*(int*)((byte*)a + 60) = pictureIndex;
		*(int*)((byte*)a + 64) = colorIndex;
		return a;
	}

	internal static unsafe ICOServerProxyGameServerJoinGameResponsePacket* apqi(ICOServerProxyGameServerJoinGameResponsePacket* a, uint clientUID, char* gameName, int result)
	{
		*(int*)a = 101;
		*(int*)((byte*)a + 4) = 60;
		*(int*)((byte*)a + 8) = (int)clientUID;
		aqcg((zf*)((byte*)a + 12), gameName);
		*(int*)((byte*)a + 56) = result;
		return a;
	}

	internal static unsafe ICOServerProxyGameServerDisconnectedPacket* apqj(ICOServerProxyGameServerDisconnectedPacket* a)
	{
		*(int*)a = 103;
		*(int*)((byte*)a + 4) = 8;
		return a;
	}

	internal static unsafe ICOServerProxyGameServerOtherPlayerDisconnectedPacket* apqk(ICOServerProxyGameServerOtherPlayerDisconnectedPacket* a, uint clientUID)
	{
		*(int*)a = 104;
		*(int*)((byte*)a + 4) = 12;
		*(int*)((byte*)a + 8) = (int)clientUID;
		return a;
	}

	internal static unsafe int apqu(ICOClient* a)
	{
		// The int at 540 is the connection state that aprc, apta, aptb and aptc test; 2 and 0 are
		// the values they compare against.
		return *(int*)((byte*)a + 540);
	}

	internal static unsafe char* apqx(ICOClient* a)
	{
		return aqeq((sg*)((byte*)a + 544));
	}

	internal static unsafe int apqy(ICOClient* a)
	{
		return aqeu((zk*)((byte*)a + 588));
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool aprc(ICOClient* a)
	{
		int result;
		// True only when the state at 540 is 2 and asmr gives a positive value for the string at
		// 1016. Both parts must hold, so state 2 with an empty string gives false.
		if (*(int*)((byte*)a + 540) == 2 && asmr(aqeq((sg*)((byte*)a + 1016))) > 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}

		return (byte)result != 0;
	}

	internal static unsafe int aprf(ICOClient* a)
	{
		// The list at 1060 holds strings; aprg indexes it and aprj searches it by name.
		return aqez((zd*)((byte*)a + 1060));
	}

	internal static unsafe char* aprg(ICOClient* a, int i)
	{
		// The index is passed straight to aqfa and is not range-checked here.
		return aqeq(aqfa((zd*)((byte*)a + 1060), i));
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool aprj(ICOClient* a, char* playerName)
	{
		int i;
		ICOClient* friends;
		bool result = false;
		i = 0;
		friends = (ICOClient*)((byte*)a + 1060);
		// Linear search: for an empty list the loop body never runs and the result stays false.
		// The count is read again on each pass, and the loop stops at the first name asmt reports
		// as matching.
		if (0 < aqez((zd*)friends))
		{
			do
			{
				if (asmt(aqeq(aqfa((zd*)friends, i)), playerName))
				{
					result = true;
					break;
				}
			}
			while (++i < aqez((zd*)friends));
		}

		return result;
	}

	internal static unsafe ICOPlayerInfo* aprk(ICOClient* a, ICOPlayerInfo* b, char* friendPlayerName)
	{
		// b is initialised before the lookup, so a default player info comes back when no friend
		// with that name exists.
		apnv(b);
		ICOPlayerInfo* friend = bymb(a, friendPlayerName);
		if (friend != null)
			aprl(b, friend);
		return b;
	}

	internal static unsafe ICOPlayerInfo* aprl(ICOPlayerInfo* a, ICOPlayerInfo* b)
	{
		// The same field-by-field copy as apnv, except that the string buffers go through aqch
		// instead of aqcg.
		aqch((zf*)a, (zf*)b);
		*(byte*)((byte*)a + 42) = *(byte*)((byte*)b + 42);
		aqch((zf*)((byte*)a + 44), (zf*)((byte*)b + 44));
		*(float*)((byte*)a + 88) = *(float*)((byte*)b + 88);
		aqch((zf*)((byte*)a + 92), (zf*)((byte*)b + 92));
		*(byte*)((byte*)a + 134) = *(byte*)((byte*)b + 134);
		*(int*)((byte*)a + 136) = *(int*)((byte*)b + 136);
		*(int*)((byte*)a + 140) = *(int*)((byte*)b + 140);
		*(int*)((byte*)a + 144) = *(int*)((byte*)b + 144);
		return a;
	}

	internal static unsafe char* apro(ICOClient* a)
	{
		return aqeq((sg*)((byte*)a + 5288));
	}

	internal static unsafe int aprp(ICOClient* a)
	{
		// The list at 5332 holds strings; aprq returns its element i as a char pointer.
		return aqfk((me*)((byte*)a + 5332));
	}

	internal static unsafe char* aprq(ICOClient* a, int i)
	{
		return aqeq(aqfl((me*)((byte*)a + 5332), i));
	}

	internal static unsafe int aprs(ICOClient* a)
	{
		// The int at 5352 is a second state value. The predicates below compare it with 0, 1, 4, 5
		// and 6.
		return *(int*)((byte*)a + 5352);
	}

	internal static unsafe void apsa(ICOClientCreateCustomGamePacket* a)
	{
		ICOCustomGameDynamicInfo* dynamicInfo;
		// The game options lie at a fixed depth in this packet: 8 for the game info, +140 for its
		// dynamic part and +20 for the options, or byte 168 overall. axqb is applied to that
		// GameOptions.
		ICOCustomGameInfo* gameInfo = (ICOCustomGameInfo*)((byte*)a + 8);
		dynamicInfo = (ICOCustomGameDynamicInfo*)((byte*)gameInfo + 140);
		axqb((GameOptions*)((byte*)dynamicInfo + 20));
	}

	internal static unsafe void apsc(ICOClientChangeCustomGameStatusPacket* a)
	{
		ICOCustomGameDynamicInfo* dynamicInfo = (ICOCustomGameDynamicInfo*)((byte*)a + 8);
		axqb((GameOptions*)((byte*)dynamicInfo + 20));
	}

	internal static unsafe ICOPlayerInfo* apsf(ICOClient* a, char* playerName)
	{
		int i;
		ICOClient* players;
		ICOPlayerInfo* result;

		i = 0;
		players = (ICOClient*)((byte*)a + 5268);
		result = null;
		// Linear search of the player list at 5268 by the name stored at the start of each entry.
		// It returns a pointer into the list itself, so the entry is valid only while the list
		// keeps it. It returns null when the list is empty or no name matches.
		if (0 < aqfe((md*)players))
		{
			do
			{
				if (asmt(aqci((zf*)aqff((md*)players, i)), playerName))
				{
					result = aqff((md*)players, i);
					break;
				}
			}
			while (++i < aqfe((md*)players));
		}

		return result;
	}

	internal static unsafe ICOPlayerInfo* bymb(ICOClient* a, char* playerName)
	{
		// Plain forwarder to apsf, used by aprk.
		return apsf(a, playerName);
	}

	internal static unsafe void apsj(ICOClientRequestCustomGameInfoPacket* a)
	{
		ICOCustomGameFilter* filter = (ICOCustomGameFilter*)((byte*)a + 52);
		// Here the options are at byte 52 + 16 = 68 of the packet, inside the filter rather than
		// inside a game info.
		axqb((GameOptions*)((byte*)filter + 16));
	}

	internal static unsafe int apsl(ICOClient* a)
	{
		// The list at 5356 holds custom game info entries; apsw returns element i of the same
		// list.
		return aqfp((mf*)((byte*)a + 5356));
	}

	internal static unsafe float apsm(ICOClient* a)
	{
		return *(float*)((byte*)a + 5380);
	}

	internal static unsafe int apsn(ICOClient* a)
	{
		return *(int*)((byte*)a + 5384);
	}

	internal static unsafe int apso(ICOClient* a)
	{
		return *(int*)((byte*)a + 5388);
	}

	internal static unsafe int apsp(ICOClient* a)
	{
		return *(int*)((byte*)a + 5392);
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apsr(ICOClient* a)
	{
		int result;
		// True whenever the int at 5396 is non-zero. apti uses this to refuse a start.
		if (*(int*)((byte*)a + 5396) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}

		return (byte)result != 0;
	}

	internal static unsafe int apss(ICOClient* a)
	{
		return *(int*)((byte*)a + 5376);
	}

	internal static unsafe ICOCustomGameInfo* apsw(ICOClient* a, int i)
	{
		return aqfq((mf*)((byte*)a + 5356), i);
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apsx(ICOClient* a)
	{
		// apei is read through the ICOClient pointer cast to Client, so these predicates depend on
		// that base state; 0 and 2 are the values tested.
		return (byte)(apei((Client*)a) == 0 ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apsy(ICOClient* a)
	{
		return (byte)(apei((Client*)a) == 2 ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apsz(ICOClient* a)
	{
		// Gives the same result as apsy for every input.
		return (byte)(apei((Client*)a) == 2 ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apta(ICOClient* a)
	{
		int result;
		// Requires apei to be 2 and the ICOClient state at 540 to be 0 at the same time.
		if (apei((Client*)a) == 2 && *(int*)((byte*)a + 540) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}

		return (byte)result != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool aptb(ICOClient* a)
	{
		// aptb and aptc both test the state at 540 against 2 and return the same results.
		return (byte)(*(int*)((byte*)a + 540) == 2 ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool aptc(ICOClient* a)
	{
		return (byte)(*(int*)((byte*)a + 540) == 2 ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool aptd(ICOClient* a)
	{
		// aptd and aptg both return aprc unchanged.
		return aprc(a);
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apte(ICOClient* a)
	{
		int result;
		// apte and aptj apply the same two tests: aprc must hold and the state at 5352 must be 0.
		if (aprc(a) && *(int*)((byte*)a + 5352) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}

		return (byte)result != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool aptf(ICOClient* a)
	{
		return (byte)(*(int*)((byte*)a + 5352) == 1 ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool aptg(ICOClient* a)
	{
		return aprc(a);
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apth(ICOClient* a)
	{
		return (byte)(*(int*)((byte*)a + 5352) == 4 ? 1 : 0) != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apti(ICOClient* a)
	{
		bool result;
		int canStart;
		// Begins with the same test as apte.
		if (aprc(a) && *(int*)((byte*)a + 5352) == 0)
		{
			canStart = 1;
		}
		else
		{
			canStart = 0;
		}

		result = (byte)canStart != 0;
		// A non-zero int at 5396 (apsr) forces false even when the first test passed.
		if (apsr(a))
			result = false;
		return result;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool aptj(ICOClient* a)
	{
		int result;
		if (aprc(a) && *(int*)((byte*)a + 5352) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}

		return (byte)result != 0;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool aptk(ICOClient* a)
	{
		int result;
		int state;
		state = *(int*)((byte*)a + 5352);
		// Only the values 5 and 6 give true; every other value, including negatives, falls to the
		// default.
		switch (state)
		{
		case 5:
		case 6:
			result = 1;
			break;
		default:
			result = 0;
			break;
		}

		return (byte)result != 0;
	}

	internal static unsafe ICOCustomGameDynamicInfo* aptw(ICOCustomGameDynamicInfo* a, ICOCustomGameDynamicInfo* b)
	{
		*(byte*)a = *(byte*)b;
		*(byte*)((byte*)a + 1) = *(byte*)((byte*)b + 1);
		*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
		*(int*)((byte*)a + 8) = *(int*)((byte*)b + 8);
		*(int*)((byte*)a + 12) = *(int*)((byte*)b + 12);
		*(int*)((byte*)a + 16) = *(int*)((byte*)b + 16);
		// The GameOptions at byte 20 are copied through aptx, so the two structs share one copy
		// rule.
		aptx((GameOptions*)((byte*)a + 20), (GameOptions*)((byte*)b + 20));
		return a;
	}

	internal static unsafe GameOptions* aptx(GameOptions* a, GameOptions* b)
	{
		*(byte*)((byte*)a + 4) = *(byte*)((byte*)b + 4);
		*(byte*)((byte*)a + 5) = *(byte*)((byte*)b + 5);
		*(int*)((byte*)a + 8) = *(int*)((byte*)b + 8);
		*(int*)((byte*)a + 12) = *(int*)((byte*)b + 12);
		*(int*)((byte*)a + 16) = *(int*)((byte*)b + 16);
		*(int*)((byte*)a + 20) = *(int*)((byte*)b + 20);
		*(int*)((byte*)a + 24) = *(int*)((byte*)b + 24);
		*(int*)((byte*)a + 28) = *(int*)((byte*)b + 28);
		*(byte*)((byte*)a + 32) = *(byte*)((byte*)b + 32);
		return a;
	}

	internal static unsafe void apuk(ICOClient.GameHostTest* a, int error, char* message)
	{
	}

	internal static unsafe void apul(ICOClient.GameHostTest* a, uint s)
	{
		// Winsock shutdown with how = 1 (SD_SEND) stops sending before closesocket releases the
		// socket.
		shutdown((uint)s, 1);
		closesocket((uint)s);
	}

	internal static unsafe void apun(ICOClient.GameHostTest* a)
	{
	}

	internal static unsafe void apuo(ICOClient.GameHostTest* a, sbyte* data, uint size, sockaddr_in* address)
	{
	}

	internal static unsafe ICOServer.@SocketHasAccountName* apup(ICOServer.@SocketHasAccountName* a, char* accountName)
	{
		*(int*)a = (int)accountName;
		return a;
	}

	internal static unsafe ICOServer.@SocketHasId* apuq(ICOServer.@SocketHasId* a, int id)
	{
		*(int*)a = id;
		return a;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apuu(ICOServer* a, int port)
	{
		// The listen call is passed straight to the Server base; its bool result is returned
		// unchanged.
		return apjm((Server*)a, port);
	}

	internal static unsafe void apuv(ICOServer* a)
	{
		apjn((Server*)a);
	}

	internal static unsafe void apvm(ICOServerSyncCustomGameInfoPacket* a)
	{
		ICOCustomGameDynamicInfo* dynamicInfo;
		ICOCustomGameInfo* gameInfo = (ICOCustomGameInfo*)((byte*)a + 8);
		dynamicInfo = (ICOCustomGameDynamicInfo*)((byte*)gameInfo + 140);
		axqb((GameOptions*)((byte*)dynamicInfo + 20));
	}

	internal static unsafe void apvq(ICOServerUpdateCustomGameInfoPacket* a)
	{
		ICOCustomGameDynamicInfo* dynamicInfo = (ICOCustomGameDynamicInfo*)((byte*)a + 52);
		axqb((GameOptions*)((byte*)dynamicInfo + 20));
	}

	internal static unsafe void apvv(ICOServer* a, char* accountName)
	{
		// Looks up the socket logged in under the account name; nothing happens when apwd finds
		// none.
		Socket* s = apwd(a, accountName);
		if (s != null)
			apjr((Server*)a, s);
	}

	internal static unsafe ICOServer.@LoginInfo* apwc(Socket* s)
	{
		return aplo(s);
	}

	internal static unsafe void apxa(ICOServer* a, Socket* s, int gameHostPort)
	{
		ICOServer.@LoginInfo* loginInfo;
		ICOServer.@TestGameHostingCapabilitiesObject* hostTest;

		loginInfo = apwc(s);
		if (loginInfo != null)
		{
			// The int at 48 of the login record is a pointer to the hosting test object; zero
			// means no test is running, and the port is dropped.
			hostTest = (ICOServer.@TestGameHostingCapabilitiesObject*)*(int*)((byte*)loginInfo + 48);
			if (hostTest != null)
				apxu(hostTest, gameHostPort);
		}
	}

	internal static unsafe void apxh(ICOServer* a, Socket* s, char* gameName, char* playerName, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isFriend, int themeIndex, int pictureIndex, int colorIndex)
	{
		ICOServer.@LoginInfo* loginInfo;
		int i;
		ICOServer* games;
		ICOProxyGameServer* game;

		loginInfo = apwc(s);
		if (loginInfo != null)
		{
			i = 0;
			games = (ICOServer*)((byte*)a + 564);
			// Searches the games list at 564 by name and stops at the first name match, even if
			// that entry turns out to be null.
			if (0 < aqin((zr*)games))
			{
				do
				{
					if (asmt(apyh((ICOProxyGameServer*)*(int*)aqio((zr*)games, i)), gameName))
					{
						game = (ICOProxyGameServer*)*(int*)aqio((zr*)games, i);
						if (game != null)
						{
							// The int at 52 of the login record is the game the socket is attached
							// to. The socket is detached with apwk and added to the new game only
							// when it changes, so a repeat join to the same game keeps the socket
							// where it is.
							if ((int)game != *(int*)((byte*)loginInfo + 52))
							{
								apwk(a, s);
								apyk(game, s);
								*(int*)((byte*)loginInfo + 52) = (int)game;
							}

							// The join request is forwarded every time, with the socket's id from
							// aplk as the client id.
							apyo(game, aplk(s), playerName, isFriend, themeIndex, pictureIndex, colorIndex);
						}

						break;
					}
				}
				while (++i < aqin((zr*)games));
			}
		}
	}

	internal static unsafe void apxi(ICOServer* a, Socket* s, int clientUID, int result)
	{
		ICOServer.@LoginInfo* loginInfo;
		uint gameUID;

		loginInfo = apwc(s);
		if (loginInfo != null)
		{
			// The "UID" read here is the attached game pointer from offset 52; zero means the
			// socket is not attached to any game.
			gameUID = (uint)(*(int*)((byte*)loginInfo + 52));
			if (gameUID != 0)
			{
				// The client socket is looked up before apyp runs, and that socket is the one
				// later passed to apwk.
				Socket* client = apym((ICOProxyGameServer*)gameUID, (uint)clientUID);
				apyp((ICOProxyGameServer*)gameUID, (uint)clientUID, result);
				// A non-zero result means the join failed, so the client's socket is detached again.
				if (result != 0 && client != null)
					apwk(a, client);
			}
		}
	}

	internal static unsafe void apxj(ICOServer* a, Socket* s, sbyte* data, uint dataSize)
	{
		ICOServer.@LoginInfo* loginInfo;
		uint gameUID;

		loginInfo = apwc(s);
		if (loginInfo != null)
		{
			gameUID = (uint)(*(int*)((byte*)loginInfo + 52));
			// Data from a socket that is not attached to a game is dropped.
			if (gameUID != 0)
				apyq((ICOProxyGameServer*)gameUID, s, data, dataSize);
		}
	}

	internal static unsafe void apxk(ICOServer* a, Socket* s, uint clientUID)
	{
		ICOServer.@LoginInfo* loginInfo;
		Socket* socket;
		uint gameUID;

		loginInfo = apwc(s);
		if (loginInfo != null)
		{
			gameUID = (uint)(*(int*)((byte*)loginInfo + 52));
			if (gameUID != 0)
			{
				// When the game has no client with that id, nothing is detached.
				socket = apym((ICOProxyGameServer*)gameUID, clientUID);
				if (socket != null)
					apwk(a, (Socket*)socket);
			}
		}
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apxp(ICOServer.@SocketHasAccountName* a, Socket* s)
	{
		ICOServer.@LoginInfo* loginInfo;
		bool result = false;
		loginInfo = apwc(s);
		// Compares the account name at 4 of the login record with the pointer stored by apup.
		// Sockets without a login record never match.
		if (loginInfo != null)
			result = asmt(aqer((sg*)((byte*)loginInfo + 4)), (char*)*(int*)a);
		return result;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apxq(ICOServer.@SocketHasId* a, Socket* s)
	{
		// Matches when the socket id from aplk equals the id stored by apuq.
		return (byte)((int)aplk(s) == *(int*)a ? 1 : 0) != 0;
	}

	internal static unsafe void apxv(ICOServer.@TestGameHostingCapabilitiesObject* a, int error, char* message)
	{
		// The byte at 128 is set by apxx, so after apxx has run, error callbacks no longer report.
		// Before that, each error reports with last argument 1.
		if (*(byte*)((byte*)a + 128) == 0)
			apxb((ICOServer*)*(int*)((byte*)a + 8), (ICOServer.@TestGameHostingCapabilitiesObject*)a, aqdg((ss*)((byte*)a + 16)), 1);
	}

	internal static unsafe void apxx(ICOServer.@TestGameHostingCapabilitiesObject* a)
	{
		*(sbyte*)((byte*)a + 128) = 1;
		apxb((ICOServer*)*(int*)((byte*)a + 8), (ICOServer.@TestGameHostingCapabilitiesObject*)a, aqdg((ss*)((byte*)a + 16)), 0);
	}

	internal static unsafe void apxy(ICOServer.@TestGameHostingCapabilitiesObject* a)
	{
	}

	internal static unsafe void apxz(ICOServer.@TestGameHostingCapabilitiesObject* a, sbyte* data, uint size, sockaddr_in* address)
	{
	}

	internal static unsafe ICOProxyGameServer.@ClientInfo* apya(ICOProxyGameServer.@ClientInfo* a)
	{
		// The default form holds no socket; apyb gives the other fields the same starting values
		// either way.
		apyb(a, null);
		return a;
	}

	internal static unsafe ICOProxyGameServer.@ClientInfo* apya(ICOProxyGameServer.@ClientInfo* a, Socket* socket)
	{
		apyb(a, socket);
		return a;
	}

	internal static unsafe void apyb(ICOProxyGameServer.@ClientInfo* a, Socket* _socket)
	{
		*(int*)a = (int)_socket;
		*(int*)((byte*)a + 4) = 0;
		*(float*)((byte*)a + 8) = 0.0f;
		*(float*)((byte*)a + 12) = 0.0f;
		*(int*)((byte*)a + 16) = -1;
	}

	internal static unsafe void apyg(ICOProxyGameServer* a)
	{
		uint thread;
		*(sbyte*)((byte*)a + 8) = 1;
		thread = (uint)(*(int*)((byte*)a + 12));
		if (thread != 0)
		{
			WaitForSingleObject(thread, uint.MaxValue);
			CloseHandle((uint)*(int*)((byte*)a + 12));
			*(int*)((byte*)a + 12) = 0;
		}

		// The critical section is deleted only after the thread has ended, so that thread can no
		// longer enter it.
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)a + 16));
		avap((CommandVector*)((byte*)a + 308));
	}

	internal static unsafe char* apyh(ICOProxyGameServer* a)
	{
		return aqeq((sg*)((byte*)a + 40));
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apyi(ICOProxyGameServer* a)
	{
		ICOProxyGameServer* clients;

		clients = (ICOProxyGameServer*)((byte*)a + 84);
		// True while the count of the client list at 84, as given by aqig, is below the aqih value
		// of the same list.
		return (byte)(aqig((zq*)clients) < aqih((zq*)clients) ? 1 : 0) != 0;
	}

	internal static unsafe int apyj(ICOProxyGameServer* a)
	{
		return aqig((zq*)((byte*)a + 84));
	}

	internal static unsafe Socket* apym(ICOProxyGameServer* a, uint clientUID)
	{
		int i;
		ICOProxyGameServer* clients;
		Socket* result;

		i = 0;
		clients = (ICOProxyGameServer*)((byte*)a + 84);
		result = null;
		if (0 < aqig((zq*)clients))
		{
			do
			{
				// The first int of each client entry is its socket. The entry whose socket id
				// equals clientUID is returned; null when none does.
				if (aplk((Socket*)*(int*)aqii((zq*)clients, i)) == clientUID)
				{
					result = (Socket*)*(int*)aqii((zq*)clients, i);
					break;
				}
			}
			while (++i < aqig((zq*)clients));
		}

		return result;
	}

	internal static unsafe Socket* apyn(ICOProxyGameServer* a)
	{
		Socket* first;
		ICOProxyGameServer* clients;

		first = null;
		clients = (ICOProxyGameServer*)((byte*)a + 84);
		// Returns the socket of entry 0, or null for an empty list.
		if (aqig((zq*)clients) > 0)
			first = (Socket*)*(int*)aqii((zq*)clients, 0);
		return first;
	}

	internal static unsafe ICOProxyGameServer.@ClientInfo* apyw(ICOProxyGameServer* a, Socket* s)
	{
		int i;
		ICOProxyGameServer* clients;
		ICOProxyGameServer.@ClientInfo* result;

		i = 0;
		clients = (ICOProxyGameServer*)((byte*)a + 84);
		result = null;
		if (0 < aqig((zq*)clients))
		{
			do
			{
				// Matches by socket pointer identity, not by id, and returns the ClientInfo record
				// itself, so writes through it change the stored entry.
				if (*(int*)bymm((zq*)clients, i) == (int)s)
				{
					result = bymm((zq*)clients, i);
					break;
				}
			}
			while (++i < aqig((zq*)clients));
		}

		return result;
	}

	internal static unsafe Socket* apyx(ICOProxyGameServer* a, uint uid)
	{
		int i;
		ICOProxyGameServer* clients;
		Socket* result;

		i = 0;
		clients = (ICOProxyGameServer*)((byte*)a + 84);
		result = null;
		if (0 < aqig((zq*)clients))
		{
			do
			{
				// Same search as apym, but it reads the entries through bymm as ClientInfo
				// records.
				if (aplk((Socket*)*(int*)bymm((zq*)clients, i)) == uid)
				{
					result = (Socket*)*(int*)bymm((zq*)clients, i);
					break;
				}
			}
			while (++i < aqig((zq*)clients));
		}

		return result;
	}

	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool apyz(ICOProxyGameServer* a, int simulationUpdateTicksReceived)
	{
		bool result = false;
		// True once the tick at 296 is at least 250 ahead of the received count. For example, 1000
		// − 740 = 260 gives true and 1000 − 800 = 200 gives false. A negative difference also
		// gives false.
		if (*(int*)((byte*)a + 296) - simulationUpdateTicksReceived >= 250)
			result = true;
		return result;
	}
}
