// A stand-in for the Unity engine's API (UnityEngine.UI): only the members that the scripts and the
// start call. It draws nothing; the start prints what these hold.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI {
    public class Text : Component {
        public string text = "";
    }

    public class InputField : Component {
        public string text = "";
    }

    public class Button : Component {
        public UnityEvent onClick = new UnityEvent();
        protected override void OnCopied() => onClick = new UnityEvent();
    }

    public class Dropdown : Component {
        public class OptionData {
            public string text;
            public OptionData(string text) => this.text = text;
        }

        public List<OptionData> options = new List<OptionData>();
        public Text captionText;
        public UnityEvent<int> onValueChanged = new UnityEvent<int>();
        private int chosen;

        /// <summary>Choosing another option shows it in the caption and calls the value-changed listeners.</summary>
        public int value {
            get => chosen;
            set {
                if (value == chosen) return;
                chosen = value;
                if (captionText != null) captionText.text = options[value].text;
                onValueChanged.Invoke(value);
            }
        }

        protected override void OnCopied() => onValueChanged = new UnityEvent<int>();
    }
}
