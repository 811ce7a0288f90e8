/*
 * Static helpers that build GUI rectangles in screen pixels from the current screen size.
 */
#region using

using UnityEngine;

#endregion


namespace RaldeRa.UnityCommon
{
    public static class ScreenPosition
    {
        public static Rect Fill()
        {
            return new Rect(0f, 0f, Screen.width, Screen.height);
        }

        /// <summary>
        /// Scales the position from a 960 by 640 layout to the current screen but keeps the
        /// texture's own size. For example, x = 480 on a screen 1920 pixels wide gives 960.
        /// </summary>
        public static Rect Image(int x, int y, Texture2D tex)
        {
            var ax = (int) (((float)x / 960.0f) * Screen.width);
            var ay = (int) (((float)y / 640.0f) * Screen.height);
            return new Rect(ax, ay, tex.width, tex.height);
        }

        public static Rect TopLeft(int width, int height, int margin = 0)
        {
            return new Rect(margin, margin, width, height);
        }

        public static Rect TopRight(int width, int height, int margin = 0)
        {
            return new Rect(Screen.width - margin - width, margin, width, height);
        }
    }
}
