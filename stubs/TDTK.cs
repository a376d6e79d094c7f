// Plain stand-in for the TDTK tower-defense toolkit: only the members these scripts call.
using UnityEngine;

namespace TDTK {
	public class Unit : MonoBehaviour {
		public Unit target;
		public Transform thisT => transform;
		public Transform GetTargetT() => transform;
	}

	public class UnitTower : Unit {}

	public class ResourceManager : MonoBehaviour {
		public bool initiated;
		public void Init() { initiated = true; }
	}
}

public static class ObjectPoolManager {
	public static bool initiated;
	public static void Init() { initiated = true; }
}
