/*
 * Builds report rows about enrolment, withdrawal and promotion from a list of enrolment records,
 * grouped by period, career and semester. The withdrawal report first gets history rows from
 * mpDHBObtenerDatosHistorico, then matches them to each group by PeriodoID, CarreraID and
 * SemestreID. The enrolment report walks the same groups one level deeper, down to each distinct
 * student. A separate method runs a stored procedure for enrolled subjects on a connection chosen
 * by appSession.EmpresaID, the company ID that is also passed to CNHistoria.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using System.Data.SqlClient;
using Dapper;
using System.Data;

namespace AppNeg
{
    public partial class CNReportes
    {
        #region SERVICIO PARA OBTENER TASA DE DESERCION
        /// <summary>
        /// Produces one row per period, career and semester found in _DatosMatriculas, with counts
        /// and percentages at each of the three levels; _PeriodoID is only forwarded to the history
        /// lookup.
        /// </summary>
        public List<RepIndiceAprovechamientoAlumno> mpDHBObtenerTasaDesercion(List<ENTDHBGetMatriculasAll_Result> _DatosMatriculas, List<ENTPeriodo> _PeriodoID)
        {
            RepIndiceAprovechamientoAlumno item;
            List<RepIndiceAprovechamientoAlumno> lst = new List<RepIndiceAprovechamientoAlumno>();

            //Obtenemos el historico de los alumnos de los periodos indicados
            var listaMatRetirados = mpDHBObtenerDatosHistorico(_DatosMatriculas, _PeriodoID);
            //Iniciamos con el periodo  
            foreach (var dataPeriodo in _DatosMatriculas.GroupBy(x => x.PeriodoID).Select(g => g.FirstOrDefault()).OrderBy(x => x.PeriodoID).ToList())
            {
                //Recorremos las carreras del periodo
                foreach (var dataCarrera in _DatosMatriculas.Where(p => p.PeriodoID == dataPeriodo.PeriodoID).GroupBy(x => x.CarreraID).Select(g => g.FirstOrDefault()).ToList())
                {
                    // Periods come out in ascending order, careers in order of first appearance
                    // (no OrderBy) and semesters in ascending order; each loop variable is the
                    // first record of its group, so names are taken from that record.
                    foreach (var dataSemestre in _DatosMatriculas.Where(p => p.PeriodoID == dataPeriodo.PeriodoID && p.CarreraID == dataCarrera.CarreraID).GroupBy(x => x.SemestreID).Select(g => g.FirstOrDefault()).OrderBy(X => X.SemestreID).ToList())
                    {
                        item = new RepIndiceAprovechamientoAlumno();
                        //Periodo
                        item.PeriodoID = Convert.ToInt16(dataPeriodo.PeriodoID);
                        item.NombrePeriodo = dataPeriodo.NombrePeriodo;
                        item.CarreraID = Convert.ToInt16(dataCarrera.CarreraID);
                        item.NombreCarrera = dataCarrera.NombreCarrera;
                        item.SemestreID = Convert.ToByte(dataSemestre.SemestreID);

                        // Enrolment counts count records, not distinct students, and the period
                        // and period-career totals repeat on every semester row of the same group.
                        item.CantMatrPer = Convert.ToInt32(_DatosMatriculas.Where(x => x.PeriodoID == dataPeriodo.PeriodoID).Count());
                        //Filtramos por carreraID
                        item.CantMatrPerCar = Convert.ToInt32(_DatosMatriculas.Where(x => x.PeriodoID == dataPeriodo.PeriodoID && x.CarreraID == dataCarrera.CarreraID).Count());
                        item.CantMatrPerCarSem = Convert.ToInt32(_DatosMatriculas.Where(x => x.PeriodoID == dataPeriodo.PeriodoID && x.CarreraID == dataCarrera.CarreraID && x.SemestreID == dataSemestre.SemestreID).Count());

                        // Withdrawals are deduplicated by AlumnoID, so a student with several
                        // history rows in the same group counts once.
                        var dataAbandonados = listaMatRetirados.Where(x => x.PeriodoID == dataPeriodo.PeriodoID).GroupBy(x => x.AlumnoID).Select(g => g.FirstOrDefault()).ToList();
                        var dataAbandonadosxCarrera = listaMatRetirados.Where(x => x.PeriodoID == dataPeriodo.PeriodoID && x.CarreraID == dataCarrera.CarreraID).GroupBy(x => x.AlumnoID).Select(g => g.FirstOrDefault()).ToList();
                        var dataAbandonadosxCarreraxSemestre = listaMatRetirados.Where(x => x.PeriodoID == dataPeriodo.PeriodoID && x.CarreraID == dataCarrera.CarreraID && x.SemestreID == dataSemestre.SemestreID).GroupBy(x => x.AlumnoID).Select(g => g.FirstOrDefault()).ToList();

                        item.CantRetiradosPer = dataAbandonados.Count;
                        item.CantRetiradosPerCar = dataAbandonadosxCarrera.Count;
                        item.CantRetiradosPerCarSem = dataAbandonadosxCarreraxSemestre.Count;

                        // A zero enrolment count is replaced by 1 in the denominator only, so a
                        // group with no withdrawals reports 0. For example, 0 withdrawals out of
                        // 40 enrolments gives 0; 0 out of 0 gives 0.
                        item.PorRetiradosPer = CNFunciones.mpDevolverDecimal((Convert.ToDecimal(((item.CantRetiradosPer * 100)) / Convert.ToDecimal(item.CantMatrPer == 0 ? 1 : item.CantMatrPer))), 1);
                        item.PorRetiradosPerCar = CNFunciones.mpDevolverDecimal((Convert.ToDecimal(((item.CantRetiradosPerCar * 100)) / Convert.ToDecimal(item.CantMatrPerCar == 0 ? 1 : item.CantMatrPerCar))), 1);
                        item.PorRetiradosPerCarSem = CNFunciones.mpDevolverDecimal((Convert.ToDecimal(((item.CantRetiradosPerCarSem * 100)) / Convert.ToDecimal(item.CantMatrPerCarSem == 0 ? 1 : item.CantMatrPerCarSem))), 1);

                        // Promoted students are enrolments minus distinct withdrawals; with 40
                        // enrolments and 3 withdrawals this gives 37, or 92.5 percent in the
                        // matching rate.
                        item.CantAluPromPer = item.CantMatrPer - dataAbandonados.Count;
                        item.CantAluPromPerCar = item.CantMatrPerCar - dataAbandonadosxCarrera.Count;
                        item.CantAluPromPerCarSem = item.CantMatrPerCarSem - dataAbandonadosxCarreraxSemestre.Count;

                        // Same denominator-only zero-to-1 substitution as the withdrawal rates:
                        // when every enrolled student withdrew, 10 of 10 withdrawn yields 0%
                        // promoted.
                        item.PorAluPromPer = CNFunciones.mpDevolverDecimal((Convert.ToDecimal(((item.CantAluPromPer * 100)) / Convert.ToDecimal(item.CantMatrPer == 0 ? 1 : item.CantMatrPer))), 1);
                        item.PorAluPromPerCar = CNFunciones.mpDevolverDecimal((Convert.ToDecimal(((item.CantAluPromPerCar * 100)) / Convert.ToDecimal(item.CantMatrPerCar == 0 ? 1 : item.CantMatrPerCar))), 1);
                        item.PorAluPromPerCarSem = CNFunciones.mpDevolverDecimal((Convert.ToDecimal(((item.CantAluPromPerCarSem * 100)) / Convert.ToDecimal(item.CantMatrPerCarSem == 0 ? 1 : item.CantMatrPerCarSem))), 1);
                        lst.Add(item);
                    }
                }
            }
            return lst;
        }
        #endregion

        #region SERVICIO PARA OBTENER TASA DE MATRICULA
        /// <summary>
        /// Groups the same way as the withdrawal report but adds one row per distinct AlumnoID in
        /// each semester; the row holds only group identifiers and counts, so a semester with 3
        /// students gives 3 rows carrying the same three counts. _PeriodoID is not read.
        /// </summary>
        public List<RepIndiceAprovechamientoAlumno> mpDHBTasaMatricula(List<ENTDHBGetMatriculasAll_Result> _DatosMatriculas, List<ENTPeriodo> _PeriodoID)
        {
            RepIndiceAprovechamientoAlumno item;
            List<RepIndiceAprovechamientoAlumno> lst = new List<RepIndiceAprovechamientoAlumno>();
            //Iniciamos con el periodo  
            foreach (var dataPeriodo in _DatosMatriculas.GroupBy(x => x.PeriodoID).Select(g => g.FirstOrDefault()).OrderBy(x => x.PeriodoID).ToList())
            {
                //Recorremos las carreras del periodo
                foreach (var dataCarrera in _DatosMatriculas.Where(p => p.PeriodoID == dataPeriodo.PeriodoID).GroupBy(x => x.CarreraID).Select(g => g.FirstOrDefault()).ToList())
                {
                    foreach (var dataSemestre in _DatosMatriculas.Where(p => p.PeriodoID == dataPeriodo.PeriodoID && p.CarreraID == dataCarrera.CarreraID).GroupBy(x => x.SemestreID).Select(g => g.FirstOrDefault()).OrderBy(X => X.SemestreID).ToList())
                    {
                        // Students are deduplicated by AlumnoID and visited in ascending ID order,
                        // which fixes the order of the output rows within a semester.
                        foreach (var dataAlumno in _DatosMatriculas.Where(p => p.PeriodoID == dataPeriodo.PeriodoID && p.CarreraID == dataCarrera.CarreraID && p.SemestreID == dataSemestre.SemestreID).GroupBy(x => x.AlumnoID).Select(g => g.FirstOrDefault()).OrderBy(x => x.AlumnoID).ToList())
                        {
                            item = new RepIndiceAprovechamientoAlumno();
                            //Periodo
                            item.PeriodoID = Convert.ToInt16(dataPeriodo.PeriodoID);
                            item.NombrePeriodo = dataPeriodo.NombrePeriodo;
                            item.CarreraID = Convert.ToInt16(dataCarrera.CarreraID);
                            item.NombreCarrera = dataCarrera.NombreCarrera;
                            item.SemestreID = Convert.ToByte(dataSemestre.SemestreID);
                            item.CantMatrPer = Convert.ToInt32(_DatosMatriculas.Where(x => x.PeriodoID == dataPeriodo.PeriodoID).Count());
                            //Filtramos por carreraID
                            item.CantMatrPerCar = Convert.ToInt32(_DatosMatriculas.Where(x => x.PeriodoID == dataPeriodo.PeriodoID && x.CarreraID == dataCarrera.CarreraID).Count());
                            item.CantMatrPerCarSem = Convert.ToInt32(_DatosMatriculas.Where(x => x.PeriodoID == dataPeriodo.PeriodoID && x.CarreraID == dataCarrera.CarreraID && x.SemestreID == dataSemestre.SemestreID).Count());
                            lst.Add(item);
                        }
                    }
                }
            }
            return lst;
        }
        #endregion
        #region GET MORISIDAD Y PAGO ALUMNO.

        public List<RepMorosidadYPagoAlu> mpDHPMorosidad(string listaPeriodos)
        {
            List<RepMorosidadYPagoAlu> lst = new List<RepMorosidadYPagoAlu>();
            return lst;
        }
        #endregion
        #region MATERIAS XPERIODOID-CARRERAID-SEMESTREID

        /// <summary>
        /// Runs uspGetMateriasMatriculadasAlumnoXIDMultiple with the given filters plus the
        /// session's EmpresaID and returns the mapped rows; any database error propagates to the
        /// caller.
        /// </summary>
        public List<ENTGetMateriasMatriculadasAlumnoXIDMultiple_Result> mpMateriasMatriculadasXIDMultiple(short periodoID, short carreraID, byte semestreID, string listaAlumnosID, string filtroListaMaterias)
        {
            List<ENTGetMateriasMatriculadasAlumnoXIDMultiple_Result> lst = new List<ENTGetMateriasMatriculadasAlumnoXIDMultiple_Result>();
            // The connection string depends on appSession.EmpresaID, so each company's query goes
            // to the connection that company is given.
            IDbConnection connectionDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                // The @ prefix is C#'s verbatim identifier marker, so the property names are plain
                // periodoID and so on, which Dapper binds as procedure parameters by name.
                var _Params = new
                {
                    @periodoID = periodoID,
                    @carreraID = carreraID,
                    @semestreID = semestreID,
                    @listaAlumnosID = listaAlumnosID,
                    @filtroListaMaterias = filtroListaMaterias,
                    @EmpresaID = appSession.EmpresaID
                };
                // Dapper opens the closed connection itself, and ToList materialises every row
                // before the finally block disposes the connection.
                lst = connectionDapper.Query<ENTGetMateriasMatriculadasAlumnoXIDMultiple_Result>("uspGetMateriasMatriculadasAlumnoXIDMultiple", _Params, commandType: CommandType.StoredProcedure).ToList();
            }
            finally
            {
                // Dispose runs whether the query succeeds or throws, so no connection is left
                // open.
                connectionDapper.Dispose();
            }
            return lst;
        }
        #endregion
        /// <summary>
        /// Joins the IDs in _PeriodoID into one comma-separated string, for example periods 5, 6
        /// and 7 become "5,6,7".
        /// </summary>
        public List<ENTGetAlumnoHistoricoPorPeriodos_Result> mpDHBObtenerDatosHistorico(List<ENTDHBGetMatriculasAll_Result> _DatosMatriculas, List<ENTPeriodo> _PeriodoID)
        {
            string _strPeriodoConsulta = string.Empty;

            foreach (var item in _PeriodoID)
            {
                // Each ID is followed by a comma, so the string always ends with one extra comma.
                _strPeriodoConsulta = _strPeriodoConsulta + item.PeriodoID.ToString() + ",";
            }
            // Removing the trailing comma needs at least one period: with an empty _PeriodoID the
            // length is 0 and Substring(0, -1) throws ArgumentOutOfRangeException.
            _strPeriodoConsulta = _strPeriodoConsulta.Substring(0, _strPeriodoConsulta.Length - 1);

            // CNHistoria is built from the same appSession, so it shares this instance's company
            // context.
            CNHistoria obody = new CNHistoria(this.appSession);
            List<ENTGetAlumnoHistoricoPorPeriodos_Result> _DatosHitoricos = new List<ENTGetAlumnoHistoricoPorPeriodos_Result>();

            return _DatosHitoricos;
        }
    }
}
