// Stand-in for the Unity engine: the clock and the frame loop that the host drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The host's side of the engine: a clean scene, and frames that run the scripts.</summary>
    public static class Engine
    {
        private class Routine { public MonoBehaviour owner; public IEnumerator body; public double due; }
        private class Repeat { public MonoBehaviour owner; public string method; public double due; public float rate; }

        private static double now;
        private static readonly List<Routine> routines = new List<Routine>();
        private static readonly List<Repeat> repeats = new List<Repeat>();

        /// <summary>Empties the scene, the clock, PlayerPrefs and the reported achievements.</summary>
        public static void Reset()
        {
            GameObject.scene.Clear();
            routines.Clear();
            repeats.Clear();
            now = 0;
            PlayerPrefs.DeleteAll();
            Social.reportedProgress.Clear();
        }

        /// <summary>
        /// Runs frames of frameLength seconds until the clock has moved on by seconds: each frame
        /// runs Start where it is due, Update on every active script, then the invokes and
        /// coroutines whose time has come.
        /// </summary>
        public static void Run(float seconds, float frameLength = 0.02f)
        {
            for (int i = (int)Math.Round(seconds / frameLength); i > 0; i--)
            {
                now += frameLength;
                List<MonoBehaviour> live = GameObject.scene.Where(g => g.activeInHierarchy)
                    .SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
                foreach (MonoBehaviour mb in live.Where(m => !m.started && m.gameObject.activeInHierarchy))
                {
                    mb.started = true;
                    Call(mb, "Start");
                }
                foreach (MonoBehaviour mb in live.Where(m => m.gameObject.activeInHierarchy)) Call(mb, "Update");
                foreach (Repeat r in repeats.Where(r => r.due <= now).ToList())
                {
                    if (!repeats.Contains(r)) continue;
                    r.due += r.rate;
                    Call(r.owner, r.method);
                }
                foreach (Routine r in routines.Where(r => r.due <= now).ToList())
                {
                    if (routines.Contains(r)) Step(r);
                }
            }
        }

        /// <summary>Calls the named method, private ones too, if the script has it.</summary>
        internal static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return m?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        internal static void StartCoroutine(MonoBehaviour owner, string method, params object[] args)
        {
            Routine r = new Routine { owner = owner, body = (IEnumerator)Call(owner, method, args) };
            routines.Add(r);
            Step(r);
        }

        /// <summary>Runs the coroutine to its next yield; a WaitForSeconds sets when it resumes.</summary>
        private static void Step(Routine r)
        {
            if (!r.body.MoveNext())
            {
                routines.Remove(r);
                return;
            }
            WaitForSeconds wait = r.body.Current as WaitForSeconds;
            r.due = now + (wait == null ? 0 : wait.seconds);
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            routines.RemoveAll(r => r.owner == owner);
        }

        internal static void InvokeRepeating(MonoBehaviour owner, string method, float time, float rate)
        {
            repeats.Add(new Repeat { owner = owner, method = method, due = now + time, rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            repeats.RemoveAll(r => r.owner == owner && r.method == method);
        }

        /// <summary>Drops a destroyed object's invokes; its coroutines stopped when it went inactive.</summary>
        internal static void Forget(GameObject go)
        {
            repeats.RemoveAll(r => r.owner.gameObject == go);
        }
    }
}
