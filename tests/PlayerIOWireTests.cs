/*
 * Checks the binary message encoding directly: Bytes writes one message with
 * identifier1072.Serialize, and Read parses the bytes back into a new instance of the given type.
 * Most tests compare CalculateSize, the actual byte count and the values read back. Together they
 * cover varint and fixed-width numbers, nested and repeated fields, skipped unknown fields,
 * wire-type errors and the size cache keyed by a token. The last test runs identifier29.Convert
 * between dictionaries, pair lists and room info.
 */
using System.Collections.Generic;
using System.IO;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// The wire rules that every call rests on, through the part's own messages.
/// </summary>
public class PlayerIOWireTests
{
	/// <summary>
	/// Each call uses a new MemoryStream, so the array holds exactly one message.
	/// </summary>
	private static byte[] Bytes(identifier1045 message)
	{
		var stream = new MemoryStream();
		identifier1072.Serialize(stream, message);
		return stream.ToArray();
	}

	/// <summary>
	/// The whole array is parsed as one message of type T.
	/// </summary>
	private static T Read<T>(byte[] bytes) where T : identifier1045, new()
	{
		return identifier1072.Deserialize<T>(new MemoryStream(bytes));
	}

	[Fact]
	public void SizesMatchTheFiguresTheCommentsGiveAndTheBytesWritten()
	{
		var error = new identifier117.identifier142 { Code = 5, Message = "abc" };
		// Code 5 takes a tag byte and one varint byte. Message "abc" takes a tag, a length byte
		// and three bytes, so the total is 2 + 5 = 7.
		Assert.Equal(7, error.CalculateSize(new object()));
		Assert.Equal(7, Bytes(error).Length);

		var item = new identifier117.LoadPaidItemsMessage { ItemKey = new string('k', 18) };
		var content = new identifier117.PagePaidContent { Items = new List<identifier117.LoadPaidItemsMessage> { item } };
		// The 18 key bytes plus a tag and a length give 20. Wrapping that item as a repeated entry
		// adds another tag and length, giving 22.
		Assert.Equal(20, item.CalculateSize(new object()));
		Assert.Equal(22, content.CalculateSize(new object()));
		Assert.Equal(22, Bytes(content).Length);
	}

	[Fact]
	public void NegativeInt32TakesTenBytes()
	{
		// A negative int32 is written as a sign-extended 64-bit varint of 10 bytes, which makes 11
		// with its tag. It still reads back as -1.
		var error = new identifier117.identifier142 { Code = -1 };
		Assert.Equal(11, Bytes(error).Length);
		Assert.Equal(11, error.CalculateSize(new object()));
		Assert.Equal(-1, Read<identifier117.identifier142>(Bytes(error)).Code);
	}

	[Fact]
	public void FloatAndDoubleAreLittleEndianFixed32AndFixed64()
	{
		var value = new identifier117.Value { Float = 1.5f, Double = -2.5 };

		// Fixed-width fields use no varints: one tag plus 4 bytes for the float and one tag plus 8
		// for the double make 14.
		Assert.Equal(new byte[] { 0x3D, 0, 0, 0xC0, 0x3F, 0x41, 0, 0, 0, 0, 0, 0, 0x04, 0xC0 }, Bytes(value));
		Assert.Equal(14, value.CalculateSize(new object()));
		var read = Read<identifier117.Value>(Bytes(value));
		Assert.Equal((1.5f, -2.5), (read.Float, read.Double));
	}

	[Fact]
	public void NestedAndRepeatedFieldsReadBackEqual()
	{
		var vault = new identifier117.VaultContents
		{
			Version = "v2",
			Coins = 300,
			Items = new List<identifier117.VaultItem>
			{
				new identifier117.VaultItem { Id = "i1", ItemKey = "sword", PurchaseDate = 1700000000000, Properties = new List<identifier117.Pair>
				{
					new identifier117.Pair { Name = "level", Value = new identifier117.Value { ValueType = identifier117.identifier270.Int, Int = 3 } },
					new identifier117.Pair { Name = "name", Value = new identifier117.Value { ValueType = identifier117.identifier270.String, String = "Ædel" } },
				} },
				new identifier117.VaultItem { Id = "i2", ItemKey = "shield" },
			},
		};

		var read = Read<identifier117.VaultContents>(Bytes(vault));

		// Computed size must match the bytes written even with two levels of nesting and a
		// non-ASCII string inside.
		Assert.Equal(vault.CalculateSize(new object()), Bytes(vault).Length);
		Assert.Equal("v2", read.Version);
		Assert.Equal(300, read.Coins);
		Assert.Equal(new[] { "sword", "shield" }, read.Items.ConvertAll(i => i.ItemKey));
		Assert.Equal(1700000000000, read.Items[0].PurchaseDate);
		Assert.Equal(3, read.Items[0].Properties[0].Value.Int);
		Assert.Equal("Ædel", read.Items[0].Properties[1].Value.String);
		// An item written with no properties reads back with a null list, not an empty one.
		Assert.Null(read.Items[1].Properties);
	}

	[Fact]
	public void UnknownFieldsAreSkipped()
	{
		var room = new identifier117.identifier211 { identifier212 = "room1", identifier213 = "lobby", identifier214 = 4,
			identifier215 = identifier29.Convert(new Dictionary<string, string> { { "map", "forest" } }) };

		// Reading identifier211's bytes as identifier177 keeps identifier178 and steps over the
		// fields it has no place for, without an error.
		Assert.Equal("room1", Read<identifier117.identifier177>(Bytes(room)).identifier178);
	}

	[Fact]
	public void AKnownFieldWithTheWrongWireTypeThrowsWithItsNumberAndName()
	{
		var bytes = Bytes(new identifier117.ConnectArgs { GameId = "game" });

		// The GameId bytes meet identifier142's field named ErrorCode with the wrong wire type, so
		// the read throws and names both the number and the field.
		var error = Assert.Throws<PlayerIOClient.identifier1064.identifier1065>(() => Read<identifier117.identifier142>(bytes));
		Assert.Contains("1", error.Message);
		Assert.Contains("ErrorCode", error.Message);
		// The same check holds the other way: a varint code read as identifier494 names
		// UserAchievements.
		var achievements = Assert.Throws<PlayerIOClient.identifier1064.identifier1065>(() => Read<identifier117.identifier494>(Bytes(new identifier117.identifier142 { Code = 5 })));
		Assert.Contains("UserAchievements", achievements.Message);
	}

	[Fact]
	public void TheSizeCacheIsKeyedByTheTokenObject()
	{
		var token = new object();
		var error = new identifier117.identifier142 { Message = "a" };
		// Message "a" takes a tag, a length and one byte, giving 3.
		Assert.Equal(3, error.CalculateSize(token));

		error.Message = "abc";
		// The same token returns the cached 3 even though the message now needs 5; only a new
		// token recomputes the size.
		Assert.Equal(3, error.CalculateSize(token));
		Assert.Equal(5, error.CalculateSize(new object()));
	}

	[Fact]
	public void ConversionsGoBothWaysAndIntoRoomInfo()
	{
		var data = new Dictionary<string, string> { { "map", "forest" }, { "mode", "ctf" } };
		var pairs = identifier29.Convert(data);

		// The pair list keeps the keys in the dictionary's insertion order.
		Assert.Equal(new[] { "map", "mode" }, pairs.ConvertAll(p => p.Key));
		Assert.Equal(data, identifier29.Convert(pairs));
		// A null dictionary converts to null, not to an empty list.
		Assert.Null(identifier29.Convert((Dictionary<string, string>)null));

		var rooms = identifier29.Convert(new List<identifier117.identifier211>
		{
			new identifier117.identifier211 { identifier212 = "r1", identifier213 = "lobby", identifier214 = 2, identifier215 = pairs },
			new identifier117.identifier211 { identifier212 = "r2", identifier213 = "duel" },
		});
		Assert.Equal(2, rooms.Length);
		Assert.Equal("r1", rooms[0].Id);
		Assert.Equal("lobby", rooms[0].RoomType);
		Assert.Equal(2, rooms[0].OnlineUsers);
		Assert.Equal("forest", rooms[0].RoomData["map"]);
		// A room sent without data still gets an empty RoomData dictionary rather than null.
		Assert.Empty(rooms[1].RoomData);
	}
}
