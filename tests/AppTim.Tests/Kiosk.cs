using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Dapper;

using AppBase;
using PeldeZa;

namespace AppTim.Tests
{
    /// <summary>
    /// What the kiosk tests share: the database behind the SQL Server stand-in that test.sh starts
    /// (database/services.sh), one UI thread for every window, and reading the window's controls.
    /// </summary>
    internal static class Kiosk
    {
        internal const string Database = "Data Source=127.0.0.1,51433;Initial Catalog=DORVIREN;User ID=sa;Password=x;Pooling=false";

        internal static int Sql(string sql, object param = null)
        {
            using (var cn = new SqlConnection(Database))
                return cn.Execute(sql, param);
        }

        internal static T Scalar<T>(string sql, object param = null)
        {
            using (var cn = new SqlConnection(Database))
                return cn.ExecuteScalar<T>(sql, param);
        }

        /// <summary>
        /// A company with no rows but its kiosk settings, each Codigo with its Valor.
        /// </summary>
        internal static void Settings(string empresaID, params (string codigo, string valor)[] settings)
        {
            Sql("delete from agendadetalledia where agendadetalleid in (select d.agendadetalleid from agendadetalle d join agenda a on a.agendaid = d.agendaid where a.empresaid = @e)", new { e = empresaID });
            Sql("delete from agendadetalle where agendaid in (select agendaid from agenda where empresaid = @e)", new { e = empresaID });
            foreach (var table in new[] { "agenda", "registroentradasalida", "deudaalumno", "alumnocarreradocumento", "matricula", "alumno", "periodo", "personal", "documentomaterial", "configuracionsistema" })
                Sql("delete from " + table + " where empresaid = @e", new { e = empresaID });
            foreach (var (codigo, valor) in settings)
                Sql("insert into configuracionsistema (empresaid, codigo, valor) values (@e, @c, @v)", new { e = empresaID, c = codigo, v = valor });
        }

        /// <summary>A student enrolled in an open period of the company; returns AlumnoID.</summary>
        internal static int Student(string empresaID, string nroDocumento, string nombres, int vacunas = 0)
        {
            int periodo = Scalar<int>("insert into periodo (nombreperiodo, fechainicio, fechafin, abierto, empresaid) values ('2026-II', current_date - 30, current_date + 30, true, @e) returning periodoid", new { e = empresaID });
            int alumno = Scalar<int>("insert into alumno (nrodocumento, apellidopaterno, apellidomaterno, nombres, cantvacunascovid, empresaid) values (@d, 'Quispe', 'Mamani', @n, @v, @e) returning alumnoid", new { d = nroDocumento, n = nombres, v = vacunas, e = empresaID });
            Sql("insert into matricula (alumnoid, periodoid, carreraid, empresaid) values (@a, @p, 1, @e)", new { a = alumno, p = periodo, e = empresaID });
            return alumno;
        }

        /// <summary>A value of $SERVICES_DIR/services.env, which database/services.sh writes.</summary>
        internal static string Service(string key)
        {
            string env = Path.Combine(Environment.GetEnvironmentVariable("SERVICES_DIR") ?? "/tmp/apptim-services", "services.env");
            return File.ReadAllLines(env).Select(l => l.Split(new[] { '=' }, 2)).Single(kv => kv[0] == key)[1];
        }

        internal static int Marks(string usuarioID) =>
            Scalar<int>("select count(*) from registroentradasalida where usuarioid = @u", new { u = usuarioID });

        // ---------------------------------------------------------------- the UI thread

        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Kiosk()
        {
            var ui = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        /// <summary>Runs the action on the UI thread and waits for it.</summary>
        internal static void OnUi(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
                throw new Exception("On the UI thread: " + error.Message, error);
        }

        /// <summary>Lets the window run its events for a while.</summary>
        internal static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Lets the window run until the condition holds, or the time is up.</summary>
        internal static void Until(Func<bool> condition, int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
                Pump(50);
        }

        /// <summary>
        /// The kiosk as Launcher.Start opens it: the session's company, then CheckInForm shown.
        /// </summary>
        internal static CheckInForm Open(string empresaID)
        {
            WinAppSession.pAppSession = new AppSession();
            WinAppSession.pAppSession.EmpresaID = empresaID;
            var form = new CheckInForm("- Versão : test -");
            form.Show();
            Pump(300);
            return form;
        }

        internal static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        internal static string Text(CheckInForm form, string control) => Get<Control>(form, control).Text;

        /// <summary>Types a number into the box and presses Enter, as the keyboard does.</summary>
        internal static void TypeAndEnter(CheckInForm form, string number)
        {
            var box = Get<TextBox>(form, "txtMarcador1");
            box.Focus();
            box.Text = number;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
            Pump(200);
        }

        /// <summary>Presses the keypad's button that shows this text.</summary>
        internal static void Key(CheckInForm form, string text)
        {
            var pad = Get<Panel>(form, "pnlTeclado");
            pad.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
            Pump(50);
        }

        /// <summary>
        /// Closes each modal dialog the kiosk opens while the action runs, as a user would, and
        /// returns their type names in the order they were shown.
        /// </summary>
        internal static List<string> ClosingDialogs(CheckInForm form, Action action)
        {
            var shown = new List<string>();
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f != form && f.Modal && !shown.Contains(f.GetType().Name + "@" + f.GetHashCode()))
                    {
                        shown.Add(f.GetType().Name + "@" + f.GetHashCode());
                        f.Close();
                    }
            };
            closer.Start();
            try { action(); }
            finally { closer.Stop(); closer.Dispose(); }
            return shown.Select(s => s.Substring(0, s.IndexOf('@'))).ToList();
        }
    }
}
