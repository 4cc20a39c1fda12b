/*
 * Stores and reads chat friendships and messages in SQL Server through Dapper, using the
 * connection string chosen by the session's company ID. Each method opens its own connection per
 * call and sends parameterized SQL. None of the methods throws: any exception becomes false or an
 * empty list. Friendships are one-way rows (parent → child), and sending a message creates the
 * sender → recipient row when it is missing. The session set in the constructor supplies the
 * company and user IDs that every method reads.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using PeldeZa.Chat;
using PeldeZa;
using Dapper;

namespace AppNeg
{
    /// <summary>
    /// Capa de negocio para la gestión de Chat (amigos y mensajes)
    /// </summary>
    public class CNChat
    {
        /// <summary>
        /// Backing field for appSession. Every method reads EmpresaID from it for the connection,
        /// and the inserts also read UsuarioID, so it must be set before any call.
        /// </summary>
        private AppSession _appSession;

        /// <summary>
        /// Assigns through the property, so a null session is accepted here and only fails later,
        /// inside each method's try, where it turns into false or an empty list.
        /// </summary>
        public CNChat(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        /// <summary>
        /// Insertar un amigo para el chat
        /// </summary>
        /// <param name="datos">Datos del amigo</param>
        /// <returns>true si se insertó la amistad</returns>
        public async Task<bool> InsertarAmigo(CHTAmigosPersonaInsertDTO datos)
        {
            // A null datos or a failed connection or query throws inside this block, so the caller
            // gets false instead of an exception.
            try
            {
                //PROTECCION ERROR
                //si se le pasa doc vacio o error, retorna falso 
                if (string.IsNullOrEmpty(datos.NroDocumentoPadre) ||
                    string.IsNullOrEmpty(datos.NroDocumentoHijo))
                    return false;
                //protección error #2, solo crear amistad si no se son el mismo 
                if (datos.NroDocumentoPadre == datos.NroDocumentoHijo)
                    return false;


                //miamigo ya existe?                
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                {
                    // The check is directional and scoped to the session company. With A → B
                    // already stored, a request for B → A counts 0 and is inserted, while a repeat
                    // of A → B counts 1 and returns false.
                    var existe = await cn.ExecuteScalarAsync<int>(
                        "SELECT COUNT(1) FROM CHT_AMIGOS_PERSONAS WHERE NRO_DOCUMENTO_PADRE=@Padre AND NRO_DOCUMENTO_HIJO=@Hijo AND EMPRESA_ID=@EmpresaID",
                        new { Padre = datos.NroDocumentoPadre, Hijo = datos.NroDocumentoHijo, EmpresaID = this.appSession.EmpresaID });

                    // A duplicate is reported as false, the same value as a validation failure or
                    // an error, so callers cannot tell these cases apart.
                    if (existe > 0) return false; // si el amigo ya existe retornar falso


                    //insertar amistad padre -> hijo
                    await cn.ExecuteAsync(
                        "INSERT INTO CHT_AMIGOS_PERSONAS (NRO_DOCUMENTO_PADRE, NRO_DOCUMENTO_HIJO, USUARIO_REGISTRA_ID, FECHA_REGISTRO, EMPRESA_ID) VALUES (@Padre, @Hijo, @UsuarioID, GETDATE(), @EmpresaID)",
                        new
                        {
                            Padre = datos.NroDocumentoPadre,
                            Hijo = datos.NroDocumentoHijo,
                            UsuarioID = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        });

                    // True only after the single parent → child row has been written. No reverse
                    // row is created.
                    return true; // 👈 Éxito
                }
            }
            catch
            {
                return false; // 👈 Error
            }
        }



        /// Obtener lista de amigos de un usuario.
        public async Task<List<CHTAmigoDTO>> ObtenerAmigosAsync(string nroDocumentoPadre)
        {
            // Any exception gives an empty list, so an empty result can mean either no friends or
            // a failure.
            try
            {
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                {
                    // Lists the people the given document points to as parent, joining on the
                    // child document to fetch name fields and the photo flag.
                    var dt = (await cn.QueryAsync<CHTAmigoDTO>(
                        "SELECT ap.NRO_DOCUMENTO_HIJO AS NroDocumento, p.NOMBRES AS Nombres, p.APELLIDO_PATERNO AS ApellidoPaterno, p.APELLIDO_MATERNO AS ApellidoMaterno, p.FOTO_SN AS FotoSN FROM CHT_AMIGOS_PERSONAS ap INNER JOIN GNR_PERSONAS p ON ap.NRO_DOCUMENTO_HIJO = p.NRO_DOCUMENTO WHERE ap.NRO_DOCUMENTO_PADRE = @Doc",
                         new { Doc = nroDocumentoPadre })).ToList();

                    // FotoUrl is not selected by the query, so it is filled in here for each row.
                    foreach (var p in dt)
                    {

                        // When the photo flag is set, the address is built from the session
                        // company ID and the friend's document number plus ".jpg". Otherwise a
                        // local default image path is used.
                        if (p.FotoSN) //true😊
                            p.FotoUrl = "https://api.example/api/archivos/download?carpeta=fotos_persona_" + appSession.EmpresaID + "&nombre=" + p.NroDocumento + ".jpg";  // 👈 URL de foto de amigo
                        else
                            p.FotoUrl = "/Recursos/imagenes/personas/persona_default.png";
                    }
                    return dt;
                }
            }
            catch
            {
                return new List<CHTAmigoDTO>();
            }
        }



        /// Buscar personas disponibles para agregar como amigos
        public async Task<List<CHTAmigoDTO>> ObtenerPersonasParaAgregarAmigos(string criterioBusqueda)
        {
            // Any exception gives an empty list, the same as no matches.
            try
            {
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                {
                    // The criterion is used as given as the LIKE pattern on first name and both
                    // surnames, so any % wildcards must already be in the caller's string. FotoUrl
                    // stays unset on these rows.
                    return (await cn.QueryAsync<CHTAmigoDTO>(
                        "SELECT p.NRO_DOCUMENTO AS NroDocumento, p.NOMBRES AS Nombres, p.APELLIDO_PATERNO AS ApellidoPaterno, p.APELLIDO_MATERNO AS ApellidoMaterno, p.FOTO_SN AS FotoSN FROM GNR_PERSONAS p WHERE (p.NOMBRES LIKE @Criterio OR p.APELLIDO_PATERNO LIKE @Criterio OR p.APELLIDO_MATERNO LIKE @Criterio)",
                         new { Criterio = criterioBusqueda })).ToList();
                }
            }
            catch
            {
                return new List<CHTAmigoDTO>();
            }
        }



        /// <summary>
        /// Insertar un mensaje de chat
        /// </summary>
        public async Task<bool> InsertarMensajeChat(CHTMensajeChatDTO mensaje)
        {
            try
            {
                // The friendship check, the possible friendship insert and the message insert all
                // run on one connection, without a transaction.
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                {
                    // Validar existencia de amistad: busca si es que son amigos, para poder ver los datos del otro usuario en el chat
                    var amistadirecta = await cn.ExecuteScalarAsync<int>(
                        "SELECT COUNT(1) FROM CHT_AMIGOS_PERSONAS WHERE EMPRESA_ID = @EmpresaID " +
                        "AND NRO_DOCUMENTO_PADRE = @Padre AND NRO_DOCUMENTO_HIJO = @Hijo",
                        new
                        {
                            Padre = mensaje.RemitenteID,
                            Hijo = mensaje.DestinatarioID,
                            EmpresaID = appSession.EmpresaID
                        });

                    // A count of zero means the sender has no row pointing to the recipient, so
                    // one is created with the session user as registrant. An existing reverse row
                    // does not count.
                    if (amistadirecta == 0)
                    {
                        await cn.ExecuteAsync(
                            "INSERT INTO CHT_AMIGOS_PERSONAS (NRO_DOCUMENTO_PADRE, NRO_DOCUMENTO_HIJO, " +
                            "USUARIO_REGISTRA_ID, FECHA_REGISTRO, EMPRESA_ID) VALUES (@Padre, @Hijo, @UsuarioID, GETDATE(), @EmpresaID)",
                            new
                            {
                                Padre = mensaje.RemitenteID,
                                Hijo = mensaje.DestinatarioID,
                                UsuarioID = appSession.UsuarioID,
                                EmpresaID = appSession.EmpresaID
                            });
                    }


                    // Overwrites any EmpresaID the caller set, so the message row always belongs
                    // to the session company.
                    mensaje.EmpresaID = appSession.EmpresaID;
                    //ahora todos son amigos, puede guardar el mensaje
                    string sqlMensaje = "INSERT INTO CHT_MENSAJES_CHAT (REMITENTE_ID, DESTINATARIO_ID, MENSAJE, FECHA_HORA, LEIDO, EMPRESA_ID) OUTPUT INSERTED.MENSAJE_ID VALUES (@RemitenteID, @DestinatarioID, @Mensaje, @FechaHora, @Leido, @EmpresaID)";
                    // Dapper fills the @ parameters from the DTO's properties by name, so
                    // FechaHora and Leido must be set by the caller.
                    await cn.ExecuteAsync(sqlMensaje, mensaje);

                    // True means the friendship check, the possible friendship insert and the
                    // message insert all ran without an exception.
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// Obtener mensajes entre dos usuarios
        /// </summary>
        public async Task<List<CHTMensajeChatDTO>> ObtenerMensajesChat(string remitenteId, string destinatarioId)
        {
            try
            {
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                {
                    // Matches both directions of the conversation and orders by FECHA_HORA
                    // ascending, so the oldest message comes first.
                    var dt = (await cn.QueryAsync<CHTMensajeChatDTO>(
                        "SELECT * FROM CHT_MENSAJES_CHAT WHERE (REMITENTE_ID = @Remitente AND DESTINATARIO_ID = @Destinatario) OR (REMITENTE_ID = @Destinatario AND DESTINATARIO_ID = @Remitente) ORDER BY FECHA_HORA",
                        new { Remitente = remitenteId, Destinatario = destinatarioId })).ToList();

                    return dt;
                }
            }
            catch
            {
                // A failure gives an empty list, the same as a conversation with no messages.
                return new List<CHTMensajeChatDTO>();
            }
        }
    }
}
