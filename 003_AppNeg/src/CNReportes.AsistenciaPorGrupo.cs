/*
 * Builds attendance reports for one student group and runs a cash-closing expense query. The
 * monthly report expands each enrolled student into one row per non-holiday day of a month. It
 * classifies each day from entry/exit records, the group timetable and attendance marks. The daily
 * report lists each student's entry and exit time for one date, with lateness measured against the
 * shift start. Each method opens its own SqlConnection for the session's company and shares only
 * appSession with the CN* helpers it creates. Both attendance methods return null instead of an
 * empty list when the group has no enrolled students.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using Dapper;
using System.Data;
using System.Data.SqlClient;


using System.Drawing.Printing;
using System.Windows.Forms;

using System.Net.Http;
using Azure.Storage.Blobs.Models;
using Mapster;

namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// Returns a flat list with one row per student per kept day of the month containing
        /// _FechaInicio, student-major. NroReg is set only on each student's first row. Any day of
        /// _FechaInicio selects the whole month, because only its Month and Year are used below.
        /// </summary>
        public List<RepEstructuraDias> mpObtenerAsistenciaxGrupoAlumnosMensual(short _PeriodoID, byte _SemestreID, short _CarreraID, byte _TurnoID, string _SeccionID, DateTime _FechaInicio, string _IncluirSabadosyDomingos)
        { 
            CNMatricula oCNMatricula = new CNMatricula(this.appSession);
            CNTablaGenerica oCNTablaGenerica = new CNTablaGenerica(this.appSession);
            CNAsistencias oCNAsistencias = new CNAsistencias(this.appSession);


            List<DateTime> lstFechas = new List<DateTime>();
            // The first and last day bound both the generated date list and the entry/exit query
            // below, so the two always cover the same month.
            DateTime PrimerDiaMes = CNFunciones.mpObtenerPrimerDiaDelMes(_FechaInicio.Month, _FechaInicio.Year);
            DateTime UltimoDiaMes = CNFunciones.mpObtenerUltimoDiaDelMes(_FechaInicio.Month, _FechaInicio.Year);
            lstFechas = CNFunciones.mpGenerarFechasMes(PrimerDiaMes, UltimoDiaMes);
            List<RepEstructuraDias> lstRegistroFechas = new List<RepEstructuraDias>();
            lstRegistroFechas.Clear();

            HardData oHardData = new HardData();
            // Used only to turn a student's EstadoMatricula code into its Descripcion for each
            // row.
            List<ENTTGEN> lstEstadosMatricula = oHardData.mpObtenerEstadosMatricula();
            List<ENTTGEN> lstEstadosMateria = oHardData.mpObtenerEstadoMateria();

            //primero obteneos la lsta de estudiantes activos por grupo
            List<RepMatriculadosXGrupo> lstMatriculados = oCNMatricula.mpObtenerAlumnosMatriculadosPorGrupo(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID, CNEnumeraciones.enEstadoMatricula.enRegularesRetirados, CNEnumeraciones.enEstadoMateria.enExcluirAlumnosCargo);
        
            ///obtener registro de asistencias
            List<ENTGetRegistroAsistencias_Result> lstRegistroAsistencias =
            oCNAsistencias.mpTraerRegistroAsistenciasCabeceraDetalle(
              Convert.ToInt16(_PeriodoID), Convert.ToByte(_SemestreID),
                Convert.ToInt16(_CarreraID), 0, Convert.ToByte(_TurnoID), Convert.ToString(_SeccionID).Trim(),
                0, null, "S");
            
            // The enrolled list and the attendance registry are both fetched before this check.
            // The registry supplies the "I"/"O" marks per AlumnoID and date that decide a day when
            // no entry/exit record is found. Callers must handle null.
            if (lstMatriculados.Count == 0)
            {
                return null;
            }

            // The whole month is fetched in one call and filtered per student and date in memory
            // through FindEntryExitRecord.
            var oParamG = new { _FechaInicio = PrimerDiaMes, _FechaFin = UltimoDiaMes, _EmpresaID =  appSession.EmpresaID };
            List<ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result> lstRegistroDias = new List<ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result>();
            List<ENTGetHorarioAlumno_Result> lstHorarioDias = new List<ENTGetHorarioAlumno_Result>();

            // One connection serves both stored procedures and is closed before the per-day loop,
            // which works only on the buffered lists.
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                lstRegistroDias.AddRange(cn.Query<ENTGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result>("getRegistroEntradaSalidaXFechaUsuarioAgrupado", oParamG,
                       commandType: CommandType.StoredProcedure, buffered: true).ToList());

                var oParamHoraio = new
                {
                    _PeriodoID = _PeriodoID,
                    _CarreraID = _CarreraID,
                    _SemestreID = _SemestreID,
                    _TurnoID = _TurnoID,
                    _SeccionID = _SeccionID
                };
                // lstHorarioDias is used in two ways: as a whole-group flag (Count > 0), which
                // picks the decision path, and per student and weekday through FindSchedule.
                lstHorarioDias.AddRange(cn.Query<ENTGetHorarioAlumno_Result>("getHorarioAlumno",
                      oParamHoraio,
                        commandType: CommandType.StoredProcedure, buffered: true).ToList());

            }

            // Holidays are loaded once. They are compared on the full Date, so a holiday row
            // matches only its own year.
            CNFeriado oCNFeriado = new CNFeriado(this.appSession);
            List<ENTFeriado> lstFeriado = oCNFeriado.mpObtenerFeriados();
            // Rows are appended in lstMatriculados order and then in lstFechas order. A student
            // listed twice gets two sets of day rows.
            foreach (var lstAlumno in lstMatriculados)
            {
                foreach (var lstFecha in lstFechas)
                {
                    var fechaBuscar = lstFecha;
                    //filtramos dias que no sean feriados
                    var lstFind = lstFeriado.Where(a => a.Fecha.Date == fechaBuscar.Date).ToList();

                    // A holiday produces no row at all, not even an absence, so students can have
                    // fewer rows than the month has days.
                    if (lstFind.Count == 0)
                    {
                        //filtramos por alumno y fecha
                        var lstFindRegistroMarcacion = lstRegistroAsistencias.Where(a => a.AlumnoID == lstAlumno.AlumnoID && a.FechaRegistro.Date == fechaBuscar.Date).ToList();

                        // Only the names "Sun" and "Sat" from this helper are tested, so the
                        // filter below depends on the text it returns.
                        string DiaSemana = CNFunciones.mpNombreDiaSemana(fechaBuscar);

                        // With "S", days named "Sun" or "Sat" are dropped. With any other value,
                        // including null, every non-holiday day gets a row through the else
                        // branch.
                        if (_IncluirSabadosyDomingos == "S")
                        {
                            if (DiaSemana != "Sun" && DiaSemana != "Sat")
                            {

                                // The person fields are copied onto every day row, so each row can
                                // stand alone in the report.
                                RepEstructuraDias oRepEstructuraDias = new RepEstructuraDias();
                                oRepEstructuraDias.PersonaID = Convert.ToInt32(lstAlumno.AlumnoID);
                                oRepEstructuraDias.NombrePersona = lstAlumno.NombresAlumno;
                                oRepEstructuraDias.ModoEstudioID = lstAlumno.ModoEstudioID;
                                oRepEstructuraDias.DescriModoEstudio = lstAlumno.DescriModoEstudio;

                                var lstEstadoMat = lstEstadosMatricula.Where(a => a.TablaID == lstAlumno.EstadoMatricula).ToList();
                                if (lstEstadoMat.Count > 0)
                                {
                                    oRepEstructuraDias.DescriEstadoMatricula = lstEstadoMat[0].Descripcion;
                                }

                                // verificamos si el alumno registro entrada o relizo una exoneracion, justificacion u otro registro de BD
                                var fndRegistroBiometrico = FindEntryExitRecord(lstRegistroDias, lstAlumno.NroDocumento, fechaBuscar);
                                // DayOfWeek converts to 0 for Sunday through 6 for Saturday. A
                                // Monday is looked up as 1, for example.
                                var fndHorarioAlumno = FindSchedule(lstHorarioDias, Convert.ToInt32(lstAlumno.AlumnoID), Convert.ToInt32(fechaBuscar.DayOfWeek));

                                // Precedence: an entry/exit record wins. Next, if the group has
                                // any timetable rows, a timetable match for this student and
                                // weekday marks Falto. Only after that are the registry marks
                                // counted.
                                if (fndRegistroBiometrico != null)
                                {
                                    // Only the exonerated reason gives enExonerado. Any other
                                    // EstadoID on a found record counts as attended.
                                    if (fndRegistroBiometrico.EstadoID == CNEnumeraciones.enMotivoMarcacion.enExonerado)
                                    {
                                        oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enExonerado;
                                    }
                                    else
                                    {
                                        oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enAsistio;
                                    }

                                }
                                else
                                if (lstHorarioDias.Count > 0)
                                {
                                    // When the student has a timetable slot on this weekday but no
                                    // entry/exit record, the day is an absence, and the registry
                                    // marks are not consulted.
                                    if (fndHorarioAlumno != null)
                                    {
                                        //los fines de semana
                                        oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.Falto;
                                    }
                                    else
                                    if (lstFindRegistroMarcacion.Count > 0)
                                    {
                                        // Example: marks "I" and "O" give enAsistio. Only "O"
                                        // gives Falto. Only "I" gives enAsistio. With no "I" or
                                        // "O" marks, AsistioFalto is left unassigned.
                                        var cntInputOutput = lstFindRegistroMarcacion.Where(a => a.Operacion == "I").ToList().Count;
                                        var cntOutput = lstFindRegistroMarcacion.Where(a => a.Operacion == "O").ToList().Count;
                                        if (cntOutput > 0 && cntInputOutput > 0)
                                        {
                                            oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enAsistio;
                                        }
                                        else if (cntOutput > 0 && cntInputOutput == 0)
                                        {
                                            oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.Falto;
                                        }
                                        else if (cntOutput == 0 && cntInputOutput > 0)
                                        {
                                            oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enAsistio;
                                        }
                                    }
                                }
                                else
                                {
                                    // This path runs when the group has no timetable rows at all.
                                    // The marks are counted without the Count guard, and with no
                                    // marks AsistioFalto again stays unassigned.
                                    var cntInput = lstFindRegistroMarcacion.Where(a => a.Operacion == "I").ToList().Count;
                                    var cntOutput = lstFindRegistroMarcacion.Where(a => a.Operacion == "O").ToList().Count;

                                    if (cntOutput > 0 && cntInput > 0)
                                    {
                                        oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enAsistio;
                                    }
                                    else if (cntOutput > 0 && cntInput == 0)
                                    {
                                        oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.Falto;
                                    }
                                    else if (cntOutput == 0 && cntInput > 0)
                                    {
                                        oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enAsistio;
                                    }
                                }

                                // Fecha is a culture-formatted short date string, and FechaDia is
                                // the day number 1 to 31, used for placing the row under its day.
                                oRepEstructuraDias.Fecha = fechaBuscar.ToShortDateString();
                                oRepEstructuraDias.FechaDia = fechaBuscar.Day;
                                lstRegistroFechas.Add(oRepEstructuraDias);
                            }
                        } else {
                            // The row building and classification here repeat the weekday branch,
                            // so any change to the rules must be made in both places.
                            RepEstructuraDias oRepEstructuraDias = new RepEstructuraDias();
                            oRepEstructuraDias.PersonaID = Convert.ToInt32(lstAlumno.AlumnoID);
                            oRepEstructuraDias.NombrePersona = lstAlumno.NombresAlumno;
                            oRepEstructuraDias.ModoEstudioID = lstAlumno.ModoEstudioID;
                            oRepEstructuraDias.DescriModoEstudio = lstAlumno.DescriModoEstudio;

                            // This branch looks up the enrollment state in the enrollment-state table
                            // (lstEstadosMatricula), as the weekday-only branch does.
                            var lstEstadoMat = lstEstadosMatricula.Where(a => a.TablaID == lstAlumno.EstadoMatricula).ToList();
                            if (lstEstadoMat.Count > 0)
                            {
                                oRepEstructuraDias.DescriEstadoMatricula = lstEstadoMat[0].Descripcion;
                            }

                            // verificamos si el alumno registro entrada o relizo una exoneracion, justificacion u otro registro de BD
                            var fndRegistroBiometrico = FindEntryExitRecord(lstRegistroDias, lstAlumno.NroDocumento, fechaBuscar);
                            // Same weekday lookup as above. On kept weekend days it finds a slot
                            // only if the timetable has one for 0 or 6.
                            var fndHorarioAlumno = FindSchedule(lstHorarioDias, Convert.ToInt32(lstAlumno.AlumnoID), Convert.ToInt32(fechaBuscar.DayOfWeek));

                            if (fndRegistroBiometrico != null)
                            {
                                // Any entry/exit record marks the day as attended, and it is
                                // raised to enExonerado only when its state is the exonerated reason.
                                oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enAsistio;
                                if (fndRegistroBiometrico.EstadoID == CNEnumeraciones.enMotivoMarcacion.enExonerado)
                                {
                                    oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enExonerado;
                                }
                            }
                            else
                            if (lstHorarioDias.Count > 0)
                            {
                                // Same rule as the weekday branch: a timetable slot without an
                                // entry/exit record counts as an absence.
                                if (fndHorarioAlumno != null)
                                {
                                    //los fines de semana
                                    oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.Falto;
                                }
                                else
                                if (lstFindRegistroMarcacion.Count > 0)
                                {
                                    var cntInputOutput = lstFindRegistroMarcacion.Where(a => a.Operacion == "I").ToList().Count;
                                    var cntOutput = lstFindRegistroMarcacion.Where(a => a.Operacion == "O").ToList().Count;
                                    if (cntOutput > 0 && cntInputOutput > 0)
                                    {
                                        oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enAsistio;
                                    }
                                    else if (cntOutput > 0 && cntInputOutput == 0)
                                    {
                                        oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.Falto;
                                    }
                                    else if (cntOutput == 0 && cntInputOutput > 0)
                                    {
                                        oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enAsistio;
                                    }
                                }
                            }
                            else
                            {
                                // No timetable rows for the group, so the day depends only on the
                                // registry's "I"/"O" counts.
                                var cntInput = lstFindRegistroMarcacion.Where(a => a.Operacion == "I").ToList().Count;
                                var cntOutput = lstFindRegistroMarcacion.Where(a => a.Operacion == "O").ToList().Count;

                                if (cntOutput > 0 && cntInput > 0)
                                {
                                    oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enAsistio;
                                }
                                else if (cntOutput > 0 && cntInput == 0)
                                {
                                    oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.Falto;
                                }
                                else if (cntOutput == 0 && cntInput > 0)
                                {
                                    oRepEstructuraDias.AsistioFalto = CNEnumeraciones.enRegularJustExo.enAsistio;
                                }
                            }

                            oRepEstructuraDias.Fecha = fechaBuscar.ToShortDateString();
                            oRepEstructuraDias.FechaDia = fechaBuscar.Day;
                            lstRegistroFechas.Add(oRepEstructuraDias);

                        }
                     
                    }
                }
            }

                // Numbering runs after all rows exist, so it can sort students by name across the
                // whole month.
                int cont = 1;

            // Grouping by PersonaID and taking First picks each student's earliest appended row,
            // which is the same object held in lstRegistroFechas. Setting NroReg on it therefore
            // shows in the returned list. Example: "Ana" and "Luis" with 20 rows each get NroReg 1
            // and 2 on their first rows, and their other rows keep the default.
            foreach (var itemreg in lstRegistroFechas.GroupBy(a=>a.PersonaID).Select(a=>a.First()).OrderBy(a=>a.NombrePersona).ToList())
            {
                itemreg.NroReg = cont++;
            }
            



            // The list keeps its append order, student by student. The alphabetical order is
            // reflected only in NroReg.
            return lstRegistroFechas;
        }


        /// <summary>
        /// Returns one row per enrolled entry with entry time, exit time and lateness for _Fecha,
        /// sorted by student name. Returns null when the group has no enrolled students.
        /// </summary>
        public List<RepRegistroESxGrupo> mpObtenerAsistenciasXGrupo(PlanBasicoAux planSelecconado, DateTime _Fecha)
        {
            CNMatricula oCNMatricula = new CNMatricula(this.appSession);
            CNTurno oCNTurno = new CNTurno(this.appSession);

            List<RepRegistroESxGrupo> lstRegistroESxGrupo = new List<RepRegistroESxGrupo>();
            string strAlumnosMatriculados = string.Empty;


            // SingleOrDefault yields null when no shift matches and throws when more than one
            // does. oTurno is read only when a student has an entry time.
            ENTTurno oTurno = oCNTurno.mpObtenerTurnosAll().Where(a => a.TurnoID == planSelecconado.TurnoID).SingleOrDefault();

            //primero obteneos la lsta de estudiantes activos por grupo
            List<RepMatriculadosXGrupo> lstMatriculados = oCNMatricula.mpObtenerAlumnosMatriculadosPorGrupo(planSelecconado.PeriodoID, planSelecconado.SemestreID, planSelecconado.CarreraID, 0, planSelecconado.TurnoID, planSelecconado.SeccionID, CNEnumeraciones.enEstadoMatricula.enRegularesRetirados, CNEnumeraciones.enEstadoMateria.enExcluirAlumnosCargo);
            if (lstMatriculados.Count == 0)
            {
                return null;
            }
            // Duplicates by NroDocumento are collapsed so each document appears once in the list
            // sent to the stored procedure.
            foreach (var itemMatricula in lstMatriculados.GroupBy(a => a.NroDocumento).Select(a => a.First()).OrderBy(a => a.NombresAlumno).ToList())
            {
                strAlumnosMatriculados = strAlumnosMatriculados + itemMatricula.NroDocumento + ",";
            }
            // Removes the trailing comma. For example, "A1,B2," becomes "A1,B2". The Count check
            // above ensures the string is not empty here.
            strAlumnosMatriculados = strAlumnosMatriculados.Substring(0, strAlumnosMatriculados.Length - 1);


            // The documents go to the stored procedure as a single comma-separated string,
            // together with the date and company.
            var oParam = new { _AlumnosMatriculados = strAlumnosMatriculados, _Fecha = _Fecha, _EmpresaID = appSession.EmpresaID};
            List<ENTGetRegistroEntradaSalidaPorGrupo_Result> lstRegistroDias = new List<ENTGetRegistroEntradaSalidaPorGrupo_Result>();
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {

                lstRegistroDias = cn.Query<ENTGetRegistroEntradaSalidaPorGrupo_Result>("getRegistroEntradaSalidaPorGrupo", oParam,
                commandType: CommandType.StoredProcedure, buffered: true).ToList();

            }

            // This loop walks the full, non-deduplicated list, so a student listed twice produces
            // two rows.
            foreach (var itemAlumno in lstMatriculados)
            {
                RepRegistroESxGrupo oRepRegistroESxGrupo = new RepRegistroESxGrupo();
                oRepRegistroESxGrupo.NombrePeriodo = planSelecconado.NombrePeriodo;
                oRepRegistroESxGrupo.NombreCarrera = planSelecconado.NombreCarrera;
                oRepRegistroESxGrupo.NombreCiclo = planSelecconado.NombreSemestre;
                oRepRegistroESxGrupo.NombreTurno = planSelecconado.NombreTurno;
                oRepRegistroESxGrupo.AliasSeccion = planSelecconado.AliasSeccion;


                oRepRegistroESxGrupo.CodigoAlumno = itemAlumno.NroDocumento;
                oRepRegistroESxGrupo.NombresAlumno = itemAlumno.NombresAlumno;
                // Example: mobile "999", fixed "123" gives "999 - 123". With no fixed number it
                // gives "999". With no mobile it gives " - 123".
                var _telfijo = itemAlumno.TelefonoFijo == null ? string.Empty : itemAlumno.TelefonoFijo;
                var _telmovil = (itemAlumno.TelefonoMovil == null ? string.Empty : itemAlumno.TelefonoMovil) + (_telfijo != string.Empty ? " - " + _telfijo : string.Empty);
                oRepRegistroESxGrupo.NroTelefono = _telmovil;
                // The raw EstadoMatricula value is copied as is, with no lookup into a description
                // table.
                oRepRegistroESxGrupo.DescriEstado = itemAlumno.EstadoMatricula;
                // If several records share the code, each one overwrites the times and lateness,
                // so the last matching record wins.
                foreach (var itemRegistro in lstRegistroDias.Where(a => a.CodigoAlumno == itemAlumno.NroDocumento).ToList())
                {
                    if (itemRegistro.HoraEntrada != null)
                    {
                        oRepRegistroESxGrupo.HoraEntrada = Convert.ToDateTime(itemRegistro.HoraEntrada).ToShortTimeString();

                            // Both times are placed on today's date, so only the time of day
                            // counts and the report date does not affect lateness.
                            var fechaEntrada = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " " + Convert.ToDateTime(itemRegistro.HoraEntrada).ToShortTimeString());
                            var fechaInicioHorario = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " " + oTurno.HoraInicio.ToShortTimeString());

                            // The difference is in seconds despite the variable name. Example:
                            // shift start 08:00 and entry 08:15 give 900, which is passed to
                            // mpConvertirSegundosAHorasMinutos.
                            var tardanzaMin = Convert.ToDouble((fechaEntrada.Subtract(fechaInicioHorario).TotalSeconds));
                            // Only an entry strictly before the shift start counts as on time. An
                            // exact match gives 0, which is converted like any delay.
                            if (tardanzaMin<0)
                           {
                                oRepRegistroESxGrupo.Tardanza = CNEnumeraciones.enRegularJustExo.enAsistio;
                            } else
                            {
                                oRepRegistroESxGrupo.Tardanza = CNFunciones.mpConvertirSegundosAHorasMinutos(Convert.ToInt32(tardanzaMin));
                            }
                     
                    }

                    if (itemRegistro.HoraSalida != null)
                    {
                        oRepRegistroESxGrupo.HoraSalida = Convert.ToDateTime(itemRegistro.HoraSalida).ToShortTimeString();
                    }
                }

                // This must run before the fills below, which make both fields non-empty and would
                // hide the absence.
                if (String.IsNullOrEmpty(oRepRegistroESxGrupo.HoraEntrada) && string.IsNullOrEmpty(oRepRegistroESxGrupo.HoraSalida))
                {
                    oRepRegistroESxGrupo.Tardanza = CNEnumeraciones.enRegularJustExo.Falto;
                }
            

                // Blank times are shown as the Falto marker instead of an empty cell.
                if (String.IsNullOrEmpty(oRepRegistroESxGrupo.HoraEntrada))
                {
                    oRepRegistroESxGrupo.HoraEntrada = CNEnumeraciones.enRegularJustExo.Falto;
                }
                if (String.IsNullOrEmpty(oRepRegistroESxGrupo.HoraSalida))
                {
                    oRepRegistroESxGrupo.HoraSalida = CNEnumeraciones.enRegularJustExo.Falto;
                }

                lstRegistroESxGrupo.Add(oRepRegistroESxGrupo);
            }

            // The final sort by name is stable, so duplicate rows for one student stay together in
            // enrollment order.
            lstRegistroESxGrupo = lstRegistroESxGrupo.OrderBy(a => a.NombresAlumno).ToList();
            return lstRegistroESxGrupo;
        }


        /// <summary>
        /// Runs getCierreCajaEgresoXCuenta for the cash box, branch and date in the session's
        /// company and returns its rows as they come.
        /// </summary>
        public List<ENTGetCierreCajaEgresoXCuenta_Result> mpObtenerCierreCajaEgresoXCuenta(short _CajaID, short _SucursalID, DateTime _Fecha)
        {
            List<ENTGetCierreCajaEgresoXCuenta_Result> lstCierreCajaEgresoXCuenta = new List<ENTGetCierreCajaEgresoXCuenta_Result>();
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                // Dapper turns the anonymous object's property names into parameter names, so
                // _CajaID, _SucursalID and _Fecha must match the procedure's parameters exactly.
                var param = new { _CajaID, _SucursalID, _Fecha, _EmpresaID = appSession.EmpresaID };
                lstCierreCajaEgresoXCuenta = cn.Query<ENTGetCierreCajaEgresoXCuenta_Result>("getCierreCajaEgresoXCuenta",
                    param: param,
                    commandType: CommandType.StoredProcedure,
                    buffered: true).ToList();

            }

            // An empty result gives an empty list, never null.
            return lstCierreCajaEgresoXCuenta;


        }
    }
}
