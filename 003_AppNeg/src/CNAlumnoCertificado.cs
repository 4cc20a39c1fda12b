/*
 * Reads, checks, saves and deletes student certificates and their indicator and competence detail
 * rows, using Dapper over a SqlConnection picked by the session's EmpresaID. Each method opens its
 * own connection and closes it when its using block ends. Only the certificate save runs several
 * commands inside one transaction. The shared AppSession supplies company, user and branch IDs as
 * parameters and collects errors: every write path clears ErrorMsg first, adds messages to it, and
 * signals failure by returning false, so callers should read ErrorMsg after a false result.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace AppNeg
{
    public class CNAlumnoCertificado
    {
        /// <summary>
        /// Backing field for pAppSession; every method reads EmpresaID from it to choose the
        /// connection, and the write methods report errors through its ErrorMsg list.
        /// </summary>
        private AppSession appSession;
        /// <summary>
        /// The session is kept by reference, so changes the caller makes to it later, and messages
        /// this class adds to it, are seen on both sides.
        /// </summary>
        public CNAlumnoCertificado(AppSession sessionApp)
        {
            pAppSession = sessionApp;
        }

        public AppSession pAppSession { get => appSession; set => appSession = value; }

        /// <summary>
        /// Runs a stored procedure for the given IDs and then fills display fields in memory. Rows
        /// come back mixed: some are indicator rows and some are competence rows, told apart by
        /// TipoIndicador, and the method pairs them up by position.
        /// </summary>
        public List<ENTGetAlumnoCertificado_Result> mpObtenerAlumnoCertificado(int alumnoCertificadoID, int alumnoID, short planCurricularID, short carreraID)
        {
            CNSistema sistema = new CNSistema(pAppSession);
            List<ENTGetAlumnoCertificado_Result> certificados = new List<ENTGetAlumnoCertificado_Result>();
            using (IDbConnection cxt = new SqlConnection(CNConexiones.mpConnetionDinamycDap(pAppSession.EmpresaID)))
            {
                certificados.AddRange(cxt.Query<ENTGetAlumnoCertificado_Result>(
                    StringTable.ayp(-2019915983),
                    new
                    {
                        AlumnoCertificadoID = alumnoCertificadoID,
                        AlumnoID = alumnoID,
                        CarreraID = carreraID,
                        PlanCurricularID = planCurricularID,
                        EmpresaID = pAppSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure).ToList());
            }

            // Both filters keep the order of the original rows, so index i in each list means the
            // i-th row of that kind.
            var certificadoIndicadores = certificados.Where(x => x.TipoIndicador == StringTable.ayp(-2019896725)).ToList();
            var certificadoCompetencias = certificados.Where(x => x.TipoIndicador == StringTable.qfz).ToList();

            // A shared position counter across all rows. For example, with 5 rows of which 3 are
            // indicators and 2 are competences, rows 0 to 2 get an indicator name, rows 0 and 1
            // get a competence name, and rows 3 and 4 keep whatever the query returned for those
            // fields.
            int contAdicional = 0;

            foreach (var item in certificados)
            {
                // ApellidoPaterno, ApellidoMaterno and Nombres must not be null, or Trim throws
                // and no list is returned.
                item.NombresCompletosAlumno = item.ApellidoPaterno.Trim() + StringTable.ayp(-2019897203) + item.ApellidoMaterno.Trim() + StringTable.ayp(-2019917589) + item.Nombres.Trim();
                item.NombreInstitucion = sistema.cgNombreInstitucion;
                item.NombreDirector = sistema.cgNombreDirectorInstitucion;
                // FechaEntrega must have a value on every row, because .Value on an empty nullable
                // throws InvalidOperationException. The month is turned into a lower-case name
                // through CNFunciones.mpNombreMes.
                item.LugarYFecha = sistema.cgCiudadActual + StringTable.ayp(-2019917589) + item.FechaEntrega.Value.Day.ToString() + StringTable.ayp(-2019917600) + CNFunciones.mpNombreMes(item.FechaEntrega.Value.Month).ToLower() + StringTable.ayp(-2019917600) + item.FechaEntrega.Value.Year.ToString();

                // The bounds checks stop index errors when there are fewer rows of one kind than
                // rows in total.
                if (contAdicional < certificadoIndicadores.Count)
                {
                    item.NombreIndicador = certificadoIndicadores[contAdicional].NombreIndicadorCompetencia;
                }

                if (contAdicional < certificadoCompetencias.Count)
                {
                    item.NombreCompetencia = certificadoCompetencias[contAdicional].NombreIndicadorCompetencia;
                }

                contAdicional++;
            }
            return certificados;
        }

        /// <summary>
        /// Keeps one row per AlumnoCertificadoID, which is the first one met in the input order,
        /// then sorts by FechaEntrega. Ties keep their order because OrderBy is stable, and null
        /// dates sort before all real dates under the default nullable comparer. A null input list
        /// throws.
        /// </summary>
        public List<ENTAlumnoCertificado> mpObtenerAlumnoCertificadoDistinct(List<ENTAlumnoCertificado> datos)
        {
            return datos.GroupBy(x => x.AlumnoCertificadoID).Select(x => x.First()).OrderBy(x => x.FechaEntrega).ToList();
        }

        /// <summary>
        /// Loads the detail rows of one certificate with a text command, not a stored procedure,
        /// and replaces each raw type code with a display label.
        /// </summary>
        public List<ENTAlumnoCertificadoDetalle> mpObtenerDetalleCertificado(int alumnoCertificadoID)
        {
            using (IDbConnection cxt = new SqlConnection(CNConexiones.mpConnetionDinamycDap(pAppSession.EmpresaID)))
            {
                string consulta = StringTable.ayp(-2019917577);
                var parametros = new { AlumnoCertificadoID = alumnoCertificadoID };
                var listado = cxt.Query<ENTAlumnoCertificadoDetalle>(consulta, parametros).ToList();
                foreach (var item in listado)
                {
                    // This is the same looked-up code that marks indicator rows in
                    // mpObtenerAlumnoCertificado. Any other value, including null, gets the second
                    // label.
                    if (item.TipoIndicadoCompetencia == StringTable.ayp(-2019896725))
                    {
                        item.TipoIndicadoCompetencia = StringTable.ayp(-2019917351);
                    }
                    else
                    {
                        item.TipoIndicadoCompetencia = StringTable.ayp(-2019917335);
                    }
                }
                return listado;
            }
        }

        /// <summary>
        /// Lists certificates for a career and certificate type, then fills
        /// DescripcionTipoCertificado from the type list held in memory by HardData.
        /// </summary>
        public List<AlumnoCertificadoListadoDTO> ObtenerListadoCertificados(short carreraID, int tipoCertificadoID)
        {
            HardData hardData = new HardData();
            var tiposCertificados = hardData.mpObtenerTiposCertificado();
            string certificados = StringTable.ayp(-2019917321);
            using (IDbConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(pAppSession.EmpresaID)))
            {
                var listado = cnx.Query<AlumnoCertificadoListadoDTO>(certificados, new { EmpresaID = pAppSession.EmpresaID, CarreraID = carreraID, TipoCertificadoID = tipoCertificadoID }).ToList();
                foreach (var item in listado)
                {
                    // SingleOrDefault throws if two entries in the HardData list share the same
                    // TipoCertificadoID. When no entry matches, the description is left as the
                    // query returned it.
                    var tipoCertificado = tiposCertificados.Where(x => x.TipoCertificadoID == item.TipoCertificadoID).SingleOrDefault();
                    if (tipoCertificado != null)
                    {
                        item.DescripcionTipoCertificado = tipoCertificado.DescripcionTipo;
                    }
                }
                return listado;
            }
        }

        /// <summary>
        /// Deletes a certificate by ID. A zero ID is refused before any database call.
        /// </summary>
        public bool mpEliminarCertificado(int alumnoCertificadoID)
        {
            pAppSession.ErrorMsg.Clear();
            if (alumnoCertificadoID == 0)
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019916840));
                return false;
            }
            try
            {
                using (IDbConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(pAppSession.EmpresaID)))
                {
                    string certificados = StringTable.ayp(-2019916812);
                    var parametros = new { AlumnoCertificadoID = alumnoCertificadoID };
                    cnx.Execute(certificados, parametros);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Only one level of InnerException is unwrapped. Deeper causes show only the
                // message of the first inner exception.
                pAppSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message); return false;
                
            }
        }

        /// <summary>
        /// Same pattern as mpEliminarCertificado, but it acts on a single detail row and uses a
        /// different command.
        /// </summary>
        public bool mpEliminarIndicadorDeCertificado(int alumnoCertificadoDetalleID)
        {
            pAppSession.ErrorMsg.Clear();
            if (alumnoCertificadoDetalleID == 0)
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019916840));
                return false;
            }
            try
            {
                using (IDbConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(pAppSession.EmpresaID)))
                {
                    string detallesCert = StringTable.ayp(-2019916967);
                    var parametros = new { AlumnoCertificadoDetalleID = alumnoCertificadoDetalleID };
                    cnx.Execute(detallesCert, parametros);
                }
                return true;
            }
            catch (Exception ex) { pAppSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message); return false; }
        }

        /// <summary>
        /// Checks every rule rather than stopping at the first failure, so ErrorMsg ends up holding
        /// one message for each failing field. The result is true only when no message was added.
        /// </summary>
        public bool mlValidarDatos(ENTAlumnoCertificado alumnoCertificado)
        {
            pAppSession.ErrorMsg.Clear();
            if (alumnoCertificado.AlumnoID == 0)
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019910457));
            }

            if (alumnoCertificado.CarreraID == 0)
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019910430));
            }

            if (alumnoCertificado.PlanCurricularID == 0)
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019910505));
            }

            if (alumnoCertificado.PeriodoID == 0)
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019910579));
            }
            if (string.IsNullOrEmpty(alumnoCertificado.NombreModulo))
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019910559));
            }
            if (alumnoCertificado.TotalCreditos <= 0)
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019910631));
            }
            if (alumnoCertificado.TotalHoras <= 0)
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019910607));
            }
            // Year 1 is the year of default(DateTime), which is how an unset date shows here. A
            // null FechaEntrega throws instead of being reported.
            if (alumnoCertificado.FechaEntrega.Value.Year == 1)
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019910166));
            }
            if (string.IsNullOrEmpty(alumnoCertificado.CodRegInstitucional))
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019910271));
            }
            if (pAppSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the header and its details in one transaction. AlumnoCertificadoID 0 means insert;
        /// any other value means update.
        /// </summary>
        public bool mpGrabarAlumnoCertificado(ENTAlumnoCertificado alumnoCertificado)
        {
            if (!mlValidarDatos(alumnoCertificado))
            {
                return false;
            }
            using (IDbConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(pAppSession.EmpresaID)))
            {
                // The connection must be open before BeginTransaction. Because Open and
                // BeginTransaction sit outside the try, their exceptions reach the caller instead
                // of ErrorMsg.
                cnx.Open();
                // The cast is valid because the connection is a SqlConnection, and every command
                // below must pass this transaction or SQL Server rejects it.
                SqlTransaction transaccion = (SqlTransaction)cnx.BeginTransaction();
                try
                {
                    if (alumnoCertificado.AlumnoCertificadoID == 0)
                    {
                        string insertar = StringTable.ayp(-2019910328);
                        var parametros = new
                        {
                            AlumnoID = alumnoCertificado.AlumnoID,
                            TipoCertificadoID = alumnoCertificado.TipoCertificadoID,
                            CarreraID = alumnoCertificado.CarreraID,
                            PlanCurricularID = alumnoCertificado.PlanCurricularID,
                            PeriodoID = alumnoCertificado.PeriodoID,
                            NombreModulo = alumnoCertificado.NombreModulo,
                            TotalCreditos = alumnoCertificado.TotalCreditos,
                            TotalHoras = alumnoCertificado.TotalHoras,
                            FechaEntrega = alumnoCertificado.FechaEntrega,
                            CodRegInstitucional = alumnoCertificado.CodRegInstitucional,
                            UsuarioID = pAppSession.UsuarioID,
                            SucursalID = pAppSession.SucursalID,
                            EmpresaID = pAppSession.EmpresaID
                        };
                        // QuerySingle expects the insert to return exactly one row holding the new
                        // ID, and it throws otherwise, which rolls everything back. That ID
                        // becomes the foreign key for each detail row.
                        var alumnoCertificadoID = cnx.QuerySingle<int>(insertar, parametros, transaction: transaccion);

                        // A null detail list and an empty one both skip the detail insert, so a
                        // header can be saved with no details.
                        var listadoDetalle = alumnoCertificado.ENTAlumnoCertificadoDetalle?.Select(x => new { AlumnoCertificadoID = alumnoCertificadoID, IndicadorCompetenciaID = x.IndicadorCompetenciaID }).ToList();
                        if (listadoDetalle != null && listadoDetalle.Count > 0)
                        {
                            string insertarDetalle = StringTable.ayp(-2019910107);
                            // Given a list as its parameter, Dapper runs the command once for each
                            // element, all inside the same transaction.
                            cnx.Execute(insertarDetalle, listadoDetalle, transaction: transaccion);
                        }
                    }
                    else
                    {
                        // The update identifies the row by AlumnoCertificadoID and does not send
                        // AlumnoID, so the student is not among the values passed to it.
                        string actualizar = StringTable.ayp(-2019909821);
                        var parametros = new
                        {
                            AlumnoCertificadoID = alumnoCertificado.AlumnoCertificadoID,
                            TipoCertificadoID = alumnoCertificado.TipoCertificadoID,
                            CarreraID = alumnoCertificado.CarreraID,
                            PlanCurricularID = alumnoCertificado.PlanCurricularID,
                            PeriodoID = alumnoCertificado.PeriodoID,
                            NombreModulo = alumnoCertificado.NombreModulo,
                            TotalCreditos = alumnoCertificado.TotalCreditos,
                            TotalHoras = alumnoCertificado.TotalHoras,
                            FechaEntrega = alumnoCertificado.FechaEntrega,
                            CodRegInstitucional = alumnoCertificado.CodRegInstitucional,
                            UsuarioID = pAppSession.UsuarioID,
                            SucursalID = pAppSession.SucursalID,
                            EmpresaID = pAppSession.EmpresaID
                        };
                        cnx.Execute(actualizar, parametros, transaction: transaccion);

                        // This command runs with only the certificate ID, before the submitted
                        // detail list is inserted again.
                        string detallesCert = StringTable.ayp(-2019911645);
                        cnx.Execute(detallesCert, new { AlumnoCertificadoID = alumnoCertificado.AlumnoCertificadoID }, transaction: transaccion);

                        var listadoDetalle = alumnoCertificado.ENTAlumnoCertificadoDetalle?.Select(x => new { AlumnoCertificadoID = alumnoCertificado.AlumnoCertificadoID, IndicadorCompetenciaID = x.IndicadorCompetenciaID }).ToList();
                        if (listadoDetalle != null && listadoDetalle.Count > 0)
                        {
                            string insertarDetalle = StringTable.ayp(-2019910107);
                            cnx.Execute(insertarDetalle, listadoDetalle, transaction: transaccion);
                        }
                    }
                    // Nothing is stored until the commit. Any exception before it goes to the
                    // catch block, where all commands are rolled back together.
                    transaccion.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // ErrorMsg was already cleared by mlValidarDatos, so after a rollback it holds
                    // just this one database error.
                    transaccion.Rollback();
                    string error = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    pAppSession.ErrorMsg.Add(error);
                    return false;
                }
                finally
                {
                    // This runs on both the commit and rollback paths, before the using block
                    // closes the connection.
                    if (transaccion != null)
                        transaccion.Dispose();
                }
            }
        }

        /// <summary>
        /// Only IndicadorCompetenciaID is checked. AlumnoCertificadoID is not validated before it
        /// is used in the insert.
        /// </summary>
        public bool mlValidarDatosCertificadoDetalle(ENTAlumnoCertificadoDetalle alucerdeta)
        {
            pAppSession.ErrorMsg.Clear();
            if (alucerdeta.IndicadorCompetenciaID == 0)
            {
                pAppSession.ErrorMsg.Add(StringTable.ayp(-2019911265));
            }

            if (pAppSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike the header save, this runs a single command with no transaction, and Dapper opens
        /// the closed connection for that command itself.
        /// </summary>
        public bool mpGrabarAlumnoCertificadoDetalle(ENTAlumnoCertificadoDetalle alucerdeta)
        {
            if (mlValidarDatosCertificadoDetalle(alucerdeta))
            {
                try
                {
                    using (IDbConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(pAppSession.EmpresaID)))
                    {
                        // A detail ID of 0 means a new row linked to AlumnoCertificadoID.
                        // Otherwise only the indicator of the existing row is changed.
                        if (alucerdeta.AlumnoCertificadoDetalleID == 0)
                        {
                            string insertarDetalle = StringTable.ayp(-2019911347);
                            var parametros = new { AlumnoCertificadoID = alucerdeta.AlumnoCertificadoID, IndicadorCompetenciaID = alucerdeta.IndicadorCompetenciaID };
                            cnx.Execute(insertarDetalle, parametros);
                        }
                        else
                        {
                            string actualizarDetalle = StringTable.ayp(-2019910955);
                            var parametros = new { IndicadorCompetenciaID = alucerdeta.IndicadorCompetenciaID, AlumnoCertificadoDetalleID = alucerdeta.AlumnoCertificadoDetalleID };
                            cnx.Execute(actualizarDetalle, parametros);
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    pAppSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            // Reached only when validation fails. ErrorMsg then holds the reason, while an
            // exception path returns false with the database message instead.
            return false;
        }
    }
}
