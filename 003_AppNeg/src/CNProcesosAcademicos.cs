/*
 * Builds official grade records (actas) and an enrolment roster (nómina) for one class group,
 * identified by period, semester, career, turn and section. It does this by combining data from
 * other CN helper classes that all share one AppSession. Each public method creates its own
 * helpers from that session and fetches the group roster and the student history. It then picks
 * the subject columns from the study-plan rows and fills a student-by-subject grid of grades,
 * attendance and remarks, plus a subject-teacher list. The two acta methods follow the same steps
 * but differ in result types, in their subject filters and in the keys used to look up curriculum
 * order. When a regular or full roster comes back empty, they add an error to appSession.ErrorMsg
 * and return null instead of a partial acta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using System.Data.Entity;
using Microsoft.SqlServer.Server;
using System.Transactions;
using System.Data.Entity.Core.Objects;
using static AppNeg.CNEnumeraciones;
using System.Data;
using System.Windows.Forms;

namespace AppNeg
{
    /// <summary>
    /// Keeps no report data between calls: its only state is the session, and every method builds
    /// fresh helpers and lists each time it runs.
    /// </summary>
    public class CNProcesosAcademicos
    {
        #region Atributos de la Clase

        /// <summary>
        /// Backing field for appSession; every helper built in the methods below gets this same
        /// session, and errors for the caller are queued on its ErrorMsg list.
        /// </summary>
        AppSession oAppSession;

        #endregion

        #region Constructor de la Clase

        /// <summary>
        /// Stores the session through the property without checking it, so a null session is only
        /// noticed when a method first uses it.
        /// </summary>
        public CNProcesosAcademicos(AppSession sessionApp)

        {
            this.appSession = sessionApp;
        }

        #endregion

        #region ENCAPSULACION DE PROPIEDADES

        /// <summary>
        /// Read and write access to the session; changing it affects only helpers created after the
        /// change, since each method builds its helpers at the start of the call.
        /// </summary>
        public AppSession appSession
        {
            get { return oAppSession; }
            set { oAppSession = value; }
        }


        #endregion 

        #region Métodos
        /// <summary>
        /// Builds a CLActas for the group in a fixed order: career data, history and roster, header
        /// fields, subject columns, then the grade/attendance grid and the teacher list. efsrt
        /// chooses which subject types become columns, and _EstadoMatriculaAlumno chooses the
        /// roster source. Returns null only for an empty roster in the enSoloRegulares or enTodos
        /// modes.
        /// </summary>
        public CLActas mlGenerarActaOficial(short _PeriodoID, byte _SemestreID, short _CarreraID, byte _TurnoID, string _SeccionID, CNEnumeraciones.enEstadoEstadoMatricula _EstadoMatriculaAlumno, enTiposActa efsrt)
        {
            CLActas oCLActas = new CLActas();
            List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> lDetalleGrupos;

            List<ENTGetNominaAcademica_Result> lNomina = new List<ENTGetNominaAcademica_Result>();
            ENTGetNominaAcademica_Result item;

            List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> lDetalleTodosCampos;

            CNReportes cnReportes = new CNReportes(appSession);
            CNMatricula cnMatricula = new CNMatricula(appSession);
            CNNotas cnNotas = new CNNotas(appSession);
            CNNomina cnNomina = new CNNomina(appSession);
            CNHistoria cnHistoriaAlumno = new CNHistoria(appSession);
            CNPlanEstudios cnPlanEstudios = new CNPlanEstudios(appSession);

            List<ENTGetCarrera_Result> lCarrera;
            List<ENTGetAlumnoHistorial_Result> lResultadoResumenCarreras;
            List<ENTGetPensunAll_Result> _lMallaCurricular;
            List<CLMateriaDocente> lMateriaDocente;
            ENTGetNotasAlumnosGen_Result item2;
            List<ENTGetAlumnoHistorial_Result> lAlumnoHistorial;
            List<CLAluNotaAsis> lAlumnoNotaAsis;
            List<CLAluNotaAsis> lAluconNotaAsis;
            CLMateriaDocente oMateriaDocente;
            CNSistema cnSistema = new CNSistema(appSession);
            CNCarrera cnCarrera = new CNCarrera(appSession);
            CNPensun cnPensun = new CNPensun(appSession);

            // Loads the whole curriculum once, before the subject loop, so each subject below can
            // look up its order in memory instead of making one query per subject.
            _lMallaCurricular = cnPensun.mpObtenerMallaCurricularAll(0);

            // Only the first returned career row is used; if the career lookup is empty,
            // NroAutCarrera keeps its default value.
            lCarrera = cnCarrera.mpObtenerCarrerasXIDBD(_CarreraID);
            if (lCarrera.Count > 0)
            {
                oCLActas.NroAutCarrera = lCarrera[0].NroAutCarrera;
            }

            // History rows for the group. The grid below looks up each student and subject pair in
            // this list, and the period dates are taken from its first row.
            lResultadoResumenCarreras = cnHistoriaAlumno.mpObtenerHistorialAlumno(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID, 0);
            // Rows with a null document number are dropped here, so the emptiness checks in the
            // switch count only students who have a document.
            lNomina = cnNomina.mlObtenerNomina(_PeriodoID, _SemestreID, _CarreraID, _TurnoID, _SeccionID).Where(x => x.NroDocumento != null).ToList();
            switch (_EstadoMatriculaAlumno)
            {
                // For regular students, an empty roster queues an error message and ends the call
                // with null, so no empty acta is produced.
                case CNEnumeraciones.enEstadoEstadoMatricula.enSoloRegulares:
                    if (lNomina.Count == 0)
                    {
                        appSession.ErrorMsg.Add(cnSistema.obtenerMensajeError(-2020007915));
                        return null;
                    }
                    break;

                // Discards the roster fetched above and rebuilds it from enrolled-by-group rows,
                // copying field by field into the roster type. These rebuilt rows skip the
                // null-document filter, and an empty result is not treated as an error.
                case CNEnumeraciones.enEstadoEstadoMatricula.enSoloAlumnosCargo:
                    lNomina.Clear();
                    foreach (RepMatriculadosXGrupo aluCargo in cnMatricula.mpObtenerAlumnosMatriculadosPorGrupo(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, Convert.ToString(_SeccionID), CNEnumeraciones.enEstadoMatricula.enRegularesRetirados, CNEnumeraciones.enEstadoMateria.enSoloAlumnosDeCargo))
                    {
                        item = new ENTGetNominaAcademica_Result();
                        item.AlumnoID = aluCargo.AlumnoID;
                        item.NombresCompletosAlumno = aluCargo.NombresAlumno;
                        item.NroDocumento = aluCargo.NroDocumento;
                        item.FechaNacimiento = aluCargo.FechaNacimiento;
                        item.MatriculaID = aluCargo.MatriculaID;
                        item.Sexo = aluCargo.Sexo.ToString();
                        item.CodReferencia = aluCargo.CodReferencia;
                        item.EstadoIDMatricula = aluCargo.EstadoMatriculaID;
                        lNomina.Add(item);
                    }
                    break;
                // Rebuilds the roster with the same enrolled-by-group call and the same arguments
                // as the enSoloAlumnosCargo case, so both modes start from the same student set.
                case CNEnumeraciones.enEstadoEstadoMatricula.enSoloAdecuacion:
                    lNomina.Clear();
                    foreach (RepMatriculadosXGrupo aluCargo in cnMatricula.mpObtenerAlumnosMatriculadosPorGrupo(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, Convert.ToString(_SeccionID), CNEnumeraciones.enEstadoMatricula.enRegularesRetirados, CNEnumeraciones.enEstadoMateria.enSoloAlumnosDeCargo))
                    {
                        item = new ENTGetNominaAcademica_Result();
                        item.AlumnoID = aluCargo.AlumnoID;
                        item.NombresCompletosAlumno = aluCargo.NombresAlumno;
                        item.NroDocumento = aluCargo.NroDocumento;
                        item.FechaNacimiento = aluCargo.FechaNacimiento;
                        item.MatriculaID = aluCargo.MatriculaID;
                        item.Sexo = aluCargo.Sexo.ToString();
                        item.CodReferencia = aluCargo.CodReferencia;
                        item.EstadoIDMatricula = aluCargo.EstadoMatriculaID;
                        lNomina.Add(item);
                    }
                    break;
                // Same empty-roster rule as enSoloRegulares: queue the error and return null.
                case CNEnumeraciones.enEstadoEstadoMatricula.enTodos:
                    if (lNomina.Count == 0)
                    {
                        appSession.ErrorMsg.Add(cnSistema.obtenerMensajeError(-2020007915));
                        return null;
                    }
                    break;
            }

            // Only the acta's published list is sorted by name. The grid loops below walk lNomina
            // in its fetched order, so grid entries do not follow ListaAlumnos order.
            oCLActas.ListaAlumnos = lNomina.OrderBy(x => x.NombresCompletosAlumno).ToList();

            lDetalleGrupos = cnPlanEstudios.mpObtenerDetallePlanEstudiosTodosCampos(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID);

            // The group plan rows are narrowed to the EFSRT or competencias subject type, matching
            // the acta type.
            if (efsrt == enTiposActa.enEFSRT)
            {
                lDetalleGrupos = lDetalleGrupos.Where(c => c.TipoMateriaID == cnSistema.cgEFSRT).ToList();
            }
            else if (efsrt == enTiposActa.enCompetenciasBlandas)
            {
                lDetalleGrupos = lDetalleGrupos.Where(c => c.TipoMateriaID == cnSistema.cgCompetencias).ToList();

            }
            else
            {
                // Header fields such as period, career, module, turn, dates, section and cycle are
                // copied from the first plan row only in this last branch; otherwise they keep
                // their defaults.
                if (lDetalleGrupos.Count > 0)
                {
                    oCLActas.AnioPeriodo = lDetalleGrupos[0].AnioPeriodo.ToString();
                    oCLActas.NombrePeriodo = lDetalleGrupos[0].NombrePeriodo;
                    oCLActas.NombreCarrera = lDetalleGrupos[0].NombreCarrera;
                    oCLActas.SemestreModulo = lDetalleGrupos[0].TituloModulo;
                    oCLActas.NombreTurno = lDetalleGrupos[0].NombreTurno;
                    oCLActas.FechaInicioGrupo = Convert.ToDateTime(lDetalleGrupos[0].FechaInicio);
                    oCLActas.FechaFinGrupo = Convert.ToDateTime(lDetalleGrupos[0].FechaFin);
                    oCLActas.NombreSeccion = lDetalleGrupos[0].SeccionID;
                    oCLActas.CicloID = Convert.ToByte(lDetalleGrupos[0].SemestreID);
                }
            }

            // Period start and end dates come from the first history row; with no history rows
            // they keep their defaults.
            if (lResultadoResumenCarreras.Count >= 1)
            {
                oCLActas.FechaInicioPeriodo = Convert.ToDateTime(lResultadoResumenCarreras[0].PeriodoInicio);
                oCLActas.FechaFinPeriodo = Convert.ToDateTime(lResultadoResumenCarreras[0].PeriodoFin);
            }

            List<ENTGetNotasAlumnosGen_Result> lMateriasDet = new List<ENTGetNotasAlumnosGen_Result>();
            lDetalleTodosCampos = new List<ENTGetPlanEstudiosDetalleXCamposTodos_Result>();
            // Chooses the plan rows used for subject columns and teachers. For enSoloAlumnosCargo
            // the call passes turn 0 and an empty section instead of this group's turn and
            // section.
            if (_EstadoMatriculaAlumno != CNEnumeraciones.enEstadoEstadoMatricula.enSoloAlumnosCargo)
            {
                lDetalleTodosCampos = cnPlanEstudios.mpObtenerDetallePlanEstudiosTodosCampos(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID.ToString());
            }
            else
            {
                lDetalleTodosCampos = cnPlanEstudios.mpObtenerDetallePlanEstudiosTodosCampos(_PeriodoID, _SemestreID, _CarreraID, 0, 0, string.Empty);
            }
            // Keeps one plan row per MateriaID, the first one met in query order. For example, two
            // rows for subject 10 with different teachers become a single column for subject 10.
            List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> ldetalleT = lDetalleTodosCampos.GroupBy(c => c.MateriaID).Select(c => c.First()).ToList();



            // This second filter decides which subjects become report columns: only EFSRT subjects
            // for enEFSRT, only cgCompetencias subjects for enCompetenciasBlandas, and all but EFSRT
            // otherwise.
            if (efsrt == enTiposActa.enEFSRT)
            {
                ldetalleT = ldetalleT.Where(x => x.TipoMateriaID == cnSistema.cgEFSRT).ToList();
            }
            else if (efsrt == enTiposActa.enCompetenciasBlandas)
            {
                ldetalleT = ldetalleT.Where(x => x.TipoMateriaID == cnSistema.cgCompetencias).ToList();
            }
            else
            {
                ldetalleT = ldetalleT.Where(x => x.TipoMateriaID != cnSistema.cgEFSRT).ToList();
            }

            // Turns each selected plan row into a subject column with its id, name, terminal
            // capacity and credits, converted into the grade-result type.
            foreach (ENTGetPlanEstudiosDetalleXCamposTodos_Result oDetalleGru in ldetalleT)
            {
                item2 = new ENTGetNotasAlumnosGen_Result();
                item2.MateriaID = Convert.ToInt16(oDetalleGru.MateriaID);
                item2.NombreMateria = Convert.ToString(oDetalleGru.NombreMateria);
                item2.NombreCapacidadTerminal = Convert.ToString(oDetalleGru.NombreCapacidadTerminal);
                item2.CreditosMateria = Convert.ToDecimal(oDetalleGru.Creditos);

                // Looks up the curriculum order by matching PensunID, SemestreID and MateriaID
                // together; the web variant matches on CarreraID instead of SemestreID.
                List<ENTGetPensunAll_Result> l = _lMallaCurricular.Where(c => c.PensunID == oDetalleGru.PensunID && c.SemestreID == (byte)oDetalleGru.SemestreID && c.MateriaID == oDetalleGru.MateriaID).ToList();

                // When no curriculum row matches, OrdenRegistro keeps its default, and when
                // several match only the first one's Orden is used.
                if (l.Count > 0) { item2.OrdenRegistro = (int)l[0].Orden; }

                lMateriasDet.Add(item2);
            }
            oCLActas.ListaMaterias = lMateriasDet; //Listado de Materias

            lAlumnoNotaAsis = new List<CLAluNotaAsis>();

            // Builds the grid subject by subject, so all students of the first subject come before
            // any of the second. For example, 3 subjects and 20 students give 60 entries in one
            // flat list.
            for (int j = 0; j < oCLActas.ListaMaterias.Count; j++)
            {
                for (int i = 0; i < lNomina.Count; i++)
                {

                    CLAluNotaAsis oAluNotaAsis = new CLAluNotaAsis();
                    oAluNotaAsis.AlumnoID = Convert.ToInt32(lNomina[i].AlumnoID);
                    oAluNotaAsis.MateriaID = Convert.ToInt16(oCLActas.ListaMaterias[j].MateriaID);

                    // Only the first history row for this student and subject is used. With no
                    // history, the entry keeps only the two ids, and its grade, attendance and
                    // remarks stay unset.
                    lAlumnoHistorial = lResultadoResumenCarreras.Where(c => c.AlumnoID == oAluNotaAsis.AlumnoID && c.MateriaID == oAluNotaAsis.MateriaID).ToList();
                    if (lAlumnoHistorial.Count > 0)
                    {
                        oAluNotaAsis.NotaFinal = lAlumnoHistorial[0].NotaFinalSemestre.ToString();
                        // Left-pads one-digit grades with a zero after rounding to an integer. For
                        // example, a grade of 7 becomes "07", and 7.6 rounds to 8 and becomes
                        // "08". Grades of two or more digits keep their original text.
                        if (Convert.ToInt32(Convert.ToDecimal(oAluNotaAsis.NotaFinal)).ToString().Length == 1)
                            oAluNotaAsis.NotaFinal = "0" + Convert.ToInt32(Convert.ToDecimal(oAluNotaAsis.NotaFinal)).ToString();

                        oAluNotaAsis.PorAsis = lAlumnoHistorial[0].PorcentajeAsistencia.ToString();

                        // An attendance percentage at or below the configured threshold replaces
                        // the grade with the no-right marker, unless the initial state is the
                        // withdrawn code. For example, with a threshold of 30, a student at 25
                        // percent gets cgSinDerecho.
                        if (Convert.ToInt32(oAluNotaAsis.PorAsis) <= Convert.ToInt32(cnSistema.cgPorcentajeInasistencias)
                            && lAlumnoHistorial[0].EstadoInicial != cnSistema.cgRetirado)
                        {
                            oAluNotaAsis.NotaFinal = cnSistema.cgSinDerecho;
                        }

                        // The final state is checked after the attendance rule, so a failing state
                        // overwrites the no-right marker with cgDesaprobado. A passing state only
                        // sets the remark and leaves the grade as set above.
                        if (lAlumnoHistorial[0].EstadoFinal == cnSistema.cgAprobado)
                        {
                            oAluNotaAsis.Observaciones = cnSistema.cgESFAprobadaMensaje;
                        }
                        else if (lAlumnoHistorial[0].EstadoFinal == cnSistema.cgDesaprobado)
                        {
                            oAluNotaAsis.Observaciones = cnSistema.cgDesaprobadaMensaje;
                            oAluNotaAsis.NotaFinal = cnSistema.cgDesaprobado;
                        }
                        else
                        {
                            oAluNotaAsis.Observaciones = string.Empty;
                        }

                    }

                    // Every student-subject pair is added, even without history, so the grid
                    // always has roster size times subject count entries.
                    lAlumnoNotaAsis.Add(oAluNotaAsis);
                }

                // The list holds the entries of every subject processed so far, so the MateriaID
                // filter below is what limits the count to subject j. When nothing matches,
                // TotalRetirados keeps its default.
                lAluconNotaAsis = lAlumnoNotaAsis.Where(c => c.Observaciones == cnSistema.cgRetiroDeMateriaMensaje).ToList();

                if (lAluconNotaAsis.Count > 0)
                {
                    oCLActas.ListaMaterias[j].TotalRetirados = lAluconNotaAsis.Where(c => c.MateriaID == oCLActas.ListaMaterias[j].MateriaID).Count();
                }

            }

            oCLActas.ListaAlumnosNotaAsistencia = lAlumnoNotaAsis;


            //'docentes

            lMateriaDocente = new List<CLMateriaDocente>();
            // The teacher list uses the full plan rows, not the deduplicated and type-filtered
            // columns. A subject with several plan rows therefore gives several entries, and
            // subjects left out of the columns still appear here.
            for (int i = 0; i < lDetalleTodosCampos.Count; i++)
            {
                oMateriaDocente = new CLMateriaDocente();
                oMateriaDocente.DocenteID = Convert.ToInt32(lDetalleTodosCampos[i].DocenteID);
                oMateriaDocente.MateriaID = Convert.ToInt16(lDetalleTodosCampos[i].MateriaID);
                oMateriaDocente.NombreMateria = lDetalleTodosCampos[i].NombreMateria;
                oMateriaDocente.NombreDocente = Convert.ToString(lDetalleTodosCampos[i].NombresDocente).Trim();
                lMateriaDocente.Add(oMateriaDocente);
            }
            oCLActas.MateriaDocente = lMateriaDocente;
            // The enrolled count is the roster size after the switch, including rows rebuilt in
            // the enSoloAlumnosCargo and enSoloAdecuacion modes.
            oCLActas.CantMatriculados = lNomina.Count;
            return oCLActas;
        }

        /// <summary>
        /// Web form of the official report. It adds the institution's registration fields from
        /// CNSistema and uses the web roster. enEFSRT has two modes: enNO excludes EFSRT
        /// subjects and any other value keeps only them. Returns null with a queued error when a
        /// regular or full roster is empty.
        /// </summary>
        public ENTActa mpObtenerActaOficialWeb(short _PeriodoID, byte _SemestreID, short _CarreraID, byte _TurnoID, string _SeccionID,
            enEstadoEstadoMatricula _EstadoMatriculaAlumno,
            enEFSRT efsrt)
        {
            // Follows the same steps as mlGenerarActaOficial but fills an ENTActa and uses the web
            // roster and the ENTDocNomActas* entry types.
            ENTActa oActa = new ENTActa();
            List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> lDetalleGrupos;

            List<ENTGetNominaAcademica_Result> lNomina = new List<ENTGetNominaAcademica_Result>();
            ENTGetNominaAcademica_Result item;

            List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> lDetalleTodosCampos;

            CNReportes cnReportes = new CNReportes(appSession);
            CNMatricula cnMatricula = new CNMatricula(appSession);
            CNNotas cnNotas = new CNNotas(appSession);
            CNNomina cnNomina = new CNNomina(appSession);
            CNHistoria cnHistoriaAlumno = new CNHistoria(appSession);
            CNSistema cnSistema = new CNSistema(appSession);
            CNPlanEstudios cnPlanEstudios = new CNPlanEstudios(appSession);

            List<ENTGetCarrera_Result> lCarrera;
            List<ENTGetPensunAll_Result> _lMallaCurricular;

            List<ENTGetAlumnoHistorial_Result> lResultadoResumenCarreras;
            List<ENTDocNomActasMateriaDocente> lMateriaDocente;
            ENTGetNotasAlumnosGen_Result item2;
            List<ENTGetAlumnoHistorial_Result> lAlumnoHistorial;
            List<ENTDocNomActasAluNotaAsis> lAlumnoNotaAsis;
            List<ENTDocNomActasAluNotaAsis> lAluconNotaAsis;
            CNCarrera cnCarrera = new CNCarrera(appSession);
            CNPensun cnPensun = new CNPensun(appSession);

            // As in the other acta method, the curriculum is loaded once and used only to set
            // OrdenRegistro for each subject column.
            _lMallaCurricular = cnPensun.mpObtenerMallaCurricularAll(0);

            // Copies the institution's registration and location settings from CNSistema onto the
            // acta. These settings do not depend on the group parameters.
            oActa.DREGRE = cnSistema.cgDREGRE;
            oActa.UbigeoDepartamentoInstitucion = cnSistema.cgUbigeoDepartamentoInstitucion;
            oActa.UbigeoProvinciaInstitucion = cnSistema.cgUbigeoProvinciaInstitucion;
            oActa.UbigeoDistritoInstitucion = cnSistema.cgUbigeoDistritoInstitucion;
            oActa.SedePrincipal = cnSistema.cgSedePrincipal;
            oActa.DireccionInstitucion = cnSistema.cgDireccionInstitucion;
            oActa.CentroPoblado = cnSistema.cgCentroPoblado;
            oActa.NombreInstitucion = cnSistema.cgNombreInstitucion;
            oActa.CodigoModular = cnSistema.cgCodigoModular;
            oActa.TipoGestion = cnSistema.cgTipoGestion;
            oActa.NivelFormativo = cnSistema.cgNivelFormativo;
            oActa.NumeroResolucionDREA = cnSistema.cgNumeroResolucionDREA;
            oActa.FechaAutorizacionDREA = cnSistema.cgFechaAutorizacionDREA;
            oActa.Filial = cnSistema.cgFilial;
            oActa.Local = cnSistema.cgLocal;

            // Only the first career row is used; with no career rows NroAutCarrera keeps its
            // default.
            lCarrera = cnCarrera.mpObtenerCarrerasXIDBD(_CarreraID);
            if (lCarrera.Count > 0)
            {
                oActa.NroAutCarrera = lCarrera[0].NroAutCarrera;
            }

            lResultadoResumenCarreras = cnHistoriaAlumno.mpObtenerHistorialAlumno(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID, 0);
            // Uses the web roster call and again drops rows without a document number before the
            // emptiness checks below.
            lNomina = cnNomina.mlObtenerNominaWeb(_PeriodoID, _SemestreID, _CarreraID, _TurnoID, Convert.ToString(_SeccionID)).Where(c=>c.NroDocumento!=null).ToList();

            // The roster modes match mlGenerarActaOficial: regular and full rosters must not be
            // empty, while the enSoloAlumnosCargo and enSoloAdecuacion modes rebuild the roster
            // from the same enrolled-by-group query.
            switch (_EstadoMatriculaAlumno)
            {
                case CNEnumeraciones.enEstadoEstadoMatricula.enSoloRegulares:
                    if (lNomina.Count == 0)
                    {
                        appSession.ErrorMsg.Add(cnSistema.obtenerMensajeError(-2020007915));
                        return null;
                    }
                    break;

                case CNEnumeraciones.enEstadoEstadoMatricula.enSoloAlumnosCargo:
                    lNomina.Clear();
                    foreach (RepMatriculadosXGrupo aluCargo in cnMatricula.mpObtenerAlumnosMatriculadosPorGrupo(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, Convert.ToString(_SeccionID), CNEnumeraciones.enEstadoMatricula.enRegularesRetirados, CNEnumeraciones.enEstadoMateria.enSoloAlumnosDeCargo))
                    {
                        item = new ENTGetNominaAcademica_Result();
                        item.AlumnoID = aluCargo.AlumnoID;
                        item.NombresCompletosAlumno = aluCargo.NombresAlumno;
                        item.NroDocumento = aluCargo.NroDocumento;
                        item.FechaNacimiento = aluCargo.FechaNacimiento;
                        item.MatriculaID = aluCargo.MatriculaID;
                        item.Sexo = aluCargo.Sexo.ToString();
                        item.CodReferencia = aluCargo.CodReferencia;
                        item.EstadoIDMatricula = aluCargo.EstadoMatriculaID;
                        lNomina.Add(item);
                    }
                    break;
                case CNEnumeraciones.enEstadoEstadoMatricula.enSoloAdecuacion:
                    lNomina.Clear();
                    foreach (RepMatriculadosXGrupo aluCargo in cnMatricula.mpObtenerAlumnosMatriculadosPorGrupo(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, Convert.ToString(_SeccionID), CNEnumeraciones.enEstadoMatricula.enRegularesRetirados, CNEnumeraciones.enEstadoMateria.enSoloAlumnosDeCargo))
                    {
                        item = new ENTGetNominaAcademica_Result();
                        item.AlumnoID = aluCargo.AlumnoID;
                        item.NombresCompletosAlumno = aluCargo.NombresAlumno;
                        item.NroDocumento = aluCargo.NroDocumento;
                        item.FechaNacimiento = aluCargo.FechaNacimiento;
                        item.MatriculaID = aluCargo.MatriculaID;
                        item.Sexo = aluCargo.Sexo.ToString();
                        item.CodReferencia = aluCargo.CodReferencia;
                        item.EstadoIDMatricula = aluCargo.EstadoMatriculaID;
                        lNomina.Add(item);
                    }
                    break;
                case CNEnumeraciones.enEstadoEstadoMatricula.enTodos:
                    if (lNomina.Count == 0)
                    {
                        appSession.ErrorMsg.Add(cnSistema.obtenerMensajeError(-2020007915));
                        return null;
                    }
                    break;

            }


            // The published list is sorted by name, while the grid below follows lNomina's own
            // order.
            oActa.ListaAlumnos = lNomina.OrderBy(x => x.NombresCompletosAlumno).ToList<PeldeZa.ENTGetNominaAcademica_Result>();

            lDetalleGrupos = cnPlanEstudios.mpObtenerDetallePlanEstudiosTodosCampos(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID);
            // With enNO, EFSRT rows are removed before the header is read. Any other value keeps
            // every row here, so the header may come from an EFSRT row.
            if (efsrt == enEFSRT.enNO)
            {
                lDetalleGrupos = lDetalleGrupos.Where(c => c.TipoMateriaID != cnSistema.cgEFSRT).ToList();
            }

            // Unlike mlGenerarActaOficial, the header is filled for every acta type, whenever at
            // least one plan row remains after the filter above.
            if (lDetalleGrupos.Count > 0)
            {
                oActa.AnioPeriodo = lDetalleGrupos[0].AnioPeriodo.ToString();
                oActa.NombrePeriodo = lDetalleGrupos[0].NombrePeriodo;
                oActa.NombreCarrera = lDetalleGrupos[0].NombreCarrera;
                oActa.SemestreModulo = lDetalleGrupos[0].TituloModulo;
                oActa.NombreTurno = lDetalleGrupos[0].NombreTurno;
                oActa.FechaInicioGrupo = Convert.ToDateTime(lDetalleGrupos[0].FechaInicio);
                oActa.FechaFinGrupo = Convert.ToDateTime(lDetalleGrupos[0].FechaFin);
                oActa.NombreSeccion = lDetalleGrupos[0].SeccionID;
                oActa.CicloID = Convert.ToByte(lDetalleGrupos[0].SemestreID);

            }

            // Period dates come from the first history row when there is one.
            if (lResultadoResumenCarreras.Count >= 1)
            {
                oActa.FechaInicioPeriodo = Convert.ToDateTime(lResultadoResumenCarreras[0].PeriodoInicio);
                oActa.FechaFinPeriodo = Convert.ToDateTime(lResultadoResumenCarreras[0].PeriodoFin);
            }

            List<ENTGetNotasAlumnosGen_Result> lMateriasDet = new List<ENTGetNotasAlumnosGen_Result>();
            lDetalleTodosCampos = new List<ENTGetPlanEstudiosDetalleXCamposTodos_Result>();
            // For enSoloAlumnosCargo, plan rows are requested with turn 0 and an empty section
            // instead of this group's turn and section.
            if (_EstadoMatriculaAlumno != CNEnumeraciones.enEstadoEstadoMatricula.enSoloAlumnosCargo)
            {
                lDetalleTodosCampos = cnPlanEstudios.mpObtenerDetallePlanEstudiosTodosCampos(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID.ToString());

            }
            else
            {
                lDetalleTodosCampos = cnPlanEstudios.mpObtenerDetallePlanEstudiosTodosCampos(_PeriodoID, _SemestreID, _CarreraID, 0, 0, string.Empty);
            }
            // Keeps the first plan row for each MateriaID, so each subject becomes one column.
            List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> ldetalleT = lDetalleTodosCampos.GroupBy(l => l.MateriaID).Select(g => g.First()).ToList();
            

            if (efsrt == enEFSRT.enNO)
            {
                ldetalleT = ldetalleT.Where(x => x.TipoMateriaID != cnSistema.cgEFSRT).ToList();
            }
            else
            {
                ldetalleT = ldetalleT.Where(x => x.TipoMateriaID == cnSistema.cgEFSRT).ToList();
            }

            foreach (ENTGetPlanEstudiosDetalleXCamposTodos_Result oDetalleGru in ldetalleT)
            {
                item2 = new ENTGetNotasAlumnosGen_Result();
                item2.MateriaID = Convert.ToInt16(oDetalleGru.MateriaID);
                item2.NombreMateria = Convert.ToString(oDetalleGru.NombreMateria);
                item2.NombreCapacidadTerminal = Convert.ToString(oDetalleGru.NombreCapacidadTerminal);
                item2.CreditosMateria = Convert.ToDecimal(oDetalleGru.Creditos);


                // The curriculum match here uses PensunID, CarreraID and MateriaID; the first
                // matching row's Orden is used.
                List<ENTGetPensunAll_Result> l = _lMallaCurricular.Where(c => c.PensunID == oDetalleGru.PensunID && c.CarreraID == oDetalleGru.CarreraID && c.MateriaID == oDetalleGru.MateriaID).ToList();

                if (l.Count > 0) { item2.OrdenRegistro = (int)l[0].Orden; }

                lMateriasDet.Add(item2);
            }

            oActa.ListaMaterias = lMateriasDet; //Listado de Materias

            lAlumnoNotaAsis = new List<ENTDocNomActasAluNotaAsis>();
            // Builds the flat grid subject-major, one entry for each roster student per subject
            // column.
            for (int j = 0; j < oActa.ListaMaterias.Count; j++)
            {
                for (int i = 0; i < lNomina.Count; i++)
                {
                    ENTDocNomActasAluNotaAsis oAluNotaAsis = new ENTDocNomActasAluNotaAsis();
                    oAluNotaAsis.AlumnoID = Convert.ToInt32(lNomina[i].AlumnoID);
                    
                    oAluNotaAsis.MateriaID = Convert.ToInt16(oActa.ListaMaterias[j].MateriaID);

                    // Only the first history row for the pair is used; without one, the entry
                    // carries just AlumnoID and MateriaID.
                    lAlumnoHistorial = lResultadoResumenCarreras.Where(c => c.AlumnoID == oAluNotaAsis.AlumnoID && c.MateriaID == oAluNotaAsis.MateriaID).ToList();
                    if (lAlumnoHistorial.Count > 0)
                    {
                        oAluNotaAsis.NotaFinal = lAlumnoHistorial[0].NotaFinalSemestre.ToString();
                        // Pads one-digit rounded grades to two characters. For example, 5 becomes
                        // "05" and 9.4 becomes "09".
                        if (Convert.ToInt32(Convert.ToDecimal(oAluNotaAsis.NotaFinal)).ToString().Length == 1)
                            oAluNotaAsis.NotaFinal = "0" + Convert.ToInt32(Convert.ToDecimal(oAluNotaAsis.NotaFinal)).ToString();
                        oAluNotaAsis.PorAsis = lAlumnoHistorial[0].PorcentajeAsistencia.ToString();

                        // Low attendance, unless the initial state is withdrawn, turns the grade
                        // into the no-right marker, and the failing-state check below can
                        // overwrite that marker again.
                        if (Convert.ToInt32(oAluNotaAsis.PorAsis) <= Convert.ToInt32(cnSistema.cgPorcentajeInasistencias) && lAlumnoHistorial[0].EstadoInicial != cnSistema.cgRetirado)
                        {
                            oAluNotaAsis.NotaFinal = cnSistema.cgSinDerecho;
                        }

                        // Passing sets only the remark; failing sets both the remark and the
                        // grade; any other state clears the remark.
                        if (lAlumnoHistorial[0].EstadoFinal == cnSistema.cgAprobado)
                        {
                            oAluNotaAsis.Observaciones = cnSistema.cgESFAprobadaMensaje;
                        }
                        else if (lAlumnoHistorial[0].EstadoFinal == cnSistema.cgDesaprobado)
                        {
                            oAluNotaAsis.Observaciones = cnSistema.cgDesaprobadaMensaje;
                            oAluNotaAsis.NotaFinal = cnSistema.cgDesaprobado;
                        }
                        else
                        {
                            oAluNotaAsis.Observaciones = string.Empty;
                        }

                    }


                    lAlumnoNotaAsis.Add(oAluNotaAsis);
                }

                // Filters the list for all subjects built so far; the MateriaID condition then
                // counts only subject j's entries with the withdrawal remark.
                lAluconNotaAsis = lAlumnoNotaAsis.Where(c => c.Observaciones == cnSistema.cgRetiroDeMateriaMensaje).ToList();

                if (lAluconNotaAsis.Count > 0)
                {
                    oActa.ListaMaterias[j].TotalRetirados = lAluconNotaAsis.Where(c => c.MateriaID == oActa.ListaMaterias[j].MateriaID).Count();
                }
            }
            oActa.ListaAlumnosNotaAsistencia = lAlumnoNotaAsis;

            //'docentes
            lMateriaDocente = new List<ENTDocNomActasMateriaDocente>();
            // One teacher entry per full plan row, with no grouping and no EFSRT filter, so it can
            // list subjects that are missing from ListaMaterias.
            for (int i = 0; i < lDetalleTodosCampos.Count; i++)
            {
                ENTDocNomActasMateriaDocente oMateriaDocente = new ENTDocNomActasMateriaDocente();
                oMateriaDocente.DocenteID = Convert.ToInt32(lDetalleTodosCampos[i].DocenteID);
                oMateriaDocente.MateriaID = Convert.ToInt16(lDetalleTodosCampos[i].MateriaID);
                oMateriaDocente.NombreMateria = lDetalleTodosCampos[i].NombreMateria;
                oMateriaDocente.NombreDocente = Convert.ToString(lDetalleTodosCampos[i].NombresDocente).Trim();
                lMateriaDocente.Add(oMateriaDocente);
            }

            oActa.MateriaDocente = lMateriaDocente;
            // The enrolled count is the final roster size after the mode switch.
            oActa.CantMatriculados = lNomina.Count;
            return oActa;
        }
        
        /// <summary>
        /// Builds a roster report for the group. It holds the institution settings, the students
        /// with a document number sorted by name, their enrolled subjects fetched as one list, and
        /// every plan row for the group with its curriculum order.
        /// </summary>
        public ENTNomina mpObtenerNominaTecnologico(short _PeriodoID, byte _SemestreID, short _CarreraID, byte _TurnoID, string _SeccionID)
        {
            ENTNomina oENTNomina = new ENTNomina();
            oENTNomina.ListaMateriaAlumno = new List<ENTGetMatriculaDetalleXIDMultiple_Result>();
            oENTNomina.ListaAlumnos = new List<PeldeZa.ENTGetNominaAcademica_Result>();
            oENTNomina.ListaMaterias = new List<ENTGetPlanEstudiosDetalleXCamposTodos_Result>();

            CNSistema gnSistema = new CNSistema(appSession);
            List<ENTGetNominaAcademica_Result> lNomina = new List<ENTGetNominaAcademica_Result>();

            string _idAlumnos;
            List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> lDetalleGrupos = new List<ENTGetPlanEstudiosDetalleXCamposTodos_Result>();
            CNPensun cnPensun = new CNPensun(appSession);
            List<ENTGetPensunAll_Result> _lMallaCurricular;

            // The curriculum is loaded once; it is used only to set OrdenRegistro on each plan row
            // below.
            _lMallaCurricular = cnPensun.mpObtenerMallaCurricularAll(0);

            // Copies institution settings from CNSistema, including the revalidation fields that
            // the acta methods do not set.
            oENTNomina.DREGRE = gnSistema.cgDREGRE;
            oENTNomina.InstitucionMinisterial = gnSistema.cgInstitucionMinisterial;
            oENTNomina.UbigeoDepartamentoInstitucion = gnSistema.cgUbigeoDepartamentoInstitucion;
            oENTNomina.UbigeoProvinciaInstitucion = gnSistema.cgUbigeoProvinciaInstitucion;
            oENTNomina.UbigeoDistritoInstitucion = gnSistema.cgUbigeoDistritoInstitucion;
            oENTNomina.SedePrincipal = gnSistema.cgSedePrincipal;
            oENTNomina.DireccionInstitucion = gnSistema.cgDireccionInstitucion;
            oENTNomina.CentroPoblado = gnSistema.cgCentroPoblado;
            oENTNomina.NombreInstitucion = gnSistema.cgNombreInstitucion;
            oENTNomina.CodigoModular = gnSistema.cgCodigoModular;
            oENTNomina.TipoGestion = gnSistema.cgTipoGestion;
            oENTNomina.NivelFormativo = gnSistema.cgNivelFormativo;
            oENTNomina.NumeroResolucionDREA = gnSistema.cgNumeroResolucionDREA;
            oENTNomina.FechaAutorizacionDREA = gnSistema.cgFechaAutorizacionDREA;
            oENTNomina.Filial = gnSistema.cgFilial;
            oENTNomina.Local = gnSistema.cgLocal;
            oENTNomina.NumeroRevalidacionDREA = gnSistema.cgNumeroRevalidacionDREA;
            oENTNomina.FechaRevalidacionDREA = gnSistema.cgFechaRevalidacionDREA;

            lNomina.Clear();

            CNNomina cnNomina = new CNNomina(appSession);
            CNMatricula cnMatricula = new CNMatricula(appSession);
            CNPlanEstudios cnPlanEstudios = new CNPlanEstudios(appSession);

            // Unlike the acta methods, this method has no mode switch and no empty-roster error:
            // an empty roster simply gives empty lists.
            lNomina = cnNomina.mlObtenerNomina(_PeriodoID, _SemestreID, _CarreraID, _TurnoID, _SeccionID);

            lNomina = lNomina.Where(c=>c.NroDocumento!=null).ToList();
            // The sorted list is what callers get; the id string below is built from the unsorted
            // lNomina.
            oENTNomina.ListaAlumnos = lNomina.OrderBy(c => c.NombresCompletosAlumno).ToList<PeldeZa.ENTGetNominaAcademica_Result>();

            // Joins the student ids with commas so they can be passed in one call. For example,
            // ids 12, 45 and 7 give "12,45,7," and then "12,45,7" once the trailing comma is
            // removed.
            _idAlumnos = string.Empty;
            for (int i = 0; i < lNomina.Count; i++)
            {
                string _idAlumno = Convert.ToString(lNomina[i].AlumnoID).Trim();
                _idAlumnos = _idAlumnos + _idAlumno + ",";
            }
            // The trailing comma is cut only when at least one id was added, so an empty roster
            // passes an empty string.
            if ((_idAlumnos != string.Empty))
            {
                _idAlumnos = _idAlumnos.Substring(0, _idAlumnos.Length - 1);
            }

            // Enrolled subjects for all listed students come from one call, using the same group
            // parameters as the roster.
            oENTNomina.ListaMateriaAlumno = cnMatricula.mpObtenerMateriasMatriculadasAlumnosLista(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID, _idAlumnos);

            // Plan rows are not deduplicated here, so a subject with several rows appears several
            // times in ListaMaterias.
            lDetalleGrupos = cnPlanEstudios.mpObtenerDetallePlanEstudiosTodosCampos(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID.ToString());
            // Only the period name is taken for the header, from the first plan row.
            if (lDetalleGrupos.Count > 0)
            {
                oENTNomina.NombrePeriodo = lDetalleGrupos[0].NombrePeriodo;
            }


            // Sets OrdenRegistro directly on the fetched plan rows, which are then returned as the
            // subject list.
            foreach (ENTGetPlanEstudiosDetalleXCamposTodos_Result oDetalleGru in lDetalleGrupos)
            {
                // Matches the curriculum by PensunID, SemestreID and MateriaID, as
                // mlGenerarActaOficial does.
                List<ENTGetPensunAll_Result> l = _lMallaCurricular.Where(c => c.PensunID == oDetalleGru.PensunID && c.SemestreID == oDetalleGru.SemestreID && c.MateriaID == oDetalleGru.MateriaID).ToList();

                // Orden is cast to short here, unlike the int used by the acta methods; rows with
                // no curriculum match keep their existing OrdenRegistro.
                if (l.Count > 0) { oDetalleGru.OrdenRegistro = (short)l[0].Orden; }
            }
            // Adds the plan rows to the list set up at the start, so ListaMaterias is an empty
            // list rather than null when no plan rows come back.
            oENTNomina.ListaMaterias.AddRange(lDetalleGrupos);

            return oENTNomina;
        }
       

        #endregion
    }
}
