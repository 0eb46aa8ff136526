/*
 * Shows today's date and the time in a borderless, draggable window with a tray icon, and at each
 * full hour, if the alarm is on, plays a chime and then a sound file for that hour. Load reads the
 * settings from the OnTime key under HKEY_CURRENT_USER and starts timerSync. timerSync polls until
 * the second changes, then hands over to the one-second timer, so ticks land near the start of
 * each second. Both timers share lastTick, which is how timer notices minutes 58 and 0. quit saves
 * the position and toggle back to the same key before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Microsoft.DirectX.AudioVideoPlayback;
using Microsoft.Win32;

namespace OnTime
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set from PositionLocked on load; while true, Moving ignores drags.
        /// </summary>
        public bool locked = false;
        /// <summary>
        /// Built without an owner only so showOptionForm can test Created; it is replaced on the
        /// first open.
        /// </summary>
        OptionForm optionForm = new OptionForm();

        /// <summary>
        /// Chime and hour sound, both recreated by setSoundPath; playAlarm plays hourSound after
        /// dingdong.
        /// </summary>
        Audio dingdong;
        Audio hourSound;
        /// <summary>
        /// Used to read in MainForm_Load and to write in quit, and closed after each.
        /// </summary>
        RegistryKey regOption;
        /// <summary>
        /// Target opacity from 0 to 1, read from the registry as a percentage; fully opaque
        /// until read.
        /// </summary>
        double targetOpacity = 1;
        /// <summary>
        /// When timerSync handed over or timer last ticked, to notice a new second or minute.
        /// </summary>
        DateTime lastTick;
        /// <summary>
        /// True between mouse down and mouse up on the form, a group box or a label.
        /// </summary>
        bool is_moving;
        /// <summary>
        /// Cursor position at mouse down, in the pressed control's own coordinates.
        /// </summary>
        Point initial_click_point;

        /// <summary>
        /// The form and each control on it get the same drag handlers, because a control receives
        /// the mouse events over its own area instead of the form.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            this.MouseDown += new MouseEventHandler(MoveStart);
            this.MouseMove += new MouseEventHandler(Moving);
            this.MouseUp += new MouseEventHandler(MoveEnd);

            groupBoxDate.MouseDown += new MouseEventHandler(MoveStart);
            groupBoxDate.MouseMove += new MouseEventHandler(Moving);
            groupBoxDate.MouseUp += new MouseEventHandler(MoveEnd);

            groupBoxTime.MouseDown += new MouseEventHandler(MoveStart);
            groupBoxTime.MouseMove += new MouseEventHandler(Moving);
            groupBoxTime.MouseUp += new MouseEventHandler(MoveEnd);

            labelDate.MouseDown += new MouseEventHandler(MoveStart);
            labelDate.MouseMove += new MouseEventHandler(Moving);
            labelDate.MouseUp += new MouseEventHandler(MoveEnd);

            labelTime.MouseDown += new MouseEventHandler(MoveStart);
            labelTime.MouseMove += new MouseEventHandler(Moving);
            labelTime.MouseUp += new MouseEventHandler(MoveEnd);

            // Pressing either flat title button moves focus to groupBoxDate, so the button does
            // not keep it.
            buttonMinimize.MouseDown += new MouseEventHandler(disablefocus);
            buttonQuit.MouseDown += new MouseEventHandler(disablefocus);

            buttonMinimize.MouseUp += new MouseEventHandler(buttonMinimize_Click);
        }

        private void disablefocus(object sender, MouseEventArgs e)
        {
            groupBoxDate.Focus();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // If the key or any value is missing, the rest of this block is skipped and the form
            // keeps its designer defaults, but is shown with the options button enabled. A missing
            // Opacity counts as 100.
            try
            {
                regOption = Registry.CurrentUser.OpenSubKey("OnTime");

                // "y" turns the alarm on with the checkbox still disabled, "m" enables the
                // checkbox and restores LastToggle, and any other value leaves it off and
                // disabled.
                checkBoxToggle.Checked = regOption.GetValue("Alarm").ToString().Equals("y");

                if (regOption.GetValue("Alarm").ToString().Equals("m"))
                {
                    checkBoxToggle.Enabled = true;
                    checkBoxToggle.Checked = regOption.GetValue("LastToggle").ToString().Equals("y");
                }

                // A value that is not a number throws in Convert.ToInt32 and lands in the catch.
                setLocation(regOption.GetValue("Location_X").ToString(), regOption.GetValue("Location_Y").ToString());

                if (regOption.GetValue("PositionLocked").ToString().Equals("y")) { locked = true; }

                TopMost = regOption.GetValue("TopMost").ToString().Equals("y");

                // Stored as a percentage, so 80 becomes 0.8.
                targetOpacity = Convert.ToDouble(regOption.GetValue("Opacity", 100)) / 100;

                // With Rising on, the form starts at its designer opacity of 0, and timerRising
                // enables the options button only when the fade ends.
                if (regOption.GetValue("Rising").ToString().Equals("y")) timerRising.Start();
                else
                {
                    buttonOptions.Enabled = true;
                    Opacity = targetOpacity;
                }
                
                regOption.Close();
            }
            catch
            {
                buttonOptions.Enabled = true;
                Opacity = targetOpacity;
            }

            labelDate.Text = DateTime.Now.ToString("yyyy년 MM월 dd일 (ddd)");
            // Seconds show as a literal 00 until timer's first tick.
            labelTime.Text = DateTime.Now.ToString("tt hh시 mm분 00초");

            // Baseline that timerSync compares against to notice the next second.
            lastTick = DateTime.Now;
            timerSync.Start();
            setSoundPath();
        }

        /// <summary>
        /// Adds 0.01 every 20 ms, so fading to a target of 0.8 takes 80 ticks, about 1.6 s at the
        /// nominal interval.
        /// </summary>
        private void timerRising_Tick(object sender, EventArgs e)
        {
            Opacity += 0.01d;

            // The summed steps are not exact, so the fade ends within half a step of the target.
            if (Opacity >= targetOpacity - 0.005d)
            {
                timerRising.Stop();
                buttonOptions.Enabled = true;
            }
        }

        /// <summary>
        /// On the first tick whose second differs from lastTick, it starts timer and stops itself,
        /// so timer's ticks follow that second boundary.
        /// </summary>
        private void timerSync_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            if (!now.Second.Equals(lastTick.Second))
            {
                lastTick = now;
                timer.Start();
                timerSync.Stop();
                setSoundPath();
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            TextRefresh();
            // Compared with the last tick's minute, so a new minute is noticed even when the timer
            // skips its second 0.
            DateTime now = DateTime.Now;
            // At :58, reload the sounds so the hour file matches the coming hour.
            if (now.Minute.Equals(58) && !lastTick.Minute.Equals(58))
            {
                setSoundPath();
            }
            // The alarm plays only while the checkbox is checked, and only once per hour, on the
            // first tick of minute 0.
            if (checkBoxToggle.Checked && now.Minute.Equals(0) && !lastTick.Minute.Equals(0))
            {
                playAlarm();
            }
            lastTick = now;
        }

        private void TextRefresh()
        {
            labelDate.Text = DateTime.Now.ToString("yyyy년 MM월 dd일 (ddd)");
            labelTime.Text = DateTime.Now.ToString("tt hh시 mm분 ss초");
        }

        /// <summary>
        /// Loads the chime and the next hour's file from the Sound folder beside the executable,
        /// named with the 12-hour "hh" format. At 10:30 this loads 11h.wav for the 11:00 alarm; at
        /// 23:58 AddHours(1) gives 00:58, whose "hh" is "12", so it loads 12h.wav.
        /// </summary>
        private void setSoundPath()
        {
            // Releases the sounds loaded before.
            if (dingdong != null) dingdong.Dispose();
            if (hourSound != null) hourSound.Dispose();
            dingdong = new Audio(Application.StartupPath + @"\Sound\Dingdong.wav");
            dingdong.Open(Application.StartupPath + @"\Sound\Dingdong.wav");
            hourSound = new Audio(Application.StartupPath + @"\Sound\" + DateTime.Now.AddHours(1).ToString("hh") + "h.wav");
            hourSound.Open(Application.StartupPath + @"\Sound\" + DateTime.Now.AddHours(1).ToString("hh") + "h.wav");
        }

        /// <summary>
        /// Subscribes playHour to the chime's Ending event, so the hour sound starts when the chime
        /// finishes.
        /// </summary>
        private void playAlarm()
        {
            dingdong.Play();
            dingdong.Ending += new EventHandler(playHour);
        }

        private void playHour(object sender, EventArgs e)
        {
            hourSound.Play();
        }

        /// <summary>
        /// Hides the form as well as minimizing it, and with ShowInTaskbar off only the tray icon
        /// can bring it back.
        /// </summary>
        private void buttonMinimize_Click(object sender, EventArgs e)
        {
            groupBoxDate.Focus();
            WindowState = FormWindowState.Minimized;
            Visible = false;
        }

        private void buttonOptions_Click(object sender, EventArgs e)
        {
            showOptionForm();
        }

        /// <summary>
        /// Activates an open options window; once it has been closed, Created is false and a new
        /// one is built with this form passed in.
        /// </summary>
        private void showOptionForm()
        {
            if (optionForm.Created) optionForm.Activate();
            else
            {
                optionForm = new OptionForm(this);
                optionForm.Show();
                optionForm.Focus();
            }
        }

        private void buttonQuit_Click(object sender, EventArgs e)
        {
            groupBoxDate.Focus();
            quit();
        }

        /// <summary>
        /// On No nothing changes. On Yes, CreateSubKey opens or creates the key and saves only
        /// position and toggle; closing MainForm ends Application.Run.
        /// </summary>
        private void quit()
        {
            if (MessageBox.Show("종료하시겠습니까?", "종료", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
            {
                regOption = Registry.CurrentUser.CreateSubKey("OnTime");
                regOption.SetValue("Location_X", Location.X);
                regOption.SetValue("Location_Y", Location.Y);
                regOption.SetValue("LastToggle", checkBoxToggle.Checked ? "y" : "n");

                regOption.Close();
                Close();
            }
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Visible = true;
            WindowState = FormWindowState.Normal;
            Activate();
        }

        /// <summary>
        /// Copies the current checkbox state and visibility into the menu each time it opens.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            onOffToolStripMenuItem.Checked = checkBoxToggle.Checked;
            onOffToolStripMenuItem.Enabled = checkBoxToggle.Enabled;

            최소화ToolStripMenuItem.Checked = !Visible;
        }

        /// <summary>
        /// CheckOnClick has already flipped the item's check before Click fires, so its new state
        /// is copied to the checkbox.
        /// </summary>
        private void onOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkBoxToggle.Checked = onOffToolStripMenuItem.Checked;
        }

        private void 설정ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showOptionForm();
        }

        /// <summary>
        /// A visible form is hidden through the minimize button's handler; a hidden one is shown
        /// and restored.
        /// </summary>
        private void 최소화ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Visible) buttonMinimize.PerformClick();
            else
            {
                Visible = true;
                WindowState = FormWindowState.Normal;
            }
        }

        private void 종료ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            quit();
        }

        /// <summary>
        /// Moves the form by the cursor's shift from the press point; since the pressed control
        /// moves with the form, a press at (10,5) followed by a move to (14,7) shifts the form by
        /// (4,2).
        /// </summary>
        private void Moving(object sender, MouseEventArgs e)
        {
            if (is_moving && !locked)
            {
                this.Location = new Point((this.Location.X + e.X) - this.initial_click_point.X, (this.Location.Y + e.Y) - this.initial_click_point.Y);
            }
        }

        private void MoveStart(object sender, MouseEventArgs e)
        {
            this.is_moving = true;
            this.initial_click_point = new Point(e.X, e.Y);
        }

        private void MoveEnd(object sender, MouseEventArgs e)
        {
            this.is_moving = false;
        }

        public void setLocation(string x, string y)
        {
            this.Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        public void setLocation(int x, int y)
        {
            this.Location = new Point(x, y);
        }

        /// <summary>
        /// Adds the tool-window extended style, which keeps the window out of the Alt+Tab list.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x80;     // WS_EX_TOOLWINDOW
                return cp;
            }
        }
    }
}
