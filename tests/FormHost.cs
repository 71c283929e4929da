using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZE300;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServoTool.Tests
{
    /// <summary>
    /// The program's real MainForm, created and shown as Program.Main does, on one UI thread that
    /// all tests share. Controls are found by their designer names and used through the UI thread.
    /// </summary>
    sealed class FormHost : IDisposable
    {
        private static readonly Control marshal = StartUiThread();
        private MainForm form;

        private static Control StartUiThread()
        {
            Control made = null;
            Exception failed = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                try
                {
                    made = new Control();
                    IntPtr handle = made.Handle;
                    // Ready only once the message loop runs, so that no test invokes before it.
                    made.BeginInvoke(new Action(() => ready.Set()));
                    Application.Run();
                }
                catch (Exception e)
                {
                    failed = e;
                    ready.Set();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            if (failed != null)
            {
                throw new InvalidOperationException("the UI thread failed", failed);
            }
            return made;
        }

        public FormHost(string culture = "en-US")
        {
            Run(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                form = new MainForm();
                form.Show();
            });
        }

        public static T Run<T>(Func<T> action)
        {
            return (T)marshal.Invoke(action);
        }

        public static void Run(Action action)
        {
            marshal.Invoke(action);
        }

        public T Get<T>(string name) where T : Control
        {
            return Run(() => (T)form.Controls.Find(name, true).Single());
        }

        public string Text(string name)
        {
            return Run(() => Get<Control>(name).Text);
        }

        public void Set(string name, decimal value)
        {
            NumericUpDown box = Get<NumericUpDown>(name);
            Run(() => box.Value = value);
        }

        public decimal Value(string name)
        {
            NumericUpDown box = Get<NumericUpDown>(name);
            return Run(() => box.Value);
        }

        /// <summary>
        /// Clicks a button or a label without waiting for the handler, so that a modal dialog it
        /// opens can be answered.
        /// </summary>
        public void Click(string name)
        {
            Control control = Get<Control>(name);
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            marshal.BeginInvoke(new Action(() => onClick.Invoke(control, new object[] { EventArgs.Empty })));
            Run(() => { });
        }

        /// <summary>
        /// Connects and waits for the first real-time block, which the form asks for only once the
        /// reads that the connection queued have all been answered.
        /// </summary>
        public void Connect()
        {
            Click("Button_OperateSerial");
            WaitFor(() => Text("label_UidVer") != "xxxx" && Text("label_BusVoltageVal") != "00.00V");
        }

        public static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for the form");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Waits for the open dialog that has a button with this caption and clicks it, returning
        /// the dialog's message.
        /// </summary>
        public static string Answer(string button)
        {
            Button found = null;
            WaitFor(() => (found = Run(() => Application.OpenForms.Cast<Form>()
                .Where(f => !(f is MainForm))
                .SelectMany(f => f.Controls.OfType<Button>())
                .FirstOrDefault(b => b.Text == button))) != null);
            // Mono's message box draws its text instead of holding it in a label, so the text is
            // read from the dialog's string fields.
            Form dialog = (Form)found.Parent;
            string message = Run(() => dialog.Text + " " + string.Join(" ", dialog.GetType()
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string))
                .Select(f => f.GetValue(dialog))));
            Run(() => found.PerformClick());
            return message;
        }

        /// <summary>
        /// Answers the open file dialog with this file.
        /// </summary>
        public static void AnswerFile(string path)
        {
            Form dialog = null;
            WaitFor(() => (dialog = Run(() => Application.OpenForms.Cast<Form>()
                .FirstOrDefault(f => f.Controls.OfType<Button>().Any(b => b.Text == "Open")))) != null);
            Run(() =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        public void Dispose()
        {
            if (Text("Button_OperateSerial") == "Disconnect")
            {
                Click("Button_OperateSerial");
            }
            Run(() => form.Dispose());
        }
    }
}
