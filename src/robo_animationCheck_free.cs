/*
 * Draws an on-screen menu of clip buttons, one column per category, and plays the clicked clip on
 * this object's Animation component. Each click starts a coroutine that cross-fades to the clip,
 * waits for it to stop, then fades back to the idle loop if nothing else is playing. Start must
 * run before any click, because it caches the component that the coroutine uses.
 */
using UnityEngine;
using System.Collections;

[ExecuteInEditMode]
[System.Serializable]
public class robo_animationCheck_free : MonoBehaviour {

    private Animation anim;
    
    private string[] loops = new string[]{
        "loop_idle",
        "loop_run_funny",
        "loop_walk_funny"
    };
    
    private string[] combos = new string[]{
        "cmb_street_fight"
    };
    
    private string[] kick = new string[]{
        "kick_jump_right",
        "kick_lo_right"
    };
    
    private string[] punch = new string[]{
        "punch_hi_left",
        "punch_hi_right"
    };
    
    private string[] rest = new string[]{
        "def_head",
        "final_head",
        "jump",
        "xhit_body",
        "xhit_head"
    };

	// Use this for initialization
	public virtual void  Start () {
        anim = GetComponent<Animation>();
        anim["loop_run_funny"].speed = 4;
	}
	
	public virtual void  OnGUI () {
        // Columns sit 160 pixels apart, which is a 150-pixel-wide column plus a 10-pixel gap,
        // starting at x=10.
        CategoryView("loops",loops,10);
        CategoryView("combos", combos, 170);
        CategoryView("kicks", kick, 330);
        CategoryView("punches", punch, 490);
        CategoryView("the rest", rest, 650);
	}
	
    public virtual void  CategoryView ( string nme  ,   string[] cat  ,   int x  ){
		GUI.Box(new Rect(x,10,150,25),nme);
		// Buttons stack in 25-pixel steps below the header at y=10, so the third entry (g=2) sits
		// at y=85.
		for(int g=0;g<cat.Length;g++)
			if(GUI.Button(new Rect(x,35+(25*g),150,25), cat[g]))
                StartCoroutine(GoAnim(cat[g]));				
    }
    
    public virtual IEnumerator  GoAnim ( string nme  ){
		anim.CrossFade(nme);
		// The null checks cover the component being destroyed while the coroutine waits; the loop
		// polls once per frame until the clip stops, then returns to idle if nothing plays.
		while(anim != null && anim.IsPlaying(nme))
            yield return null;			
        if(anim != null && !anim.isPlaying)
            anim.CrossFade("loop_idle");
    }
    
    public virtual void Main(){}
}
