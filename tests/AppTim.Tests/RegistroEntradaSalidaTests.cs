/*
 * Exercises the business layer's student lookup and mark storing for company 17, which Settings
 * resets first. Leo is enrolled only in a closed period, so the open-period lookup must return Eva
 * alone. Two marks for Eva must then land on one row, first as an entry and then as its exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xunit;

using AppNeg;
using PeldeZa;

using static AppTim.Tests.Kiosk;

namespace AppTim.Tests
{
    /// <summary>
    /// The business layer on its own, through SqlClient, the SQL Server stand-in and PostgreSQL.
    /// </summary>
    [Collection("kiosk")]
    public class RegistroEntradaSalidaTests
    {
        [Fact]
        public void Students_of_open_periods_are_read_and_a_mark_is_stored_as_entry_then_exit()
        {
            Settings("17");
            Student("17", "45000017", "Eva");
            int closed = Scalar<int>("insert into periodo (nombreperiodo, abierto, empresaid) values ('2025-I', false, '17') returning periodoid");
            int other = Scalar<int>("insert into alumno (nrodocumento, nombres, empresaid) values ('45000117', 'Leo', '17') returning alumnoid");
            Sql("insert into matricula (alumnoid, periodoid, empresaid) values (@a, @p, '17')", new { a = other, p = closed });
            var session = new AppSession { EmpresaID = "17" };
            var cn = new CNRegistroEntradaSalida(session);

            List<ENTAlumno> students = cn.mpObtenerAlumnosPorPeriodosAbiertos();
            Assert.Equal(new[] { "45000017" }, students.Select(s => s.NroDocumento));

            var entry = cn.mpRegistrarEntradaSalida("45000017", students[0].AlumnoID, "A", new List<ENTGetHorarioAlumno_Result>(), new List<RepAgenda>(), 0m);
            Assert.True(entry.RegistroEntradaSalidaID > 0);
            // The exit time comes back with year 1, a default DateTime rather than a real time,
            // because only the entry has been made so far.
            Assert.Equal(1, ((DateTime)entry.HoraSalida).Year);
            var exit = cn.mpRegistrarEntradaSalida("45000017", students[0].AlumnoID, "A", new List<ENTGetHorarioAlumno_Result>(), new List<RepAgenda>(), 0m);
            // The second mark returns the same ID, so it closed the open row instead of adding a
            // new one. The count below then finds exactly one row with an exit time, keyed by the
            // document number stored as usuarioid.
            Assert.Equal(entry.RegistroEntradaSalidaID, exit.RegistroEntradaSalidaID);
            Assert.Equal(1, Scalar<int>("select count(*) from registroentradasalida where usuarioid = '45000017' and horasalida is not null and empresaid = '17'"));
        }
    }
}
