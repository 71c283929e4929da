/*
 * Checks that parameter blocks survive a write to the drive and a read back: the user
 * configuration, the motor block and the stabilization (motion control) block, plus importing
 * motor values from a JSON file. Each round trip writes, clears the controls, then waits until the
 * read refills them, so a pass proves the values came back from the drive rather than being left
 * in the controls. Switching to the motor or stabilization tab starts a read on its own.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ServoTool.Tests
{
    public class ParameterTests
    {
        [Fact]
        public void ConfigurationWrittenComesBackOnRead()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                ComboBox encoder = form.Get<ComboBox>("comboBox_Encoder");
                form.Set("numericUpDown_VelTc", 0.12m);
                form.Set("numericUpDown_maxTemper", 90);
                FormHost.Run(() => encoder.SelectedIndex = 3);
                // The same loop runs for save and then for read; clearing the controls after each
                // click, including SelectedIndex -1 on the encoder combo, makes the wait succeed
                // only on data from the drive.
                foreach (string button in new[] { "button_WriteAndSaveUserPara", "button_ReadUserPara" })
                {
                    form.Click(button);
                    form.Set("numericUpDown_VelTc", 0);
                    form.Set("numericUpDown_maxTemper", 0);
                    FormHost.Run(() => encoder.SelectedIndex = -1);
                    FormHost.WaitFor(() => form.Value("numericUpDown_VelTc") == 0.12m);
                }
                Assert.Equal(90, form.Value("numericUpDown_maxTemper"));
                Assert.Equal(3, FormHost.Run(() => encoder.SelectedIndex));
            }
        }

        [Fact]
        public void MotorTabReadsOnSwitchAndWrittenValuesComeBack()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                TabControl tabs = form.Get<TabControl>("tabControl_para");
                // Selecting tab 1 must read the motor block by itself; the name arrives padded
                // with NULs, so it is trimmed.
                FormHost.Run(() => tabs.SelectedIndex = 1);
                FormHost.WaitFor(() => form.Text("textBox_motorName").TrimEnd('\0') == "StandIn");
                Assert.Equal(7, form.Value("numericUpDown_motorNpp"));

                TextBox name = form.Get<TextBox>("textBox_motorName");
                FormHost.Run(() => name.Text = "M2");
                form.Set("numericUpDown_motorNpp", 10);
                form.Set("numericUpDown_motorRs", 0.25m);
                // Each button is followed by blanking the name and numbers, so "M2" and the two
                // values can only reappear through a read.
                foreach (string button in new[] { "button__WriteAndSaveMotorPara", "button_ReadMotorPara" })
                {
                    form.Click(button);
                    FormHost.Run(() => name.Text = "");
                    form.Set("numericUpDown_motorNpp", 1);
                    form.Set("numericUpDown_motorRs", 0);
                    FormHost.WaitFor(() => form.Text("textBox_motorName").TrimEnd('\0') == "M2");
                }
                Assert.Equal(10, form.Value("numericUpDown_motorNpp"));
                Assert.Equal(0.25m, form.Value("numericUpDown_motorRs"));

                // A name longer than its 16 bytes is cut there, with the rest of the block kept.
                FormHost.Run(() => name.Text = "ABCDEFGHIJKLMNOPQRSTUVWXYZ01234");
                form.Click("button__WriteAndSaveMotorPara");
                FormHost.Run(() => name.Text = "");
                form.Click("button_ReadMotorPara");
                // A name that fills all 16 bytes carries no NUL padding, so it is compared without
                // TrimEnd, and the pole pairs must still be 10.
                FormHost.WaitFor(() => form.Text("textBox_motorName") == "ABCDEFGHIJKLMNOP");
                Assert.Equal(10, form.Value("numericUpDown_motorNpp"));
            }
        }

        [Fact]
        public void JsonImportFillsTheMotorFieldsAndABadFileWarns()
        {
            string good = Path.Combine(Path.GetTempPath(), "motor.json");
            string bad = Path.Combine(Path.GetTempPath(), "motor-bad.json");
            File.WriteAllText(good, "{\"Name\":\"M1\",\"NPP\":\"7\",\"RS\":\"0.5\",\"LS\":\"0.0012\",\"Kt\":\"0.08\",\"GR\":\"3\"}");
            // This file differs from the good one only in NPP being a JSON number instead of a
            // string, which must be refused with "File format error !".
            File.WriteAllText(bad, "{\"Name\":\"M1\",\"NPP\":7,\"RS\":\"0.5\",\"LS\":\"0.0012\",\"Kt\":\"0.08\",\"GR\":\"3\"}");
            using (FormHost form = new FormHost())
            {
                // No port is opened, since importing only fills the motor fields.
                form.Click("button_SelectJsonFile");
                FormHost.AnswerFile(good);
                FormHost.WaitFor(() => form.Text("textBox_motorName") == "M1");
                Assert.Equal(7, form.Value("numericUpDown_motorNpp"));
                Assert.Equal(0.5m, form.Value("numericUpDown_motorRs"));
                Assert.Equal(0.0012m, form.Value("numericUpDown_motorRl"));
                Assert.Equal(0.08m, form.Value("numericUpDown_motorKt"));
                Assert.Equal(3, form.Value("numericUpDown_MotorGr"));

                form.Click("button_SelectJsonFile");
                FormHost.AnswerFile(bad);
                Assert.Contains("File format error !", FormHost.Answer("OK"));
            }
        }

        [Fact]
        public void StabilizationReadsOnSwitchAndWriteAndSaveComeBack()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                TabControl tabs = form.Get<TabControl>("tabControl_para");
                // Selecting tab 2 must read the motion block; PosKp 20 and the limits 300 and 5
                // are the values the drive reports first.
                FormHost.Run(() => tabs.SelectedIndex = 2);
                FormHost.WaitFor(() => form.Value("numericUpDown_PosKp") == 20);
                Assert.Equal(300, form.Value("numericUpDown_PosOutputLimit"));
                Assert.Equal(5, form.Value("numericUpDown_VelOutputLimit"));

                // PosKp is sent with the plain write, then VelOutputLimit is changed and the block
                // is saved and read, so the final asserts show that both values held through the
                // save.
                form.Set("numericUpDown_PosKp", 1.5m);
                form.Click("button_WriteMotionCtrlPara");
                form.Set("numericUpDown_VelOutputLimit", 2.5m);
                foreach (string button in new[] { "button_WriteAndSaveMotionCtrlPara", "button_ReadMotionCtrlPara" })
                {
                    form.Click(button);
                    form.Set("numericUpDown_PosKp", 0);
                    form.Set("numericUpDown_VelOutputLimit", 0);
                    FormHost.WaitFor(() => form.Value("numericUpDown_VelOutputLimit") == 2.5m);
                }
                Assert.Equal(1.5m, form.Value("numericUpDown_PosKp"));
                Assert.Equal(2.5m, form.Value("numericUpDown_VelOutputLimit"));
            }
        }
    }
}
