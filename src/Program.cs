using System;
using System.Windows.Forms;

namespace amlak_keshavarzi
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new main());
        }
    }
}
