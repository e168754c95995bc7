/*
 * Shows the current weapon's bullets left and ammo in a text each frame, taking the weapon from
 * the "gun"-tagged object when unset.
 */
using UnityEngine;
using UnityEngine.UI;

public class bultstext : MonoBehaviour {
	public Text txt;
	public PlayerWeapons _plyweapons;

	void Start () {
		if(!_plyweapons)
			_plyweapons = GameObject.FindGameObjectWithTag("gun").GetComponent<PlayerWeapons>();
	}
	
	// Update is called once per frame
	void Update () {
		txt.text = "Bults : " + _plyweapons.CurrentWeaponBehaviorComponent.bulletsLeft +" / " + _plyweapons.CurrentWeaponBehaviorComponent.ammo;
	}
}
