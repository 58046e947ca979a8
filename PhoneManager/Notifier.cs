using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Taskbar
{
    /// <summary>
    /// Pop-up notices at the bottom right of the screen. They live on the thread of the main
    /// window, whatever form is open or active; calls from other threads are queued to it, in
    /// order, so Hide after Show always finds its pop-up. A pop-up is disposed, not closed: Mono
    /// ignores Close while a modal dialog is the active window. Under Mono a second UI thread is
    /// not an option: libgdiplus crashes when two threads draw text at once.
    /// </summary>
    public static class Notifier
    {
        private static Dictionary<string, NotifierForm> mForms = new Dictionary<string, NotifierForm>();
        private static int mLastId;

        /// <summary>
        /// Shows a pop-up and returns its id. Unless waitVisible, it hides itself after a few
        /// seconds; otherwise it stays until Hide(id).
        /// </summary>
        public static string Show(string title, string text, bool waitVisible)
        {
            string id = Interlocked.Increment(ref mLastId).ToString();
            RunOnUIThread(delegate
            {
                NotifierForm frm = new NotifierForm(title, text, waitVisible, mForms.Count);
                frm.Disposed += delegate { mForms.Remove(id); };
                mForms[id] = frm;
                frm.Show();
                // Painted now: the caller often keeps the UI thread busy until Hide.
                Application.DoEvents();
            });
            return id;
        }

        public static void Hide(string id)
        {
            RunOnUIThread(delegate
            {
                NotifierForm frm;
                if (mForms.TryGetValue(id, out frm))
                    frm.Dispose();
            });
        }

        public static void HideAll()
        {
            RunOnUIThread(delegate
            {
                foreach (NotifierForm frm in new List<NotifierForm>(mForms.Values))
                {
                    frm.Dispose();
                }
            });
        }

        private static void RunOnUIThread(MethodInvoker method)
        {
            Form main = PhoneManager.SharedLib.MainForm;
            if (main != null && main.InvokeRequired)
                main.BeginInvoke(method);
            else
                method();
        }

        private class NotifierForm : Form
        {
            private const int AutoHideMilliseconds = 5000;
            private System.Windows.Forms.Timer mTimer;

            public NotifierForm(string title, string text, bool waitVisible, int slot)
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                TopMost = true;
                StartPosition = FormStartPosition.Manual;
                BackColor = SystemColors.Info;
                ForeColor = SystemColors.InfoText;
                Size = new Size(260, 80);
                Padding = new Padding(6);
                // Stacked above the pop-ups already open.
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                Location = new Point(area.Right - Width - 4, area.Bottom - (Height + 4) * (slot + 1));

                Label lblText = new Label();
                lblText.Dock = DockStyle.Fill;
                lblText.Text = text;
                Label lblTitle = new Label();
                lblTitle.Dock = DockStyle.Top;
                lblTitle.Height = 20;
                lblTitle.Font = new Font(Font, FontStyle.Bold);
                lblTitle.Text = title;
                Controls.Add(lblText);
                Controls.Add(lblTitle);

                if (!waitVisible)
                {
                    mTimer = new System.Windows.Forms.Timer();
                    mTimer.Interval = AutoHideMilliseconds;
                    mTimer.Tick += delegate { Dispose(); };
                    mTimer.Start();
                }
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.WindowFrame, ButtonBorderStyle.Solid);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && mTimer != null)
                    mTimer.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
