/*
 * Hosts MainForm for each test in a fresh temp folder that becomes the process's current
 * directory. A 50 ms UI timer answers the message boxes and file dialogs the form opens, using the
 * Answers and Paths queues. Controls and private methods are reached by field and method name
 * through reflection. A Python process started from the "stubs" folder listens on Port, and Device
 * sends raw commands to it. Dispose restores the directory, stops that process and rethrows the
 * first UI exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DorreRa.Tests
{
    /// <summary>
    /// Runs MainForm in a scratch working folder, answers its message boxes and starts the
    /// instrument stand-in on 127.0.0.1.
    /// </summary>
    public class Harness : IDisposable
    {
        public const int Port = 2268;
        public readonly string Dir;
        public MainForm Form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public readonly Queue<string> Paths = new Queue<string>();
        readonly string home;
        readonly System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer();
        readonly List<Exception> errors = new List<Exception>();
        Process standin;
        TcpClient device;

        public Harness()
        {
            // Kept so that Dispose can restore the current directory.
            home = Directory.GetCurrentDirectory();
            Dir = Path.Combine(Path.GetTempPath(), "dorrera-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Dir, "Setting"));
            // With the current directory set to the scratch folder, the form's relative "Setting"
            // folder resolves to Dir\Setting, which Setting() also points at.
            Directory.SetCurrentDirectory(Dir);
            boxes.Interval = 50;
            // A System.Windows.Forms.Timer ticks on the UI thread, and modal dialogs keep pumping
            // messages, so AnswerBoxes can run while a box blocks the test's click.
            boxes.Tick += delegate { AnswerBoxes(); };
            Application.ThreadException += KeepError;
        }

        // An exception that a form's event raises fails the test.
        void KeepError(object sender, ThreadExceptionEventArgs e) { errors.Add(e.Exception); }

        public string Setting(string name) { return Path.Combine(Dir, "Setting", name); }

        public static readonly System.Text.Encoding Sjis = System.Text.Encoding.GetEncoding("shift_jis");

        // A step CSV in this program's format: the conditions, then one "value,h,m,s,ms,load,ramp,trig,pause" a step
        public static string StepCsv(string conditions, params string[] steps)
        {
            // Steps are numbered from 1: StepCsv("Mode,CC", "3,0,0,1,0,ON,OFF,OFF,OFF") ends with
            // "No,Value\n1,3,0,0,1,0,ON,OFF,OFF,OFF\n".
            return "Format,NORRATRA_NormalSeq,1.01\n" + conditions + "\nNo,Value\n"
                + string.Concat(steps.Select((s, i) => (i + 1) + "," + s + "\n"));
        }

        public MainForm Start()
        {
            boxes.Start();
            Form = new MainForm();
            Form.Show();
            // Lets the form finish its load and first paint before the test touches controls.
            Application.DoEvents();
            return Form;
        }

        // Message boxes are answered from Answers (OK when it is empty), their texts kept; file and
        // folder dialogs are given the next of Paths (cancelled when it is empty).
        void AnswerBoxes()
        {
            // The list is copied with ToList because the loop changes DialogResult on the forms,
            // which closes them.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Messages.Add((string)Field(box, "msgbox_text"));
                box.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            }
            // Only visible dialogs are handled, so the same dialog is not handled again on a later
            // tick.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible).ToList())
            {
                object owner = Field(dialog, "owner");
                if (Paths.Count == 0) { dialog.Close(); }
                else if (owner is FolderBrowserDialog)
                {
                    ((FolderBrowserDialog)owner).SelectedPath = Paths.Dequeue();
                    dialog.DialogResult = DialogResult.OK;
                }
                else
                {
                    ((ComboBox)Field(owner, "fileNameComboBox")).Text = Paths.Dequeue();
                    // The private button handler is invoked so that the dialog takes the typed
                    // name and closes as if its button had been pressed.
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, EventArgs.Empty });
                }
            }
        }

        static object Field(object o, string name)
        {
            // GetField with NonPublic does not return private fields declared on base types, so
            // each type up the chain is searched; null is returned if none has the field.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (f != null) { return f.GetValue(o); }
            }
            return null;
        }

        public T Get<T>(string name) { return (T)Field(Form, name); }

        public object Call(string name, params object[] args)
        {
            // The overload is chosen by the runtime types of args, so every argument must be
            // non-null and of the exact parameter type.
            return typeof(MainForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(Form, args);
        }

        // A click as the user makes it: the control's tab is shown first.
        public void Click(string name)
        {
            Control c = Get<Control>(name);
            for (Control p = c.Parent; p != null; p = p.Parent)
            {
                // Every enclosing tab is selected, because PerformClick raises Click only when the
                // button can be selected, which a button on a hidden tab cannot.
                if (p is TabPage) { ((TabControl)p.Parent).SelectedTab = (TabPage)p; }
            }
            Application.DoEvents();
            if (c is Button) { ((Button)c).PerformClick(); }
            else { Raise(name, "OnClick", EventArgs.Empty); }
            Application.DoEvents();
        }

        // Raises a control's event as the user's action would, e.g. Raise("x_txt", "OnKeyUp", keys)
        public void Raise(string name, string on, EventArgs e)
        {
            Control c = Get<Control>(name);
            // The protected On… method is found by name and by the exact runtime type of e.
            c.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        public void StartStandIn(string options = "")
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder until a folder containing "stubs" is found.
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) { dir = Path.GetDirectoryName(dir); }
            standin = Process.Start(new ProcessStartInfo("python3",
                "\"" + Path.Combine(dir, "stubs", "norratra_standin.py") + "\" --port " + Port + " " + options) { UseShellExecute = false });
            // Up to 100 connection attempts 50 ms apart, about five seconds, before giving up.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); return; }
                catch (SocketException) { Thread.Sleep(50); }
            }
            throw new Exception("stand-in did not start");
        }

        public void StopStandIn() { standin.Kill(); standin.WaitForExit(); }

        // A command straight to the stand-in, as a second client; queries return the reply.
        public string Device(string command)
        {
            // One connection is opened lazily and reused for all later commands.
            if (device == null) { device = new TcpClient("127.0.0.1", Port); }
            NetworkStream stream = device.GetStream();
            byte[] line = System.Text.Encoding.ASCII.GetBytes(command + "\n");
            stream.Write(line, 0, line.Length);
            // Only commands containing '?' get a reply read; the reply is read byte by byte up to,
            // but not including, '\n'.
            if (command.IndexOf('?') < 0) { return null; }
            string reply = "";
            for (int b = stream.ReadByte(); b != '\n'; b = stream.ReadByte()) { reply += (char)b; }
            return reply;
        }

        // LAN with the address boxes at 127.0.0.<last>
        public void Loopback(int last)
        {
            Click("Conn_Inter_Lan_rd");
            Get<NumericUpDown>("Conn_IpAddr_0_nud").Value = 127;
            Get<NumericUpDown>("Conn_IpAddr_1_nud").Value = 0;
            Get<NumericUpDown>("Conn_IpAddr_2_nud").Value = 0;
            Get<NumericUpDown>("Conn_IpAddr_3_nud").Value = last;
        }

        // OPEN over LAN to the stand-in
        public void Connect()
        {
            Loopback(1);
            Click("Conn_Open_bt");
        }

        public void Dispose()
        {
            // Closing the form first lets it write its settings before the scratch folder is
            // deleted.
            if (Form != null && !Form.IsDisposed) { Form.Close(); Form.Dispose(); }
            boxes.Dispose();
            if (device != null) { device.Close(); }
            if (standin != null && !standin.HasExited) { StopStandIn(); }
            Application.ThreadException -= KeepError;
            Directory.SetCurrentDirectory(home);
            // An IOException from a file still held open is ignored so that cleanup carries on.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
            // Thrown last, after all cleanup, so that an exception raised by the form's event
            // handlers fails the test.
            if (errors.Count > 0) { throw errors[0]; }
        }
    }
}
