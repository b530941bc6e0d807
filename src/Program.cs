using System;
using System.Windows.Forms;

namespace amlak_keshavarzi
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // As on the .NET Framework, an error in a form's handler is shown and the program goes
            // on; Mono would end the program instead.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new main());
        }
    }
}
