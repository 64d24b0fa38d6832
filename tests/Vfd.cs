using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VFD_News;
using Xunit;

namespace VFD_News.Tests
{
    /// <summary>
    /// One started program: a working folder with Setting.dat pointing at the display stand-in
    /// (stubs/vfd_display.py on a pty), and Form1 shown in it so that Form1_Load runs.
    /// </summary>
    public sealed class Vfd : IDisposable
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "vfd-" + Guid.NewGuid().ToString("N"));
        public readonly string Port;
        public Form1 Form;
        readonly Process stub;

        /// <summary>Setting.dat is the port's line followed by the given lines.</summary>
        public Vfd(params string[] settings)
        {
            Directory.CreateDirectory(Dir);
            Port = Path.Combine(Dir, "port");
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            stub = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "vfd_display.py") + "\" \"" + Port + "\" \"" + Path.Combine(Dir, "vfd.log") + "\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Port); i++) Thread.Sleep(50);
            File.WriteAllLines(Path.Combine(Dir, "Setting.dat"), new[] { Port }.Concat(settings));
            Environment.CurrentDirectory = Dir;
            Start();
        }

        /// <summary>Creates and shows a new Form1 in the working folder.</summary>
        public void Start()
        {
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) { return (T)typeof(Form1).GetField(name, All).GetValue(Form); }
        public object Call(string name, params object[] args) { return typeof(Form1).GetMethod(name, All).Invoke(Form, args); }
        public void Click(string name) { Get<object>(name).GetType().GetMethod("PerformClick").Invoke(Get<object>(name), null); }
        public string Info { get { return Get<TextBox>("InfoTextBox").Text; } }
        public byte[] PictureArray { get { return Get<byte[]>("PictureArray"); } }

        /// <summary>The stand-in's log lines, once at least count have arrived (or after 10 s).</summary>
        public string[] Log(int count)
        {
            string path = Path.Combine(Dir, "vfd.log");
            Until(() => File.Exists(path) && File.ReadAllLines(path).Length >= count);
            Thread.Sleep(100);
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        /// <summary>
        /// Hands each status reply to Form1 as SerialPort.DataReceived would; Mono never raises it.
        /// Ends when the port closes.
        /// </summary>
        public void PassReplies()
        {
            var port = Get<System.IO.Ports.SerialPort>("port");
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        if (port.BytesToRead >= 7) Call("SerialPort_DataReceived", port, null);
                        Thread.Sleep(10);
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Types a site name into the list's new row; under Mono its box stays unset.</summary>
        public void TypeRow(string name)
        {
            var grid = Get<DataGridView>("dataGridView1");
            grid.CurrentCell = grid[1, grid.RowCount - 1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = name;
            grid.EndEdit();
        }

        public static string Hex(byte[] bytes) { return BitConverter.ToString(bytes).Replace("-", ""); }

        /// <summary>Pumps the window messages until the condition holds, 10 s at most.</summary>
        public static void Until(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs open while a timer hands each modal window that it shows, in turn, to the next
        /// step. A window beyond the steps is closed, and fails the call.
        /// </summary>
        public static void Answer(Action open, params Action<Form>[] steps)
        {
            var done = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !done.Contains(f));
                if (dialog == null) return;
                done.Add(dialog);
                if (done.Count > steps.Length) dialog.Close();
                else steps[done.Count - 1](dialog);
            };
            timer.Start();
            open();
            timer.Stop();
            Assert.Equal(steps.Length, done.Count);
        }

        /// <summary>The labels' text of the last window a Press step answered.</summary>
        public static string Said;

        /// <summary>
        /// A step that puts the file name, if any, into the window's editable combo box and
        /// presses the button with the given text.
        /// </summary>
        public static Action<Form> Press(string button, string fileName = null)
        {
            return dialog =>
            {
                var controls = Controls(dialog).ToList();
                var message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Said = string.Join("\n", controls.OfType<Label>().Select(l => l.Text)) + (message == null ? "" : message.GetValue(dialog));
                if (fileName != null) controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = fileName;
                controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
        }

        public static IEnumerable<Control> Controls(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control d in Controls(k)) yield return d;
            }
        }

        /// <summary>Writes a white picture file with the given pixels black.</summary>
        public string Picture(string name, int width, int height, params int[] blackXY)
        {
            string path = Path.Combine(Dir, name);
            using (var bmp = new System.Drawing.Bitmap(width, height))
            {
                using (var g = System.Drawing.Graphics.FromImage(bmp)) g.Clear(System.Drawing.Color.White);
                for (int i = 0; i < blackXY.Length; i += 2) bmp.SetPixel(blackXY[i], blackXY[i + 1], System.Drawing.Color.Black);
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            return path;
        }

        /// <summary>The control of that name in a window.</summary>
        public static T Find<T>(Control window, string name) where T : Control
        {
            return (T)window.Controls.Find(name, true)[0];
        }

        /// <summary>Serves body to every request on a free port of 127.0.0.1; returns its address.</summary>
        public static string Feed(string body)
        {
            var tcp = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            tcp.Start();
            string url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)tcp.LocalEndpoint).Port + "/";
            tcp.Stop();
            var http = new System.Net.HttpListener();
            http.Prefixes.Add(url);
            http.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var context = http.GetContext();
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(body);
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return url + "feed.xml";
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Form.Dispose();
            stub.Kill();
            stub.WaitForExit();
        }
    }
}
