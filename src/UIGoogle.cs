using UnityEngine;

public class UIGoogle : MonoBehaviour {
    private void OnClick() {
#if UNITY_ANDROID || UNITY_IPHONE
        AlleTro.Bridge.openUrl("https://plus.google.com/+ExampleStudio/posts");
        if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork || Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
            UIManager.Instance.SocialNetworkReward = true;
        } else {
            UIManager.Instance.SocialNetworkReward = false;
        }
#endif
    }
}
