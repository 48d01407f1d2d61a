// Stand-in for the Unity engine (namespaces UnityEngine and UnityEngine.SceneManagement): only what
// the game's scripts call, plus Engine, the few calls the console host needs to run frames, load
// scenes and make objects touch. It renders nothing and simulates no physics; what it keeps
// (lifecycle with OnDestroy, coroutines on scaled time, Invoke, SendMessage, scenes, PlayerPrefs)
// behaves as Unity's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>
        /// As in Unity, a destroyed object reads as false and compares equal to null.
        /// </summary>
        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aliveA = a, aliveB = b;
            return aliveA || aliveB ? ReferenceEquals(a, b) : true;
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            // Equals compares references only here, while Unity's Equals, like ==, also treats a
            // destroyed object as equal to null.
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        /// <summary>
        /// Removes a GameObject or a component at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            Engine.destroyQueue.Add(obj);
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal bool active = true;
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public bool activeSelf
        {
            get { return active; }
        }

        /// <summary>
        /// Activating an object runs Awake of its scripts the first time; deactivating it stops
        /// their coroutines.
        /// </summary>
        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            // No OnEnable or OnDisable is sent here on activation or deactivation, unlike Unity,
            // which sends both.
            active = value;
            if (value)
            {
                Engine.Awaken(this);
            }
            else
            {
                Engine.StopCoroutines(this);
            }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            if (component is MonoBehaviour script)
            {
                Engine.scripts.Add(script);
                Engine.Awaken(this);
            }
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            T[] found = GetComponents<T>();
            return found.Length > 0 ? found[0] : null;
        }

        public T[] GetComponents<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (Component component in components)
            {
                if (component is T match && component)
                {
                    found.Add(match);
                }
            }
            return found.ToArray();
        }

        /// <summary>
        /// Calls the named method, whatever its access, on every script of this object; an
        /// IEnumerator result runs as a coroutine.
        /// </summary>
        public void SendMessage(string methodName)
        {
            // A method no script has is silently skipped here, unlike Unity, whose SendMessage
            // logs an error when nothing receives it.
            Engine.Send(this, methodName, null);
        }

        public void SendMessage(string methodName, object value)
        {
            Engine.Send(this, methodName, new[] { value });
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public string tag
        {
            get { return gameObject.tag; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        /// <summary>
        /// Runs the routine to its first yield now; it goes on in later frames.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            // The routine starts even on an inactive object here, while Unity refuses to start a
            // coroutine on an inactive object and logs an error.
            Coroutine coroutine = new Coroutine { owner = this, routine = routine };
            Engine.coroutines.Add(coroutine);
            Engine.Resume(coroutine);
            return coroutine;
        }

        /// <summary>
        /// Calls the named method after time scaled seconds.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, at = Engine.time + time });
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal int resumeFrame;
        internal bool done;
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        /// <summary>
        /// Objects have no parents here, so local and world positions are the same.
        /// </summary>
        public Vector3 localPosition
        {
            get { return position; }
            set { position = value; }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
        }
    }

    public class Material : Object
    {
        public Material(string name)
        {
            this.name = name;
        }
    }

    public class AudioClip : Object
    {
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool useGravity = true;
        public bool isKinematic;

        /// <summary>
        /// A force acts for one physics step of 0.02 s on a body of mass 1.
        /// </summary>
        public void AddForce(Vector3 force)
        {
            velocity = velocity + force * 0.02f;
        }
    }

    public class Collision
    {
        public GameObject gameObject;
        public Vector3 impactForceSum;
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            // isPlaying stays true here once set, while Unity's turns false when the clip ends or
            // the source stops.
            isPlaying = true;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SpaceAttribute : Attribute
    {
        public SpaceAttribute(float height)
        {
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

        public float magnitude
        {
            get { return (float)Math.Sqrt(x * x + y * y + z * z); }
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            return (a - b).magnitude;
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            return a + (b - a) * Mathf.Clamp01(t);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(float d, Vector3 a) { return a * d; }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

        /// <summary>
        /// Rotates z degrees about z, then x about x, then y about y, as Unity does.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            return Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);
        }

        public static Quaternion Euler(Vector3 euler)
        {
            return Euler(euler.x, euler.y, euler.z);
        }

        /// <summary>
        /// The angles that Euler turns back into this rotation, each in 0 to 360 degrees.
        /// </summary>
        public Vector3 eulerAngles
        {
            get
            {
                double pitch = Math.Asin(Math.Max(-1.0, Math.Min(1.0, 2.0 * (w * x - y * z))));
                double yaw = Math.Atan2(2.0 * (w * y + x * z), 1.0 - 2.0 * (x * x + y * y));
                double roll = Math.Atan2(2.0 * (w * z + x * y), 1.0 - 2.0 * (x * x + z * z));
                return new Vector3(Degrees(pitch), Degrees(yaw), Degrees(roll));
            }
        }

        static float Degrees(double radians)
        {
            return (float)((radians * 180.0 / Math.PI + 360.0) % 360.0);
        }

        static Quaternion Axis(float ax, float ay, float az, float degrees)
        {
            double half = degrees * Math.PI / 360.0;
            float s = (float)Math.Sin(half);
            return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(half));
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Vector3 u = new Vector3(q.x, q.y, q.z);
            Vector3 t = Cross(u, v) * 2f;
            return v + t * q.w + Cross(u, t);
        }

        static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F5}, {1:F5}, {2:F5}, {3:F5})", x, y, z, w);
        }
    }

    public static class Mathf
    {
        public static int CeilToInt(float f)
        {
            return (int)Math.Ceiling(f);
        }

        public static float Clamp01(float value)
        {
            return value < 0f ? 0f : value > 1f ? 1f : value;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Kept across scene loads, as in Unity.
        /// </summary>
        public static float timeScale = 1f;
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message == null ? "Null" : message.ToString());
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory for this process, unlike Unity, which saves PlayerPrefs to
        /// disk across runs.
        /// </summary>
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            return ints.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static bool HasKey(string key)
        {
            return ints.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Input
    {
        public static bool GetKey(string name)
        {
            return Engine.keys.Contains(name);
        }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        /// <summary>
        /// max is excluded.
        /// </summary>
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    public static class RenderSettings
    {
        public static Material skybox;
    }

    public static class Application
    {
        public static int loadedLevel
        {
            get { return Engine.loadedLevel; }
        }

        public static void LoadLevel(int index)
        {
            SceneManagement.SceneManager.LoadScene(index);
        }

        public static void LoadLevel(string name)
        {
            SceneManagement.SceneManager.LoadScene(name);
        }

        public static void Quit()
        {
            Engine.quit = true;
        }
    }

    /// <summary>
    /// The phone's Java runtime is a device: calls return a stand-in object and log what was called.
    /// </summary>
    public class AndroidJavaObject
    {
        protected readonly string className;

        public AndroidJavaObject(string className)
        {
            this.className = className;
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            Debug.Log("Java call " + className + "." + methodName + "()");
            return Result<T>(methodName);
        }

        public T GetStatic<T>(string fieldName)
        {
            Debug.Log("Java field " + className + "." + fieldName);
            return Result<T>(fieldName);
        }

        T Result<T>(string member)
        {
            object result = typeof(T) == typeof(AndroidJavaObject) ? new AndroidJavaObject(className + "." + member) : null;
            return (T)result;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }

    /// <summary>
    /// Unity's part that the host drives: frames, scenes, messages and contacts.
    /// </summary>
    public static class Engine
    {
        public const float frameSeconds = 1f / 60f;
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly HashSet<string> keys = new HashSet<string>();
        static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
        internal static double time;
        static int frame;
        static bool building;
        static int pendingScene = -1;
        internal static int loadedLevel = -1;
        public static bool quit;

        internal class Invocation
        {
            internal MonoBehaviour owner;
            internal string method;
            internal double at;
        }

        /// <summary>
        /// Scenes are registered in build order; a scene's build makes and wires its objects.
        /// </summary>
        public static void RegisterScene(string name, Action build)
        {
            scenes.Add(new KeyValuePair<string, Action>(name, build));
        }

        internal static void RequestScene(int index)
        {
            pendingScene = index;
        }

        internal static void RequestScene(string name)
        {
            int index = scenes.FindIndex(scene => scene.Key == name);
            if (index < 0)
            {
                Debug.Log("Scene '" + name + "' couldn't be loaded");
                return;
            }
            pendingScene = index;
        }

        /// <summary>
        /// The scene's first object of that name, active or not; null when there is none.
        /// </summary>
        public static GameObject Find(string name)
        {
            return objects.Find(obj => obj.name == name);
        }

        /// <summary>
        /// Holds a key for the next frame.
        /// </summary>
        public static void HoldKey(string name)
        {
            keys.Add(name);
        }

        /// <summary>
        /// One frame of 1/60 s of simulated time: Start where due, Update, Invoke and coroutines,
        /// then the end of the frame.
        /// </summary>
        public static void Step()
        {
            frame++;
            Time.deltaTime = frameSeconds * Time.timeScale;
            time += Time.deltaTime;
            RunStarts();
            // Only Start and Update run in a frame here. Unity also calls FixedUpdate and
            // LateUpdate, which no script receives in this stub.
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (Runs(script) && script.started)
                {
                    Call(script, "Update", null);
                }
            }
            foreach (Invocation invocation in invokes.ToArray())
            {
                if (invocation.at <= time)
                {
                    invokes.Remove(invocation);
                    Call(invocation.owner, invocation.method, null);
                }
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (!coroutine.done && frame >= coroutine.resumeFrame && time >= coroutine.resumeAt)
                {
                    Resume(coroutine);
                }
            }
            coroutines.RemoveAll(coroutine => coroutine.done);
            keys.Clear();
            EndFrame();
        }

        /// <summary>
        /// Start of each running script that has not started yet. Input and contacts come after it,
        /// so the host runs it before a tap or a touch too.
        /// </summary>
        public static void RunStarts()
        {
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (Runs(script) && !script.started)
                {
                    script.started = true;
                    Call(script, "Start", null);
                }
            }
        }

        static bool Runs(MonoBehaviour script)
        {
            return script && script.awoken && script.enabled && script.gameObject.active;
        }

        /// <summary>
        /// The end of a frame: destroyed objects go, and a requested scene replaces the current one.
        /// </summary>
        public static void EndFrame()
        {
            foreach (Object obj in destroyQueue.ToArray())
            {
                Remove(obj);
            }
            destroyQueue.Clear();
            if (pendingScene < 0)
            {
                return;
            }
            loadedLevel = pendingScene;
            pendingScene = -1;
            foreach (GameObject obj in objects.ToArray())
            {
                Remove(obj);
            }
            building = true;
            scenes[loadedLevel].Value();
            building = false;
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (script.gameObject.active)
                {
                    Awaken(script.gameObject);
                }
            }
        }

        static void Remove(Object obj)
        {
            GameObject gameObject = obj as GameObject;
            List<Component> removed = gameObject != null ? gameObject.components : new List<Component> { (Component)obj };
            foreach (Component component in removed.ToArray())
            {
                if (component is MonoBehaviour script)
                {
                    if (script.awoken)
                    {
                        Call(script, "OnDestroy", null);
                    }
                    scripts.Remove(script);
                    coroutines.RemoveAll(coroutine => coroutine.owner == script);
                    invokes.RemoveAll(invocation => invocation.owner == script);
                }
                component.destroyed = true;
                component.gameObject.components.Remove(component);
            }
            if (gameObject != null)
            {
                gameObject.destroyed = true;
                objects.Remove(gameObject);
            }
        }

        internal static void Awaken(GameObject gameObject)
        {
            if (building || !gameObject.active)
            {
                return;
            }
            foreach (Component component in gameObject.components.ToArray())
            {
                if (component is MonoBehaviour script && !script.awoken)
                {
                    script.awoken = true;
                    Call(script, "Awake", null);
                }
            }
        }

        internal static void StopCoroutines(GameObject gameObject)
        {
            foreach (Coroutine coroutine in coroutines)
            {
                if (coroutine.owner.gameObject == gameObject)
                {
                    coroutine.done = true;
                }
            }
        }

        internal static void Resume(Coroutine coroutine)
        {
            try
            {
                if (!coroutine.routine.MoveNext())
                {
                    coroutine.done = true;
                    return;
                }
            }
            catch (Exception exception)
            {
                coroutine.done = true;
                Report(exception);
                return;
            }
            // Any yield other than WaitForSeconds, a started Coroutine included, resumes next
            // frame here, while Unity waits for a yielded coroutine to finish.
            WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
            coroutine.resumeFrame = frame + 1;
            coroutine.resumeAt = time + (wait != null ? wait.seconds : 0f);
        }

        internal static void Send(GameObject gameObject, string methodName, object[] args)
        {
            foreach (Component component in gameObject.components.ToArray())
            {
                if (component is MonoBehaviour script)
                {
                    Call(script, methodName, args);
                }
            }
        }

        /// <summary>
        /// Calls a script's method by name, whatever its access, as Unity calls its messages; an
        /// exception is logged and the game goes on.
        /// </summary>
        static void Call(MonoBehaviour script, string methodName, object[] args)
        {
            int count = args == null ? 0 : args.Length;
            for (Type type = script.GetType(); type != null; type = type.BaseType)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.Name != methodName || method.GetParameters().Length != count)
                    {
                        continue;
                    }
                    try
                    {
                        IEnumerator routine = method.Invoke(script, args) as IEnumerator;
                        if (routine != null)
                        {
                            script.StartCoroutine(routine);
                        }
                    }
                    catch (TargetInvocationException exception)
                    {
                        Report(exception.InnerException);
                    }
                    return;
                }
            }
        }

        public static void Report(Exception exception)
        {
            Console.WriteLine(exception.GetType().Name + ": " + exception.Message);
        }

        /// <summary>
        /// A physics contact: with a trigger on either side both get OnTriggerEnter with the other's
        /// Collider, else both get OnCollisionEnter with the given impact force.
        /// </summary>
        public static void Touch(GameObject a, GameObject b, float force)
        {
            Collider colliderA = ColliderOf(a), colliderB = ColliderOf(b);
            // Contacts need no Rigidbody here, and ColliderOf adds a Collider where none exists.
            // In Unity these messages come only when both objects have colliders and at least one
            // has a Rigidbody.
            if (colliderA.isTrigger || colliderB.isTrigger)
            {
                Deliver(a, "OnTriggerEnter", colliderB);
                Deliver(b, "OnTriggerEnter", colliderA);
            }
            else
            {
                Deliver(a, "OnCollisionEnter", new Collision { gameObject = b, impactForceSum = new Vector3(0, force, 0) });
                Deliver(b, "OnCollisionEnter", new Collision { gameObject = a, impactForceSum = new Vector3(0, force, 0) });
            }
        }

        static Collider ColliderOf(GameObject gameObject)
        {
            Collider collider = gameObject.GetComponent<Collider>();
            return collider ? collider : gameObject.AddComponent<Collider>();
        }

        static void Deliver(GameObject gameObject, string message, object argument)
        {
            if (gameObject && gameObject.active)
            {
                Send(gameObject, message, new[] { argument });
            }
        }

        /// <summary>
        /// Starts a run afresh: no scenes, no objects, no saved prefs, normal time.
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject obj in objects.ToArray())
            {
                Remove(obj);
            }
            scenes.Clear();
            destroyQueue.Clear();
            keys.Clear();
            PlayerPrefs.DeleteAll();
            RenderSettings.skybox = null;
            Time.timeScale = 1f;
            time = 0;
            frame = 0;
            pendingScene = -1;
            loadedLevel = -1;
            quit = false;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The scene is replaced at the end of the current frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.RequestScene(sceneBuildIndex);
        }

        public static void LoadScene(string sceneName)
        {
            Engine.RequestScene(sceneName);
        }
    }
}
