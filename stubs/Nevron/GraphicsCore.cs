// Stand-in for the Nevron.GraphicsCore types that the program uses (the real library cannot be had here).
using System.Drawing;

namespace Nevron.GraphicsCore
{
    public struct NSize
    {
        public NSize(float width, float height) { Width = width; Height = height; }
        public float Width;
        public float Height;
    }

    public struct NArgbColor
    {
        public NArgbColor(byte a, byte r, byte g, byte b) { Color = Color.FromArgb(a, r, g, b); }
        public Color Color;
    }

    public class NColorFillStyle
    {
        public NColorFillStyle(NArgbColor color) { Color = color; }
        public NArgbColor Color { get; set; }
    }
}
