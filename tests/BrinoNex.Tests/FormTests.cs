/*
 * Runs frmMain end to end through its named controls and a message loop pumped by hand, with an
 * Ethm1Stub on a free loopback port in place of the module. The helpers open the form, switch
 * tabs, fill the connection fields and wait on timer-driven colour changes. Parallel runs are
 * turned off at assembly level because the tests share the process working directory, the static
 * SatelEthm connection and Application.OpenForms.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrinoNex;
using Satel_Integration_Protocol;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrinoNex.Tests
{
    // Drives the real frmMain, in a temporary working directory (prefs.xml), against the stand-in.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Dispose restores this before deleting the temporary directory, so later tests don't run
        /// inside a removed folder.
        /// </summary>
        readonly string oldDir = Environment.CurrentDirectory;
        /// <summary>
        /// A random name gives each test an empty folder with no prefs.xml, which the defaults test
        /// depends on.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Ethm1Stub stub = new Ethm1Stub();
        readonly int port;

        public FormTests()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            // Port 0 lets the OS pick a free port; Connect types this number into mtxtPort.
            port = stub.Start(0);
        }

        public void Dispose()
        {
            // The connection is static, so it is closed here; otherwise it would carry over into
            // the next test. The listener is stopped afterwards, which ends the stub's serving
            // thread.
            SatelEthm.disconnectEthm();
            stub.Stop();
            // The list is copied first because disposing a form removes it from OpenForms while
            // the loop runs. This also closes the info windows opened by the Info test.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }

        static frmMain Open()
        {
            frmMain f = new frmMain();
            f.Show();
            // Lets the window messages queued by Show run before the test reads any control.
            Application.DoEvents();
            return f;
        }

        static T Find<T>(Form f, string name) where T : Control
        {
            // Searches nested containers such as tab pages; a missing name throws on [0] and fails
            // the test.
            return (T)f.Controls.Find(name, true)[0];
        }

        static void Tab(Form f, int index)
        {
            // Index 1 holds the connection settings and index 0 holds the output pairs.
            Find<TabControl>(f, "tabControl1").SelectedIndex = index;
            Application.DoEvents();
        }

        // Lets timer1 tick until the condition holds or five seconds pass.
        static bool Pump(Func<bool> done)
        {
            // Returns done() once more after the loop, so a condition met on the last pass still
            // counts. It returns false only after the full five seconds, which the last check of
            // the pair test relies on.
            DateTime deadline = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        void Connect(frmMain f)
        {
            Tab(f, 1);
            Find<TextBox>(f, "txtAddressIP").Text = "127.0.0.1";
            Find<MaskedTextBox>(f, "mtxtPort").Text = port.ToString();
            // The stub serves one client at a time, so each test opens a single connection.
            Find<Button>(f, "btnConnect").PerformClick();
        }

        [Fact]
        public void Start_WithoutPrefs_ShowsDefaults()
        {
            frmMain f = Open();
            Assert.NotNull(f.Icon);
            // With no prefs.xml, the form is expected to show port 7094, user code 1111 and output
            // group 17 - 24.
            Assert.Equal("7094", Find<MaskedTextBox>(f, "mtxtPort").Text);
            Assert.Equal("1111", Find<MaskedTextBox>(f, "mtxtPassword").Text);
            Assert.Equal("17 - 24", Find<ComboBox>(f, "cBOutputs").SelectedItem);
        }

        [Fact]
        public void SaveSettings_NextStartReadsThemBack_WithoutPassword()
        {
            frmMain f = Open();
            Tab(f, 1);
            Find<TextBox>(f, "txtAddressIP").Text = "127.0.0.1";
            Find<MaskedTextBox>(f, "mtxtPort").Text = "7100";
            Find<MaskedTextBox>(f, "mtxtPassword").Text = "4321";
            Find<ComboBox>(f, "cBOutputs").SelectedItem = "9 - 16";
            Find<Button>(f, "btnSaveParametrs").PerformClick();
            // The saved file must not contain the user code typed here.
            Assert.DoesNotContain("4321", File.ReadAllText("prefs.xml"));

            // A second form reads the same prefs.xml: address, port and group come back, and the
            // code falls back to 1111.
            frmMain g = Open();
            Assert.Equal("127.0.0.1", Find<TextBox>(g, "txtAddressIP").Text);
            Assert.Equal("7100", Find<MaskedTextBox>(g, "mtxtPort").Text);
            Assert.Equal("1111", Find<MaskedTextBox>(g, "mtxtPassword").Text);
            Assert.Equal("9 - 16", Find<ComboBox>(g, "cBOutputs").SelectedItem);
        }

        [Fact]
        public void Magnifier_TogglesPasswordMasking()
        {
            frmMain f = Open();
            Tab(f, 1);
            Button button = Find<Button>(f, "btnShowPass");
            MaskedTextBox password = Find<MaskedTextBox>(f, "mtxtPassword");
            // PerformClick raises only Click, so the protected OnMouseDown is called through
            // reflection. The first press clears PasswordChar ('\0', text shown), and the second
            // sets '*' again.
            MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            object[] press = { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) };
            mouseDown.Invoke(button, press);
            Assert.Equal('\0', password.PasswordChar);
            mouseDown.Invoke(button, press);
            Assert.Equal('*', password.PasswordChar);
        }

        [Fact]
        public void Info_OpensNewWindowEachClick()
        {
            frmMain f = Open();
            Tab(f, 1);
            Find<Button>(f, "btnInfo").PerformClick();
            Find<Button>(f, "btnInfo").PerformClick();
            // Each click is expected to open another frmWizytowka instead of reusing the first
            // one.
            Assert.Equal(2, Application.OpenForms.OfType<frmWizytowka>().Count());
        }

        [Fact]
        public void Connect_ThenDisconnect()
        {
            frmMain f = Open();
            Connect(f);
            Assert.Equal("Połączono!", Find<Label>(f, "lblConnectedStatus").Text);
            Assert.Equal("Rozłącz", Find<Button>(f, "btnConnect").Text);
            Find<Button>(f, "btnConnect").PerformClick();
            Assert.Equal("Brak połączenia", Find<Label>(f, "lblConnectedStatus").Text);
            Assert.Equal("Połącz", Find<Button>(f, "btnConnect").Text);
        }

        [Fact]
        public void Pair3_InGroup9To16_SwitchesOutput11_AndColoursFollowStates()
        {
            frmMain f = Open();
            Tab(f, 1);
            Find<ComboBox>(f, "cBOutputs").SelectedItem = "9 - 16";
            Connect(f);
            Tab(f, 0);
            Button on3 = Find<Button>(f, "btnOn3"), off3 = Find<Button>(f, "btnOff3");

            on3.PerformClick();
            // Outputs[1] holds outputs 9–16, and output 11 is its bit 2, so 0x04. The value is
            // checked right after the click, so the command must already have reached the stub.
            Assert.Equal(0x04, stub.Outputs[1]);
            // Only the later poll of output states recolours the pair, so the test waits on
            // timer1.
            Assert.True(Pump(() => on3.BackColor == Color.GreenYellow));

            off3.PerformClick();
            Assert.Equal(0x00, stub.Outputs[1]);
            Assert.True(Pump(() => off3.BackColor == Color.Red));

            // 0xFE travels as FE F0 and must come back whole: outputs 10 to 16 on, 9 off.
            stub.Outputs[1] = 0xFE;
            // 0xFE sets bits 1–7 of Outputs[1]: pair 8 is output 16 (on), pair 2 is output 10 (on)
            // and pair 1 is output 9 (off).
            Assert.True(Pump(() => Find<Button>(f, "btnOn8").BackColor == Color.GreenYellow));
            Assert.Equal(Color.GreenYellow, Find<Button>(f, "btnOn2").BackColor);
            Assert.Equal(Color.Red, Find<Button>(f, "btnOff1").BackColor);

            // The link drops: the pairs keep the states read last, never a stale answer.
            SatelEthm.disconnectEthm();
            // False here means btnOn8 stayed GreenYellow for the whole five seconds after the link
            // closed.
            Assert.False(Pump(() => Find<Button>(f, "btnOn8").BackColor != Color.GreenYellow));
        }
    }
}
