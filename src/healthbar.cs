/*
 * Mirrors the "Player"-tagged FPSPlayer's hit points onto a slider every frame, starting it at
 * 100.
 */
using UnityEngine;
using UnityEngine.UI;
public class healthbar : MonoBehaviour {

	private FPSPlayer FPSPlayerHealth;
	public Slider slid;
	public Text txt;
	
	void Start () {
		
		if(!FPSPlayerHealth)
			FPSPlayerHealth = GameObject.FindGameObjectWithTag("Player").GetComponent<FPSPlayer>();
		slid.value = 100;
	}
	void Update () {
		slid.value = FPSPlayerHealth.hitPoints;
	}
}
