/*
 * Connects to a module through the SatelEthm calls, switches eight outputs on and off, and shows
 * their live state as coloured On/Off button pairs. At load, defaults are filled in and then
 * replaced by address, port and output range from prefs.xml when it can be read; saving writes
 * them back. While flagConnected is set and busy is clear, each 350 ms timer tick polls all output
 * states and paints the pairs from one byte of the answer. byteOutputs, set from the range combo
 * box, shifts both that byte and the output numbers the buttons send, so pairs 1–8 stand for
 * whichever block of eight is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Net.Sockets;
using Satel_Integration_Protocol;

namespace BrinoNex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Copies of the text boxes taken when saving or loading; connecting reads the text boxes
        /// directly rather than these fields.
        /// </summary>
        string AddressIP = "";
        string Port = "";
        string Password = "";
        /// <summary>
        /// Set only after connectEthm returns true and cleared on disconnect; both the timer and
        /// every output button check it before talking to the module.
        /// </summary>
        bool flagConnected = false;
        /// <summary>
        /// Zero-based number of the output shown at position 1, always a multiple of 8 from 0 to
        /// 120; for example "17 - 24" gives 16, so pair 3 sends output 19 and the timer reads b[16
        /// / 8 + 1] = b[3].
        /// </summary>
        int byteOutputs = 0;
        /// <summary>
        /// Raised by the output click handlers around a command; a tick that sees it set skips
        /// polling and blinking altogether.
        /// </summary>
        bool busy = false;

        /// <summary>
        /// The designer builds the controls first, so the tooltips below can attach to labels and
        /// buttons that already exist.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            ToolTip toolTip1 = new ToolTip();
            // ShowAlways lets the hints appear even when the form is not the active window;
            // InitialDelay is in milliseconds.
            toolTip1.ShowAlways = true;
            toolTip1.InitialDelay = 1300;
            toolTip1.SetToolTip(this.lblAddressIP, "Adres IP modułu ETHM-1");
            toolTip1.SetToolTip(this.lblPort, "Port integracji dla modułu ETHM-1");
            toolTip1.SetToolTip(this.lblPassword, "Hasło użytkownika lub administratora systemu INTEGRA.");
            toolTip1.SetToolTip(this.lblOutputStart, "Zakres wyjść centrali INTEGRA,\nktóry będzie reprezentowany w programie\nna pozycjach od 1-8.");
            toolTip1.SetToolTip(this.btnSaveParametrs, "Umożliwia zapisanie ustawień do pliku.\nKolejne uruchomienie programu automatycznie\npobierze dane z pliku XML.");
        }

        private void lblLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the address to the shell, which opens it with the default handler, usually the
            // browser.
            System.Diagnostics.Process.Start("http://support.example");
        }

        private void timer1_Tick(object sender, EventArgs e) // jeżeli połączony - sprawdzanie wyjść
        {
            // Nothing is polled or repainted until a connection exists, so the pairs keep their
            // last colours after a disconnect.
            if (flagConnected == true && busy == false)
            {
                // Flips on each polled tick, so the indicator changes every 350 ms while polling
                // runs and stays still when it does not.
                blinkLED(); // migająca dioda

                byte[] b = SatelEthm.checkOutputs();
                // Without a whole answer (0x17 and 16 bytes), for example when the module is gone,
                // the pairs keep the states read last.
                if (b.Length < 17)
                {
                    return;
                }
  
                // Byte 0 of the answer is skipped, and each later byte carries eight outputs;
                // range 0 reads b[1] and range 120 reads b[16], the last byte the length check
                // allows.
                byte state = b[(byteOutputs / 8) + 1];
                // Bit n of the selected byte drives pair n + 1: a set bit lights On in
                // green-yellow and resets Off, a clear bit resets On and lights Off in red. For
                // example, state 0x05 lights On for pairs 1 and 3 and Off for the rest.
                if (IsBitSet(state, 0) == true)
                {
                    btnOn1.BackColor = System.Drawing.Color.GreenYellow;
                    btnOff1.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    btnOn1.BackColor = System.Drawing.SystemColors.Control;
                    btnOff1.BackColor = System.Drawing.Color.Red;
                }
                if (IsBitSet(state, 1) == true)
                {
                    btnOn2.BackColor = System.Drawing.Color.GreenYellow;
                    btnOff2.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    btnOn2.BackColor = System.Drawing.SystemColors.Control;
                    btnOff2.BackColor = System.Drawing.Color.Red;
                }

                if (IsBitSet(state, 2) == true)
                {
                    btnOn3.BackColor = System.Drawing.Color.GreenYellow;
                    btnOff3.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    btnOn3.BackColor = System.Drawing.SystemColors.Control;
                    btnOff3.BackColor = System.Drawing.Color.Red;
                }

                if (IsBitSet(state, 3) == true)
                {
                    btnOn4.BackColor = System.Drawing.Color.GreenYellow;
                    btnOff4.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    btnOn4.BackColor = System.Drawing.SystemColors.Control;
                    btnOff4.BackColor = System.Drawing.Color.Red;
                }

                if (IsBitSet(state, 4) == true)
                {
                    btnOn5.BackColor = System.Drawing.Color.GreenYellow;
                    btnOff5.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    btnOn5.BackColor = System.Drawing.SystemColors.Control;
                    btnOff5.BackColor = System.Drawing.Color.Red;
                }

                if (IsBitSet(state, 5) == true)
                {
                    btnOn6.BackColor = System.Drawing.Color.GreenYellow;
                    btnOff6.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    btnOn6.BackColor = System.Drawing.SystemColors.Control;
                    btnOff6.BackColor = System.Drawing.Color.Red;
                }

                if (IsBitSet(state, 6) == true)
                {
                    btnOn7.BackColor = System.Drawing.Color.GreenYellow;
                    btnOff7.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    btnOn7.BackColor = System.Drawing.SystemColors.Control;
                    btnOff7.BackColor = System.Drawing.Color.Red;
                }

                if (IsBitSet(state, 7) == true)
                {
                    btnOn8.BackColor = System.Drawing.Color.GreenYellow;
                    btnOff8.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    btnOn8.BackColor = System.Drawing.SystemColors.Control;
                    btnOff8.BackColor = System.Drawing.Color.Red;
                }

                // Clears the returned array after painting, so its contents are not kept for the
                // next tick.
                for (int i = 0; i < b.Length; i++)
                {
                    b[i] = 0;
                }
            }
        }

        private void blinkLED()
        {
            // Alternates between MidnightBlue, the designer colour, and Transparent; any other
            // starting colour becomes MidnightBlue on the next call.
            if (pBledIndicator.BackColor == System.Drawing.Color.MidnightBlue)
            {
                pBledIndicator.BackColor = System.Drawing.Color.Transparent;
            }
            else
                pBledIndicator.BackColor = System.Drawing.Color.MidnightBlue;
        }

        private void cBOutputs_SelectedIndexChanged(object sender, EventArgs e) // wybór wyjścia
        {
            // The item text is matched instead of the index; each offset is the first number of
            // the range minus one. Text matching no case leaves byteOutputs unchanged.
            string selectedIndex = Convert.ToString(cBOutputs.SelectedItem);
            switch (selectedIndex)
            {
                case "1 - 8":
                    byteOutputs = 0;
                    break;
                case "9 - 16":
                    byteOutputs = 8;
                    break;
                case "17 - 24":
                    byteOutputs = 16;
                    break;
                case "25 - 32":
                    byteOutputs = 24;
                    break;
                case "33 - 40":
                    byteOutputs = 32;
                    break;
                case "41 - 48":
                    byteOutputs = 40;
                    break;
                case "49 - 56":
                    byteOutputs = 48;
                    break;
                case "57 - 64":
                    byteOutputs = 56;
                    break;
                case "65 - 72":
                    byteOutputs = 64;
                    break;
                case "73 - 80":
                    byteOutputs = 72;
                    break;
                case "81 - 88":
                    byteOutputs = 80;
                    break;
                case "89 - 96":
                    byteOutputs = 88;
                    break;
                case "97 - 104":
                    byteOutputs = 96;
                    break;
                case "105 - 112":
                    byteOutputs = 104;
                    break;
                case "113 - 120":
                    byteOutputs = 112;
                    break;
                case "121 - 128":
                    byteOutputs = 120;
                    break;
            }
        }

        private void btnSaveParametrs_Click(object sender, EventArgs e) // przypisuje dane pobrane z okna i zapisuje je do pliku xml
        {
            // Convert.ToString turns a null SelectedItem into an empty string, so having no range
            // chosen is caught here along with an empty address or port.
            if (txtAddressIP.Text == "" || mtxtPort.Text == "" || Convert.ToString(cBOutputs.SelectedItem) == "")
            {
                MessageBox.Show("Brak danych. Uzupełnij wszystkie parametry.");
            }
            else
            {
                AddressIP = txtAddressIP.Text;
                Port = mtxtPort.Text;
                Password = mtxtPassword.Text;
                // The password goes to SatelEthm at once but is not put into prefs, so only
                // address, port and range survive a restart.
                SatelEthm.setPassword(Password);

                UserPreferences prefs = new UserPreferences();
                prefs.AddressIP = txtAddressIP.Text;
                // The port mask allows only digits, up to five of them, so this conversion has a
                // number to parse once the empty check above has passed.
                prefs.Port = Convert.ToInt32(mtxtPort.Text);
                prefs.outputSelected = cBOutputs.SelectedItem.ToString();
                
                XmlSerializer serializer = new XmlSerializer(typeof(UserPreferences));
                // A relative path, so the file lands in the process's current working directory;
                // an existing file is overwritten.
                StreamWriter sw = new StreamWriter("prefs.xml");
                serializer.Serialize(sw, prefs);
                sw.Close();
            }
        }

        /// <summary>
        /// Maps a numeric password by multiplying by 98 and subtracting 1234, for example "1111"
        /// gives 108878 - 1234 = 107644. Convert.ToInt32 throws on empty or non-numeric text.
        /// </summary>
        private string codePassword(string password)
        {
            int temp = Convert.ToInt32(password);
            temp = (temp * 98) - 1234;
            return temp.ToString();
        }

        /// <summary>
        /// Reverses codePassword with integer division: "107644" gives (107644 + 1234) / 98 = 1111.
        /// Input that did not come from codePassword is rounded down rather than rejected.
        /// </summary>
        private string decodePassword(string password)
        {
            int temp = Convert.ToInt32(password);
            temp = (temp + 1234) / 98;
            return temp.ToString();
        }

        private void frmMain_Load(object sender, EventArgs e) // ustawienia domyślne oraz wczytanie danych z pliku xml
        {
            // Defaults are set before reading the file so they remain when it is missing;
            // selecting index 2 raises SelectedIndexChanged, which sets byteOutputs to 16.
            cBOutputs.SelectedIndex = 2;
            mtxtPassword.Text = "1111";
            mtxtPort.Text = "7094";

            try
            {
                UserPreferences prefs;
                XmlSerializer deserializer = new XmlSerializer(typeof(UserPreferences));
                using (FileStream fileRead = new FileStream("prefs.xml", FileMode.Open))   // closed even when the file can't be read
                {
                    prefs = (UserPreferences)deserializer.Deserialize(fileRead);
                }
  
                txtAddressIP.Text = prefs.AddressIP;
                mtxtPort.Text = prefs.Port.ToString();
                // Assigning SelectedItem raises SelectedIndexChanged when the selection changes,
                // which keeps byteOutputs in step with the saved range.
                cBOutputs.SelectedItem = prefs.outputSelected;
  
                AddressIP = txtAddressIP.Text;
                Port = mtxtPort.Text;
            }
            catch { }
        }

        private void btnConnect_Click(object sender, EventArgs e) // połączenie z interfejsem
        {
            // The same button both connects and disconnects, chosen by flagConnected; its caption
            // and colour are switched to match.
            if (flagConnected == false)
            {
                // With an empty address or port the click does nothing and shows no message.
                if (txtAddressIP.Text != "" && mtxtPort.Text != "")
                {
                    Password = mtxtPassword.Text;
                    // The password must be handed over before connectEthm is called, which is why
                    // it is read from the box here and not only on save.
                    SatelEthm.setPassword(Password);
                    if (SatelEthm.connectEthm(txtAddressIP.Text, Convert.ToInt32(mtxtPort.Text)) == true)
                    {
                        flagConnected = true;
                        lblConnectedStatus.Text = "Połączono!";
                        btnConnect.Text = "Rozłącz";
                        btnConnect.BackColor = System.Drawing.Color.Silver;
                    }
                    else
                    {
                        MessageBox.Show("Błąd w połączeniu. Sprawdź ustawienia sieci");
                        return;
                    }
                }
            }
            else
            {
                // Once the flag is cleared the timer stops polling, so the pairs stay in the
                // colours of the last tick.
                SatelEthm.disconnectEthm();
                flagConnected = false;
                lblConnectedStatus.Text = "Brak połączenia";
                btnConnect.Text = "Połącz";
                btnConnect.BackColor = System.Drawing.Color.OrangeRed;
            }
        }

        //sterowanie wyjściami
        private void btnOn1_Click(object sender, EventArgs e)
        {
            // Pair k sends output byteOutputs + k, a one-based number; with "9 - 16" selected, On
            // 1 sends output 9. The painted colours change only on a later tick that reads the new
            // state.
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_On(byteOutputs + 1);
            }
            busy = false;
        }

        private void btnOff1_Click(object sender, EventArgs e)
        {
            // Same pattern as On 1 but switches output byteOutputs + 1 off.
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_Off(byteOutputs + 1);
            }
            busy = false;
        }

        private void btnOn2_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_On(byteOutputs + 2);
            }
            busy = false;
        }

        private void btnOff2_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)  
            {
                SatelEthm.output_Off(byteOutputs + 2);
            }
            busy = false;
        }

        private void btnOn3_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_On(byteOutputs + 3);
            }
            busy = false;
        }

        private void btnOff3_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_Off(byteOutputs + 3);
            }
            busy = false;
        }

        private void btnOn4_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_On(byteOutputs + 4);
            }
            busy = false;
        }

        private void btnOff4_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_Off(byteOutputs + 4);
            }
            busy = false;
        }

        private void btnOn5_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_On(byteOutputs + 5);
            }
            busy = false;
        }

        private void btnOff5_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_Off(byteOutputs + 5);
            }
            busy = false;
        }

        private void btnOn6_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_On(byteOutputs + 6);
            }
            busy = false;
        }

        private void btnOff6_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_Off(byteOutputs + 6);
            }
            busy = false;
        }

        private void btnOn7_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_On(byteOutputs + 7);
            }
            busy = false;
        }

        private void btnOff7_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_Off(byteOutputs + 7);
            }
            busy = false;
        }

        private void btnOn8_Click(object sender, EventArgs e)
        {
            if (flagConnected == true)
            {
                // The top of each block; with "121 - 128" selected this sends output 128.
                SatelEthm.output_On(byteOutputs + 8);
            }
            busy = false;
        }

        private void btnOff8_Click(object sender, EventArgs e)
        {
            busy = true;
            if (flagConnected == true)
            {
                SatelEthm.output_Off(byteOutputs + 8);
            }
            busy = false;
        }
        //koniec sterowania wyjściami
        private bool IsBitSet(byte b, int pos) // sprawdzanie pozycji bitu
        {
            // Tests bit pos by masking with 1 shifted left by pos; pos 0 is the lowest bit, and
            // only 0 to 7 are meaningful for a byte.
            return (b & (1 << pos)) != 0;
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            // Each click creates and shows a new non-modal window, so repeated clicks open several
            // copies.
            frmWizytowka frmW = new frmWizytowka();
            frmW.Show();
        }

        private void btnShowPass_MouseDown(object sender, MouseEventArgs e)
        {
            // A PasswordChar of '\0' shows the digits as typed; each press flips between hidden
            // and shown, and nothing restores the mask on release.
            if (mtxtPassword.PasswordChar == '\0')
            {
                mtxtPassword.PasswordChar = '*';
            }
            else mtxtPassword.PasswordChar = '\0';
        }

        private void lblLink_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The handler the designer attaches to the link label's LinkClicked event; it opens
            // the same address through the shell.
            System.Diagnostics.Process.Start("http://support.example");
        }
    }
}
