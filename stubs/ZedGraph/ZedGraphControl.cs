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
        // stored only (no scroll bars, no button zoom/pan in this stand-in)
        public bool IsAutoScrollRange { get; set; }
        public bool IsShowHScrollBar { get; set; }
        public bool IsShowVScrollBar { get; set; }
        public bool IsZoomOnMouseCenter { get; set; }
        public MouseButtons ZoomButtons { get; set; } = MouseButtons.Left;
        public MouseButtons ZoomButtons2 { get; set; } = MouseButtons.None;
        public MouseButtons PanButtons { get; set; } = MouseButtons.Left;
        public MouseButtons PanButtons2 { get; set; } = MouseButtons.Middle;
        public double ScrollGrace { get; set; }
        public double ScrollMaxX { get; set; }
        public double ScrollMaxY { get; set; }
        public double ScrollMaxY2 { get; set; }
        /// <summary>Also the time origin of the "elapsed" X label format.</summary>
        public double ScrollMinX { get; set; }
        public double ScrollMinY { get; set; }
        public double ScrollMinY2 { get; set; }
        /// <summary>For the PointValueEvent handler's use.</summary>
        public string PointDateFormat { get; set; } = "g";

        private readonly GraphPane _pane = new GraphPane();
        private readonly ToolTip _toolTip = new ToolTip();
        private string _toolTipText;
        private PrintDocument _printDocument;
        private SaveFileDialog _saveFileDialog;

        public ZedGraphControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
            ResizeRedraw = true;
            _pane.Owner = this;
            _pane.Rect = ClientRectangle;
        }

        public GraphPane GraphPane { get { return _pane; } }

        /// <summary>Lays out the pane (Chart.Rect) for the current client size.</summary>
        public void AxisChange()
        {
            _pane.Rect = ClientRectangle;
            _pane.AxisChange();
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
            _pane.Rect = ClientRectangle;
            _pane.Draw(e.Graphics);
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

        private static void Zoom(Scale s, double center, double factor)
        {
            s.Min = center - (center - s.Min) * factor;
            s.Max = center + (s.Max - center) * factor;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_beginMouseDown != null) _beginMouseDown(this, e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string text = null;
            object obj;
            int index;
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
