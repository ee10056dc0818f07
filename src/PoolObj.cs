using UnityEngine;

public enum PoolObjType { }

public class PoolObj : MonoBehaviour {
}
