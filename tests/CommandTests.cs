/*
 * Drives the form's command buttons end to end and checks that the drive's reply shows up in the
 * realtime labels. Each test opens a VirtualPort, either WithDrive or AnsweredByTest, and a
 * FormHost, then connects, sets controls and clicks buttons by their control names. Because
 * replies arrive asynchronously, the tests poll with FormHost.WaitFor for a label's text before
 * they assert on the labels read alongside it. Confirmation dialogs are answered with
 * FormHost.Answer, and the frames the form sends are read back from the port with Frames.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServoTool.Tests
{
    public class CommandTests
    {
        [Fact]
        public void CurrentCommandRunsCurrentModeAndMotorOffStopsIt()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                // The current is formatted with three decimals and an "A" suffix, so 1.5 must come
                // back as "1.500A".
                form.Set("numericUpDown_iq", 1.5m);
                form.Click("button_TorqueCtrl");
                FormHost.WaitFor(() => form.Text("label_RunModeVal") == "Current Mode");
                Assert.Equal("Enable", form.Text("label_MotorStatusVal"));
                Assert.Equal("1.500A", form.Text("label_IqVal"));

                // Disabling the motor must return the run mode to "Idle State" as well as clearing
                // the enable status.
                form.Click("button_DisableMotor");
                FormHost.WaitFor(() => form.Text("label_RunModeVal") == "Idle State");
                Assert.Equal("Disable", form.Text("label_MotorStatusVal"));
            }
        }

        [Fact]
        public void VelocityCommandRunsVelocityMode()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                // The velocity shows with two decimals and "Rpm", so 15.5 reads back as
                // "15.50Rpm".
                form.Set("numericUpDown_tragetVelVal", 15.5m);
                form.Click("button_VelCtrl");
                FormHost.WaitFor(() => form.Text("label_RunModeVal") == "Velocity Mode");
                Assert.Equal("15.50Rpm", form.Text("label_VelocityVal"));
            }
        }

        [Fact]
        public void PositionCommandIsAbsoluteOrRelativeByTheCombo()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                // Index 0 of this combo is taken as absolute and index 1 as relative: the first
                // move goes to 8192, then a relative 100 must add to that, giving 8292.
                ComboBox type = form.Get<ComboBox>("comboBox_PosCtrlType");
                form.Set("numericUpDown_AbsolutePosVal", 8192);
                form.Click("button_AbsolutePosCtrl");
                FormHost.WaitFor(() => form.Text("label_PositionRaw") == "8192 Count");
                Assert.Equal("Position Mode", form.Text("label_RunModeVal"));

                FormHost.Run(() => type.SelectedIndex = 1);
                form.Set("numericUpDown_AbsolutePosVal", 100);
                form.Click("button_AbsolutePosCtrl");
                FormHost.WaitFor(() => form.Text("label_PositionRaw") == "8292 Count");
            }
        }

        [Fact]
        public void BackHomeGoesToTheNearestTurnAndSetHomeZeroesThePosition()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                // The move to 12000 must settle first so that the home command starts from a known
                // count; from there 16384 is the expected result, and setting home then reads back
                // as 0.
                form.Set("numericUpDown_AbsolutePosVal", 12000);
                form.Click("button_AbsolutePosCtrl");
                FormHost.WaitFor(() => form.Text("label_PositionRaw") == "12000 Count");

                form.Click("button_ShortestToHomePosition");
                FormHost.WaitFor(() => form.Text("label_PositionRaw") == "16384 Count");

                form.Click("button_SetZeroPosition");
                FormHost.WaitFor(() => form.Text("label_PositionRaw") == "0 Count");
            }
        }

        [Fact]
        public void VoltageFaultLatchesRedAndClearFaultClearsIt()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                // 12 is below the 24.00V bus the drive reports after connecting, so saving this
                // limit must raise fault 0x01, drawn in red until Clear Fault turns it back to
                // 0x00 in blue.
                form.Set("numericUpDown_maxBusVoltage", 12);
                form.Click("button_WriteAndSaveUserPara");
                FormHost.WaitFor(() => form.Text("label_FaultCodeVal") == "0x01");
                Assert.Equal(Color.Red, FormHost.Run(() => form.Get<Label>("label_FaultCodeVal").ForeColor));

                form.Click("button_ClearFault");
                FormHost.WaitFor(() => form.Text("label_FaultCodeVal") == "0x00");
                Assert.Equal(Color.Blue, FormHost.Run(() => form.Get<Label>("label_FaultCodeVal").ForeColor));
            }
        }

        [Fact]
        public void CalibrateEncoderAsksFirstAndNoSendsNothing()
        {
            // With AnsweredByTest nothing replies, so this test connects by clicking the button
            // rather than with Connect and only inspects the frames the form sends; byte 3 equal
            // to 30 marks the calibration frame.
            using (VirtualPort port = VirtualPort.AnsweredByTest())
            using (FormHost form = new FormHost())
            {
                form.Click("Button_OperateSerial");
                form.Click("button_CalibEncoder");
                FormHost.Answer("No");
                // Frames also drains the connect frames and their resends, so what is left must
                // hold no calibration frame after "No" and must hold one after "Yes".
                Assert.DoesNotContain(Frames(port), frame => frame[3] == 30);

                form.Click("button_CalibEncoder");
                FormHost.Answer("Yes");
                Assert.Contains(Frames(port), frame => frame[3] == 30);
            }
        }

        [Fact]
        public void RestoreParametersAsksFirstThenPutsTheDefaultsBack()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                // The wait after the save only ends once the form has read 0.12 back into the
                // zeroed field, which proves the value came from the drive.
                form.Set("numericUpDown_VelTc", 0.12m);
                form.Click("button_WriteAndSaveUserPara");
                form.Set("numericUpDown_VelTc", 0);
                FormHost.WaitFor(() => form.Value("numericUpDown_VelTc") == 0.12m);
                form.Click("button_ResetPara");
                // Answering "No" must leave the saved 0.12 in place, so an explicit read still
                // returns it.
                FormHost.Answer("No");
                form.Set("numericUpDown_VelTc", 0);
                form.Click("button_ReadUserPara");
                FormHost.WaitFor(() => form.Value("numericUpDown_VelTc") != 0);
                Assert.Equal(0.12m, form.Value("numericUpDown_VelTc"));

                form.Click("button_ResetPara");
                FormHost.Answer("Yes");
                // 0.05 is the default the drive reports straight after connecting, so "Yes" must
                // put the saved 0.12 back to it.
                FormHost.WaitFor(() => form.Value("numericUpDown_VelTc") == 0.05m);
            }
        }

        [Fact]
        public void RestartShowsTheFirstTabAndReadsTheUserParametersAgain()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                TabControl tabs = form.Get<TabControl>("tabControl_para");
                // The motor name comes back padded with NUL characters, so the test trims them
                // before comparing.
                FormHost.Run(() => tabs.SelectedIndex = 1);
                FormHost.WaitFor(() => form.Text("textBox_motorName").TrimEnd('\0') == "StandIn");
                form.Set("numericUpDown_VelTc", 0.3m);
                form.Click("button_Restart");
                // Restart must select the first tab again, reread the user parameters so VelTc
                // drops from 0.3 back to 0.05, and leave the timeout counter at 0.
                FormHost.WaitFor(() => FormHost.Run(() => tabs.SelectedIndex) == 0 && form.Value("numericUpDown_VelTc") == 0.05m);
                Assert.Equal("0", form.Text("label_commTimeoutNum"));
            }
        }

        /// <summary>
        /// The frames the form sends within one second.
        /// </summary>
        private static byte[][] Frames(VirtualPort port)
        {
            // Reads up to 100 frames, each with a 1000 ms wait, and stops at the first read that
            // returns null, so the sequence ends once the form has fallen silent.
            return Enumerable.Range(0, 100).Select(i => port.ReadFrame(1000)).TakeWhile(frame => frame != null).ToArray();
        }
    }
}
