using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace ConverterTool.Tests
{
    /// <summary>
    /// Drives the forms on the test's thread, and makes the small SQLite files that stand in for
    /// Access databases.
    /// </summary>
    internal static class Ui
    {
        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs action while a timer answers each modal dialog it opens with the next answer (any
        /// dialog past the answers is cancelled), and gives the captions of the dialogs seen.
        /// </summary>
        public static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            List<Form> seen = new List<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().ToList()
                    .FirstOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                seen.Add(dialog);
                if (seen.Count <= answers.Length)
                {
                    answers[seen.Count - 1](dialog);
                }
                else
                {
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen.Select(f => f.Text).ToList();
        }

        public static Action<Form> Reply(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            return parent.Controls.Cast<Control>().SelectMany(c => All<T>(c).Concat(c is T ? new[] { (T)c } : new T[0]));
        }

        /// <summary>A main window, shown and active, as ConverterForm needs one.</summary>
        public static Main ActiveMain()
        {
            Main main = new Main();
            main.Show();
            main.Activate();
            PumpUntil(() => Form.ActiveForm != null);
            return main;
        }

        public static ConverterForm OpenConverterForm(Main main, string file)
        {
            ConverterForm form = new ConverterForm(file);
            form.MdiParent = main;
            form.Show();
            PumpUntil(() => !form.pnlLoading.Visible);
            return form;
        }

        /// <summary>Ticks columns as a click in the check list does: it selects, then ticks.</summary>
        public static void Tick(ConverterForm form, params int[] columns)
        {
            foreach (int i in columns)
            {
                form.chkListBoxCol.SetSelected(i, true);
                form.chkListBoxCol.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// A database with Books (a primary key, two text columns and a number) and Notes (no
        /// primary key).
        /// </summary>
        public static string NewDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mdb");
            Execute(file, "CREATE TABLE Books (Id INTEGER PRIMARY KEY, Title TEXT, Author TEXT, Pages INTEGER);" +
                "INSERT INTO Books VALUES (1, 'ld`l', 'a`', 10), (2, NULL, 'r#', 20);" +
                "CREATE TABLE Notes (Body TEXT, Tag TEXT);" +
                "INSERT INTO Notes VALUES ('@k', 'k');");
            return file;
        }

        public static void Execute(string file, string sql)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                new SqliteCommand(sql, connection).ExecuteNonQuery();
            }
        }

        /// <summary>The rows of a query, each as its values joined with "|", null as "null".</summary>
        public static List<string> Query(string file, string sql)
        {
            List<string> rows = new List<string>();
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                SqliteDataReader reader = new SqliteCommand(sql, connection).ExecuteReader();
                while (reader.Read())
                {
                    rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount)
                        .Select(i => reader.IsDBNull(i) ? "null" : reader.GetValue(i).ToString())));
                }
            }
            return rows;
        }
    }
}
