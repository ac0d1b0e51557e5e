// Stand-in for Unity IAP (UnityEngine.Purchasing), codeless: IAPButton and the store behind it. The
// store answers unpaid (purchase failed) on a later frame; only a test's own call makes it answer
// paid (iap_store.answers_paid). A purchase-complete event is reached only through a pressed button.
using UnityEngine.Events;

namespace UnityEngine.Purchasing
{
	public static class iap_store
	{
		/// <summary>Whether purchases are paid. Only tests set it.</summary>
		public static bool answers_paid;

		public static void reset () { answers_paid = false; }

		internal static void purchase (IAPButton button)
		{
			string product = button.productId;
			bool paid = answers_paid;
			engine_loop.next_frame (() => {
				// A button destroyed meanwhile (scene change) hears nothing.
				if (button == null) return;
				if (paid) {
					engine_loop.log ("purchase complete: " + product);
					button.onPurchaseComplete.Invoke ();
				} else {
					engine_loop.log ("purchase failed: " + product);
					button.onPurchaseFailed.Invoke ();
				}
			});
		}
	}

	public class IAPButton : MonoBehaviour
	{
		public string productId;
		public UnityEvent onPurchaseComplete = new UnityEvent ();
		public UnityEvent onPurchaseFailed = new UnityEvent ();

		/// <summary>The user presses the button: asks the store. A hidden or disabled button cannot
		/// be pressed (returns false).</summary>
		public bool press ()
		{
			if (!isActiveAndEnabled) return false;
			iap_store.purchase (this);
			return true;
		}
	}
}
