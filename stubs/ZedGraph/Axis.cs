// Stand-in for ZedGraph written for GraphViewer; holds only the members GraphViewer uses.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ZedGraph
{
    public class MinorTic
    {
        public bool IsAllTics = true;
        public bool IsCrossInside, IsCrossOutside, IsInside, IsOpposite;   // IsInside is drawn; the rest stored only
        public bool IsOutside = true;
        public Color Color = Color.Black;
        public float Size = 2.5f;
    }

    public class MajorTic : MinorTic
    {
        public MajorTic() { Size = 5f; }
        internal float OutsideLength { get { return IsOutside ? Size : 0f; } }
    }

    public class MinorGrid
    {
        public bool IsVisible;
        public Color Color = Color.Gray;
        public float DashOff = 5f;   // 0 = solid line

        internal Pen MakePen(Color color)
        {
            var pen = new Pen(color, 1f);
            if (DashOff > 0) pen.DashPattern = new[] { 1f, DashOff };
            return pen;
        }
    }

    public class MajorGrid : MinorGrid
    {
        public bool IsZeroLine;
    }

    public class Scale
    {
        public FontSpec FontSpec = new FontSpec(12f, false, false);
        public string Format = "";
        /// <summary>
        /// FormatAuto, MinAuto, MaxAuto and MagAuto are stored only. AxisChange here never rescales
        /// Min and Max from the curve data or picks a format or magnitude. ZedGraph's AxisChange
        /// instead autoscales each axis whose Min or Max is set to auto.
        /// </summary>
        public bool FormatAuto = true, MinAuto = true, MaxAuto = true, MagAuto = true;
        public float LabelGap = 0.3f;           // in font heights
        public bool IsSkipFirstLabel, IsSkipLastLabel;
        private double _majorStep = 1, _minorStep = 0.2;
        /// <summary>Setting a step fixes it (MajorStepAuto = false): the labels and grid use it (in MajorUnit on a date axis).</summary>
        public double MajorStep { get { return _majorStep; } set { _majorStep = value; MajorStepAuto = false; } }
        public double MinorStep { get { return _minorStep; } set { _minorStep = value; MinorStepAuto = false; } }   // minor tics are not drawn
        public bool MajorStepAuto = true, MinorStepAuto = true;
        public DateUnit MajorUnit = DateUnit.Day;
        public double Min = 0, Max = 1;
        public AlignP Align = AlignP.Center;
        public bool IsVisible = true;
    }

    public abstract class Axis
    {
        public delegate string ScaleFormatHandler(GraphPane pane, Axis axis, double val, int index);
        public event ScaleFormatHandler ScaleFormatEvent;

        /// <summary>
        /// In this stub, Date is the only type with its own tic steps and labels. Every type, Log
        /// included, is mapped to pixels linearly. ZedGraph draws a Log axis on a logarithmic
        /// scale.
        /// </summary>
        public AxisType Type = AxisType.Linear;
        public TextLabel Title;
        public Scale Scale = new Scale();
        public MajorTic MajorTic = new MajorTic();
        public MinorTic MinorTic = new MinorTic();   // stored only: minor tics are not drawn
        public MajorGrid MajorGrid = new MajorGrid();
        public MinorGrid MinorGrid = new MinorGrid(); // stored only: minor grid is not drawn
        public Color Color = Color.Black;
        public bool IsVisible = true;

        internal List<double> Tics = new List<double>();
        internal float Position;   // Y axes: x pixel of the axis line
        internal float Width;      // Y axes: width of the axis column
        internal double ScrollRangeMin = double.PositiveInfinity, ScrollRangeMax = double.NegativeInfinity;   // Y axes: the range when a curve was added

        protected Axis(string title) { Title = new TextLabel(title, 14f, true); }

        static readonly double[] DateStepsMs =
        {
            1, 2, 5, 10, 20, 50, 100, 200, 500,
            1e3, 2e3, 5e3, 1e4, 15e3, 3e4,
            6e4, 12e4, 3e5, 6e5, 9e5, 18e5,
            36e5, 72e5, 108e5, 216e5, 432e5,
            864e5, 1728e5, 6048e5, 12096e5, 2592e6, 5184e6, 7776e6, 15552e6, 31536e6
        };

        static readonly double[] DateUnitMs = { 1, 1e3, 6e4, 36e5, 864e5, 2592e6, 31536e6 };   // by DateUnit

        /// <summary>Major tic values between Min and Max, at most about maxCount of them, aligned to origin.</summary>
        internal List<double> MakeTics(int maxCount, double origin)
        {
            var list = new List<double>();
            double lo = Math.Min(Scale.Min, Scale.Max), hi = Math.Max(Scale.Min, Scale.Max);
            if (double.IsNaN(lo) || double.IsInfinity(lo) || double.IsNaN(hi) || double.IsInfinity(hi)) return list;
            if (!(hi > lo)) { list.Add(lo); return list; }
            maxCount = Math.Max(2, Math.Min(10, maxCount));
            double range = hi - lo, step, unit = 1;
            if (Type == AxisType.Date)
            {
                unit = 864e5;   // work in milliseconds
                double raw = range * unit / maxCount;
                double minStep = (Scale.Format ?? "").Contains("f") ? 1 : 1000;
                step = 0;
                foreach (double s in DateStepsMs)
                    if (s >= raw && s >= minStep) { step = s; break; }
                if (step == 0) step = NiceNumber(raw / 31536e6) * 31536e6;
            }
            else
                step = NiceNumber(range / maxCount);
            if (!Scale.MajorStepAuto && Scale.MajorStep > 0)
                step = Scale.MajorStep * (Type == AxisType.Date ? DateUnitMs[(int)Scale.MajorUnit] : 1);
            double a = (lo - origin) * unit, b = (hi - origin) * unit;
            double k0 = Math.Ceiling(a / step - 1e-9);
            for (int i = 0; i < 1000 && (k0 + i) * step <= b + step * 1e-9; i++)
            {
                double v = (k0 + i) * step;
                if (Math.Abs(v) < step * 1e-9) v = 0;
                list.Add(origin + v / unit);
            }
            return list;
        }

        static double NiceNumber(double raw)
        {
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }

        /// <summary>Label text of a scale value: ScaleFormatEvent, else elapsed time, date or number.</summary>
        internal string MakeLabel(GraphPane pane, double val, int index)
        {
            if (ScaleFormatEvent != null) return ScaleFormatEvent(pane, this, val, index) ?? "";
            if (Scale.Format == "elapsed")
            {
                double ms = Math.Round((val - pane.ElapsedBase) * 864e5);
                if (double.IsNaN(ms) || Math.Abs(ms) > 1e15) return "";
                TimeSpan ts = TimeSpan.FromMilliseconds(Math.Abs(ms));
                return (ms < 0 ? "-" : "") + ts.ToString(ts.Days > 0 ? @"d\.hh\:mm\:ss" : @"hh\:mm\:ss");
            }
            if (Type == AxisType.Date)
            {
                if (!(val > -657435 && val < 2958465)) return "";
                return DateTime.FromOADate(val).ToString(string.IsNullOrEmpty(Scale.Format) ? "g" : Scale.Format);
            }
            return val.ToString("G");
        }
    }

    public class XAxis : Axis { public XAxis() : base("X Axis") { } }

    public class X2Axis : Axis { public X2Axis() : base("X2 Axis") { IsVisible = false; } }   // stored only

    public class YAxis : Axis
    {
        public YAxis(string title) : base(title) { Title.FontSpec.Angle = 90f; }
    }

    public class Y2Axis : Axis { public Y2Axis() : base("Y2 Axis") { IsVisible = false; } }  // stored only

    public class YAxisList : List<YAxis> { }
}
