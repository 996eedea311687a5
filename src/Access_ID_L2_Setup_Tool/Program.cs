using System;
using System.Windows.Forms;

namespace Access_ID_L2_Setup_Tool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormAccessL2());
        }
    }
}
