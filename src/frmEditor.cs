using System;
using System.Windows.Forms;

namespace Quasara
{
    public partial class frmEditor : Form
    {
        /// <summary>
        /// Chip strings and codes of the four sockets, as frmMain hands them on. The codes go to
        /// the compiler with every compile.
        /// </summary>
        private string chip1;
        private string chip2;
        private string chip3;
        private string chip4;
        private int p1;
        private int p2;
        private int p3;
        private int p4;
        /// <summary>
        /// The source that BralevanCompilerCore reads; its constructor sets it.
        /// </summary>
        protected string text;

        /// <summary>
        /// For BralevanCompilerCore, which derives from this form only for text: builds no
        /// controls.
        /// </summary>
        protected frmEditor()
        {
        }

        public frmEditor(string chip1, string chip2, string chip3, string chip4, int p1, int p2, int p3, int p4)
        {
            InitializeComponent();
            this.chip1 = chip1;
            this.chip2 = chip2;
            this.chip3 = chip3;
            this.chip4 = chip4;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            this.p4 = p4;
        }

        /// <summary>
        /// Compiles the program with the socket codes. On success the result box shows the size
        /// in bytes and the bytes in hex; on failure, the compiler's error text.
        /// </summary>
        private void btnCompile_Click(object sender, EventArgs e)
        {
            // The compiler ends a statement only at '\r', so each line break reaches it as one
            // '\r'.
            string source = txtProgram.Text.Replace("\r\n", "\r").Replace('\n', '\r');
            using (BralevanCompilerCore compiler = new BralevanCompilerCore(source, p1, p2, p3, p4))
            {
                if (compiler.Compile())
                {
                    txtResult.Text = compiler.PC + " bytes" + Environment.NewLine
                        + BitConverter.ToString(compiler.BinaryProgram, 0, compiler.PC).Replace('-', ' ');
                }
                else
                {
                    txtResult.Text = compiler.ErrorMessage;
                }
            }
        }

        /// <summary>
        /// frmMain and the splash are hidden while the editor is open, so closing it ends the
        /// program.
        /// </summary>
        private void frmEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
