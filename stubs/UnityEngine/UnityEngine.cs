// A stand-in for the Unity engine's API (UnityEngine): only the members that the scripts and the
// start call, doing their work plainly. It is not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
    public class Object {
        public virtual string name { get; set; }

        /// <summary>Copies original with its children and components, each its own copy, under parent.</summary>
        public static GameObject Instantiate(GameObject original, Transform parent) {
            GameObject copy = original.Copy();
            copy.transform.SetParent(parent);
            return copy;
        }
    }

    public class GameObject : Object {
        private readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) {
            this.name = name;
            AddComponent<RectTransform>();
        }

        public Transform transform => (Transform)components[0];
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        internal IEnumerable<Component> Components => components;

        public T AddComponent<T>() where T : Component, new() {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        internal GameObject Copy() {
            GameObject copy = new GameObject(name) { activeSelf = activeSelf };
            foreach (Component component in components.Skip(1))
                copy.components.Add(component.CopyTo(copy));
            for (int i = 0; i < transform.childCount; i++)
                transform.GetChild(i).gameObject.Copy().transform.SetParent(copy.transform);
            return copy;
        }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal Component CopyTo(GameObject owner) {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            copy.OnCopied();
            return copy;
        }

        /// <summary>Gives a copy its own events: listeners added at run time stay on the object they were added to.</summary>
        protected virtual void OnCopied() { }
    }

    public class Transform : Component {
        private readonly List<Transform> children = new List<Transform>();
        public Transform parent { get; private set; }
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform newParent) {
            parent?.children.Remove(this);
            parent = newParent;
            parent?.children.Add(this);
        }
    }

    public class RectTransform : Transform {
        public Vector3 localPosition;
    }

    public class MonoBehaviour : Component {
        internal bool awoken, started;
        public void StartCoroutine(IEnumerator routine) => Player.Step(routine);
    }

    public class WaitForSeconds {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public struct Vector3 {
        public float x, y, z;
        public static Vector3 zero => new Vector3();
    }

    public static class Application {
        private static string path = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "GPA Calculator");

        /// <summary>The folder the save file goes to; it exists once read. The start or a test may point it elsewhere.</summary>
        public static string persistentDataPath {
            get => Directory.CreateDirectory(path).FullName;
            set => path = value;
        }
    }
}
