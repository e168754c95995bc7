/*
 * Copies the inspector enemy count into GameManager's shared static during Awake.
 */
using UnityEngine;

public class level_enemies : MonoBehaviour {
	public int levelenmies;
	
	void Awake () {
		GameManager._enemiesToBeKilled = levelenmies;
	}
	void Start () {
		
	}
	void Update () {
		
	}
}
