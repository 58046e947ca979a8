using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Taskbar
{
    /// <summary>
    /// Tray icon that can cycle through a list of icons. All members are called on the UI thread.
    /// </summary>
    public class SystemTray : IDisposable
    {
        public delegate void TrayMouseEventHandler(object sender, MouseEventArgs e);
        public event TrayMouseEventHandler MouseMove;

        private NotifyIcon mNotifyIcon;
        private Timer mTimer;
        private Icon mIcon;
        private Icon[] mIconList = new Icon[0];
        private int mFrame;

        public SystemTray(string text, Icon icon, bool visible)
        {
            mIcon = icon;
            mNotifyIcon = new NotifyIcon();
            mNotifyIcon.Text = text;
            mNotifyIcon.Icon = icon;
            mNotifyIcon.Visible = visible;
            mNotifyIcon.MouseMove += new MouseEventHandler(NotifyIcon_MouseMove);
            mTimer = new Timer();
            mTimer.Interval = 100;
            mTimer.Tick += new EventHandler(Timer_Tick);
        }

        /// <summary>
        /// Milliseconds between animation frames.
        /// </summary>
        public int IntervalAnimation
        {
            set { mTimer.Interval = value; }
        }

        /// <summary>
        /// Icon shown while no animation runs; set during an animation it shows once it stops.
        /// </summary>
        public Icon Icon
        {
            set
            {
                mIcon = value;
                if (!mTimer.Enabled)
                    mNotifyIcon.Icon = value;
            }
        }

        public string TrayText
        {
            set { mNotifyIcon.Text = value; }
        }

        public bool Visible
        {
            set { mNotifyIcon.Visible = value; }
        }

        public Icon[] GetAnimationIconList
        {
            get { return mIconList; }
        }

        /// <summary>
        /// Replaces the animation frames with the icons embedded in type's assembly under the given
        /// names (resolved against type's namespace).
        /// </summary>
        public void SetIconRange(Type type, params string[] names)
        {
            List<Icon> list = new List<Icon>();
            foreach (string name in names)
            {
                list.Add(new Icon(type, name));
            }
            mIconList = list.ToArray();
            mFrame = 0;
        }

        public void SetContextMenuOrStrip(ContextMenuStrip menu)
        {
            mNotifyIcon.ContextMenuStrip = menu;
        }

        public void StartAnimation()
        {
            mFrame = 0;
            mTimer.Start();
        }

        /// <summary>
        /// Stops the frames and shows the static Icon again.
        /// </summary>
        public void StopAnimation()
        {
            mTimer.Stop();
            mNotifyIcon.Icon = mIcon;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            mNotifyIcon.Icon = mIconList[mFrame % mIconList.Length];
            mFrame++;
        }

        private void NotifyIcon_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMove != null)
                MouseMove(this, e);
        }

        public void Dispose()
        {
            mTimer.Stop();
            mTimer.Dispose();
            mNotifyIcon.Visible = false;
            mNotifyIcon.Dispose();
        }
    }
}
