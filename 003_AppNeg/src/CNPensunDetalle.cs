/*
 * Loads and saves a pensum's subject rows and the prerequisite links between subjects. Every
 * method but mpObtenerPensunDetalle opens its own SqlConnection, using the connection string
 * picked by appSession.EmpresaID, and runs stored procedures through Dapper. Dapper opens and
 * closes that connection around each call. The save and delete methods catch failures, add the
 * inner exception's message (or the outer one when there is none) to appSession.ErrorMsg, and
 * return a failure value instead of throwing. mpGrabarMateriaPrerrequisito runs mlValidarDatos
 * first, and that empties ErrorMsg, so callers should read the list only after the call.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using System.Data;

namespace AppNeg
{
    public class CNPensunDetalle
    {
        #region MiembrosAcceso 

        /// <summary>
        /// Backing field for appSession, which supplies the company, branch and user IDs sent with
        /// the procedure calls and the ErrorMsg list where failures are reported.
        /// </summary>
        private AppSession cmAppSession;

        public AppSession appSession
        {
            get { return cmAppSession; }
            set { cmAppSession = value; }
        }

        #endregion

        #region Constructores

        public CNPensunDetalle(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Gets the rows for the given pensum, semester and curricular plan from
        /// CNPlanEstudios.mpObtenerPensun, then copies each one into a new entity and converts its
        /// numeric fields to the entity's types.
        /// </summary>
        public List<ENTPensunDetalle> mpObtenerPensunDetalle(short _PensumID, byte _SemestreID, short _PlanCurricularID)
        {
            var m_CNPensun = new CNPlanEstudios(appSession);
            var Materias = new List<ENTPensunDetalle>();



            var lstPensun = m_CNPensun.mpObtenerPensun(_PensumID, 0, _SemestreID, _PlanCurricularID);

            foreach (var item in lstPensun)
            {
                ENTPensunDetalle d = new ENTPensunDetalle();
                d.PensunDetalleID = Convert.ToInt32(item.PensunDetalleID);
                d.PensunID = item.PensunID;
                d.SemestreID = (short)item.SemestreID;
                d.MateriaID = item.MateriaID;
                d.NombreMateria = item.NombreMateria;
                d.MateriaPreRequisitoID = item.MateriaPreRequisitoID;
                // Convert.ToInt16 and Convert.ToByte throw OverflowException when a value does not
                // fit, so a credit count above 32767 or an order above 255 stops the whole load.
                d.Creditos = Convert.ToInt16(item.CreditosMateria);
                d.Orden = Convert.ToByte(item.Orden);
                Materias.Add(d);
            }


            return Materias;

        }


        /// <summary>
        /// Returns the ID produced by the save procedure, or -1 when any step inside the try fails.
        /// </summary>
        public int mpGrabarPensunDetalle(ENTPensunDetalle _D)
        {
            int _PensunDetalleID = 0;
            try
            {
                using (var sql = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // SingleOrDefault gives 0 when the procedure returns no row and throws when it
                    // returns more than one; that throw lands in the catch, so the caller gets -1.
                    var result = sql.Query<int>("ups_PensunDetalle_GrabarPensun",
                    new
                    {
                        PensunID = _D.PensunID,
                        SemestreID = _D.SemestreID,
                        MateriaID = _D.MateriaID,
                        MateriaPreRequisito = _D.MateriaPreRequisitoID,
                        DocenteID = _D.MateriaTitularID,
                        PorcentajeMateria = _D.PorcenMateria,
                        Creditos = _D.Creditos,
                        Orden = _D.Orden,
                        _SucursalID = appSession.SucursalID,
                        _UsuarioID = appSession.UsuarioID,
                        _EmpresaID = appSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure).SingleOrDefault();

                    _PensunDetalleID = result;

                    // Runs on the same connection after the ID is stored, with no transaction
                    // around the two calls, so a failure here still turns the result into -1 even
                    // though the first procedure has already run.
                    sql.Execute("ups_Materia_GrabarOrden",
                   new
                   {
                       CarreraID = _D.CarreraID,
                       MateriaID = _D.MateriaID
                   });
                }
            }
            catch (Exception ex)
            {
                _PensunDetalleID = -1;
                // ErrorMsg is not cleared here, so the message is appended to whatever the list
                // already holds.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }

            return _PensunDetalleID;
        }

        /// <summary>
        /// Has no catch, so connection or query errors reach the caller instead of ErrorMsg; the
        /// short ID is widened to int before it is sent.
        /// </summary>
        public List<ENTGetMateriasPreRequisito_Result> mlObtenerMateriasPrerrequisito(short _MateriaIDPadre)
        {
            List<ENTGetMateriasPreRequisito_Result> lstMatPre = new List<ENTGetMateriasPreRequisito_Result>();

            using (var sql = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lstMatPre = sql.Query<ENTGetMateriasPreRequisito_Result>("ups_MateriaPreRequisito_Get",
                    new
                    {
                        MateriaIDPadre = Convert.ToInt32(_MateriaIDPadre),
                        EmpresaID = appSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure).ToList();

            }

            return lstMatPre;
        }

        /// <summary>
        /// Returns true once the call completes without an exception, even when no row matched the
        /// ID, because the affected-row count is not checked.
        /// </summary>
        public bool mpEliminarMateriaPrerrequisito(int _PrerrequisitoID)
        {
            try
            {
                using (var sql = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    sql.Execute("ups_MateriaPreRequisito_Eliminar",
                    new
                    {
                        PrerrequisitoID = _PrerrequisitoID
                    });

                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Clears ErrorMsg first so messages left by earlier calls cannot fail this check, then
        /// returns false exactly when a rule added a message; the only rule is a nonzero
        /// MateriaIDPrerrequisito.
        /// </summary>
        public bool mlValidarDatos(ENTMateriaPrerrequisito _MatPre)
        {
            appSession.ErrorMsg.Clear();

            if (_MatPre.MateriaIDPrerrequisito == 0)
            {
                appSession.ErrorMsg.Add("• Debe ingresar la materia");
            }

            if (appSession.ErrorMsg.Count > 0)
                return false;

            return true;
        }
        /// <summary>
        /// A PrerrequisitoID of 0 inserts a new link; any other value edits that link and sends
        /// only the new prerequisite subject, so a changed PensunDetalleID or MateriaIDPadre is not
        /// saved on edit.
        /// </summary>
        public bool mpGrabarMateriaPrerrequisito(ENTMateriaPrerrequisito _MatPre)
        {
            if (mlValidarDatos(_MatPre))
            {
                try
                {
                    using (var sql = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        if (_MatPre.PrerrequisitoID == 0)
                        {
                            sql.Execute("ups_MateriaPreRequisito_Grabar",
                             new
                             {
                                 PensunDetalleID = _MatPre.PensunDetalleID,
                                 MateriaIDPadre = _MatPre.MateriaIDPadre,
                                 MateriaIDPrerrequisito = _MatPre.MateriaIDPrerrequisito,
                                 _UsuarioID = appSession.UsuarioID,
                                 _SucursalID = appSession.SucursalID,
                                 _EmpresaID = appSession.EmpresaID
                             }, commandType: CommandType.StoredProcedure);
                        }
                        else
                        {
                            sql.Execute("ups_MateriaPreRequisito_Editar",
                             new
                             {
                                 PrerrequisitoID = _MatPre.PrerrequisitoID,
                                 MateriaIDPrerrequisitoEditar = _MatPre.MateriaIDPrerrequisito,
                                 _UsuarioID = appSession.UsuarioID,
                                 _EmpresaID = appSession.EmpresaID
                             }, commandType: CommandType.StoredProcedure);
                        }
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }

            }
            else
            {
                // Validation failed: the reasons are already in ErrorMsg and nothing was sent to
                // the database.
                return false;
            }

        }
        /// <summary>
        /// Any failure of the insert is written to the console by the inner handler and rethrown.
        /// The method then returns false, with the message added to appSession.ErrorMsg.
        /// </summary>
        public bool mpAsignarMateriaPrerrequisito(ENTGetPensunPorCarreraYSemestre_Result matpre)
        {
            try
            {
                try
                {
                    using (var sql = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // The row's MateriaPreRequisitoID goes out under the parameter name
                        // MateriaID, next to the row's PensunDetalleID; no session IDs are sent
                        // with this call.
                        sql.Execute("ups_MaestroPrerequisito_GrabarNew",
                new
                {
                    MateriaID = matpre.MateriaPreRequisitoID,
                    PensunDetalleID = matpre.PensunDetalleID
                });
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                    throw;
                }

                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }
        #endregion

    }
}
