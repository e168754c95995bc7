/*
 * Hides the continue object if a level has loaded; otherwise the first left click while it shows
 * swaps it for the menu buttons.
 */
using UnityEngine;

public class menutap : MonoBehaviour {
	public GameObject _countinue;
	public GameObject menuButtons;
	void Start () {
		if(GameManager._levelload)
			_countinue.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetMouseButtonDown(0) && _countinue.activeSelf == true)
		{
			_countinue.SetActive(false);
			menuButtons.SetActive(true);
		}
	}
}
