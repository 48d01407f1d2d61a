// Stand-in for iTween, the free tween plug-in (not on any registry): a small replacement that tweens
// position, rotation and scale over frames with Time.deltaTime. Keys are case-insensitive; only the
// linear ease is offered; "oncomplete" is sent to "oncompletetarget" (default: the tweened object).
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear
    }

    public enum LoopType
    {
        none,
        loop,
        pingPong
    }

    Action<float> apply;
    float duration;
    float elapsed;
    LoopType loopType;
    bool backward;
    string onComplete;
    GameObject onCompleteTarget;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            table[args[i]] = args[i + 1];
        }
        return table;
    }

    /// <summary>
    /// Moves to the given x, y and z; an axis not given stays.
    /// </summary>
    public static void MoveTo(GameObject target, Hashtable args)
    {
        Transform transform = target.transform;
        Vector3 from = transform.position;
        Vector3 to = new Vector3(Value(args, "x", from.x), Value(args, "y", from.y), Value(args, "z", from.z));
        Launch(target, args, share => transform.position = Vector3.Lerp(from, to, share));
    }

    /// <summary>
    /// Moves by the given amounts along the object's own axes.
    /// </summary>
    public static void MoveBy(GameObject target, Hashtable args)
    {
        Transform transform = target.transform;
        Vector3 from = transform.position;
        Vector3 to = from + transform.rotation * Amounts(args);
        Launch(target, args, share => transform.position = Vector3.Lerp(from, to, share));
    }

    /// <summary>
    /// Turns by the given amounts, counted in whole turns, about the object's own axes.
    /// </summary>
    public static void RotateBy(GameObject target, Hashtable args)
    {
        Transform transform = target.transform;
        Quaternion from = transform.rotation;
        Vector3 degrees = Amounts(args) * 360f;
        Launch(target, args, share => transform.rotation = from * Quaternion.Euler(degrees * share));
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Transform transform = target.transform;
        Vector3 from = transform.localScale;
        Vector3 to = new Vector3(Value(args, "x", from.x), Value(args, "y", from.y), Value(args, "z", from.z));
        Launch(target, args, share => transform.localScale = Vector3.Lerp(from, to, share));
    }

    static float Value(Hashtable args, string key, float otherwise)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
    }

    static Vector3 Amounts(Hashtable args)
    {
        return new Vector3(Value(args, "x", 0f), Value(args, "y", 0f), Value(args, "z", 0f));
    }

    static void Launch(GameObject target, Hashtable args, Action<float> apply)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.apply = apply;
        tween.duration = Value(args, "time", 1f);
        tween.loopType = args.ContainsKey("looptype") ? (LoopType)args["looptype"] : LoopType.none;
        tween.onComplete = args["oncomplete"] as string;
        tween.onCompleteTarget = args.ContainsKey("oncompletetarget") ? (GameObject)args["oncompletetarget"] : target;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float share = Mathf.Clamp01(elapsed / duration);
        apply(backward ? 1f - share : share);
        if (elapsed < duration)
        {
            return;
        }
        if (onComplete != null)
        {
            onCompleteTarget.SendMessage(onComplete);
        }
        if (loopType == LoopType.none)
        {
            Destroy(this);
            return;
        }
        elapsed -= duration;
        if (loopType == LoopType.pingPong)
        {
            backward = !backward;
        }
    }
}
