/*
 * Shows the clock's settings in a dialog tied to one MainForm. On Load it fills the controls from
 * the window's current position and from the HKCU OnTime registry key. On OK it writes every
 * setting back to that key, applies them to the clock window, and closes; Cancel just closes.
 * Alarm is stored as y, n or m, the other switches as y or n, and position and opacity as
 * integers.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace OnTime
{
    public partial class OptionForm : Form
    {
        /// <summary>
        /// The clock window this dialog reads from and writes to. Load and OK both dereference it,
        /// so only the constructor taking a MainForm gives a working dialog.
        /// </summary>
        MainForm mainForm;

        public OptionForm()
        {
            InitializeComponent();
        }

        public OptionForm(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        private void OptionForm_Load(object sender, EventArgs e)
        {
            // These are set before the registry read, so the position fields show the live window
            // position even when the key is missing; the stored Location values are not read here.
            numericUpDownX.Value = mainForm.Location.X;
            numericUpDownY.Value = mainForm.Location.Y;

            // As in MainForm_Load, a missing key or value leaves the rest at the designer defaults.
            try
            {
                RegistryKey regOption = Registry.CurrentUser.OpenSubKey("OnTime");
                string alarm = regOption.GetValue("Alarm").ToString();
                radioButtonAlarmOn.Checked = alarm.Equals("y");
                radioButtonAlarmOff.Checked = alarm.Equals("n");
                radioButtonAlarmManual.Checked = alarm.Equals("m");
                checkBoxLocked.Checked = regOption.GetValue("PositionLocked").ToString().Equals("y");
                checkBoxTopMost.Checked = regOption.GetValue("TopMost").ToString().Equals("y");
                numericUpDownOpacity.Value = Convert.ToDecimal(regOption.GetValue("Opacity"));
                checkBoxRising.Checked = regOption.GetValue("Rising").ToString().Equals("y");
                regOption.Close();
            }
            catch { }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // On wins, then Manual; any other state, including Off, saves n.
            string alarm = radioButtonAlarmOn.Checked ? "y" : radioButtonAlarmManual.Checked ? "m" : "n";

            RegistryKey regOption = Registry.CurrentUser.CreateSubKey("OnTime");
            regOption.SetValue("Alarm", alarm);
            // Taken from the main window's box as it stands now, before the new alarm mode is
            // applied below.
            regOption.SetValue("LastToggle", mainForm.checkBoxToggle.Checked ? "y" : "n");
            regOption.SetValue("Location_X", (int)numericUpDownX.Value);
            regOption.SetValue("Location_Y", (int)numericUpDownY.Value);
            regOption.SetValue("PositionLocked", checkBoxLocked.Checked ? "y" : "n");
            regOption.SetValue("TopMost", checkBoxTopMost.Checked ? "y" : "n");
            regOption.SetValue("Opacity", (int)numericUpDownOpacity.Value);
            regOption.SetValue("Rising", checkBoxRising.Checked ? "y" : "n");
            regOption.Close();

            // Applied the way MainForm_Load applies them; with "m" the box keeps its on/off state.
            mainForm.checkBoxToggle.Enabled = alarm.Equals("m");
            if (!alarm.Equals("m")) mainForm.checkBoxToggle.Checked = alarm.Equals("y");
            mainForm.locked = checkBoxLocked.Checked;
            mainForm.TopMost = checkBoxTopMost.Checked;
            // The percent field runs from 10 to 100, giving opacity from 0.1 to 1.0; for example,
            // 60 becomes 0.6.
            mainForm.Opacity = (double)numericUpDownOpacity.Value / 100;
            mainForm.setLocation((int)numericUpDownX.Value, (int)numericUpDownY.Value);
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
