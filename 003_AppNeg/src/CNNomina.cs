/*
 * Loads and saves the academic roster of one period, semester, career, shift and section, using
 * Dapper over a connection string chosen by appSession.EmpresaID. Reads go through the
 * GetNominaAcademica stored procedure, and mlObtenerNomina also converts the rows into
 * ENTNominaAcademica objects kept in a static list shared by every instance. mlGrabarNomina
 * validates first, then in one transaction deletes the group's stored rows, inserts the given ones
 * as a single built SQL text run by Ejecuta_SQL, and for two company IDs runs a per-student
 * procedure. Validation and save failures come back as false, with the reason in
 * appSession.ErrorMsg.
 */
using System;
using Dapper;
using PeldeZa;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Globalization;
using System.Collections.Generic;

namespace AppNeg
{
    public class CNNomina
    {
        AppSession _appSession;
        public CNNomina(AppSession sessionApp) { appSession = sessionApp; }
        /// <summary>
        /// These lists are static, so every CNNomina instance and caller shares them;
        /// gFilasOriginales is replaced on each mlObtenerNomina call.
        /// </summary>
        public static List<ENTNominaAcademica> gFilasOriginales = new List<ENTNominaAcademica>();
        public static List<ENTNominaAcademica> gFilasAgregadas = new List<ENTNominaAcademica>();
        public static List<ENTNominaAcademica> gFilasModificadas = new List<ENTNominaAcademica>();
        public static List<ENTNominaAcademica> gFilasEliminadas = new List<ENTNominaAcademica>();

        public AppSession appSession { get => _appSession; set => _appSession = value; }

        /// <summary>
        /// Returns the raw procedure rows, not the converted list; the converted copy only reaches
        /// callers through gFilasOriginales. AlumnoID is passed as 0 on every call.
        /// </summary>
        public List<ENTGetNominaAcademica_Result> mlObtenerNomina(Int16 _PeriodoID, byte _SemestreID, Int16 _CarreraID, byte _TurnoID, string _SeccionID)
        {
            List<ENTNominaAcademica> ls_aca = new List<ENTNominaAcademica>();
            List<ENTGetNominaAcademica_Result> lnNomina = new List<ENTGetNominaAcademica_Result>();

            using (SqlConnection dbConn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lnNomina.AddRange(dbConn.Query<ENTGetNominaAcademica_Result>("GetNominaAcademica", new { PeriodoID = _PeriodoID, SemestreID = _SemestreID, CarreraID = _CarreraID, TurnoID = _TurnoID, SeccionID = _SeccionID, AlumnoID = 0, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList());
            }

            foreach (var item in lnNomina)
            {
                ENTNominaAcademica ln_aca = new ENTNominaAcademica();
                ln_aca.RegNominaID = item.RegNominaID;
                ln_aca.PeriodoID = item.PeriodoID;
                ln_aca.SemestreID = item.SemestreID;
                ln_aca.CarreraID = item.CarreraID;
                ln_aca.TurnoID = item.TurnoID;
                ln_aca.SeccionID = item.SeccionID;
                ln_aca.AlumnoID = item.AlumnoID;

                if (item.CondicionID == null)
                { ln_aca.CondicionID = string.Empty; }
                else
                {
                    if (item.CondicionID.ToString().Trim() == "1")
                    { ln_aca.CondicionID = "Inscrito"; }
                    else
                    { ln_aca.CondicionID = "0"; }
                }
                _ = item.VisualizarSN;
                ln_aca.VisualizarSN = item.VisualizarSN;
                // This sets the CondicionID kept on the row: null becomes "0", and any other value
                // becomes its trimmed text, so " 1 " is stored as "1".
                ln_aca.CondicionID = Convert.ToString(item.CondicionID == null ? "0" : item.CondicionID).Trim();
                // Convert.ToDateTime turns a null date into DateTime.MinValue instead of throwing,
                // so a missing date is stored as the minimum date.
                ln_aca.FechaInicio = Convert.ToDateTime(item.FechaInicio);
                ln_aca.FechaFin = Convert.ToDateTime(item.FechaFin);
                ls_aca.Add(ln_aca);
            }
            // Assigns a new list reference, so a reference taken from an earlier call keeps the
            // old rows.
            gFilasOriginales = ls_aca;
            return lnNomina;
        }

        /// <summary>
        /// Runs the same query as mlObtenerNomina but returns the rows as they are and leaves the
        /// static lists untouched.
        /// </summary>
        public List<ENTGetNominaAcademica_Result> mlObtenerNominaWeb(Int16 periodoID, byte semestreID, Int16 carreraID, byte turnoID, string seccionID)
        {
            List<ENTGetNominaAcademica_Result> lnNomina = new List<ENTGetNominaAcademica_Result>();
            using (SqlConnection dbConn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lnNomina = dbConn.Query<ENTGetNominaAcademica_Result>("GetNominaAcademica", new { PeriodoID = periodoID, SemestreID = semestreID, CarreraID = carreraID, TurnoID = turnoID, SeccionID = seccionID, AlumnoID = 0, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
            }

            return lnNomina;
        }

        /// <summary>
        /// Fails when the list is empty or every row has AlumnoID 0, for example three rows all
        /// with AlumnoID 0. ErrorMsg is cleared first, so only this call's messages decide the
        /// result. A null list throws.
        /// </summary>
        public bool mlValidarDatos(List<ENTNominaAcademica> _AlumnoHistorico)
        {
            appSession.ErrorMsg.Clear();

            if (_AlumnoHistorico.Where(p => p.AlumnoID != 0).ToList().Count == 0)
            { appSession.ErrorMsg.Add("No hay alumnos registrados"); }

            if (appSession.ErrorMsg.Count > 0)
            { return false; }

            return true;
        }

        /// <summary>
        /// The delete takes its key only from nominaAca[0], so every row is expected to belong to
        /// that same period, career, semester, shift and section. Validation has already guaranteed
        /// at least one row.
        /// </summary>
        public bool mlGrabarNomina(List<ENTNominaAcademica> nominaAca)
        {
            if (mlValidarDatos(nominaAca))
            {
                try
                {
                    SqlBuilder funcSql = new SqlBuilder();
                    CNFunciones funcGral = new CNFunciones(appSession);
                    using (SqlConnection sqlConnNetD = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        sqlConnNetD.Open();
                        // Every command below runs in this transaction. If anything throws before
                        // Commit, disposing the connection rolls back the delete and the inserts
                        // together.
                        SqlTransaction tran = sqlConnNetD.BeginTransaction();
                        sqlConnNetD.Execute("DELETE GRAL_NominaAcademica WHERE PeriodoID=@PeriodoID and CarreraID = @CarreraID and SemestreID = @SemestreID and TurnoID =@TurnoID and SeccionID = @SeccionID",
                        new
                        {
                            EmpresaID = appSession.EmpresaID,
                            PeriodoID = Convert.ToInt16(nominaAca[0].PeriodoID),
                            CarreraID = Convert.ToInt16(nominaAca[0].CarreraID),
                            SemestreID = Convert.ToByte(nominaAca[0].SemestreID),
                            TurnoID = Convert.ToByte(nominaAca[0].TurnoID),
                            SeccionID = Convert.ToString(nominaAca[0].SeccionID)
                        }, transaction: tran);

                        // The order of these column names must match the order of the values added
                        // for each row below.
                        List<string> lColumnas = new List<string>();
                        lColumnas.Add("PeriodoID");
                        lColumnas.Add("SemestreID");
                        lColumnas.Add("CarreraID");
                        lColumnas.Add("TurnoID");
                        lColumnas.Add("SeccionID");
                        lColumnas.Add("AlumnoID");
                        lColumnas.Add("AlumnoAdicional");
                        lColumnas.Add("VisualizarSN");
                        lColumnas.Add("FechaInicio");
                        lColumnas.Add("FechaFin");
                        lColumnas.Add("FechaRegistro");
                        lColumnas.Add("UsuarioID");
                        lColumnas.Add("SucursalID");
                        lColumnas.Add("EmpresaID");

                        List<string[]> filas = new List<string[]>();
                        foreach (var element in nominaAca)
                        {
                            List<string> filaDatos = new List<string>();
                            // Values are spliced into SQL text, so numbers go in bare and text
                            // goes in single quotes.
                            filaDatos.Add(element.PeriodoID.ToString());
                            filaDatos.Add(element.SemestreID.ToString());
                            filaDatos.Add(element.CarreraID.ToString());
                            filaDatos.Add(element.TurnoID.ToString());
                            // Quotes inside the text are doubled before it is wrapped, so O'Neil
                            // becomes 'O''Neil'.
                            filaDatos.Add(("'" + element.SeccionID.ToString().Replace("'", "''") + "'"));
                            filaDatos.Add(element.AlumnoID.ToString());
                            filaDatos.Add(("'" + element.AlumnoAdicional.ToString() + "'"));
                            // true becomes 1, and false or null becomes 0.
                            filaDatos.Add((element.VisualizarSN == true ? 1 : 0).ToString());
                            // Dates are sent as yyyyMMdd, which does not depend on culture, and
                            // .Value throws if a date is null. That error ends up in the catch.
                            filaDatos.Add(("'" + element.FechaInicio.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'"));
                            filaDatos.Add(("'" + element.FechaFin.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'"));
                            filaDatos.Add(funcGral.mpGetDateTimeString());
                            filaDatos.Add(appSession.UsuarioID.ToString());
                            filaDatos.Add(appSession.SucursalID.ToString());
                            filaDatos.Add(("'" + appSession.EmpresaID.ToString().Replace("'", "''") + "'"));

                            string[] fila = filaDatos.ToArray();
                            filas.Add(fila);
                        }

                        // The column names and the row arrays are combined into one statement for
                        // GRAL_NominaAcademica, and the next line runs it through Ejecuta_SQL
                        // inside the same transaction.
                        string cadena_SqlNomina = funcSql.mpArmarCadenaInsertSQL("GRAL_NominaAcademica", lColumnas, filas);

                        sqlConnNetD.Execute("Ejecuta_SQL", new { SQLQuery = cadena_SqlNomina }, transaction: tran, commandType: CommandType.StoredProcedure);

                        // Only for EmpresaID DAG or DAV. Rows with AlumnoID 0 or with
                        // AlumnoAdicional true are skipped. Each remaining row adds one exec line,
                        // so CodReferencia " A1 " with AlumnoID 7 gives: exec
                        // InsertaNominaAcademico 'A1', 7.
                        if (appSession.EmpresaID == "DAG" || appSession.EmpresaID == "DAV")
                        {
                            string SQLAcademicoALS = string.Empty;
                            List<ENTNominaAcademica> nominaAlumno = nominaAca.Where(q => q.AlumnoID != 0 && Convert.ToBoolean(q.AlumnoAdicional) == false).ToList();
                            foreach (var element in nominaAlumno)
                            {
                                SQLAcademicoALS += "exec InsertaNominaAcademico '" + element.CodReferencia.Trim().Replace("'", "''") + "', " + element.AlumnoID + (Environment.NewLine);
                            }

                            // The whole batch of exec lines is sent in one call, inside the same
                            // transaction as the delete and the insert.
                            sqlConnNetD.Execute("Ejecuta_SQL", new { SQLQuery = SQLAcademicoALS }, transaction: tran, commandType: CommandType.StoredProcedure);
                        }
                        // The commit comes only after every step has run, so the roster is
                        // replaced either completely or not at all.
                        tran.Commit();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // The inner exception's message is used when there is one, since it often
                    // holds the underlying database error. Nothing was committed, and the caller
                    // gets false.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            else
            { return false; }

        }
    }
}
