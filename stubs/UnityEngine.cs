// Stand-in for the Unity engine: only what src/ and example/ call. It prints, draws nothing.
using System.Collections;
namespace UnityEngine;
public class ExecuteInEditMode : Attribute {}
public struct Rect(float x, float y, float width, float height) {
    public float x = x, y = y, width = width, height = height;
}
public static class GUI {
    public static float clickX, clickY; // the host's mouse click
    public static void Box(Rect r, string text) => Console.WriteLine($"{text} at {r.x},{r.y}");
    /// <summary>
    /// Unity answers a real mouse click; this stub hits when clickX, clickY fall inside the rect,
    /// left and top edges included, right and bottom excluded.
    /// </summary>
    public static bool Button(Rect r, string text) {
        Box(r, text);
        return clickX >= r.x && clickX < r.x + r.width && clickY >= r.y && clickY < r.y + r.height;
    }
}
public class AnimationState {
    public float speed = 1, time;
    public bool loop;
}
public class Animation {
    public Dictionary<string, AnimationState> clips = new();
    AnimationState playing;
    public AnimationState this[string name] => clips[name];
    public void CrossFade(string name) {
        playing = clips[name];
        playing.time = 0;
        Console.WriteLine($"playing {name} at speed {playing.speed}");
    }
    // Clips are one second long.
    public bool isPlaying => playing != null && (playing.loop || playing.time < 1);
    public bool IsPlaying(string name) => isPlaying && playing == this[name];
    public void Advance(float seconds) {
        if (playing != null) playing.time += seconds * playing.speed;
    }
}
public class MonoBehaviour {
    public List<object> components = new();
    List<IEnumerator> running = new();
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void StartCoroutine(IEnumerator routine) {
        if (routine.MoveNext()) running.Add(routine);
    }
    public void StepCoroutines() => running.RemoveAll(r => !r.MoveNext());
}
