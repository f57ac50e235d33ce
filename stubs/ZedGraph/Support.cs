// Stand-in for ZedGraph written for GraphViewer; holds only the members GraphViewer uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZedGraph
{
    public enum AxisType { Linear, Date }
    public enum DateUnit { Millisecond, Second, Minute, Hour, Day, Month, Year }
    public enum AlignP { Inside, Center, Outside }
    public enum AlignH { Left, Center, Right }
    public enum AlignV { Top, Center, Bottom }
    public enum CoordType { PaneFraction, ChartFraction, AxisXYScale }
    public enum SymbolType { None }

    public class PointPair
    {
        public double X;
        public double Y;
        public PointPair(double x, double y) { X = x; Y = y; }
    }

    public interface IPointList
    {
        int Count { get; }
        PointPair this[int index] { get; }
    }

    public class PointPairList : List<PointPair>, IPointList
    {
        public void Add(double x, double y) { Add(new PointPair(x, y)); }
    }

    public class Border
    {
        public float Width = 1f;
        public Color Color = Color.Black;
        internal bool Show = true;

        internal void Draw(Graphics g, RectangleF r)
        {
            if (!Show || Width <= 0) return;
            using (var pen = new Pen(Color, Width))
                g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
        }
    }

    public class Fill
    {
        private readonly Color[] _colors;
        private readonly float _angle;

        public Fill(Color color) { _colors = new[] { color }; }

        /// <summary>Linear gradient c1 -> c2 -> c3 along the given angle (degrees).</summary>
        public Fill(Color c1, Color c2, Color c3, float angle)
        {
            _colors = new[] { c1, c2, c3 };
            _angle = angle;
        }

        /// <summary>Fills the rectangle with this fill.</summary>
        public void Draw(Graphics g, RectangleF rect)
        {
            if (rect.Width <= 0 || rect.Height <= 0) return;
            if (_colors.Length == 1)
            {
                using (var b = new SolidBrush(_colors[0])) g.FillRectangle(b, rect);
                return;
            }
            using (var b = new LinearGradientBrush(rect, _colors[0], _colors[2], _angle))
            {
                var blend = new ColorBlend(3);
                blend.Colors = _colors;
                blend.Positions = new[] { 0f, 0.5f, 1f };
                b.InterpolationColors = blend;
                g.FillRectangle(b, rect);
            }
        }
    }

    public class FontSpec
    {
        internal const float PointToPixel = 1.5f;   // font points -> drawn pixels
        public float Size;
        public Color FontColor = Color.Black;
        public float Angle;
        public StringAlignment StringAlignment = StringAlignment.Center;
        public bool IsBold;
        public Border Border = new Border();
        public Fill Fill;
        private Font _font;

        internal FontSpec(float size, bool bold, bool boxed)
        {
            Size = size;
            IsBold = bold;
            Border.Show = boxed;
            if (boxed) Fill = new Fill(Color.White);
        }

        internal Font GetFont()
        {
            // Here the font is always Arial, sized at Size times a fixed 1.5 pixels. ZedGraph
            // instead uses the FontSpec's own font family and scales the size with the pane's
            // scale factor, so text in this stub does not grow or shrink with the pane.
            float px = Math.Max(1f, Size * PointToPixel);
            var style = IsBold ? FontStyle.Bold : FontStyle.Regular;
            if (_font == null || _font.Size != px || _font.Style != style)
            {
                if (_font != null) _font.Dispose();
                _font = new Font("Arial", px, style, GraphicsUnit.Pixel);
            }
            return _font;
        }

        /// <summary>Unrotated size of the text (plus box padding when boxed).</summary>
        internal SizeF Measure(Graphics g, string text)
        {
            SizeF s = g.MeasureString(text ?? "", GetFont());
            return Border.Show ? new SizeF(s.Width + 4, s.Height + 2) : s;
        }

        /// <summary>Size of the axis-aligned box around the rotated text.</summary>
        internal SizeF BoundingSize(Graphics g, string text)
        {
            SizeF s = Measure(g, text);
            double a = Angle * Math.PI / 180;
            float c = (float)Math.Abs(Math.Cos(a)), sn = (float)Math.Abs(Math.Sin(a));
            return new SizeF(s.Width * c + s.Height * sn, s.Width * sn + s.Height * c);
        }

        /// <summary>Draws text anchored at (x, y); the alignment refers to the (rotated) text box.</summary>
        internal void Draw(Graphics g, string text, float x, float y, AlignH h, AlignV v)
        {
            if (string.IsNullOrEmpty(text)) return;
            SizeF s = Measure(g, text);
            GraphicsState state = g.Save();
            g.TranslateTransform(x, y);
            if (Angle != 0) g.RotateTransform(-Angle);
            float left = h == AlignH.Left ? 0 : h == AlignH.Center ? -s.Width / 2 : -s.Width;
            float top = v == AlignV.Top ? 0 : v == AlignV.Center ? -s.Height / 2 : -s.Height;
            var rect = new RectangleF(left, top, s.Width, s.Height);
            if (Fill != null) Fill.Draw(g, rect);
            Border.Draw(g, rect);
            using (var brush = new SolidBrush(FontColor))
            using (var sf = new StringFormat())
            {
                sf.Alignment = StringAlignment;
                sf.LineAlignment = StringAlignment.Center;
                g.DrawString(text, GetFont(), brush, rect, sf);
            }
            g.Restore(state);
        }
    }

    // Named TextLabel (not Label) so it does not clash with System.Windows.Forms.Label in the callers.
    public class TextLabel
    {
        public string Text;
        public FontSpec FontSpec;
        public bool IsVisible = true;
        internal TextLabel(string text, float size, bool bold) { Text = text; FontSpec = new FontSpec(size, bold, false); }
        internal bool IsShown { get { return IsVisible && !string.IsNullOrEmpty(Text); } }
    }

    public class Legend
    {
        public bool IsVisible = true;   // stored only: this stand-in draws no legend
    }

    public class Chart
    {
        public RectangleF Rect;
        public Border Border = new Border();
        public Fill Fill = new Fill(Color.White);
    }

    public class TextObj
    {
        public FontSpec FontSpec = new FontSpec(12f, false, true);
        internal readonly string Text;
        internal readonly float X, Y;
        internal readonly CoordType CoordType;
        internal readonly AlignH AlignH;
        internal readonly AlignV AlignV;

        public TextObj(string text, float x, float y, CoordType coordType, AlignH alignH, AlignV alignV)
        {
            Text = text; X = x; Y = y; CoordType = coordType; AlignH = alignH; AlignV = alignV;
        }

        internal void Draw(Graphics g, GraphPane pane)
        {
            RectangleF r = CoordType == CoordType.ChartFraction ? pane.Chart.Rect : pane.Rect;
            float px = r.Left + X * r.Width, py = r.Top + Y * r.Height;
            if (CoordType == CoordType.AxisXYScale)
            {
                px = pane.XToPixel(X);
                py = pane.YToPixel(pane.YAxis, Y);
            }
            FontSpec.Draw(g, Text, px, py, AlignH, AlignV);
        }
    }

    public class GraphObjList : List<TextObj> { }
}
