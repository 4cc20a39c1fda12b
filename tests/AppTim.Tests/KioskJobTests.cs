/*
 * Drives the kiosk check-in window end to end. Each test seeds per-company settings and rows with
 * the shared Kiosk helpers, then opens the form on the UI thread through OnUi and feeds it
 * keystrokes. It then reads the form's private controls and lists by name. After closing the form,
 * it counts what reached the database or the attendance marks file. A separate company ID per test
 * keeps one test's settings and marks out of another's assertions. ClosingDialogs collects the
 * dialogs a mark raises in the order they appear, so tests pin both which notices show and their
 * sequence.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Xunit;

using static AppTim.Tests.Kiosk;

namespace AppTim.Tests
{
    /// <summary>
    /// The kiosk's jobs, each from CheckInForm as Launcher opens it, against the SQL Server
    /// stand-in and PostgreSQL. Each test owns one company ID, since settings are kept per company.
    /// </summary>
    [Collection("kiosk")]
    public class KioskJobTests
    {
        /// <summary>
        /// Checks what the form loads before any mark: the panel colour, the open-period student
        /// list, today's agenda, which inputs the settings hide, and the two date and time labels.
        /// </summary>
        [Fact]
        public void Opening_shows_the_company_colour_the_lists_and_the_settings()
        {
            Settings("16", ("TrabajarConAgendas", "1"), ("MarcacionXHuella", "0"), ("MostrarTecladoTimer", "0"), ("CheckTimer", "0"));
            Student("16", "70000016", "Rosa");
            // Session hours 1 and 2 are added only where no row for that session exists, so a
            // rerun on the same database does not duplicate them.
            Sql("insert into horasclases (horainicio, horafin, sesionid) select '08:00', '08:45', s from (values (1), (2)) v(s) where not exists (select 1 from horasclases h where h.sesionid = v.s)");
            // Selecting from periodo ties the agenda to company 16's period, and returning
            // agendaid feeds the week row inserted next.
            int agenda = Scalar<int>("insert into agenda (periodoid, empresaid) select periodoid, '16' from periodo where empresaid = '16' returning agendaid");
            int semana = Scalar<int>("insert into agendadetalle (agendaid, semanaid, fechainicio, fechafin) values (@a, 1, current_date, current_date) returning agendadetalleid", new { a = agenda });
            // Two lessons are seeded for today, and only the first has estadoid '1'. The
            // listaAgenda assertion below expects that lesson alone, so the second shows lessons
            // in the other state are left out.
            Sql("insert into agendadetalledia (agendadetalleid, fecha, sesionid, nombremateria, tipoaulaid, ubicacionid, tipoplanid, estadoid) values (@s, current_date, 1, 'Anatomía', 'AUL', 'SED', 'SEM', '1'), (@s, current_date, 2, 'Suspendida', 'AUL', 'SED', 'SEM', '0')", new { s = semana });
            OnUi(() =>
            {
                var form = Open("16");
                Assert.Equal(ColorTranslator.FromHtml("#101E17").ToArgb(), Get<Panel>(form, "panel1").BackColor.ToArgb());
                Assert.Contains(Get<System.Collections.Generic.List<PeldeZa.ENTAlumno>>(form, "_AlumnosPeriodoAbiertos"), a => a.NroDocumento == "70000016");
                Assert.Equal(new[] { "Anatomía" }, Get<System.Collections.Generic.List<PeldeZa.RepAgenda>>(form, "listaAgenda").Select(x => x.NombreMateria));
                // With MarcacionXHuella and MostrarTecladoTimer set to "0", the marker box, keypad
                // and status image stay hidden.
                Assert.False(Get<Control>(form, "txtMarcador").Visible);
                Assert.False(Get<Control>(form, "pnlTeclado").Visible);
                Assert.False(Get<Control>(form, "ptbEstado").Visible);
                Assert.Equal(DateTime.Today.ToShortDateString(), Text(form, "lblFechaHora"));
                // Pumping messages for 1.2 seconds lets the form's timers run, so lblFechaTitulo
                // holds an hh:mm:ss time when it is read.
                Pump(1200);
                Assert.Matches(@"^\d\d:\d\d:\d\d$", Text(form, "lblFechaTitulo"));
                form.Close();
            });
        }

        /// <summary>
        /// The first mark of the day is stored as the entry and the second as the exit, with every
        /// check setting turned on.
        /// </summary>
        [Fact]
        public void A_student_marks_entry_then_exit_with_the_notices_that_apply()
        {
            Settings("10", ("TrabajarConAgendas", "0"), ("MarcacionXHuella", "1"), ("MostrarTecladoTimer", "1"), ("CheckTimer", "1"),
                ("VerificaDocumentosAlumno", "1"), ("VerificaVacunaCovid", "1"), ("CantVacunasCovidRequerida", "2"),
                ("EmiteSonidoBienvenida", "1"), ("SIAPPFotosPersonas", "http://127.0.0.1:51480/fotos/"));
            // One dose against CantVacunasCovidRequerida of "2" leaves the student one short,
            // which is what the vaccine notice expects.
            int alumno = Student("10", "45000010", "Luz", vacunas: 1);
            Sql("insert into documentomaterial (descripcion, documentacioncompleta, empresaid) values ('Partida', true, '10')");
            // A fee due ten days ago with 120 of 300 still owed is the overdue debt that makes the
            // debt notice appear.
            Sql("insert into deudaalumno (alumnoid, descripcionpago, fechavencimiento, montocuota, saldocuota, empresaid) values (@a, 'Pensión marzo', current_date - 10, 300, 120, '10')", new { a = alumno });
            OnUi(() =>
            {
                var form = Open("10");
                // Each dialog raised while the number is typed and entered is closed and its type
                // name returned. The assertion below fixes the order: debt, then document, then
                // vaccine.
                var dialogs = ClosingDialogs(form, () => TypeAndEnter(form, "45000010"));
                Assert.Equal(new[] { "DebtListDialog", "DocumentRequiredDialog", "VaccineRequiredDialog" }, dialogs);
                Assert.Equal("Luz", Text(form, "lblNombres"));
                Assert.StartsWith("Asistencia Registrada " + DateTime.Today.ToShortDateString(), Text(form, "lblSaludo"));
                // The photo location is the configured photo base with the document number and
                // ".jpg" appended.
                Assert.Equal("http://127.0.0.1:51480/fotos/45000010.jpg", Get<PictureBox>(form, "ptbFotoUsuario").ImageLocation);
                form.Close();
            });
            // After the entry there is one row with no exit time, and the student's row carries
            // tipousuario "A".
            Assert.Equal(1, Marks("45000010"));
            Assert.Equal(0, Scalar<int>("select count(*) from registroentradasalida where usuarioid = '45000010' and horasalida is not null"));
            Assert.Equal("A", Scalar<string>("select tipousuario from registroentradasalida where usuarioid = '45000010'"));

            // A new kiosk window, as after the lock minute: the next mark is the day's exit.
            OnUi(() =>
            {
                var form = Open("10");
                // This time each digit goes through the keypad's Key path instead of typing, so
                // both input routes are exercised. The dialogs are closed but not checked.
                ClosingDialogs(form, () => { foreach (var d in "45000010") Key(form, d.ToString()); Key(form, "Enter"); });
                Assert.StartsWith("Asistencia Registrada", Text(form, "lblSaludo"));
                form.Close();
            });
            // The row count stays at one while its exit time is now filled, so the exit updates
            // the entry row rather than adding a second one.
            Assert.Equal(1, Marks("45000010"));
            Assert.Equal(1, Scalar<int>("select count(*) from registroentradasalida where usuarioid = '45000010' and horasalida is not null"));
        }

        /// <summary>
        /// Staff are found by document number: the lower-case entry matches the stored "CE5512",
        /// and the mark is counted under the upper-case form.
        /// </summary>
        [Fact]
        public void A_staff_member_marks_by_document_number_in_upper_case()
        {
            Settings("11", ("MostrarTecladoTimer", "1"), ("CheckTimer", "1"));
            Sql("insert into personal (usuarioid, nrodocumento, apellidopaterno, apellidomaterno, nombrespersonal, empresaid) values ('u.rivas', 'CE5512', 'Rivas', 'Soto', 'Marco', '11')");
            OnUi(() =>
            {
                var form = Open("11");
                TypeAndEnter(form, "ce5512");
                Assert.Equal("Marco", Text(form, "lblNombres"));
                Assert.Equal("Rivas", Text(form, "lblApePaterno"));
                Assert.StartsWith("Asistencia Registrada", Text(form, "lblSaludo"));
                form.Close();
            });
            Assert.Equal(1, Marks("CE5512"));
        }

        /// <summary>
        /// A number matching nobody gets a refusal message and a "Marcación incorrecta" suffix in
        /// the marker box. No mark is stored.
        /// </summary>
        [Fact]
        public void An_unknown_number_is_refused()
        {
            Settings("12", ("MostrarTecladoTimer", "1"), ("CheckTimer", "1"));
            OnUi(() =>
            {
                var form = Open("12");
                TypeAndEnter(form, "99999999");
                Assert.Equal("No existe el alumno seleccionado", Text(form, "lblSaludo"));
                Assert.EndsWith("Marcación incorrecta", Text(form, "txtMarcador"));
                form.Close();
            });
            Assert.Equal(0, Marks("99999999"));
        }

        [Fact]
        public void The_same_person_again_within_a_minute_is_not_stored()
        {
            Settings("13", ("MostrarTecladoTimer", "1"), ("CheckTimer", "1"));
            Student("13", "45000013", "Inés");
            OnUi(() =>
            {
                var form = Open("13");
                TypeAndEnter(form, "45000013");
                Assert.StartsWith("Asistencia Registrada", Text(form, "lblSaludo"));
                // A repeat right after the first mark is refused. The zero count of exit times
                // below shows it was not taken as the day's exit.
                TypeAndEnter(form, "45000013");
                Assert.Equal("Registrado hace poco, intente más tarde.", Text(form, "lblSaludo"));
                form.Close();
            });
            Assert.Equal(1, Marks("45000013"));
            Assert.Equal(0, Scalar<int>("select count(*) from registroentradasalida where usuarioid = '45000013' and horasalida is not null"));
        }

        /// <summary>
        /// For company 18 marks go through the attendance service rather than the database tables.
        /// Known codes are written to the file Service returns for ATTENDANCE_DATA, and accepted
        /// marks are read back from the ATTENDANCE_MARKS file.
        /// </summary>
        [Fact]
        public void Company_18_marks_letter_codes_through_the_attendance_API()
        {
            Settings("18", ("MostrarTecladoTimer", "1"), ("CheckTimer", "1"));
            // The single known code has its debt flag set to "SI", so its mark should raise
            // exactly one debt dialog.
            File.WriteAllText(Service("ATTENDANCE_DATA"), "{\"ABC123\": {\"nombre\": \"Ana Torres\", \"deuda\": \"SI\"}}");
            OnUi(() =>
            {
                var form = Open("18");
                // The reply comes back asynchronously, so the test waits up to 15 seconds for
                // lblSaludo to be filled before the dialogs are returned.
                var dialogs = ClosingDialogs(form, () => { TypeAndEnter(form, "ABC123"); Until(() => Text(form, "lblSaludo") != string.Empty, 15000); });
                // The marker text is passed as the failure message, so a failed greeting check
                // also shows what the kiosk reported.
                Assert.True(Text(form, "lblSaludo").StartsWith("Asistencia registrada Ana Torres"), Text(form, "txtMarcador"));
                Assert.Equal(new[] { "DebtListDialog" }, dialogs);

                TypeAndEnter(form, "XYZ999");
                Until(() => Text(form, "lblSaludo") != string.Empty, 15000);
                Assert.Equal("Código XYZ999 no registrado", Text(form, "lblSaludo"));
                Assert.EndsWith("Marcación incorrecta", Text(form, "txtMarcador"));
                form.Close();
            });
            // The accepted code appears on exactly one line of the marks file and the unknown code
            // on none.
            var marks = File.ReadAllLines(Service("ATTENDANCE_MARKS"));
            Assert.Single(marks, l => l.Contains("ABC123"));
            Assert.DoesNotContain(marks, l => l.Contains("XYZ999"));
        }

        [Fact]
        public void The_keypad_clears_the_number_and_an_empty_number_registers_nothing()
        {
            Settings("14", ("MostrarTecladoTimer", "1"), ("CheckTimer", "1"));
            // Student "45" exists, so a clear that only dropped the last three digits would leave
            // "45" and store a mark. The zero count at the end rules that out.
            Student("14", "45", "Raúl");
            OnUi(() =>
            {
                var form = Open("14");
                Key(form, "4");
                Key(form, "5");
                Key(form, "7");
                Key(form, "8");
                Key(form, "9");
                Assert.Equal("45789", Text(form, "txtMarcador1"));
                // BORRAR empties the whole number, not just its last digit.
                Key(form, "BORRAR");
                Assert.Equal(string.Empty, Text(form, "txtMarcador1"));
                // Entering an empty number is handled like an unknown one: the same refusal and
                // nothing stored.
                Key(form, "Enter");
                Assert.Equal("No existe el alumno seleccionado", Text(form, "lblSaludo"));
                form.Close();
            });
            Assert.Equal(0, Scalar<int>("select count(*) from registroentradasalida where empresaid = '14'"));
        }

        [Fact]
        public void Exit_closes_the_kiosk_and_cancel_minimises_it()
        {
            Settings("15", ("MostrarTecladoTimer", "1"), ("CheckTimer", "1"));
            OnUi(() =>
            {
                var form = Open("15");
                Assert.Empty(Get<System.Collections.Generic.List<PeldeZa.RepAgenda>>(form, "listaAgenda"));
                // Cancel only minimises the window. Until polls for up to 3 seconds, since the
                // state can change after the click returns.
                Get<Button>(form, "btnCancelar").PerformClick();
                Until(() => form.WindowState == FormWindowState.Minimized, 3000);
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
                // Accept closes and disposes the kiosk, and the short pump lets the close complete
                // before IsDisposed is read.
                Get<Button>(form, "btnAceptar").PerformClick();
                Pump(100);
                Assert.True(form.IsDisposed);
            });
        }
    }
}
