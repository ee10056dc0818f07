// Stand-in for NGUI's label: a component that holds its text.
public class UILabel : UnityEngine.MonoBehaviour {
	public string text;
}
