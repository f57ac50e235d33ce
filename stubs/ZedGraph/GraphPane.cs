// Stand-in for ZedGraph written for GraphViewer; holds only the members GraphViewer uses.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZedGraph
{
    public class GraphPane
    {
        const float Margin = 8f, Gap = 3f, NearestPixels = 7f;

        public TextLabel Title = new TextLabel("", 16f, true);
        public Legend Legend = new Legend();
        public XAxis XAxis = new XAxis();
        public X2Axis X2Axis = new X2Axis();
        public Y2Axis Y2Axis = new Y2Axis();
        public YAxisList YAxisList = new YAxisList();
        public CurveList CurveList = new CurveList();
        public GraphObjList GraphObjList = new GraphObjList();
        public Chart Chart = new Chart();
        public Fill Fill = new Fill(Color.White);
        public bool IsBoundedRanges, IsPenWidthScaled;   // stored only
        public RectangleF Rect;

        internal ZedGraphControl Owner;

        public GraphPane() { YAxisList.Add(new YAxis("Y Axis")); }

        public YAxis YAxis { get { return YAxisList[0]; } }

        /// <summary>Appends a new Y axis and returns its index in YAxisList.</summary>
        public int AddYAxis(string title)
        {
            YAxisList.Add(new YAxis(title));
            return YAxisList.Count - 1;
        }

        /// <summary>Adds a line curve; curve N is measured on YAxisList[N] (YAxisList[0] if that does not exist).</summary>
        public LineItem AddCurve(string label, PointPairList points, Color color, SymbolType symbol)
        {
            // The symbol argument is ignored, so this stub draws no point symbols. ZedGraph draws
            // the given symbol at every point.
            var curve = new LineItem(label, points, color);
            // ZedGraph leaves a new curve on the first Y axis (YAxisIndex 0) until the caller
            // changes it. This stub instead gives curves their own Y axes in the order they are
            // added.
            curve.YAxisIndex = CurveList.Count < YAxisList.Count ? CurveList.Count : 0;
            CurveList.Add(curve);
            Axis axis = AxisOf(curve);
            axis.ScrollRangeMin = axis.Scale.Min;   // the Y scroll range (IsAutoScrollRange)
            axis.ScrollRangeMax = axis.Scale.Max;
            return curve;
        }

        internal Axis AxisOf(CurveItem curve)
        {
            return curve.YAxisIndex < YAxisList.Count ? YAxisList[curve.YAxisIndex] : YAxisList[0];
        }

        /// <summary>Time origin of the "elapsed" X label format.</summary>
        internal double ElapsedBase { get { return Owner != null ? Owner.ScrollMinX : XAxis.Scale.Min; } }

        internal float XToPixel(double x)
        {
            Scale s = XAxis.Scale;
            double span = s.Max - s.Min;
            return (float)(Chart.Rect.Left + (x - s.Min) / (span == 0 ? 1 : span) * Chart.Rect.Width);
        }

        internal float YToPixel(Axis axis, double y)
        {
            Scale s = axis.Scale;
            double span = s.Max - s.Min;
            return (float)(Chart.Rect.Bottom - (y - s.Min) / (span == 0 ? 1 : span) * Chart.Rect.Height);
        }

        internal double PixelToX(float px)
        {
            Scale s = XAxis.Scale;
            return s.Min + (px - Chart.Rect.Left) / Math.Max(1f, Chart.Rect.Width) * (s.Max - s.Min);
        }

        internal double PixelToY(Axis axis, float py)
        {
            Scale s = axis.Scale;
            return s.Min + (Chart.Rect.Bottom - py) / Math.Max(1f, Chart.Rect.Height) * (s.Max - s.Min);
        }

        /// <summary>Lays out Chart.Rect (and the tics) for the current Rect.</summary>
        public void AxisChange()
        {
            using (var bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
                Layout(g);
        }

        internal void Layout(Graphics g)
        {
            float top = Rect.Top + Margin, bottom = Rect.Bottom - Margin;
            float left = Rect.Left + Margin, right = Rect.Right - Margin;
            if (Title.IsShown) top += Title.FontSpec.Measure(g, Title.Text).Height + Gap;

            float xLabelW = 0;
            if (XAxis.IsVisible)
            {
                bottom -= XAxis.MajorTic.OutsideLength + Gap;
                if (XAxis.Scale.IsVisible)
                {
                    SizeF a = XAxis.Scale.FontSpec.Measure(g, XAxis.MakeLabel(this, XAxis.Scale.Min, 0));
                    SizeF b = XAxis.Scale.FontSpec.Measure(g, XAxis.MakeLabel(this, XAxis.Scale.Max, 0));
                    xLabelW = Math.Max(a.Width, b.Width);
                    bottom -= Math.Max(a.Height, b.Height) * (1 + XAxis.Scale.LabelGap);
                    right -= xLabelW / 2;
                }
                if (XAxis.Title.IsShown) bottom -= XAxis.Title.FontSpec.BoundingSize(g, XAxis.Title.Text).Height + Gap;
            }
            bottom = Math.Max(top + 1, bottom);

            float height = bottom - top, columns = 0;
            foreach (YAxis y in YAxisList)
            {
                if (!y.IsVisible) continue;
                float labelH = y.Scale.FontSpec.Measure(g, "0").Height;
                y.Tics = y.MakeTics((int)(height / (labelH * 2.5f)), 0);
                float w = y.MajorTic.OutsideLength + Gap;
                if (y.Scale.IsVisible)
                {
                    float maxW = 0;
                    for (int i = 0; i < y.Tics.Count; i++)
                        maxW = Math.Max(maxW, y.Scale.FontSpec.Measure(g, y.MakeLabel(this, y.Tics[i], i)).Width);
                    w += maxW + Gap;
                }
                if (y.Title.IsShown) w += y.Title.FontSpec.BoundingSize(g, y.Title.Text).Width + Gap;
                y.Width = w;
                columns += w;
            }
            left += columns;
            right = Math.Max(left + 1, right);
            Chart.Rect = RectangleF.FromLTRB(left, top, right, bottom);

            float pos = left;
            foreach (YAxis y in YAxisList)
                if (y.IsVisible) { y.Position = pos; pos -= y.Width; }

            double origin = XAxis.Scale.Format == "elapsed" ? ElapsedBase : 0;
            XAxis.Tics = XAxis.MakeTics((int)(Chart.Rect.Width / (xLabelW + 30)), origin);
        }

        /// <summary>Lays out and paints the whole pane into its Rect.</summary>
        internal void Draw(Graphics g)
        {
            // Neither Layout nor the rest of Draw reserves room for the Legend or paints it.
            // ZedGraph draws a visible legend and shrinks the chart to fit it.
            Layout(g);
            RectangleF cr = Chart.Rect;
            if (Fill != null) Fill.Draw(g, Rect);
            if (Title.IsShown)
                Title.FontSpec.Draw(g, Title.Text, Rect.Left + Rect.Width / 2, Rect.Top + Margin, AlignH.Center, AlignV.Top);
            if (Chart.Fill != null) Chart.Fill.Draw(g, cr);

            if (XAxis.IsVisible && XAxis.MajorGrid.IsVisible)
                using (Pen pen = XAxis.MajorGrid.MakePen(XAxis.MajorGrid.Color))
                    foreach (double v in XAxis.Tics) { float x = XToPixel(v); g.DrawLine(pen, x, cr.Top, x, cr.Bottom); }
            foreach (YAxis y in YAxisList)
            {
                if (!y.IsVisible) continue;
                if (y.MajorGrid.IsVisible)
                    using (Pen pen = y.MajorGrid.MakePen(y.MajorGrid.Color))
                        foreach (double v in y.Tics) { float py = YToPixel(y, v); g.DrawLine(pen, cr.Left, py, cr.Right, py); }
                if (y.MajorGrid.IsZeroLine && Math.Min(y.Scale.Min, y.Scale.Max) < 0 && Math.Max(y.Scale.Min, y.Scale.Max) > 0)
                    using (var pen = new Pen(y.Color)) { float py = YToPixel(y, 0); g.DrawLine(pen, cr.Left, py, cr.Right, py); }
            }

            GraphicsState state = g.Save();
            g.SetClip(cr);
            foreach (CurveItem c in CurveList)
                if (c.IsVisible) c.Draw(g, this, AxisOf(c));
            g.Restore(state);

            Chart.Border.Draw(g, cr);
            if (XAxis.IsVisible) DrawXAxis(g, cr);
            foreach (YAxis y in YAxisList)
                if (y.IsVisible) DrawYAxis(g, y, cr);
            foreach (TextObj t in GraphObjList) t.Draw(g, this);
        }

        void DrawXAxis(Graphics g, RectangleF cr)
        {
            Axis a = XAxis;
            MajorTic tic = a.MajorTic;
            using (var pen = new Pen(a.Color)) g.DrawLine(pen, cr.Left, cr.Bottom, cr.Right, cr.Bottom);
            float labelTop = cr.Bottom + tic.OutsideLength + Gap, labelH = 0;
            using (var pen = new Pen(tic.Color))
                for (int i = 0; i < a.Tics.Count; i++)
                {
                    float x = XToPixel(a.Tics[i]);
                    g.DrawLine(pen, x, cr.Bottom - (tic.IsInside ? tic.Size : 0), x, cr.Bottom + tic.OutsideLength);
                    if (!a.Scale.IsVisible || SkipLabel(a, i)) continue;
                    string text = a.MakeLabel(this, a.Tics[i], i);
                    labelH = Math.Max(labelH, a.Scale.FontSpec.BoundingSize(g, text).Height);
                    a.Scale.FontSpec.Draw(g, text, x, labelTop, AlignH.Center, AlignV.Top);
                }
            if (a.Title.IsShown)
                a.Title.FontSpec.Draw(g, a.Title.Text, cr.Left + cr.Width / 2, labelTop + labelH + Gap, AlignH.Center, AlignV.Top);
        }

        void DrawYAxis(Graphics g, YAxis a, RectangleF cr)
        {
            MajorTic tic = a.MajorTic;
            float x0 = a.Position;
            using (var pen = new Pen(a.Color)) g.DrawLine(pen, x0, cr.Top, x0, cr.Bottom);
            float labelRight = x0 - tic.OutsideLength - Gap;
            using (var pen = new Pen(tic.Color))
                for (int i = 0; i < a.Tics.Count; i++)
                {
                    float y = YToPixel(a, a.Tics[i]);
                    g.DrawLine(pen, x0 - tic.OutsideLength, y, x0 + (tic.IsInside ? tic.Size : 0), y);
                    if (a.Scale.IsVisible && !SkipLabel(a, i))
                        a.Scale.FontSpec.Draw(g, a.MakeLabel(this, a.Tics[i], i), labelRight, y, AlignH.Right, AlignV.Center);
                }
            if (a.Title.IsShown)
            {
                float w = a.Title.FontSpec.BoundingSize(g, a.Title.Text).Width;
                a.Title.FontSpec.Draw(g, a.Title.Text, x0 - a.Width + w / 2, cr.Top + cr.Height / 2, AlignH.Center, AlignV.Center);
            }
        }

        static bool SkipLabel(Axis a, int i)
        {
            return (i == 0 && a.Scale.IsSkipFirstLabel) || (i == a.Tics.Count - 1 && a.Scale.IsSkipLastLabel);
        }

        /// <summary>
        /// Finds the curve point nearest to mousePt (pixels of the control) among the visible curves, within
        /// about 7 pixels and inside the chart. g is not needed by this stand-in and may be null.
        /// </summary>
        public bool FindNearestObject(PointF mousePt, Graphics g, out object nearestObj, out int index)
        {
            nearestObj = null;
            index = -1;
            RectangleF cr = RectangleF.Inflate(Chart.Rect, 1, 1);
            double best = NearestPixels * NearestPixels;
            // Only curve points are searched here. ZedGraph's FindNearestObject can also return a
            // graph object, the legend or an axis under the mouse.
            foreach (CurveItem c in CurveList)
            {
                if (!c.IsVisible || c.Points == null) continue;
                Axis axis = AxisOf(c);
                for (int i = 0; i < c.Points.Count; i++)
                {
                    PointPair p = c.Points[i];
                    float px = XToPixel(p.X);
                    if (Math.Abs(px - mousePt.X) > NearestPixels) continue;
                    float py = YToPixel(axis, p.Y);
                    if (!cr.Contains(px, py)) continue;
                    double d = (px - mousePt.X) * (px - mousePt.X) + (py - mousePt.Y) * (py - mousePt.Y);
                    if (d < best || (nearestObj == null && d <= best)) { best = d; nearestObj = c; index = i; }
                }
            }
            return nearestObj != null;
        }
    }
}
