/*
 * Runs the message loop with MainForm as the main window, so the program ends when that form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace OnTime
{
    static class MainProgram
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
