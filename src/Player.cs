using UnityEngine;

public class Player : MonoBehaviour {
	private void Awake() {
		GameplayData.Player = this;
	}

	public Vector3 GetFrontPos() {
		return transform.position;
	}
}
