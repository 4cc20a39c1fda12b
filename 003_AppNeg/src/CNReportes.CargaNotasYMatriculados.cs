/*
 * Builds two report lists for the session's company: grade-loading control rows and
 * enrolled-student rows. Each method opens a connection chosen by appSession.EmpresaID and pulls
 * raw rows with Dapper from a stored procedure. It then enriches or filters those rows in memory
 * against lookups from HardData, CNPlanEstudios or CNCarrera. The methods share no state beyond
 * appSession, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using PeldeZa;
using System.Data.SqlClient;
using Dapper;
using Microsoft.SqlServer.Server;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Dynamic;

namespace AppNeg
{
    public partial class CNReportes
    {
        // Reporte de Control de Carga de Notas
        public List<PeldeZa.ENTGetCriterioNotasFechaCarga_Result> mpControlCargaNotas(Int16 _PeriodoID, int _DocenteID, DateTime? _FechaInicio, DateTime? _FechaFin,
            Int16 _CantNotasCargadas, Int16 _UnidadID, CNEnumeraciones.enEstadoSINO _IncluirGruposTerminados)
        {

            // Both grade-type lookups are loaded once, up front, so the per-row loop below only
            // filters in memory.
            HardData hdt = new HardData();

            List<ENTTGEN> _ListaTipoNotasPCA = hdt.mpObtenerTipoNotaPCA();
            List<ENTTGEN> _ListaTipoNotasJALLETEC = hdt.mpObtenerTipoNotaJALLETEC();

            var _ListaControlCarga = new List<ENTGetCriterioNotasFechaCarga_Result>();

            #region "Datos Principales"

            // The connection string depends on appSession.EmpresaID. The using block disposes the
            // connection once ToList has materialized the rows, before any in-memory work starts.
            using (IDbConnection cnnJALLETEC = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                // Dapper binds these property names to the stored procedure's parameters of the
                // same name, so renaming a property changes what is sent. EmpresaID comes from the
                // session, not from the caller.
                var odyParameters = new
                {
                    PeriodoID = _PeriodoID,
                    DocenteID = _DocenteID,
                    FechaInicio = _FechaInicio,
                    FechaFin = _FechaFin,
                    CantNotasCargadas = _CantNotasCargadas,
                    UnidadID = _UnidadID,
                    EmpresaID = this.appSession.EmpresaID
                };
                _ListaControlCarga = cnnJALLETEC.Query<PeldeZa.ENTGetCriterioNotasFechaCarga_Result>("spGetCriterioNotasFechaCarga", odyParameters, commandType: CommandType.StoredProcedure).ToList();
            }
            #endregion

            #region "Tipo de Nota"

            foreach (var objReporte in _ListaControlCarga)
            {
                // The company decides which lookup is used: the PCA list for the nine grouped
                // cases, or the JALLETEC list for the single case below. For any other company,
                // DescriTipoCriterio stays as the procedure returned it.
                switch (this.appSession.EmpresaID)
                {
                    // PCA TODAS LAS INSTITUCIONES y ESCUELAS
                    case AppEnumeraciones.EmpresaID.calralix004jalletec_pcal:

                    case AppEnumeraciones.EmpresaID.calralixlorriza:
                    case AppEnumeraciones.EmpresaID.calralix003wdsaa:
                    case AppEnumeraciones.EmpresaID.calralix002garraDor:
                    case AppEnumeraciones.EmpresaID.calralix021hns:
                    case AppEnumeraciones.EmpresaID.calralix022odd:
                    case AppEnumeraciones.EmpresaID.calralixdranevel:
                    case AppEnumeraciones.EmpresaID.calralix019jys:
                    case AppEnumeraciones.EmpresaID.calralix020ise:
                        // Only entries whose EstadoVigente equals the text of enSI and whose
                        // TipoGenericoID matches the row's TipoCriterio count. When several match,
                        // the first in list order supplies the description. When none match, the
                        // field is left untouched.
                        var _ListaTipoNotas = _ListaTipoNotasPCA.Where(obj => obj.EstadoVigente == CNEnumeraciones.enEstadoSINO.enSI.ToString() &&
                                                                     obj.TipoGenericoID == objReporte.TipoCriterio
                                                                  ).ToList();
                        if (_ListaTipoNotas.Count > 0)
                            objReporte.DescriTipoCriterio = _ListaTipoNotas[0].Descripcion;
                        break;

                    // JALLETEC ESCUELA INGLESA
                    case AppEnumeraciones.EmpresaID.calralix032fennerex:

                        var _ListaTipoNotasJalletec = _ListaTipoNotasJALLETEC.Where(obj => obj.EstadoVigente == CNEnumeraciones.enEstadoSINO.enSI.ToString() &&
                                                                    obj.TipoGenericoID == objReporte.TipoCriterio
                                                                    ).ToList();
                        if (_ListaTipoNotasJalletec.Count > 0)
                            objReporte.DescriTipoCriterio = _ListaTipoNotasJalletec[0].Descripcion;
                        break;

                }
            }
            #endregion

            #region "IncluirGruposTerminados

            // With enNO, rows whose FinalizadoPeriodoLectivoB is true are dropped, and any other
            // value keeps them. This filter runs after the description loop, so dropped rows were
            // still processed there.
            if (_IncluirGruposTerminados == CNEnumeraciones.enEstadoSINO.enNO)
            {
                _ListaControlCarga = _ListaControlCarga.Where(obj => obj.FinalizadoPeriodoLectivoB == false).ToList();
            }

            #endregion

            #region "Mapeo datos Adicionales"

            CNPlanEstudios _cnPlanEstudios = new CNPlanEstudios(this.appSession);

            // Additional plan data is loaded once for the whole period and matched per row on
            // PlanID against PlanEstudiosIDE. Rows without a match keep AliasSeccion and
            // NombreModulo as returned.
            var _ListaDatosAdicionales = _cnPlanEstudios.mpObtenerPlanEstudiosDatosAdicionales(_PeriodoID, 0).ToList();

            foreach (var objCriterio in _ListaControlCarga)
            {
                var _datosAdicionales = _ListaDatosAdicionales.Where(obj => obj.PlanID == objCriterio.PlanEstudiosIDE).ToList();
                if (_datosAdicionales.Count > 0)
                {
                    // For example, AliasSeccion "A" with SeccionID "01" gives "A( 01 )", while an
                    // empty alias gives just "01". If Titulo is empty, NombreModulo becomes
                    // DescriTipoPlanCarrera plus SemestreID, e.g. "Plan - 2"; otherwise Titulo is
                    // used as is.
                    objCriterio.AliasSeccion = string.IsNullOrEmpty(_datosAdicionales[0].AliasSeccion) ? objCriterio.SeccionID : _datosAdicionales[0].AliasSeccion + "( " + objCriterio.SeccionID + " )";
                    objCriterio.NombreModulo = string.IsNullOrEmpty(_datosAdicionales[0].Titulo) ? _datosAdicionales[0].DescriTipoPlanCarrera + " - " + objCriterio.SemestreID.ToString() : _datosAdicionales[0].Titulo;
                }
            }

            #endregion

            return _ListaControlCarga;

        }


        // Reporte Seguimiento de Notas
        public List<ENTDHBGetMatriculasAll_Result> mpDHBObtenerAlumnosMatriculadosAll(List<ENTPeriodo> _ListaPeriodos, List<ENTCarrera> _ListaCarreras, 
            string _IncluirAlumnosLibresPagantes, string _EstadoMatriculaID, string _Orden)
        {
            // Results accumulate here across every period and career, ordered by period first and
            // then by career.
            List<ENTDHBGetMatriculasAll_Result> _lstDhbMatriculasFiltrado = new List<ENTDHBGetMatriculasAll_Result>();
            var odyParameterPeriodos = string.Empty;

            // The periods become a comma-separated string for the procedure, e.g. IDs 3 and 5 give
            // "3,5". The trailing comma is trimmed with Substring, so _ListaPeriodos must hold at
            // least one item: with none, the length argument is -1 and Substring throws
            // ArgumentOutOfRangeException.
            foreach (var item in _ListaPeriodos)
            {
                odyParameterPeriodos = odyParameterPeriodos + item.PeriodoID.ToString() + ",";
            }
            odyParameterPeriodos = odyParameterPeriodos.Substring(0, odyParameterPeriodos.Length - 1);

            // An empty career list means all careers, so it is replaced with the result of
            // mpObtenerCarrerasAll. A null list throws at Count.
            if (_ListaCarreras.Count == 0)
            {
                CNCarrera _cnCarrera = new CNCarrera(this.appSession);
                _ListaCarreras = _cnCarrera.mpObtenerCarrerasAll();
            }

            List<ENTDHBGetMatriculasAll_Result> _lstDhbMatriculasActivosyRetirados = new List<ENTDHBGetMatriculasAll_Result>();
            List<ENTDHBGetMatriculasAll_Result> _lstDhbMatriculasActivosyRetiradosTemp = new List<ENTDHBGetMatriculasAll_Result>();
            List<ENTDHBGetMatriculasAll_Result> _lstDhbMatriculasActivos = new List<ENTDHBGetMatriculasAll_Result>();


            #region "Datos Principales"

            using (IDbConnection cnnJALLETEC = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                var odyParameters = new
                {
                    Periodos = odyParameterPeriodos
                };
                // One query fetches rows for all requested periods. The per-period and per-career
                // slicing below happens in memory on this list.
                _lstDhbMatriculasActivosyRetirados = cnnJALLETEC.Query<PeldeZa.ENTDHBGetMatriculasAll_Result>("spDHBGetMatriculasAll", odyParameters, commandType: CommandType.StoredProcedure).ToList();
            }
            #endregion

            #region "Datos en Memoria"

            var _ListaDatosFiltrados = new List<ENTDHBGetMatriculasAll_Result>();
            var _listaUnion = new List<ENTDHBGetMatriculasAll_Result>();

            foreach (var objPeriodo in _ListaPeriodos)
            {

                // _EstadoMatriculaID is compared against enum names as text, so the caller must
                // pass the exact name, such as "enACTIVO". Any unmatched value falls to the last
                // branch, which takes every row of the period whatever its state.
                if (_EstadoMatriculaID == CNEnumeraciones.enEstadoMatriculaALL.enACTIVO.ToString())
                {
                    // For enACTIVO only the active rows of this period are taken.
                    _lstDhbMatriculasActivos = _lstDhbMatriculasActivosyRetirados.Where(obj => obj.PeriodoID == objPeriodo.PeriodoID
                                                                                        && obj.MatriculaTipoEstadoID == CNEnumeraciones.enEstadoMatricula.enMatriculadoActivo.ToString()).ToList();
                }
                else if (_EstadoMatriculaID == CNEnumeraciones.enEstadoMatriculaALL.enRETIRADO.ToString())
                {
                    // The period's rows are copied, and for each one, every active row of the same
                    // period, student and career is collected. Because an active row matches
                    // itself, each active row of the period is collected at least once.
                    // List.Remove then drops one equal item per collected entry, ignoring entries
                    // not present, which leaves the period's rows that are not active.
                    _lstDhbMatriculasActivosyRetiradosTemp = _lstDhbMatriculasActivosyRetirados.Where(obj => obj.PeriodoID == objPeriodo.PeriodoID).ToList();

                    foreach (var objRetirado in _lstDhbMatriculasActivosyRetiradosTemp)
                    {
                        _listaUnion.AddRange(_lstDhbMatriculasActivosyRetirados.Where(obj => obj.PeriodoID == objPeriodo.PeriodoID
                                                                                        && obj.MatriculaTipoEstadoID == CNEnumeraciones.enEstadoMatricula.enMatriculadoActivo.ToString()
                                                                                        && obj.AlumnoID == objRetirado.AlumnoID
                                                                                        && obj.CarreraID == objRetirado.CarreraID)
                                                                                        .ToList());
                    }

                    foreach (var item in _listaUnion)
                    {
                        _lstDhbMatriculasActivosyRetiradosTemp.Remove(item);
                    }

                    _lstDhbMatriculasActivos = _lstDhbMatriculasActivosyRetiradosTemp;
                }
                else
                {
                    _lstDhbMatriculasActivos = _lstDhbMatriculasActivosyRetirados.Where(obj => obj.PeriodoID == objPeriodo.PeriodoID).ToList();
                }


                // Within each career, rows are deduplicated by keeping the first row per key and
                // then sorted by that key. A student therefore appears once per period and career,
                // but can appear again under another period or career.
                if (_ListaCarreras.Count > 0)
                {
                    foreach (var objCarrera in _ListaCarreras)
                    {
                        if (_IncluirAlumnosLibresPagantes == CNEnumeraciones.enTipoAlumnoLibreyPagante.enLibre.ToString())
                        {
                            // Students of type enLibre are keyed by PersonaID, while the paying
                            // and default branches key by AlumnoID. PlanTipoAlumnoID is compared
                            // against the enum name as text.
                            _ListaDatosFiltrados = _lstDhbMatriculasActivos.Where(obj => obj.CarreraID == objCarrera.CarreraID && obj.PlanTipoAlumnoID == CNEnumeraciones.enTipoAlumnoLibreyPagante.enLibre.ToString())
                                .GroupBy(obj => obj.PersonaID, (key, group) => group.First()).OrderBy(a => a.PersonaID).ToList();

                        }
                        else if (_IncluirAlumnosLibresPagantes == CNEnumeraciones.enTipoAlumnoLibreyPagante.enPagante.ToString())
                        {
                            _ListaDatosFiltrados = _lstDhbMatriculasActivos.Where(obj => obj.CarreraID == objCarrera.CarreraID && obj.PlanTipoAlumnoID == CNEnumeraciones.enTipoAlumnoLibreyPagante.enPagante.ToString())
                                .GroupBy(obj => obj.AlumnoID, (key, group) => group.First()).OrderBy(a => a.AlumnoID).ToList();

                        }
                        else
                        {
                            _ListaDatosFiltrados = _lstDhbMatriculasActivos.Where(obj => obj.CarreraID == objCarrera.CarreraID)
                                .GroupBy(obj => obj.AlumnoID, (key, group) => group.First()).OrderBy(a => a.AlumnoID).ToList();
                        }

                        _lstDhbMatriculasFiltrado.AddRange(_ListaDatosFiltrados);
                    }
                }
            }
            #endregion

            return _lstDhbMatriculasFiltrado;
        }
    }
}
