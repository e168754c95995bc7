/*
 * Spawns one copy of the assigned zombie prefab at this object's position, unrotated, at start.
 */
using UnityEngine;
using UnityEngine.UI;
public class Instantiate : MonoBehaviour {
	public int _Instantiate_Zombies;
	public Transform _zombie;
	void Start () {
		Instantiate (_zombie, transform.position, Quaternion.identity);
	}
	void Update () {
		
	}
}
