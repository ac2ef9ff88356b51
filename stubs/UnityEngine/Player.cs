// A stand-in for the Unity player's lifecycle: Awake when the scene loads, Start before a behaviour's
// first active frame, coroutines resumed on the clock that the caller hands each frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public static class Player {
        private static List<GameObject> roots = new List<GameObject>();
        private static List<(IEnumerator routine, double until)> routines = new List<(IEnumerator, double)>();
        private static double time;

        /// <summary>Loads a scene of these root objects, all their fields set: Awake for the behaviours of active objects.</summary>
        public static void LoadScene(params GameObject[] sceneRoots) {
            roots = sceneRoots.ToList();
            routines.Clear();
            Frame(0, start: false);
        }

        /// <summary>One frame at now seconds: Awake and Start for newly active behaviours, then the coroutines due.</summary>
        public static void Frame(double now) => Frame(now, start: true);

        private static void Frame(double now, bool start) {
            time = now;
            foreach (MonoBehaviour behaviour in Active(roots)) {
                if (!behaviour.awoken) {
                    behaviour.awoken = true;
                    Call(behaviour, "Awake");
                }
                if (start && !behaviour.started) {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            }
            foreach (var due in routines.Where(r => r.until <= now).ToList()) {
                routines.Remove(due);
                Step(due.routine);
            }
        }

        /// <summary>Runs a coroutine to its next yield and keeps it until its WaitForSeconds has passed.</summary>
        internal static void Step(IEnumerator routine) {
            if (routine.MoveNext())
                routines.Add((routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }

        private static List<MonoBehaviour> Active(IEnumerable<GameObject> objects) =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.Components.OfType<MonoBehaviour>()
                .Concat(Active(Enumerable.Range(0, o.transform.childCount).Select(i => o.transform.GetChild(i).gameObject)))).ToList();

        private static void Call(MonoBehaviour behaviour, string message) =>
            behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes)
                ?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
    }
}
