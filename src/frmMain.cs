/*
 * Drives the main socket-assignment screen. Four combo boxes choose which module sits in each
 * socket, and one shared SelectedIndexChanged handler records each choice and then rebuilds every
 * list, so that a module held by one socket is withheld from the other sockets that offer it.
 * Per-socket state lives in parallel sets of fields: the FlagS* booleans drive list filtering, the
 * chip strings and p integers are passed to frmEditor, and the txtSoket boxes hold the names that
 * Next writes to the registry. Load reads those names back into the combos in socket order 1 to 4,
 * and each name that matches a list item runs the handler again. The picture-box buttons swap a
 * large image for a smaller copy on mouse down and back again on mouse up, which gives them a
 * pressed look.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Quasara
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Strings handed to frmEditor, one per socket. A branch of the selection handler assigns
        /// its socket's string, e.g. Joystiq gives "control" and 4Light gives "optic4". Each string
        /// keeps its initial value until some branch assigns it.
        /// </summary>
        private string chip1 = "";
        private string chip2 = "";
        private string chip3 = "";
        private string chip4 = "";
        /// <summary>
        /// Integers handed to frmEditor along with the chip strings. The same module has a
        /// different value in each socket, e.g. Magnet sets 22, 21, 23 and 24 for sockets 1 to 4.
        /// Free sets its socket's value back to 0.
        /// </summary>
        private int p1;
        private int p2;
        private int p3;
        private int p4;
        /// <summary>
        /// Read by both timer ticks. While either flag is true the two timers keep handing off to
        /// each other, and once both are false the next tick stops both.
        /// </summary>
        private bool picHomeClick;
        private bool picHomeMouseIn;
        /// <summary>
        /// One flag per module per socket. Each handler branch sets its own socket's flag for the
        /// chosen module and clears that socket's other flags, so at most one flag per socket is
        /// true at any time. The list rebuild at the end of the handler reads these flags to decide
        /// what each list may offer.
        /// </summary>
        private bool FlagS1Magnet;
        private bool FlagS2Magnet;
        private bool FlagS3Magnet;
        private bool FlagS4Magnet;
        private bool FlagS2Clap;
        private bool FlagS1Joystiq;
        private bool FlagS2Joystiq;
        private bool FlagS3Joystiq;
        private bool FlagS4Joystiq;
        private bool FlagS1Servo;
        private bool FlagS2Servo;
        private bool FlagS14Space;
        private bool FlagS24Space;
        private bool FlagS17Line;
        private bool FlagS27Line;
        private bool FlagS14Line;
        private bool FlagS24Line;
        private bool FlagS1Fire;
        private bool FlagS2Fire;
        private bool FlagS14Light;
        private bool FlagS24Light;
        private bool FlagS3Sensor;
        private bool FlagS4Sensor;
        /// <summary>
        /// Public copies of the raw combo text. ItemSoket2 to ItemSoket4 are assigned at the top of
        /// their sockets' cases in the selection handler.
        /// </summary>
        public String ItemSoket1;
        public String ItemSoket2;
        public String ItemSoket3;
        public String ItemSoket4;

        /// <summary>
        /// Builds the controls from the designer part only. Saved socket choices are restored
        /// later, in the Load handler.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finishes the Exit press that picExitL_MouseDown began. It shows the large image again
        /// and asks for confirmation. Only on Yes does it blank the saved socket choices and end
        /// the application.
        /// </summary>
        private void picExitL_MouseUp(object sender, MouseEventArgs e)
        {
            // The large image comes back before the modal dialog opens, so the button does not
            // look pressed while the question is on screen.
            picExitL.Visible = true;
            picExitS.Visible = false;
            try
            {
                DialogResult dialogResult = MessageBox.Show("Are you sure to close program?", "Quasara", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // Blanks the four values that Load reads, so the next start selects no module
                    // in any socket. Answering No leaves the values that Next last wrote
                    // unchanged.
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket1", "");
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket2", "");
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket3", "");
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket4", "");

                    // This line is reached only after all four writes succeed. If a write throws,
                    // control jumps to the catch, the warning is shown and the program keeps
                    // running.
                    Application.Exit();
                }
            }
            catch
            {
                MessageBox.Show("A problem has been occurred! Please try again", "Warning", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Restores the socket choices saved by the Next button from per-user registry values.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Exceptions from any of the reads or assignments below all go to the single catch. A
            // failure part-way therefore leaves the later sockets unrestored and shows a warning.
            try
            {
                // When SelectedItem is given a saved name that matches an item,
                // SelectedIndexChanged fires, so the handler runs and rebuilds all four lists
                // before the next line runs. A name that matches no item, such as "Soket 1" saved
                // for a Free socket, selects nothing. Socket 1 is restored first, so its choice
                // can remove a module from the later lists; with Magnet saved for sockets 1 and 3,
                // socket 3's rebuilt list has no Magnet to select. If a value has never been
                // written, the "" default comes back instead.
                cBoxSocket1.SelectedItem = Registry.GetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket1", "").ToString();
                cBoxSocket2.SelectedItem = Registry.GetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket2", "").ToString();
                cBoxSocket3.SelectedItem = Registry.GetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket3", "").ToString();
                cBoxSocket4.SelectedItem = Registry.GetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket4", "").ToString();

                // The outer size is set only after all four restores have run. An exception in any
                // restore skips these two lines, and the form keeps the size set in the designer.
                this.Width = 910;
                this.Height = 595;
            }
            catch
            {
                MessageBox.Show("A problem has been occurred! Please try again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Pressed look for Next: it swaps the 65x62 image for the 57x53 copy placed under it, and
        /// MouseUp swaps them back.
        /// </summary>
        private void picNextL_MouseDown(object sender, MouseEventArgs e)
        {
            picNextL.Visible = false;
            picNextS.Visible = true;
        }

        /// <summary>
        /// Saves the four socket names to the registry, then opens the editor with the chip strings
        /// and p values that the selection handler gathered.
        /// </summary>
        private void picNextL_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // The txtSoket texts are saved, not the combo selections. The rebuild at the end
                // of the selection handler clears every list and so leaves nothing selected, while
                // each text box still holds the module name, or "Soket N" for a Free socket.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket1", txtSoket1.Text);
                Registry.SetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket2", txtSoket2.Text);
                Registry.SetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket3", txtSoket3.Text);
                Registry.SetValue(@"HKEY_CURRENT_USER\Software", "Quasara Socket4", txtSoket4.Text);
                // The large Next image comes back before this form is hidden, so the button looks
                // unpressed if the form is shown again.
                picNextL.Visible = true;
                picNextS.Visible = false;
                // The form is hidden, not closed, so its flags, chip strings and p values stay in
                // memory while the editor is open.
                Visible = false;
                // Arguments are passed in socket order: the four chip strings first, then p1 to
                // p4. A Free socket contributes 0 as its p value.
                frmEditor obj = new frmEditor(chip1, chip2, chip3, chip4
                    , p1, p2, p3, p4);
                obj.Show();

            }
            catch
            {
                MessageBox.Show("A problem has been occurred! Please try again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Exceptions in this tick are dropped without a message, unlike the other handlers, so
            // a failed tick leaves the timers in whatever state they had reached.
            try
            {
                // Each timer turns itself off and the other one on. With the 300 ms interval set
                // in the designer, the pair alternates and only one of them runs at a time.
                timer1.Enabled = false;
                timer2.Enabled = true;
                // When neither picHome flag is set, this check overrides the two assignments above
                // and stops both timers.
                if (!picHomeMouseIn && !picHomeClick)
                {
                    timer1.Enabled = false;
                    timer2.Enabled = false;
                }
            }
            catch
            {
                
                
            }
            
        }

        /// <summary>
        /// Mirror of timer1_Tick that hands control back to timer1. One full cycle across the two
        /// intervals takes about 600 ms.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                timer1.Enabled = true;
                timer2.Enabled = false;
                // Same stop condition as timer1_Tick: whichever timer ticks first after both flags
                // clear stops the pair.
                if (!picHomeMouseIn && !picHomeClick)
                {
                    timer1.Enabled = false;
                    timer2.Enabled = false;
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// The designer wires all four combo boxes to this one method, and the sender's Name
        /// selects the socket's case. Each branch shows the chosen module's image and sets that
        /// socket's flags, label text, p value and chip string. After the switch, every list is
        /// rebuilt from the flags. The branches are separate if statements, but one text can equal
        /// only one module name, so at most one of them runs.
        /// </summary>
        private void cBoxSocket1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen item's text, e.g. "4Far", is the value every branch below compares
            // against.
            String module = ((ComboBox)sender).Text;

            try
            {
                // The switch tests the control's Name string, so the case labels must match the
                // Name values set in the designer.
                switch (((ComboBox)sender).Name)
                {
                    case "cBoxSocket1":
                        // Home is the only socket 1 choice with no flag of its own. It clears
                        // every socket 1 flag, so socket 1 then withholds nothing from the other
                        // lists. p1 becomes 102 and chip1 becomes "auto".
                        if (module == "Home")
                        {
                            picHomeS1.Visible = true;
                            picMagnetS1.Visible = false;
                            picJoystiqS1.Visible = false;
                            picServoS1.Visible = false;
                            pic4farS1.Visible = false;
                            pic7linS1.Visible = false;
                            pic4linS1.Visible = false;
                            picFireS1.Visible = false;
                            pic4lightS1.Visible = false;

                            FlagS1Magnet = false;
                            FlagS1Joystiq = false;
                            FlagS1Servo = false;
                            FlagS14Space = false;
                            FlagS17Line = false;
                            FlagS14Line = false;
                            FlagS1Fire = false;
                            FlagS14Light = false;

                            // txtSoket1 holds the name that Next saves and that Load later
                            // restores into cBoxSocket1.
                            txtSoket1.Text = "Home";
                            p1 = 102;
                            chip1 = "auto";

                            // Re-enabled here because choosing 7Line for socket 1 disables
                            // cBoxSocket2.
                            cBoxSocket2.Enabled = true;

                            // Every socket 1 branch except 7Line runs this same release. If socket
                            // 2 still shows the 7Line that socket 1 took over, its images are
                            // hidden and its text and p2 are cleared, so the 82 set by the 7Line
                            // branch is not passed on.
                            if (txtSoket2.Text == "7Line")
                            {
                                pic7linS2.Visible = false;
                                picMagnetS2.Visible = false;
                                picJoystiqS2.Visible = false;
                                picServoS2.Visible = false;
                                pic4farS2.Visible = false;
                                picClapS2.Visible = false;
                                pic4linS2.Visible = false;
                                picFireS2.Visible = false;
                                pic4lightS2.Visible = false;

                                txtSoket2.Text = "";
                                p2 = 0;
                            }

                        }
                        // Magnet in socket 1 sets p1 to 22 and chip1 to "magnet". Through
                        // FlagS1Magnet, the rebuild then withholds Magnet from sockets 2, 3 and 4.
                        if (module == "Magnet")
                        {
                            picHomeS1.Visible = false;
                            picMagnetS1.Visible = true;
                            picJoystiqS1.Visible = false;
                            picServoS1.Visible = false;
                            pic4farS1.Visible = false;
                            pic7linS1.Visible = false;
                            pic4linS1.Visible = false;
                            picFireS1.Visible = false;
                            pic4lightS1.Visible = false;

                            FlagS1Magnet = true;
                            FlagS1Joystiq = false;
                            FlagS1Servo = false;
                            FlagS14Space = false;
                            FlagS17Line = false;
                            FlagS14Line = false;
                            FlagS1Fire = false;
                            FlagS14Light = false;

                            txtSoket1.Text = "Magnet";
                            p1 = 22;
                            chip1 = "magnet";

                            cBoxSocket2.Enabled = true;

                            if (txtSoket2.Text == "7Line")
                            {
                                pic7linS2.Visible = false;
                                picMagnetS2.Visible = false;
                                picJoystiqS2.Visible = false;
                                picServoS2.Visible = false;
                                pic4farS2.Visible = false;
                                picClapS2.Visible = false;
                                pic4linS2.Visible = false;
                                picFireS2.Visible = false;
                                pic4lightS2.Visible = false;

                                txtSoket2.Text = "";
                                p2 = 0;
                            }
                        }
                        // Joystiq, like Magnet, appears in all four lists, so FlagS1Joystiq
                        // removes it from the other three.
                        if (module == "Joystiq")
                        {
                            picHomeS1.Visible = false;
                            picMagnetS1.Visible = false;
                            picJoystiqS1.Visible = true;
                            picServoS1.Visible = false;
                            pic4farS1.Visible = false;
                            pic7linS1.Visible = false;
                            pic4linS1.Visible = false;
                            picFireS1.Visible = false;
                            pic4lightS1.Visible = false;

                            FlagS1Magnet = false;
                            FlagS1Joystiq = true;
                            FlagS1Servo = false;
                            FlagS14Space = false;
                            FlagS17Line = false;
                            FlagS14Line = false;
                            FlagS1Fire = false;
                            FlagS14Light = false;

                            txtSoket1.Text = "Joystiq";
                            p1 = 62;
                            chip1 = "control";

                            cBoxSocket2.Enabled = true;

                            if (txtSoket2.Text == "7Line")
                            {
                                pic7linS2.Visible = false;
                                picMagnetS2.Visible = false;
                                picJoystiqS2.Visible = false;
                                picServoS2.Visible = false;
                                pic4farS2.Visible = false;
                                picClapS2.Visible = false;
                                pic4linS2.Visible = false;
                                picFireS2.Visible = false;
                                pic4lightS2.Visible = false;

                                txtSoket2.Text = "";
                                p2 = 0;
                            }
                        }
                        // Only socket 2 also offers Servo, so FlagS1Servo removes Servo from
                        // cBoxSocket2's list and nowhere else.
                        if (module == "Servo")
                        {
                            picHomeS1.Visible = false;
                            picMagnetS1.Visible = false;
                            picJoystiqS1.Visible = false;
                            picServoS1.Visible = true;
                            pic4farS1.Visible = false;
                            pic7linS1.Visible = false;
                            pic4linS1.Visible = false;
                            picFireS1.Visible = false;
                            pic4lightS1.Visible = false;

                            FlagS1Magnet = false;
                            FlagS1Joystiq = false;
                            FlagS1Servo = true;
                            FlagS14Space = false;
                            FlagS17Line = false;
                            FlagS14Line = false;
                            FlagS1Fire = false;
                            FlagS14Light = false;

                            txtSoket1.Text = "Servo";
                            p1 = 92;
                            chip1 = "servo";

                            cBoxSocket2.Enabled = true;

                            if (txtSoket2.Text == "7Line")
                            {
                                pic7linS2.Visible = false;
                                picMagnetS2.Visible = false;
                                picJoystiqS2.Visible = false;
                                picServoS2.Visible = false;
                                pic4farS2.Visible = false;
                                picClapS2.Visible = false;
                                pic4linS2.Visible = false;
                                picFireS2.Visible = false;
                                pic4lightS2.Visible = false;

                                txtSoket2.Text = "";
                                p2 = 0;
                            }
                        }
                        // 4Far sets FlagS14Space, which is the flag the rebuild reads to drop 4Far
                        // from socket 2's list.
                        if (module == "4Far")
                        {
                            picHomeS1.Visible = false;
                            picMagnetS1.Visible = false;
                            picJoystiqS1.Visible = false;
                            picServoS1.Visible = false;
                            pic4farS1.Visible = true;
                            pic7linS1.Visible = false;
                            pic4linS1.Visible = false;
                            picFireS1.Visible = false;
                            pic4lightS1.Visible = false;

                            FlagS1Magnet = false;
                            FlagS1Joystiq = false;
                            FlagS1Servo = false;
                            FlagS14Space = true;
                            FlagS17Line = false;
                            FlagS14Line = false;
                            FlagS1Fire = false;
                            FlagS14Light = false;

                            txtSoket1.Text = "4Far";
                            p1 = 32;
                            chip1 = "far4";

                            cBoxSocket2.Enabled = true;

                            if (txtSoket2.Text == "7Line")
                            {
                                pic7linS2.Visible = false;
                                picMagnetS2.Visible = false;
                                picJoystiqS2.Visible = false;
                                picServoS2.Visible = false;
                                pic4farS2.Visible = false;
                                picClapS2.Visible = false;
                                pic4linS2.Visible = false;
                                picFireS2.Visible = false;
                                pic4lightS2.Visible = false;

                                txtSoket2.Text = "";
                                p2 = 0;
                            }
                        }
                        // 7Line occupies socket 2 as well as socket 1. It sets both p values and
                        // locks cBoxSocket2, and socket 2 stays part of this choice until another
                        // socket 1 branch releases it.
                        if (module == "7Line")
                        {
                            picHomeS1.Visible = false;
                            picMagnetS1.Visible = false;
                            picJoystiqS1.Visible = false;
                            picServoS1.Visible = false;
                            pic4farS1.Visible = false;
                            pic7linS1.Visible = true;
                            pic4linS1.Visible = false;
                            picFireS1.Visible = false;
                            pic4lightS1.Visible = false;

                            FlagS1Magnet = false;
                            FlagS1Joystiq = false;
                            FlagS1Servo = false;
                            FlagS14Space = false;
                            FlagS17Line = true;
                            FlagS14Line = false;
                            FlagS1Fire = false;
                            FlagS14Light = false;

                            txtSoket1.Text = "7Line";
                            p1 = 81;
                            // p2 is set here rather than in socket 2's case. The release block in
                            // the other socket 1 branches puts it back to 0.
                            p2 = 82;
                            chip1 = "line7";

                            // Socket 2's list never offers 7Line. The "7Line" saved for socket 2
                            // therefore matches nothing there on restore, and this branch alone
                            // rebuilds socket 2 when socket 1 is restored. A module that socket 2
                            // held loses its flag and chip string, so the other lists offer it again.
                            cBoxSocket2.Enabled = false;
                            // For socket 2, the label rather than the combo shows 7Line, and Next
                            // saves this text as socket 2's value.
                            txtSoket2.Text = "7Line";
                            pic7linS2.Visible = true;
                            picMagnetS2.Visible = false;
                            picJoystiqS2.Visible = false;
                            picServoS2.Visible = false;
                            pic4farS2.Visible = false;
                            picClapS2.Visible = false;
                            pic4linS2.Visible = false;
                            picFireS2.Visible = false;
                            pic4lightS2.Visible = false;

                            FlagS2Magnet = false;
                            FlagS2Clap = false;
                            FlagS2Joystiq = false;
                            FlagS2Servo = false;
                            FlagS24Space = false;
                            FlagS27Line = false;
                            FlagS24Line = false;
                            FlagS2Fire = false;
                            FlagS24Light = false;
                            chip2 = "";
                        }
                        // 4Line sets FlagS14Line, which withholds 4Line from socket 2's list only.
                        // p1 becomes 42 and chip1 becomes "line4".
                        if (module == "4Line")
                        {
                            picHomeS1.Visible = false;
                            picMagnetS1.Visible = false;
                            picJoystiqS1.Visible = false;
                            picServoS1.Visible = false;
                            pic4farS1.Visible = false;
                            pic7linS1.Visible = false;
                            pic4linS1.Visible = true;
                            picFireS1.Visible = false;
                            pic4lightS1.Visible = false;

                            FlagS1Magnet = false;
                            FlagS1Joystiq = false;
                            FlagS1Servo = false;
                            FlagS14Space = false;
                            FlagS17Line = false;
                            FlagS14Line = true;
                            FlagS1Fire = false;
                            FlagS14Light = false;

                            txtSoket1.Text = "4Line";
                            p1 = 42;
                            chip1 = "line4";

                            cBoxSocket2.Enabled = true;

                            if (txtSoket2.Text == "7Line")
                            {
                                pic7linS2.Visible = false;
                                picMagnetS2.Visible = false;
                                picJoystiqS2.Visible = false;
                                picServoS2.Visible = false;
                                pic4farS2.Visible = false;
                                picClapS2.Visible = false;
                                pic4linS2.Visible = false;
                                picFireS2.Visible = false;
                                pic4lightS2.Visible = false;

                                txtSoket2.Text = "";
                                p2 = 0;
                            }
                        }
                        // Fire and 4Light below follow the same pattern, and each withholds its
                        // module from socket 2 only. Their p1 values are 72 and 52.
                        if (module == "Fire")
                        {
                            picHomeS1.Visible = false;
                            picMagnetS1.Visible = false;
                            picJoystiqS1.Visible = false;
                            picServoS1.Visible = false;
                            pic4farS1.Visible = false;
                            pic7linS1.Visible = false;
                            pic4linS1.Visible = false;
                            picFireS1.Visible = true;
                            pic4lightS1.Visible = false;

                            FlagS1Magnet = false;
                            FlagS1Joystiq = false;
                            FlagS1Servo = false;
                            FlagS14Space = false;
                            FlagS17Line = false;
                            FlagS14Line = false;
                            FlagS1Fire = true;
                            FlagS14Light = false;

                            txtSoket1.Text = "Fire";
                            p1 = 72;
                            chip1 = "fire";

                            cBoxSocket2.Enabled = true;

                            if (txtSoket2.Text == "7Line")
                            {
                                pic7linS2.Visible = false;
                                picMagnetS2.Visible = false;
                                picJoystiqS2.Visible = false;
                                picServoS2.Visible = false;
                                pic4farS2.Visible = false;
                                picClapS2.Visible = false;
                                pic4linS2.Visible = false;
                                picFireS2.Visible = false;
                                pic4lightS2.Visible = false;

                                txtSoket2.Text = "";
                                p2 = 0;
                            }
                        }
                        if (module == "4Light")
                        {
                            picHomeS1.Visible = false;
                            picMagnetS1.Visible = false;
                            picJoystiqS1.Visible = false;
                            picServoS1.Visible = false;
                            pic4farS1.Visible = false;
                            pic7linS1.Visible = false;
                            pic4linS1.Visible = false;
                            picFireS1.Visible = false;
                            pic4lightS1.Visible = true;

                            FlagS1Magnet = false;
                            FlagS1Joystiq = false;
                            FlagS1Servo = false;
                            FlagS14Space = false;
                            FlagS17Line = false;
                            FlagS14Line = false;
                            FlagS1Fire = false;
                            FlagS14Light = true;

                            txtSoket1.Text = "4Light";
                            p1 = 52;
                            chip1 = "optic4";

                            cBoxSocket2.Enabled = true;

                            if (txtSoket2.Text == "7Line")
                            {
                                pic7linS2.Visible = false;
                                picMagnetS2.Visible = false;
                                picJoystiqS2.Visible = false;
                                picServoS2.Visible = false;
                                pic4farS2.Visible = false;
                                picClapS2.Visible = false;
                                pic4linS2.Visible = false;
                                picFireS2.Visible = false;
                                pic4lightS2.Visible = false;

                                txtSoket2.Text = "";
                                p2 = 0;
                            }
                        }
                        // Free empties socket 1. It clears every socket 1 flag and hides every
                        // socket 1 image, so the other lists may offer all of socket 1's modules
                        // again.
                        if (module == "Free")
                        {
                            FlagS1Magnet = false;
                            FlagS1Joystiq = false;
                            FlagS1Servo = false;
                            FlagS14Space = false;
                            FlagS17Line = false;
                            FlagS14Line = false;
                            FlagS1Fire = false;
                            FlagS14Light = false;

                            picHomeS1.Visible = false;
                            picMagnetS1.Visible = false;
                            picJoystiqS1.Visible = false;
                            picServoS1.Visible = false;
                            pic4farS1.Visible = false;
                            pic7linS1.Visible = false;
                            pic4linS1.Visible = false;
                            picFireS1.Visible = false;
                            pic4lightS1.Visible = false;
                            // The label "Soket 1" matches no item in the list, so after Next and a
                            // restart, Load leaves cBoxSocket1 unselected.
                            txtSoket1.Text = "Soket 1";
                            p1 = 0;
                            // The other branches re-enable cBoxSocket2 unconditionally, but Free
                            // re-enables it only inside this check, that is, only when 7Line held
                            // socket 2.
                            if (txtSoket2.Text == "7Line")
                            {
                                pic7linS2.Visible = false;
                                picMagnetS2.Visible = false;
                                picJoystiqS2.Visible = false;
                                picServoS2.Visible = false;
                                pic4farS2.Visible = false;
                                picClapS2.Visible = false;
                                pic4linS2.Visible = false;
                                picFireS2.Visible = false;
                                pic4lightS2.Visible = false;

                                txtSoket2.Text = "";
                                cBoxSocket2.Enabled = true;
                                p2 = 0;
                            }

                        }
                        break;
                    // Socket 2 offers Clap and offers neither Home nor 7Line. Its branches mirror
                    // socket 1's, and each p2 is one less than the same module's p1, e.g. Servo is
                    // 91 here against 92.
                    case "cBoxSocket2":
                        // ItemSoket2 receives the raw combo text before any branch checks it.
                        ItemSoket2 = module;
                        if (module == "Magnet")
                        {
                            picMagnetS2.Visible = true;
                            picJoystiqS2.Visible = false;
                            picServoS2.Visible = false;
                            pic4farS2.Visible = false;
                            picClapS2.Visible = false;
                            pic4linS2.Visible = false;
                            picFireS2.Visible = false;
                            pic4lightS2.Visible = false;

                            FlagS2Magnet = true;
                            FlagS2Clap = false;
                            FlagS2Joystiq = false;
                            FlagS2Servo = false;
                            FlagS24Space = false;
                            FlagS27Line = false;
                            FlagS24Line = false;
                            FlagS2Fire = false;
                            FlagS24Light = false;

                            txtSoket2.Text = "Magnet";
                            p2 = 21;
                            chip2 = "magnet";

                        }
                        // Clap exists only in socket 2. FlagS2Clap is set and cleared here, but no
                        // list filters on it, so Clap always stays on socket 2's list. p2 becomes
                        // 11 and chip2 becomes "clap".
                        if (module == "Clap")
                        {
                            picMagnetS2.Visible = false;
                            picJoystiqS2.Visible = false;
                            picServoS2.Visible = false;
                            pic4farS2.Visible = false;
                            picClapS2.Visible = true;
                            pic4linS2.Visible = false;
                            picFireS2.Visible = false;
                            pic4lightS2.Visible = false;

                            FlagS2Magnet = false;
                            FlagS2Clap = true;
                            FlagS2Joystiq = false;
                            FlagS2Servo = false;
                            FlagS24Space = false;
                            FlagS27Line = false;
                            FlagS24Line = false;
                            FlagS2Fire = false;
                            FlagS24Light = false;

                            txtSoket2.Text = "Clap";
                            p2 = 11;
                            chip2 = "clap";
                        }
                        // Joystiq or Magnet chosen here removes that module from the lists of
                        // sockets 1, 3 and 4, through FlagS2Joystiq or FlagS2Magnet.
                        if (module == "Joystiq")
                        {
                            picMagnetS2.Visible = false;
                            picJoystiqS2.Visible = true;
                            picServoS2.Visible = false;
                            pic4farS2.Visible = false;
                            picClapS2.Visible = false;
                            pic4linS2.Visible = false;
                            picFireS2.Visible = false;
                            pic4lightS2.Visible = false;

                            FlagS2Magnet = false;
                            FlagS2Clap = false;
                            FlagS2Joystiq = true;
                            FlagS2Servo = false;
                            FlagS24Space = false;
                            FlagS27Line = false;
                            FlagS24Line = false;
                            FlagS2Fire = false;
                            FlagS24Light = false;

                            txtSoket2.Text = "Joystiq";
                            p2 = 61;
                            chip2 = "control";
                        }
                        if (module == "Servo")
                        {
                            picMagnetS2.Visible = false;
                            picJoystiqS2.Visible = false;
                            picServoS2.Visible = true;
                            pic4farS2.Visible = false;
                            picClapS2.Visible = false;
                            pic4linS2.Visible = false;
                            picFireS2.Visible = false;
                            pic4lightS2.Visible = false;

                            FlagS2Magnet = false;
                            FlagS2Clap = false;
                            FlagS2Joystiq = false;
                            FlagS2Servo = true;
                            FlagS24Space = false;
                            FlagS27Line = false;
                            FlagS24Line = false;
                            FlagS2Fire = false;
                            FlagS24Light = false;

                            txtSoket2.Text = "Servo";
                            p2 = 91;
                            chip2 = "servo";
                        }
                        // FlagS24Space is socket 2's 4Far flag, and it is what drops 4Far from
                        // socket 1's list.
                        if (module == "4Far")
                        {
                            picMagnetS2.Visible = false;
                            picJoystiqS2.Visible = false;
                            picServoS2.Visible = false;
                            pic4farS2.Visible = true;
                            picClapS2.Visible = false;
                            pic4linS2.Visible = false;
                            picFireS2.Visible = false;
                            pic4lightS2.Visible = false;

                            FlagS2Magnet = false;
                            FlagS2Clap = false;
                            FlagS2Joystiq = false;
                            FlagS2Servo = false;
                            FlagS24Space = true;
                            FlagS27Line = false;
                            FlagS24Line = false;
                            FlagS2Fire = false;
                            FlagS24Light = false;

                            txtSoket2.Text = "4Far";
                            p2 = 31;
                            chip2 = "far4";
                        }
                        if (module == "4Line")
                        {
                            picMagnetS2.Visible = false;
                            picJoystiqS2.Visible = false;
                            picServoS2.Visible = false;
                            pic4farS2.Visible = false;
                            picClapS2.Visible = false;
                            pic4linS2.Visible = true;
                            picFireS2.Visible = false;
                            pic4lightS2.Visible = false;

                            FlagS2Magnet = false;
                            FlagS2Clap = false;
                            FlagS2Joystiq = false;
                            FlagS2Servo = false;
                            FlagS24Space = false;
                            FlagS27Line = false;
                            FlagS24Line = true;
                            FlagS2Fire = false;
                            FlagS24Light = false;

                            txtSoket2.Text = "4Line";
                            p2 = 41;
                            chip2 = "line4";
                        }
                        if (module == "Fire")
                        {
                            picMagnetS2.Visible = false;
                            picJoystiqS2.Visible = false;
                            picServoS2.Visible = false;
                            pic4farS2.Visible = false;
                            picClapS2.Visible = false;
                            pic4linS2.Visible = false;
                            picFireS2.Visible = true;
                            pic4lightS2.Visible = false;

                            FlagS2Magnet = false;
                            FlagS2Clap = false;
                            FlagS2Joystiq = false;
                            FlagS2Servo = false;
                            FlagS24Space = false;
                            FlagS27Line = false;
                            FlagS24Line = false;
                            FlagS2Fire = true;
                            FlagS24Light = false;

                            txtSoket2.Text = "Fire";
                            p2 = 71;
                            chip2 = "fire";
                        }
                        if (module == "4Light")
                        {
                            picMagnetS2.Visible = false;
                            picJoystiqS2.Visible = false;
                            picServoS2.Visible = false;
                            pic4farS2.Visible = false;
                            picClapS2.Visible = false;
                            pic4linS2.Visible = false;
                            picFireS2.Visible = false;
                            pic4lightS2.Visible = true;

                            FlagS2Magnet = false;
                            FlagS2Clap = false;
                            FlagS2Joystiq = false;
                            FlagS2Servo = false;
                            FlagS24Space = false;
                            FlagS27Line = false;
                            FlagS24Line = false;
                            FlagS2Fire = false;
                            FlagS24Light = true;

                            txtSoket2.Text = "4Light";
                            p2 = 51;
                            chip2 = "optic4";
                        }
                        // Free clears every socket 2 flag and image and sets p2 back to 0, so
                        // socket 1 and the other lists may offer all of socket 2's modules again.
                        if (module == "Free")
                        {
                            FlagS2Magnet = false;
                            FlagS2Clap = false;
                            FlagS2Joystiq = false;
                            FlagS2Servo = false;
                            FlagS24Space = false;
                            FlagS27Line = false;
                            FlagS24Line = false;
                            FlagS2Fire = false;
                            FlagS24Light = false;

                            picMagnetS2.Visible = false;
                            picJoystiqS2.Visible = false;
                            picServoS2.Visible = false;
                            pic4farS2.Visible = false;
                            picClapS2.Visible = false;
                            pic4linS2.Visible = false;
                            picFireS2.Visible = false;
                            pic4lightS2.Visible = false;

                            // Label for an empty socket 2. As with "Soket 1", Load finds no item
                            // with this name.
                            txtSoket2.Text = "Soket 2";
                            p2 = 0;
                        }
                        break;
                    // Sockets 3 and 4 each offer only Magnet, Joystiq, Sensor and Free, and Sensor
                    // is shared only between these two.
                    case "cBoxSocket3":
                        ItemSoket3 = module;
                        // Magnet in socket 3 sets p3 to 23 and withholds Magnet from sockets 1, 2
                        // and 4.
                        if (module == "Magnet")
                        {
                            picMagnetS3.Visible = true;
                            picJoystiqS3.Visible = false;
                            picSensorS3.Visible = false;

                            FlagS3Magnet = true;
                            FlagS3Joystiq = false;
                            FlagS3Sensor = false;

                            txtSoket3.Text = "Magnet";
                            p3 = 23;
                            chip3 = "magnet";

                        }
                        if (module == "Joystiq")
                        {
                            picMagnetS3.Visible = false;
                            picJoystiqS3.Visible = true;
                            picSensorS3.Visible = false;

                            FlagS3Magnet = false;
                            FlagS3Joystiq = true;
                            FlagS3Sensor = false;

                            txtSoket3.Text = "Joystiq";
                            p3 = 63;
                            chip3 = "control";
                        }
                        // Sensor sets p3 to 103 and chip3 to "Sensor", with a capital S, whereas
                        // every other chip string is lower case. FlagS3Sensor removes Sensor from
                        // socket 4's list only.
                        if (module == "Sensor")
                        {
                            picMagnetS3.Visible = false;
                            picJoystiqS3.Visible = false;
                            picSensorS3.Visible = true;

                            FlagS3Magnet = false;
                            FlagS3Joystiq = false;
                            FlagS3Sensor = true;

                            txtSoket3.Text = "Sensor";
                            p3 = 103;
                            chip3 = "Sensor";
                        }
                        // Free resets socket 3's three flags, its images and p3, and shows the
                        // label "Soket 3".
                        if (module == "Free")
                        {
                            FlagS3Magnet = false;
                            FlagS3Joystiq = false;
                            FlagS3Sensor = false;

                            picMagnetS3.Visible = false;
                            picJoystiqS3.Visible = false;
                            picSensorS3.Visible = false;

                            txtSoket3.Text = "Soket 3";
                            p3 = 0;
                        }

                        break;
                    // Socket 4 repeats socket 3's case with its own controls, and its p4 values
                    // all end in 4: 24, 64 and 104.
                    case "cBoxSocket4":
                        ItemSoket4 = module;
                        if (module == "Magnet")
                        {
                            picMagnetS4.Visible = true;
                            picJoystiqS4.Visible = false;
                            picSensorS4.Visible = false;

                            FlagS4Magnet = true;
                            FlagS4Joystiq = false;
                            FlagS4Sensor = false;

                            txtSoket4.Text = "Magnet";
                            p4 = 24;
                            chip4 = "magnet";

                        }
                        if (module == "Joystiq")
                        {
                            picMagnetS4.Visible = false;
                            picJoystiqS4.Visible = true;
                            picSensorS4.Visible = false;

                            FlagS4Magnet = false;
                            FlagS4Joystiq = true;
                            FlagS4Sensor = false;

                            txtSoket4.Text = "Joystiq";
                            p4 = 64;
                            chip4 = "control";
                        }
                        // While socket 4 holds Sensor, FlagS4Sensor keeps Sensor off socket 3's
                        // list.
                        if (module == "Sensor")
                        {
                            picMagnetS4.Visible = false;
                            picJoystiqS4.Visible = false;
                            picSensorS4.Visible = true;

                            FlagS4Magnet = false;
                            FlagS4Joystiq = false;
                            FlagS4Sensor = true;

                            txtSoket4.Text = "Sensor";
                            p4 = 104;
                            chip4 = "Sensor";
                        }
                        // Free sets p4 back to 0 and lets the other lists offer Magnet, Joystiq
                        // and Sensor again.
                        if (module == "Free")
                        {
                            FlagS4Magnet = false;
                            FlagS4Joystiq = false;
                            FlagS4Sensor = false;

                            picMagnetS4.Visible = false;
                            picJoystiqS4.Visible = false;
                            picSensorS4.Visible = false;

                            txtSoket4.Text = "Soket 4";
                            p4 = 0;
                        }
                        break;
                }
                // Every list is cleared and refilled from the flags, which also leaves no combo
                // with a selected item. The chosen module still shows through its txtSoket box and
                // its image.
                cBoxSocket1.Items.Clear();
                cBoxSocket2.Items.Clear();
                cBoxSocket3.Items.Clear();
                cBoxSocket4.Items.Clear();
                // Home is always offered to socket 1, and no other list ever offers Home.
                cBoxSocket1.Items.Add("Home");
                // Each list checks only the other sockets' flags for a module, never its own, so
                // the module a socket holds stays on that socket's list. For example, socket 3 on
                // Magnet sets FlagS3Magnet, so lists 1, 2 and 4 skip Magnet while list 3 keeps it.
                if (!FlagS2Magnet && !FlagS3Magnet && !FlagS4Magnet)
                {
                    cBoxSocket1.Items.Add("Magnet");
                }
                if (!FlagS2Joystiq && !FlagS3Joystiq && !FlagS4Joystiq)
                {
                    cBoxSocket1.Items.Add("Joystiq");
                }
                // Each filter from here to Free checks only socket 2's flag, because of the other
                // sockets only socket 2 lists these modules.
                if (!FlagS2Servo)
                {
                    cBoxSocket1.Items.Add("Servo");
                }
                if (!FlagS24Space)
                {
                    cBoxSocket1.Items.Add("4Far");
                }
                if (!FlagS27Line)
                {
                    cBoxSocket1.Items.Add("7Line");
                }
                if (!FlagS24Line)
                {
                    cBoxSocket1.Items.Add("4Line");
                }
                if (!FlagS2Fire)
                {
                    cBoxSocket1.Items.Add("Fire");
                }
                if (!FlagS24Light)
                {
                    cBoxSocket1.Items.Add("4Light");
                }

                // Free is appended last on every list, so the items keep a fixed order however
                // many modules are withheld.
                cBoxSocket1.Items.Add("Free");

                // Socket 2's list mirrors socket 1's, but it tests socket 1's flags for Servo,
                // 4Far, 4Line, Fire and 4Light.
                if (!FlagS1Magnet && !FlagS3Magnet && !FlagS4Magnet)
                {
                    cBoxSocket2.Items.Add("Magnet");
                }
                // Clap is added unconditionally because no other socket can hold it.
                cBoxSocket2.Items.Add("Clap");
                if (!FlagS1Joystiq && !FlagS3Joystiq && !FlagS4Joystiq)
                {
                    cBoxSocket2.Items.Add("Joystiq");
                }
                if (!FlagS1Servo)
                {
                    cBoxSocket2.Items.Add("Servo");
                }
                if (!FlagS14Space)
                {
                    cBoxSocket2.Items.Add("4Far");
                }
                if (!FlagS14Line)
                {
                    cBoxSocket2.Items.Add("4Line");
                }
                if (!FlagS1Fire)
                {
                    cBoxSocket2.Items.Add("Fire");
                }
                if (!FlagS14Light)
                {
                    cBoxSocket2.Items.Add("4Light");
                }

                cBoxSocket2.Items.Add("Free");
                // In socket 3's list, Magnet and Joystiq are checked against sockets 1, 2 and 4,
                // and Sensor is checked against socket 4 only.
                if (!FlagS1Magnet && !FlagS2Magnet && !FlagS4Magnet)
                {
                    cBoxSocket3.Items.Add("Magnet");
                }
                if (!FlagS1Joystiq && !FlagS2Joystiq && !FlagS4Joystiq)
                {
                    cBoxSocket3.Items.Add("Joystiq");
                }
                if (!FlagS4Sensor)
                {
                    cBoxSocket3.Items.Add("Sensor");
                }
                cBoxSocket3.Items.Add("Free");
                // Socket 4's list mirrors socket 3's: it checks sockets 1 to 3 for Magnet and
                // Joystiq, and socket 3 alone for Sensor.
                if (!FlagS1Magnet && !FlagS2Magnet && !FlagS3Magnet)
                {
                    cBoxSocket4.Items.Add("Magnet");
                }
                if (!FlagS1Joystiq && !FlagS2Joystiq && !FlagS3Joystiq)
                {
                    cBoxSocket4.Items.Add("Joystiq");
                }
                if (!FlagS3Sensor)
                {
                    cBoxSocket4.Items.Add("Sensor");
                }
                cBoxSocket4.Items.Add("Free");
            }
            catch
            {
                // Any exception in a branch or in the rebuild shows this warning, and the steps
                // completed before it are not undone.
                MessageBox.Show("A problem has been occurred! Please try again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Pressed look for Exit. The confirmation itself runs in picExitL_MouseUp, which first
        /// shows the large image again.
        /// </summary>
        private void picExitL_MouseDown(object sender, MouseEventArgs e)
        {
            picExitL.Visible = false;
            picExitS.Visible = true;
        }

        /// <summary>
        /// Same pressed-image swap for the minimize button, from 37x37 to 27x30.
        /// </summary>
        private void picMinimizeL_MouseDown(object sender, MouseEventArgs e)
        {
             picMinimizeL.Visible = false;
            picMinimizeS.Visible = true;
        }

        private void picMinimizeL_MouseUp(object sender, MouseEventArgs e)
        {
            picMinimizeL.Visible = true;
            picMinimizeS.Visible = false;
            // Minimizing goes through WindowState because the designer turns off the form's
            // control box, so the title bar has no minimize button.
            WindowState = FormWindowState.Minimized;
        }
    }
}
