/*
 * Reads and maintains a student's per-career document records through stored procedures, opening a
 * new SQL connection for the session company on each call. The counting methods return or check
 * rows from the documents-count procedure. mlObtenerDocumentosAlumno loads document rows, marks
 * which are mandatory from a generic table, sets completeness and free-enrollment flags on every
 * row, and can persist the free-enrollment state. Saving validates the list first, then inserts,
 * updates or deletes each row inside one transaction. All methods share the AppSession given to
 * the constructor, which supplies company, branch and user ids and collects messages in ErrorMsg.
 */
using PeldeZa;
using System;
using System.Linq;
using System.Collections.Generic;
using Dapper;
using System.Data.SqlClient;

namespace AppNeg
{
    public class CNAlumnoDocumento
    {
        private AppSession appSessionField;

        public CNAlumnoDocumento(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession
        {
            get { return appSessionField; }
            set { appSessionField = value; }
        }

        /// <summary>
        /// Returns true only when the procedure returns at least one row and every row's
        /// CantidadDocumentosObligatorios is at least the given count. For example, required 3 with
        /// rows holding 3 and 2 gives false, and no rows at all also gives false.
        /// </summary>
        public bool mpObtenerCantidadDocumentosCarreraXAlumno(int alumnoID, int cantidadDocumentosObligatorios, short carreraID)
        {
            List<ENTGetCantidadDocumentosAlumno_Result> listCantDocEntre = new List<ENTGetCantidadDocumentosAlumno_Result>();

            using (var cnnDap = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                var param = new { AlumnoID = alumnoID, CarreraID = carreraID, EmpresaID = appSession.EmpresaID };
                listCantDocEntre.AddRange(cnnDap.Query<ENTGetCantidadDocumentosAlumno_Result>
                    (EnumerationsStoreProcedures.spGetCantidadDocumentosAlumno,
                     param,
                     commandType: System.Data.CommandType.StoredProcedure).ToList());
            }

            // An empty result counts as not meeting the requirement, rather than passing vacuously
            // through the loop.
            if (listCantDocEntre.Count == 0)
            {
                return false;
            }

            foreach (ENTGetCantidadDocumentosAlumno_Result cantDoc in listCantDocEntre)
            {
                if (cantDoc.CantidadDocumentosObligatorios < cantidadDocumentosObligatorios)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the procedure's rows unfiltered, or an empty list when it returns none.
        /// </summary>
        public List<ENTGetCantidadDocumentosAlumno_Result> mpObtenerCantidadDocumentosEntregadosCarreraXAlumno(int alumnoID, short carreraID)
        {
            List<ENTGetCantidadDocumentosAlumno_Result> listCantDocEntre = new List<ENTGetCantidadDocumentosAlumno_Result>();

            using (var cnnDap = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                var param = new { AlumnoID = alumnoID, CarreraID = carreraID, EmpresaID = appSession.EmpresaID };
                listCantDocEntre.AddRange(cnnDap.Query<ENTGetCantidadDocumentosAlumno_Result>
                    (EnumerationsStoreProcedures.spGetCantidadDocumentosAlumno,
                     param,
                     commandType: System.Data.CommandType.StoredProcedure).ToList());
            }

            return listCantDocEntre;
        }

        /// <summary>
        /// Runs the same procedure as the previous method; the anonymous object lists its members
        /// in another order, but Dapper binds them by name, so the rows returned are the same.
        /// </summary>
        public List<ENTGetCantidadDocumentosAlumno_Result> mpObtenerCantidadDocumentosCarreraXAlumno(int alumnoID, short carreraID)
        {
            List<ENTGetCantidadDocumentosAlumno_Result> listCantDocEntreViejo = new List<ENTGetCantidadDocumentosAlumno_Result>();

            using (var cnnDap = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                var param = new { CarreraID = carreraID, AlumnoID = alumnoID, EmpresaID = appSession.EmpresaID };

                listCantDocEntreViejo = cnnDap.Query<ENTGetCantidadDocumentosAlumno_Result>
                    (EnumerationsStoreProcedures.spGetCantidadDocumentosAlumno,
                     param,
                     commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            return listCantDocEntreViejo;
        }

        /// <summary>
        /// Counts the company's document-material rows whose DocumentacionCompleta is true, using a
        /// new CNAlumnoDocumentoMaterial that shares this session.
        /// </summary>
        public int mpObtenerCantidadDocumentosObligatoriosAEntregar()
        {
            CNAlumnoDocumentoMaterial cnAlumnoDocumentoMaterial = new CNAlumnoDocumentoMaterial(appSession);

            var lsAlumnoDocumento = cnAlumnoDocumentoMaterial.mlObtenerDocumentosMaterialAlumno();

            return lsAlumnoDocumento.Where(a => a.DocumentacionCompleta).ToList().Count;
        }

        /// <summary>
        /// Returns an empty list without touching the database when the career or student id is
        /// zero. Otherwise it loads all document rows for the enrollment. When
        /// confirmarMatriculaLibre is enSI, it also writes the free-enrollment state back through
        /// CNMatricula.
        /// </summary>
        public List<ENTGetAlumnoCarreraDocumento_Result> mlObtenerDocumentosAlumno(int alumnoID, short carreraID, int matriculaID, CNEnumeraciones.enEstadoSINO confirmarMatriculaLibre)
        {
            CNMatricula cnMatricula = new CNMatricula(appSession);

            if (carreraID == 0)
            {
                return new List<ENTGetAlumnoCarreraDocumento_Result>();
            }

            if (alumnoID == 0)
            {
                return new List<ENTGetAlumnoCarreraDocumento_Result>();
            }

            List<ENTGetAlumnoCarreraDocumento_Result> listListGetAlumnoDocumento = new List<ENTGetAlumnoCarreraDocumento_Result>();

            using (var cnnDap = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var param = new { AlumnoID = alumnoID, CarreraID = carreraID, MatriculaID = matriculaID, EmpresaID = appSession.EmpresaID };
                var list = cnnDap.Query<ENTGetAlumnoCarreraDocumento_Result>
                    (EnumerationsStoreProcedures.spGetAlumnoCarreraDocumento,
                     param,
                     commandType: System.Data.CommandType.StoredProcedure).ToList();

                listListGetAlumnoDocumento.AddRange(list);
            }
            CNTablaGenerica cnTablaGenerica = new CNTablaGenerica(appSession);

            // Only rows of the documentation category are matched against the mandatory lists, but
            // the completeness and free-enrollment flags set below are written to every loaded
            // row.
            List<ENTGetAlumnoCarreraDocumento_Result> listResult = listListGetAlumnoDocumento.Where(l => l.CateDocClave == EnumStoreProcedureValues.spGetAlumnoCarreraDocumento_VRDocumental_TipoDocumentacion).ToList();

            List<ENTTablaGenerica> lsDocumentosObligatorios = cnTablaGenerica.mpDevolverDescripcionValorTGBD(EnumTCDocumento.enCarreraDocumentoObligatorioCarrera);
            // Mandatory entries are those whose CampoID equals the EmpresaID as text, so each
            // company keeps its own list in the generic table.
            List<ENTTablaGenerica> lsObligatorios = lsDocumentosObligatorios.Where(t => t.CampoID == appSession.EmpresaID.ToString()).ToList();
            // A second set of entries, keyed by a fixed CampoID value rather than the company,
            // drives the ObligatorioExtremo flag and the free-enrollment decision.
            List<ENTTablaGenerica> lsObligatoriosExtremo = lsDocumentosObligatorios.Where(t => t.CampoID == EnumVALOR.DocumentacionObligatoriaCarreraExtremo).ToList();

            foreach (var item in listResult)
            {
                // Matching is by substring: a document is mandatory when its trimmed description
                // appears anywhere inside a mandatory entry's trimmed description. For example, an
                // entry "Partida de nacimiento original" marks a document described as "Partida de
                // nacimiento".
                if (lsObligatorios.Where(l => l.Descripcion.Trim().IndexOf(item.DescripcionDocumento.Trim()) != -1).ToList().Count > 0)
                {
                    item.Obligatorio = true;
                }
            }


            foreach (var item in listResult)
            {
                // Uses the same substring rule as above, against the extreme list.
                if (lsObligatoriosExtremo.Where(l => l.Descripcion.Trim().IndexOf(item.DescripcionDocumento.Trim()) != -1).ToList().Count > 0)
                {
                    item.ObligatorioExtremo = true;
                }
            }

            // Compares the number of complete documentation rows with the number of mandatory
            // table entries, not with the number of matched documents. For example, 2 complete
            // rows against 3 entries marks every row incomplete, while 3 or more marks every row
            // complete.
            if (listResult.Where(l => l.DocumentacionCompleta).Count() < lsObligatorios.Count)
            {
                foreach (ENTGetAlumnoCarreraDocumento_Result documento in listListGetAlumnoDocumento)
                {
                    documento.DocumentacionCompleta = false;
                }
            }
            else
            {
                foreach (ENTGetAlumnoCarreraDocumento_Result documento in listListGetAlumnoDocumento)
                {
                    documento.DocumentacionCompleta = true;
                }
            }

            bool existMatriculaLibre = false;

            // If the count of rows already flagged MatriculaLibre differs from the number of
            // extreme entries, every row is flagged. For example, 1 flagged row against 2 entries
            // flags all rows. existMatriculaLibre becomes true only when at least one row was
            // loaded.
            if (listResult.Where(l => l.MatriculaLibre).Count() != lsObligatoriosExtremo.Count)
            {
                foreach (ENTGetAlumnoCarreraDocumento_Result documento in listListGetAlumnoDocumento)
                {
                    documento.MatriculaLibre = true;
                    existMatriculaLibre = true;
                }

                // The database is updated only on confirmation. An empty result therefore never
                // sets free enrollment to true, although the else branch can still clear it.
                if (existMatriculaLibre && confirmarMatriculaLibre == CNEnumeraciones.enEstadoSINO.enSI)
                {
                    cnMatricula.mpActualizarAMatriculaLibre(carreraID, alumnoID, true);
                }
            }
            else
            {
                if (confirmarMatriculaLibre == CNEnumeraciones.enEstadoSINO.enSI)
                {
                    cnMatricula.mpActualizarAMatriculaLibre(carreraID, alumnoID, false);
                }
            }



            // Returns the full loaded list, not just the documentation-category subset used for
            // the checks.
            return listListGetAlumnoDocumento;
        }

        /// <summary>
        /// Deletes one document row only if CNSistema grants delete permission for the given
        /// process. A denied permission adds a message to ErrorMsg and returns false.
        /// </summary>
        public bool mpEliminarDocumentoAlumno(int _AlumnoCarreraDocumentoID, CNEnumeraciones.enProcesos _Proceso)
        {
            var cnSistema = new CNSistema(appSession);

            //Verificar si el usuario tiene permiso para Eliminar
            if (cnSistema.mpVerificarPermisoMsgBox(_Proceso, CNEnumeraciones.enModoEdicion.enEliminacion))
            {
                using (var cnDap = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new { AlumnoCarreraDocumentoID = _AlumnoCarreraDocumentoID };
                    // The procedure is called as a stored procedure with its parameter bound.
                    cnDap.Execute(EnumerationsStoreProcedures.spDeleteAlumnoCarreraDocumento, param,
                                  commandType: System.Data.CommandType.StoredProcedure);
                }

                // True means the procedure ran without throwing; exceptions from Execute are not
                // caught here and reach the caller.
                return true;
            }
            else
            {
                appSession.ErrorMsg.Add("No tiene permiso para Eliminar");
                return false;
            }
        }

        /// <summary>
        /// Clears ErrorMsg first, so messages from earlier calls are lost. The result is false
        /// whenever any message was added.
        /// </summary>
        public bool mlValidarDatosList(List<ENTAlumnoCarreraDocumento> _AlumnoCarrera)
        {
            appSession.ErrorMsg.Clear();

            //Cantidad lineas
            if (_AlumnoCarrera.Count == 0)
            {
                appSession.ErrorMsg.Add("Debe agregar líneas al detalle");
            }

            // The loop stops at the first document missing its career or student, so at most one
            // such message is added. For example, if the first item has career 0, only "La carrera
            // es requerida" is added.
            foreach (var documento in _AlumnoCarrera)
            {
                if (documento.CarreraID == 0)
                {
                    appSession.ErrorMsg.Add("La carrera es requerida");
                    break;
                }

                if (documento.AlumnoID == 0)
                {
                    appSession.ErrorMsg.Add("El alumno es requerido");
                    break;
                }
            }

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
        /// Validates the list, then applies every row in one transaction. A new, selected row is
        /// inserted, and a new, unselected row is skipped. An existing, selected row is updated,
        /// and an existing, unselected row is deleted.
        /// </summary>
        public bool mpGrabarAlumnoCarreraDocumentoList(List<ENTAlumnoCarreraDocumento> _AlumCarDoc)
        {
            if (mlValidarDatosList(_AlumCarDoc))
            {
                try
                {

                    using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {

                        // The connection must be open before BeginTransaction can be called.
                        cn.Open();

                        using (var transaction = cn.BeginTransaction())
                        {
                            try
                            {
                                foreach (var item in _AlumCarDoc)
                                {
                                    if (item.AlumnoCarreraDocumentoID == 0)
                                    {
                                        if (item.Seleccionado)
                                        {
                                            var param = new { item.MatriculaID, item.AlumnoID, item.CarreraID, item.DocumentoID, item.Cantidad, item.TipoReEnt, item.FechaRecEnt, item.Observacion, appSession.SucursalID, appSession.EmpresaID, appSession.UsuarioID };
                                            // Insert parameters combine the row's fields with the
                                            // session's branch, company and user ids, all bound by
                                            // member name.
                                            cn.Execute(EnumerationsStoreProcedures.spInsertAlumnoCarreraDocumento,
                                                       param,
                                                       transaction: transaction,
                                                       commandType: System.Data.CommandType.StoredProcedure);
                                        }
                                    }
                                    else
                                    {
                                        if (item.Seleccionado)
                                        {
                                            var param = new { item.AlumnoCarreraDocumentoID, item.FechaRecEnt, item.Cantidad, item.Observacion, appSession.UsuarioID };

                                            cn.Execute(EnumerationsStoreProcedures.spUpdateAlumnoCarreraDocumento, param,
                                                       transaction: transaction,
                                                       commandType: System.Data.CommandType.StoredProcedure);
                                        }
                                        else
                                        {
                                            var param = new { item.AlumnoCarreraDocumentoID };
                                            cn.Execute(EnumerationsStoreProcedures.spDeleteAlumnoCarreraDocumento,
                                                       param,
                                                       transaction: transaction,
                                                       commandType: System.Data.CommandType.StoredProcedure);
                                        }
                                    }
                                }
                                // Commits only after every row's procedure has succeeded.
                                transaction.Commit();
                            }
                            catch (Exception )
                            {
                                // Rolls back all rows already written in this call, then rethrows
                                // so the outer catch records the message.
                                transaction.Rollback();
                                throw;
                            }
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // Records the inner exception's message when there is one, otherwise the
                    // exception's own message, and returns false.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);

                    return false;
                }
            }
            else
            {
                // Validation failed; its messages are already in ErrorMsg.
                return false;
            }
        }
    }
}
