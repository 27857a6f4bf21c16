/*
 * Drives the pay vault and partner-pay calls against a running backend, either through
 * ChannelPayVault or by calling the channel directly. Callback-style vault calls go through Wait,
 * and a failure on the error path surfaces as a thrown PlayerIOError. Each failure case is
 * therefore caught with Assert.Throws and its ErrorCode checked. Item prices are written into the
 * VaultItems table before anything is bought. The last test uses a RecordingChannel instead of the
 * backend to check the method id and args of each partner-pay call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// The vault, its payment-provider calls and the partner-pay calls against the backend stand-in.
/// </summary>
public class PlayerIOVaultTests : BackendTest
{
	/// <summary>
	/// There is no setup of its own: the server goes straight to BackendTest.
	/// </summary>
	public PlayerIOVaultTests(ServerProcess server)
		: base(server)
	{
	}

	/// <summary>
	/// Sets the item's price, as the game's definitions do.
	/// </summary>
	private static void Price(HttpChannel channel, string itemKey, int price)
	{
		// A buy looks up this single int property named price, and an item with no price row fails
		// to buy with UnknownItem, as the dragon case shows.
		var properties = new List<identifier117.Pair> { new identifier117.Pair { Name = "price", Value = new identifier117.Value { ValueType = identifier117.identifier270.Int, Int = price } } };
		channel.CreateObjects(new List<identifier117.PlayerObject_NewObject> { new identifier117.PlayerObject_NewObject { Table = "VaultItems", Key = itemKey, Properties = properties } }, true);
	}

	private static identifier117.LoadPaidItemsMessage Item(string itemKey)
	{
		return new identifier117.LoadPaidItemsMessage { ItemKey = itemKey };
	}

	private static BuyItemInfo[] Buy(params string[] itemKeys)
	{
		// There is one BuyItemInfo per key and duplicates are kept, so Buy("potion", "potion")
		// yields two separate items.
		return itemKeys.Select(itemKey => new BuyItemInfo { ItemKey = itemKey }).ToArray();
	}

	[Fact]
	public void CreditAndDebitChangeTheCoinsAndADebitPastTheBalanceReachesTheErrorCallback()
	{
		var vault = new ChannelPayVault(Connect("coin-user"));
		// Credit 100 and then debit 30 leaves the 70 checked below.
		Wait((success, error) => vault.Credit(100, "bonus", success, error));
		Wait((success, error) => vault.Debit(30, "fee", success, error));
		Assert.Equal(70, vault.Coins);
		Assert.Empty(vault.Items);

		// 71 is one more than the 70 balance. The Refresh after it reloads from the backend, so
		// the 70 checked afterwards shows the failed debit took nothing on the server either.
		var debit = Assert.Throws<PlayerIOError>(() => Wait((success, error) => vault.Debit(71, "fee", success, error)));
		Wait((success, error) => vault.Refresh(success, error));

		Assert.Equal(ErrorCode.NotEnoughCoins, debit.ErrorCode);
		Assert.Equal(70, vault.Coins);
	}

	[Fact]
	public void BoughtAndGivenItemsAreFoundAndCountedByKey()
	{
		var channel = Connect("item-user");
		Price(channel, "sword", 30);
		var vault = new ChannelPayVault(channel);
		Wait((success, error) => vault.Credit(100, "bonus", success, error));

		// Each buy costs the 30 set above, so coins end at 100 - 30 - 30 = 40. Count("sword") is
		// still 1, so only the buy passed true left a sword in the vault.
		Wait((success, error) => vault.Buy(true, Buy("sword"), success, error));
		Wait((success, error) => vault.Buy(false, Buy("sword"), success, error));
		// Items then hold sword, potion, potion in that order, which is why Items[1] is the potion
		// that First returns.
		Wait((success, error) => vault.Give(Buy("potion", "potion"), success, error));

		Assert.Equal(40, vault.Coins);
		Assert.True(vault.Has("sword"));
		Assert.False(vault.Has("shield"));
		Assert.Equal(1, vault.Count("sword"));
		Assert.Equal(2, vault.Count("potion"));
		Assert.Same(vault.Items[1], vault.First("potion"));
		Assert.Null(vault.First("shield"));
	}

	[Fact]
	public void ConsumeTakesTheNamedItemOut()
	{
		var vault = new ChannelPayVault(Connect("consume-user"));
		Wait((success, error) => vault.Give(Buy("potion", "potion"), success, error));
		var second = vault.Items[1];

		// First returns Items[0], so a single remaining item equal to the second potion shows that
		// Consume removes by id, not by key.
		Wait((success, error) => vault.Consume(new[] { vault.First("potion") }, success, error));

		Assert.Equal(second.Id, vault.Items.Single().Id);
	}

	[Fact]
	public void TheHistoryPagesThroughTheChangesNewestFirst()
	{
		var vault = new ChannelPayVault(Connect("history-user"));
		Wait((success, error) => vault.Credit(10, "bonus", success, error));
		Wait((success, error) => vault.Give(Buy("potion"), success, error));
		Wait((success, error) => vault.Debit(4, "fee", success, error));

		// The arguments are page index, then page size. Page 0 holds the two newest changes, and
		// page 1 holds the oldest one, the credit of 10.
		var newest = Wait<PayVaultHistoryEntry[]>((success, error) => vault.ReadHistory(0, 2, success, error));
		var older = Wait<PayVaultHistoryEntry[]>((success, error) => vault.ReadHistory(1, 2, success, error));

		Assert.Equal(new[] { "debit", "give" }, newest.Select(entry => entry.Type));
		// A give carries no reason, so its Reason reads back as null.
		Assert.Equal(new[] { "fee", null }, newest.Select(entry => entry.Reason));
		Assert.Equal(new[] { "potion" }, newest[1].ItemKeys);
		Assert.Equal(new[] { 10 }, older.Select(entry => entry.Amount));
	}

	[Fact]
	public void RefreshTakesWhatAnotherClientChanged()
	{
		var vault = new ChannelPayVault(Connect("shared-user"));
		// Two channels logged in as the same user work on one vault on the backend.
		var other = new ChannelPayVault(Connect("shared-user"));
		Wait((success, error) => vault.Refresh(success, error));

		Wait((success, error) => other.Credit(15, "gift", success, error));
		Wait((success, error) => other.Give(Buy("potion"), success, error));
		// This second Refresh is what brings the other client's 15 coins and potion into vault.
		Wait((success, error) => vault.Refresh(success, error));

		Assert.Equal(15, vault.Coins);
		Assert.True(vault.Has("potion"));
	}

	[Fact]
	public void TheProviderInfoComesBackAndUsingItIsUnpaid()
	{
		var vault = new ChannelPayVault(Connect("paying-user"));
		Wait((success, error) => vault.Credit(5, "bonus", success, error));
		var arguments = new Dictionary<string, string> { { "coinamount", "100" } };

		// The provider here hands the arguments back unchanged, which the Equal checks below rely
		// on.
		var coinsInfo = Wait<Dictionary<string, string>>((success, error) => vault.GetBuyCoinsInfo("provider", arguments, success, error));
		var directInfo = Wait<Dictionary<string, string>>((success, error) => vault.GetBuyDirectInfo("provider", arguments, Buy("sword"), success, error));
		// Feeding the info back is refused with AccessDenied. The Refresh, the 5 coins and the
		// empty Items that follow show nothing was granted.
		var used = Assert.Throws<PlayerIOError>(() => Wait<Dictionary<string, string>>((success, error) => vault.UseBuyInfo("provider", coinsInfo, success, error)));
		Wait((success, error) => vault.Refresh(success, error));

		Assert.Equal(arguments, coinsInfo);
		Assert.Equal(arguments, directInfo);
		Assert.Equal(ErrorCode.AccessDenied, used.ErrorCode);
		Assert.Equal(5, vault.Coins);
		Assert.Empty(vault.Items);
	}

	[Fact]
	public void AnItemWithoutPriceOrAnIdNotInTheVaultIsUnknownItem()
	{
		var channel = Connect("unknown-item-user");
		// A give needs no price, so this potion lands even though Price was never called for it.
		var given = channel.PayVaultGive(new List<identifier117.LoadPaidItemsMessage> { Item("potion") });

		var buy = Assert.Throws<PlayerIOError>(() => channel.PayVaultBuy(new List<identifier117.LoadPaidItemsMessage> { Item("dragon") }, true));
		// One real id sits next to an unknown one. The whole call fails, and the refresh below
		// still finds the given potion, so nothing in the list was consumed.
		var consume = Assert.Throws<PlayerIOError>(() => channel.PayVaultConsume(new List<string> { given.Items[0].Id, "no-such-id" }));

		Assert.Equal(ErrorCode.UnknownItem, buy.ErrorCode);
		Assert.Equal(ErrorCode.UnknownItem, consume.ErrorCode);
		// Direct channel calls return their reply, so the refreshed Items can be read at once.
		Assert.Equal(given.Items[0].Id, channel.PayVaultRefresh(null).Items.Single().Id);
	}

	[Fact]
	public void PartnerPayTriggersOnlyOnceTheUserHasAPartnerTag()
	{
		var channel = Connect("partner-user");

		// Without a tag the trigger fails with InvalidArgument, and after PartnerPaySetTag the
		// same call goes through.
		var untagged = Assert.Throws<PlayerIOError>(() => channel.PartnerPayTrigger("level-up", 2));
		channel.PartnerPaySetTag("partner-7");
		channel.PartnerPayTrigger("level-up", 2);
		// RecordingChannel answers every call with an empty reply and keeps each call's args, so
		// the ids and fields sent can be checked without a backend.
		var sent = new RecordingChannel();
		sent.PartnerPaySetTag("partner-7");
		sent.PartnerPayTrigger("level-up", 2);

		Assert.Equal(ErrorCode.InvalidArgument, untagged.ErrorCode);
		// SetTag is the first call recorded, under method id 203, with its tag in PartnerId. The
		// trigger is the second, under 200, and its count is sent as the unsigned 2.
		Assert.Equal("partner-7", sent.Sent<identifier117.FacebookCreditsGetSettingsMessage>(0, 203).PartnerId);
		var trigger = sent.Sent<identifier117.IncItemCountMessage>(1, 200);
		Assert.Equal(("level-up", 2u), (trigger.Key, trigger.Count));
	}
}
