// Stand-in for the Crom.Controls docking library (not served by any registry here), written for
// GraphViewer: it holds only the members GraphViewer calls. A DockContainer hosts
// DockableToolWindows inside itself, docked at a zDockMode.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Crom.Controls
{
    public enum zDockMode
    {
        Fill,
        Bottom
    }

    public class DockableToolWindow : Form
    {
    }

    public class DockContainer : Panel
    {
        private readonly List<DockableToolWindow> m_Windows = new List<DockableToolWindow>();
        private readonly Dictionary<DockableToolWindow, zDockMode> m_DockModes = new Dictionary<DockableToolWindow, zDockMode>();

        /// <summary>
        /// Places the window inside the container at the given mode and shows it.
        /// </summary>
        public void DockToolWindow(DockableToolWindow window, zDockMode mode)
        {
            window.TopLevel = false;
            window.FormBorderStyle = FormBorderStyle.None;
            window.Dock = (mode == zDockMode.Bottom) ? DockStyle.Bottom : DockStyle.Fill;
            m_Windows.Add(window);
            m_DockModes[window] = mode;
            window.FormClosed += delegate { m_Windows.Remove(window); m_DockModes.Remove(window); };
            Controls.Add(window);
            // the fill window is laid out last, in the room the edge windows leave
            if (mode == zDockMode.Fill)
                window.BringToFront();
            else
                window.SendToBack();
            window.Show();
        }

        /// <summary>
        /// The window docked last at the mode that is still open, or null.
        /// </summary>
        public DockableToolWindow GetTopToolWindow(zDockMode mode)
        {
            for (int i = m_Windows.Count - 1; i >= 0; i--)
            {
                if (m_DockModes[m_Windows[i]] == mode && !m_Windows[i].IsDisposed)
                    return m_Windows[i];
            }
            return null;
        }
    }
}
