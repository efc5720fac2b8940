// Stand-in for Android.Graphics and Android.Views: a canvas that records what is drawn, so the
// device program can show it, and the view classes renderers derive from.
using System.Collections.Generic;

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int argb) { Argb = argb; }
        public int Argb { get; }
        public override string ToString() => "#" + Argb.ToString("X8");
    }

    public class Shader
    {
        public sealed class TileMode
        {
            public static readonly TileMode Clamp = new TileMode("Clamp"), Mirror = new TileMode("Mirror"), Repeat = new TileMode("Repeat");
            readonly string name;
            TileMode(string name) { this.name = name; }
            public override string ToString() => name;
        }
    }

    public class LinearGradient : Shader
    {
        readonly string text;
        public LinearGradient(float x0, float y0, float x1, float y1, Color color0, Color color1, TileMode tile)
        {
            text = $"Verlauf ({x0},{y0})-({x1},{y1}) {color0} -> {color1} {tile}";
        }
        public override string ToString() => text;
    }

    public class Paint
    {
        public bool Dither { get; set; }
        public Shader Shader { get; private set; }
        public Shader SetShader(Shader shader) { Shader = shader; return shader; }
    }

    public class Canvas
    {
        public List<string> Drawn { get; } = new List<string>();
        /// <summary>
        /// This records a line of text instead of filling the canvas.
        /// </summary>
        public void DrawPaint(Paint paint) => Drawn.Add("Fläche: " + (paint.Shader?.ToString() ?? "Farbe"));
    }
}

namespace Android.Views
{
    public class View
    {
        public View(Android.Content.Context context) { Context = context; }
        public Android.Content.Context Context { get; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public void Layout(int l, int t, int r, int b) { Width = r - l; Height = b - t; }
        /// <summary>
        /// Only DispatchDraw runs here; Android's View.Draw also draws the background and calls
        /// OnDraw first.
        /// </summary>
        public void Draw(Android.Graphics.Canvas canvas) => DispatchDraw(canvas);
        protected virtual void DispatchDraw(Android.Graphics.Canvas canvas) { }
    }

    public class ViewGroup : View
    {
        public ViewGroup(Android.Content.Context context) : base(context) { }
    }
}
