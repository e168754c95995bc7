using UnityEngine;

/// <summary>
/// Holds a ZombieAI reference that is never assigned here.
/// </summary>
public class ZombieEat : MonoBehaviour {
    ZombieAI _zombieAI;
	// Use this for initialization
	void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void zombieEating()
    {
        
    }
}
