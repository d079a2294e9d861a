using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Family_Finances;
using Xunit;

// Every test changes the current folder and drives Windows Forms: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FamilyFinances.Tests
{
    /// <summary>
    /// A temporary folder holding a copy of the sample workbook and, unless told otherwise, its
    /// INI, made the current folder as the program expects. Modal dialogs that a path opens are
    /// answered by a timer, in the order the answers were queued.
    /// </summary>
    sealed class Sandbox : IDisposable
    {
        public readonly string Folder;
        public familyFinances Form;
        /// <summary>
        /// The caption and the label texts of each dialog answered.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Sandbox(bool withIni = true)
        {
            Folder = Path.Combine(Path.GetTempPath(), "ff-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "sample")))
            {
                if (withIni || file.EndsWith(".xlsx"))
                {
                    File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
                }
            }
            Environment.CurrentDirectory = Folder;
            timer.Tick += answerNext;
            timer.Start();
        }

        /// <summary>
        /// Constructs and shows the main form, as Program.Main does.
        /// </summary>
        public familyFinances Start()
        {
            Form = new familyFinances();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        /// <summary>
        /// Queues presses of the buttons with these captions, one dialog each.
        /// </summary>
        public void Answer(params string[] buttons)
        {
            foreach (string button in buttons)
            {
                answers.Enqueue(dialog => Press(dialog, button));
            }
        }

        public void Answer(Action<Form> step)
        {
            answers.Enqueue(step);
        }

        public static void Press(Control parent, string caption)
        {
            All<Button>(parent).First(b => b.Text == caption && b.Visible).PerformClick();
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                {
                    yield return (T)c;
                }
                foreach (T inner in All<T>(c))
                {
                    yield return inner;
                }
            }
        }

        private void answerNext(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (dialog == null)
            {
                return;
            }
            Seen.Add(dialog.Text + ": " + string.Join(" ", All<Label>(dialog).Select(l => l.Text)));
            if (answers.Count == 0)
            {
                // Not expected: closed, so that the test fails on Seen instead of waiting.
                Seen[Seen.Count - 1] = "unexpected " + Seen[Seen.Count - 1];
                dialog.Close();
                return;
            }
            answers.Dequeue()(dialog);
        }

        /// <summary>
        /// A private field of the form, such as a control.
        /// </summary>
        public T Get<T>(string field)
        {
            return Field<T>(Form, field);
        }

        public static T Field<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public void Set(string field, object value)
        {
            typeof(familyFinances).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        /// <summary>
        /// A private method of the form.
        /// </summary>
        public object Call(string method, params object[] args)
        {
            return Invoke(Form, method, args);
        }

        public static object Invoke(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Raises a control's event as Windows Forms does, through its protected On method, so
        /// every handler the form wired to it runs.
        /// </summary>
        public static void Raise(Control control, string eventName, EventArgs args)
        {
            control.GetType().GetMethod("On" + eventName, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        public void Click(string button)
        {
            Raise(Get<Control>(button), "Click", EventArgs.Empty);
        }

        /// <summary>
        /// Selects a page of tcMain by its text, as a user clicks its tab. Leaving Transactions
        /// with no date of this year asks "Date Is Not This Year?", so a date is typed first.
        /// </summary>
        public void Tab(string text)
        {
            TabControl tcMain = Get<TabControl>("tcMain");
            if (tcMain.SelectedTab.Text == "Transactions")
            {
                TypeToday();
            }
            tcMain.SelectedTab = tcMain.TabPages.Cast<TabPage>().Single(p => p.Text == text);
        }

        public void Key(string control, Keys key)
        {
            Raise(Get<Control>(control), "KeyDown", new KeyEventArgs(key));
        }

        /// <summary>
        /// Today's date as a user types it on the Transactions tab.
        /// </summary>
        public void TypeToday()
        {
            Type("txtDate", DateTime.Today.ToString("M/d/yy"));
        }

        public void Type(string box, string text)
        {
            Get<Control>(box).Text = text;
            Key(box, Keys.Return);
        }

        /// <summary>
        /// Closes the form, which has the workbook saved, and opens the file as it now stands.
        /// </summary>
        public XLWorkbook CloseAndOpenWorkbook()
        {
            Form.Close();
            return new XLWorkbook(Path.Combine(Folder, "FamilyFinances.xlsx"));
        }

        public string Ini
        {
            get { return File.ReadAllText(Path.Combine(Folder, "FamilyFinances.ini")); }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            if (Form != null && !Form.IsDisposed)
            {
                Form.Close();
            }
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Folder, true);
            Assert.DoesNotContain(Seen, seen => seen.StartsWith("unexpected"));
        }
    }
}
