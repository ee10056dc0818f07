/*
 * On click, opens a social page, then sets the manager's social reward flag by whether a carrier
 * or local network is reachable.
 */
using UnityEngine;
using UnityEngine.UI;

public class UITwitter : MonoBehaviour {


    void OnClick() {
        AlleTro.Bridge.openUrl(@"https://twitter.com/alletro");

        // The flag depends only on reachability, not on whether the page actually opened.
        if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork || Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
            UIManager.Instance.SocialNetworkReward = true;
        } else {
            UIManager.Instance.SocialNetworkReward = false;
        }
    }
   
}
