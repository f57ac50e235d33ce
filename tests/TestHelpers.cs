/*
 * OpenGraph ties the parts together. WriteDataFile puts the header line, if asked for, and the
 * sample records into a new temp file; MainForm.OpenDataFile reads it; Get fetches the dock
 * container so the window docked in the fill area can be returned. Get and Call reach private
 * fields and methods by walking from the object's runtime type up through its base types.
 * DialogAnswerer polls on a Windows Forms timer, which keeps ticking inside a modal dialog's
 * message loop, so it can close message boxes and fill file dialogs while the test's call is
 * blocked in them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Crom.Controls;
using GraphViewer.Properties;
using NUnit.Framework;

namespace GraphViewer.Tests
{
    /// <summary>
    /// Shared helpers: the main window as Program.Main makes it, data files, private members,
    /// and a timer that answers the modal message boxes and file dialogs the program opens.
    /// </summary>
    static class TestHelpers
    {
        public const string Header = "TS510\t200000\t-70000\t200000\t-70000\t200000\t-70000\t1\t1\t1";
        /// <summary>
        /// Tab-separated: number, date, time and eight values; tests assert several of these
        /// directly, such as the second record's 27.5, -12.5, 60.0 and 45.0, so changing them
        /// breaks those tests.
        /// </summary>
        public static readonly string[] Records =
        {
            "1\t2026/01/01\t10:00:00\t25.0\t30.0\t-10.0\t-20.0\t22.0\t24.0\t50.0\t40.0",
            "2\t2026/01/01\t10:01:00\t27.5\t30.0\t-12.5\t-20.0\t23.5\t24.0\t60.0\t45.0",
            "3\t2026/01/01\t10:02:00\t29.0\t30.0\t-15.0\t-20.0\t24.0\t24.0\t70.0\t50.0",
        };

        public static MainForm NewMainForm()
        {
            // as Program.Main does
            Settings.Default.langCultureInfo = "en-US";
            // The en-US culture makes the StringLib texts the tests compare against the English
            // ones.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.langCultureInfo);
            StringLib.Culture = Thread.CurrentThread.CurrentUICulture;
            MainForm form = new MainForm();
            // Shown and pumped once so the window's load handling has run before a test touches
            // it.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Opens the sample records (with or without the header) and returns the graph window.
        /// </summary>
        public static GraphForm OpenGraph(MainForm main, bool bHeader)
        {
            // OpenDataFile returns false on a read error; asserting here stops a test at the open
            // rather than later on a null window.
            Assert.IsTrue(main.OpenDataFile(WriteDataFile(bHeader, Records)));
            Application.DoEvents();
            return (GraphForm)Get<DockContainer>(main, "cc_DockContainer").GetTopToolWindow(zDockMode.Fill);
        }

        public static string WriteDataFile(bool bHeader, params string[] records)
        {
            // GetTempFileName creates a new empty file, which WriteAllLines overwrites; with no
            // header and no records the file stays empty.
            string path = Path.GetTempFileName();
            List<string> lines = new List<string>();
            if (bHeader)
                lines.Add(Header);
            lines.AddRange(records);
            File.WriteAllLines(path, lines.ToArray());
            return path;
        }

        public static T Get<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                // GetField on a derived type does not return private fields of its base classes,
                // hence the walk up the hierarchy; the most derived match wins.
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(obj);
            }
            // Thrown only when no level of the hierarchy declares the name.
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                // DeclaredOnly limits each lookup to its own level; two overloads of the name at
                // one level make GetMethod throw AmbiguousMatchException.
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null)
                    return m.Invoke(obj, args);
            }
            throw new MissingMethodException(obj.GetType().Name, name);
        }
    }

    /// <summary>
    /// While alive, closes each message box the program shows (keeping its text) and answers
    /// the given file dialog with the given path.
    /// </summary>
    class DialogAnswerer : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Ticks every 100 ms from construction until Dispose; dialogs shown after Dispose are not
        /// answered.
        /// </summary>
        private readonly System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer();
        private readonly FileDialog m_FileDialog;
        private readonly string m_strPath;

        public DialogAnswerer(FileDialog fileDialog = null, string strPath = null)
        {
            m_FileDialog = fileDialog;
            m_strPath = strPath;
            m_Timer.Interval = 100;
            m_Timer.Tick += OnTick;
            m_Timer.Start();
        }

        private void OnTick(object sender, EventArgs e)
        {
            // Copied to a list first because closing a form removes it from OpenForms while the
            // loop runs.
            foreach (Form form in ToList(Application.OpenForms))
            {
                // Matched by the type name and private text field of the message box form in use;
                // only visible ones are closed, and their texts are kept in the order shown.
                if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                {
                    Messages.Add(TestHelpers.Get<string>(form, "msgbox_text"));
                    form.Close();
                }
            }
            if (m_FileDialog != null)
            {
                // The dialog's private form field; once it is visible, the path is typed into its
                // file name box and the open/save button is clicked, as a user would.
                Form dialogForm = TestHelpers.Get<Form>(m_FileDialog, "form");
                if (dialogForm != null && dialogForm.Visible)
                {
                    TestHelpers.Get<ComboBox>(m_FileDialog, "fileNameComboBox").Text = m_strPath;
                    TestHelpers.Get<Button>(m_FileDialog, "openSaveButton").PerformClick();
                }
            }
        }

        private static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form f in forms)
                list.Add(f);
            return list;
        }

        public void Dispose()
        {
            m_Timer.Stop();
            m_Timer.Dispose();
        }
    }
}
