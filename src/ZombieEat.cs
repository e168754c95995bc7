using UnityEngine;

public class ZombieEat : MonoBehaviour {
    ZombieAI _zombieAI;
	// Use this for initialization
	void Start () {
	    if(!_zombieAI)
	    _zombieAI = GetComponent<ZombieAI>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void zombieEating()
    {
        _zombieAI._zombieAnim.Eat();
    }
}
