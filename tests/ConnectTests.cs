/*
 * Covers connecting and disconnecting: the version, UID and parameter labels filled on connect,
 * their reset on disconnect, the realtime labels, and how the form handles lost or bad replies.
 * WithDrive tests let the port answer for them, while AnsweredByTest tests read each frame with
 * ReadFrame and write hand-built replies with Reply, so they control whether and what the form
 * receives. Labels are polled with WaitFor wherever a value arrives asynchronously.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServoTool.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectShowsTheDriveAndDisconnectResetsTheDisplay()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                // The port combo must already offer /dev/ttyACM0 before anything is clicked.
                Assert.Equal("/dev/ttyACM0", form.Text("ComboBox_COM"));
                form.Connect();
                Assert.Equal("301", form.Text("label_SoftwareVer"));
                Assert.Equal("0102", form.Text("label_HardwareVer"));
                Assert.Equal("01-02", form.Text("label_485ProtocolVer"));
                Assert.Equal("01-01", form.Text("label_CanProtocolVer"));
                Assert.Equal("2", form.Text("label_BootVer"));
                // Only the first 23 characters of the UID label are fixed by the drive's reply, so
                // only those are compared.
                Assert.Equal("53494D00112233445566778", form.Text("label_UidVer").Substring(0, 23));
                Assert.True(FormHost.Run(() => form.Get<CheckBox>("checkBox_CanOpen").Visible));
                Assert.Equal("1234", form.Text("label_elecoffsetVal"));
                Assert.Equal(0.05m, form.Value("numericUpDown_VelTc"));

                // Clicking the UID label must copy its whole text to the clipboard.
                form.Click("label_UidVer");
                Assert.Equal(form.Text("label_UidVer"), FormHost.Run(() => Clipboard.GetText()));

                // A second click on the same button disconnects, and every drive-sourced label
                // must fall back to its placeholder ("xxxx", or "00.00V" for the bus voltage).
                form.Click("Button_OperateSerial");
                Assert.Equal("Connect", form.Text("Button_OperateSerial"));
                Assert.Equal("xxxx", form.Text("label_SoftwareVer"));
                Assert.Equal("xxxx", form.Text("label_UidVer"));
                Assert.Equal("xxxx", form.Text("label_elecoffsetVal"));
                Assert.Equal("00.00V", form.Text("label_BusVoltageVal"));
            }
        }

        [Fact]
        public void RealtimeLabelsShowTheDrivesBlock()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                // The realtime block arrives after connecting, so the other labels are only
                // checked once the bus voltage has shown up.
                FormHost.WaitFor(() => form.Text("label_BusVoltageVal") == "24.00V");
                Assert.Equal("35℃", form.Text("label_TemperatureVal"));
                Assert.Equal("Idle State", form.Text("label_RunModeVal"));
                Assert.Equal("Disable", form.Text("label_MotorStatusVal"));
                Assert.Equal("0x00", form.Text("label_FaultCodeVal"));
                Assert.Equal(Color.Blue, FormHost.Run(() => form.Get<Label>("label_FaultCodeVal").ForeColor));
                Assert.Equal("0 Count", form.Text("label_PositionRaw"));
            }
        }

        [Fact]
        public void EmptyPortNameWarns()
        {
            using (FormHost form = new FormHost())
            {
                ComboBox ports = form.Get<ComboBox>("ComboBox_COM");
                // With no items and empty text, clicking Connect must raise a warning whose text
                // Answer returns, and the button must stay on "Connect".
                FormHost.Run(() => { ports.Items.Clear(); ports.Text = ""; });
                form.Click("Button_OperateSerial");
                Assert.Contains("Please select the correct COM", FormHost.Answer("OK"));
                Assert.Equal("Connect", form.Text("Button_OperateSerial"));
            }
        }

        [Fact]
        public void UnansweredFrameIsResentThreeTimesThenCounted()
        {
            using (VirtualPort port = VirtualPort.AnsweredByTest())
            using (FormHost form = new FormHost())
            {
                form.Click("Button_OperateSerial");
                // Nothing answers, so the form must send the same frame three more times, count
                // one timeout and then go on to a frame whose byte 1 differs.
                byte[] first = port.ReadFrame();
                for (int resend = 0; resend < 3; resend++)
                {
                    Assert.Equal(first, port.ReadFrame());
                }
                FormHost.WaitFor(() => form.Text("label_commTimeoutNum") == "1");
                Assert.NotEqual(first[1], port.ReadFrame()[1]);
            }
        }

        [Fact]
        public void ReplyWithBadCrcOrFromAnotherAddressChangesNothing()
        {
            using (VirtualPort port = VirtualPort.AnsweredByTest())
            using (FormHost form = new FormHost())
            {
                form.Click("Button_OperateSerial");
                byte[] versions = new byte[22];
                versions[2] = 7;
                byte[] frame = port.ReadFrame();
                // The reply is built once with a flipped last byte and once with 2 in place of 1,
                // the case the test name calls another address; neither may update the label, and
                // the form must resend the original frame.
                byte[] badCrc = VirtualPort.Reply(frame[1], 1, 10, versions);
                badCrc[badCrc.Length - 1] ^= 0xFF;
                port.Write(badCrc);
                port.Write(VirtualPort.Reply(frame[1], 2, 10, versions));
                Assert.Equal(frame, port.ReadFrame());
                Assert.Equal("xxxx", form.Text("label_SoftwareVer"));

                // The unaltered reply, whose byte 2 is 7, must finally set the software version
                // label to "7".
                port.Write(VirtualPort.Reply(frame[1], 1, 10, versions));
                FormHost.WaitFor(() => form.Text("label_SoftwareVer") == "7");
            }
        }
    }
}
