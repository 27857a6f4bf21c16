/*
 * Forwards each vault operation to the identifier117 channel and keeps a local copy of the vault's
 * contents. Calls that change or reload the vault wrap their success callback with Updated, so the
 * stored version, coins and items are replaced before the caller is told. History and payment-info
 * queries pass their results through and leave that copy alone. Error callbacks go straight to the
 * channel, so a failed call leaves the last stored state in place.
 */
using PlayerIOClient.Internal;
using System.Collections.Generic;

namespace PlayerIOClient {
/// <summary>
/// The connected user's vault, kept through a channel. Every reply that carries the vault contents
/// replaces Coins and Items, so Has, First and Count answer from the last reply; Items is null
/// until the first one.
/// </summary>
public class ChannelPayVault : PayVault {
	private readonly identifier117 channel;
	/// <summary>
	/// Holds the version from the last reply. Refresh sends it back, and it is null before any
	/// reply.
	/// </summary>
	private string version;
	private int coins;
	private VaultItem[] items;

	public ChannelPayVault(identifier117 channel) {
		this.channel = channel;
	}

	public override VaultItem[] Items { get { return items; } }
	public override int Coins { get { return coins; } }

	public override void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback) {
		channel.PayVaultRefresh(version, Updated(successCallback), errorCallback);
	}

	public override void ReadHistory(uint page, uint pageSize, Callback<PayVaultHistoryEntry[]> successCallback, Callback<PlayerIOError> errorCallback) {
		// A null successCallback is passed on as null. A null entry list becomes an empty array,
		// and a null item key list becomes an empty string array for that entry.
		channel.PayVaultReadHistory(page, pageSize, successCallback == null ? null : new Callback<List<identifier117.identifier331>>(entries => successCallback(entries == null ? new PayVaultHistoryEntry[0] : entries.ConvertAll(entry => new PayVaultHistoryEntry {
			Type = entry.identifier333,
			Amount = entry.identifier332,
			ItemKeys = entry.identifier335 == null ? new string[0] : entry.identifier335.ToArray(),
			Reason = entry.identifier336,
		}).ToArray())), errorCallback);
	}

	public override void Credit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback) {
		channel.PayVaultCredit(coinAmount, reason, Updated(successCallback), errorCallback);
	}

	public override void Debit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback) {
		channel.PayVaultDebit(coinAmount, reason, Updated(successCallback), errorCallback);
	}

	public override void Consume(VaultItem[] items, Callback successCallback, Callback<PlayerIOError> errorCallback) {
		// Only the item ids are sent. A null items array throws here, before the channel is
		// called.
		channel.PayVaultConsume(new List<VaultItem>(items).ConvertAll(item => item.Id), Updated(successCallback), errorCallback);
	}

	public override void Buy(bool storeItems, BuyItemInfo[] items, Callback successCallback, Callback<PlayerIOError> errorCallback) {
		channel.PayVaultBuy(Convert(items), storeItems, Updated(successCallback), errorCallback);
	}

	public override void Give(BuyItemInfo[] items, Callback successCallback, Callback<PlayerIOError> errorCallback) {
		channel.PayVaultGive(Convert(items), Updated(successCallback), errorCallback);
	}

	public override void GetBuyCoinsInfo(string provider, Dictionary<string,string> purchaseArguments, Callback<Dictionary<string,string>> successCallback, Callback<PlayerIOError> errorCallback) {
		// Passes null where GetBuyDirectInfo passes the converted items.
		channel.PayVaultPaymentInfo(provider, purchaseArguments, null, successCallback, errorCallback);
	}

	public override void GetBuyDirectInfo(string provider, Dictionary<string,string> purchaseArguments, BuyItemInfo[] items, Callback<Dictionary<string,string>> successCallback, Callback<PlayerIOError> errorCallback) {
		channel.PayVaultPaymentInfo(provider, purchaseArguments, Convert(items), successCallback, errorCallback);
	}

	public override void UseBuyInfo(string provider, Dictionary<string,string> providerArguments, Callback<Dictionary<string,string>> successCallback, Callback<PlayerIOError> errorCallback) {
		// Updates the local copy before the success callback, and still updates it when
		// successCallback is null.
		channel.PayVaultUsePaymentInfo(provider, providerArguments, result => {
			Update(result.VaultContents);
			if (successCallback != null) successCallback(identifier29.Convert(result.ProviderResults));
		}, errorCallback);
	}

	/// <summary>
	/// Takes the reply's vault contents, then calls back.
	/// </summary>
	private Callback<identifier117.VaultContents> Updated(Callback successCallback) {
		return contents => {
			Update(contents);
			if (successCallback != null) successCallback();
		};
	}

	private void Update(identifier117.VaultContents contents) {
		version = contents.Version;
		coins = contents.Coins;
		// Copies only Id and ItemKey. A reply without items yields an empty array, so Items is
		// null only until the first reply.
		items = contents.Items == null ? new VaultItem[0] : contents.Items.ConvertAll(item => new VaultItem { Id = item.Id, ItemKey = item.ItemKey }).ToArray();
	}

	private static List<identifier117.LoadPaidItemsMessage> Convert(BuyItemInfo[] items) {
		// Sends only each item's key. A null array throws ArgumentNullException from the List
		// constructor.
		return new List<BuyItemInfo>(items).ConvertAll(item => new identifier117.LoadPaidItemsMessage { ItemKey = item.ItemKey });
	}
}
}
