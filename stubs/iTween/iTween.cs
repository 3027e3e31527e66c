// Stand-in for the iTween tweening plug-in: a small tween engine written for this game. Each tween
// is an iTween component on its target, advanced in its Update while enabled. A newer tween of the
// same kind takes over the axes it sets from older ones; the same tween asked again while one runs
// is dropped.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    /// <summary>
    /// Only six ease types exist in this stub; iTween defines many more, such as easeInQuad, and
    /// naming any of them here makes Enum.Parse throw.
    /// </summary>
    public enum EaseType { linear, spring, easeOutBounce, easeInOutBounce, easeInOutBack, easeOutExpo }
    public enum LoopType { none, loop, pingPong }

    enum Kind { Move, Scale, Rotate, RotateBy, Shake }

    Kind kind;
    Hashtable args;
    readonly bool[] axes = new bool[3];
    Vector3 from, to;
    Vector3[] path;
    float time = 1f, speed, delay, elapsed;
    EaseType ease = EaseType.easeOutExpo;
    LoopType loop;
    bool islocal, begun, forward = true, finished;

    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        // An odd trailing argument is silently dropped here, whereas iTween's Hash logs an error
        // and returns null for an odd count.
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) => Launch(target, Kind.Move, args);
    public static void ScaleTo(GameObject target, Hashtable args) => Launch(target, Kind.Scale, args);
    public static void RotateTo(GameObject target, Hashtable args) => Launch(target, Kind.Rotate, args);
    public static void RotateBy(GameObject target, Hashtable args) => Launch(target, Kind.RotateBy, args);
    public static void ShakeScale(GameObject target, Hashtable args) => Launch(target, Kind.Shake, args);

    public static void Pause(GameObject target) { foreach (var t in Tweens(target)) t.enabled = false; }
    public static void Resume(GameObject target) { foreach (var t in Tweens(target)) t.enabled = true; }

    static iTween[] Tweens(GameObject target) => target.components.OfType<iTween>().Where(t => t != null).ToArray();

    static float Number(object v) => Convert.ToSingle(v);

    static void Launch(GameObject target, Kind kind, Hashtable args)
    {
        var t = target.AddComponent<iTween>();
        t.kind = kind;
        t.args = args;
        if (args.Contains("time")) t.time = Number(args["time"]);
        if (args.Contains("speed")) t.speed = Number(args["speed"]);
        if (args.Contains("delay")) t.delay = Number(args["delay"]);
        if (args.Contains("islocal")) t.islocal = (bool)args["islocal"];
        if (args.Contains("easetype"))
            t.ease = args["easetype"] is EaseType e ? e : (EaseType)Enum.Parse(typeof(EaseType), (string)args["easetype"], true);
        if (args.Contains("looptype"))
            t.loop = args["looptype"] is LoopType l ? l : (LoopType)Enum.Parse(typeof(LoopType), (string)args["looptype"], true);
        bool all = args.Contains("position") || args.Contains("scale") || args.Contains("rotation") || args.Contains("path");
        for (int i = 0; i < 3; i++) t.axes[i] = all || args.Contains("xyz".Substring(i, 1));
    }

    Vector3 Current => kind == Kind.Move ? (islocal ? transform.localPosition : transform.position)
        : kind == Kind.Scale || kind == Kind.Shake ? transform.localScale
        : islocal ? transform.localEulerAngles : transform.eulerAngles;

    void Begin()
    {
        begun = true;
        foreach (var other in Tweens(gameObject))
        {
            if (other == this || !other.begun || other.finished || Group(other.kind) != Group(kind)) continue;
            if (other.kind == kind && Same(other.args, args)) { finished = true; Destroy(this); return; }
            for (int i = 0; i < 3; i++) other.axes[i] &= !axes[i];
            if (!other.axes.Any(a => a)) { other.finished = true; Destroy(other); }
        }
        from = Current;
        to = from;
        Vector3 given = args.Contains("position") ? (args["position"] is Transform p ? p.position : (Vector3)args["position"])
            : args.Contains("scale") ? (Vector3)args["scale"] : args.Contains("rotation") ? (Vector3)args["rotation"] : from;
        for (int i = 0; i < 3; i++)
        {
            string key = "xyz".Substring(i, 1);
            float v = args.Contains(key) ? Number(args[key]) : given[i];
            if (!axes[i]) continue;
            if (kind == Kind.RotateBy) to[i] = from[i] + v * 360f;
            else if (kind == Kind.Rotate) to[i] = from[i] + ((v - from[i]) % 360f + 540f) % 360f - 180f;
            else to[i] = v;
        }
        if (args.Contains("path")) path = new[] { from }.Concat((Vector3[])args["path"]).ToArray();
        if (speed > 0) time = Length() / speed;
    }

    static int Group(Kind k) => k == Kind.Move ? 0 : k == Kind.Rotate || k == Kind.RotateBy ? 1 : 2;

    static bool Same(Hashtable a, Hashtable b) =>
        a.Count == b.Count && a.Keys.Cast<object>().All(k => b.Contains(k) && Equals(a[k], b[k]));

    float Length()
    {
        if (path == null) return kind == Kind.Shake ? 1f : (to - from).magnitude;
        float sum = 0;
        for (int i = 1; i < path.Length; i++) sum += (path[i] - path[i - 1]).magnitude;
        return sum;
    }

    void Update()
    {
        if (finished) return;
        if (!begun)
        {
            delay -= Time.deltaTime;
            if (delay > 0) return;
            Begin();
            if (finished) return;
        }
        elapsed += Time.deltaTime;
        float p = time <= 0 ? 1 : Mathf.Clamp01(elapsed / time);
        Apply(forward ? p : 1 - p);
        if (p < 1) return;
        if (loop == LoopType.none) { finished = true; Destroy(this); }
        else if (loop == LoopType.pingPong) forward = !forward;
        elapsed = Math.Max(0, elapsed - time);
        if (!args.Contains("oncomplete")) return;
        var target = args.Contains("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
        target.SendMessage((string)args["oncomplete"], args.Contains("oncompleteparams") ? args["oncompleteparams"] : null);
    }

    void Apply(float p)
    {
        float e = Ease(ease, p);
        Vector3 v = Current;
        if (path != null) { Along(Mathf.Clamp01(e)); return; }
        for (int i = 0; i < 3; i++)
        {
            if (!axes[i]) continue;
            if (kind == Kind.Shake) v[i] = p >= 1 ? from[i] : from[i] + to[i] * (1 - p) * UnityEngine.Random.Range(-1f, 1f);
            else v[i] = from[i] + (to[i] - from[i]) * e;
        }
        if (kind == Kind.Move) { if (islocal) transform.localPosition = v; else transform.position = v; }
        else if (kind == Kind.Scale || kind == Kind.Shake) transform.localScale = v;
        else if (islocal) transform.localEulerAngles = v;
        else transform.eulerAngles = v;
    }

    /// <summary>
    /// Walks the path as straight segments at even speed, whereas iTween moves along a Catmull-Rom
    /// curve through the nodes.
    /// </summary>
    void Along(float f)
    {
        float goal = f * Length();
        for (int i = 1; i < path.Length; i++)
        {
            float seg = (path[i] - path[i - 1]).magnitude;
            if (goal <= seg || i == path.Length - 1)
            {
                Vector3 point = Vector3.Lerp(path[i - 1], path[i], seg == 0 ? 1 : goal / seg);
                if (islocal) transform.localPosition = point; else transform.position = point;
                return;
            }
            goal -= seg;
        }
    }

    /// <summary>The share of the way covered at p, from 0 at p 0 to 1 at p 1.</summary>
    static float Ease(EaseType type, float p)
    {
        switch (type)
        {
            case EaseType.spring: return (float)(1 - Math.Cos(p * Math.PI * 2.5) * Math.Exp(-5 * p));
            case EaseType.easeOutBounce: return Bounce(p);
            case EaseType.easeInOutBounce: return p < 0.5f ? (1 - Bounce(1 - 2 * p)) / 2 : (1 + Bounce(2 * p - 1)) / 2;
            case EaseType.easeInOutBack:
                {
                    const float s = 1.70158f * 1.525f;
                    float q = 2 * p;
                    if (q < 1) return q * q * ((s + 1) * q - s) / 2;
                    q -= 2;
                    return (q * q * ((s + 1) * q + s) + 2) / 2;
                }
            case EaseType.easeOutExpo: return p >= 1 ? 1 : 1 - (float)Math.Pow(2, -10 * p);
            default: return p;
        }
    }

    /// <summary>A fall that bounces three times, each bounce lower, and comes to rest at 1.</summary>
    static float Bounce(float p)
    {
        const float k = 7.5625f, d = 2.75f;
        if (p < 1 / d) return k * p * p;
        if (p < 2 / d) { p -= 1.5f / d; return k * p * p + 0.75f; }
        if (p < 2.5f / d) { p -= 2.25f / d; return k * p * p + 0.9375f; }
        p -= 2.625f / d;
        return k * p * p + 0.984375f;
    }
}
