using UnityEngine;

public class UIFacebook : MonoBehaviour {
    private void OnClick() {
#if UNITY_ANDROID || UNITY_IPHONE
        AlleTro.Bridge.openUrl("https://www.facebook.com/ExampleStudio");
        if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork || Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
            UIManager.Instance.SocialNetworkReward = true;
        } else {
            UIManager.Instance.SocialNetworkReward = false;
        }
#endif
    }
}
