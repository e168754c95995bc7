using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour {
	public static int _playerHealth;
	public static int _enemiesToBeKilled;
	/// <summary>
	/// Statics persist across scene loads, so ResetData must clear them per scene.
	/// </summary>
	public static bool _playControl;
	public static bool _playerdie;
	public static bool _levelload;
	public static int _enemiesKilled = 0;
	// Use this for initialization
	void Start () {
		ResetData();
	}
	// Update is called once per frame
	void Update () {

	}
	/// <summary>
	/// Clears kill count and flags; health, _enemiesToBeKilled and _playerdie are left untouched.
	/// </summary>
	void ResetData()
	{
		_enemiesKilled = 0;
		_playControl = false;
		_levelload = false;
	}
}
