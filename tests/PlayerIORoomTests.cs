/*
 * Drives the room calls of a connected channel and checks them through ListRooms, which returns
 * rooms of one type in creation order with their ids, data and user counts. CreateRoom and
 * CreateJoinRoom make rooms. Joining (JoinRoom, or CreateJoinRoom) raises a room's count and hands
 * back an endpoint with a host and a second value that differs per room. UserLeftRoom and
 * UpdateRoom change a room's count, data and listing, and closing a room makes a later join fail
 * with UnknownRoom.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// The room calls against the backend stand-in: creating and joining, listing, the room server's
/// updates, and the unknown and existing room errors. Each test keeps to a room type of its own.
/// </summary>
public class PlayerIORoomTests : BackendTest
{
	public PlayerIORoomTests(ServerProcess server)
		: base(server)
	{
	}

	[Fact]
	public void CreatedRoomsAreJoinedAtTheirOwnEndpointAndCountTheirUsers()
	{
		var channel = Connect("room-joiner");
		var generated = channel.CreateRoom("", "joining", true, null, false);
		Assert.Equal("named", channel.CreateRoom("named", "joining", true, null, false));

		var join = channel.JoinRoom(generated, new Dictionary<string, string> { { "team", "red" } }, false);
		// Given an existing id, CreateJoinRoom joins that room: identifier199 is "named" and no
		// second room of that id appears.
		var existing = channel.CreateJoinRoom("named", "joining", true, null, null, false);
		// An empty id makes CreateJoinRoom create a new room, whose id is read from identifier199
		// in the listing check.
		var created = channel.CreateJoinRoom("", "joining", true, null, null, false);
		// A second join into named, which is why its count is 2 while the others are 1. CreateRoom
		// alone adds no user.
		channel.JoinRoom("named", null, false);

		Assert.False(string.IsNullOrEmpty(generated));
		Assert.False(string.IsNullOrEmpty(join.identifier185));
		Assert.Equal("named", existing.identifier199);
		Assert.False(string.IsNullOrEmpty(existing.identifier200));
		var endpoints = new[] { join.identifier186.Single(), existing.identifier201.Single(), created.identifier201.Single() };
		Assert.All(endpoints, e => Assert.Equal("127.0.0.1", e.identifier188));
		// Three rooms give three distinct identifier189 values, so each room has an endpoint of
		// its own.
		Assert.Equal(3, endpoints.Select(e => e.identifier189).Distinct().Count());
		var rooms = Wait<RoomInfo[]>((success, error) => channel.ListRooms("joining", null, 0, 0, false, success, error));
		Assert.Equal(new[] { generated, "named", created.identifier199 }, rooms.Select(r => r.Id));
		Assert.Equal(new[] { 1, 2, 1 }, rooms.Select(r => r.OnlineUsers));
	}

	[Fact]
	public void ListRoomsMatchesTypeCriteriaAndDevRoomsWithinLimitAndOffset()
	{
		var channel = Connect("room-lister");
		var ctf = new Dictionary<string, string> { { "mode", "ctf" }, { "map", "dust" } };
		channel.CreateRoom("ctf1", "listing", true, ctf, false);
		channel.CreateRoom("dm", "listing", true, new Dictionary<string, string> { { "mode", "dm" } }, false);
		channel.CreateRoom("ctf2", "listing", true, ctf, true);
		channel.CreateRoom("ctf3", "listing", true, ctf, false);
		// Created with the visibility argument false, so it is in none of the listings.
		channel.CreateRoom("hidden", "listing", false, ctf, false);
		// Same data but another room type, so no "listing" query can return it.
		channel.CreateRoom("other", "elsewhere", true, ctf, false);

		var criteria = new Dictionary<string, string> { { "mode", "ctf" } };
		// The criteria need only mode to match; the map entry the rooms also hold doesn't stop
		// them. Both numbers at 0 return every room.
		Assert.Equal(new[] { "ctf1", "ctf2", "ctf3" }, channel.ListRooms("listing", criteria, 0, 0, false).Select(r => r.Id));
		// With both numbers at 1, ctf1 is skipped and the list stops after one room.
		Assert.Equal(new[] { "ctf2" }, channel.ListRooms("listing", criteria, 1, 1, false).Select(r => r.Id));
		Assert.Equal(new[] { "ctf2" }, channel.ListRooms("listing", null, 0, 0, true).Select(r => r.Id));
		var room = channel.ListRooms("listing", new Dictionary<string, string> { { "mode", "dm" } }, 0, 0, false).Single();
		Assert.Equal("listing", room.RoomType);
		Assert.Equal("dm", room.RoomData["mode"]);
	}

	[Fact]
	public void TheRoomServerUpdatesCountsDataAndVisibilityAndClosesRooms()
	{
		var channel = Connect("room-server");
		channel.CreateJoinRoom("arena", "serving", true, new Dictionary<string, string> { { "round", "1" } }, null, false);
		channel.CreateRoom("lounge", "serving", true, null, false);

		// The count given replaces the room's count: OnlineUsers reads 4 afterwards, not 1 minus
		// anything.
		channel.UserLeftRoom("arena", 4, false);
		// The room data is replaced with round 2. The count stays at 4, so the 1 here doesn't set
		// it.
		Wait((success, error) => channel.UpdateRoom("arena", 1, new Dictionary<string, string> { { "round", "2" } }, success, error));
		channel.UpdateRoom("lounge", 0, null);
		var room = channel.ListRooms("serving", null, 0, 0, false).Single();
		// The last argument true closes arena, so with lounge hidden the listing is empty and a
		// join fails with UnknownRoom.
		channel.UserLeftRoom("arena", 0, true);

		Assert.Equal("arena", room.Id);
		Assert.Equal(4, room.OnlineUsers);
		Assert.Equal(new Dictionary<string, string> { { "round", "2" } }, room.RoomData);
		Assert.Empty(channel.ListRooms("serving", null, 0, 0, false));
		Assert.Equal(ErrorCode.UnknownRoom, Assert.Throws<PlayerIOError>(() => channel.JoinRoom("arena", null, false)).ErrorCode);
	}

	[Fact]
	public void AnUnknownRoomAndATakenRoomIdAreErrors()
	{
		var channel = Connect("room-misser");
		channel.CreateRoom("taken", "failing", true, null, false);

		var unknown = Assert.Throws<PlayerIOError>(() => channel.JoinRoom("nowhere", null, false));
		var taken = Assert.Throws<PlayerIOError>(() => channel.CreateRoom("taken", "failing", true, null, false));

		Assert.Equal(ErrorCode.UnknownRoom, unknown.ErrorCode);
		Assert.Equal("Room nowhere doesn't exist.", unknown.Message);
		Assert.Equal(ErrorCode.RoomAlreadyExists, taken.ErrorCode);
	}
}
