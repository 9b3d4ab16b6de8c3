using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PCSet.myForm;
using Xunit;

namespace PCSet.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, on an STA thread with its own message loop, and
    /// connects two monitors: A from 127.0.0.2 and B from 127.0.0.23, whose address text starts
    /// with A's. The form listens on port 1400, so every test that uses it shares this one.
    /// </summary>
    public sealed class FormFixture : IDisposable
    {
        public readonly Form1 Form;
        public readonly FakeMonitor A, B;

        public FormFixture()
        {
            Thread ui = new Thread(() => typeof(Form1).Assembly.GetType("PCSet.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            WaitUntil(() => Application.OpenForms.OfType<Form1>().Any(f => f.IsHandleCreated && f.Visible));
            Form = Application.OpenForms.OfType<Form1>().First();
            A = new FakeMonitor("127.0.0.2", Blocks(1920, 1080, 7, 40));
            WaitUntil(() => Text("lab_signal") == "1920*1080 p 60HZ");
            B = new FakeMonitor("127.0.0.23", Blocks(1280, 720, 5, 60));
            WaitUntil(() => Ui(() => Get<ListView>("lvw_ip").Items.Count) == 2);
        }

        /// <summary>
        /// The signal and the seven setting blocks of a monitor, every function supported, each
        /// option on a value of its own so that a byte out of place shows.
        /// </summary>
        public static Dictionary<byte, byte[]> Blocks(int width, int height, int rate, byte level)
        {
            return new Dictionary<byte, byte[]>
            {
                { 0x02, new byte[] { (byte)width, (byte)(width >> 8), (byte)height, (byte)(height >> 8), (byte)(0x03 | rate << 3) } },
                { 0x0E, new byte[] { 0, 0, 0, 0 } },
                { 0x0F, new byte[] { level, (byte)(level + 1), (byte)(level + 2), (byte)(level + 3), (byte)(level + 4), 0, 1, 2, 0, 3, 128, 129, 130, 0xFF, 0, 0, 1, 1, 1, 3 } },
                { 0x10, new byte[] { 1, 2, 0, 3, 0, 4, 0, 5, 6, 0, 100, 0x07, 0x80, 0, 99, 0x04, 0x38 } },
                { 0x11, new byte[] { level, 1, 1, 0, 1 } },
                { 0x12, new byte[] { 2, 0, 1, 0, 3, 0, 2, 0, 1, 1, 4, 0, 0, 0, 3 } },
                { 0x13, new byte[] { 2, 0, 0, 0, 0, 1, 0, 1, 1, 0, level, 2, 1, 60, 1, 0, 1, 1, 2, 0, 0 } },
                { 0x14, new byte[] { 1, 0, 0, 2, 0, 0, 0, 0, 0, level, 1, 0 } },
            };
        }

        public static void WaitUntil(Func<bool> condition, int timeout = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("condition not met");
                Thread.Sleep(50);
            }
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>Runs on the UI thread without waiting, for actions that open a modal box.</summary>
        public void Post(Action a)
        {
            Form.BeginInvoke(a);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Text(string label)
        {
            return Ui(() => Get<Control>(label).Text);
        }

        public object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(Form1).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length
                    && x.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok));
            return m.Invoke(Form, args);
        }

        /// <summary>A left click's MouseUp on the named control, on the UI thread.</summary>
        public void MouseUp(string handler, string control)
        {
            Ui(() => Call(handler, Get<Control>(control), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        public void Check(string radio)
        {
            Ui(() => Get<RadioButton>(radio).Checked = true);
        }

        public bool IsChecked(string radio)
        {
            return Ui(() => Get<RadioButton>(radio).Checked);
        }

        public void SelectTab(string page)
        {
            Ui(() => Get<TabControl>("tabControl").SelectedTab = Get<TabPage>(page));
        }

        /// <summary>Shows the page after another one, so that its inquiry goes out even if it was shown.</summary>
        public void Show(string page)
        {
            SelectTab(page == "tabPage_picture" ? "tabPage_marker" : "tabPage_picture");
            SelectTab(page);
        }

        /// <summary>Waits for the form's message box and returns its text.</summary>
        public string Box()
        {
            frmMessageBox box = null;
            WaitUntil(() => (box = Ui(() => Application.OpenForms.OfType<frmMessageBox>().FirstOrDefault(f => f.Visible))) != null);
            return Ui(() => string.Join("|", box.Controls.OfType<Label>().Select(l => l.Text)));
        }

        /// <summary>Presses the open message box's button that gives result.</summary>
        public void Press(DialogResult result)
        {
            Post(() => Application.OpenForms.OfType<frmMessageBox>().First(f => f.Visible)
                .Controls.OfType<Button>().First(b => b.DialogResult == result).PerformClick());
            WaitUntil(() => !Ui(() => Application.OpenForms.OfType<frmMessageBox>().Any(f => f.Visible)));
        }

        /// <summary>
        /// Puts the form back as a test expects it: no box open, A selected, nothing checked or
        /// queued, both monitors answering.
        /// </summary>
        public void Reset()
        {
            A.Silent = false;
            B.Silent = false;
            while (Ui(() => Application.OpenForms.OfType<frmMessageBox>().Any(f => f.Visible)))
                Press(Ui(() => Application.OpenForms.OfType<frmMessageBox>().First(f => f.Visible).CancelButton.DialogResult));
            Ui(() =>
            {
                foreach (ListViewItem item in Get<ListView>("lvw_ip").Items)
                    item.Checked = false;
                Get<ListView>("lvw_ip").Items[A.Address].Selected = true;
            });
            for (int i = 0; i < 2; i++)
            {
                WaitUntil(() => Ui(() => Get<List<byte[]>>("SendByteBuffer").Count) == 0);
                Thread.Sleep(600);
            }
            A.Drain();
            B.Drain();
        }

        public void Dispose()
        {
            A.Dispose();
            B.Dispose();
            Ui(() => Form.Close());
        }
    }

    [CollectionDefinition("form")]
    public class FormCollection : ICollectionFixture<FormFixture>
    {
    }
}
