// The start: does the engine's part for the script. Its arguments are mouse clicks, x y pairs.
using UnityEngine;
public static class Program {
    public static void Main(string[] args) {
        var anim = new Animation();
        // Each name gets a clip that loops only when the name starts with "loop_", so loop_idle
        // loops and jump plays once.
        foreach (var name in "loop_idle loop_run_funny loop_walk_funny cmb_street_fight kick_jump_right kick_lo_right punch_hi_left punch_hi_right def_head final_head jump xhit_body xhit_head".Split())
            anim.clips[name] = new() { loop = name.StartsWith("loop_") };
        var robo = new robo_animationCheck_free();
        robo.components.Add(anim);
        robo.Start();
        // Arguments are read in x y pairs, so an odd trailing argument is ignored; five arguments
        // give two clicks.
        for (int i = 0; i + 1 < args.Length; i += 2) {
            GUI.clickX = float.Parse(args[i]);
            GUI.clickY = float.Parse(args[i + 1]);
            robo.OnGUI();
            // Each click is followed by 20 frames of 0.1 seconds, two seconds in all, with
            // coroutines stepped before the animation advances.
            for (int frame = 0; frame < 20; frame++) {
                robo.StepCoroutines();
                anim.Advance(0.1f);
            }
        }
    }
}
