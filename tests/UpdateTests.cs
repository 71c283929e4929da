/*
 * Exercises the firmware update tab: reading the boot loader's version, checking a chosen image
 * file, and sending it. Image writes a test image to the temp folder under a vendor-style name,
 * and Select picks a file through the browse dialog and returns only the text it added to the
 * update log. ConnectAndReadVersion must run first in most tests, because the file check compares
 * the image with the MCU name and free size that the version read reported.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Xunit;

namespace ServoTool.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void ReadVersionShowsTheBootLoaderAndEnablesSelect()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                ConnectAndReadVersion(form);
                string text = form.Text("textBox_UpdateState");
                Assert.Contains("Communication ok", text);
                // The log lists the boot version, software version and MCU name on consecutive
                // CRLF lines, and the file browse button is only enabled after this read.
                Assert.Contains("Boot Ver: 2\r\nSoftware Ver: 301\r\nMCU Name: SIMMCU01", text);
                Assert.Contains("Available Size: 65536Bytes", text);
                Assert.True(FormHost.Run(() => form.Get<System.Windows.Forms.Button>("button_BrowseBinFile").Enabled));
            }
        }

        [Fact]
        public void FileCheckPassesAGoodImageAndFailsAWrongOne()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                ConnectAndReadVersion(form);

                // A matching image must pass and enable the write button.
                Assert.Contains("File Check Successful!", Select(form, Image("SIMMCU01", 300, "SIMMCU01")));
                Assert.True(FormHost.Run(() => form.Get<System.Windows.Forms.Button>("button_WriteBinFile").Enabled));

                string tampered = Image("SIMMCU01", 300, "SIMMCU01");
                // Appending a byte leaves the MD5 in the file name stale, so the check must fail.
                File.WriteAllBytes(tampered, File.ReadAllBytes(tampered).Concat(new byte[] { 1 }).ToArray());
                Assert.Contains("File Check Error!", Select(form, tampered));
                // An image carrying another MCU name and an image one byte over the 65536
                // available bytes must also fail.
                Assert.Contains("File Check Error!", Select(form, Image("SIMMCU01", 300, "OTHERMCU")));
                Assert.Contains("File Check Error!", Select(form, Image("SIMMCU01", 65537, "SIMMCU01")));

                // A good image under names with a short MD5, with no '$' and with no '_'.
                string good = Image("SIMMCU01", 300, "SIMMCU01");
                string md5 = Path.GetFileNameWithoutExtension(good).Split('$')[1];
                // The three names use an 8-character MD5, drop the '$' and drop the '_', and each
                // must be refused even though the bytes are sound.
                foreach (string name in new[] { "SIMMCU01_fw$" + md5.Substring(0, 8), "SIMMCU01_fw", "SIMMCU01fw$" + md5 })
                {
                    string renamed = Path.Combine(Path.GetTempPath(), name + ".bin");
                    File.Copy(good, renamed, true);
                    Assert.Contains("File Check Error!", Select(form, renamed));
                }
            }
        }

        [Fact]
        public void AtAddressZeroTheFileIsOnlyLoadedAndSentUnanswered()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                // At address 0 no file check is made: a mismatched image only gets a validity
                // warning, and the write sends without waiting for replies.
                form.Set("numericUpDown_ConnectAddr", 0);
                form.Click("Button_OperateSerial");
                form.Click("button_ReadRevInfo");
                string text = Select(form, Image("SIMMCU01", 1000, "OTHERMCU"));
                Assert.Contains("Please ensure the validity of the file!", text);
                Assert.DoesNotContain("File Check", text);

                form.Click("button_WriteBinFile");
                FormHost.WaitFor(() => form.Text("textBox_UpdateState").Contains("Firmware sending completed!"));
                // The pause lets any late output land, so EndsWith proves nothing followed the
                // completion line.
                Thread.Sleep(500);
                text = form.Text("textBox_UpdateState");
                Assert.EndsWith("->Init Writing:\r\n++++++++Firmware sending completed! \r\n", text);
            }
        }

        [Fact]
        public void WriteFirmwareSendsEveryBlockAndEndsWriteSuccessful()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                ConnectAndReadVersion(form);
                Select(form, Image("SIMMCU01", 300, "SIMMCU01"));
                form.Click("button_WriteBinFile");
                FormHost.WaitFor(() => form.Text("textBox_UpdateState").Contains("->Write Successful:"));
                // A 300-byte image is sent as the "---" progress line between the start and
                // success markers, and afterwards the restart button must be enabled.
                Assert.Contains("->Start Writing:\r\n---\r\n->Write Successful:", form.Text("textBox_UpdateState"));
                Assert.True(FormHost.Run(() => form.Get<System.Windows.Forms.Button>("button_RestartUpdate").Enabled));
            }
        }

        [Fact]
        public void WriteWithoutAFileSaysSoAndClearEmptiesTheText()
        {
            using (VirtualPort port = VirtualPort.WithDrive())
            using (FormHost form = new FormHost())
            {
                form.Connect();
                // With no file chosen, writing only logs a request to pick one, and the clear
                // button empties the log.
                form.Click("button_WriteBinFile");
                Assert.Contains("Please select the correct file!", form.Text("textBox_UpdateState"));
                form.Click("button_ClearUpdateWindows");
                Assert.Equal("", form.Text("textBox_UpdateState"));
            }
        }

        private static void ConnectAndReadVersion(FormHost form)
        {
            form.Connect();
            form.Click("button_ReadRevInfo");
            // "Available Size" is the last field of the version reply, so waiting for it means the
            // whole reply has been logged.
            FormHost.WaitFor(() => form.Text("textBox_UpdateState").Contains("Available Size"));
        }

        /// <summary>
        /// Writes an image of the given size holding mcuInImage at offset 20, named as the vendor
        /// names them: the MCU, '_', anything, '$' and the MD5 of the bytes.
        /// </summary>
        private static string Image(string mcuInName, int size, string mcuInImage)
        {
            // Each byte is its index times 7 cut to a byte, so index 40 gives 280 and stores 24.
            byte[] image = Enumerable.Range(0, size).Select(i => (byte)(i * 7)).ToArray();
            // The MCU name overwrites bytes from offset 20 onward.
            Encoding.ASCII.GetBytes(mcuInImage).CopyTo(image, 20);
            string md5;
            using (MD5 hash = MD5.Create())
            {
                // The digest is written as 32 lowercase hex digits, which is the part after '$' in
                // the name.
                md5 = string.Concat(hash.ComputeHash(image).Select(b => b.ToString("x2")));
            }
            string path = Path.Combine(Path.GetTempPath(), mcuInName + "_fw$" + md5 + ".bin");
            File.WriteAllBytes(path, image);
            return path;
        }

        private static string Select(FormHost form, string path)
        {
            // Only text added after this length is searched, so an earlier check's "File size"
            // line cannot end the wait.
            int before = form.Text("textBox_UpdateState").Length;
            form.Click("button_BrowseBinFile");
            FormHost.AnswerFile(path);
            FormHost.WaitFor(() => form.Text("textBox_UpdateState").Substring(before).Contains("File size"));
            return form.Text("textBox_UpdateState").Substring(before);
        }
    }
}
