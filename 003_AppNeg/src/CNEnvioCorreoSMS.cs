/*
 * Sends outbound messages for the current session: a test SMS through an HTTP GET to a configured
 * gateway, and plain-text or HTML mail over SMTP. Both mail methods create their own CNSistema
 * from appSession and read the SMTP host, port, account and password from it. The
 * password-recovery method first stores a newly generated password through a stored procedure and
 * only then mails it. Failures come back as false; the recovery method also adds its message to
 * appSession.ErrorMsg.
 */
using System;
using System.IO;
using PeldeZa;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Net.Security;
using System.Text;
using System.Data.SqlClient;
using Dapper;

namespace AppNeg
{
    public class CNEnvioCorreoSMS
    {
        private AppSession _appSession;

        public CNEnvioCorreoSMS(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession { get => _appSession; set => _appSession = value; }

        /// <summary>
        /// Builds the gateway request entirely from query-string pairs; OpenRead appends them to
        /// ENV.URIEnvioSMS, issues a GET and returns the raw response text. Nothing is caught, so a
        /// WebException from the gateway reaches the caller.
        /// </summary>
        public string mpEnviarMSG()
        {
            var wc = new WebClient();

            wc.Headers.Add(HttpRequestHeader.ContentType, ("application/json; charset=utf-8"));

            wc.QueryString.Add("username", ENV.UserNameSMSMasivo);
            wc.QueryString.Add("password", ENV.PasswordSMSMasivo);
            wc.QueryString.Add("msisdn", "");
            wc.QueryString.Add("sms", "TEST");
            wc.QueryString.Add("circuit_id", "89012345");
            wc.QueryString.Add("longSms", "N");
            wc.QueryString.Add("charset", "UTF-8");
            wc.QueryString.Add("jounId", "N");
            Stream data = wc.OpenRead(ENV.URIEnvioSMS);

            var reader = new StreamReader(data);
            var result = reader.ReadToEnd();
            // Both the response stream and its reader must be closed to release the connection.
            data.Close();
            reader.Close();

            return result;
        }
        public bool mpEnviarCorreo(string _CorreoDestinatario, string _TituloCorreo, string _Asunto, string _NombreArchivo, string _RutaYArchivoAdjunto,
                                  string _CuerpoMail)
        {
            CNSistema msSistema = new CNSistema(appSession);

            if (_CorreoDestinatario.Trim() == string.Empty) { return false; }

            if (_CorreoDestinatario.Trim().IndexOf("@") <= 0) { return false; }

            // Declared outside the try so that finally can dispose it; disposing the message also
            // disposes any attachment and its open file.
            MailMessage oMensaje = null;

            try
            {
                oMensaje = new MailMessage();

                // A malformed address throws FormatException here, which the SmtpException handler
                // does not catch.
                oMensaje.To.Add(_CorreoDestinatario);

                oMensaje.From = new MailAddress("system@mailer.example", _TituloCorreo, Encoding.ASCII);

                oMensaje.Subject = _Asunto;

                oMensaje.SubjectEncoding = Encoding.ASCII;

                // The sender's session email and user name are written above the caller's text,
                // with fixed notices around it.
                oMensaje.Body = @"Enviado por: " + appSession.Email + " " + appSession.NombreUsuario + System.Environment.NewLine +
                              System.Environment.NewLine + @"El(Ella) - El(Ella) es responsable y garante de la informacion y documentacion a que haya lugar." + System.Environment.NewLine +
                              System.Environment.NewLine + _CuerpoMail + System.Environment.NewLine + System.Environment.NewLine +
                              @"Por favor NO contestar este Email o Correo o Mail. Mensaje generado de forma automática" + System.Environment.NewLine + System.Environment.NewLine +
                              @"El Software. WELRINEX © 2011 - All rights reserved. Welrinex Informática Ltda. Todos los derechos reservados." + System.Environment.NewLine;

                oMensaje.BodyEncoding = Encoding.Unicode;

                oMensaje.IsBodyHtml = false;

                string vlAdjunto = _RutaYArchivoAdjunto.Trim();

                // An attachment is added only for a non-blank path; the Attachment constructor
                // opens the file, so a missing file throws FileNotFoundException to the caller.
                if (vlAdjunto.Trim() != string.Empty)
                {
                    Attachment oAttachment = new Attachment(vlAdjunto, MediaTypeNames.Application.Octet);

                    ContentDisposition oContentDisposition = oAttachment.ContentDisposition;

                    // Copies the file's own timestamps into the MIME Content-Disposition header.
                    oContentDisposition.CreationDate = File.GetCreationTime(vlAdjunto);

                    oContentDisposition.ModificationDate = File.GetLastWriteTime(vlAdjunto);

                    oContentDisposition.ReadDate = File.GetLastAccessTime(vlAdjunto);

                    oMensaje.Attachments.Add(oAttachment);

                }

                SmtpClient client = new SmtpClient();

                client.Credentials = new NetworkCredential(msSistema.cgEmailCorreo, msSistema.cgEmailPassword);

                // The stored port must be numeric text, or Convert.ToInt32 throws FormatException.
                client.Port = Convert.ToInt32(msSistema.cgEmailPuerto);

                client.Host = msSistema.cgEmailSMTP;

                client.EnableSsl = true;

                // This callback is process-wide, so it also applies to every later HTTPS and SSL
                // connection made by the application; it accepts a certificate only when there are
                // no policy errors.
                ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

                client.Send(oMensaje);

                return true;

            }

            catch (SmtpException)
            {

                // Only SMTP send failures become false; every other exception propagates after
                // finally runs.
                return false;

            }
            finally
            {
                if (oMensaje != null) { oMensaje.Dispose(); }
            }
        }
        /// <summary>
        /// The new password is saved before the mail is sent, so if sending fails the method
        /// returns false after the user's stored password has already changed.
        /// </summary>
        public bool mpEnviarCorreoPassword(string nroDocumento, string _CorreoDestinatario, string nombrePersona)
        {
            CNSistema msSistema = new CNSistema(appSession);

            if (!CNFunciones.mpValidarEmail(_CorreoDestinatario))
            {
                appSession.ErrorMsg.Add("Correo no valido");
                return false;
            }

            try
            {
                string vlPassword = msSistema.mpGenerarPassword();

                using (SqlConnection _Connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameter = new
                    {
                        usuarioID = nroDocumento,
                        claveEncriptada = vlPassword,
                        empresaID = appSession.EmpresaID
                    };


                    // Dapper passes the anonymous object's properties as named procedure
                    // parameters, with no transaction and the default timeout.
                    _Connection.Execute("SP_PRSEGURIDADAD_CAMBIAR_CLAVE_USUARIO", parameter, null, null, System.Data.CommandType.StoredProcedure);
                }

                string Instituto = msSistema.cgNombreInstitucion;

                MemoryStream lbArchivo = new MemoryStream();

                string vlDestinatario = _CorreoDestinatario;

                string vlTitulo = "NO RESPONDER";

                lbArchivo.Seek(0, System.IO.SeekOrigin.Begin);

                MailMessage email = new MailMessage();

                email.From = new MailAddress(msSistema.cgEmailCorreo, vlTitulo);

                email.To.Add(new MailAddress(vlDestinatario, nombrePersona));

                email.IsBodyHtml = true;

                email.Subject = "Recuperación de contraseña";

                // The body is HTML, so each value taken from the user or the database is
                // HTML-encoded before it is inserted.
                email.Body = "<h2 style='text-align: center;'>Hola, " + WebUtility.HtmlEncode(nombrePersona) + "</ h2>" +
                             "<h3 style='text-align: center;'>Recuperar contraseña: </ h3> "+ "<br/>"+
                             "Usuario: " + WebUtility.HtmlEncode(nroDocumento) + "<br/>"+
                             "Contraseña :" + WebUtility.HtmlEncode(vlPassword) + "<b>"+"</br></ strong> "+
                                "<p> Usted solicitó recuperación de contraseña.</ p> <br/> "+
                                "<p> Si usted no hizo esta solicitud, informe a su institución.</ p>";

                SmtpClient smtp = new SmtpClient(msSistema.cgEmailSMTP);
                smtp.Port = Convert.ToInt32(msSistema.cgEmailPuerto);
                smtp.Credentials = new System.Net.NetworkCredential(msSistema.cgEmailCorreo, msSistema.cgEmailPassword);
                smtp.EnableSsl = true;
                smtp.Send(email);


                lbArchivo.Close();
                lbArchivo.Flush();
            }
            catch (Exception exc)
            {
                // Records the inner exception's message when there is one, because it is usually
                // the more specific cause.
                var error = exc.InnerException == null ? exc.Message : exc.InnerException.Message;
                appSession.ErrorMsg.Add(error);
                return false;
            }
            return true;

        }

    }
    
}
