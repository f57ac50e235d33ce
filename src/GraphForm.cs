/*
 * Shows one data file as a multi-axis time chart in a dockable window, using a ZedGraph control.
 * The constructor picks graph count, labels and channel count from the file type. The Load event
 * then fetches the pane, wires the mouse handlers and styles the axes. LoadData afterwards sets
 * the X range from the first series, adds one Y axis per extra graph and one curve per series.
 * Mouse moves draw a dashed vertical cursor and push the matching point index to the bottom tool
 * window, and the public methods change label format, line width and colors, print, and export
 * text or an image.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using ZedGraph;
using Crom.Controls;

namespace GraphViewer
{
    public partial class GraphForm : DockableToolWindow
    {
        /// <summary>
        /// The hosted chart; every drawing, zoom, print and save-dialog call in this class goes
        /// through it.
        /// </summary>
        ZedGraphControl cc_ZedGraphControl;
        // 메인
        MainForm m_MainForm;
        // 그래프의 판
        private GraphPane m_GraphPane;
        /// <summary>
        /// Full path of the data file; it must be set through DataFilePathName before the form
        /// loads, because InitGraphPane reads its Length to build the caption.
        /// </summary>
        private string m_strFileName;
        private Pen m_Pen;  // 좌표선을 그리기 위한 Pen 객체
        /// <summary>
        /// Set in the constructor; only TS510 and TH500_510 fill graph count, labels and channel
        /// count, and any other value leaves them at their defaults of zero and null.
        /// </summary>
        private Constances.FILE_TYPE m_FileType;

        private int m_nTotalGraphCount; // ex: TS-510 - 8개,  TH-500 - 6개
        private int m_nChannelCount;    // 채널 수
        /// <summary>
        /// The labels double as Y-axis titles, so OnAxisScaleFormat can tell axes apart by title,
        /// and they are indexed by curve position for the tooltips.
        /// </summary>
        private string[] m_strLegend;   // 그래프 레전드명
        /// <summary>
        /// Used to look up the window docked at the bottom, which receives Y values and label
        /// colors.
        /// </summary>
        private DockContainer m_DockContainer;
        private List<string> m_DataList;
        /// <summary>
        /// Per-axis scale limits, sized to the graph count on Load and filled by SetDataOnGraphPane
        /// in Y-axis order; read back through YScaleMaxs and YScaleMins.
        /// </summary>
        private double[] m_nYScaleMax, m_nYScaleMin;
        /// <summary>
        /// Series last passed to LoadData; series i is drawn as curve i.
        /// </summary>
        private PointPairList[] m_pPointList;
        private ImageList cc_Loading_ImageList;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 그래프 파일명(경로 포함)
        /// </summary>
        public string DataFilePathName
        {
            get { return m_strFileName; }
            set { m_strFileName = value; }
        }

        /// <summary>
        /// 그래프 컨트롤
        /// </summary>
        public ZedGraphControl CurGraphControl
        {
            get{ return cc_ZedGraphControl; }
        }

        /// <summary>
        /// 그래프 판
        /// </summary>
        public GraphPane CurGraphPane
        {
            get { return m_GraphPane; }
        }

        /// <summary>
        /// 현재 파일 데이터 리스트
        /// </summary>
        public List<string> DataList
        {
            get { return m_DataList; }
            set { m_DataList = value; }
        }

        public double[] YScaleMaxs
        {
            get { return m_nYScaleMax; }
        }

        public double[] YScaleMins
        {
            get { return m_nYScaleMin; }
        }

        /// <summary>
        /// nFileType is cast straight to the enum, so a number outside the two handled types falls
        /// into the default branch. InitializeComponent runs last, and it is what subscribes
        /// GraphForm_Load.
        /// </summary>
        public GraphForm( MainForm main, int nFileType, DockContainer container )
        {
            m_MainForm = main;
            m_DockContainer = container;
            m_FileType = (Constances.FILE_TYPE)nFileType;
            
            switch( m_FileType )
            {
                case Constances.FILE_TYPE.TS510:
                    m_nTotalGraphCount = TS510.TOTAL_GRAPH_COUNT;
                    m_strLegend = TS510.EACH_GRAPH_LABELS;
                    m_nChannelCount = TS510.CHANNEL_COUNT;
                    break;
                case Constances.FILE_TYPE.TH500_510:
                    m_nTotalGraphCount = TH500_510.TOTAL_GRAPH_COUNT;
                    m_strLegend = TH500_510.EACH_GRAPH_LABELS;
                    m_nChannelCount = TH500_510.CHANNEL_COUNT;
                    break;
                default:
                    break;
            }
            
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads, after the constructor has set the graph count, so the
        /// scale arrays get one slot per graph. The pane reference is taken here, so LoadData and
        /// the mouse handlers only work once the form has loaded.
        /// </summary>
        private void GraphForm_Load( object sender, EventArgs e )
        {
            VScroll = false;
            HScroll = false;

            m_GraphPane = cc_ZedGraphControl.GraphPane; // 그래프 판
            // Dashed dark red pen for the cursor line; it is released in Dispose.
            m_Pen = new Pen( Color.DarkRed );
            m_Pen.DashStyle = DashStyle.Dash;

            m_DataList = new List<string>();
            m_nYScaleMax = new double[m_nTotalGraphCount];
            m_nYScaleMin = new double[m_nTotalGraphCount];

            InitGraph();
        }

        /// <summary>
        /// Keeps the series array and plots it. Each call adds another set of Y axes and curves to
        /// the pane, so it is meant to run once per form.
        /// </summary>
        public void LoadData( PointPairList[] pointList )
        {
            m_pPointList = pointList;
            SetDataOnGraphPane( ref pointList );
        }
        #region Graph Event Handlers
        /// <summary>
        /// Draws a dashed vertical line at the cursor while it is strictly inside the chart
        /// rectangle, then reports the value under it. The line is drawn on a Graphics from
        /// CreateGraphics rather than in the paint cycle, so Refresh runs first to wipe the
        /// previous line, and the next repaint erases this one.
        /// </summary>
        private void OnGraphControlMouseMove( object sender, MouseEventArgs e )
        {            
            if (e.X > m_GraphPane.Chart.Rect.X && e.X < m_GraphPane.Chart.Rect.Right)
            {
                if (e.Y > m_GraphPane.Chart.Rect.Y && e.Y < m_GraphPane.Chart.Rect.Bottom)
                {
                    cc_ZedGraphControl.Refresh(); // 마우스 이동간 선이 그려진 흔적이 지워지도록 그래프 전체를 새로 고침.            
                    using (Graphics g = cc_ZedGraphControl.CreateGraphics())
                    {
                        g.DrawLine(m_Pen, e.X, m_GraphPane.Chart.Rect.Y, e.X, m_GraphPane.Chart.Rect.Bottom);
                        // (2) 위치한 지점의 y 값을 아랫 창에 출력
                        FindYvalueInCurrentXPosition(e.Location, m_GraphPane.Chart.Rect);
                    }
                    // Returning skips the trailing Refresh, which would erase the line just drawn.
                    return;
                }
            }
            // Outside the chart only the refresh runs, clearing any line left from a move inside
            // it.
            cc_ZedGraphControl.Refresh(); // 마우스 이동간 선이 그려진 흔적이 지워지도록 그래프 전체를 새로 고침.
        }
        private void OnGraphControlMouseHover(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 마우스 휠로 줌할 때 수직 축은 줌되지 않도록 막는다.
        /// </summary>
        public void OnGraphControlMouseWheel(object sender, MouseEventArgs e)
        {
            // Set as the control's begin-mouse-wheel delegate in InitGraph. Vertical zoom stays
            // off until the next mouse press turns it back on.
            cc_ZedGraphControl.IsEnableVZoom = false;
        }
        private void OnGraphControlMouseDown(object sender, MouseEventArgs e)
        {
            // Re-enables vertical zoom for the left-button drag zoom. It is attached both as the
            // begin-mouse-down delegate and as a MouseDown handler; since it only sets a flag,
            // running twice changes nothing.
            CurGraphControl.IsEnableVZoom = true;
        }

        #endregion

        #region Graph Pane Funcs
        /// <summary>
        /// Wires the handlers and sets control behaviour, then styles the pane. It reads
        /// m_GraphPane, so it must run after Load has fetched it.
        /// </summary>
        private void InitGraph()
        {
            cc_ZedGraphControl.MouseMove += new MouseEventHandler(OnGraphControlMouseMove);
            cc_ZedGraphControl.MouseHover += new EventHandler(OnGraphControlMouseHover);
            cc_ZedGraphControl.PointValueEvent += new ZedGraphControl.PointValueHandler(OnPointValueHandle);

            // These delegate fields are assigned rather than subscribed, so each holds only this
            // form's handler and replaces any earlier one.
            cc_ZedGraphControl._beginMouseWheel = new ZedGraphControl.BeginMouseWheelDelegate(OnGraphControlMouseWheel);
            cc_ZedGraphControl._beginMouseDown = new ZedGraphControl.BeginMouseDownDelegate(OnGraphControlMouseDown);
            cc_ZedGraphControl.MouseDown += new MouseEventHandler(OnGraphControlMouseDown);
            
            cc_ZedGraphControl.IsAntiAlias = true;
            cc_ZedGraphControl.IsEnableVZoom = true;
            cc_ZedGraphControl.IsAutoScrollRange = true;
            cc_ZedGraphControl.IsShowHScrollBar = true;
            cc_ZedGraphControl.IsShowVScrollBar = true;
            // Point tooltips are on; their text comes from OnPointValueHandle, which formats the
            // date with PointDateFormat.
            cc_ZedGraphControl.IsShowPointValues = true;
            cc_ZedGraphControl.IsZoomOnMouseCenter = false;
                        
            // The left button drags a zoom box and the middle button pans; whether that drag zooms
            // vertically depends on the flag toggled by the wheel and mouse-down handlers.
            cc_ZedGraphControl.ZoomButtons = MouseButtons.Left;
            cc_ZedGraphControl.ZoomButtons2 = MouseButtons.Left;
            cc_ZedGraphControl.PanButtons = MouseButtons.Middle;
            cc_ZedGraphControl.PanButtons2 = MouseButtons.Middle;
            cc_ZedGraphControl.PointDateFormat = "yyyy/MM/dd HH:mm:ss";

            InitGraphPane();
        }

        /// <summary>
        /// Styles the pane: a date X axis with a fixed range, the first Y axis titled with the
        /// first label, hidden second axes, and a file-name caption in the top-left corner.
        /// </summary>
        private void InitGraphPane()
        {
            Color gridColor = Color.FromArgb( 73, 73, 73 );
            Color axisColor = Color.Black;

            // 그래프 판 설정
            m_GraphPane.Legend.IsVisible = false;
            m_GraphPane.Title.Text = "Graph 1";
            m_GraphPane.Title.FontSpec.Size = 12f;
            m_GraphPane.Title.FontSpec.FontColor = Color.Black;

            // X축 출력 설정
            m_GraphPane.XAxis.Type = AxisType.Date;
            m_GraphPane.XAxis.Title.Text = "";
            m_GraphPane.XAxis.Title.FontSpec.Size = 8f;

            m_GraphPane.XAxis.Scale.FontSpec.Size = 7f;
            m_GraphPane.XAxis.Scale.FontSpec.FontColor = Color.Black;
            // Time on the first line and date on the second; SetXScaleLabelType can swap this
            // later.
            m_GraphPane.XAxis.Scale.Format = "HH:mm:ss\nyyyy/MM/dd";
            m_GraphPane.XAxis.Scale.FormatAuto = false;
            // Auto range is off, so the X range stays unset until SetDataOnGraphPane sets it from
            // the data.
            m_GraphPane.XAxis.Scale.MinAuto = false;
            m_GraphPane.XAxis.Scale.MaxAuto = false;
            m_GraphPane.XAxis.Scale.LabelGap = 0.5f;
            m_GraphPane.XAxis.Scale.IsSkipFirstLabel = false;
            m_GraphPane.XAxis.Scale.IsSkipLastLabel = false;
            m_GraphPane.XAxis.Scale.MajorStep = 3;
            m_GraphPane.XAxis.Scale.MajorStepAuto = true;
            m_GraphPane.XAxis.Scale.MajorUnit = DateUnit.Millisecond;
            m_GraphPane.XAxis.Scale.MinorStep = 0.5;
            m_GraphPane.XAxis.Scale.MinorStepAuto = true;

            m_GraphPane.XAxis.MinorTic.IsAllTics = true;
            m_GraphPane.XAxis.MinorTic.IsCrossInside = false;
            m_GraphPane.XAxis.MinorTic.IsCrossOutside = false;
            m_GraphPane.XAxis.MinorTic.IsInside = false;
            m_GraphPane.XAxis.MinorTic.IsOutside = true;
            m_GraphPane.XAxis.MinorTic.IsOpposite = false;
            m_GraphPane.XAxis.MinorTic.Color = axisColor;

            m_GraphPane.XAxis.MajorTic.IsInside = false;
            m_GraphPane.XAxis.MajorTic.IsOutside = true;
            m_GraphPane.XAxis.MajorTic.IsOpposite = false;
            m_GraphPane.XAxis.MajorTic.Size = 5f;
            m_GraphPane.XAxis.MajorTic.Color = axisColor;

            m_GraphPane.XAxis.MinorGrid.IsVisible = true;
            m_GraphPane.XAxis.MinorGrid.Color = gridColor;
            m_GraphPane.XAxis.MajorGrid.IsVisible = true;
            m_GraphPane.XAxis.MajorGrid.Color = gridColor;
            m_GraphPane.XAxis.MajorGrid.DashOff = 0f;
            m_GraphPane.XAxis.Color = axisColor;

            m_GraphPane.X2Axis.Color = axisColor;
            m_GraphPane.X2Axis.IsVisible = false;
            m_GraphPane.X2Axis.MinorTic.IsAllTics = false;

            // This title text identifies the axis in OnAxisScaleFormat; SetDataOnGraphPane hides
            // the title but keeps the text.
            m_GraphPane.YAxis.Title.Text = m_strLegend[0];
            m_GraphPane.YAxis.MajorTic.IsAllTics = true;
            m_GraphPane.YAxis.MajorTic.IsCrossInside = false;
            m_GraphPane.YAxis.MajorTic.IsCrossOutside = false;
            m_GraphPane.YAxis.MajorTic.IsInside = false;
            m_GraphPane.YAxis.MajorTic.IsOutside = true;
            m_GraphPane.YAxis.MajorTic.IsOpposite = false;
            m_GraphPane.YAxis.MinorTic.IsAllTics = true;
            m_GraphPane.YAxis.MinorTic.IsOpposite = false;
            m_GraphPane.YAxis.MinorTic.IsCrossInside = false;
            m_GraphPane.YAxis.MinorTic.IsCrossOutside = false;
            m_GraphPane.YAxis.MinorTic.IsInside = false;
            m_GraphPane.YAxis.MinorTic.IsOutside = true;

            m_GraphPane.Y2Axis.IsVisible = false;
            m_GraphPane.Y2Axis.Scale.IsVisible = false;
            m_GraphPane.Y2Axis.MajorTic.IsAllTics = false;
            m_GraphPane.Y2Axis.MinorTic.IsAllTics = false;
            m_GraphPane.Y2Axis.Color = Color.LightGray;

            // 표시할 x축 값이나 y축 값이 없는 경우 x축, y축 해당 범위를 표시할 것인지에 대한 여부.
            m_GraphPane.IsBoundedRanges = false;

            // 이건 그래프를 확대/축소할때 해당 펜 사이즈가 줄거나 커지는 것에 대한 옵션.
            m_GraphPane.IsPenWidthScaled = false;

            // graph text object
            
            string str1 = "";
            // Paths over 100 characters keep only their last 100 characters behind an ellipsis: a
            // 130-character path loses its first 30 characters and becomes 103 characters long.
            if ( m_strFileName.Length > 100 )
            {
                 str1 = m_strFileName.Replace(m_strFileName.Substring(0, m_strFileName.Length - 100), "...");
            }
            else
            {
                str1 = m_strFileName;
            }
            
            // Placed by pane fraction, just off the left edge and near the top, so it stays in
            // place when the chart is zoomed or panned.
            TextObj t1 = new TextObj( " " + str1 + " ", 0.001f, 0.02f, CoordType.PaneFraction,
                                             AlignH.Left, AlignV.Center );
            t1.FontSpec.StringAlignment = StringAlignment.Center;
            t1.FontSpec.Size = 7f;
            t1.FontSpec.IsBold = false;
            t1.FontSpec.Border.Color = Color.Gray;
            t1.FontSpec.FontColor = Color.Black;
            t1.FontSpec.Fill = new Fill( Color.White );
            
            m_GraphPane.GraphObjList.Add(t1);
            
            m_GraphPane.Chart.Border.Width = 2f;            
            m_GraphPane.Chart.Border.Color = Color.DarkRed;
            m_GraphPane.Chart.Fill = new Fill( Color.FromArgb( 200, 200, 200 ) );
            // The pane background is a vertical gradient from gray to white and back to gray,
            // around the light gray chart area.
            m_GraphPane.Fill = new Fill( Color.FromArgb( 120, 120, 120 ), Color.White, Color.FromArgb( 120, 120, 120 ), 270 );
        }

        /// <summary>
        /// Plots the series. The X range and scroll limits come from the first and last points of
        /// series 0, so that series must be non-empty and ordered by time. The ref parameter only
        /// passes the caller's variable; the array itself is not replaced.
        /// </summary>
        private void SetDataOnGraphPane( ref PointPairList[] pointList )
        {
            PointPair[] PointList = pointList[0].ToArray();
            m_GraphPane.XAxis.Scale.Max = PointList[PointList.Length - 1].X;
            m_GraphPane.XAxis.Scale.Min = PointList[0].X;

            cc_ZedGraphControl.ScrollMaxX = PointList[PointList.Length - 1].X;
            cc_ZedGraphControl.ScrollMinX = PointList[0].X;

            // The pane already has one Y axis from InitGraphPane, so adding count minus one more
            // gives one axis per graph, titled with labels 1 onward.
            for( int i = 0 ; i < m_nTotalGraphCount -1; i++ )
            {
                m_GraphPane.AddYAxis( m_strLegend[i+1] );
            }
            
            int nChannelIndex = 0;
            // nChannelIndex follows YAxisList order, so axis k gets line color k and fills scale
            // slot k.
            foreach( YAxis axis in m_GraphPane.YAxisList ) // 축 관리
            {
                axis.Title.IsVisible = false; 
                axis.Type = AxisType.Linear;
                axis.Scale.MagAuto = false;
                axis.Scale.MaxAuto = false;
                axis.Scale.MinAuto = false;
                axis.Scale.FontSpec.Size = 6f;
                axis.Scale.FontSpec.Angle = 0f;
                axis.Scale.FontSpec.FontColor = Color.Black;
                axis.MajorTic.IsInside = false; // 주 눈금 표시(위, 아래, 왼쪽, 오른쪽)
                axis.MajorTic.IsOutside = true;
                axis.MajorTic.IsCrossInside = false;
                axis.MajorTic.IsCrossOutside = false;
                axis.MajorTic.IsOpposite = false;
                axis.MinorTic.IsInside = false;
                axis.MinorTic.IsOutside = true;
                axis.MinorTic.IsCrossInside = false;
                axis.MinorTic.IsCrossOutside = false;
                axis.MinorTic.IsOpposite = false;
                axis.MajorTic.Color = Constances.LINE_COLORS[nChannelIndex];
                axis.MinorTic.Color = Constances.LINE_COLORS[nChannelIndex];
                axis.MajorGrid.IsVisible = true; // 주 눈금선 표시
                axis.MajorGrid.DashOff = 0f;
                axis.MajorGrid.IsZeroLine = false;
                axis.MajorGrid.Color = Color.FromArgb(180, 180, 180);
                axis.MinorGrid.Color = Color.FromArgb(50, 50, 50);
                axis.Color = Constances.LINE_COLORS[nChannelIndex]; // 축 색상         
                axis.Scale.Align = AlignP.Inside;
                // With header info, every axis except the last two takes the channel 1 scale
                // shifted by Ch1_Dot + 2 decimal places; for example, a high of 50000 with Ch1_Dot
                // 1 gives 50000 / 1000 = 50. The last two axes span 0 to 100, and without header
                // info every axis spans -100 to 100.
                if (m_MainForm.ContainHeaderInfo)
                {
                    if (nChannelIndex < (m_nTotalGraphCount -2))
                    {
                        // ex: TS-510
                        // 채널0는 실측치 유형인데 정수형으로 값이 저장되고, 해당 스케일 조정시 소수점 값과 소수점 크기에 맞게
                        // 표시해야 해서 여기서는 정수형이 아닌 해당 값 그대로로 스케일 조정해야 하기 때문.
                        axis.Scale.Max = m_MainForm.DataHeaderInfo.Ch1ScaleHigh / Math.Pow(10.0f, m_MainForm.DataHeaderInfo.Ch1_Dot + 2);
                        axis.Scale.Min = m_MainForm.DataHeaderInfo.Ch1ScaleLow / Math.Pow(10.0f, m_MainForm.DataHeaderInfo.Ch1_Dot + 2);
                    }
                    else
                    {
                        // ex: TS-510
                        // 채널1은 %로 넘어 오는  값으로 0 ~ 100%를 표시하도록 스케일 조정한 값.
                        axis.Scale.Max = 100;
                        axis.Scale.Min = 0;
                    }
                }
                else
                {
                    axis.Scale.Max = 100;
                    axis.Scale.Min = -100;
                }
            
                // The limits are saved after the branch, so YScaleMaxs and YScaleMins hold the
                // final scale of each axis.
                m_nYScaleMax[nChannelIndex] = axis.Scale.Max;
                m_nYScaleMin[nChannelIndex] = axis.Scale.Min;
            
                nChannelIndex++;
                // Each axis formats its own tick labels through OnAxisScaleFormat, which matches
                // the axis by its title.
                axis.ScaleFormatEvent += new ZedGraph.Axis.ScaleFormatHandler(OnAxisScaleFormat);
            }      
            // Curve i takes series i and color i, so pointList must hold at least as many series
            // as there are graphs.
            for( int i = 0; i < m_nTotalGraphCount; i++ )
            {
                LineItem lineItem1 = m_GraphPane.AddCurve("ID " + (i+1).ToString(), pointList[i], Constances.LINE_COLORS[i], SymbolType.None );
                lineItem1.Line.Width = 1f;
            }
            
            // Curve 를 추가한 이후에 추가한 Curve 들에 대해 스케일 조정. 
            cc_ZedGraphControl.AxisChange();
            // Invalidate schedules a repaint that uses the scales recomputed just above.
            cc_ZedGraphControl.Invalidate();
        }
        #endregion
        /// <summary>
        /// Returns the tick label text for an axis, chosen by the axis title. Labels 0 to 5 use
        /// Ch1_Dot decimals (0, 1 or 2; any other value gives an empty label), and labels 6 and 7
        /// always use one decimal. A title that matches none of them gives an empty string. For
        /// example, 12.5 with Ch1_Dot 2 prints as 12.50.
        /// </summary>
        private string OnAxisScaleFormat( GraphPane pane, Axis axis, double val, int index)
        {
            string strTemp = "";
           
            if(axis.Title.Text == m_strLegend[0]|| axis.Title.Text == m_strLegend[2]||
                   axis.Title.Text == m_strLegend[4]|| axis.Title.Text == m_strLegend[1]||
                   axis.Title.Text == m_strLegend[3]|| axis.Title.Text == m_strLegend[5])
            {
                switch ( m_MainForm.DataHeaderInfo.Ch1_Dot )
                {
                    case 0: strTemp = string.Format("{0:F0}", val); break;
                    case 1: strTemp = string.Format("{0:F1}", val); break;
                    case 2: strTemp = string.Format("{0:F2}", val); break;
                    default:
                        break;
                }
             } 
            else if(axis.Title.Text == m_strLegend[6]|| axis.Title.Text == m_strLegend[7])
            {
                strTemp = string.Format("{0:F1}", val);
            }
            
            return strTemp;
        }

        /// <summary>
        /// 마우스가 점 근처에 있을 때 툴팁에 표시할 문자열(레전드명, 시간, 값)
        /// </summary>
        private string OnPointValueHandle(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // The label is picked by the curve's position in CurveList, which matches the label
            // index because curves were added in label order. X is an OLE Automation date, and Y
            // gets Ch1_Dot decimals; for example, 3.14159 with Ch1_Dot 2 shows as 3.14.
            PointPair pt = curve.Points[iPt];
            return m_strLegend[pane.CurveList.IndexOf(curve)] + "\n"
                + DateTime.FromOADate(pt.X).ToString(sender.PointDateFormat) + "\n"
                + pt.Y.ToString("F" + m_MainForm.DataHeaderInfo.Ch1_Dot);
        }

        /// <summary>
        /// Probes the cursor's column for a curve. pt is a copy, so its Y moves down from 0 in
        /// 10-pixel steps while X stays at the cursor. The first hit decides the result: a curve
        /// point sends its index and Ch1_Dot to the bottom window, while any other object or a
        /// missing window ends the scan. With no hit at all, nothing is reported.
        /// </summary>
        private void FindYvalueInCurrentXPosition(PointF pt, RectangleF chartRect)
        {
            int nIndex = 0;

            using (Graphics g = cc_ZedGraphControl.CreateGraphics())
            {
                for (int i = 0; i < chartRect.Bottom; i += 10)
                {
                    pt.Y = i;
                    object obj;
                    if (m_GraphPane.FindNearestObject(pt, g, out obj, out nIndex))
                    {
                        if (!(obj is CurveItem) || nIndex < 0) break;

                        BottomWindowForm window = (BottomWindowForm)m_DockContainer.GetTopToolWindow( zDockMode.Bottom );
                        // 아래 창에 Y 값을 출력(하는 함수를 호출)
                        if (window == null) break;

                        window.SetYValue(nIndex, m_MainForm.DataHeaderInfo.Ch1_Dot);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 1 shows the time over a dashed date, 2 the time only, and 3 the format string "elapsed";
        /// other values keep the current format. Only a Refresh follows, since the scale range does
        /// not change.
        /// </summary>
        public void SetXScaleLabelType(int nType)
        {
            switch (nType)
            {
                case 1: m_GraphPane.XAxis.Scale.Format = "HH:mm:ss\nyyyy-MM-dd"; break;
                case 2: m_GraphPane.XAxis.Scale.Format = "HH:mm:ss"; break;
                case 3: m_GraphPane.XAxis.Scale.Format = "elapsed"; break;
                default: break;
            }
            
            cc_ZedGraphControl.Refresh();
        }

        /// <summary>
        /// Every curve is cast to LineItem, which holds because SetDataOnGraphPane adds only line
        /// curves.
        /// </summary>
        public void SetGraphLineWidth(int nPixel)
        {
            foreach (LineItem myCurve in m_GraphPane.CurveList)
            {                
                myCurve.Line.Width = nPixel;
            }
            
            cc_ZedGraphControl.Refresh();
        }

        /// <summary>
        /// list is indexed by Y axis and by curve, so it needs at least as many colors as there are
        /// graphs. Axis label, major tick and axis line colors change, while minor ticks keep their
        /// colors. Nothing here redraws the chart.
        /// </summary>
        public void SetGraphLineColor(List<Color> list)
        {
            int i = 0;
            foreach (YAxis yAxis in m_GraphPane.YAxisList)
            {
                yAxis.Scale.FontSpec.FontColor = list[i];
                yAxis.MajorTic.Color = list[i];
                yAxis.Color = list[i];
                i++;
            }
            
            for (int nIndex = 0; nIndex < m_nTotalGraphCount; nIndex++)
            {
                m_GraphPane.CurveList[nIndex].Color = list[nIndex];
            }
            
            SetBottomToolWindowLabelColor(list);
        }

        /// <summary>
        /// The bottom docked window must exist and be a BottomWindowForm, since the result is cast
        /// and used without a check.
        /// </summary>
        private void SetBottomToolWindowLabelColor(List<Color> list)
        {
            BottomWindowForm window = (BottomWindowForm)m_DockContainer.GetTopToolWindow( zDockMode.Bottom );
            window.SetYLabelColor(list);
        }

        /// <summary>
        /// AxisChange recomputes the scales before Refresh redraws, so call this after changing
        /// data or axis limits.
        /// </summary>
        public void UpdateGraph()
        {
            cc_ZedGraphControl.AxisChange();
            cc_ZedGraphControl.Refresh();
        }

        /// <summary>
        /// The dialog edits the control's PrintDocument settings, and the document is assigned back
        /// so the next preview or print uses them.
        /// </summary>
        public void PrintPageSetup()
        {
            PageSetupDialog pSetting = new PageSetupDialog();
            pSetting.Document = cc_ZedGraphControl.PrintDocument;
            pSetting.ShowDialog();
            cc_ZedGraphControl.PrintDocument = pSetting.Document;
            pSetting.Dispose();
        }

        public void PrintPreview()
        {
            PrintPreviewDialog pPreview = new PrintPreviewDialog();
            pPreview.Document = cc_ZedGraphControl.PrintDocument;
            pPreview.ShowDialog();
            pPreview.Dispose();
        }

        /// <summary>
        /// Prints only when the user confirms the dialog; in either case the dialog is disposed.
        /// </summary>
        public void PrintPage()
        {
            PrintDialog pDialog = new PrintDialog();
            pDialog.Document = cc_ZedGraphControl.PrintDocument;
            if (DialogResult.OK == pDialog.ShowDialog())
                cc_ZedGraphControl.PrintDocument.Print();
            pDialog.Dispose();
        }

        /// <summary>
        /// Writes dataList to a chosen text file: a header row, a separator row, then the rows in
        /// chunks of at most EXCEL_SHEET_MAX_ROW_COUNT. It reuses the control's SaveFileDialog, so
        /// the title, name and filter set here remain on it for the next save. The list also
        /// replaces m_DataList, and the main form's progress is stopped on both success and
        /// failure.
        /// </summary>
        public void SaveToText(List<string> dataList)
        {
            SaveFileDialog saveFileDlg1 = cc_ZedGraphControl.SaveFileDialog;
            saveFileDlg1.Title = StringLib.SaveToText;
            saveFileDlg1.FileName = "CHART00";
            saveFileDlg1.Filter = "(*.TXT;*.txt)|*.TXT;*.txt|(*.*)|*.*";
            saveFileDlg1.FilterIndex = 0;
            saveFileDlg1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            if (DialogResult.OK == cc_ZedGraphControl.SaveFileDialog.ShowDialog())
            {
                string filePathName = saveFileDlg1.FileName;
                m_DataList = dataList;
                m_MainForm.InitProgress();
                m_MainForm.StartProgress();
                using (StreamWriter textFile = new StreamWriter(filePathName, false))
                {
                    string strColNames = StringLib.WriteColNoDateTime;
                    string strSeperator = "  ";

                    // Write Column Label
                    for (int i = 0; i < m_nChannelCount; i++)
                    {
                        // The labels repeat once per channel, giving channel count times graph
                        // count columns.
                        for (int j = 0; j < m_nTotalGraphCount; j++)
                        {
                            strColNames += "    ";
                            strColNames += m_strLegend[j];
                        }
                    }
                    textFile.WriteLine(strColNames);
                    // Write Column seperator
                    for (int i = 0; i < m_nChannelCount * m_nTotalGraphCount; i++)
                    {
                        // Thirteen '=' per column after two leading spaces: 1 channel and 8 graphs
                        // give 104.
                        strSeperator += "=============";
                    }
                    textFile.WriteLine(strSeperator);
                    int progresVal = 1;

                    try
                    {
                        // Ceiling division: with a limit of 1000 and 2500 rows this gives 2499 /
                        // 1000 + 1 = 3 chunks of 1000, 1000 and 500 rows.
                        int nCount = (m_DataList.Count - 1) / Constances.EXCEL_SHEET_MAX_ROW_COUNT + 1;

                        for( int n = 0; n < nCount; n++ )
                        {
                            int nSize = 0;
                            if (m_DataList.Count > Constances.EXCEL_SHEET_MAX_ROW_COUNT)
                            {
                                // A full chunk unless this is the last, shorter remainder.
                                if (m_DataList.Count - n * Constances.EXCEL_SHEET_MAX_ROW_COUNT > Constances.EXCEL_SHEET_MAX_ROW_COUNT)
                                {
                                    nSize = 100 * Constances.EXCEL_SHEET_MAX_ROW_COUNT;
                                }
                                else
                                {
                                    nSize = 100 * (m_DataList.Count - n * Constances.EXCEL_SHEET_MAX_ROW_COUNT);
                                }
                            }
                            else
                            {
                                nSize = 100 * m_DataList.Count;
                            }

                            // Each row is budgeted 100 characters. Rows are copied back to back,
                            // so a chunk fits as long as its total length stays within that
                            // budget; otherwise CopyTo throws and the catch reports it.
                            char[] chArr = new char[nSize];
                            
                            // j walks the chunk's rows and i is where the next row starts, so rows
                            // are joined with no separator and must carry their own line breaks.
                            for (int i = 0, j = 0; i < nSize && j < (nSize/100); j++)
                            {
                                m_DataList[n * Constances.EXCEL_SHEET_MAX_ROW_COUNT + j].ToCharArray().CopyTo(chArr, i);
                                i = i + m_DataList[n * Constances.EXCEL_SHEET_MAX_ROW_COUNT + j].Length;

                                // Progress counts rows over Count - 1: with 5 rows the first gives
                                // 1 / 4 * 100 = 25.
                                float fProgresVal = (float)(progresVal) / (m_DataList.Count - 1) * 100;
                                m_MainForm.SetProgressPosition((int)fProgresVal);
                                progresVal++;
                            }

                            // The unused tail of the buffer is still '\0', so trimming it leaves
                            // only the copied text.
                            textFile.Write(new string(chArr).TrimEnd('\0'));
                        }

                        m_MainForm.StopProgress();
                    }
                    catch (Exception ex)
                    {
                        // Reports the failure and returns before the completion message; the using
                        // block still closes the file.
                        string strMsg = "Error: ";
                        strMsg += ex.Message;
                        strMsg += " Line: ";
                        strMsg += ex.Source;
                        m_MainForm.StopProgress();
                        MessageBox.Show(strMsg, StringLib.SaveErrorText);
                        return;
                    }

                }
                // Reached only when every chunk has been written.
                MessageBox.Show(StringLib.SaveCompletedText, StringLib.SaveToText, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Points the shared save dialog at the pictures folder and shows the completion message
        /// only when SaveAsBitmap returns true.
        /// </summary>
        public void SaveToBitmap()
        {
            cc_ZedGraphControl.SaveFileDialog.Title = StringLib.SaveToImage;
            cc_ZedGraphControl.SaveFileDialog.FileName = "CHART00";
            cc_ZedGraphControl.SaveFileDialog.FilterIndex = 0;
            cc_ZedGraphControl.SaveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
            if (cc_ZedGraphControl.SaveAsBitmap())
            {
                MessageBox.Show(StringLib.SaveCompletedImage, StringLib.SaveToImage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Also releases the cursor pen created on Load.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (m_Pen != null))
                m_Pen.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the chart control that fills the form and the image list, and subscribes
        /// GraphForm_Load. The zero scroll limits set here are replaced on X by SetDataOnGraphPane.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphForm));
            this.cc_ZedGraphControl = new ZedGraph.ZedGraphControl();
            this.cc_Loading_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // cc_ZedGraphControl
            // 
            this.cc_ZedGraphControl.AutoSize = true;
            this.cc_ZedGraphControl.BackColor = System.Drawing.SystemColors.Control;
            this.cc_ZedGraphControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cc_ZedGraphControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cc_ZedGraphControl.Location = new System.Drawing.Point(0, 0);
            this.cc_ZedGraphControl.Name = "cc_ZedGraphControl";
            this.cc_ZedGraphControl.ScrollGrace = 0;
            this.cc_ZedGraphControl.ScrollMaxX = 0;
            this.cc_ZedGraphControl.ScrollMaxY = 0;
            this.cc_ZedGraphControl.ScrollMaxY2 = 0;
            this.cc_ZedGraphControl.ScrollMinX = 0;
            this.cc_ZedGraphControl.ScrollMinY = 0;
            this.cc_ZedGraphControl.ScrollMinY2 = 0;
            this.cc_ZedGraphControl.Size = new System.Drawing.Size(767, 535);
            this.cc_ZedGraphControl.TabIndex = 0;
            // 
            // cc_Loading_ImageList
            // 
            this.cc_Loading_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("cc_Loading_ImageList.ImageStream")));
            this.cc_Loading_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.cc_Loading_ImageList.Images.SetKeyName(0, "1.png");
            this.cc_Loading_ImageList.Images.SetKeyName(1, "2.png");
            this.cc_Loading_ImageList.Images.SetKeyName(2, "3.png");
            this.cc_Loading_ImageList.Images.SetKeyName(3, "4.png");
            this.cc_Loading_ImageList.Images.SetKeyName(4, "5.png");
            this.cc_Loading_ImageList.Images.SetKeyName(5, "6.png");
            this.cc_Loading_ImageList.Images.SetKeyName(6, "7.png");
            this.cc_Loading_ImageList.Images.SetKeyName(7, "8.png");
            this.cc_Loading_ImageList.Images.SetKeyName(8, "9.png");
            this.cc_Loading_ImageList.Images.SetKeyName(9, "10.png");
            this.cc_Loading_ImageList.Images.SetKeyName(10, "11.png");
            this.cc_Loading_ImageList.Images.SetKeyName(11, "12.png");
            // 
            // GraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 535);
            this.ControlBox = false;
            this.Controls.Add(this.cc_ZedGraphControl);
            this.DoubleBuffered = true;
            this.MinimizeBox = false;
            this.Name = "GraphForm";
            this.Text = "GraphForm";
            this.Load += new System.EventHandler(GraphForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
