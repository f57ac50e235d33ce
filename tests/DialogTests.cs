/*
 * Drives the graph dialogs of the viewer against a main window that has the three sample records,
 * header included, opened before every test and closed and disposed after it. Each test builds a
 * dialog directly and shows it owned by the main window. It reads the dialog's private controls
 * through TestHelpers.Get and, where a change made in code raises no event, calls the handler
 * through TestHelpers.Call. It then checks the ZedGraph pane of the opened graph. Message boxes
 * raised during a step are closed by a DialogAnswerer, and the texts it collects are compared with
 * the expected warnings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Crom.Controls;
using NUnit.Framework;
using ZedGraph;

namespace GraphViewer.Tests
{
    /// <summary>
    /// The graph dialogs, made as MainForm makes them, on an opened file.
    /// </summary>
    [TestFixture]
    public class DialogTests
    {
        private MainForm m_MainForm;
        private GraphForm m_Graph;
        private GraphPane m_Pane;

        [SetUp]
        public void SetUp()
        {
            m_MainForm = TestHelpers.NewMainForm();
            m_Graph = TestHelpers.OpenGraph(m_MainForm, true);
            // The opened file has a header, so the pane starts with the scales
            // OpenWithHeaderScalesFromTheHeader checks; several assertions here use them as the
            // unchanged values.
            m_Pane = m_Graph.CurGraphPane;
        }

        [TearDown]
        public void TearDown()
        {
            // Closing the main window also closes the dialogs it owns, so a dialog a test leaves
            // open goes with it.
            m_MainForm.Close();
            m_MainForm.Dispose();
        }

        /// <summary>
        /// Shows the form owned by the main window, then pumps pending messages so its load
        /// handling and layout have run before the test reads any control; returning the same form
        /// lets construction and showing fit one expression.
        /// </summary>
        private T Show<T>(T form) where T : Form
        {
            form.Show(m_MainForm);
            Application.DoEvents();
            return form;
        }

        private ScaleSetupForm ScaleSetup()
        {
            return Show(new ScaleSetupForm(m_MainForm, m_Graph, (int)Constances.FILE_TYPE.TS510));
        }

        private static void Click(Form form, string button)
        {
            // PerformClick raises the button's Click as a user click would, so the dialog's own
            // handler does the work.
            TestHelpers.Get<Button>(form, button).PerformClick();
        }

        private static void SelectY(ScaleSetupForm form, int item)
        {
            ListView list = TestHelpers.Get<ListView>(form, "cc_YList_ListView");
            list.Items[item].Selected = true;
            // Setting Selected on an item raises no Click, so the dialog's click handler is called
            // directly with the list as sender; after it the Max label shows the chosen axis's
            // maximum, as the tests check.
            TestHelpers.Call(form, "cc_YList_ListView_Click", list, EventArgs.Empty);
        }

        [Test]
        public void DataListShowsEveryRecordWithNumberedRows()
        {
            // The records are the main window's private list m_DataList, so the grid shows exactly
            // what the open read.
            DataListForm form = Show(new DataListForm(m_MainForm, TestHelpers.Get<List<string>>(m_MainForm, "m_DataList"), (int)Constances.FILE_TYPE.TS510));
            DataGridView grid = TestHelpers.Get<DataGridView>(form, "cc_DataList_DataGridView");
            // Three sample records give three rows; nine columns are one date-time column plus one
            // for each of a record's eight values.
            Assert.AreEqual(3, grid.Rows.Count);
            Assert.AreEqual(9, grid.Columns.Count);
            Assert.AreEqual("H.PV", grid.Columns[1].HeaderText);
            // Row 1 is the second record: its date and time fields are joined with a space into
            // cell 0, and its first value, 27.5, lands in the H.PV column.
            Assert.AreEqual("2026/01/01 10:01:00", grid.Rows[1].Cells[0].Value);
            Assert.AreEqual("27.5", grid.Rows[1].Cells[1].Value);
            // Converted and trimmed so only the text 45.0 is compared, whatever padding or type
            // the cell holds.
            Assert.AreEqual("45.0", grid.Rows[1].Cells[8].Value.ToString().Trim());
            // Row headers number the rows from 1, so the second row shows "2".
            Assert.AreEqual("2", grid.Rows[1].HeaderCell.Value);
            // Filling the list leaves the main window's progress bar at its end, 100.
            Assert.AreEqual(100, TestHelpers.Get<ToolStripProgressBar>(m_MainForm, "cc_Progress_ProgressBar").Value);
            form.Close();
        }

        [Test]
        public void ScaleXShowsTheRangeAcceptsNewTimesAndRestoresTheDefault()
        {
            ScaleSetupForm form = ScaleSetup();
            TextBox start = TestHelpers.Get<TextBox>(form, "cc_X_Time_Start_TextBox");
            TextBox end = TestHelpers.Get<TextBox>(form, "cc_X_Time_End_TextBox");
            // Start and end show only the time part of the first and last records.
            Assert.AreEqual("10:00:00", start.Text);
            Assert.AreEqual("10:02:00", end.Text);
            start.Text = "10:00:30";
            end.Text = "10:01:30";
            Click(form, "cc_XAccept_Button");
            // Accepting joins each entered time to the records' date, 2026-01-01, and writes it to
            // the X scale as an OLE Automation date; a tolerance of 1e-9 days is well under a
            // millisecond.
            Assert.AreEqual(new DateTime(2026, 1, 1, 10, 0, 30).ToOADate(), m_Pane.XAxis.Scale.Min, 1e-9);
            Assert.AreEqual(new DateTime(2026, 1, 1, 10, 1, 30).ToOADate(), m_Pane.XAxis.Scale.Max, 1e-9);
            // Default puts the text back to the full record range; only the boxes are checked
            // here, not the scale.
            Click(form, "cc_XDefault_Button");
            Assert.AreEqual("10:00:00", start.Text);
            Assert.AreEqual("10:02:00", end.Text);
            form.Close();
        }

        [Test]
        public void ScaleXRejectsABadTime()
        {
            ScaleSetupForm form = ScaleSetup();
            // Captured before any input so the end of the test can show that neither rejected
            // accept touched the scale.
            double min = m_Pane.XAxis.Scale.Min, max = m_Pane.XAxis.Scale.Max;
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                // Hour 25 and minute 99 are out of range, so only the start warning is expected;
                // the end box still holds the valid 10:02:00.
                TestHelpers.Get<TextBox>(form, "cc_X_Time_Start_TextBox").Text = "25:99:00";
                Click(form, "cc_XAccept_Button");
                TestHelpers.Get<TextBox>(form, "cc_X_Time_Start_TextBox").Text = "10:00:30";
                // The start is valid again, and the letter o in the end time raises only the end
                // warning, giving two messages in start-then-end order.
                TestHelpers.Get<TextBox>(form, "cc_X_Time_End_TextBox").Text = "1o:00";
                Click(form, "cc_XAccept_Button");
                CollectionAssert.AreEqual(new[] { StringLib.ErrorInputStartDate, StringLib.ErrorInputEndDate }, answerer.Messages);
            }
            Assert.AreEqual(min, m_Pane.XAxis.Scale.Min);
            Assert.AreEqual(max, m_Pane.XAxis.Scale.Max);
            form.Close();
        }

        [Test]
        public void ScaleYAcceptsNewValuesForTheGroupAndForHMV()
        {
            ScaleSetupForm form = ScaleSetup();
            ListView list = TestHelpers.Get<ListView>(form, "cc_YList_ListView");
            // Three entries in the Y list; the test uses the first as the group of axes 0 to 5 and
            // the second as axis 6, H.MV.
            Assert.AreEqual(3, list.Items.Count);
            TextBox max = TestHelpers.Get<TextBox>(form, "cc_Max_TextBox"), min = TestHelpers.Get<TextBox>(form, "cc_Min_TextBox");

            SelectY(form, 0);
            // The label shows the selected axis's current maximum with one decimal: 200.0 from the
            // opened scale.
            Assert.AreEqual("200.0", TestHelpers.Get<Label>(form, "cc_Max_Label").Text);
            max.Text = "150";
            min.Text = "-50.5";
            Click(form, "cc_YAccept_Button");
            // One accept sets all six axes of the group; axis 6 staying at 100 shows that the
            // group ends at axis 5.
            for (int i = 0; i < 6; i++)
            {
                Assert.AreEqual(150.0, m_Pane.YAxisList[i].Scale.Max);
                Assert.AreEqual(-50.5, m_Pane.YAxisList[i].Scale.Min);
            }
            Assert.AreEqual(100.0, m_Pane.YAxisList[6].Scale.Max);
            // The label follows the accepted maximum, formatted as 150.0.
            Assert.AreEqual("150.0", TestHelpers.Get<Label>(form, "cc_Max_Label").Text);
            // Default refills the boxes with the opened scale, 200.0 and -70.0, not with the
            // accepted 150 and -50.5.
            Click(form, "cc_YDefault_Button");
            Assert.AreEqual("200.0", max.Text);
            Assert.AreEqual("-70.0", min.Text);

            SelectY(form, 1);
            max.Text = "80";
            min.Text = "10";
            Click(form, "cc_YAccept_Button");
            // The second entry changes axis 6 only; axis 7 keeps its maximum of 100.
            Assert.AreEqual(80.0, m_Pane.YAxisList[6].Scale.Max);
            Assert.AreEqual(10.0, m_Pane.YAxisList[6].Scale.Min);
            Assert.AreEqual(100.0, m_Pane.YAxisList[7].Scale.Max);
            form.Close();
        }

        [Test]
        public void ScaleYWarnsOnEmptyOrSignOnlyInputOrNoSelectionAndTakesOnlyNumbers()
        {
            ScaleSetupForm form = ScaleSetup();
            // A group is selected first so that the first two warnings come from the values and
            // not from a missing selection.
            SelectY(form, 0);
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                // Three steps follow (an empty box, sign-only input, then Default with nothing
                // selected), each expected to give one warning, three in all.
                TestHelpers.Get<TextBox>(form, "cc_Max_TextBox").Text = "150";
                Click(form, "cc_YAccept_Button");
                TestHelpers.Get<TextBox>(form, "cc_Max_TextBox").Text = "-";
                TestHelpers.Get<TextBox>(form, "cc_Min_TextBox").Text = ".";
                Click(form, "cc_YAccept_Button");
                TestHelpers.Get<ListView>(form, "cc_YList_ListView").Items[0].Selected = false;
                Click(form, "cc_YDefault_Button");
                Assert.AreEqual(3, answerer.Messages.Count);
            }
            // None of the three steps changed the group's scale; axis 0 still has its opened
            // maximum.
            Assert.AreEqual(200.0, m_Pane.YAxisList[0].Scale.Max);

            TextBox box = TestHelpers.Get<TextBox>(form, "cc_Min_TextBox");
            box.Text = "";
            // Feeds keys to the KeyPress filter as typing would, starting from an empty box: a and
            // x are refused, 5 and . pass, and - is refused once 5 is in front of the caret,
            // leaving "5.".
            foreach (char c in "a5-.x")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                TestHelpers.Call(form, "cc_TextBox_KeyPress", box, e);
                Assert.AreEqual(c == 'a' || c == 'x' || c == '-', e.Handled, "key " + c);
                if (!e.Handled)
                {
                    box.Text += c;
                    // The caret is moved to the end so each next key is judged where a typed
                    // character would go.
                    box.SelectionStart = box.Text.Length;
                }
            }
            form.Close();
        }

        [Test]
        public void GraphTitleSetsTheTitle()
        {
            GraphTitleForm form = Show(new GraphTitleForm(m_Graph));
            TextBox title = TestHelpers.Get<TextBox>(form, "cc_Title_TextBox");
            // The box starts with the pane's current title.
            Assert.AreEqual("Graph 1", title.Text);
            title.Text = "Chamber run";
            Click(form, "cc_OK_Button");
            Assert.AreEqual("Chamber run", m_Pane.Title.Text);
        }

        [Test]
        public void LineColorsReachCurvesAxesAndValueBarLabels()
        {
            LineColorForm form = Show(new LineColorForm((int)Constances.FILE_TYPE.TS510, m_Graph));
            DataGridView grid = TestHelpers.Get<DataGridView>(form, "cc_LineColor_DataGridView");
            // Eight columns, one per curve colour; summed column widths that fit the grid, and
            // both buttons inside the client area, mean nothing is clipped or needs scrolling.
            Assert.AreEqual(8, grid.Columns.Count);
            int nColumnsWidth = 0;
            foreach (DataGridViewColumn column in grid.Columns) nColumnsWidth += column.Width;
            Assert.GreaterOrEqual(grid.Width, nColumnsWidth);
            foreach (string button in new[] { "cc_OK_Button", "cc_Cancel_Button" })
                Assert.IsTrue(form.ClientRectangle.Contains(TestHelpers.Get<Button>(form, button).Bounds), button);
            // Row 0, cell 3 starts with the fourth built-in line colour.
            Assert.AreEqual(Constances.LINE_COLORS[3], grid.Rows[0].Cells[3].Style.BackColor);
            // Setting the cell's back colour stands in for picking a colour; OK takes the colour
            // from the cell.
            grid.Rows[0].Cells[3].Style.BackColor = Color.Black;
            Click(form, "cc_OK_Button");
            // OK applies the colour to curve 3 and its Y axis, leaves curve 2 on its own colour,
            // and also sets label4 on the value bar docked at the bottom.
            Assert.AreEqual(Color.Black, m_Pane.CurveList[3].Color);
            Assert.AreEqual(Color.Black, m_Pane.YAxisList[3].Color);
            Assert.AreEqual(Constances.LINE_COLORS[2], m_Pane.CurveList[2].Color);
            BottomWindowForm bar = (BottomWindowForm)TestHelpers.Get<DockContainer>(m_MainForm, "cc_DockContainer").GetTopToolWindow(zDockMode.Bottom);
            Assert.AreEqual(Color.Black, TestHelpers.Get<Label>(bar, "label4").BackColor);
        }

        [Test]
        public void LineWidthAndXLabelMenusChangeTheGraph()
        {
            // The width item applies width 3 to every curve at once.
            TestHelpers.Get<ToolStripMenuItem>(m_MainForm, "cc_LineWidth3_MenuItem").PerformClick();
            foreach (CurveItem curve in m_Pane.CurveList)
                Assert.AreEqual(3f, ((LineItem)curve).Line.Width);

            string[] items = { "cc_XLabelDateTime_MenuItem", "cc_XLabelTime_MenuItem", "cc_XLabelElapsed_MenuItem" };
            // Formats are paired by index with the three X label items; each click replaces the X
            // scale format.
            string[] formats = { "HH:mm:ss\nyyyy-MM-dd", "HH:mm:ss", "elapsed" };
            for (int i = 0; i < items.Length; i++)
            {
                TestHelpers.Get<ToolStripMenuItem>(m_MainForm, items[i]).PerformClick();
                Assert.AreEqual(formats[i], m_Pane.XAxis.Scale.Format);
            }
        }
    }
}
