/*
 * On iOS, the first StartCheck creates a persistent GameObject with a unique name, attaches this
 * component holding the callback, and passes the object's hierarchy path to the native install
 * check. Done then destroys that object, sets the static flag and runs the callback.
 */
using System;
using System.Runtime.InteropServices;

using UnityEngine;

namespace PlayerIOClient
{
	public class __PlayerIO_PlayLinkInstallCheck : MonoBehaviour
	{
		private Callback callback;

		private static bool doneCheck = false;

		[DllImport ("__Internal")]
		private static extern void __PlayerIO_PlayLink_InstallCheck (string callbackReceiverPath);

		private static string GetHierarchyPath (GameObject gameObject)
		{
			var path = "/" + gameObject.name;
			while (gameObject.transform.parent != null) {
				gameObject = gameObject.transform.parent.gameObject;
				path = "/" + gameObject.name + path;
			}
			return path;
		}

		internal static void StartCheck (Callback callback)
		{
			// Other platforms, and any call after Done has run once, invoke the callback at once
			// with no native call.
			if (doneCheck || Application.platform != RuntimePlatform.IPhonePlayer) {
				callback ();
				return;
			}

			var callbackReceiver = new GameObject ("PlayerIO-" + Guid.NewGuid ().ToString ().Replace ("-", ""));
			GameObject.DontDestroyOnLoad (callbackReceiver);
			callbackReceiver.AddComponent (typeof(__PlayerIO_PlayLinkInstallCheck));
			callbackReceiver.GetComponent<__PlayerIO_PlayLinkInstallCheck> ().callback = callback;

			__PlayerIO_PlayLink_InstallCheck (GetHierarchyPath (callbackReceiver));
		}

		public void Done (string input)
		{
			Destroy (gameObject);

			doneCheck = true;

			callback ();
		}
	}
}
