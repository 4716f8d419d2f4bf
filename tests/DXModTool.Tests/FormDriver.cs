using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DXModTool.Tests
{
    /// <summary>
    /// Shows the program's main form and drives it as a user would: controls found by name,
    /// buttons clicked, and the modal dialogs that a click opens answered from a timer that ticks
    /// inside their modal loop (the queue holds one answer per dialog, in order).
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly frmMain Form = new frmMain();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "dxmt-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        readonly Queue<Action<Form, CommonDialog>> answers = new Queue<Action<Form, CommonDialog>>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly string startDirectory = Environment.CurrentDirectory;

        /// <summary>The form starts in a new temporary folder as its current directory.</summary>
        public FormDriver()
        {
            // Mono's file dialogs reopen the folder they last showed, and fall back to the desktop
            // folder, with a message box of their own, when it is gone: it is a test's deleted Dir.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.GetTempPath());
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            Form.Show();
            Application.DoEvents();
            timer.Tick += AnswerDialogs;
            timer.Start();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>Opens the button's tab, as a user must, then clicks it.</summary>
        public void Click(string button)
        {
            Button target = Get<Button>(button);
            Control page = target;
            while (!(page is TabPage))
            {
                page = page.Parent;
            }
            Get<TabControl>("tcMain").SelectedTab = (TabPage)page;
            target.PerformClick();
        }

        public string File(string name, params byte[] bytes)
        {
            string path = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>Pumps messages until done() holds, for at most a minute.</summary>
        public void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(1), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Types the path into a file dialog's name box and confirms it.</summary>
        public void AnswerFile(string path)
        {
            answers.Enqueue((dialog, owner) =>
            {
                FieldInfo name = typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic);
                ((ComboBox)name.GetValue(owner)).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        /// <summary>Selects the folder in a folder dialog and confirms it.</summary>
        public void AnswerFolder(string path)
        {
            answers.Enqueue((dialog, owner) =>
            {
                ((FolderBrowserDialog)owner).SelectedPath = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        /// <summary>Answers a message box; its text lands in Messages.</summary>
        public void AnswerMessage(DialogResult result)
        {
            answers.Enqueue((dialog, owner) =>
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Messages.Add((string)text.GetValue(dialog));
                dialog.DialogResult = result;
            });
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                if (dialog != Form && dialog.Visible && answers.Count > 0 && answered.Add(dialog))
                {
                    FieldInfo owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                    answers.Dequeue()(dialog, (CommonDialog)owner?.GetValue(dialog));
                }
            }
        }

        /// <summary>The processes whose command line names a file in Dir (Linux's /proc).</summary>
        public List<Process> ProcessesInDir()
        {
            return Process.GetProcesses().Where(p =>
            {
                try
                {
                    return System.IO.File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(Dir);
                }
                catch (IOException)
                {
                    return false;
                }
            }).ToList();
        }

        public void Dispose()
        {
            timer.Stop();
            Form.Close();
            Form.Dispose();
            ProcessesInDir().ForEach(p => p.Kill());
            Environment.CurrentDirectory = startDirectory;
            Directory.Delete(Dir, true);
            Assert.True(answers.Count == 0, "a dialog that the test answered never opened");
        }
    }
}
