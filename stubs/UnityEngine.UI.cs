// Stand-in for Unity's UI module (namespace UnityEngine.UI): only the members that the scripts in
// src/ use, plus the call that a scene wires to a button, which the host presses on a tap.
using System.Reflection;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    /// <summary>
    /// Holds its call as Unity keeps a button's persistent call: the target, the method's name and
    /// its argument, so that a copy of the button calls the copy of its target.
    /// </summary>
    public class Button : Component
    {
        internal Object target;
        internal string method;
        internal object argument;

        internal void Press()
        {
            object[] arguments = argument == null ? null : new object[] { argument };
            target.GetType().GetMethod(method).Invoke(target, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }
    }

    public class CanvasScaler : Component
    {
        public float matchWidthOrHeight;
    }

    /// <summary>
    /// Fits as many columns as the list's width takes and lays the children out from the top left,
    /// as Unity does when the canvas updates at the end of a frame.
    /// </summary>
    public class GridLayoutGroup : Component
    {
        public Vector2 cellSize;
        public Vector2 spacing;

        internal void Layout()
        {
            Rect area = ((RectTransform)transform).rect;
            float stepX = cellSize.x + spacing.x;
            float stepY = cellSize.y + spacing.y;
            int columns = System.Math.Max(1, (int)((area.width + spacing.x) / stepX));
            for (int i = 0; i < transform.children.Count; i++)
            {
                float x = area.x + (i % columns) * stepX + cellSize.x / 2;
                float y = area.y + area.height - (i / columns) * stepY - cellSize.y / 2;
                transform.children[i].localPosition = new Vector3(x, y, 0);
            }
        }
    }
}
