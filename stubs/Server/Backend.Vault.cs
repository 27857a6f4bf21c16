// The vault calls (each connected user's coins, items, version and history), the payment-provider
// calls, which hand back the provider arguments they were given and answer every use of them
// as unpaid because billing is not rebuilt here, and the partner-pay calls.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Internal;

static partial class Backend
{
	private sealed class UserVault
	{
		public int Coins;
		public int Version;
		public readonly List<identifier117.VaultItem> Items = new List<identifier117.VaultItem>();
		/// <summary>
		/// Newest first.
		/// </summary>
		public readonly List<identifier117.identifier331> History = new List<identifier117.identifier331>();
	}

	private static readonly Dictionary<string, UserVault> vaults = new Dictionary<string, UserVault>();
	/// <summary>
	/// The partner each user is tagged with.
	/// </summary>
	private static readonly Dictionary<string, string> partnerTags = new Dictionary<string, string>();
	/// <summary>
	/// How often each partner's users triggered each key, by partner id and key.
	/// </summary>
	private static readonly Dictionary<(string, string), uint> partnerTriggers = new Dictionary<(string, string), uint>();

	static partial void VaultRoutes()
	{
		On<identifier117.identifier326, identifier117.identifier329>(160, args =>
		{
			var history = VaultOfCaller().History.Skip((int)(args.identifier327 * args.identifier328)).Take((int)args.identifier328);
			return new identifier117.identifier329 { identifier330 = history.ToList() };
		});
		On<identifier117.PlayerVault, identifier117.VaultData>(163, args =>
		{
			return new identifier117.VaultData { VaultContents = VaultContentsOf(VaultOfCaller()) };
		});
		On<identifier117.PlayerVaultContents, identifier117.PlayerVaultContentsData>(166, args =>
		{
			var vault = VaultOfCaller();
			var ids = args.Ids ?? new List<string>();
			foreach (var id in ids)
			{
				if (!vault.Items.Any(item => item.Id == id)) throw Error(ErrorCode.UnknownItem, "The vault holds no item " + id + ".");
			}
			vault.Items.RemoveAll(item => ids.Contains(item.Id));
			vault.Version++;
			return new identifier117.PlayerVaultContentsData { VaultContents = VaultContentsOf(vault) };
		});
		On<identifier117.CoinPurchase, identifier117.CoinPurchaseData>(169, args =>
		{
			var vault = VaultOfCaller();
			vault.Coins += (int)args.Amount;
			VaultChanged(vault, "credit", (int)args.Amount, null, args.Reason);
			return new identifier117.CoinPurchaseData { VaultContents = VaultContentsOf(vault) };
		});
		On<identifier117.CoinConsume, identifier117.CoinConsumeData>(172, args =>
		{
			var vault = VaultOfCaller();
			if (args.Amount > vault.Coins) throw Error(ErrorCode.NotEnoughCoins, "The vault holds " + vault.Coins + " coins, not " + args.Amount + ".");
			vault.Coins -= (int)args.Amount;
			VaultChanged(vault, "debit", (int)args.Amount, null, args.Reason);
			return new identifier117.CoinConsumeData { VaultContents = VaultContentsOf(vault) };
		});
		On<identifier117.ItemPurchase, identifier117.LoadPaidItemsResultMessage>(175, args =>
		{
			var vault = VaultOfCaller();
			var items = args.Items ?? new List<identifier117.LoadPaidItemsMessage>();
			var price = items.Sum(item => VaultItemPrice(item.ItemKey));
			if (price > vault.Coins) throw Error(ErrorCode.NotEnoughCoins, "The items cost " + price + " coins; the vault holds " + vault.Coins + ".");
			vault.Coins -= price;
			if (args.StoreItems) StoreVaultItems(vault, items);
			VaultChanged(vault, "buy", price, items, null);
			return new identifier117.LoadPaidItemsResultMessage { VaultContents = VaultContentsOf(vault) };
		});
		On<identifier117.PagePaidContent, identifier117.GetItemsMessage>(178, args =>
		{
			var vault = VaultOfCaller();
			var items = args.Items ?? new List<identifier117.LoadPaidItemsMessage>();
			StoreVaultItems(vault, items);
			VaultChanged(vault, "give", 0, items, null);
			return new identifier117.GetItemsMessage { VaultContents = VaultContentsOf(vault) };
		});
		On<identifier117.CloudPaymentMessage, identifier117.CloudPaymentResultMessage>(181, args =>
		{
			VaultOfCaller();
			return new identifier117.CloudPaymentResultMessage { ProviderArguments = args.PurchaseArguments };
		});
		On<identifier117.CloudDataMessage, identifier117.CloudDataResultMessage>(184, args =>
		{
			VaultOfCaller();
			throw Error(ErrorCode.AccessDenied, "The purchase is unpaid.");
		});
		On<identifier117.IncItemCountMessage, identifier117.IncItemCountResultMessage>(200, args =>
		{
			string partnerId;
			if (!partnerTags.TryGetValue(User(), out partnerId)) throw Error(ErrorCode.InvalidArgument, "User " + User() + " has no partner tag.");
			uint count;
			partnerTriggers.TryGetValue((partnerId, args.Key), out count);
			partnerTriggers[(partnerId, args.Key)] = count + args.Count;
			return new identifier117.IncItemCountResultMessage();
		});
		On<identifier117.FacebookCreditsGetSettingsMessage, identifier117.FacebookCreditsGetSettingsResultMessage>(203, args =>
		{
			if (string.IsNullOrEmpty(args.PartnerId)) throw Error(ErrorCode.InvalidArgument, "A partner id is required.");
			partnerTags[User()] = args.PartnerId;
			return new identifier117.FacebookCreditsGetSettingsResultMessage();
		});
	}

	private static UserVault VaultOfCaller()
	{
		UserVault vault;
		if (!vaults.TryGetValue(User(), out vault)) vaults[User()] = vault = new UserVault();
		return vault;
	}

	private static identifier117.VaultContents VaultContentsOf(UserVault vault)
	{
		return new identifier117.VaultContents { Version = vault.Version.ToString(), Coins = vault.Coins, Items = vault.Items.ToList() };
	}

	/// <summary>
	/// Counts a change of the vault and puts it first in its history.
	/// </summary>
	private static void VaultChanged(UserVault vault, string type, int amount, List<identifier117.LoadPaidItemsMessage> items, string reason)
	{
		vault.Version++;
		vault.History.Insert(0, new identifier117.identifier331
		{
			identifier332 = amount,
			identifier333 = type,
			identifier334 = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
			identifier335 = items == null ? null : items.Select(item => item.ItemKey).ToList(),
			identifier336 = reason,
		});
	}

	private static void StoreVaultItems(UserVault vault, List<identifier117.LoadPaidItemsMessage> items)
	{
		foreach (var item in items)
		{
			vault.Items.Add(new identifier117.VaultItem { Id = Guid.NewGuid().ToString("N"), ItemKey = item.ItemKey, PurchaseDate = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), Properties = item.Payload });
		}
	}

	/// <summary>
	/// The Int property "price" of the item's object in the table "VaultItems".
	/// </summary>
	private static int VaultItemPrice(string itemKey)
	{
		identifier117.PlayerObject_SavedObject definition;
		var price = Table("VaultItems").TryGetValue(itemKey ?? "", out definition) && definition.Properties != null ? definition.Properties.FirstOrDefault(property => property.Name == "price") : null;
		if (price == null) throw Error(ErrorCode.UnknownItem, "No price is set for item " + itemKey + ".");
		return price.Value.Int;
	}
}
