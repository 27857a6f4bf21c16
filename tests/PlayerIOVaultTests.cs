using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// The vault calls, the payment-provider calls and the partner-pay calls against the backend
/// stand-in.
/// </summary>
public class PlayerIOVaultTests : BackendTest
{
	public PlayerIOVaultTests(ServerProcess server)
		: base(server)
	{
	}

	/// <summary>
	/// Sets the item's price, as the game's definitions do.
	/// </summary>
	private static void Price(HttpChannel channel, string itemKey, int price)
	{
		var properties = new List<identifier117.Pair> { new identifier117.Pair { Name = "price", Value = new identifier117.Value { ValueType = identifier117.identifier270.Int, Int = price } } };
		channel.CreateObjects(new List<identifier117.PlayerObject_NewObject> { new identifier117.PlayerObject_NewObject { Table = "VaultItems", Key = itemKey, Properties = properties } }, true);
	}

	private static identifier117.LoadPaidItemsMessage Item(string itemKey)
	{
		return new identifier117.LoadPaidItemsMessage { ItemKey = itemKey };
	}

	[Fact]
	public void CoinsAndItemsGoThroughTheVaultAndItsHistory()
	{
		var channel = Connect("vault-user");
		Price(channel, "sword", 30);
		Price(channel, "shield", 20);
		var sword = Item("sword");
		sword.Payload = new List<identifier117.Pair> { new identifier117.Pair { Name = "color", Value = new identifier117.Value { String = "red" } } };

		var credited = channel.PayVaultCredit(100, "bonus");
		var debited = channel.PayVaultDebit(10, "fee");
		var bought = channel.PayVaultBuy(new List<identifier117.LoadPaidItemsMessage> { sword, Item("shield") }, true);
		var spent = channel.PayVaultBuy(new List<identifier117.LoadPaidItemsMessage> { Item("shield") }, false);
		var given = channel.PayVaultGive(new List<identifier117.LoadPaidItemsMessage> { Item("potion"), Item("potion") });
		var consumed = channel.PayVaultConsume(new List<string> { bought.Items[0].Id, given.Items[3].Id });
		var refreshed = channel.PayVaultRefresh(null);

		Assert.Equal(new[] { 100, 90, 40, 20, 20 }, new[] { credited.Coins, debited.Coins, bought.Coins, spent.Coins, given.Coins });
		Assert.Equal("red", bought.Items[0].Properties.Single(property => property.Name == "color").Value.String);
		Assert.Equal(2, spent.Items.Count);
		Assert.Equal(new[] { "sword", "shield", "potion", "potion" }, given.Items.Select(item => item.ItemKey));
		Assert.Equal(4, given.Items.Select(item => item.Id).Distinct().Count());
		Assert.Equal(new[] { "shield", "potion" }, refreshed.Items.Select(item => item.ItemKey));
		Assert.Equal(new[] { given.Items[1].Id, given.Items[2].Id }, refreshed.Items.Select(item => item.Id));
		Assert.Equal(20, refreshed.Coins);
		Assert.Equal(6, new[] { credited, debited, bought, spent, given, consumed }.Select(contents => contents.Version).Distinct().Count());
		Assert.Equal(consumed.Version, refreshed.Version);

		var newest = channel.PayVaultReadHistory(0, 3);
		var older = channel.PayVaultReadHistory(1, 3);
		Assert.Equal(new[] { "give", "buy", "buy" }, newest.Select(entry => entry.identifier333));
		Assert.Equal(new[] { 0, 20, 50 }, newest.Select(entry => entry.identifier332));
		Assert.Equal(new[] { "shield", "potion", "potion" }, newest[1].identifier335.Concat(newest[0].identifier335));
		Assert.Equal(new[] { "debit", "credit" }, older.Select(entry => entry.identifier333));
		Assert.Equal(new[] { "fee", "bonus" }, older.Select(entry => entry.identifier336));
		Assert.Equal(new[] { 10, 100 }, older.Select(entry => entry.identifier332));
	}

	[Fact]
	public void SpendingMoreThanTheBalanceIsNotEnoughCoinsAndChangesNothing()
	{
		var channel = Connect("poor-user");
		Price(channel, "sword", 30);
		var credited = channel.PayVaultCredit(25, "bonus");

		var debit = Assert.Throws<PlayerIOError>(() => channel.PayVaultDebit(26, "fee"));
		var buy = Assert.Throws<PlayerIOError>(() => channel.PayVaultBuy(new List<identifier117.LoadPaidItemsMessage> { Item("sword") }, true));
		var refreshed = channel.PayVaultRefresh(null);

		Assert.Equal(ErrorCode.NotEnoughCoins, debit.ErrorCode);
		Assert.Equal(ErrorCode.NotEnoughCoins, buy.ErrorCode);
		Assert.Equal(25, refreshed.Coins);
		Assert.Null(refreshed.Items);
		Assert.Equal(credited.Version, refreshed.Version);
	}

	[Fact]
	public void AnItemWithoutPriceOrAnIdNotInTheVaultIsUnknownItem()
	{
		var channel = Connect("unknown-item-user");
		var given = channel.PayVaultGive(new List<identifier117.LoadPaidItemsMessage> { Item("potion") });

		var buy = Assert.Throws<PlayerIOError>(() => channel.PayVaultBuy(new List<identifier117.LoadPaidItemsMessage> { Item("dragon") }, true));
		var consume = Assert.Throws<PlayerIOError>(() => channel.PayVaultConsume(new List<string> { given.Items[0].Id, "no-such-id" }));

		Assert.Equal(ErrorCode.UnknownItem, buy.ErrorCode);
		Assert.Equal(ErrorCode.UnknownItem, consume.ErrorCode);
		Assert.Equal(given.Items[0].Id, channel.PayVaultRefresh(null).Items.Single().Id);
	}

	[Fact]
	public void PaymentProviderCallsAnswerUnpaidAndLeaveTheVaultAlone()
	{
		var channel = Connect("paying-user");
		var credited = channel.PayVaultCredit(5, "bonus");
		var arguments = new Dictionary<string, string> { { "coinamount", "100" } };

		var info = channel.PayVaultPaymentInfo("provider", arguments, new List<identifier117.LoadPaidItemsMessage> { Item("sword"), Item("shield") });
		var used = channel.PayVaultUsePaymentInfo("provider", arguments);

		Assert.Equal("unpaid", info["status"]);
		Assert.Equal("unpaid", identifier29.Convert(used.ProviderResults)["status"]);
		Assert.Equal(5, used.VaultContents.Coins);
		Assert.Equal(credited.Version, channel.PayVaultRefresh(null).Version);
	}

	[Fact]
	public void PartnerPayTriggersOnlyOnceTheUserHasAPartnerTag()
	{
		var channel = Connect("partner-user");

		var untagged = Assert.Throws<PlayerIOError>(() => channel.PartnerPayTrigger("level-up", 2));
		channel.PartnerPaySetTag("partner-7");
		channel.PartnerPayTrigger("level-up", 2);

		Assert.Equal(ErrorCode.InvalidArgument, untagged.ErrorCode);
	}
}
