/*
 * Gives the UI tests one long-lived STA background thread that takes queued actions in order. Run
 * posts each action there and waits up to 60 seconds for it; it then rethrows the action's own
 * exception, or marks the thread stuck so that later tests fail at once. Test parallelization is
 * switched off, so tests take the shared UI thread and database file in turn. Each test object
 * deletes the database file and refills it from schema.sql plus the Paper seed, and Dispose closes
 * the forms the test left open. Answer installs polling timers that close dialogs while the UI
 * thread is pumping messages.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using SystemControls.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ThreeExam.Tests
{
    /// <summary>
    /// Runs each test's WinForms work on one thread, on a fresh database made from db/schema.sql.
    /// Paper E1: cards 1-40 true/false (39 and 40 pulled in from E2 by JFT_Match), 41-80 single
    /// choice (questions 41-60), 81-100 the multiple choice question 61. E2's single choice 62
    /// is not pulled in. Scores: 1, 2 and 5, so the paper is worth 85.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        /// <summary>
        /// Every row's values come from CASE on i, which counts from 1 to 62. For example, i = 39
        /// goes to E2 with 1, √ and score 1, while i = 61 stays in E1 with 392, the twenty-part
        /// answer and score 5.
        /// </summary>
        const string Paper = @"
INSERT INTO JFT_Exam VALUES ('E1', 'Paper one', 45, 'E1'), ('E2', 'Paper two', 30, 'E2');
INSERT INTO JFT_Match VALUES ('E1', 1, 'E2');
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 62)
INSERT INTO JFT_Problem SELECT i, CASE WHEN i IN (39, 40, 62) THEN 'E2' ELSE 'E1' END,
  CASE WHEN i <= 40 THEN 1 WHEN i = 61 THEN 392 ELSE 391 END, 'Question ' || i,
  CASE WHEN i <= 40 THEN '√' WHEN i = 61 THEN '1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20' ELSE 'A,B' END,
  CASE WHEN i <= 40 THEN 1 WHEN i = 61 THEN 5 ELSE 2 END, 'Analysis ' || i FROM n;";

        /// <summary>
        /// DbPath from the app settings is resolved against the test binaries' folder, and each
        /// constructor deletes this file.
        /// </summary>
        static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DbPath"]);
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        /// <summary>
        /// Once a Run times out, stuck stays true for the rest of the process, so later Run calls
        /// throw at once instead of queuing behind the blocked thread.
        /// </summary>
        static bool stuck;
        /// <summary>
        /// These are the timers started by Answer; Dispose disposes them before closing forms.
        /// </summary>
        readonly List<System.Windows.Forms.Timer> answerers = new List<System.Windows.Forms.Timer>();

        static UiTest()
        {
            // GetConsumingEnumerable blocks until work arrives, so this loop never ends. Being a
            // background thread, it does not keep the test process alive.
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        protected UiTest()
        {
            // File.Delete does not throw when the file is missing, so the first test starts the
            // same way as the rest.
            File.Delete(DbFile);
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")) + Paper);
            Common.iTerminal = -1;
        }

        public void Dispose()
        {
            Run(() =>
            {
                answerers.ForEach(t => t.Dispose());
                // OpenForms is copied into a list first, because closing a form removes it from
                // the collection being walked.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is ExamRerultFrm) ((BaseFrm)form).isCloseFrm = StateOfFormClose.None;
                    form.Close();
                    form.Dispose();
                }
            });
        }

        protected static void Run(Action action)
        {
            if (stuck) throw new TimeoutException("The UI thread is held by a dialog that an earlier test left open");
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                // Wait returns false after 60 seconds without Set, which happens when the action
                // is blocked in a modal dialog that nothing closed.
                stuck = !done.Wait(60000);
            }
            if (stuck) throw new TimeoutException("A dialog is left open");
            // ExceptionDispatchInfo rethrows on the test thread and keeps the UI-thread stack
            // trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Each call uses a new connection and returns the first column of the first row. SQLite
        /// counts come back as long, which is why tests compare them with 1L or 0L.
        /// </summary>
        protected static object Sql(string sql)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + DbFile))
            {
                conn.Open();
                return new SqliteCommand(sql, conn).ExecuteScalar();
            }
        }

        /// <summary>
        /// Opens exam E1 from MainFrm with its button "btnPractice" or "btnExam".
        /// </summary>
        protected static ChoiceFrm Open(string button)
        {
            MainFrm main = new MainFrm();
            main.Show();
            Click(Find<Button>(main, button));
            // Single throws unless the click left exactly one ChoiceFrm open.
            return Application.OpenForms.OfType<ChoiceFrm>().Single();
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            // The search covers all descendants, and Single fails on zero or several controls with
            // that name.
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a control the way a mouse click reaches its handlers.
        /// </summary>
        protected static void Click(Control control)
        {
            // The protected OnClick is invoked through reflection, so any control type, such as
            // PictureBox, raises its Click handlers.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        protected static HtmlDocument Doc(ChoiceFrm frm)
        {
            return Find<WebBrowser>(frm, "wb").Document;
        }

        /// <summary>
        /// The id of the question on the page.
        /// </summary>
        protected static string Page(ChoiceFrm frm)
        {
            // Takes the id of the page's first input up to the first underscore; for example, 41_A
            // gives 41.
            return Doc(frm).GetElementsByTagName("input")[0].Id.Split('_')[0];
        }

        protected static HtmlElement Element(ChoiceFrm frm, string tag, string attribute, string value)
        {
            return Doc(frm).GetElementsByTagName(tag).Cast<HtmlElement>().Single(e => e.GetAttribute(attribute) == value);
        }

        protected static BtnCard Card(ChoiceFrm frm, string number)
        {
            return Find<Panel>(frm, "p_QuestionCard").Controls.Cast<BtnCard>().Single(b => b.SetText == number);
        }

        protected static string FirstCard(ChoiceFrm frm)
        {
            return ((BtnCard)Find<Panel>(frm, "p_QuestionCard").Controls[0]).SetText;
        }

        /// <summary>
        /// When a form that matches opens, hands it to answer (which closes it); once, or every time.
        /// </summary>
        protected void Answer(Func<Form, bool> match, Action<Form> answer, bool once = true)
        {
            HashSet<Form> seen = new HashSet<Form>();
            // A WinForms timer ticks only while its creating thread pumps messages, so Answer must
            // be called inside Run. Its ticks then come inside a modal dialog's loop or inside
            // Pump.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // seen stops a form that is still open from being answered on every tick when once
                // is false.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f) && !seen.Contains(f));
                if (form == null) return;
                seen.Add(form);
                if (once) timer.Stop();
                answer(form);
            };
            timer.Start();
            answerers.Add(timer);
        }

        protected void Answer<T>(DialogResult result) where T : Form
        {
            // Setting DialogResult on a form shown modally closes it and ends its ShowDialog call.
            Answer(f => f is T, f => f.DialogResult = result);
        }

        protected static string MessageText(Form box)
        {
            // Reads the private msgbox_text field by reflection, so box must be of a type that
            // declares that field.
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        protected static void Pump(Func<bool> until, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // On timeout the loop just returns, so the caller has to assert on the condition
            // itself.
            while (!until() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
