/*
 * Reads and writes lesson forums and their threaded replies with Dapper, opening a new SQL
 * connection in each method from a connection string chosen by the session's EmpresaID. The shared
 * appSession also supplies UsuarioID for the audit columns and an ErrorMsg list. The create and
 * update methods report failures through that list and a false result, while the other forum
 * methods rethrow and the reply methods let exceptions pass. Forums are removed by setting Estado
 * to 0 rather than deleting rows. Replies are loaded flat and assembled into a parent/child tree
 * before being returned.
 */
using PeldeZa;
using PeldeZa.Foros;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace AppNeg
{
    public class CNForo
    {
        /// <summary>
        /// Shared with every method here: EmpresaID selects the database, UsuarioID is written to
        /// the creation and modification columns, and ErrorMsg receives the messages from failed
        /// creates and updates.
        /// </summary>
        public AppSession appSession { get; set; }

        public CNForo(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        #region CRUD Foro
        /// <summary>
        /// Obtiene la lista de foros por lección
        /// </summary>
        /// <param name="leccionID"></param>
        /// <returns></returns>
        public async Task<List<ENTForo>> ObtenerForosAsync(int leccionID)
        {
            try
            {
                using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Only rows with estado=1 are listed, so forums switched off by
                    // EliminarForoAsync or ActivarDesactivarForoAsync drop out of this list.
                    string sSql = @"SELECT * FROM tForos WHERE estado=1 AND LeccionID=@prLeccionID ORDER BY ForoID";
                    var objBEEntidad = await cnx.QueryAsync<ENTForo>(sSql, new { prLeccionID = leccionID });

                    return objBEEntidad.ToList();
                }
            }
            catch (Exception e)
            {
                // Callers get a plain Exception whose text holds only the original message, not
                // its type or inner exception.
                throw new Exception("Ocurrió un error inesperado al obtener la lista de foros: " + e.Message);
            }
        }

        /// <summary>
        /// Crear o actualizar el foro
        /// </summary>
        /// <param name="foro">Objeto de tipo ENTForo</param>
        /// <returns></returns>
        public async Task<bool> CrearActualizarForoAsync(ENTForo foro)
        {
            // A ForoID above zero means the row already exists; for example ForoID 7 updates row
            // 7, while ForoID 0 inserts a new forum.
            if (foro.ForoID > 0)
                return await ActualizarForoAsync(foro);
            else
                return await CrearForoAsync(foro);
        }

        /// <summary>
        /// Crea un registro de foro
        /// </summary>
        /// <param name="foro">Objeto de tipo ENTForo</param>
        /// <returns></returns>
        public async Task<bool> CrearForoAsync(ENTForo foro)
        {
            try
            {
                using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // A new forum starts with a reply count of 0 and Estado 1, and its creation
                    // date comes from the database server clock.
                    string sSql = @"
INSERT INTO dbo.tForos (
	LeccionID
	,Titulo
	,Descripcion
	,TotalRepostas
	,Estado
    ,UsuarioCreacionID
	,FechaCreacion
	)
VALUES (
	@prLeccionID
	,@prTitulo
	,@prDescripcion
	,0
	,1
    ,@prUsuarioCreacionID
	,GETDATE()
	)
";
                    await cnx.ExecuteAsync(sSql, new { prLeccionID = foro.LeccionID, prTitulo = foro.Titulo, prDescripcion = foro.Descripcion, prUsuarioCreacionID = appSession.UsuarioID });
                }

                // The insert's generated ForoID is not read back, so the caller only learns
                // success or failure.
                return true;
            }
            catch (Exception e)
            {
                // The inner exception's message is preferred when there is one. The failure is not
                // thrown, so callers must check the false result and appSession.ErrorMsg.
                string cErrorDB = e.InnerException == null ? e.Message : e.InnerException.Message;
                appSession.ErrorMsg.Add(cErrorDB);
                return false;
            }
        }

        /// <summary>
        /// Actualiza el foro
        /// </summary>
        /// <param name="foro">Objeto de tipo ENTForo</param>
        /// <returns></returns>
        public async Task<bool> ActualizarForoAsync(ENTForo foro)
        {
            try
            {
                using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Saving also forces Estado=1, so updating a deactivated forum reactivates it.
                    // An ID that matches no row changes nothing, yet the method still returns true
                    // because the affected row count is ignored.
                    string sSql = @"
UPDATE dbo.tForos
SET Titulo = @prTitulo
	,Descripcion = @prDescripcion
	,Estado=1
    ,UsuarioModificacionID = @prUsuarioModificacionID
	,FechaModificacion = GETDATE()
WHERE ForoID = @prForoID
";
                    await cnx.ExecuteAsync(sSql, new { prTitulo = foro.Titulo, prDescripcion = foro.Descripcion, prUsuarioModificacionID = appSession.UsuarioID, prForoID = foro.ForoID });
                }
                return true;
            }
            catch (Exception e)
            {
                string cErrorDB = e.InnerException == null ? e.Message : e.InnerException.Message;
                appSession.ErrorMsg.Add(cErrorDB);
                return false;
            }
        }

        /// <summary>
        /// Activa o desactiva el foro
        /// </summary>
        /// <param name="foro">Objeto de tipo ENTForo</param>
        /// <returns></returns>
        public async Task ActivarDesactivarForoAsync(ENTForo foro)
        {
            try
            {
                using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Toggles the flag: 0 becomes 1 and any other value becomes 0. Unlike
                    // EliminarForoAsync, it leaves the modification user and date untouched.
                    await cnx.ExecuteAsync("UPDATE dbo.tForos SET Estado = CASE WHEN Estado = 0 THEN 1 ELSE 0 END WHERE ForoID =@prForoID", new { prForoID = foro.ForoID });
                }
            }
            catch (Exception e)
            {
                throw new Exception("Ocurrió un error inesperado al cambiar el estado del foro: " + e.Message);
            }
        }

        /// <summary>
        /// Eliminar el foro
        /// </summary>
        /// <param name="foroID"></param>
        /// <returns></returns>
        public async Task EliminarForoAsync(int foroID)
        {
            try
            {
                using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Soft delete: the row stays with Estado 0 and the modifier recorded, so
                    // ActivarDesactivarForoAsync can later restore it.
                    await cnx.ExecuteAsync("UPDATE tForos SET Estado=0,UsuarioModificacionID=@prUsuarioModificacionID,FechaModificacion=GETDATE() WHERE ForoID=@prForoID", new { prForoID = foroID, prUsuarioModificacionID = appSession.UsuarioID });
                }
            }
            catch (Exception e)
            {
                throw new Exception("Ocurrió un error inesperado al eliminar el foro: " + e.Message);
            }
        }
        #endregion

        #region CRUD Respuestas del foro
        /// <summary>
        /// Obtiene la lista de respuestas por foro
        /// </summary>
        /// <param name="foroID"></param>
        /// <returns></returns>
        public async Task<List<ENTRespuesta>> ObtenerRespuestasAsync(int foroID)
        {
            // There is no try/catch here, so database errors reach the caller unchanged.
            using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // ComentarioSN is 1 for top-level comments, which have no parent. In ascending
                // order SQL Server puts NULL parents first, and rows within each parent are
                // ordered by creation date. Editado stays empty until a modification user is set.
                string sSql = @"
SELECT FD.ForoDetalleID
	,FD.ForoID
	,FD.ForoDetalleIDPadre
	,FD.TipoPersonaID
	,FD.PersonaID
	,TP.SiglasTipoPersona
	,CASE WHEN FD.ForoDetalleIDPadre IS NULL THEN 1 ELSE 0 END ComentarioSN
	,dbo.FncNombresPersona(FD.TipoPersonaID, FD.PersonaID) NombresPersona
	,PE.NroDocumento
    ,TP.NombreTipoPersona
	,PE.FotoSN
	,FD.Contenido
	,FD.FechaCreacion
    ,dbo.FncCalcularTiempoVigencia(FD.FechaCreacion) AS TiempoPublicacion
    ,CASE WHEN FD.UsuarioModificacionID IS NOT NULL 
        THEN CONCAT('Editado ', dbo.FncCalcularTiempoVigencia(FD.FechaModificacion))
	    ELSE ''	
	END Editado
FROM tForos_Detalle FD
INNER JOIN tTipoPersonas TP ON TP.TipoPersonaID = FD.TipoPersonaID
INNER JOIN tPersonas PE ON PE.PersonaID = FD.PersonaID
WHERE FD.ForoID = @prForoID AND FD.Estado=1
ORDER BY FD.ForoDetalleIDPadre ASC,FD.FechaCreacion ASC
";
                var objBEEntidad = await cnx.QueryAsync<ENTRespuesta>(sSql, new { prForoID = foroID });
                // The dictionary indexes every active reply by its ID. The loop below adds
                // children to these same objects, so the tree is visible through the returned
                // roots. A duplicate ForoDetalleID would make ToDictionary throw.
                var dictionaries = objBEEntidad.ToDictionary(x => x.ForoDetalleID, x => x);
                foreach (var item in objBEEntidad)
                {
                    // A stored photo resolves to base/EmpresaID/NroDocumento/profile_picture.jpg,
                    // for example base/5/123/profile_picture.jpg. Otherwise the shared default
                    // picture is used.
                    if (item.FotoSN)
                        item.FotoPersonaUrl = CNConexiones.mpUrlPersonasBlobStorage() + "/" + appSession.EmpresaID + "/" + item.NroDocumento + "/profile_picture.jpg";
                    else
                        item.FotoPersonaUrl = CNConexiones.mpUrlPersonasBlobStorage() + @"/Static_Files/default_profile_picture.jpg";

                    if (item.ForoDetalleIDPadre != null)
                    {
                        // A reply whose parent is inactive or absent from this result is not
                        // attached anywhere, and because it is not top-level it does not appear in
                        // the output either.
                        if (dictionaries.ContainsKey(item.ForoDetalleIDPadre.Value))
                        {
                            dictionaries[item.ForoDetalleIDPadre.Value].RespuestasHijas.Add(item);
                        }
                    }
                }

                // Only top-level comments are returned, with the deeper levels nested inside them.
                // For example, rows 1 (no parent), 2 (parent 1) and 3 (parent 2) yield [1], with 2
                // under 1 and 3 under 2.
                return objBEEntidad.Where(x => x.ForoDetalleIDPadre == null).ToList();
            }
        }

        /// <summary>
        /// Crea una respuesta del foro
        /// </summary>
        /// <param name="respuesta"></param>
        /// <returns></returns>
        public async Task GuardarRespuestaAsync(ENTRespuesta respuesta)
        {
            // A null ForoDetalleIDPadre stores a top-level comment and a value stores a reply to
            // it. The creating user comes from the session, not from respuesta, and errors are not
            // caught.
            using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                await cnx.ExecuteAsync(
                    @"
INSERT INTO [dbo].[tForos_Detalle](ForoDetalleIDPadre,ForoID,TipoPersonaID,PersonaID,Contenido,UsuarioCreacionID,FechaCreacion,Estado)
VALUES (@prForoDetalleIDPadre,@prForoID,@prTipoPersonaID,@prPersonaID,@prContenido,@prUsuarioCreacionID,GETDATE(),1)                        
",new
                    {
                        prForoDetalleIDPadre = respuesta.ForoDetalleIDPadre,
                        prForoID = respuesta.ForoID,
                        prTipoPersonaID = respuesta.TipoPersonaID,
                        prPersonaID = respuesta.PersonaID,
                        prContenido = respuesta.Contenido,
                        prUsuarioCreacionID = appSession.UsuarioID,
                    });
            }
        }
        #endregion

    }
}
