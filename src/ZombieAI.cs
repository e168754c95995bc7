using UnityEngine;

public class ZombieAI : MonoBehaviour {
	public Animation _anim;
	public NavMeshAgent _naveMashAgent;
	public CapsuleCollider _spcolldier;
	public GameObject _player;
	public ZombieAnimations _zombieAnim;
	public bool _creeping;
	ZombieCashing _zombieCashing;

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
		if(!_zombieCashing)
			_zombieCashing = GetComponent<ZombieCashing>();
	}
	void Update () {
		if(_creeping)
			_zombieCashing.Creeping();
		else
			_zombieCashing.Chasing();
	}
}
