using System;
using System.Windows.Forms;

namespace GalaxyForge
{
    public class FormMain : Form
    {
        [STAThread]
        static void Main()
        {
            Application.Run( new FormMain() );
        }
    }
}
