/*
 * Loads and saves subject (materia) records for the session's company by calling stored procedures
 * through Dapper, each call on its own connection built from appSession.EmpresaID. The read
 * methods all call USPGetMateriasAll and narrow it with a career or subject ID, where 0 means no
 * filter, then copy the rows into ENTMateria objects. The full-list and single-subject reads also
 * look up a type description in the list HardData supplies. Saving validates first, which clears
 * and refills appSession.ErrorMsg, then inserts when MateriaID is 0 and updates otherwise. One
 * save method returns the saved ID and lets exceptions escape; the other returns true or false and
 * reports exceptions through ErrorMsg.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppNeg
{
    public class CNMateria
    {
        /// <summary>
        /// Every method reads its IDs from this session and writes its errors into the session's
        /// ErrorMsg list. After a false result, the caller finds the reasons there.
        /// </summary>
        public CNMateria(AppSession sessionApp) { appSession = sessionApp; }

        private AppSession _appSession;
        public AppSession appSession { get { return _appSession; } set { _appSession = value; } }

        /// <summary>
        /// Fetches every subject of the company by sending both carreraID and materiaID as 0,
        /// keeping the order the procedure returns. Hours are not copied here; only the
        /// single-subject read fills HorasTeoricas and HorasPracticas.
        /// </summary>
        public List<ENTMateria> mpObtenerMateriasAll()
        {
            CNTablaGenerica nogTablaGen = new CNTablaGenerica(appSession);
            HardData hrdHardData = new HardData();
            List<ENTTGEN> lstTiposMateria = hrdHardData.mpObtenerTiposMateria();
            List<ENTGetMateriasAll_Result> lstMateriasTemp = new List<ENTGetMateriasAll_Result>();
            using (var connection = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lstMateriasTemp = connection.Query<ENTGetMateriasAll_Result>
                                              ("USPGetMateriasAll", new { empresaid = appSession.EmpresaID, carreraID = 0, materiaID = 0},
                                              commandType: System.Data.CommandType.StoredProcedure).ToList();
            }

            List<ENTMateria> lstMaterias = new List<ENTMateria>();
            for (int i = 0; i < lstMateriasTemp.Count; i++)
            {
                ENTMateria entMateriaTemp = new ENTMateria();
                entMateriaTemp.MateriaID = lstMateriasTemp[i].MateriaID;
                entMateriaTemp.CodigoMateria = lstMateriasTemp[i].CodigoMateria;
                entMateriaTemp.NombreAbreviado = lstMateriasTemp[i].NombreAbreviado;
                entMateriaTemp.NombreMateria = lstMateriasTemp[i].NombreMateria;
                entMateriaTemp.Creditos = lstMateriasTemp[i].Creditos;
                // Convert.ToInt32 turns a null CantidadTemas into 0 rather than throwing.
                entMateriaTemp.CantidadTemas = Convert.ToInt32(lstMateriasTemp[i].CantidadTemas);
                entMateriaTemp.CarreraID = lstMateriasTemp[i].CarreraID;
                entMateriaTemp.TipoMateriaID = lstMateriasTemp[i].TipoMateriaID;
                entMateriaTemp.ColorMateria = lstMateriasTemp[i].ColorMateria;
                entMateriaTemp.NombreCapacidadTerminal = lstMateriasTemp[i].NombreCapacidadTerminal;
                entMateriaTemp.ResumenObjetivo = lstMateriasTemp[i].ResumenObjetivo;
                entMateriaTemp.ObjetivoCapacidad = lstMateriasTemp[i].ObjetivoCapacidad;
                // Matches on CampoID. If several types share the ID, the first one wins.
                // If none match, NombreTipoMateria keeps its default.
                List<ENTTGEN> tmpTiposMateria = lstTiposMateria.Where(tipoMat => tipoMat.CampoID == entMateriaTemp.TipoMateriaID).ToList();
                if (tmpTiposMateria.Count > 0)
                {
                    entMateriaTemp.NombreTipoMateria = tmpTiposMateria[0].Descripcion;
                }
                lstMaterias.Add(entMateriaTemp);
            }
            return lstMaterias;
        }

        /// <summary>
        /// Loads one subject by passing its ID to the same procedure with carreraID 0.
        /// SingleOrDefault gives null when no row comes back and throws when more than one does.
        /// The copying below reads that row directly, so an ID with no row ends in an exception,
        /// not an empty result.
        /// </summary>
        public ENTMateria mpObtenerMateriasXID(short materiaID)
        {
            CNTablaGenerica nogTablaGen = new CNTablaGenerica(appSession);
            HardData hrdHardData = new HardData();
            List<ENTTGEN> lstTiposMateria = hrdHardData.mpObtenerTiposMateria();
            ENTGetMateriasAll_Result entMateriasTemp = new ENTGetMateriasAll_Result();

            using (var connection = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                entMateriasTemp = connection.Query<ENTGetMateriasAll_Result>
                                              ("USPGetMateriasAll", new { empresaid = appSession.EmpresaID, carreraID = 0, materiaID = materiaID },
                                              commandType: System.Data.CommandType.StoredProcedure).SingleOrDefault();
            }

            ENTMateria entMateriaTemp = new ENTMateria();
            entMateriaTemp.MateriaID = entMateriasTemp.MateriaID;
            entMateriaTemp.CodigoMateria = entMateriasTemp.CodigoMateria;
            entMateriaTemp.NombreAbreviado = entMateriasTemp.NombreAbreviado;
            entMateriaTemp.NombreMateria = entMateriasTemp.NombreMateria;
            entMateriaTemp.Creditos = entMateriasTemp.Creditos;
            entMateriaTemp.CantidadTemas = Convert.ToInt32(entMateriasTemp.CantidadTemas);
            entMateriaTemp.CarreraID = entMateriasTemp.CarreraID;
            entMateriaTemp.TipoMateriaID = entMateriasTemp.TipoMateriaID;
            entMateriaTemp.ColorMateria = entMateriasTemp.ColorMateria;
            entMateriaTemp.NombreCapacidadTerminal = entMateriasTemp.NombreCapacidadTerminal;
            entMateriaTemp.ResumenObjetivo = entMateriasTemp.ResumenObjetivo;
            entMateriaTemp.ObjetivoCapacidad = entMateriasTemp.ObjetivoCapacidad;
            entMateriaTemp.HorasTeoricas = entMateriasTemp.HorasTeoricas;
            entMateriaTemp.HorasPracticas = entMateriasTemp.HorasPracticas;
            // The type lookup matches the one in the full list, and NombreTipoMateria is again
            // left unset when no CampoID matches.
            List<ENTTGEN> tmpTiposMateria = lstTiposMateria.Where(tipoMat => tipoMat.CampoID == entMateriaTemp.TipoMateriaID).ToList();
            if (tmpTiposMateria.Count > 0)
            {
                entMateriaTemp.NombreTipoMateria = tmpTiposMateria[0].Descripcion;
            }


            return entMateriaTemp;
        }

        /// <summary>
        /// The ID list is passed through as one string, so its format is whatever
        /// USPGetMateriasXIDMultiple parses. Rows come back as the procedure shapes them, with no
        /// mapping and no type lookup. ToList reads every row before the return leaves the using
        /// block and the connection is disposed.
        /// </summary>
        public List<ENTGetMateriasXIDMultiple_Result> mpObtenerMateriasXIDMultiple(string listaMateriasID)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                return connection.Query<ENTGetMateriasXIDMultiple_Result>
                                              ("USPGetMateriasXIDMultiple", new { empresaid = appSession.EmpresaID, ListaMateriasID = listaMateriasID },
                                              commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Changes only the color of one subject; the call sends the subject ID and the color but
        /// no company ID. If the call throws, it returns false and adds the error message to
        /// ErrorMsg.
        /// </summary>
        public bool mpActualizarColorMateria(short materiaID, string colorMateria)
        {
            try
            {
                using (var connection = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    connection.Execute("USPActualizarColorMateria", new { materiaID = materiaID, colorMateria = colorMateria },
                                       commandType: System.Data.CommandType.StoredProcedure);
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
        /// Lists the subjects of one career in a reduced form. Only MateriaID, both names and
        /// Creditos are copied, so every other ENTMateria field keeps its default and no type
        /// description is looked up.
        /// </summary>
        public List<ENTMateria> mpObtenerMateriasPorCarrera(short carreraID)
        {
            ENTMateria entMateria;
            List<ENTMateria> lstMaterias = new List<ENTMateria>();
            List<ENTGetMateriasAll_Result> lstMateriasTemp = new List<ENTGetMateriasAll_Result>();

            using (var connection = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lstMateriasTemp = connection.Query<ENTGetMateriasAll_Result>
                                              ("USPGetMateriasAll", new { empresaid = appSession.EmpresaID, carreraID = carreraID, materiaID = 0 },
                                              commandType: System.Data.CommandType.StoredProcedure).ToList();
            }

            foreach (ENTGetMateriasAll_Result entGetMateriasAllResult in lstMateriasTemp)
            {
                entMateria = new ENTMateria();
                entMateria.MateriaID = entGetMateriasAllResult.MateriaID;
                entMateria.NombreAbreviado = entGetMateriasAllResult.NombreAbreviado;
                entMateria.NombreMateria = entGetMateriasAllResult.NombreMateria;
                entMateria.Creditos = entGetMateriasAllResult.Creditos;

                lstMaterias.Add(entMateria);
            }
            return lstMaterias;
        }


        /// <summary>
        /// Clears ErrorMsg before checking, so afterwards the list holds only this validation's
        /// messages. TipoMateriaID is a string, and both null and empty fail the check.
        /// </summary>
        public bool mlValidarDatos(ENTMateria _Materia)
        {
            appSession.ErrorMsg.Clear();
            if (String.IsNullOrEmpty(_Materia.TipoMateriaID)) { appSession.ErrorMsg.Add("El tipo de Materia es obligatorio!"); }
            if (appSession.ErrorMsg.Count > 0) { return false; } else { return true; }
        }

        /// <summary>
        /// Returns the subject's ID after saving. For a new subject it is the value the insert
        /// procedure selects; for an update it is the given MateriaID. It returns 0 when validation
        /// fails, with the reasons left in ErrorMsg, and also when the insert returns no row.
        /// Exceptions are not caught here and reach the caller.
        /// </summary>
        public short mpGrabarMateriaYDevolverID(ENTMateria _Materia)
        {
            ENTMateria entMateria;
            short newID = 0;
            using (var connection = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The connection is opened before validation runs, so it is opened even when
                // validation fails and nothing is written.
                connection.Open();
                if (mlValidarDatos(_Materia))
                {
                    entMateria = _Materia;
                    if (_Materia.MateriaID == 0)
                    {
                        // The insert uppercases only NombreMateria, while the update below also
                        // uppercases CodigoMateria and NombreAbreviado. Because ToUpper is called
                        // on them, those values must not be null on the path taken.
                        newID = connection.Query<short>("USPInsertarMateria", new
                        {
                            CodigoMateria = entMateria.CodigoMateria,
                            NombreMateria = entMateria.NombreMateria.ToUpper(),
                            Creditos = entMateria.Creditos,
                            NombreAbreviado = entMateria.NombreAbreviado,
                            NombreCapacidadTerminal = entMateria.NombreCapacidadTerminal,
                            ResumenObjetivo = entMateria.ResumenObjetivo,
                            ObjetivoCapacidad = entMateria.ObjetivoCapacidad,
                            TipoMateriaID = entMateria.TipoMateriaID,
                            CarreraID = entMateria.CarreraID,
                            UsuarioWeb = appSession.UsuarioID,
                            ColorMateria = entMateria.ColorMateria,
                            HorasTeoricas = entMateria.HorasTeoricas,
                            HorasPracticas = entMateria.HorasPracticas,
                            TipoCursoSN=entMateria.TipoCursoSN,
                            Sucursal=appSession.SucursalID,
                            empresaid = appSession.EmpresaID

                        },
                        commandType: System.Data.CommandType.StoredProcedure).SingleOrDefault();
                    }
                    else
                    {
                        // The update sends no branch ID and no TipoCursoSN, so neither is changed
                        // through this path.
                        connection.Execute("USPModificarMateria", new
                        {
                            MateriaID = _Materia.MateriaID,
                            CodigoMateria = entMateria.CodigoMateria.ToUpper(),
                            NombreMateria = entMateria.NombreMateria.ToUpper(),
                            Creditos = entMateria.Creditos,
                            NombreAbreviado = entMateria.NombreAbreviado.ToUpper(),
                            NombreCapacidadTerminal = entMateria.NombreCapacidadTerminal,
                            ResumenObjetivo = entMateria.ResumenObjetivo,
                            ObjetivoCapacidad = entMateria.ObjetivoCapacidad,
                            TipoMateriaID = entMateria.TipoMateriaID,
                            CarreraID = entMateria.CarreraID,
                            ColorMateria = entMateria.ColorMateria,
                            HorasTeoricas = entMateria.HorasTeoricas,
                            HorasPracticas = entMateria.HorasPracticas,
                            UsuarioWeb = appSession.UsuarioID,
                            empresaid = appSession.EmpresaID
                            

                        },
                        commandType: System.Data.CommandType.StoredProcedure);                        
                        // For an update the ID is already known, so the existing MateriaID becomes
                        // the result.
                        newID = Convert.ToInt16(_Materia.MateriaID);
                    }
                }
            }
            return newID;
        }


        /// <summary>
        /// Saves a subject and reports success as a bool. Unlike mpGrabarMateriaYDevolverID, it
        /// sends text fields as given without uppercasing, and it ignores the ID the insert
        /// returns. Any exception from the database calls becomes an ErrorMsg entry and a false
        /// result. Validation runs before the try block, so ErrorMsg is cleared even when the save
        /// later fails.
        /// </summary>
        public bool mpGrabarMateria(ENTMateria _Materia)
        {
            if (mlValidarDatos(_Materia))
            {
                try
                {
                    using (var connection = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        if (_Materia.MateriaID == 0)
                        {
                            // The insert's result row is read with QueryFirstOrDefault and then
                            // discarded. Callers that need the new ID must use
                            // mpGrabarMateriaYDevolverID.
                            connection.QueryFirstOrDefault<int>("USPInsertarMateria", new
                            {
                                CodigoMateria = _Materia.CodigoMateria,
                                NombreMateria = _Materia.NombreMateria,
                                Creditos = _Materia.Creditos,
                                NombreAbreviado = _Materia.NombreAbreviado,
                                NombreCapacidadTerminal = _Materia.NombreCapacidadTerminal,
                                ResumenObjetivo = _Materia.ResumenObjetivo,
                                ObjetivoCapacidad = _Materia.ObjetivoCapacidad,
                                TipoMateriaID = _Materia.TipoMateriaID,
                                CarreraID = _Materia.CarreraID,
                                ColorMateria = _Materia.ColorMateria,
                                HorasTeoricas = _Materia.HorasTeoricas,
                                HorasPracticas = _Materia.HorasPracticas,
                                TipoCursoSN=_Materia.TipoCursoSN,
                                UsuarioWeb = appSession.UsuarioID,
                                Sucursal=appSession.SucursalID,
                                empresaid = appSession.EmpresaID
                            },
                            commandType: System.Data.CommandType.StoredProcedure);
                        }
                        else
                        {
                            // As in the other save method, the update sends neither the branch ID
                            // nor TipoCursoSN, so those stay as they were inserted.
                            connection.Execute("USPModificarMateria", new
                            {
                                MateriaID = _Materia.MateriaID,
                                CodigoMateria = _Materia.CodigoMateria,
                                NombreMateria = _Materia.NombreMateria,
                                Creditos = _Materia.Creditos,
                                NombreAbreviado = _Materia.NombreAbreviado,
                                NombreCapacidadTerminal = _Materia.NombreCapacidadTerminal,
                                ResumenObjetivo = _Materia.ResumenObjetivo,
                                ObjetivoCapacidad = _Materia.ObjetivoCapacidad,
                                TipoMateriaID = _Materia.TipoMateriaID,
                                CarreraID = _Materia.CarreraID,
                                ColorMateria = _Materia.ColorMateria,
                                HorasTeoricas = _Materia.HorasTeoricas,
                                HorasPracticas = _Materia.HorasPracticas,
                                UsuarioWeb = appSession.UsuarioID,
                                empresaid = appSession.EmpresaID
                            },
                            commandType: System.Data.CommandType.StoredProcedure);
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // The inner exception's message is preferred when one exists, so ErrorMsg
                    // holds the underlying database error rather than the wrapper's text.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            else { return false; }
        }
    }
}
