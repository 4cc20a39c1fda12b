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
        private static readonly (string, string)[] Plain =
        {
            ("TrabajarConAgendas", "0"), ("MarcacionXHuella", "1"), ("MostrarTecladoTimer", "1"), ("CheckTimer", "1"),
            ("VerificaDocumentosAlumno", "0"), ("VerificaVacunaCovid", "0"), ("CantVacunasCovidRequerida", "0"),
            ("EmiteSonidoBienvenida", "0"), ("SIAPPFotosPersonas", "")
        };

        [Fact]
        public void Opening_shows_the_company_colour_the_lists_and_the_settings()
        {
            Settings("16", ("TrabajarConAgendas", "0"), ("MarcacionXHuella", "0"), ("MostrarTecladoTimer", "0"), ("CheckTimer", "0"));
            Student("16", "70000016", "Rosa");
            OnUi(() =>
            {
                var form = Open("16");
                Assert.Equal(ColorTranslator.FromHtml("#101E17").ToArgb(), Get<Panel>(form, "panel1").BackColor.ToArgb());
                Assert.Contains(Get<System.Collections.Generic.List<PeldeZa.ENTAlumno>>(form, "_AlumnosPeriodoAbiertos"), a => a.NroDocumento == "70000016");
                Assert.False(Get<Control>(form, "txtMarcador").Visible);
                Assert.False(Get<Control>(form, "pnlTeclado").Visible);
                Assert.False(Get<Control>(form, "ptbEstado").Visible);
                Assert.Equal(DateTime.Today.ToShortDateString(), Text(form, "lblFechaHora"));
                Pump(1200);
                Assert.Matches(@"^\d\d:\d\d:\d\d$", Text(form, "lblFechaTitulo"));
                form.Close();
            });
        }

        [Fact]
        public void A_student_marks_entry_then_exit_with_the_notices_that_apply()
        {
            Settings("10", ("TrabajarConAgendas", "0"), ("MarcacionXHuella", "1"), ("MostrarTecladoTimer", "1"), ("CheckTimer", "1"),
                ("VerificaDocumentosAlumno", "1"), ("VerificaVacunaCovid", "1"), ("CantVacunasCovidRequerida", "2"),
                ("EmiteSonidoBienvenida", "1"), ("SIAPPFotosPersonas", "http://127.0.0.1:51480/fotos/"));
            int alumno = Student("10", "70000010", "Luz", vacunas: 1);
            Sql("insert into documentomaterial (descripcion, documentacioncompleta, empresaid) values ('Partida', true, '10')");
            Sql("insert into deudaalumno (alumnoid, descripcionpago, fechavencimiento, montocuota, saldocuota, empresaid) values (@a, 'Pensión marzo', current_date - 10, 300, 120, '10')", new { a = alumno });
            OnUi(() =>
            {
                var form = Open("10");
                var dialogs = ClosingDialogs(form, () => TypeAndEnter(form, "70000010"));
                Assert.Equal(new[] { "DebtListDialog", "DocumentRequiredDialog", "VaccineRequiredDialog" }, dialogs);
                Assert.Equal("Luz", Text(form, "lblNombres"));
                Assert.StartsWith("Asistencia Registrada " + DateTime.Today.ToShortDateString(), Text(form, "lblSaludo"));
                Assert.Equal("http://127.0.0.1:51480/fotos/70000010.jpg", Get<PictureBox>(form, "ptbFotoUsuario").ImageLocation);
                form.Close();
            });
            Assert.Equal(1, Marks("70000010"));
            Assert.Equal(0, Scalar<int>("select count(*) from registroentradasalida where usuarioid = '70000010' and horasalida is not null"));

            // A new kiosk window, as after the lock minute: the next mark is the day's exit.
            OnUi(() =>
            {
                var form = Open("10");
                ClosingDialogs(form, () => { foreach (var d in "70000010") Key(form, d == '1' ? "1" : d.ToString()); Key(form, "Enter"); });
                Assert.StartsWith("Asistencia Registrada", Text(form, "lblSaludo"));
                form.Close();
            });
            Assert.Equal(1, Marks("70000010"));
            Assert.Equal(1, Scalar<int>("select count(*) from registroentradasalida where usuarioid = '70000010' and horasalida is not null"));
        }
    }
}
