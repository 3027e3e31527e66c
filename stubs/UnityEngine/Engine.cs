// Stand-in for the Unity engine's player loop, with the host calls that a test or the example uses
// in place of the Unity editor and its scenes (Host). No drawing, no sound, no real physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroys = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<(MonoBehaviour owner, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
        internal static readonly HashSet<(Collider, Collider)> overlaps = new HashSet<(Collider, Collider)>();
        internal static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo>();
        internal static bool inFrame;
        internal static object pendingLoad;

        internal static MethodInfo FindMethod(Type type, string name, object value)
        {
            var key = (type, name, value != null);
            if (methods.TryGetValue(key, out var found)) return found;
            var all = new List<MethodInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                all.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.Name == name && m.GetParameters().Length <= 1));
            return methods[key] = all.OrderBy(m => m.GetParameters().Length == (value != null ? 1 : 0) ? 0 : 1).FirstOrDefault();
        }

        static IEnumerable<MonoBehaviour> Behaviours(GameObject go) => go.components.OfType<MonoBehaviour>().Where(b => b != null).ToList();

        /// <summary>Awake and OnEnable, once the object is alive and active.</summary>
        static void Wake(MonoBehaviour b)
        {
            if (b.awoken || !b.gameObject.activeInHierarchy) return;
            b.awoken = true;
            b.Call("Awake", null);
            if (b.enabled) b.Call("OnEnable", null);
        }

        internal static void Added(Component c)
        {
            // A behaviour added outside a frame waits for the next Frame call to get Awake and
            // OnEnable, whereas Unity runs Awake at once from AddComponent on an active object.
            if (inFrame && c is MonoBehaviour b) Wake(b);
        }

        internal static void Activated(GameObject go)
        {
            if (!inFrame) return;
            foreach (var g in objects.Where(o => o.activeInHierarchy && (o == go || IsUnder(o.transform, go.transform))).ToList())
                foreach (var b in Behaviours(g))
                    if (!b.awoken) Wake(b);
                    else if (b.enabled) b.Call("OnEnable", null);
        }

        static bool IsUnder(Transform t, Transform ancestor)
        {
            for (var p = t.parent; p != null; p = p.parent) if (p == ancestor) return true;
            return false;
        }

        static List<MonoBehaviour> Live() => objects.Where(g => g.activeInHierarchy).SelectMany(Behaviours).ToList();

        static void WakeAndStart()
        {
            foreach (var b in Live()) Wake(b);
            foreach (var b in Live())
                if (b.awoken && b.enabled && !b.started)
                {
                    b.started = true;
                    b.Call("Start", null);
                }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner };
            if (!owner.gameObject.activeInHierarchy) { Debug.Log("Coroutine couldn't be started: the object is inactive"); c.done = true; return c; }
            c.routine = routine;
            coroutines.Add(c);
            Step(c);
            return c;
        }

        /// <summary>Runs a coroutine to its next yield.</summary>
        static void Step(Coroutine c)
        {
            if (!c.routine.MoveNext()) { c.done = true; return; }
            c.resumeAt = Time.time + (c.routine.Current is WaitForSeconds w ? w.seconds : Time.deltaTime / 2);
        }

        static void RunCoroutines()
        {
            foreach (var c in coroutines.ToList())
            {
                if (c.done) continue;
                if (c.owner == null || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
                if (Time.time + 1e-4f < c.resumeAt) continue;
                Step(c);
            }
            coroutines.RemoveAll(c => c.done);
        }

        static void RunInvokes()
        {
            foreach (var due in invokes.Where(i => i.at <= Time.time + 1e-4f).ToList())
            {
                invokes.Remove(due);
                if (due.owner != null) due.owner.Call(due.method, null);
            }
        }

        internal static void Message(GameObject go, string name, object arg, bool enabledOnly)
        {
            foreach (var b in Behaviours(go))
                if (!enabledOnly || b.enabled) b.Call(name, arg);
        }

        static (Vector3 min, Vector3 max) Bounds(Collider c)
        {
            var t = c.transform;
            // Any collider that is not a BoxCollider, a MeshCollider included, counts as a unit
            // cube scaled by the object's lossyScale, where Unity uses the collider's real shape;
            // rotation is ignored, so every box stays axis-aligned.
            Vector3 size = Vector3.Scale(c is BoxCollider box ? box.size : Vector3.one, t.lossyScale);
            Vector3 center = t.position + (c is BoxCollider b ? Vector3.Scale(b.center, t.lossyScale) : Vector3.zero);
            var half = new Vector3(Math.Abs(size.x), Math.Abs(size.y), Math.Abs(size.z)) / 2;
            return (center - half, center + half);
        }

        static bool Overlap(Collider a, Collider b)
        {
            var (amin, amax) = Bounds(a);
            var (bmin, bmax) = Bounds(b);
            for (int i = 0; i < 3; i++) if (amax[i] < bmin[i] || bmax[i] < amin[i]) return false;
            return true;
        }

        static void Triggers()
        {
            var live = objects.Where(g => g.activeInHierarchy)
                .Select(g => g.components.OfType<Collider>().FirstOrDefault(c => c != null && c.enabled))
                .Where(c => c != null).ToList();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider a = live[i], b = live[j];
                    // Any overlapping pair with a Rigidbody on either side fires OnTriggerEnter,
                    // with no isTrigger check, unlike Unity, which needs one of the two colliders
                    // marked as a trigger; no OnTriggerStay or OnTriggerExit is ever sent.
                    bool touching = (a.GetComponent<Rigidbody>() != null || b.GetComponent<Rigidbody>() != null) && Overlap(a, b);
                    var pair = (a, b);
                    if (!touching) { overlaps.Remove(pair); continue; }
                    if (!overlaps.Add(pair)) continue;
                    Message(a.gameObject, "OnTriggerEnter", b, false);
                    Message(b.gameObject, "OnTriggerEnter", a, false);
                }
            overlaps.RemoveWhere(p => !live.Contains(p.Item1) || !live.Contains(p.Item2));
        }

        /// <summary>The object the pointer acts on, reached only through an enabled collider.</summary>
        internal static bool Reachable(GameObject go) =>
            go != null && go.activeInHierarchy && go.components.OfType<Collider>().Any(c => c != null && c.enabled);

        internal static void Frame(Action input)
        {
            inFrame = true;
            try
            {
                Time.frameCount++;
                WakeAndStart();
                input?.Invoke();
                Triggers();
                WakeAndStart();
                foreach (var b in Live()) if (b.isActiveAndEnabled && b.started) b.Call("Update", null);
                RunInvokes();
                RunCoroutines();
                foreach (var b in Live()) if (b.isActiveAndEnabled && b.started) b.Call("LateUpdate", null);
            }
            finally { inFrame = false; Input.keysDown.Clear(); }
            EndOfFrame();
        }

        static void EndOfFrame()
        {
            foreach (var o in pendingDestroys.ToList()) DestroyNow(o);
            pendingDestroys.Clear();
            if (pendingLoad == null) return;
            object scene = pendingLoad;
            pendingLoad = null;
            foreach (var go in objects.Where(g => g.transform.parent == null && !g.keptOnLoad).ToList()) DestroyNow(go);
            Host.Loads.Add(scene);
            if (Host.Scenes.TryGetValue(scene, out var build)) build();
        }

        static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go)
            {
                foreach (Transform child in go.transform) DestroyNow(child.gameObject);
                go.transform.parent?.children.Remove(go.transform);
                // Components are only marked destroyed, so no OnDisable or OnDestroy reaches them,
                // as Unity would send.
                foreach (var c in go.components) c.destroyed = true;
                objects.Remove(go);
            }
            else if (o is Component c) c.gameObject.components.Remove(c);
            o.destroyed = true;
        }

        internal static void Click(GameObject go)
        {
            var button = go?.GetComponent<UI.Button>();
            if (button != null)
            {
                if (go.activeInHierarchy && button.enabled && button.interactable) button.onClick.Invoke();
                return;
            }
            // The object is reached through its own enabled collider alone, with no ray cast from
            // the camera, so an object in front of it does not catch the click as it would in
            // Unity.
            if (!Reachable(go)) return;
            Input.mousePosition = Camera.main != null ? Camera.main.WorldToScreenPoint(go.transform.position) : Vector3.zero;
            Message(go, "OnMouseDown", null, true);
            Message(go, "OnMouseUp", null, true);
            Message(go, "OnMouseUpAsButton", null, true);
        }

        internal static void Reset()
        {
            foreach (var go in objects) { go.destroyed = true; go.components.ForEach(c => c.destroyed = true); }
            objects.Clear(); pendingDestroys.Clear(); coroutines.Clear(); invokes.Clear(); overlaps.Clear();
            pendingLoad = null;
            Time.frameCount = 0;
            PlayerPrefs.values.Clear();
            Input.keys.Clear(); Input.keysDown.Clear();
            Input.mousePosition = Vector3.zero;
            Application.quitRequested = false;
        }
    }

    /// <summary>The host's calls: what the Unity editor, its scenes and a player's hands do.</summary>
    public static class Host
    {
        /// <summary>Builders of scenes by name or build index, run when that scene loads.</summary>
        public static readonly Dictionary<object, Action> Scenes = new Dictionary<object, Action>();
        /// <summary>Each scene load, by the name or build index that was asked for.</summary>
        public static readonly List<object> Loads = new List<object>();
        public static readonly List<string> Urls = new List<string>();
        public static bool Quit => Application.quitRequested;

        public static void Reset()
        {
            Engine.Reset();
            Scenes.Clear(); Loads.Clear(); Urls.Clear();
            ElneRexAds.bannerShown = false;
        }

        public static void Frame() => Engine.Frame(null);
        public static void Frames(int count) { for (int i = 0; i < count; i++) Engine.Frame(null); }

        /// <summary>Runs frames until the given span of game time has passed.</summary>
        public static void Run(float seconds)
        {
            float end = Time.time + seconds - Time.deltaTime / 2;
            do Engine.Frame(null); while (Time.time < end);
        }

        public static void Click(GameObject go) => Engine.Frame(() => Engine.Click(go));
        public static void Click(string name) => Click(GameObject.Find(name));

        /// <summary>Presses the pointer on the object, moves it to a world point over some frames, releases it.</summary>
        public static void Drag(GameObject go, Vector3 to, int frames = 10)
        {
            var cam = Camera.main;
            Vector3 from = cam.WorldToScreenPoint(go.transform.position), end = cam.WorldToScreenPoint(to);
            bool held = false;
            Engine.Frame(() =>
            {
                if (!Engine.Reachable(go)) return;
                held = true;
                Input.mousePosition = from;
                Engine.Message(go, "OnMouseDown", null, true);
            });
            for (int i = 1; i <= frames && held; i++)
            {
                bool last = i == frames;
                Engine.Frame(() =>
                {
                    Input.mousePosition = Vector3.Lerp(from, end, i / (float)frames);
                    Engine.Message(go, "OnMouseDrag", null, true);
                    if (last) Engine.Message(go, "OnMouseUp", null, true);
                });
            }
        }

        public static void HoldKey(KeyCode key, bool held = true)
        {
            if (held && Input.keys.Add(key)) Input.keysDown.Add(key);
            else if (!held) Input.keys.Remove(key);
        }
    }

    public static class Time
    {
        public static int frameCount { get; internal set; }
        /// <summary>Each frame lasts a fiftieth of a second of game time.</summary>
        public static float deltaTime => 0.02f;
        /// <summary>
        /// Game time follows frames only, so after 200 frames it reads 200 × 0.02 = 4 seconds
        /// however long the run took, whereas Unity's time follows the real clock.
        /// </summary>
        public static float time => frameCount * deltaTime;
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        public static bool GetKey(KeyCode key) => keys.Contains(key);
        /// <summary>True in the first frame a key is held.</summary>
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        public static Vector3 mousePosition { get; internal set; }
    }

    public static class Screen
    {
        /// <summary>
        /// The screen size is fixed here, where Unity reports the real window or display size.
        /// </summary>
        public static int width => 1920;
        public static int height => 1080;
    }

    public static class Application
    {
        internal static bool quitRequested;
        public static void OpenURL(string url) => Host.Urls.Add(url);
        /// <summary>
        /// Only a flag for the host is set and frames go on running, unlike Unity, where the player
        /// closes.
        /// </summary>
        public static void Quit() => quitRequested = true;
        public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);
        public static void LoadLevel(int index) => SceneManagement.SceneManager.LoadScene(index);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live in memory only and Reset clears them, unlike Unity, which writes PlayerPrefs
        /// to storage so they survive a restart.
        /// </summary>
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        public static int GetInt(string key) => values.TryGetValue(key, out int v) ? v : 0;
        public static void SetInt(string key, int value) => values[key] = value;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>An orthographic camera; the main one is the active camera tagged MainCamera.</summary>
    public class Camera : Behaviour
    {
        float? aspectValue;
        public float orthographicSize = 5f;
        public float aspect { get => aspectValue ?? (float)Screen.width / Screen.height; set => aspectValue = value; }

        /// <summary>
        /// The camera's enabled flag is not checked here, though Unity's Camera.main takes only an
        /// enabled camera.
        /// </summary>
        public static Camera main =>
            Engine.objects.Where(g => g.activeInHierarchy && g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        /// <summary>
        /// The camera is always orthographic and its rotation is ignored, unlike Unity; with
        /// orthographicSize 5 and aspect 1920/1080, screen point (1920, 1080) maps to the camera's
        /// position plus (8.89, 5).
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (p.x / Screen.width * 2 - 1) * orthographicSize * aspect,
                c.y + (p.y / Screen.height * 2 - 1) * orthographicSize, c.z + p.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3(((p.x - c.x) / (orthographicSize * aspect) + 1) / 2 * Screen.width,
                ((p.y - c.y) / orthographicSize + 1) / 2 * Screen.height, p.z - c.z);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        /// <summary>The load happens at the end of the frame.</summary>
        public static void LoadScene(string name, LoadSceneMode mode = LoadSceneMode.Single) => Engine.pendingLoad = name;
        /// <summary>
        /// Both overloads ignore mode, so an Additive load still clears the current objects at the
        /// end of the frame, unlike Unity, which keeps them.
        /// </summary>
        public static void LoadScene(int index, LoadSceneMode mode = LoadSceneMode.Single) => Engine.pendingLoad = index;
    }
}
