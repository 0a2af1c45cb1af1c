/*
 * Starts the program: sets the settings paths, creates the settings folder and opens the
 * settings window.
 */
using CafeVisitor.Forms;

namespace CafeVisitor
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Info.LocalVariable.Constant.Init();
            if (Lib.Environment.CreateDirectories() == false)
            {
                MessageBox.Show("설정 폴더 생성 실패!");
                return;
            }

            Application.Run(new ProgramSettingForm());
        }
    }
}
