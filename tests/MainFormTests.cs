/*
 * Checks the main window on its own and with the sample data opened: its menus and progress bar at
 * start, how the graph is scaled with and without a header line, replacing one graph with the
 * next, and what is shown when a file cannot be read. Mouse input is sent by calling the ZedGraph
 * control's protected OnMouseMove, OnMouseWheel, OnMouseDown and OnMouseUp through
 * TestHelpers.Call, at points computed from the chart rectangle. Results are read back from the
 * pane's scales and from the value bar docked at the bottom. Each test starts from a new main
 * window and closes and disposes it afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Crom.Controls;
using NUnit.Framework;
using ZedGraph;

namespace GraphViewer.Tests
{
    [TestFixture]
    public class MainFormTests
    {
        private MainForm m_MainForm;

        [SetUp]
        public void SetUp()
        {
            m_MainForm = TestHelpers.NewMainForm();
        }

        [TearDown]
        public void TearDown()
        {
            m_MainForm.Close();
            m_MainForm.Dispose();
        }

        /// <summary>
        /// Opens the sample records, with or without the header line, and returns the graph docked
        /// in the fill area.
        /// </summary>
        private GraphForm OpenGraph(bool bHeader)
        {
            return TestHelpers.OpenGraph(m_MainForm, bHeader);
        }

        /// <summary>
        /// The value bar is the top tool window in the bottom area of the dock container.
        /// </summary>
        private BottomWindowForm ValueBar()
        {
            return (BottomWindowForm)TestHelpers.Get<DockContainer>(m_MainForm, "cc_DockContainer").GetTopToolWindow(zDockMode.Bottom);
        }

        /// <summary>
        /// Maps an X value linearly onto the chart rectangle: with Min 0, Max 2, Left 50 and Width
        /// 400, x = 1 gives 50 + 0.5 * 400 = 250.
        /// </summary>
        private static int PixelOfX(GraphPane pane, double x)
        {
            RectangleF rect = pane.Chart.Rect;
            return (int)Math.Round(rect.Left + (x - pane.XAxis.Scale.Min) / (pane.XAxis.Scale.Max - pane.XAxis.Scale.Min) * rect.Width);
        }

        [Test]
        public void StartShowsMenusDockAreaAndProgressBar()
        {
            MenuStrip menu = TestHelpers.Get<MenuStrip>(m_MainForm, "cc_Main_MenuStrip");
            Assert.IsTrue(menu.Visible);
            // Menu texts include the & that marks each access key.
            CollectionAssert.AreEqual(new[] { "&File", "&Graph" }, new[] { menu.Items[0].Text, menu.Items[1].Text });
            // DropDownItems counts every entry, separators too if there are any.
            Assert.AreEqual(9, ((ToolStripMenuItem)menu.Items[0]).DropDownItems.Count);
            Assert.AreEqual(6, ((ToolStripMenuItem)menu.Items[1]).DropDownItems.Count);
            Assert.AreEqual(DockStyle.Fill, TestHelpers.Get<DockContainer>(m_MainForm, "cc_DockContainer").Dock);
            Assert.IsNotNull(TestHelpers.Get<ToolStripProgressBar>(m_MainForm, "cc_Progress_ProgressBar"));
            // Before any file is open there is no header, yet DataHeaderInfo already holds an
            // object.
            Assert.IsFalse(m_MainForm.ContainHeaderInfo);
            Assert.IsNotNull(m_MainForm.DataHeaderInfo);
        }

        [Test]
        public void ProgressPositionsOutsideTheRangeAreClamped()
        {
            ToolStripProgressBar bar = TestHelpers.Get<ToolStripProgressBar>(m_MainForm, "cc_Progress_ProgressBar");
            // The test follows init, then start, then positions, then stop.
            m_MainForm.InitProgress();
            m_MainForm.StartProgress();
            // A position below 0 is clamped to 0 and one above 100 to 100, while 42, inside the
            // range, is kept as given.
            m_MainForm.SetProgressPosition(int.MinValue);
            Assert.AreEqual(0, bar.Value);
            m_MainForm.SetProgressPosition(250);
            Assert.AreEqual(100, bar.Value);
            m_MainForm.SetProgressPosition(42);
            Assert.AreEqual(42, bar.Value);
            m_MainForm.StopProgress();
        }

        [Test]
        public void MenuItemsDoNothingWithoutAGraph()
        {
            MenuStrip menu = TestHelpers.Get<MenuStrip>(m_MainForm, "cc_Main_MenuStrip");
            // The cast in the foreach needs every Graph menu entry to be a ToolStripMenuItem; a
            // separator there would throw InvalidCastException.
            foreach (ToolStripMenuItem item in ((ToolStripMenuItem)menu.Items[1]).DropDownItems)
                item.PerformClick();
            // The width, X label and save-to-text items are clicked as well, with no graph open.
            TestHelpers.Get<ToolStripMenuItem>(m_MainForm, "cc_LineWidth2_MenuItem").PerformClick();
            TestHelpers.Get<ToolStripMenuItem>(m_MainForm, "cc_XLabelTime_MenuItem").PerformClick();
            TestHelpers.Get<ToolStripMenuItem>(m_MainForm, "cc_SaveToText_MenuItem").PerformClick();
            // No DialogAnswerer runs here, so a modal box would block the test; one open form
            // afterwards also shows that no modeless window was left.
            Assert.AreEqual(1, Application.OpenForms.Count);
        }

        [Test]
        public void OpenWithHeaderScalesFromTheHeader()
        {
            GraphForm graph = OpenGraph(true);
            GraphPane pane = graph.CurGraphPane;
            Assert.IsTrue(m_MainForm.ContainHeaderInfo);
            // The same file without a header leaves Ch1_Dot at 0, as the next test checks.
            Assert.AreEqual(1, m_MainForm.DataHeaderInfo.Ch1_Dot);
            // Eight curves with eight Y axes, each curve coloured from LINE_COLORS by its index
            // and holding one point per record.
            Assert.AreEqual(8, pane.CurveList.Count);
            Assert.AreEqual(8, pane.YAxisList.Count);
            for (int i = 0; i < 8; i++)
            {
                Assert.AreEqual(Constances.LINE_COLORS[i], pane.CurveList[i].Color);
                Assert.AreEqual(3, pane.CurveList[i].Points.Count);
                // Axes 0 to 5 take the range 200 to -70, and axes 6 and 7 the range 0 to 100.
                Assert.AreEqual(i < 6 ? 200.0 : 100.0, pane.YAxisList[i].Scale.Max, 1e-9);
                Assert.AreEqual(i < 6 ? -70.0 : 0.0, pane.YAxisList[i].Scale.Min, 1e-9);
            }
            // Curve 6 holds the seventh value of each record; for the second record that is 60.0.
            Assert.AreEqual(60.0, pane.CurveList[6].Points[1].Y);
            // The X scale runs exactly from the first record's time to the last record's, with no
            // padding.
            Assert.AreEqual(new DateTime(2026, 1, 1, 10, 0, 0).ToOADate(), pane.XAxis.Scale.Min, 1e-9);
            Assert.AreEqual(new DateTime(2026, 1, 1, 10, 2, 0).ToOADate(), pane.XAxis.Scale.Max, 1e-9);
            Assert.AreEqual("Graph 1", pane.Title.Text);
            Assert.IsNotNull(ValueBar());
        }

        [Test]
        public void OpenWithoutHeaderScalesFromMinus100To100AndReplacesTheGraph()
        {
            // Opening a second file disposes the first graph window and docks a new one.
            GraphForm first = OpenGraph(true);
            GraphForm graph = OpenGraph(false);
            Assert.AreNotSame(first, graph);
            Assert.IsTrue(first.IsDisposed);
            Assert.IsFalse(m_MainForm.ContainHeaderInfo);
            Assert.AreEqual(0, m_MainForm.DataHeaderInfo.Ch1_Dot);
            // Without a header every axis gets -100 to 100.
            foreach (YAxis axis in graph.CurGraphPane.YAxisList)
            {
                Assert.AreEqual(100.0, axis.Scale.Max);
                Assert.AreEqual(-100.0, axis.Scale.Min);
            }
            Assert.AreEqual(8, graph.CurGraphPane.CurveList.Count);
        }

        [Test]
        public void MouseOverTheChartShowsTheRecordsValues()
        {
            GraphForm graph = OpenGraph(true);
            GraphPane pane = graph.CurGraphPane;
            RectangleF rect = pane.Chart.Rect;
            // X is the second record's time mapped to a pixel; Y is just the middle of the chart.
            int x = PixelOfX(pane, pane.CurveList[0].Points[1].X);
            TestHelpers.Call(graph.CurGraphControl, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, (int)(rect.Top + rect.Height / 2), 0));
            BottomWindowForm bar = ValueBar();
            // The value bar then shows that record's values: first 27.5, third -12.5, eighth 45.0.
            Assert.AreEqual("27.5", TestHelpers.Get<Label>(bar, "cc_Value1_Label").Text);
            Assert.AreEqual("-12.5", TestHelpers.Get<Label>(bar, "cc_Value3_Label").Text);
            Assert.AreEqual("45.0", TestHelpers.Get<Label>(bar, "cc_Value8_Label").Text);
            // The point-value handler for curve 0, point 1 returns the tooltip: curve label, the
            // record's date and time, and the value, separated by newlines.
            string tip = (string)TestHelpers.Call(graph, "OnPointValueHandle", graph.CurGraphControl, pane, pane.CurveList[0], 1);
            Assert.AreEqual("H.PV\n2026/01/01 10:01:00\n27.5", tip);
        }

        [Test]
        public void ValueBarCheckBoxHidesItsCurve()
        {
            GraphForm graph = OpenGraph(true);
            CheckBox hpv = TestHelpers.Get<CheckBox>(ValueBar(), "cc_H_PV_CheckBox");
            // Each check box toggles the visibility of its own curve; H.PV is curve 0.
            hpv.Checked = false;
            Assert.IsFalse(graph.CurGraphPane.CurveList[0].IsVisible);
            hpv.Checked = true;
            Assert.IsTrue(graph.CurGraphPane.CurveList[0].IsVisible);
            // H.MV, curve 6, starts hidden after opening; checking its box shows both the curve
            // and its Y axis.
            Assert.IsFalse(graph.CurGraphPane.CurveList[6].IsVisible);
            TestHelpers.Get<CheckBox>(ValueBar(), "cc_H_MV_CheckBox").Checked = true;
            Assert.IsTrue(graph.CurGraphPane.CurveList[6].IsVisible);
            Assert.IsTrue(graph.CurGraphPane.YAxisList[6].IsVisible);
        }

        [Test]
        public void WheelZoomsTimeButNotValues()
        {
            GraphForm graph = OpenGraph(true);
            GraphPane pane = graph.CurGraphPane;
            double xMin = pane.XAxis.Scale.Min, xMax = pane.XAxis.Scale.Max;
            double yMax = pane.YAxisList[0].Scale.Max, yMin = pane.YAxisList[0].Scale.Min;
            RectangleF rect = pane.Chart.Rect;
            // A delta of 120 is one wheel notch forward, at the chart centre.
            TestHelpers.Call(graph.CurGraphControl, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, (int)(rect.Left + rect.Width / 2), (int)(rect.Top + rect.Height / 2), 120));
            // The time span shrinks while Y axis 0 keeps its range exactly.
            Assert.Less(pane.XAxis.Scale.Max - pane.XAxis.Scale.Min, xMax - xMin);
            Assert.AreEqual(yMax, pane.YAxisList[0].Scale.Max);
            Assert.AreEqual(yMin, pane.YAxisList[0].Scale.Min);
        }

        [Test]
        public void LeftDragAfterAWheelZoomNarrowsTimeAndValuesAndAClickZoomsNothing()
        {
            GraphForm graph = OpenGraph(true);
            GraphPane pane = graph.CurGraphPane;
            RectangleF rect = pane.Chart.Rect;
            ZedGraphControl control = graph.CurGraphControl;
            // The same wheel zoom comes first; the click and the drag are then checked against the
            // scales it leaves.
            TestHelpers.Call(control, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, (int)(rect.Left + rect.Width / 2), (int)(rect.Top + rect.Height / 2), 120));
            Scale[] scales = { pane.XAxis.Scale, pane.YAxisList[0].Scale, pane.YAxisList[6].Scale };   // time, H.PV, H.MV (0..100)
            double[] before = { scales[0].Min, scales[0].Max, scales[1].Min, scales[1].Max, scales[2].Min, scales[2].Max };

            Point p1 = new Point((int)(rect.Left + rect.Width / 4), (int)(rect.Top + rect.Height / 4));
            Point p2 = new Point((int)(rect.Left + rect.Width / 2), (int)(rect.Top + rect.Height / 2));
            // Down and up at one point with no move must leave all six bounds unchanged; AreEqual
            // compares the arrays element by element.
            TestHelpers.Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, p1.X, p1.Y, 0));
            TestHelpers.Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, p1.X, p1.Y, 0));
            Assert.AreEqual(before, new[] { scales[0].Min, scales[0].Max, scales[1].Min, scales[1].Max, scales[2].Min, scales[2].Max });

            // A drag from a quarter of the chart to its middle.
            TestHelpers.Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, p1.X, p1.Y, 0));
            TestHelpers.Call(control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, p2.X, p2.Y, 0));
            TestHelpers.Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, p2.X, p2.Y, 0));
            // Pixel Y grows downwards, so value fractions are measured up from the bottom: p2, at
            // half the height, gives 0.5 and p1, at a quarter, gives 0.75, so each Y range becomes
            // the 50% to 75% part of the old one while X becomes 25% to 50%.
            double[] fractions = { (p1.X - rect.Left) / rect.Width, (p2.X - rect.Left) / rect.Width,
                                   (rect.Bottom - p2.Y) / rect.Height, (rect.Bottom - p1.Y) / rect.Height };
            for (int i = 0; i < scales.Length; i++)
            {
                // For an axis at 0 to 100 this expects about 50 to 75; the fractions come from the
                // same truncated pixel points the drag used, and the tolerance scales with the
                // span.
                double min = before[2 * i], span = before[2 * i + 1] - min;
                Assert.AreEqual(min + fractions[i == 0 ? 0 : 2] * span, scales[i].Min, span * 1e-6);
                Assert.AreEqual(min + fractions[i == 0 ? 1 : 3] * span, scales[i].Max, span * 1e-6);
            }
        }

        [Test]
        public void UnreadableOrEmptyFileShowsTheReadErrorAndOpensNothing()
        {
            DockContainer dock = TestHelpers.Get<DockContainer>(m_MainForm, "cc_DockContainer");
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                // An empty file, a header with no records, and a path that does not exist each
                // return false.
                Assert.IsFalse(m_MainForm.OpenDataFile(TestHelpers.WriteDataFile(false)));
                Assert.IsFalse(m_MainForm.OpenDataFile(TestHelpers.WriteDataFile(true)));
                Assert.IsFalse(m_MainForm.OpenDataFile(Path.Combine(Path.GetTempPath(), "no-such-file.TS5")));
                // Each failure shows the same read error once, in call order.
                CollectionAssert.AreEqual(new[] { StringLib.FileOpenErrorRead, StringLib.FileOpenErrorRead, StringLib.FileOpenErrorRead }, answerer.Messages);
            }
            // Nothing was docked in either the fill or the bottom area.
            Assert.IsNull(dock.GetTopToolWindow(zDockMode.Fill));
            Assert.IsNull(dock.GetTopToolWindow(zDockMode.Bottom));
        }
    }
}
