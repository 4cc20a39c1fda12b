/*
 * Reads and writes rows of the DocumentosPublicos table through Dapper, always scoped to the
 * company held in the shared AppSession. Each method opens its own SqlConnection from a connection
 * string built for the session's EmpresaID, so the session's company picks both the connection and
 * the row filter. Read methods wrap failures in a new Exception and rethrow. The create, update
 * and delete methods instead catch failures, add a message to appSession.ErrorMsg and return
 * false. Create and update first run ValidarDocumentoPublico, which clears and refills that same
 * error list, so callers read ErrorMsg after a false result.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace AppNeg
{
    public class CNDocumentosPublicos
    {
        /// <summary>
        /// Session shared with the caller; it supplies EmpresaID for every query and the ErrorMsg
        /// list that the write methods report into.
        /// </summary>
        private AppSession _appSession;
        public CNDocumentosPublicos(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        /// <summary>
        /// The setter lets the session be replaced after construction, and later calls then use the
        /// new session's company and error list.
        /// </summary>
        public AppSession appSession
        {
            get
            {
                return _appSession;
            }
            set
            {
                _appSession = value;
            }
        }

        /// <summary>
        /// Obtiene todos los documentos públicos
        /// </summary>
        public async Task<List<ENTDocumentosPublicos>> ObtenerDocumentosPublicos()
        {
            try
            {
                // The connection string is derived from the session's company, and the using block
                // closes the connection even when the query throws.
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Only active rows of the session's company are listed, newest FechaRegistro
                    // first.
                    var sql = @"SELECT DocumentoID, Titulo, UrlArchivo, EmpresaID, Activo, FechaRegistro, FechaModificacion
                                FROM DocumentosPublicos 
                                WHERE Activo = 1 AND EmpresaID = @EmpresaID
                                ORDER BY FechaRegistro DESC";

                    var parameters = new
                    {
                        EmpresaID = appSession.EmpresaID
                    };

                    var result = await connection.QueryAsync<ENTDocumentosPublicos>(sql, parameters);
                    // The result is materialized before the connection is disposed, and no
                    // matching rows give an empty list rather than null.
                    return result.ToList();
                }
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException, and callers get an exception
                // rather than an ErrorMsg entry.
                throw new Exception("Error al obtener documentos públicos: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Obtiene un documento público por ID
        /// </summary>
        public async Task<ENTDocumentosPublicos> ObtenerDocumentoPublico(int documentoID)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Unlike the list query, Activo is not filtered here, so an inactive document
                    // of the same company is still returned.
                    var sql = @"SELECT DocumentoID, Titulo, UrlArchivo, EmpresaID, Activo, FechaRegistro, FechaModificacion
                                FROM DocumentosPublicos 
                                WHERE DocumentoID = @DocumentoID AND EmpresaID = @EmpresaID";

                    var parameters = new
                    {
                        DocumentoID = documentoID,
                        EmpresaID = appSession.EmpresaID
                    };

                    // Yields null when no row matches the ID within the session's company.
                    var result = await connection.QueryFirstOrDefaultAsync<ENTDocumentosPublicos>(sql, parameters);
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error al obtener documento público: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Valida los datos de un documento público
        /// </summary>
        private bool ValidarDocumentoPublico(ENTDocumentosPublicos documento)
        {
            // Clearing first drops messages from earlier calls, so Count reflects only this
            // document.
            appSession.ErrorMsg.Clear();

            if (string.IsNullOrEmpty(documento.Titulo))
            {
                appSession.ErrorMsg.Add("El título es requerido");
            }

            if (string.IsNullOrEmpty(documento.UrlArchivo))
            {
                appSession.ErrorMsg.Add("La URL del archivo es requerida");
            }

            // Checks the document's own EmpresaID, while the insert and update below use the
            // session's EmpresaID instead.
            if (string.IsNullOrEmpty(documento.EmpresaID))
            {
                appSession.ErrorMsg.Add("La empresa es requerida");
            }

            // Example: an empty Titulo and a null UrlArchivo add two messages, Count is 2, and the
            // method returns false.
            return appSession.ErrorMsg.Count == 0;
        }

        /// <summary>
        /// Crea un nuevo documento público
        /// </summary>
        public async Task<bool> CrearDocumentoPublico(ENTDocumentosPublicos documento)
        {
            try
            {
                // On invalid input the method returns false without touching the database, and the
                // reasons are left in ErrorMsg.
                if (!ValidarDocumentoPublico(documento))
                    return false;

                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Activo is forced to 1 and FechaRegistro to the server's GETDATE();
                    // DocumentoID is not supplied.
                    var sql = @"INSERT INTO DocumentosPublicos (Titulo, UrlArchivo, EmpresaID, Activo, FechaRegistro)
                                VALUES (@Titulo, @UrlArchivo, @EmpresaID, 1, GETDATE())";

                    var parameters = new
                    {
                        Titulo = documento.Titulo,
                        UrlArchivo = documento.UrlArchivo,
                        EmpresaID = appSession.EmpresaID
                    };

                    await connection.ExecuteAsync(sql, parameters);
                    // Returns true once the insert runs, without checking the affected row count.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Validation passed and cleared the list, so ErrorMsg then holds just this error.
                appSession.ErrorMsg.Add("Error al crear documento público: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Actualiza un documento público
        /// </summary>
        public async Task<bool> ActualizarDocumentoPublico(ENTDocumentosPublicos documento)
        {
            try
            {
                if (!ValidarDocumentoPublico(documento))
                    return false;

                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The company filter means an ID belonging to another company updates nothing,
                    // and FechaRegistro keeps its value while FechaModificacion is stamped.
                    var sql = @"UPDATE DocumentosPublicos 
                                SET Titulo = @Titulo, UrlArchivo = @UrlArchivo, FechaModificacion = GETDATE()
                                WHERE DocumentoID = @DocumentoID AND EmpresaID = @EmpresaID";

                    var parameters = new
                    {
                        DocumentoID = documento.DocumentoID,
                        Titulo = documento.Titulo,
                        UrlArchivo = documento.UrlArchivo,
                        EmpresaID = appSession.EmpresaID
                    };

                    var result = await connection.ExecuteAsync(sql, parameters);
                    // ExecuteAsync reports affected rows: a match gives 1 and true, while no match
                    // gives 0 and false, with no message added to ErrorMsg.
                    return result > 0;
                }
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add("Error al actualizar documento público: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Elimina un documento público
        /// </summary>
        public async Task<bool> EliminarDocumentoPublico(int documentoID)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Removes the row outright instead of setting Activo to 0, so neither read
                    // method returns it afterwards.
                    var sql = @"DELETE FROM DocumentosPublicos 
                                WHERE DocumentoID = @DocumentoID AND EmpresaID = @EmpresaID";

                    var parameters = new
                    {
                        DocumentoID = documentoID,
                        EmpresaID = appSession.EmpresaID
                    };

                    var result = await connection.ExecuteAsync(sql, parameters);
                    return result > 0;
                }
            }
            catch (Exception ex)
            {
                // This method runs no validation, so the message is appended to whatever ErrorMsg
                // already holds.
                appSession.ErrorMsg.Add("Error al eliminar documento público: " + ex.Message);
                return false;
            }
        }
    }
}
