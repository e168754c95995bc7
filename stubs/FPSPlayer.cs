// Stand-in for the outside first-person player and weapon package: only the fields the scripts read.
using UnityEngine;

public class FPSPlayer : MonoBehaviour {
	public float hitPoints = 100;
}
public class PlayerWeapons : MonoBehaviour {
	public WeaponBehavior CurrentWeaponBehaviorComponent;
}
public class WeaponBehavior : MonoBehaviour {
	public int bulletsLeft;
	public int ammo;
}
