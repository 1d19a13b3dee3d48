using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Quasara.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Types the program into an editor opened with these socket codes, presses Compile and
        /// reads the result box.
        /// </summary>
        internal static string Compile(string program, int p1 = 0, int p2 = 0, int p3 = 0, int p4 = 0)
        {
            // Only the socket codes reach the compiler, so the chip strings can stay empty.
            using (frmEditor editor = new frmEditor("", "", "", "", p1, p2, p3, p4))
            {
                editor.Show();
                Ui.Field<TextBox>(editor, "txtProgram").Text = program;
                Ui.Field<Button>(editor, "btnCompile").PerformClick();
                return Ui.Field<TextBox>(editor, "txtResult").Text;
            }
        }

        internal static string Bytes(int count, string hex)
        {
            return count + " bytes" + Environment.NewLine + hex;
        }

        [Fact]
        public void Compile_ShowsTheSizeAndTheBytes()
        {
            Assert.Equal(Bytes(4, "B4 00 01 32"), Compile("motor 1 + 50"));
        }

        [Fact]
        public void Compile_TakesEachLineBreakAsTheEndOfAStatement()
        {
            // "\r\n", a bare "\n" and a trailing break all end statements alike; the trailing
            // break adds no bytes.
            Assert.Equal(Bytes(12, "B4 00 01 32 B4 00 02 E2 C4 00 0A 00"),
                Compile("motor 1 + 50\r\nmotor 2 - 30\nwait 10\r\n"));
        }

        [Fact]
        public void Compile_ShowsTheCompilersError()
        {
            Assert.Equal("error line:1  param=0 command=next  miss match next\r\n", Compile("next"));
        }

        [Fact]
        public void Compile_HandsTheSocketCodesToTheCompiler()
        {
            const string program = "ifmagnet.1 1 then\nmotor 1 + 50\nendif";

            // Only the third byte differs: it carries socket 1's code, 00 when the code is 0.
            Assert.Equal(Bytes(12, "B6 00 18 FF 0C 00 EE 02 B4 00 01 32"), Compile(program, p1: 22));
            Assert.Equal(Bytes(12, "B6 00 00 FF 0C 00 EE 02 B4 00 01 32"), Compile(program));
        }

        [Fact]
        public void ClosingTheEditor_EndsTheProgram()
        {
            using (frmMain main = new frmMain())
            using (frmEditor editor = new frmEditor("", "", "", "", 0, 0, 0, 0))
            {
                main.Show();
                // The main window is hidden as Next leaves it, so only the editor's close can
                // dispose it.
                main.Hide();
                editor.Show();

                editor.Close();
                // Application.Exit left a quit message; it is taken before the next test.
                Ui.TakeQuitMessage();

                Assert.True(main.IsDisposed);
            }
        }
    }
}
