using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SelvaDex.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread, on a fresh database, and answers the modal
    /// dialogs (message boxes, input boxes, dialogs) that an action opens.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private static readonly Thread thread = StartThread();

        private static Thread StartThread()
        {
            Thread t = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            return t;
        }

        /// <summary>Runs the action on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                queue.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                if (!done.WaitOne(TimeSpan.FromSeconds(60)))
                {
                    throw new TimeoutException("The UI action did not finish (an unanswered dialog?)");
                }
            }
            if (error != null)
            {
                throw new TargetInvocationException(error.Message, error);
            }
        }

        /// <summary>
        /// Runs trigger (on the UI thread, inside Run); each modal form that opens meanwhile is
        /// handed to the next handler, which fills it in and closes it. Returns the texts of the
        /// message boxes seen. Any dialog left over is closed and counted as a failure.
        /// </summary>
        public static List<string> Modal(Action trigger, params Action<Form>[] handlers)
        {
            List<string> messages = new List<string>();
            Queue<Action<Form>> pending = new Queue<Action<Form>>(handlers);
            HashSet<Form> seen = new HashSet<Form>();
            string unexpected = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                    if (dialog == null) return;
                    seen.Add(dialog);
                    string text = MessageText(dialog);
                    if (text != null) messages.Add(text);
                    if (pending.Count > 0)
                    {
                        // Run after this tick, so that a dialog the handler opens is answered too.
                        Action<Form> handler = pending.Dequeue();
                        dialog.BeginInvoke((Action)(() => handler(dialog)));
                    }
                    else if (text == null)
                    {
                        unexpected = dialog.GetType().Name;
                        dialog.Close();
                    }
                    else
                    {
                        dialog.Close();
                    }
                };
                timer.Start();
                trigger();
                timer.Stop();
            }
            if (unexpected != null) throw new InvalidOperationException("Unanswered dialog " + unexpected);
            return messages;
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm), or null for other forms.</summary>
        public static string MessageText(Form form)
        {
            FieldInfo f = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return f == null ? null : (string)f.GetValue(form);
        }

        /// <summary>Answers a message box or dialog with OK / Yes.</summary>
        public static void Accept(Form dialog)
        {
            dialog.DialogResult = MessageText(dialog) != null ? DialogResult.Yes : DialogResult.OK;
            if (MessageText(dialog) != null)
            {
                Button yes = Controls<Button>(dialog).FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK);
                if (yes != null) dialog.DialogResult = yes.DialogResult;
            }
        }

        /// <summary>Types text into the InputBox's text box and presses OK.</summary>
        public static Action<Form> Input(string text)
        {
            return dialog =>
            {
                Controls<TextBox>(dialog).First().Text = text;
                dialog.DialogResult = DialogResult.OK;
            };
        }

        /// <summary>Types a full path into Mono's open/save file dialog and presses its Open/Save button.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                Controls<ComboBox>(dialog).First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                Controls<Button>(dialog).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        public static IEnumerable<T> Controls<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in Controls<T>(c)) yield return inner;
            }
        }

        /// <summary>A private or public field of a form, such as one of its controls.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls an event handler or other method of a form by name.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Clicks a button of a form (its Click handler runs as a user's click would).</summary>
        public static void Click(object owner, string buttonName)
        {
            Field<Button>(owner, buttonName).PerformClick();
        }
    }

    /// <summary>A fresh database made from the shipped schema for each test.</summary>
    public static class Db
    {
        public static string Fresh()
        {
            string dir = Path.Combine(Path.GetTempPath(), "selvadex-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "dpsfinance.mdb");
            string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Db).Assembly.Location), "schema.sql"));
            using (SqliteConnection c = new SqliteConnection("Data Source=" + path + ";Version=3;"))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = schema;
                    cmd.ExecuteNonQuery();
                }
            }
            SOLROTIA.Server.mdbpath = path;
            SOLROTIA.Server.AccessConnectionString = "Provider=Microsoft.Jet.OleDB.4.0;Data Source=" + path + ";Persist Security Info=False;";
            SOLROTIA.Server.IsBuy = 0;
            SOLROTIA.Server.IsLogin = 0;
            SOLROTIA.Server.CurUserName = "admin";
            SOLROTIA.Server.CurUserPwd = "";
            return path;
        }

        /// <summary>Runs SQL on the test database directly and returns the first column of each row.</summary>
        public static List<string> Query(string sql)
        {
            List<string> rows = new List<string>();
            using (SqliteConnection c = new SqliteConnection("Data Source=" + SOLROTIA.Server.mdbpath + ";Version=3;"))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read()) rows.Add(r.IsDBNull(0) ? null : Convert.ToString(r.GetValue(0), System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            return rows;
        }
    }
}
