using System;
using System.Windows.Forms;

namespace Quasara
{
    public partial class frmSplashScreen : Form
    {
        public frmSplashScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires once, when the splash has stood for the timer's interval, and opens the main
        /// window. This is the form that Application.Run started, so it is hidden, not closed:
        /// closing it would end the program.
        /// </summary>
        private void timerSplash_Tick(object sender, EventArgs e)
        {
            timerSplash.Enabled = false;
            Hide();
            new frmMain().Show();
        }
    }
}
