// Stand-in for ZedGraph written for GraphViewer; holds only the members GraphViewer uses.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ZedGraph
{
    public class ZedGraphControl : UserControl
    {
        public delegate string PointValueHandler(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt);
        public delegate void BeginMouseWheelDelegate(object sender, MouseEventArgs e);
        public delegate void BeginMouseDownDelegate(object sender, MouseEventArgs e);

        /// <summary>Raised to get the tooltip text of the curve point under the mouse (IsShowPointValues).</summary>
        public event PointValueHandler PointValueEvent;
        /// <summary>Called at the start of OnMouseWheel, before the zoom.</summary>
        public BeginMouseWheelDelegate _beginMouseWheel;
        /// <summary>Called at the start of OnMouseDown, before the MouseDown event.</summary>
        public BeginMouseDownDelegate _beginMouseDown;

        public bool IsEnableVZoom { get; set; } = true;
        public bool IsAntiAlias { get; set; }
        public bool IsShowPointValues { get; set; }
        /// <summary>True: each Y axis scrolls within the range it had when its curve was added; false: within ScrollMinY..ScrollMaxY.</summary>
        public bool IsAutoScrollRange { get; set; }
        public bool IsShowHScrollBar { get { return _isShowHScrollBar; } set { _isShowHScrollBar = _hScrollBar.Visible = value; AxisChange(); } }
        public bool IsShowVScrollBar { get { return _isShowVScrollBar; } set { _isShowVScrollBar = _vScrollBar.Visible = value; AxisChange(); } }
        /// <summary>True: the wheel zooms about the value under the mouse; false: about the middle of the visible range.</summary>
        public bool IsZoomOnMouseCenter { get; set; }
        /// <summary>A drag with one of these buttons zooms to the dragged rectangle.</summary>
        public MouseButtons ZoomButtons { get; set; } = MouseButtons.Left;
        public MouseButtons ZoomButtons2 { get; set; } = MouseButtons.None;
        /// <summary>A drag with one of these buttons (and not a zoom button) pans.</summary>
        public MouseButtons PanButtons { get; set; } = MouseButtons.Left;
        public MouseButtons PanButtons2 { get; set; } = MouseButtons.Middle;
        public double ScrollGrace { get; set; }   // stored only
        /// <summary>The horizontal scroll bar's range (with what is shown).</summary>
        public double ScrollMaxX { get; set; }
        public double ScrollMaxY { get; set; }
        public double ScrollMaxY2 { get; set; }   // stored only
        /// <summary>Also the time origin of the "elapsed" X label format.</summary>
        public double ScrollMinX { get; set; }
        public double ScrollMinY { get; set; }
        public double ScrollMinY2 { get; set; }   // stored only
        /// <summary>For the PointValueEvent handler's use.</summary>
        public string PointDateFormat { get; set; } = "g";

        private readonly GraphPane _pane = new GraphPane();
        private readonly ToolTip _toolTip = new ToolTip();
        private string _toolTipText;
        private PrintDocument _printDocument;
        private SaveFileDialog _saveFileDialog;
        private const int ScrollSteps = 10000;
        private readonly HScrollBar _hScrollBar = new HScrollBar();
        private readonly VScrollBar _vScrollBar = new VScrollBar();
        private bool _isShowHScrollBar, _isShowVScrollBar;
        private bool _isZooming, _isPanning;
        private Point _dragStart, _dragEnd;

        /// <summary>
        /// No context menu is set up, and zooms are not kept on a stack to undo. ZedGraph's control
        /// by default offers a right-click menu with items such as copy, save, print and un-zoom.
        /// </summary>
        public ZedGraphControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
            ResizeRedraw = true;
            _pane.Owner = this;
            _pane.Rect = ClientRectangle;
            _hScrollBar.Dock = DockStyle.Bottom;
            _vScrollBar.Dock = DockStyle.Right;
            _hScrollBar.Visible = _vScrollBar.Visible = false;
            _hScrollBar.Maximum = _vScrollBar.Maximum = ScrollSteps - 1;
            _hScrollBar.Scroll += OnHScroll;
            _vScrollBar.Scroll += OnVScroll;
            Controls.Add(_vScrollBar);
            Controls.Add(_hScrollBar);
        }

        public GraphPane GraphPane { get { return _pane; } }

        /// <summary>Lays out the pane (Chart.Rect) for the current client size and sets the scroll bars.</summary>
        public void AxisChange()
        {
            _pane.Rect = PaneRect;
            _pane.AxisChange();
            double min, max;
            // The X scroll range is always ScrollMinX..ScrollMaxX. ZedGraph's IsAutoScrollRange
            // sets it from the extent of the curve data.
            SetThumb(_hScrollBar, _pane.XAxis.Scale, ScrollMinX, ScrollMaxX, false);
            YScrollRange(_pane.YAxis, out min, out max);
            SetThumb(_vScrollBar, _pane.YAxis.Scale, min, max, true);
        }

        /// <summary>The client area less the scroll bars.</summary>
        private Rectangle PaneRect
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (_isShowVScrollBar) r.Width -= _vScrollBar.Width;
                if (_isShowHScrollBar) r.Height -= _hScrollBar.Height;
                return r;
            }
        }

        /// <summary>
        /// With IsAutoScrollRange the range is the Y scale range that AddCurve recorded, not the
        /// extent of the curve data as in ZedGraph, and it does not follow later changes to the
        /// points.
        /// </summary>
        private void YScrollRange(Axis y, out double min, out double max)
        {
            min = IsAutoScrollRange ? y.ScrollRangeMin : ScrollMinY;
            max = IsAutoScrollRange ? y.ScrollRangeMax : ScrollMaxY;
        }

        /// <summary>Thumb = the shown part of the scroll range min..max, widened to what is shown (vertical: top is max).</summary>
        private static void SetThumb(ScrollBar bar, Scale s, double min, double max, bool vertical)
        {
            double lo = Math.Min(min, s.Min), total = Math.Max(max, s.Max) - lo;
            int large = total > 0 ? (int)Math.Round((s.Max - s.Min) / total * ScrollSteps) : ScrollSteps;
            bar.LargeChange = Math.Max(1, Math.Min(ScrollSteps, large));
            bar.SmallChange = Math.Max(1, bar.LargeChange / 10);
            double pos = total > 0 ? (vertical ? lo + total - s.Max : s.Min - lo) / total : 0;
            bar.Value = Math.Max(0, Math.Min(ScrollSteps - bar.LargeChange, (int)Math.Round(pos * ScrollSteps)));
        }

        /// <summary>Moves the scale, keeping its span, to 'fraction' of its scroll range (as SetThumb widens it).</summary>
        private static void ScrollTo(Scale s, double min, double max, double fraction, bool vertical)
        {
            double lo = Math.Min(min, s.Min), hi = Math.Max(max, s.Max), span = s.Max - s.Min;
            if (vertical) { s.Max = hi - fraction * (hi - lo); s.Min = s.Max - span; }
            else { s.Min = lo + fraction * (hi - lo); s.Max = s.Min + span; }
        }

        private void OnHScroll(object sender, ScrollEventArgs e)
        {
            ScrollTo(_pane.XAxis.Scale, ScrollMinX, ScrollMaxX, (double)e.NewValue / ScrollSteps, false);
            _pane.AxisChange();
            Invalidate();
        }

        /// <summary>Moves every Y axis by the same fraction of its own scroll range.</summary>
        private void OnVScroll(object sender, ScrollEventArgs e)
        {
            double min, max;
            foreach (YAxis y in _pane.YAxisList)
            {
                YScrollRange(y, out min, out max);
                ScrollTo(y.Scale, min, max, (double)e.NewValue / ScrollSteps, true);
            }
            _pane.AxisChange();
            Invalidate();
        }

        public PrintDocument PrintDocument
        {
            get
            {
                if (_printDocument == null) PrintDocument = new PrintDocument();
                return _printDocument;
            }
            set
            {
                if (_printDocument != null) _printDocument.PrintPage -= OnPrintPage;
                _printDocument = value;
                if (value != null)
                {
                    value.PrintPage -= OnPrintPage;   // never attach twice
                    value.PrintPage += OnPrintPage;
                }
            }
        }

        public SaveFileDialog SaveFileDialog
        {
            get { return _saveFileDialog ?? (_saveFileDialog = new SaveFileDialog()); }
        }

        /// <summary>Asks for a file and saves the graph at the control's size as PNG/JPEG/GIF/BMP (by FilterIndex).</summary>
        public bool SaveAsBitmap()
        {
            SaveFileDialog dlg = SaveFileDialog;
            int filterIndex = dlg.FilterIndex;
            dlg.Filter = "PNG Format (*.png)|*.png|JPEG Format (*.jpg)|*.jpg|Gif Format (*.gif)|*.gif|Bitmap Format (*.bmp)|*.bmp";
            dlg.FilterIndex = filterIndex;
            if (dlg.ShowDialog(this) != DialogResult.OK) return false;
            ImageFormat format;
            switch (dlg.FilterIndex)
            {
                case 2: format = ImageFormat.Jpeg; break;
                case 3: format = ImageFormat.Gif; break;
                case 4: format = ImageFormat.Bmp; break;
                default: format = ImageFormat.Png; break;
            }
            using (Bitmap bmp = RenderBitmap(ClientSize, 1f))
                bmp.Save(dlg.FileName, format);
            return true;
        }

        /// <summary>Renders the pane laid out for 'size' into a bitmap 'scale' times that size.</summary>
        internal Bitmap RenderBitmap(Size size, float scale)
        {
            int w = Math.Max(1, size.Width), h = Math.Max(1, size.Height);
            var bmp = new Bitmap(Math.Max(1, (int)(w * scale)), Math.Max(1, (int)(h * scale)));
            RectangleF old = _pane.Rect;
            try
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.ScaleTransform(scale, scale);
                    SetQuality(g);
                    _pane.Rect = new RectangleF(0, 0, w, h);
                    _pane.Draw(g);
                }
            }
            finally
            {
                _pane.Rect = old;
                _pane.AxisChange();
            }
            return bmp;
        }

        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle r = e.MarginBounds;
            using (Bitmap bmp = RenderBitmap(r.Size, 2f))   // r is in 1/100 inch: 2x gives ~200 dpi
                e.Graphics.DrawImage(bmp, r);
            e.HasMorePages = false;
        }

        private void SetQuality(Graphics g)
        {
            g.SmoothingMode = IsAntiAlias ? SmoothingMode.AntiAlias : SmoothingMode.Default;
            g.TextRenderingHint = IsAntiAlias ? TextRenderingHint.AntiAlias : TextRenderingHint.SystemDefault;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            SetQuality(e.Graphics);
            _pane.Rect = PaneRect;
            _pane.Draw(e.Graphics);
            if (_isZooming)
                using (var pen = new Pen(Color.Black) { DashStyle = DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, Math.Min(_dragStart.X, _dragEnd.X), Math.Min(_dragStart.Y, _dragEnd.Y),
                                             Math.Abs(_dragEnd.X - _dragStart.X), Math.Abs(_dragEnd.Y - _dragStart.Y));
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AxisChange();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (_beginMouseWheel != null) _beginMouseWheel(this, e);
            if (e.Delta != 0 && _pane.Chart.Rect.Contains(e.X, e.Y))
            {
                int notches = Math.Max(1, Math.Abs(e.Delta) / 120);
                double factor = Math.Pow(e.Delta > 0 ? 0.8 : 1.25, notches);
                Zoom(_pane.XAxis.Scale, _pane.PixelToX(e.X), factor);
                if (IsEnableVZoom)
                    foreach (YAxis y in _pane.YAxisList) Zoom(y.Scale, _pane.PixelToY(y, e.Y), factor);
                AxisChange();
                Invalidate();
            }
            base.OnMouseWheel(e);
        }

        private void Zoom(Scale s, double mouseValue, double factor)
        {
            double center = IsZoomOnMouseCenter ? mouseValue : (s.Min + s.Max) / 2;
            s.Min = center - (center - s.Min) * factor;
            s.Max = center + (s.Max - center) * factor;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_beginMouseDown != null) _beginMouseDown(this, e);
            if (_pane.Chart.Rect.Contains(e.Location))
            {
                // Modifier keys are not checked. With the default Left for both zoom and pan, a
                // left drag always zooms and only the middle button pans. ZedGraph tells zoom and
                // pan apart by PanModifierKeys, Control by default.
                _isZooming = e.Button == ZoomButtons || e.Button == ZoomButtons2;
                _isPanning = !_isZooming && (e.Button == PanButtons || e.Button == PanButtons2);
                _dragStart = _dragEnd = e.Location;
            }
            base.OnMouseDown(e);
        }

        /// <summary>Ends a zoom drag: X takes the dragged range, and with IsEnableVZoom every Y axis too.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_isZooming)
            {
                _isZooming = false;
                _dragEnd = ClampToChart(e.Location);
                if (Math.Abs(_dragEnd.X - _dragStart.X) > 2)
                    SetRange(_pane.XAxis.Scale, _pane.PixelToX(_dragStart.X), _pane.PixelToX(_dragEnd.X));
                if (IsEnableVZoom && Math.Abs(_dragEnd.Y - _dragStart.Y) > 2)
                    foreach (YAxis y in _pane.YAxisList) SetRange(y.Scale, _pane.PixelToY(y, _dragStart.Y), _pane.PixelToY(y, _dragEnd.Y));
                AxisChange();
                Invalidate();
            }
            _isPanning = false;
            base.OnMouseUp(e);
        }

        private static void SetRange(Scale s, double a, double b)
        {
            s.Min = Math.Min(a, b);
            s.Max = Math.Max(a, b);
        }

        private Point ClampToChart(Point p)
        {
            RectangleF r = _pane.Chart.Rect;
            return new Point((int)Math.Max(r.Left, Math.Min(r.Right, p.X)), (int)Math.Max(r.Top, Math.Min(r.Bottom, p.Y)));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_isZooming)
                _dragEnd = ClampToChart(e.Location);   // drawn by the next paint
            else if (_isPanning)
            {
                double dx = _pane.PixelToX(_dragEnd.X) - _pane.PixelToX(e.X);
                _pane.XAxis.Scale.Min += dx;
                _pane.XAxis.Scale.Max += dx;
                foreach (YAxis y in _pane.YAxisList)
                {
                    double dy = _pane.PixelToY(y, _dragEnd.Y) - _pane.PixelToY(y, e.Y);
                    y.Scale.Min += dy;
                    y.Scale.Max += dy;
                }
                _dragEnd = e.Location;
                AxisChange();
                Invalidate();
            }
            base.OnMouseMove(e);
            string text = null;
            object obj;
            int index;
            // Without a PointValueEvent handler no tooltip is shown. ZedGraph then shows the curve
            // label and the point's values, formatting dates with PointDateFormat.
            if (IsShowPointValues && PointValueEvent != null && _pane.FindNearestObject(e.Location, null, out obj, out index))
                text = PointValueEvent(this, _pane, (CurveItem)obj, index);
            if (string.IsNullOrEmpty(text))
                HideToolTip();
            else if (text != _toolTipText)
            {
                _toolTipText = text;
                _toolTip.Show(text, this, e.X + 12, e.Y + 16);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            HideToolTip();
            base.OnMouseLeave(e);
        }

        private void HideToolTip()
        {
            if (_toolTipText == null) return;
            _toolTipText = null;
            _toolTip.Hide(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _toolTip.Dispose();
                if (_saveFileDialog != null) _saveFileDialog.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
