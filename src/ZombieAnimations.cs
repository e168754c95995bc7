/*
 * Wraps each zombie animation state in its own method, which cross-fades the animation component
 * held by ZombieAI to that clip by name with a fade of 0.1. Start falls back to the ZombieAI on
 * this object when none is assigned, so these methods fail with a null reference if called before
 * Start on an unassigned instance.
 */
using UnityEngine;


public class ZombieAnimations : MonoBehaviour {
    [HideInInspector]
	public ZombieAI _zombieAI;

    public AnimationClip _walk;
    public AnimationClip _run;
    public AnimationClip _eat;
    public AnimationClip _attack;
    public AnimationClip _idle;
    public AnimationClip _shamble;
    public AnimationClip _creeping;
	
	void Start () {
		if(!_zombieAI)
			_zombieAI = GetComponent<ZombieAI>();
	}

    public void Walk()
    {
		_zombieAI._anim.CrossFade(_walk.name, 0.1f);

    }

    public void Run()
    {
		_zombieAI._anim.CrossFade(_run.name, 0.1f);

    }

    public void Eat()
    {
		_zombieAI._anim.CrossFade(_eat.name, 0.1f);

    }

    public void Attack()
    {
		_zombieAI._anim.CrossFade(_attack.name, 0.1f);
    }

    public void Idle()
    {
		_zombieAI._anim.CrossFade(_idle.name, 0.1f);
    }

    public void Shamble()
    {
		_zombieAI._anim.CrossFade(_shamble.name,0.1f);
    }
    public void Creeping()
    {
		_zombieAI._anim.CrossFade(_creeping.name, 0.1f);
    }
		
}
