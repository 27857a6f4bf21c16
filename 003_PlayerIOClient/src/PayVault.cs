/*
 * Abstract vault whose subclasses supply the Items array and Coins balance and implement the
 * callback-based operations. These operations are refresh, history paging, coin credit and debit,
 * consuming, buying and giving items, and obtaining or using purchase info. Has, First and Count
 * search Items linearly, comparing each ItemKey to the requested key with string equality. Each
 * shorter overload forwards its arguments to the matching abstract method with null as the error
 * callback.
 */
using PlayerIOClient.Internal;
using System.Collections.Generic;

namespace PlayerIOClient {
public abstract class PayVault {
	/// <summary>
	/// Stops at the first match; an empty Items array skips the loop and yields false.
	/// </summary>
	public bool Has(string itemKey) {
	  for (int i = 0; i != Items.Length; ++i) {
		if (Items[i].ItemKey == itemKey) 
			return true;
	  }
	  return false;
	}
	/// <summary>
	/// Returns the earliest match in array order, or null when no ItemKey matches, so callers must
	/// check for null.
	/// </summary>
	public VaultItem First(string itemKey) {
	  for (int i = 0; i != Items.Length; ++i) {
		if (Items[i].ItemKey == itemKey) 
			return Items[i];
	  }
	  return null;
	}
	/// <summary>
	/// Duplicates each count: with keys "a", "b", "a", Count("a") walks all three entries and
	/// returns 2.
	/// </summary>
	public int Count(string itemKey) {
	  int count = 0;
	  for (int i = 0; i != Items.Length; ++i) {
		if (Items[i].ItemKey == itemKey) 
		  ++count;
	  }
	  return count;
	}
	public abstract void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback);
	public void Refresh(Callback successCallback) { Refresh(successCallback, null); }

	/// <summary>
	/// Both page and pageSize are unsigned, so negative paging values cannot be passed.
	/// </summary>
	public abstract void ReadHistory(uint page, uint pageSize, Callback<PayVaultHistoryEntry[]> successCallback, Callback<PlayerIOError> errorCallback);
	public void ReadHistory(uint page, uint pageSize, Callback<PayVaultHistoryEntry[]> successCallback) { ReadHistory(page, pageSize, successCallback, null); }

	/// <summary>
	/// The amount is unsigned, while the Coins balance below is a signed int.
	/// </summary>
	public abstract void Credit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback);
	public void Credit(uint coinAmount, string reason, Callback successCallback) { Credit(coinAmount, reason, successCallback, null); }

	public abstract void Debit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback);
	public void Debit(uint coinAmount, string reason, Callback successCallback) { Debit(coinAmount, reason, successCallback, null); }

	public abstract void Consume(VaultItem[] items, Callback successCallback, Callback<PlayerIOError> errorCallback);
	public void Consume(VaultItem[] items, Callback successCallback) { Consume(items, successCallback, null); }

	public abstract void Buy(bool storeItems, BuyItemInfo[] items, Callback successCallback, Callback<PlayerIOError> errorCallback);
	public void Buy(bool storeItems, BuyItemInfo[] items, Callback successCallback) { Buy(storeItems, items, successCallback, null); }

	public abstract void Give(BuyItemInfo[] items, Callback successCallback, Callback<PlayerIOError> errorCallback);
	public void Give(BuyItemInfo[] items, Callback successCallback) { Give(items, successCallback, null); }

	public abstract void GetBuyCoinsInfo(string provider, Dictionary<string,string> purchaseArguments, Callback<Dictionary<string,string>> successCallback, Callback<PlayerIOError> errorCallback);
	public void GetBuyCoinsInfo(string provider, Dictionary<string,string> purchaseArguments, Callback<Dictionary<string,string>> successCallback) { GetBuyCoinsInfo(provider, purchaseArguments, successCallback, null); }

	public abstract void GetBuyDirectInfo(string provider, Dictionary<string,string> purchaseArguments, BuyItemInfo[] items, Callback<Dictionary<string,string>> successCallback, Callback<PlayerIOError> errorCallback);
	public void GetBuyDirectInfo(string provider, Dictionary<string,string> purchaseArguments, BuyItemInfo[] items, Callback<Dictionary<string,string>> successCallback) { GetBuyDirectInfo(provider, purchaseArguments, items, successCallback, null); }

	public abstract void UseBuyInfo(string provider, Dictionary<string,string> providerArguments, Callback<Dictionary<string,string>> successCallback, Callback<PlayerIOError> errorCallback);
	public void UseBuyInfo(string provider, Dictionary<string,string> providerArguments, Callback<Dictionary<string,string>> successCallback) { UseBuyInfo(provider, providerArguments, successCallback, null); }

	/// <summary>
	/// The helpers above read this property on every loop test and every index, so a getter should
	/// return the same array throughout one scan.
	/// </summary>
	public abstract VaultItem[] Items { get; }
	public abstract int Coins { get; }
}
}
