// Stand-in for the iOS native plugin's singleton base: the one T, made on a new GameObject at
// first use.
using UnityEngine;

namespace SA.Common.Pattern {
	public abstract class Singleton<T> : MonoBehaviour where T : MonoBehaviour, new() {
		private static T instance;

		public static T Instance {
			get {
				if (instance == null) {
					instance = new GameObject(typeof(T).Name).AddComponent<T>();
				}
				return instance;
			}
		}
	}
}
