using UnityEngine;

public class Boss : MonoBehaviour {
	public Vector3 GetBackPos() {
		return transform.position;
	}
}
