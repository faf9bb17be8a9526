// Stand-in for Unity's UI Button: onClick calls its listeners.
using System;

namespace UnityEngine.UI;

public class Button : Component
{
    public bool interactable = true;
    public ButtonClickedEvent onClick = new ButtonClickedEvent();

    public class ButtonClickedEvent
    {
        private Action calls;

        public void AddListener(Action call)
        {
            calls += call;
        }

        public void Invoke()
        {
            calls?.Invoke();
        }
    }
}
