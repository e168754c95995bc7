/*
 * Each frame moves one zombie through ZombieChasing: Start fills every unset reference from
 * sibling components or the Player-tagged object, and Update picks Creeping or Chasing by
 * _creeping.
 */
using UnityEngine;

public class ZombieAI : MonoBehaviour {
	public Animation _anim;
	public NavMeshAgent _naveMashAgent;
	public CapsuleCollider _spcolldier;
	public GameObject _player;
	public ZombieAnimations _zombieAnim;
	public bool _creeping;
	ZombieChasing _zombieChasing;

	void Start () {
		if(!_anim)
			_anim = GetComponent<Animation>();
		if(!_naveMashAgent)
			_naveMashAgent = GetComponent<NavMeshAgent>();
		if(!_spcolldier)
			_spcolldier = GetComponent<CapsuleCollider>();
		if(!_player)
			_player = GameObject.FindGameObjectWithTag("Player");
		if(!_zombieAnim)
			_zombieAnim = GetComponent<ZombieAnimations>();
		if(!_zombieChasing)
			_zombieChasing = GetComponent<ZombieChasing>();
	}
	/// <summary>
	/// _zombieChasing is set only in Start, so Start must run before the first Update.
	/// </summary>
	void Update () {
		if(_creeping)
			_zombieChasing.Creeping();
		else
			_zombieChasing.Chasing();
	}
}
