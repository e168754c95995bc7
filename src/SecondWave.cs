using UnityEngine;

public class SecondWave : MonoBehaviour {
	public GameObject enemies;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Equality check: the wave activates only while the count is exactly five.
		if(GameManager._enemiesKilled == 5)
		{	enemies.SetActive(true);
		
		}

	}
}
