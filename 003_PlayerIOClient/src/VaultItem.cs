namespace PlayerIOClient {
	/// <summary>
	/// An item in a PayVault, found by its key.
	/// </summary>
	public class VaultItem {
		public string ItemKey { get; set; }
	}

	/// <summary>
	/// An item to buy or give through a PayVault.
	/// </summary>
	public class BuyItemInfo {
	}

	/// <summary>
	/// One entry of a PayVault's history.
	/// </summary>
	public class PayVaultHistoryEntry {
	}
}
