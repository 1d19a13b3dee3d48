using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Quasara.Tests
{
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Made before frmMain, so the window starts with no saved choices and the user's are back
        /// after the test.
        /// </summary>
        private readonly SavedChoices saved = new SavedChoices();
        private readonly frmMain main = new frmMain();

        public MainWindowTests()
        {
            main.Show();
        }

        public void Dispose()
        {
            // Next opens the editor without the test holding it, so it is found among the open
            // forms and disposed here.
            frmEditor editor = Ui.OpenForm<frmEditor>();
            if (editor != null)
                editor.Dispose();
            main.Dispose();
            // Last, so the user's values return after the forms are gone.
            saved.Dispose();
        }

        private void Choose(int socket, string module)
        {
            Ui.Field<ComboBox>(main, "cBoxSocket" + socket).SelectedItem = module;
        }

        private string[] Offered(int socket)
        {
            return Ui.Field<ComboBox>(main, "cBoxSocket" + socket).Items.Cast<string>().ToArray();
        }

        private string Shown(int socket)
        {
            return Ui.Field<TextBox>(main, "txtSoket" + socket).Text;
        }

        private int Code(int socket)
        {
            return Ui.Field<int>(main, "p" + socket);
        }

        [Fact]
        public void ChoosingAModule_SetsItsSocket_AndTakesItFromTheOthers()
        {
            Choose(1, "Magnet");

            Assert.Equal("Magnet", Shown(1));
            Assert.Equal(22, Code(1));
            Assert.Equal("magnet", Ui.Field<string>(main, "chip1"));
            Assert.Contains("Magnet", Offered(1));
            Assert.DoesNotContain("Magnet", Offered(2));
            Assert.DoesNotContain("Magnet", Offered(3));
            Assert.DoesNotContain("Magnet", Offered(4));
        }

        [Fact]
        public void SevenLineInSocket1_ClaimsSocket2_UntilAnotherChoiceOrFree()
        {
            ComboBox socket2 = Ui.Field<ComboBox>(main, "cBoxSocket2");
            Choose(2, "Magnet");
            foreach (string release in new[] { "Home", "Free" })
            {
                Choose(1, "7Line");
                // 7Line in socket 1 takes two codes, 81 for socket 1 and 82 for socket 2.
                Assert.Equal(new[] { 81, 82 }, new[] { Code(1), Code(2) });
                Assert.Equal("7Line", Shown(2));
                Assert.False(socket2.Enabled);
                // The module that socket 2 held is given back.
                Assert.Equal("", Ui.Field<string>(main, "chip2"));
                Assert.Contains("Magnet", Offered(3));

                // Home or Free in socket 1 releases socket 2: it is enabled again, empty and with
                // code 0.
                Choose(1, release);
                Assert.True(socket2.Enabled);
                Assert.Equal("", Shown(2));
                Assert.Equal(0, Code(2));
            }
            // A freed socket shows its placeholder text and code 0.
            Assert.Equal("Soket 1", Shown(1));
            Assert.Equal(0, Code(1));
        }

        [Fact]
        public void Free_GivesTheModuleBack()
        {
            Choose(3, "Sensor");
            Assert.DoesNotContain("Sensor", Offered(4));

            Choose(3, "Free");
            Assert.Contains("Sensor", Offered(4));
            Assert.Equal("Soket 3", Shown(3));
            Assert.Equal(0, Code(3));
        }

        [Fact]
        public void EachList_OffersOnlyWhatItsSocketTakesAndNoOtherSocketHolds()
        {
            Choose(2, "Servo");
            Choose(3, "Joystiq");
            Choose(4, "Sensor");

            // Servo is shared by sockets 1 and 2 only, Joystiq by all four, Sensor by 3 and 4;
            // Home stays in socket 1 alone and Clap in socket 2 alone.
            Assert.Equal(new[] { "Home", "Magnet", "4Far", "7Line", "4Line", "Fire", "4Light", "Free" }, Offered(1));
            Assert.Equal(new[] { "Magnet", "Clap", "Servo", "4Far", "4Line", "Fire", "4Light", "Free" }, Offered(2));
            Assert.Equal(new[] { "Magnet", "Joystiq", "Free" }, Offered(3));
            Assert.Equal(new[] { "Magnet", "Sensor", "Free" }, Offered(4));
            // A module's code depends on its socket: Sensor is 104 here in socket 4 and 103 in
            // socket 3; Magnet is 22 in socket 1 and 24 in socket 4.
            Assert.Equal(new[] { 91, 63, 104 }, new[] { Code(2), Code(3), Code(4) });
        }

        [Fact]
        public void Next_SavesTheChoices_AndANewStartRestoresThem()
        {
            Choose(1, "7Line");
            Choose(3, "Sensor");
            Choose(4, "Magnet");
            Ui.Click(Ui.Field<PictureBox>(main, "picNextL"));

            // Socket 2 is saved as 7Line too, since socket 1's 7Line claims it.
            Assert.Equal(new[] { "7Line", "7Line", "Sensor", "Magnet" },
                Enumerable.Range(1, 4).Select(SavedChoices.Read).ToArray());

            using (frmMain restarted = new frmMain())
            {
                restarted.Show();
                Assert.Equal("7Line", Ui.Field<TextBox>(restarted, "txtSoket2").Text);
                Assert.Equal("Sensor", Ui.Field<TextBox>(restarted, "txtSoket3").Text);
                Assert.Equal(new[] { 81, 82, 103, 24 },
                    Enumerable.Range(1, 4).Select(s => Ui.Field<int>(restarted, "p" + s)).ToArray());
            }
        }

        [Fact]
        public void Next_HidesTheMainWindow_AndOpensTheEditorWithTheSockets()
        {
            Choose(1, "Fire");
            Choose(2, "Clap");
            Choose(4, "Joystiq");
            Ui.Click(Ui.Field<PictureBox>(main, "picNextL"));

            frmEditor editor = Ui.OpenForm<frmEditor>();
            Assert.NotNull(editor);
            Assert.True(editor.Visible);
            Assert.False(main.Visible);
            // The empty socket 3 passes on code 0 and an empty chip string.
            Assert.Equal(new[] { 72, 11, 0, 64 },
                Enumerable.Range(1, 4).Select(s => Ui.Field<int>(editor, "p" + s)).ToArray());
            // Chip strings are lower case, and Joystiq is passed on as "control".
            Assert.Equal(new[] { "fire", "clap", "", "control" },
                Enumerable.Range(1, 4).Select(s => Ui.Field<string>(editor, "chip" + s)).ToArray());
        }

        [Fact]
        public void ExitAnsweredYes_ClearsTheSavedChoicesAndEnds()
        {
            Choose(1, "Servo");
            Ui.Click(Ui.Field<PictureBox>(main, "picNextL"));
            Assert.Equal("Servo", SavedChoices.Read(1));
            // Next hid the main window; it is shown again so Exit can be clicked.
            main.Show();

            // Armed before the click, because the confirmation is modal and the click returns only
            // once it is answered.
            Ui.AnswerMessageBox(DialogResult.Yes);
            Ui.Click(Ui.Field<PictureBox>(main, "picExitL"));
            Ui.TakeQuitMessage();

            // Exit leaves the saved values empty.
            Assert.Equal("", SavedChoices.Read(1));
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void ExitAnsweredNo_LeavesAllAsItWas()
        {
            Choose(1, "Servo");
            Ui.Click(Ui.Field<PictureBox>(main, "picNextL"));
            main.Show();

            Ui.AnswerMessageBox(DialogResult.No);
            Ui.Click(Ui.Field<PictureBox>(main, "picExitL"));

            Assert.Equal("Servo", SavedChoices.Read(1));
            Assert.False(main.IsDisposed);
            Assert.True(main.Visible);
        }

        [Fact]
        public void MinimizePicture_MinimizesTheWindow()
        {
            Ui.Click(Ui.Field<PictureBox>(main, "picMinimizeL"));

            Assert.Equal(FormWindowState.Minimized, main.WindowState);
        }
    }
}
