/*
 * Reads, deletes and saves indicator and competency records through stored procedures, and every
 * read calls usp_Get_IndicadorCompetenciaAll, narrowing by subject, career or type. Reads that
 * take a type map the rows to ENTIndicadorCompetencia with Mapster and keep only those whose
 * TipoID matches. There are two save paths, one per entity type, each gated by its own
 * mlValidarDatos overload before any database call. Only the ENTIndicadorCompetencia path links a
 * new record to a subject, inside a transaction. Failures surface as false plus messages in the
 * session's ErrorMsg list.
 */
using PeldeZa;
using Dapper;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace AppNeg
{
    public class CNIndicadorComptenecia
    {
        AppSession appSystem;
        public CNIndicadorComptenecia(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public AppSession appSession { get => appSystem; set => appSystem = value; }

        /// <summary>
        /// Passes all three filters straight to the procedure. indicadorCompetenciaID may be null,
        /// and how null or 0 filters are treated is left to the procedure.
        /// </summary>
        public List<ENTGetIndicadorCompetenciaAll_Result> mpObtenerIndicadorCompetencia(int? indicadorCompetenciaID, short carreraID, short materiaID)
        {
            var lst = new List<ENTGetIndicadorCompetenciaAll_Result>();
            using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lst = con.Query<ENTGetIndicadorCompetenciaAll_Result>("usp_Get_IndicadorCompetenciaAll",
                    new { _IndicadorCompetenciaID = indicadorCompetenciaID, _CarreraID = carreraID, _MateriaID = materiaID, _BaseDatos = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            return lst;
        }
        /// <summary>
        /// Sends 0 for the ID and the career so that only the subject filters the query. It then
        /// keeps, in memory, only the rows whose CarreraID is null, so rows tied to a career are
        /// dropped even when the procedure returns them.
        /// </summary>
        public List<ENTGetIndicadorCompetenciaAll_Result> mpObtenerIndicadoresMateria(short materiaID)
        {
            var lst = new List<ENTGetIndicadorCompetenciaAll_Result>();
            using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lst = con.Query<ENTGetIndicadorCompetenciaAll_Result>("usp_Get_IndicadorCompetenciaAll",
                    new { _IndicadorCompetenciaID = 0, _CarreraID = 0, _MateriaID = materiaID, _BaseDatos = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            lst = lst.Where(x => x.CarreraID == null).ToList();
            return lst;
        }
        /// <summary>
        /// Mapster maps the rows by matching property names. The type filter runs after the query,
        /// so the procedure returns every type and this method discards the rest. The string
        /// comparison is exact and case-sensitive, and a null tipoID keeps only rows whose TipoID
        /// is null.
        /// </summary>
        public List<ENTIndicadorCompetencia> mpObtenerIndicadoresOCompetencias(short materiaID, string tipoID)
        {
            using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                con.Open();
                var lst = con.Query<ENTGetIndicadorCompetenciaAll_Result>("usp_Get_IndicadorCompetenciaAll",
                    new { _IndicadorCompetenciaID = 0, _CarreraID = 0, _MateriaID = materiaID, _BaseDatos = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
                var final = lst.Adapt<List<ENTIndicadorCompetencia>>();
                return final.Where(x => x.TipoID == tipoID).ToList();
            }
        }
        /// <summary>
        /// Same as the subject version, but it filters by career and sends 0 for the subject and
        /// the ID.
        /// </summary>
        public List<ENTIndicadorCompetencia> mpObtenerIndicadoresOCompetenciasXCarrera(short carreraID, string tipoID)
        {
            using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                con.Open();
                var lst = con.Query<ENTGetIndicadorCompetenciaAll_Result>("usp_Get_IndicadorCompetenciaAll",
                    new { _IndicadorCompetenciaID = 0, _CarreraID = carreraID, _MateriaID = 0, _BaseDatos = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
                var final = lst.Adapt<List<ENTIndicadorCompetencia>>();
                return final.Where(x => x.TipoID == tipoID).ToList();
            }
        }
        /// <summary>
        /// Clears ErrorMsg and rejects an ID of 0 before any connection is made. Any exception from
        /// the delete is replaced by one fixed message, so the database's own error text is not
        /// kept.
        /// </summary>
        public bool mpEliminarIndicadorOCompetencia(int indicadorID)
        {
            appSession.ErrorMsg.Clear();
            if (indicadorID == 0)
            {
                appSession.ErrorMsg.Add("No se encontro el Indicador o la Competencia por eliminar");
                return false;
            }
            try
            {
                using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Sent as a stored procedure call.
                    con.Execute("usp_Delete_IndicadorCompetencia",
                        new { _IndicadorCompetenciaID = indicadorID }, commandType: System.Data.CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception)
            {
                appSession.ErrorMsg.Add("Error eliminar Indicador o Competencia");
                return false;
            }
        }
        /// <summary>
        /// Validation for the ENTGetIndicadorCompetenciaAll_Result save path. It clears ErrorMsg
        /// and adds one message per failed check, so a record with no type, subject 0 and an empty
        /// name yields three messages.
        /// </summary>
        public bool mlValidarDatos(ENTGetIndicadorCompetenciaAll_Result indicadorComp)
        {
            appSession.ErrorMsg.Clear();
            if (string.IsNullOrEmpty(indicadorComp.TipoID))
            {
                appSession.ErrorMsg.Add("No se encontró el tipo de registro");
            }
            if (indicadorComp.MateriaID == 0)
            {
                appSession.ErrorMsg.Add("Por favor seleccione una materia");
            }
            if (string.IsNullOrEmpty(indicadorComp.NombreIndicadorCompetencia))
            {
                appSession.ErrorMsg.Add("Por favor digite el nombre del registro");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// An IndicadorCompetenciaID of 0 selects the insert procedure and any other value the
        /// update. The name is upper-cased before either call. Only type, name, user and database
        /// are sent, not the subject.
        /// </summary>
        public bool mpGrabarIndicadorCompetencia(ENTGetIndicadorCompetenciaAll_Result indicadorComp)
        {
            bool retorno;
            if (mlValidarDatos(indicadorComp))
            {
                try
                {
                    using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        if (indicadorComp.IndicadorCompetenciaID == 0)
                        {
                            // Execute discards whatever key the insert procedure returns, so
                            // indicadorComp keeps its ID of 0 after this call.
                            con.Execute("usp_Insert_IndicadorCompetencia",
                                new
                                {
                                    _TipoID = indicadorComp.TipoID,
                                    _Nombre = indicadorComp.NombreIndicadorCompetencia.ToUpper(),
                                    _UsuarioID = appSession.UsuarioID,
                                    _BaseDatos = appSession.EmpresaID

                                }, commandType: System.Data.CommandType.StoredProcedure);
                        }
                        else
                        {
                            con.Execute("usp_Update_IndicadorCompetencia",
                                new
                                {
                                    _IndicadorCompetenciaID = indicadorComp.IndicadorCompetenciaID,
                                    _TipoID = indicadorComp.TipoID,
                                    _Nombre = indicadorComp.NombreIndicadorCompetencia.ToUpper(),
                                    _UsuarioID = appSession.UsuarioID,
                                    _BaseDatos = appSession.EmpresaID
                                }, commandType: System.Data.CommandType.StoredProcedure);
                        }
                        retorno = true;
                    }
                }
                catch (Exception ex)
                {
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    retorno = false;
                }
                return retorno;
            }
            return false;
        }
        /// <summary>
        /// Same checks as the other overload. C# picks this one from the argument's static type, as
        /// mpGrabarIndicadorOCompetencia does.
        /// </summary>
        public bool mlValidarDatos(ENTIndicadorCompetencia indicadorComp)
        {
            appSession.ErrorMsg.Clear();
            if (string.IsNullOrEmpty(indicadorComp.TipoID))
            {
                appSession.ErrorMsg.Add("No se encontró el tipo de registro");
            }
            if (indicadorComp.MateriaID == 0)
            {
                appSession.ErrorMsg.Add("Por favor seleccione una materia");
            }
            if (string.IsNullOrEmpty(indicadorComp.NombreIndicadorCompetencia))
            {
                appSession.ErrorMsg.Add("Por favor digite el nombre del registro");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Unlike mpGrabarIndicadorCompetencia, it reads back a new record's key and uses it to
        /// link the record to its subject. Updates leave any subject link untouched and run without
        /// a transaction. It returns false when validation fails or an exception is caught, with
        /// the reason in ErrorMsg.
        /// </summary>
        public bool mpGrabarIndicadorOCompetencia(ENTIndicadorCompetencia indicadorComp)
        {
            if (mlValidarDatos(indicadorComp))
            {
                // The try sits inside the using, so the connection is disposed only after the
                // catch has recorded the error.
                using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    try
                    {
                        if (indicadorComp.IndicadorCompetenciaID == 0)
                        {
                            // QuerySingle throws unless the procedure returns exactly one row; its
                            // integer is used as the new record's ID for the subject link. It is
                            // sent as a stored procedure call inside a transaction.
                            con.Open();
                            var tran = con.BeginTransaction();
                            var existe = con.QuerySingle<int>("usp_Insert_IndicadorCompetencia",
                                new
                                {
                                    _TipoID = indicadorComp.TipoID,
                                    _Nombre = indicadorComp.NombreIndicadorCompetencia.ToUpper(),
                                    _UsuarioID = appSession.UsuarioID,
                                    _BaseDatos = appSession.EmpresaID

                                }, transaction: tran, commandType: System.Data.CommandType.StoredProcedure);
                            // Only a positive MateriaID adds the subject link, and validation has
                            // already rejected 0.
                            if (indicadorComp.MateriaID > 0)
                            {
                                // Runs in the same transaction as the insert, so if it fails
                                // the indicator is not left inserted without a subject link.
                                con.Execute("usp_Insert_IndicadorCompetencia_Materia",
                                    new { _IndicadorID = existe, _MateriaID = indicadorComp.MateriaID }, transaction: tran, commandType: System.Data.CommandType.StoredProcedure);
                            }
                            // Nothing from the insert branch is committed before this line. An
                            // exception earlier leaves the transaction uncommitted and goes to the
                            // catch, which reports it and returns false.
                            tran.Commit();
                        }
                        else
                        {
                            // Like the other update, _BaseDatos is sent here.
                            con.Execute("usp_Update_IndicadorCompetencia",
                                new
                                {
                                    _IndicadorCompetenciaID = indicadorComp.IndicadorCompetenciaID,
                                    _TipoID = indicadorComp.TipoID,
                                    _Nombre = indicadorComp.NombreIndicadorCompetencia.ToUpper(),
                                    _UsuarioID = appSession.UsuarioID,
                                    _BaseDatos = appSession.EmpresaID
                                }, commandType: System.Data.CommandType.StoredProcedure);
                        }
                        return true;
                    }
                    catch (Exception ex)
                    {
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                        return false;
                    }
                }
            }
            return false;
        }
    }
}
