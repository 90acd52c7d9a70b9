/*
 * Declares three interfaces: starting an SDK with an app id, receiving ad callbacks, and loading
 * or showing interstitial ads. Each call takes a single string.
 */
namespace SDK.Common{
	interface SDKClient{
		void startSDK(string app_id);
		void showTest (string str);
	}
	interface IAdListener{
		void onLoaded(string param);
		void onError(string param);
		void onDismissed(string param);
	}
	interface IntertitialAdClient{
		void setAdListener();
		void loadAds(string param);
		void loadAndShowAds(string param);
		void showAds(string param);
		void showTest(string str);
	}
}
