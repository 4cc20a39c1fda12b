/*
 * Checks the rules the check-in kiosk relies on, using a freshly reset company in the shared test
 * database: which charges count as overdue, when a student's mandatory documents are complete, how
 * staff are matched by document number, and what a refused mark returns. Each database test first
 * calls Settings for its own company code, so a rerun starts from the same rows. The shared kiosk
 * collection makes xUnit run these classes one after another on that database rather than in
 * parallel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using Dapper;
using Xunit;

using AppNeg;
using PeldeZa;

using static AppTim.Tests.Kiosk;

namespace AppTim.Tests
{
    /// <summary>
    /// The rules the kiosk's jobs rest on, in the business layer and the database behind it.
    /// </summary>
    [Collection("kiosk")]
    public class KioskRulesTests
    {
        [Fact]
        public void Only_charges_past_due_with_a_balance_are_overdue()
        {
            // Only the first of the three charges below is both past its due date and unpaid. The
            // second falls due in five days, and the third is past due but has a balance of 0, so
            // the expected list holds one item with 80 of 200 left.
            Settings("01");
            int alumno = Student("01", "45000001", "Noa");
            Sql(@"insert into deudaalumno (alumnoid, descripcionpago, fechavencimiento, montocuota, saldocuota, empresaid) values
                  (@a, 'Vencida', current_date - 5, 200, 80, '01'), (@a, 'Por vencer', current_date + 5, 200, 200, '01'),
                  (@a, 'Pagada', current_date - 5, 200, 0, '01')", new { a = alumno });

            var deudas = new CNRegistroEntradaSalida(new AppSession { EmpresaID = "01" }).mpObtenerDeudasVencidasAlumno("45000001");

            Assert.Equal(new[] { "Vencida" }, deudas.Select(d => d.DescripcionPago));
            Assert.Equal(80m, deudas[0].SaldoCuota);
        }

        [Fact]
        public void Documents_count_as_complete_only_when_every_mandatory_one_is_handed_in()
        {
            Settings("04");
            int alumno = Student("04", "45000004", "Gael");
            // Two documents are mandatory (documentacioncompleta true), Partida and Foto, while
            // Carpeta is optional, so the expected count is 2.
            int partida = Scalar<int>("insert into documentomaterial (descripcion, documentacioncompleta, empresaid) values ('Partida', true, '04') returning documentomaterialid");
            Sql("insert into documentomaterial (descripcion, documentacioncompleta, empresaid) values ('Foto', true, '04'), ('Carpeta', false, '04')");
            var documentos = new CNAlumnoDocumento(new AppSession { EmpresaID = "04" });

            int obligatorios = documentos.mpObtenerCantidadDocumentosObligatoriosAEntregar();
            Assert.Equal(2, obligatorios);
            Sql("insert into alumnocarreradocumento (alumnoid, carreraid, documentomaterialid, empresaid) values (@a, 1, @d, '04')", new { a = alumno, d = partida });
            // With only Partida handed in, 1 of 2 is not enough and the check is false; once Foto
            // is also handed in, 2 of 2 makes it true.
            Assert.False(documentos.mpObtenerCantidadDocumentosCarreraXAlumno(alumno, obligatorios, 0));
            Sql("insert into alumnocarreradocumento (alumnoid, carreraid, documentomaterialid, empresaid) select @a, 1, documentomaterialid, '04' from documentomaterial where descripcion = 'Foto' and empresaid = '04'", new { a = alumno });
            Assert.True(documentos.mpObtenerCantidadDocumentosCarreraXAlumno(alumno, obligatorios, 0));
        }

        [Fact]
        public void Staff_are_found_by_document_number_once_per_user()
        {
            // The list is built in memory, so no database is involved. Two rows share user u2 and
            // number CE77, and the first of them, Primero, is the one expected back.
            var lista = new List<ENTGetPersonalAll_Result>
            {
                new ENTGetPersonalAll_Result { UsuarioID = "u2", NroDocumento = "CE77", NombresPersonal = "Primero" },
                new ENTGetPersonalAll_Result { UsuarioID = "u2", NroDocumento = "CE77", NombresPersonal = "Repetido" },
                new ENTGetPersonalAll_Result { UsuarioID = "u1", NroDocumento = "DNI1", NombresPersonal = "Otro" }
            };
            var cn = new CNRegistroEntradaSalida(new AppSession());

            Assert.Equal("Primero", cn.ObtenerPersonalXNroDocAll(lista, "CE77").NombresPersonal);
            // The lower-case number finds nothing, so the match on NroDocumento is case-sensitive.
            Assert.Null(cn.ObtenerPersonalXNroDocAll(lista, "ce77"));
        }

        [Fact]
        public void A_mark_the_database_refuses_comes_back_as_no_result()
        {
            using (var cn = new SqlConnection(Database))
            {
                var error = Assert.Throws<SqlException>(() => cn.Execute("ssp_no_existe", commandType: CommandType.StoredProcedure));
                Assert.Equal(2812, error.Number);
            }
            // A company missing from the company list has no connection: the mark is not stored.
            var registro = new CNRegistroEntradaSalida(new AppSession { EmpresaID = "99" });
            Assert.Null(registro.mpRegistrarEntradaSalida("45000099", 1, "A", new List<ENTGetHorarioAlumno_Result>(), new List<RepAgenda>(), 0m));
        }
    }
}
