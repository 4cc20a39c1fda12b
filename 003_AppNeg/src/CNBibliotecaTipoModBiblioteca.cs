/*
 * Reads and saves library catalogue entries, grouped by a type ID, for the company held in the
 * shared AppSession. All reads go through one stored-procedure query keyed by a type string and an
 * entry ID. The other read methods fix the type from a CNEnumeraciones.enTiposModBiblioteca value
 * and pass ID 0. Saving checks the session error list, then inserts or updates depending on
 * whether the entry already has an ID. Any database error goes into appSession.ErrorMsg, and the
 * method returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using PeldeZa;
using Dapper;
using Mapster;

namespace AppNeg
{
    public class CNBibliotecaTipoModBiblioteca
    {
        /// <summary>
        /// The session supplies EmpresaID for the connection, UsuarioID and SucursalID for saved
        /// rows, and the ErrorMsg list for failures.
        /// </summary>
        private AppSession _appSession;

        public CNBibliotecaTipoModBiblioteca(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        #region Propiedades

        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        #endregion
        /// <summary>
        /// Metodos
        /// </summary>
        public List<ENTGetTipoModBibliotecaXTipo_Result> mpTipoModBibliotecaAutorAll(string tipoID, int tipoModBibliotecaID)
        {
            List<ENTGetTipoModBibliotecaXTipo_Result> ListZona = new List<ENTGetTipoModBibliotecaXTipo_Result>();

            // Each call opens a connection chosen by the session's EmpresaID. The type arrives as
            // a string, so callers pass the enum's integer value converted to text.
            using (SqlConnection _SQLConection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var pValores = new
                {
                    @TipoID = tipoID,
                    @TipoModBibliotecaID = tipoModBibliotecaID,
                    @EmpresaID = appSession.EmpresaID
                };
                // Every wrapper in this class passes 0 for TipoModBibliotecaID.
                ListZona = _SQLConection.Query<ENTGetTipoModBibliotecaXTipo_Result>("mpTipoModBibliotecaAll", pValores, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            return ListZona;
        }

        public List<ENTGetTipoModBibliotecaXTipo_Result> mpTipoModBibliotecaEditorialAll()
        {
            // The enum is cast to its integer and then converted to text before being passed as
            // the type.
            return mpTipoModBibliotecaAutorAll(Convert.ToString((int)CNEnumeraciones.enTiposModBiblioteca.enEditorial), 0);
        }

        public List<ENTGetTipoModBibliotecaXTipo_Result> mpTipoModBibliotecaUbicacionesAll()
        {
            return mpTipoModBibliotecaAutorAll(Convert.ToString((int)CNEnumeraciones.enTiposModBiblioteca.enUbicacion), 0);
        }

        public List<ENTGetTipoModBibliotecaXTipo_Result> mpObtenerTipoModBibliotecaAutorCriterio(CNEnumeraciones.enTiposModBiblioteca _enTipoModBiblioteca, String _Criterio)
        {
            List<ENTGetTipoModBibliotecaXTipo_Result> ListDatos = new List<ENTGetTipoModBibliotecaXTipo_Result>();
            // Any enum member other than the three handled leaves ListDatos empty, so the method
            // returns an empty list.
            switch (_enTipoModBiblioteca)
            {
                case CNEnumeraciones.enTiposModBiblioteca.enAutores:
                    ListDatos = mpTipoModBibliotecaAutorAll(Convert.ToString((int)CNEnumeraciones.enTiposModBiblioteca.enAutores), 0);
                    break;

                case CNEnumeraciones.enTiposModBiblioteca.enEditorial:
                    ListDatos = mpTipoModBibliotecaAutorAll(Convert.ToString((int)CNEnumeraciones.enTiposModBiblioteca.enEditorial), 0);
                    break;

                case CNEnumeraciones.enTiposModBiblioteca.enUbicacion:
                    ListDatos = mpTipoModBibliotecaAutorAll(Convert.ToString((int)CNEnumeraciones.enTiposModBiblioteca.enUbicacion), 0);
                    break;

                default:
                    break;
            }

            // StartsWith is case-sensitive and uses the current culture. An empty criterion keeps
            // every entry, and a null one throws ArgumentNullException.
            ListDatos = ListDatos.Where(c => c.Nombre.StartsWith(_Criterio)).ToList();
            // Mapster's Adapt maps the filtered list into a list of the same element type before
            // it is returned.
            return ListDatos.Adapt<List<ENTGetTipoModBibliotecaXTipo_Result>>();
        }

        /// <summary>
        /// Metodo de validacion
        /// </summary>
        /// <returns></returns>
        public bool mlValidarDatos(ENTTipoModBiblioteca _TipoModBiblioteca)
        {
           // No field checks are made. The result depends only on whether the session ErrorMsg
           // list already holds messages.
           if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Grabar TipoModBiblioteca
        /// </summary>
        /// <returns></returns>
        public ENTTipoModBiblioteca mpGrabarTipoModBiblioteca(ENTTipoModBiblioteca _TipoModBiblioteca, CNEnumeraciones.enTiposModBiblioteca _enTipoModBiblioteca, CNEnumeraciones.enProcesos _Proceso)
        {
            if (mlValidarDatos(_TipoModBiblioteca))
            {
                try
                {
                    using (IDbConnection _SQLConecction = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // ID 0 marks a new entry; any other value is treated as existing and
                        // updated.
                        if (_TipoModBiblioteca.TipoModBibliotecaID == 0)
                        {
                            var PersonaRole = new
                            {
                                @TipoID = _TipoModBiblioteca.TipoID,
                                @Nombre = _TipoModBiblioteca.Nombre,
                                @PaisOrigen = _TipoModBiblioteca.PaisOrigen,
                                @Observacion = _TipoModBiblioteca.Observacion,
                                @UsuarioID = appSession.UsuarioID,
                                @SucursalID = appSession.SucursalID,
                                @EmpresaID = appSession.EmpresaID
                            };
                            // The insert procedure's single integer result is taken as the new ID
                            // and written back onto the passed object. With no result row,
                            // SingleOrDefault gives 0.
                            var _TipoMod = _SQLConecction.Query<int>("mpAdicionarTipoModBiblioteca", PersonaRole, commandType: System.Data.CommandType.StoredProcedure).SingleOrDefault();
                            _TipoModBiblioteca.TipoModBibliotecaID = _TipoMod;
                        }
                        else
                        {
                            var PersonaRole = new
                            {
                                @TipoModBibliotecaID = _TipoModBiblioteca.TipoModBibliotecaID,
                                @TipoID = _TipoModBiblioteca.TipoID,
                                @Nombre = _TipoModBiblioteca.Nombre,
                                @PaisOrigen = _TipoModBiblioteca.PaisOrigen,
                                @Observacion = _TipoModBiblioteca.Observacion,
                                @UsuarioID = appSession.UsuarioID,
                                @EmpresaID = appSession.EmpresaID
                            };
                            // The update does not send SucursalID, and the object keeps the ID it
                            // came with.
                            _SQLConecction.Execute("mpUpdateTipoModBiblioteca", PersonaRole, commandType: System.Data.CommandType.StoredProcedure);
                        }

                    }
                    // Returns the same instance the caller passed, which carries its new ID after
                    // an insert.
                    return _TipoModBiblioteca;

                }
                catch (Exception error)
                {
                    // On failure the message, the inner exception's when present, goes to
                    // ErrorMsg, and null signals the error.
                    appSession.ErrorMsg.Add(error.InnerException == null ? error.Message : error.InnerException.Message);
                    return null;
                }

            }else
            {
                // Null is also returned when validation fails; in both cases ErrorMsg holds the
                // reason.
                return null;
            }
        }
    }
}
