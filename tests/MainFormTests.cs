/*
 * Each test gets a fresh MainForm after deleting the HKCU OnTime key, and Dispose deletes the key
 * again afterwards. Store seeds settings before the form's first Show, which is when MainForm
 * reads them. Private controls and handlers are reached by reflection through Field and Call.
 * PumpUntil runs the message loop so that the Windows Forms timers tick. Parallel runs are
 * disabled because every test shares the one registry key, the console and Application.OpenForms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OnTime.Tests
{
    // Each test drives one feature of the clock through MainForm, as MainProgram starts it.
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// __Internal resolves the symbol in the running process itself, so this call only binds
        /// when running under Mono.
        /// </summary>
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// A static constructor runs once, before the first test instance is created, so the path
        /// is in place before any MainForm looks for its sounds.
        /// </summary>
        static MainFormTests()
        {
            // Under Mono, Application.StartupPath is the folder of the process's first argument: the
            // test host's. Point it at OnTime.exe, whose Sound folder lies beside it.
            mono_runtime_set_main_args(1, new[] { AppDomain.CurrentDomain.BaseDirectory + "/OnTime.exe" });
        }

        readonly MainForm form;

        /// <summary>
        /// xUnit builds a new instance per test, so this runs before every test; passing false
        /// keeps DeleteSubKeyTree from throwing when the key is absent.
        /// </summary>
        public MainFormTests()
        {
            Registry.CurrentUser.DeleteSubKeyTree("OnTime", false);
            form = new MainForm();
        }

        public void Dispose()
        {
            form.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree("OnTime", false);
        }

        /// <summary>
        /// Writes all eight values MainForm reads. Location is fixed at (200, 150), and the
        /// defaults mean alarm off with every switch off and 80 % opacity. Integers are stored as
        /// registry DWORDs.
        /// </summary>
        static void Store(string alarm = "n", string lastToggle = "n", string locked = "n", string topMost = "n", int opacity = 80, string rising = "n")
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("OnTime"))
            {
                key.SetValue("Alarm", alarm);
                key.SetValue("LastToggle", lastToggle);
                key.SetValue("Location_X", 200);
                key.SetValue("Location_Y", 150);
                key.SetValue("PositionLocked", locked);
                key.SetValue("TopMost", topMost);
                key.SetValue("Opacity", opacity);
                key.SetValue("Rising", rising);
            }
        }

        /// <summary>
        /// Finds public or non-public instance fields on the object's runtime type. An unknown name
        /// makes GetField return null, so the call fails with a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Only non-public instance methods are searched, which is why public ones such as
        /// setLocation are called directly. Exceptions arrive wrapped in TargetInvocationException.
        /// </summary>
        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Windows Forms timers tick only while this thread processes messages, which DoEvents
        /// does. The wait ends early once done is true; reaching the deadline does not fail, so
        /// callers assert afterwards.
        /// </summary>
        static void PumpUntil(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        [Fact]
        public void ClockShowsDateAndHandsOverToTheSecondTimer()
        {
            form.Show();
            // Right after Show the time label already ends in 00 seconds, before the sync timer
            // has handed over.
            Assert.Equal(DateTime.Now.ToString("yyyy년 MM월 dd일 (ddd)"), Field<Label>(form, "labelDate").Text);
            Assert.EndsWith("00초", Field<Label>(form, "labelTime").Text);

            Timer timer = Field<Timer>(form, "timer");
            Timer timerSync = Field<Timer>(form, "timerSync");
            // The sync timer hands over when the next second begins.
            PumpUntil(() => timer.Enabled, 2000);
            Assert.True(timer.Enabled);
            Assert.False(timerSync.Enabled);

            PumpUntil(() => false, 1100);
            // Both the current and the previous second are accepted, because a second may begin
            // between the last tick and this read of the clock.
            string[] expected = { DateTime.Now.AddSeconds(-1).ToString("tt hh시 mm분 ss초"), DateTime.Now.ToString("tt hh시 mm분 ss초") };
            Assert.Contains(Field<Label>(form, "labelTime").Text, expected);
        }

        [Fact]
        public void LoadAppliesStoredSettings()
        {
            // With alarm m the box stays enabled and takes the stored LastToggle; opacity 80
            // should read back as 0.8.
            Store(alarm: "m", lastToggle: "y", locked: "y", topMost: "y", opacity: 80);
            form.Show();

            Assert.True(form.checkBoxToggle.Enabled);
            Assert.True(form.checkBoxToggle.Checked);
            Assert.Equal(new Point(200, 150), form.Location);
            Assert.True(form.locked);
            Assert.True(form.TopMost);
            // Compared to two decimal places, not exactly.
            Assert.Equal(0.8, form.Opacity, 2);
            Assert.True(Field<Button>(form, "buttonOptions").Enabled);
        }

        [Fact]
        public void MissingKeyKeepsDesignerDefaultsButShowsTheClock()
        {
            form.Show();

            Assert.False(form.checkBoxToggle.Enabled);
            Assert.False(form.checkBoxToggle.Checked);
            Assert.False(form.locked);
            Assert.False(form.TopMost);
            Assert.Equal(1d, form.Opacity);
            Assert.True(Field<Button>(form, "buttonOptions").Enabled);

            // A missing Opacity value counts as 100.
            Store();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("OnTime", true))
            {
                key.DeleteValue("Opacity");
            }
            // A second window is needed because settings are read only when a form first loads;
            // using disposes it.
            using (MainForm second = new MainForm())
            {
                second.Show();
                Assert.Equal(1d, second.Opacity);
            }
        }

        [Fact]
        public void RisingFadesInToStoredOpacityThenEnablesOptions()
        {
            // Summed 0.01 steps never print as 0.9.
            Store(rising: "y", opacity: 90);
            form.Show();
            Button buttonOptions = Field<Button>(form, "buttonOptions");
            Assert.False(buttonOptions.Enabled);

            // The options button stays disabled for as long as the fade runs, so its becoming
            // enabled marks the end of the fade.
            PumpUntil(() => buttonOptions.Enabled, 5000);
            Assert.True(buttonOptions.Enabled);
            Assert.False(Field<Timer>(form, "timerRising").Enabled);
            Assert.Equal(0.9, form.Opacity, 2);
        }

        [Fact]
        public void ChimePlaysDingdongThenTheNextHour()
        {
            Store(alarm: "y");
            form.Show();
            // The chime comes from the 1 s timer, after the handover has loaded the sounds again.
            PumpUntil(() => Field<Timer>(form, "timer").Enabled, 2000);
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Audio raises Ending on a System.Threading.Timer thread, so writes can come from
            // outside the test thread; the synchronized wrapper serializes them.
            Console.SetOut(TextWriter.Synchronized(output));
            try
            {
                Call(form, "playAlarm");
                // The wait covers the Dingdong clip's length, read from its WAV header, before the
                // hour file plays.
                PumpUntil(() => output.ToString().Contains("h.wav"), 3000);
            }
            finally
            {
                // Restored in finally so that later tests do not write into this capture.
                Console.SetOut(console);
            }

            // Splitting on the newline and trimming each line handles both \n and \r\n endings.
            string[] lines = output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(@"\Sound\Dingdong.wav", lines[0].Trim());
            // The hour file is named for the next hour in 12-hour form; at 14:59, for example,
            // AddHours(1) gives 15:59, and hh turns that into 03h.wav.
            Assert.EndsWith(@"\Sound\" + DateTime.Now.AddHours(1).ToString("hh") + "h.wav", lines[1].Trim());
        }

        [Fact]
        public void TrayOnOffMirrorsTheBox()
        {
            Store(alarm: "m", lastToggle: "n");
            form.Show();
            ToolStripMenuItem onOff = Field<ToolStripMenuItem>(form, "onOffToolStripMenuItem");

            // The handler is called directly because no menu is opened. With alarm m the item is
            // enabled and mirrors the stored LastToggle of n.
            Call(form, "contextMenuStrip_Opening", this, new CancelEventArgs());
            Assert.True(onOff.Enabled);
            Assert.False(onOff.Checked);

            onOff.PerformClick();
            Assert.True(form.checkBoxToggle.Checked);
        }

        [Fact]
        public void DragMovesTheFormUnlessLocked()
        {
            form.Show();
            form.setLocation(100, 100);
            Label labelTime = Field<Label>(form, "labelTime");
            Action drag = () =>
            {
                // Calling the label's protected mouse methods raises its events. Down at (10, 5)
                // and a move to (13, 7) give an offset of (3, 2), so the form moves from (100,
                // 100) to (103, 102).
                Call(labelTime, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                Call(labelTime, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 13, 7, 0));
                Call(labelTime, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 13, 7, 0));
            };

            drag();
            Assert.Equal(new Point(103, 102), form.Location);

            form.locked = true;
            drag();
            Assert.Equal(new Point(103, 102), form.Location);
        }

        [Fact]
        public void MinimizeHidesToTrayAndTrayBringsItBack()
        {
            form.Show();
            ToolStripMenuItem minimize = Field<ToolStripMenuItem>(form, "최소화ToolStripMenuItem");

            Field<Button>(form, "buttonMinimize").PerformClick();
            Assert.False(form.Visible);
            // The Opening handler is what syncs the tray item's check mark with the window's
            // hidden state.
            Call(form, "contextMenuStrip_Opening", this, new CancelEventArgs());
            Assert.True(minimize.Checked);

            Call(form, "notifyIcon_MouseDoubleClick", this, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);

            minimize.PerformClick();
            Assert.False(form.Visible);
            minimize.PerformClick();
            Assert.True(form.Visible);
        }

        [Fact]
        public void OptionsShowStoredValuesThenSaveAndApplyThem()
        {
            Store(alarm: "y", opacity: 80);
            form.Show();
            ToolStripMenuItem options = Field<ToolStripMenuItem>(form, "설정ToolStripMenuItem");
            // The first click creates the dialog and shows it; the second click, while it is open,
            // must keep the same instance.
            options.PerformClick();
            OptionForm optionForm = Field<OptionForm>(form, "optionForm");
            Assert.True(Field<RadioButton>(optionForm, "radioButtonAlarmOn").Checked);
            Assert.Equal(80m, Field<NumericUpDown>(optionForm, "numericUpDownOpacity").Value);
            // Store put the form at X = 200, and the dialog takes X from the live window, not from
            // the registry.
            Assert.Equal(form.Location.X, (int)Field<NumericUpDown>(optionForm, "numericUpDownX").Value);

            options.PerformClick();
            Assert.Same(optionForm, Field<OptionForm>(form, "optionForm"));

            Field<RadioButton>(optionForm, "radioButtonAlarmManual").Checked = true;
            Field<CheckBox>(optionForm, "checkBoxLocked").Checked = true;
            Field<CheckBox>(optionForm, "checkBoxTopMost").Checked = true;
            Field<CheckBox>(optionForm, "checkBoxRising").Checked = true;
            Field<NumericUpDown>(optionForm, "numericUpDownOpacity").Value = 60;
            Field<NumericUpDown>(optionForm, "numericUpDownX").Value = 321;
            Field<NumericUpDown>(optionForm, "numericUpDownY").Value = 123;
            Field<Button>(optionForm, "buttonOK").PerformClick();

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("OnTime"))
            {
                string[] names = { "Alarm", "LastToggle", "Location_X", "Location_Y", "PositionLocked", "TopMost", "Opacity", "Rising" };
                // Values are compared as strings, so DWORD 321 reads as "321". LastToggle is y
                // because alarm y checked the box at load, OK saved the box as it was, and mode m
                // then left it checked.
                Assert.Equal(new[] { "m", "y", "321", "123", "y", "y", "60", "y" }, names.Select(name => key.GetValue(name).ToString()));
            }
            Assert.Equal(new Point(321, 123), form.Location);
            Assert.True(form.locked);
            Assert.True(form.TopMost);
            Assert.Equal(0.6, form.Opacity, 2);
            Assert.True(form.checkBoxToggle.Enabled);
            Assert.True(form.checkBoxToggle.Checked);
            Assert.False(optionForm.Visible);
        }

        // Answers each 종료 prompt that opens while act runs, and counts them.
        static int AnswerQuit(string answer, Action act)
        {
            int prompts = 0;
            // This is a Windows Forms timer, so it ticks inside the prompt's own message loop
            // while act is blocked showing it.
            Timer answerer = new Timer { Interval = 100 };
            answerer.Tick += (sender, e) =>
            {
                // The matching forms are copied with ToList first, because clicking a button
                // closes that prompt and changes OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "종료").ToList())
                {
                    prompts++;
                    box.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
                }
            };
            answerer.Start();
            act();
            answerer.Dispose();
            return prompts;
        }

        [Fact]
        public void QuitYesSavesPositionAndToggleThenCloses()
        {
            form.Show();
            form.setLocation(250, 260);
            form.checkBoxToggle.Checked = true;

            // Yes must prompt exactly once, save the position and the checked box, and then
            // dispose the form.
            Assert.Equal(1, AnswerQuit("Yes", () => Field<Button>(form, "buttonQuit").PerformClick()));

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("OnTime"))
            {
                Assert.Equal("250", key.GetValue("Location_X").ToString());
                Assert.Equal("260", key.GetValue("Location_Y").ToString());
                Assert.Equal("y", key.GetValue("LastToggle"));
            }
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void QuitNoKeepsRunningAndAsksOncePerClick()
        {
            form.Show();
            Button buttonQuit = Field<Button>(form, "buttonQuit");

            // A click raises MouseUp and then Click.
            int prompts = AnswerQuit("No", () =>
            {
                // MouseUp is raised before Click, as a real click does. Only one prompt may
                // appear, and no key may exist afterwards, because answering No saves nothing.
                Call(buttonQuit, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                buttonQuit.PerformClick();
            });

            Assert.Equal(1, prompts);
            Assert.False(form.IsDisposed);
            Assert.True(form.Visible);
            Assert.Null(Registry.CurrentUser.OpenSubKey("OnTime"));
        }
    }
}
