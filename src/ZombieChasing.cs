/*
 * Sends the zombie's navigation agent toward the player's current position, either walking or, in
 * Creeping, also reshaping the collider and playing the crawl clip.
 */
using UnityEngine;

public class ZombieChasing : MonoBehaviour {
    ZombieAI _zombieAI;
    void Start () {
	
        if(!_zombieAI)
        _zombieAI = GetComponent<ZombieAI>();
    }

    public void Chasing()
    {
        _zombieAI._naveMashAgent.SetDestination(_zombieAI._player.transform.position);
        _zombieAI._zombieAnim.Walk();
     
    }
    public void Creeping()
    {
        _zombieAI._naveMashAgent.SetDestination(_zombieAI._player.transform.position);
        // Chasing never restores these collider settings, so they persist once Creeping runs.
        _zombieAI._spcolldier.direction = 2;
        _zombieAI._spcolldier.center = new Vector3(0, 0.5f, 0);
        _zombieAI._spcolldier.height = 2.4f;
         _zombieAI._zombieAnim.Creeping();
    }
}
