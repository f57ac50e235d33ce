/*
 * Saves the opened sample graph as text and as an image and renders print previews, on a main
 * window that has the three header-bearing sample records open before each test. The save methods
 * open the graph control's SaveFileDialog, which a DialogAnswerer fills with a fresh temp path and
 * confirms; the same answerer gathers the completion or error message. The written file is then
 * read back and compared. Previews go through a PreviewPrintController, so pages are counted
 * without a printer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Crom.Controls;
using NUnit.Framework;

namespace GraphViewer.Tests
{
    [TestFixture]
    public class SaveAndPrintTests
    {
        private MainForm m_MainForm;
        private GraphForm m_Graph;

        [SetUp]
        public void SetUp()
        {
            m_MainForm = TestHelpers.NewMainForm();
            m_Graph = TestHelpers.OpenGraph(m_MainForm, true);
        }

        [TearDown]
        public void TearDown()
        {
            m_MainForm.Close();
            m_MainForm.Dispose();
        }

        private static string NewPath(string ext)
        {
            // A GUID in N format, 32 hex digits, gives a temp path no other test uses; no file is
            // created here.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
        }

        private string SaveToText(List<string> records)
        {
            string path = NewPath(".txt");
            // Old contents are written first so the test can show that the save replaced the file
            // rather than appending to it.
            File.WriteAllText(path, "old contents" + Environment.NewLine);
            m_Graph.CurGraphControl.SaveFileDialog.OverwritePrompt = false;   // as if the user agreed to replace it
            using (DialogAnswerer answerer = new DialogAnswerer(m_Graph.CurGraphControl.SaveFileDialog, path))
            {
                // Blocks in the dialog and the message box until the answerer's timer handles
                // them.
                m_Graph.SaveToText(records);
                CollectionAssert.AreEqual(new[] { StringLib.SaveCompletedText }, answerer.Messages);
            }
            return path;
        }

        [Test]
        public void SaveToTextReplacesAnOldFileWithLabelsSeparatorAndEachRecordOnce()
        {
            string path = SaveToText(TestHelpers.Get<List<string>>(m_MainForm, "m_DataList"));
            string nl = Environment.NewLine;
            // After the StringLib heading each label is right-aligned in 8 characters; then come
            // two spaces and 13 * 8 = 104 equals signs, then each record once, followed by a
            // newline.
            string expected = StringLib.WriteColNoDateTime + "    H.PV    H.SV    L.PV    L.SV    T.PV    T.SV    H.MV    L.MV" + nl
                + "  " + new string('=', 13 * 8) + nl
                + string.Join(nl, TestHelpers.Records) + nl;
            Assert.AreEqual(expected, File.ReadAllText(path));
        }

        [Test]
        public void SaveToTextPastOneSheetWritesEveryRecord()
        {
            // Five more records than EXCEL_SHEET_MAX_ROW_COUNT; since each record already ends in
            // a newline, nCount + 2 lines (labels, separator, records) shows that none are dropped
            // or doubled past that count.
            int nCount = Constances.EXCEL_SHEET_MAX_ROW_COUNT + 5;
            List<string> records = new List<string>();
            for (int i = 0; i < nCount; i++)
                records.Add((i + 1) + "\t2026/01/01\t10:00:00\t1.0\t2.0\t3.0\t4.0\t5.0\t6.0\t7.0\t8.0" + Environment.NewLine);
            string[] lines = File.ReadAllLines(SaveToText(records));
            Assert.AreEqual(nCount + 2, lines.Length);
            Assert.IsTrue(lines[2].StartsWith("1\t"));
            Assert.IsTrue(lines[nCount + 1].StartsWith(nCount + "\t"));
        }

        [Test]
        public void SaveToTextThatFailsShowsOnlyTheErrorAndStopsTheProgress()
        {
            List<string> records = new List<string>();
            for (int i = 0; i < 10; i++)    // longer than the 100 characters a record is given
                records.Add((i + 1) + "\t2026/01/01\t10:00:00\t25.0" + new string('0', 100) + "\t30.0\t-10.0\t-20.0\t22.0\t24.0\t50.0\t40.0" + Environment.NewLine);
            using (DialogAnswerer answerer = new DialogAnswerer(m_Graph.CurGraphControl.SaveFileDialog, NewPath(".txt")))
            {
                m_Graph.SaveToText(records);
                // Only the error message, starting with "Error: ", appears; no completion message
                // follows it.
                Assert.AreEqual(1, answerer.Messages.Count);
                StringAssert.StartsWith("Error: ", answerer.Messages[0]);
            }
            // The progress bar still ends at 100 after the failure.
            Assert.AreEqual(100, TestHelpers.Get<ToolStripProgressBar>(m_MainForm, "cc_Progress_ProgressBar").Value);
        }

        [Test]
        public void SaveToImageWritesThePictureInTheChosenType()
        {
            string path = NewPath(".png");
            SaveFileDialog dlg = m_Graph.CurGraphControl.SaveFileDialog;
            using (DialogAnswerer answerer = new DialogAnswerer(dlg, path))
            {
                m_Graph.SaveToBitmap();
                CollectionAssert.AreEqual(new[] { StringLib.SaveCompletedImage }, answerer.Messages);
            }
            using (Image image = Image.FromFile(path))
            {
                // The .png extension selects PNG, and the picture has the control's client size.
                Assert.AreEqual(m_Graph.CurGraphControl.ClientSize, image.Size);
                Assert.AreEqual(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);
            }
        }

        private static int PreviewPages(PrintDocument document)
        {
            // PreviewPrintController renders pages into images instead of sending them to a
            // printer, which lets the pages be counted.
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                document.Print();
                // No message box may appear while printing.
                CollectionAssert.IsEmpty(answerer.Messages);
            }
            return controller.GetPreviewPageInfo().Length;
        }

        [Test]
        public void GraphAndDataListPrintPreviewsHavePages()
        {
            Assert.GreaterOrEqual(PreviewPages(m_Graph.CurGraphControl.PrintDocument), 1);

            List<string> records = new List<string>();
            // 120 records, cycling through the three samples, are enough to need more than one
            // page.
            for (int i = 0; i < 120; i++)
                records.Add(TestHelpers.Records[i % 3] + Environment.NewLine);
            DataListForm form = new DataListForm(m_MainForm, records, (int)Constances.FILE_TYPE.TS510);
            form.Show(m_MainForm);
            Application.DoEvents();
            Assert.Greater(PreviewPages(TestHelpers.Get<PrintDocument>(form, "cc_PrintDocument")), 1);
            form.Close();
        }
    }
}
