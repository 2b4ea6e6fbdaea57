// Stand-in for Unity's UI module (UnityEngine.UI): only the members the game calls.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
    }

    public class Text : Graphic
    {
        private string m_Text = "";

        public string text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }
    }

    public class Image : Graphic
    {
        private float m_FillAmount = 1f;

        public Sprite sprite { get; set; }

        // The engine keeps the fill between 0 and 1.
        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = value < 0f ? 0f : (value > 1f ? 1f : value); }
        }
    }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public bool interactable { get; set; } = true;

        public ButtonClickedEvent onClick
        {
            get { return m_OnClick; }
            set { m_OnClick = value; }
        }
    }

    public class Slider : MonoBehaviour
    {
        private float m_MinValue = 0f;
        private float m_MaxValue = 1f;
        private float m_Value = 0f;

        public float minValue
        {
            get { return m_MinValue; }
            set { m_MinValue = value; this.value = m_Value; }
        }

        public float maxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; this.value = m_Value; }
        }

        // The engine keeps the value between minValue and maxValue.
        public float value
        {
            get { return m_Value; }
            set { m_Value = value < m_MinValue ? m_MinValue : (value > m_MaxValue ? m_MaxValue : value); }
        }
    }

    public class ScrollRect : MonoBehaviour
    {
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        private float m_Horizontal = 0f;
        private float m_Vertical = 1f;

        public RectTransform content { get; set; }

        public ScrollRectEvent onValueChanged
        {
            get { return m_OnValueChanged; }
            set { m_OnValueChanged = value; }
        }

        // 0 is the left/bottom end, 1 the right/top end; a change is reported to onValueChanged.
        public Vector2 normalizedPosition
        {
            get { return new Vector2(m_Horizontal, m_Vertical); }
            set { Scroll(value.x, value.y); }
        }

        public float horizontalNormalizedPosition
        {
            get { return m_Horizontal; }
            set { Scroll(value, m_Vertical); }
        }

        public float verticalNormalizedPosition
        {
            get { return m_Vertical; }
            set { Scroll(m_Horizontal, value); }
        }

        private void Scroll(float horizontal, float vertical)
        {
            if (horizontal == m_Horizontal && vertical == m_Vertical)
                return;
            m_Horizontal = horizontal;
            m_Vertical = vertical;
            m_OnValueChanged.Invoke(new Vector2(m_Horizontal, m_Vertical));
        }
    }

    public class ToggleGroup : MonoBehaviour
    {
    }
}
