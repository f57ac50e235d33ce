// Stand-in for ZedGraph written for GraphViewer; holds only the members GraphViewer uses.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ZedGraph
{
    /// <summary>
    /// Only width and colour are kept here. ZedGraph's Line also has Style, IsSmooth and StepType,
    /// which change how the line is drawn.
    /// </summary>
    public class Line
    {
        public float Width = 1f;
        public Color Color = Color.Red;
    }

    public abstract class CurveItem
    {
        public TextLabel Label;
        public bool IsVisible = true;
        public IPointList Points;
        internal int YAxisIndex;   // index into GraphPane.YAxisList this curve is measured on

        protected CurveItem(string label, IPointList points)
        {
            Label = new TextLabel(label, 12f, false);
            Points = points;
        }

        public abstract Color Color { get; set; }

        internal abstract void Draw(Graphics g, GraphPane pane, Axis yAxis);
    }

    public class LineItem : CurveItem
    {
        public Line Line = new Line();

        internal LineItem(string label, IPointList points, Color color) : base(label, points) { Line.Color = color; }

        public override Color Color { get { return Line.Color; } set { Line.Color = value; } }

        /// <summary>Polyline through the points; missing (NaN/infinite) values break the line.</summary>
        internal override void Draw(Graphics g, GraphPane pane, Axis yAxis)
        {
            if (Points == null) return;
            var run = new List<PointF>();
            using (var pen = new Pen(Line.Color, Math.Max(0.1f, Line.Width)))
            {
                for (int i = 0; i <= Points.Count; i++)
                {
                    PointPair p = i < Points.Count ? Points[i] : null;
                    bool ok = p != null && !double.IsNaN(p.X) && !double.IsNaN(p.Y)
                              && !double.IsInfinity(p.X) && !double.IsInfinity(p.Y) && Math.Abs(p.Y) < 1e300;
                    if (ok)
                        run.Add(new PointF(Clamp(pane.XToPixel(p.X)), Clamp(pane.YToPixel(yAxis, p.Y))));
                    if (!ok || i == Points.Count)
                    {
                        if (run.Count > 1) g.DrawLines(pen, run.ToArray());
                        run.Clear();
                    }
                }
            }
        }

        static float Clamp(float v) { return Math.Max(-1e6f, Math.Min(1e6f, v)); }
    }

    public class CurveList : List<CurveItem> { }
}
