public class UIManager : SA.Common.Pattern.Singleton<UIManager> {
	public bool SocialNetworkReward;
}
