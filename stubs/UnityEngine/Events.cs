// A stand-in for the Unity engine's API (UnityEngine.Events and UnityEngine.EventSystems): only the
// members that the scripts and the start call.
using System.Collections.Generic;

namespace UnityEngine.Events {
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent {
        private readonly List<UnityAction> calls = new List<UnityAction>();
        public void AddListener(UnityAction call) => calls.Add(call);
        public void Invoke() { foreach (UnityAction call in calls.ToArray()) call(); }
    }

    public class UnityEvent<T0> {
        private readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) => calls.Add(call);
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> call in calls.ToArray()) call(arg0); }
    }
}

namespace UnityEngine.EventSystems {
    public class EventSystem {
        public static EventSystem current { get; } = new EventSystem();
        /// <summary>The start sets it to the button being pressed.</summary>
        public GameObject currentSelectedGameObject { get; set; }
    }
}
