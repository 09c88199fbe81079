using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRAVOTIX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRAVOTIX.Tests
{
    /// <summary>
    /// Runs FormMain on its own UI thread the way Program.Main does, lets a test click its
    /// controls, and answers the message boxes and file dialogs that the form opens itself.
    /// Disposing closes the form through its own closing confirmation.
    /// </summary>
    public sealed class App : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly Thread ui;
        public FormMain Form;

        public App()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new FormMain();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.WaitOne(30000), "the window did not open");
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FormMain).GetField(field, Any).GetValue(Form);
        }

        /// <summary>Runs f on the UI thread and returns its result.</summary>
        public T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>Starts a on the UI thread without waiting, for code that opens a dialog.</summary>
        public IAsyncResult Begin(Action a)
        {
            return Form.BeginInvoke(a);
        }

        /// <summary>Shows the page that holds the button, as a user must, and clicks it.</summary>
        public void Click(string button)
        {
            Begin(() =>
            {
                Button b = Get<Button>(button);
                Control page = b.Parent;
                while (!(page is TabPage))
                    page = page.Parent;
                Get<TabControl>("TabPage").SelectedTab = (TabPage)page;
                b.PerformClick();
            });
        }

        /// <summary>Reads on the UI thread until the value is the expected one or 8 s have passed.</summary>
        public void Eventually<T>(T expected, Func<T> read)
        {
            DateTime end = DateTime.Now.AddSeconds(8);
            T value = Ui(read);
            while (!Equals(value, expected) && DateTime.Now < end)
            {
                Thread.Sleep(100);
                value = Ui(read);
            }
            Assert.Equal(expected, value);
        }

        /// <summary>Has a control raise one of its protected events, as the framework does.</summary>
        public void Raise(Control control, string method, EventArgs e)
        {
            Begin(() => control.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e }));
        }

        /// <summary>
        /// Returns once the form has dealt with everything queued before, or has opened a message
        /// box (whose loop runs the queue too).
        /// </summary>
        public void Settle()
        {
            Wait(Begin(() => { }));
        }

        public void Wait(IAsyncResult work)
        {
            Assert.True(work.AsyncWaitHandle.WaitOne(60000), "the form did not finish");
        }

        /// <summary>
        /// Finds a visible window of the named form type. Mono leaves file dialogs out of
        /// Application.OpenForms, so its own list of native windows is searched.
        /// </summary>
        private Form Find(string typeName, int timeoutMs)
        {
            Type hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
            Hashtable windows = (Hashtable)hwnd.GetField("windows", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            do
            {
                object[] all;
                lock (windows)
                {
                    all = new object[windows.Count];
                    windows.Values.CopyTo(all, 0);
                }
                foreach (object w in all)
                {
                    Form f = Control.FromHandle((IntPtr)hwnd.GetProperty("Handle").GetValue(w)) as Form;
                    if (f != null && f.GetType().Name == typeName && f.Visible)
                        return f;
                }
                Thread.Sleep(50);
            }
            while (DateTime.Now < end);
            return null;
        }

        /// <summary>Waits for a message box, closes it with the answer and returns its text.</summary>
        public string Answer(DialogResult answer = DialogResult.OK, int timeoutMs = 20000)
        {
            Form box = Find("MessageBoxForm", timeoutMs);
            Assert.True(box != null, "no message box opened");
            string text = (string)box.GetType().GetField("msgbox_text", Any).GetValue(box);
            box.Invoke((Action)(() => box.DialogResult = answer));
            while (Find("MessageBoxForm", 0) == box)
                Thread.Sleep(20);
            return text;
        }

        /// <summary>True when no message box opens within the time.</summary>
        public bool NoMessage(int timeoutMs = 1500)
        {
            return Find("MessageBoxForm", timeoutMs) == null;
        }

        /// <summary>
        /// Waits for a file dialog, types the path into it, presses Open or Save and waits until the
        /// dialog has closed and the form has dealt with the file.
        /// </summary>
        public void AnswerFile(string path)
        {
            Form dialog = Find("DialogForm", 20000);
            Assert.True(dialog != null, "no file dialog opened");
            object owner = dialog.GetType().GetField("owner", Any).GetValue(dialog);
            dialog.Invoke((Action)(() =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(owner)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(owner)).PerformClick();
            }));
            while (Find("DialogForm", 0) == dialog)
                Thread.Sleep(20);
            Settle();
        }

        /// <summary>
        /// Shows a parameter group, types text into the Setting cell of a parameter and ends the
        /// edit as Enter does. Returns once the form has dealt with it or opened a message box.
        /// </summary>
        public void EditSetting(int group, string address, string text)
        {
            Begin(() =>
            {
                Get<TabControl>("TabPage").SelectedIndex = 2;
                Get<ListBox>("listBox1").SelectedIndex = group;
                DataGridView grid = Get<DataGridView>("dataGridSetting");
                grid.CurrentCell = grid[4, grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == address).Index];
                grid.BeginEdit(true);
                grid.EditingControl.Text = text;
                grid.EndEdit();
            });
            Settle();
        }

        /// <summary>Picks the drive's line and station and clicks Connect; waits until it is done.</summary>
        public void Connect(string station)
        {
            Ui(() =>
            {
                Get<ComboBox>("SerialportNO").SelectedItem = "/dev/ttyUSB0";
                Get<TextBox>("DeviceAddr").Text = station;
            });
            Click("ConnectButton");
            Settle();
        }

        public void Dispose()
        {
            Begin(() => Form.Close());
            Answer(DialogResult.OK);
            Assert.True(ui.Join(30000), "the program did not end");
        }
    }
}
