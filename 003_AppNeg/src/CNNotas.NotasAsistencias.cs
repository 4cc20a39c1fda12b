/*
 * Loads one course section's grade headers, grades, attendance and academic schedules from four
 * stored procedures over a single connection, then summarizes and enriches them. The number of
 * distinct grade and attendance groups and the raw header and schedule row counts fill the
 * result's count fields and a short message naming which kinds of records exist. The student IDs
 * found in grades and attendance are joined into a comma-separated string and passed to CNAlumno.
 * The returned names are written onto every matching grade and attendance row before the full,
 * ungrouped lists are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using System.Data.SqlClient;
using Dapper;

namespace AppNeg
{
    public partial class CNNotas
    {

        /// <summary>
        /// Returns the counts, message and name-enriched grade and attendance rows for the section
        /// that the arguments identify. When alumnoID is above zero, counting is per student.
        /// </summary>
        public ENTNotasAsistencias mpObtenerNotasAsistencias(short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID, int alumnoID)
        {
            ENTNotasAsistencias salida = new ENTNotasAsistencias();
            List<ENTGetRegistroNotasCabecera_Result> lst = new List<ENTGetRegistroNotasCabecera_Result>();
            List<ENTGetRegistroNotasAll_Result> lstNotas = new List<ENTGetRegistroNotasAll_Result>();
            List<ENTGetRegistroNotasAll_Result> lstNotasTMP = new List<ENTGetRegistroNotasAll_Result>();
            lstNotasTMP = new List<ENTGetRegistroNotasAll_Result>();
            List<ENTGetRegistroAsistenciasAll_Result> lstAsistenciasTMP = new List<ENTGetRegistroAsistenciasAll_Result>();
            lstAsistenciasTMP = new List<ENTGetRegistroAsistenciasAll_Result>();
            List<ENTGetRegistroAsistenciasAll_Result> lstAsistencias = new List<ENTGetRegistroAsistenciasAll_Result>();
            List<ENTGetHorarioAcademicoParametrosYFechas_Result> lstHorarios = new List<ENTGetHorarioAcademicoParametrosYFechas_Result>();
            // The connection string depends on appSession.EmpresaID. Each query is materialized
            // with ToList, so every row is in memory before the connection is disposed at the end
            // of the using block.
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                // The header query takes no AlumnoID, so headers cover the whole section whichever
                // student is requested. SistemaID is sent as 0.
                lst.AddRange(connection.Query<ENTGetRegistroNotasCabecera_Result>("fn_GetRegistroNotasCabecera", new { PeriodoID = periodoID, CarreraID = carreraID, SemestreID = semestreID, MateriaID = materiaID, TurnoID = turnoID, SeccionID = seccionID, SistemaID = 0, EmpresaID = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList());
                lstNotas.AddRange(connection.Query<ENTGetRegistroNotasAll_Result>("fn_GetRegistroNotasAll", new { PeriodoID = periodoID, SemestreID = semestreID, CarreraID = carreraID, MateriaID = materiaID, TurnoID = turnoID, SeccionID = seccionID, AlumnoID = alumnoID, SistemaID = 0, EmpresaID = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList());
                // Fecha is passed as a typed null so the parameter is still sent without filtering
                // by a date.
                lstAsistencias.AddRange(connection.Query<ENTGetRegistroAsistenciasAll_Result>("fn_GetRegistroAsistenciasAll", new { PeriodoID = periodoID, SemestreID = semestreID, CarreraID = carreraID, MateriaID = materiaID, TurnoID = turnoID, SeccionID = seccionID, AlumnoID = alumnoID, Fecha = (DateTime?)null, EmpresaID = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList());
                lstHorarios.AddRange(connection.Query<ENTGetHorarioAcademicoParametrosYFechas_Result>("fn_GetHorarioAcademicoParametrosYFechas", new { PeriodoID = periodoID, SemestreID = semestreID, CarreraID = carreraID, MateriaID = materiaID, TurnoID = turnoID, SeccionID = seccionID, Fecha = (DateTime?)null, FechaFin = (DateTime?)null, EmpresaID = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList());
            }
            // The grouping key only feeds the counts. With a student, AlumnoID joins the key;
            // without one, grades collapse to one group per section and attendance to one per
            // session date. For example, two session dates give CantidadAsistencias 2 when
            // alumnoID is 0.
            if (alumnoID > 0)
            {
                lstNotasTMP = (from g in lstNotas
                               group g by new { g.PeriodoID, g.SemestreID, g.CarreraID, g.MateriaID, g.TurnoID, g.SeccionID, g.AlumnoID } into grp
                               select grp.FirstOrDefault()
                                  ).ToList();
                lstAsistenciasTMP = (from g in lstAsistencias
                                     group g by new { g.PeriodoID, g.SemestreID, g.CarreraID, g.MateriaID, g.TurnoID, g.SeccionID, g.FechaSesion, g.AlumnoID } into grp
                                     select grp.FirstOrDefault()
                                  ).ToList();
            }
            else
            {
                lstNotasTMP = (from g in lstNotas
                               group g by new { g.PeriodoID, g.SemestreID, g.CarreraID, g.MateriaID, g.TurnoID, g.SeccionID } into grp
                               select grp.FirstOrDefault()
                                  ).ToList();
                lstAsistenciasTMP = (from g in lstAsistencias
                                     group g by new { g.PeriodoID, g.SemestreID, g.CarreraID, g.MateriaID, g.TurnoID, g.SeccionID, g.FechaSesion } into grp
                                     select grp.FirstOrDefault()
                                  ).ToList();
            }
            // Keeps the first row for each AlumnoID so each student is listed once per source.
            List<ENTGetRegistroNotasAll_Result> lstNotasDist = (from g in lstNotas
                                                                group g by new { g.AlumnoID } into grp
                                                                select grp.FirstOrDefault()
                                  ).ToList();

            List<ENTGetRegistroAsistenciasAll_Result> lstAsistenciasDist = (from g in lstAsistencias
                                                                             group g by new { g.AlumnoID } into grp
                                                                             select grp.FirstOrDefault()
                                  ).ToList();
            var objAlumno = new CNAlumno(appSession);
            var strAlumnoIDs = string.Empty;
            // A student present in both grades and attendance is appended twice. For example,
            // grades for 5 and 7 plus attendance for 7 build "5,7,7,".
            foreach (var item in lstNotasDist)
            {
                strAlumnoIDs = strAlumnoIDs + item.AlumnoID + ",";
            }

            foreach (var item in lstAsistenciasDist)
            {
                strAlumnoIDs = strAlumnoIDs + item.AlumnoID + ",";
            }
            List<TalreNia.uspGetAlumnosXIDMultiple_Result> lstAlumnosInscritos = new List<TalreNia.uspGetAlumnosXIDMultiple_Result>();
            // With no rows at all, the lookup is skipped and the student list stays empty, so no
            // names are filled in below.
            if (strAlumnoIDs != string.Empty)
            {
                // Drops the trailing comma, turning "5,7,7," into "5,7,7".
                strAlumnoIDs = strAlumnoIDs.Substring(0, strAlumnoIDs.Length - 1);
                lstAlumnosInscritos.AddRange(objAlumno.mpObtenerAlumnosXIDMultiple(strAlumnoIDs));
            }
            string mensaje = string.Empty;


            salida = new ENTNotasAsistencias();

            // CantidadNotas and CantidadAsistencias count the grouped lists, while the header and
            // schedule counts are raw row counts.
            salida.CantidadNotas = lstNotasTMP.Count;
            salida.CantidadAsistencias = lstAsistenciasTMP.Count;
            salida.CantidadNotasCabecera = lst.Count;
            salida.CantidadHorarios = lstHorarios.Count;

            // Each line of the message starts with a space and ends with Environment.NewLine. The
            // message stays empty when no kind of record is found.
            if (salida.CantidadNotasCabecera > 0)
            {
                mensaje = mensaje + " Tiene Cabeceras " + Environment.NewLine;
            }
            if (salida.CantidadAsistencias > 0)
            {
                mensaje = mensaje + " Tiene Desempeño " + Environment.NewLine;
            }

            if (salida.CantidadNotas > 0)
            {
                mensaje = mensaje + " Tiene Notas " + Environment.NewLine;
            }
            if (salida.CantidadHorarios > 0)
            {
                mensaje = mensaje + " Tiene Horarios Academicos Asist " + Environment.NewLine;
            }
            salida.Msg = mensaje;
            salida.ListaNotas = new List<ENTGetRegistroNotasAll_Result>();
            // Rows are updated in place. A row whose student is not returned by the lookup keeps
            // whatever NombresCompletosAlumno it already had. Each row scans the whole student
            // list.
            foreach (var item in lstNotas)
            {
                var lstAlumnosNotas = lstAlumnosInscritos.Where(p => p.AlumnoID == item.AlumnoID).ToList();
                if (lstAlumnosNotas.Count > 0)
                {
                    // The name is built as paternal surname, maternal surname, then given names,
                    // each trimmed and joined by single spaces.
                    item.NombresCompletosAlumno = lstAlumnosNotas[0].ApellidoPaterno.Trim() + " " + lstAlumnosNotas[0].ApellidoMaterno.Trim() + " " + lstAlumnosNotas[0].Nombres.Trim();
                }
            }
            // The complete query results are returned, not the grouped lists used for the counts.
            salida.ListaNotas.AddRange(lstNotas);
            salida.ListaAsistencias = new List<ENTGetRegistroAsistenciasAll_Result>();
            foreach (var item in lstAsistencias)
            {
                var lstAlumnosAsist = lstAlumnosInscritos.Where(p => p.AlumnoID == item.AlumnoID).ToList();
                if (lstAlumnosAsist.Count > 0)
                {
                    // Uses the same name format as for grades, so both lists show a given student
                    // identically.
                    item.NombresCompletosAlumno = lstAlumnosAsist[0].ApellidoPaterno.Trim() + " " + lstAlumnosAsist[0].ApellidoMaterno.Trim() + " " + lstAlumnosAsist[0].Nombres.Trim();
                }
            }
            salida.ListaAsistencias.AddRange(lstAsistencias);

            return salida;
        }
    }
}
