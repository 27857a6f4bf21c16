namespace PlayerIOClient {
	/// <summary>
	/// An item in a PayVault, found by its key; its id names it to Consume.
	/// </summary>
	public class VaultItem {
		public string Id { get; set; }
		public string ItemKey { get; set; }
	}

	/// <summary>
	/// An item to buy or give through a PayVault.
	/// </summary>
	public class BuyItemInfo {
		public string ItemKey { get; set; }
	}

	/// <summary>
	/// One entry of a PayVault's history.
	/// </summary>
	public class PayVaultHistoryEntry {
		public string Type { get; set; }
		public int Amount { get; set; }
		public string[] ItemKeys { get; set; }
		public string Reason { get; set; }
	}
}
