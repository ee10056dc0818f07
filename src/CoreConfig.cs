using UnityEngine;

public class CoreConfig : MonoBehaviour {
}
