/*
 * Manages pedidos (orders of recipe articles) in SQL Server through Dapper and stored procedures.
 * It reads orders and enriches each row with a unit-of-measure description and schedule text,
 * regroups detail rows for display, validates headers and details, inserts them, and deletes them.
 * Every database method opens its own SqlConnection, built from a connection string chosen by
 * appSession.EmpresaID. The validators clear and refill appSession.ErrorMsg before returning
 * false, so callers should read that list right after a failed save. The save methods call their
 * validator first. They then send a multi-row insert text, built by SqlBuilder, to a procedure
 * inside a transaction, and compute each row's real quantity from group ranges or an event
 * multiple.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using System.Data.SqlClient;

namespace AppNeg
{
    /// <summary>
    /// Each instance is bound to one session. Instance methods read EmpresaID, UsuarioID,
    /// SucursalID and ErrorMsg from it, so two sessions need two instances.
    /// </summary>
    public class CNPedido
    {
        /// <summary>
        /// The session is stored without a check, so a null session only fails later, with a
        /// NullReferenceException at the first method that reads appSession.
        /// </summary>
        public CNPedido(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        /// <summary>
        /// These four lists are static, so one set is shared by every CNPedido instance and every
        /// session in the process. Their contents persist until something outside this class
        /// replaces or clears them.
        /// </summary>
        public static List<ENTGetPedido_Result> gFilasOriginales = new List<ENTGetPedido_Result>();
        public static List<ENTPedidoRecetaArticuloDetalle> gFilasAgregadas = new List<ENTPedidoRecetaArticuloDetalle>();
        public static List<ENTPedidoRecetaArticuloDetalle> gFilasModificadas = new List<ENTPedidoRecetaArticuloDetalle>();
        public static List<ENTPedidoRecetaArticuloDetalle> gFilasEliminadas = new List<ENTPedidoRecetaArticuloDetalle>();

        /// <summary>
        /// Settable, so a caller can rebind an existing instance to another session. Later calls
        /// then use the new EmpresaID and write errors to the new ErrorMsg.
        /// </summary>
        public PeldeZa.AppSession appSession { get; set; }

        /// <summary>
        /// Para los trabajos prácticos manejamos un rango a nivel de la cantidad de alumnos por grupos
        /// que tenignamos de esta forma nos facilita el calculo final, ya que por cada rango se maneja
        /// una cantidad de grupos asociada.
        /// 
        /// Por ejemplo:
        /// - si recibimos cantidad de alumnos es 10
        /// => retornara 2 grupos
        /// - si recibimos cantidad de alumnos es 17
        /// => retornara 4 grupos
        /// - si la cantidad de alumnos no está en el rango
        /// => retornara 0
        /// </summary>        
        /// <param name="_CantAlumnos">Cantidad Alumnos</param>
        /// <param name="cantAlumnosXGrupo">Cantidad de Alumnos por Grupo</param>
        /// <returns></returns>
        public static int mpObtenerRangoGruposPedido(int _CantAlumnos, int cantAlumnosXGrupo)
        {
            // The table is rebuilt on every call, with one entry per student count from 10 to 51.
            // Counts map to groups in bands: 10→2, 11–16→3, 17–21→4, 22–26→5, 27–31→6, 32–36→7,
            // 37–41→8, 42–46→9, 47–51→10. cantAlumnosXGrupo is copied into every entry, but the
            // lookup below matches only CantAlumnos, so it never changes the result.
            List<CNRangoGruposPedido> lstRango = new List<CNRangoGruposPedido>();
            // 10 is the only count in the table that maps to 2 groups. Below 10 there is no entry.
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 10,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 2
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 11,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 3
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 12,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 3
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 13,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 3
            });

            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 14,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 3
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 15,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 3
            });

            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 16,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 3
            });
            // 17 starts the 4-group band, which matches the summary's example: 17 students give 4
            // groups.
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 17,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 4
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 18,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 4
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 19,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 4
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 20,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 4
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 21,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 4
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 22,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 5
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 23,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 5
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 24,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 5
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 25,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 5
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 26,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 5
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 27,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 6
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 28,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 6
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 29,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 6
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 30,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 6
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 31,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 6
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 32,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 7
            });

            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 33,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 7
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 34,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 7
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 35,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 7
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 36,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 7
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 37,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 8
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 38,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 8
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 39,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 8
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 40,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 8
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 41,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 8
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 42,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 9
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 43,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 9
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 44,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 9
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 45,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 9
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 46,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 9
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 47,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 10
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 48,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 10
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 49,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 10
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 50,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 10
            });
            lstRango.Add(new CNRangoGruposPedido()
            {
                CantAlumnos = 51,
                CantAlumnosXGrupo = cantAlumnosXGrupo,
                CantTotalGrupos = 10
            });
            // The match is on the exact student count. Each count appears once, so SingleOrDefault
            // cannot throw here, and it gives null for any count outside 10..51.
            var Resultado = (from Reg in lstRango
                             where
                             Reg.CantAlumnos == _CantAlumnos
                             select Reg).SingleOrDefault();
            // Example: 23 students matches the entry for 23 and returns 5. 9, 52, 0 or a negative
            // count finds nothing and falls to the 0 branch.
            if (Resultado != null)
            {
                return Resultado.CantTotalGrupos;
            }
            else
            {
                // A return of 0 means "not in the table". mpCalcularArticuloXSesion treats 0 as a
                // signal to multiply by the raw enrolled count instead of a group count.
                return 0;
            }
        }

        /// <summary>
        /// Runs one company-wide procedure with no parameters other than EmpresaID. There is no
        /// try/catch, so unlike the delete methods, a database error reaches the caller as an
        /// exception rather than as an ErrorMsg entry.
        /// </summary>
        public void mpActualizarCantidadesYMatriculados()
        {
            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cnx.Open();
                cnx.Execute(
                 "spUpdatePedidoReceta_Cantidad_Act_Completa",
                 new { EmpresaID = appSession.EmpresaID },
                 commandType: System.Data.CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Callers in this class pass 0 and an empty string for filters they do not set. The full
        /// pedidoID/period/career/semester/subject/shift/section/state set is forwarded as-is to
        /// the procedure, together with EmpresaID.
        /// </summary>
        public List<ENTGetPedido_Result> mpObtenerPedido(int pedidoID, Int16 periodoID, Int16 carreraID, byte semestreID, Int16 materiaID, byte turnoID, string seccionID, string estadoID)
        {
            CNSistema _nCNSistema = new CNSistema(appSession);

            List<ENTGetPedido_Result> lst = new List<ENTGetPedido_Result>();

            //obtenemos tabla generica de unidades medida
            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cnx.Open();

                // Loads the whole unit-of-measure list once per call, so the per-row description
                // lookup below is done in memory instead of with one query per row.
                List<ENTGetTablaGenerica_Result> lstTablaGenerica = cnx.Query<ENTGetTablaGenerica_Result>(
                    "spGetTablaGenericaXColumnTabla",
                    new { ColumnaTabla = Constantes.mcWEB_INVENTARIO_UnidadesMedida, EmpresaID = appSession.EmpresaID },
                    commandType: System.Data.CommandType.StoredProcedure).ToList<ENTGetTablaGenerica_Result>();

                // The rows returned here are the objects this method mutates and returns. Display
                // fields filled below are not stored back in the database.
                lst = cnx.Query<ENTGetPedido_Result>(
                 "spArtSemWebGetPedido",
                 new
                 {
                     PedidoID = pedidoID,
                     PeriodoID = periodoID,
                     CarreraID = carreraID,
                     SemestreID = semestreID,
                     MateriaID = materiaID,
                     TurnoID = turnoID,
                     SeccionID = seccionID,
                     EstadoID = estadoID,
                     EmpresaID = appSession.EmpresaID
                 },
                 commandType: System.Data.CommandType.StoredProcedure).ToList<ENTGetPedido_Result>();


                // Builds a comma-separated list of the distinct HorarioAcademicoID values so that
                // every schedule can be fetched in one round trip.
                string IDsHorarioAcademico = string.Empty;

                // Grouping keeps the first row per schedule ID, and ordering by DetalleID fixes
                // the order of IDs in the list. Example: rows with IDs 7, 12, 7 produce "7,12,"
                // before the trailing comma is cut.
                foreach (ENTGetPedido_Result item in lst.GroupBy(x => x.HorarioAcademicoID).Select(x => x.First()).OrderBy(x => x.DetalleID).ToList())
                {
                    IDsHorarioAcademico += item.HorarioAcademicoID + ",";
                }

                // If the order query returned no rows the string stays empty, and the schedule
                // procedure is still called, with an empty CadenaIDs.
                if (IDsHorarioAcademico.Length > 0)
                {
                    IDsHorarioAcademico = IDsHorarioAcademico.Substring(0, IDsHorarioAcademico.Length - 1);
                };

                // One call returns the schedules for every listed ID. The rows are matched back to
                // order rows in memory by HorarioAcademicoID.
                List<ENTGetHorarioAcademicoXIDMultiple_Result> lstHorarioAcademicoMultiple = cnx.Query<ENTGetHorarioAcademicoXIDMultiple_Result>(
                 "spArtSemWebGetHorarioAcademicoXIDMultiple",
                 new
                 {
                     CadenaIDs = IDsHorarioAcademico,
                     EmpresaID = appSession.EmpresaID
                 },
                 commandType: System.Data.CommandType.StoredProcedure).ToList<ENTGetHorarioAcademicoXIDMultiple_Result>();


                foreach (var item in lst)
                {
                    // SingleOrDefault throws InvalidOperationException if two unit entries share
                    // the row's UnidadMedidaID. With no match, DescripcionUMedida keeps whatever
                    // the query returned.
                    var _DescripcionUMedida = lstTablaGenerica.SingleOrDefault(x => x.TablaGenericaID == item.UnidadMedidaID);
                    if (_DescripcionUMedida != null)
                    {
                        item.DescripcionUMedida = _DescripcionUMedida.Descripcion;
                    }

                    // If several schedule rows share the ID, only the first one supplies the day,
                    // date and hours.
                    var _horarioDia = lstHorarioAcademicoMultiple.Where(x => x.HorarioAcademicoID == item.HorarioAcademicoID).ToList();
                    if (_horarioDia.Count > 0)
                    {
                        item.HorarioNombreDia = _horarioDia[0].NombreDia;
                        // Fecha.Value throws InvalidOperationException when the schedule date is
                        // null. The date is printed in the current culture's short date format.
                        item.HorarioFecha = _horarioDia[0].Fecha.Value.ToShortDateString();
                        // Keeps the first five characters of each time's text, so a time printed
                        // as 08:30:00 becomes 08:30, and a 08:30–10:00 slot reads "08:30 - 10:00".
                        item.HorarioHoraInicioFin = _horarioDia[0].HoraInicio.Value.ToString().Substring(0, 5) + " - " + _horarioDia[0].HoraFin.ToString().Substring(0, 5);
                        // Joins day, date, time range, group size and enrolled count into one
                        // display line, shaped like "<day> - <date> - 08:30 - 10:00 Grupos:5
                        // Alumnos:20".
                        item.InformacionDiaHora = item.HorarioNombreDia + " - " + item.HorarioFecha + " - " + item.HorarioHoraInicioFin + " Grupos:" + item.CantAluGrupo.ToString() + " Alumnos:" + item.CantAluMatri.ToString();
                    }

                    // Si es un pedido de tipo evento muestra la fecha programada y el múltiplo
                    if (item.TipoPedidoID == Constantes.mcPEDIDO_TIPOEVENTO)
                    {
                        // Produces "F: <scheduled date-time> V: <multiple>". For non-event orders
                        // this field keeps the value returned by the query.
                        item.InformacionDiaHoraEvento = "F: " + item.FechaHoraProgramada.ToString() + " V: " + item.CantMultiplicacion.ToString();
                    }
                }
            }

            return lst;
        }

        /// <summary>
        /// Verificar si el alias entregado ya existe entre los pedidos.
        /// </summary>
        /// <param name="_AliasPedido"></param>
        /// <returns></returns>
        public bool mpVerificarAliasPedido(String _AliasPedido)
        {
            // The connection is never opened explicitly, and Dapper opens and closes a closed
            // connection around the query. SingleOrDefault on int yields 0 when the procedure
            // returns no row.
            int _Existe = 0;
            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                _Existe = cnx.Query<int>(
                 "spArtSemWebPedido_Validar_Alias",
                 new { AliasPedido = _AliasPedido, EmpresaID = appSession.EmpresaID },
                 commandType: System.Data.CommandType.StoredProcedure).SingleOrDefault();
            }

            // Returns true when the procedure reports 0 or nothing, and false for any other value.
            // So true means the alias was not found among existing orders, and the caller can use
            // it.
            if (_Existe == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool mpEliminarPedido(int pedidoID)
        {
            // Failures are not thrown to the caller. They are appended to ErrorMsg without
            // clearing it first, so older messages from the session stay in the list next to this
            // one.
            try
            {
                using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Only PedidoID is sent. Unlike most procedures in this class, EmpresaID is
                    // not passed.
                    cnx.Execute(
                     "spArtSemWebDeletePedidoRecetaArticulo",
                     new { PedidoID = pedidoID },
                     commandType: System.Data.CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when one exists, since it usually
                // carries the database's own error text rather than a wrapper message.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        public bool mpEliminarPedidoDetalle(int pedidoID, int recetaID, string tipoSesionID)
        {
            try
            {
                using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Targets the detail rows identified by the order, recipe and session type
                    // triple, rather than the whole order handled by mpEliminarPedido.
                    cnx.Execute(
                     "spArtSemWebDeletePedidoRecetaArticuloDetalle",
                     new
                     {
                         PedidoID = pedidoID,
                         RecetaID = recetaID,
                         TipoSesionID = tipoSesionID
                     },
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

        public List<ENTGetPedido_Result> mpObtenerDetallePedidosPendientes()
        {
            // Every filter is zeroed or emptied except the state, so this returns the detail rows
            // of all orders in state "PENDIENTE".
            List<ENTGetPedido_Result> lst = mpObtenerPedido(0, 0, 0, 0, 0, 0, string.Empty, "PENDIENTE");

            foreach (var item in lst)
            {
                // For the university company, CantReal is replaced by the plain Cantidad. This
                // matches mpGrabarPedidoReceta, which also stores Cantidad as the real quantity
                // for that company.
                if (appSession.EmpresaID == Constantes.mcDinamycUniversidad)
                {
                    item.CantReal = item.Cantidad;
                }
            }

            return lst;
        }

        public List<ENTGetPedido_Result> mpObtenerPedidosPorSeccion(Int16 periodoID, Int16 carreraID, byte semestreID, Int16 materiaID, byte turnoID, string seccionID, string estadoID)
        {
            // Same query as mpObtenerPedido, with pedidoID fixed at 0 so that only the
            // section-level filters apply.
            return mpObtenerPedido(0, periodoID, carreraID, semestreID, materiaID, turnoID, seccionID, estadoID);
        }

        /// <summary>
        /// Agrupa Artículos
        /// </summary>
        /// <param name="_Detalle"></param>
        /// <returns></returns>
        public List<ENTGetPedido_Result> mpObtenerDetallePedidoSimplificado(List<ENTGetPedido_Result> _Detalle)
        {
            // Grouping uses the article's identity plus price, stock and unit description, so one
            // article with two different prices becomes two lines. Example: two rows of article A
            // at price 2.5 with CantReal 3 and 4 become one row with CantReal 7. Fields outside
            // the projection keep default values.
            var result = (from p in _Detalle
                          group p by new
                          {
                              p.ArticuloID,
                              p.ArticuloCod,
                              p.ArticuloNombre,
                              p.ArticuloAlias,
                              p.UnidadMedidaID,
                              p.Precio,
                              p.StockArtActual,
                              p.DescripcionUMedida
                          }
                  into g
                          select new ENTGetPedido_Result
                          {
                              ArticuloID = g.Key.ArticuloID,
                              ArticuloCod = g.Key.ArticuloCod,
                              ArticuloNombre = g.Key.ArticuloNombre,
                              ArticuloAlias = g.Key.ArticuloAlias,
                              UnidadMedidaID = g.Key.UnidadMedidaID,
                              Precio = g.Key.Precio,
                              CantReal = g.Sum(p => p.CantReal),
                              StockArtActual = g.Key.StockArtActual,
                              DescripcionUMedida = g.Key.DescripcionUMedida
                          }).ToList().OrderBy(x => x.ArticuloNombre).ToList();
            return result;
        }

        /// <summary>
        /// Ordena por nombre de artículo
        /// </summary>
        /// <param name="_Detalle"></param>
        /// <returns></returns>
        public List<ENTGetPedido_Result> mpObtenerDetallePedidoDetallado(List<ENTGetPedido_Result> _Detalle)
        {
            // Returns a new list that holds the same row objects, sorted by article name. OrderBy
            // is stable, so rows with equal names keep their input order.
            var result = (from p in _Detalle
                          select p).ToList().OrderBy(x => x.ArticuloNombre).ToList();
            return result;
        }

        /// <summary>
        /// Agrupa por artículo y por receta
        /// </summary>
        /// <param name="_Detalle"></param>
        /// <returns></returns>
        public List<ENTGetPedido_Result> mpObtenerDetallePedidoSimplificadoDetallado(List<ENTGetPedido_Result> _Detalle)
        {
            // The key also includes order, recipe, session and audit fields, but only nine fields
            // are projected. Two output rows can therefore show the same recipe and article names
            // while differing in hidden fields such as PedidoID or TipoSesionID.
            var result = (from p in _Detalle
                          group p by new
                          {
                              p.RecetaID,
                              p.TipoRecetaID,
                              p.RecetaCod,
                              p.RecetaNombre,
                              p.RecetaAlias,
                              p.ArticuloID,
                              p.ArticuloCod,
                              p.ArticuloNombre,
                              p.ArticuloAlias,
                              p.UnidadMedidaID,
                              p.TipoSesionID,
                              p.TipoSesionNombre,
                              p.TipoSesionFoto,
                              p.SeccionID,
                              p.PedidoID,
                              p.CreacionFec,
                              p.CreacionUsuario,
                              p.ActualizaFec,
                              p.ActualizaUsuario,
                              p.EstadoID,
                              p.PeriodoID,
                              p.CarreraID,
                              p.SemestreID,
                              p.MateriaID,
                              p.TurnoID,
                              p.AliasPedido,
                              p.DescripcionPedido,
                              p.Precio,
                              p.StockArtActual,
                              p.DescripcionUMedida
                          }
                  into g
                          select new ENTGetPedido_Result
                          {
                              // Cantidad, CantReal and Subtotal are summed per group. Everything
                              // else not listed here is left at its default value in the new row.
                              RecetaNombre = g.Key.RecetaNombre,
                              ArticuloNombre = g.Key.ArticuloNombre,
                              ArticuloID = g.Key.ArticuloID,
                              Precio = g.Key.Precio,
                              Cantidad = g.Sum(p => p.Cantidad),
                              CantReal = g.Sum(p => p.CantReal),
                              Subtotal = g.Sum(p => p.Subtotal),
                              StockArtActual = g.Key.StockArtActual,
                              DescripcionUMedida = g.Key.DescripcionUMedida
                          }).ToList().OrderBy(x => x.ArticuloNombre).ToList();
            return result;
        }

        public List<ENTGetPedido_Result> mpObtenerDetallePedidoSimplificadoDetalladoEvento(List<ENTGetPedido_Result> _Detalle)
        {
            // The event variant adds FechaHoraProgramada and CantMultiplicacion to the key, so the
            // same article in two events with different dates or multiples stays on separate
            // lines.
            var result = (from p in _Detalle
                          group p by new
                          {
                              p.PedidoID,
                              p.DescripcionPedido,
                              p.RecetaID,
                              p.RecetaNombre,
                              p.FechaHoraProgramada,
                              p.CantMultiplicacion,
                              p.SeccionID,
                              p.ArticuloID,
                              p.ArticuloCod,
                              p.ArticuloNombre,
                              p.ArticuloAlias,
                              p.UnidadMedidaID,
                              p.TipoSesionID,
                              p.TipoSesionNombre,
                              p.TipoSesionFoto,
                              p.CreacionFec,
                              p.CreacionUsuario,
                              p.ActualizaFec,
                              p.ActualizaUsuario,
                              p.EstadoID,
                              p.PeriodoID,
                              p.CarreraID,
                              p.SemestreID,
                              p.MateriaID,
                              p.TurnoID,
                              p.AliasPedido,
                              p.Precio,
                              p.StockArtActual,
                              p.DescripcionUMedida
                          }
                  into g
                          select new ENTGetPedido_Result
                          {
                              // Only Cantidad is summed here. CantReal and Subtotal are not
                              // projected, so they stay at their defaults in the returned rows.
                              RecetaNombre = g.Key.RecetaNombre,
                              ArticuloNombre = g.Key.ArticuloNombre,
                              ArticuloID = g.Key.ArticuloID,
                              Precio = g.Key.Precio,
                              Cantidad = g.Sum(p => p.Cantidad),
                              StockArtActual = g.Key.StockArtActual,
                              DescripcionUMedida = g.Key.DescripcionUMedida
                          }).ToList().OrderBy(x => x.ArticuloNombre).ToList();
            return result;
        }

        public List<ENTGetPedidoXPersonal_Result> mpObtenerPedidoXEstado(string _EstadoID)
        {
            List<ENTGetPedidoXPersonal_Result> lst = new List<ENTGetPedidoXPersonal_Result>();
            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // PedidoID 0 is sent with the state. _EstadoID.ToString() throws
                // NullReferenceException when the caller passes null.
                lst.AddRange(cnx.Query<ENTGetPedidoXPersonal_Result>(
                 "spArtSemWebGetPedidoXEstado",
                 new
                 {
                     PedidoID = 0,
                     EstadoID = _EstadoID.ToString(),
                     EmpresaID = appSession.EmpresaID
                 },
                 commandType: System.Data.CommandType.StoredProcedure).ToList<ENTGetPedidoXPersonal_Result>());
            }
            return lst;
        }

        /// <summary>
        /// Verifica que todo fue llenado correctamente por el usuario
        /// </summary>
        /// <param name="pedido"></param>
        /// <returns></returns>
        public bool mlValidarDatosPedidoCabecera(ENTPedidoRecetaArticulo pedido)
        {
            // Clearing first means a false return leaves only this validation's messages in
            // ErrorMsg, and a true return leaves ErrorMsg empty.
            appSession.ErrorMsg.Clear();

            // Only event orders need a multiple, and 0 is rejected because the detail save
            // multiplies Cantidad by it and would store zero real quantities.
            if (pedido.TipoPedidoID == Constantes.mcPEDIDO_TIPOEVENTO && pedido.CantMultiplicacion == 0)
            {
                appSession.ErrorMsg.Add("Ingrese Múltiplo Evento");
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Verifica que todo fue llenado correctamente por el usuario
        /// </summary>
        /// <param name="pedido"></param>
        /// <returns></returns>
        public bool mlValidarDatosPedidoDetalle(List<ENTPedidoRecetaArticuloDetalle> pedido)
        {
            // An empty list fails with a message. A null list throws at Count instead.
            appSession.ErrorMsg.Clear();
            if (pedido.Count == 0)
            {
                appSession.ErrorMsg.Add("Ingrese un detalle de pedido");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        public int mpGrabarPedidoCabecera(PeldeZa.ENTPedidoRecetaArticulo pedido)
        {
            // 0 is returned both when validation fails and when the procedure returns no row. The
            // caller can tell the two cases apart by checking whether ErrorMsg holds a validation
            // message.
            int _PedidoID = 0;
            if (mlValidarDatosPedidoCabecera(pedido))
            {
                using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // This insert runs without a transaction, so the header is committed by
                    // itself. Details are saved separately with mpGrabarPedidoDetalle, using the
                    // PedidoID returned here.
                    _PedidoID = cnx.Query<int>(
                     "spArtSemWebInsertPedidoReceta",
                     new
                     {
                         TipoPedidoID = Convert.ToString(pedido.TipoPedidoID),
                         DescripcionPedido = pedido.DescripcionPedido,
                         AliasPedido = pedido.AliasPedido,
                         FecAdd = DateTime.Today,
                         FechaHoraProgramada = pedido.FechaHoraProgramada,
                         UsuarioAdd = appSession.UsuarioID,
                         CantMultiplicacion = pedido.CantMultiplicacion,
                         PeriodoID = pedido.PeriodoID,
                         CarreraID = pedido.CarreraID,
                         SemestreID = pedido.SemestreID,
                         MateriaID = pedido.MateriaID,
                         TurnoID = pedido.TurnoID,
                         SeccionID = pedido.SeccionID,
                         NroSesion = pedido.NroSesion,
                         HorarioAcademicoID = pedido.HorarioAcademicoID,
                         UsuarioID = appSession.UsuarioID,
                         SucursalID = appSession.SucursalID,
                         EmpresaID = appSession.EmpresaID
                     },
                     commandType: System.Data.CommandType.StoredProcedure).SingleOrDefault();
                }
            }

            return _PedidoID;
        }

        /// <summary>
        /// The selected event row supplies the PedidoID that the details attach to and the multiple
        /// applied to each quantity.
        /// </summary>
        public bool mpGrabarPedidoDetalle(ENTGetPedido_Result pedidoEventoSeleccionado, List<ENTPedidoRecetaArticuloDetalle> pedidoDetalle)
        {
            CNFunciones cnFunciones = new CNFunciones(appSession);

            SqlBuilder _CNSQL = new SqlBuilder();

            if (mlValidarDatosPedidoDetalle(pedidoDetalle))
            {
                using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    cnx.Open();

                    // Once the rows are built, they are written by a single procedure call inside
                    // this transaction, so either every detail row is saved or none is.
                    using (var cnxTran = cnx.BeginTransaction())
                    {
                        try
                        {
                            // Column order here must match the order of values in every row array
                            // built below, because SqlBuilder pairs them by position.
                            List<string> campos = new List<string>();
                            campos.Add("PedidoID");
                            campos.Add("TipoSesionID");
                            campos.Add("RecetaID");
                            campos.Add("ArticuloID");
                            campos.Add("Cantidad");
                            campos.Add("CantReal");
                            campos.Add("Precio");
                            campos.Add("CreacionFec");
                            campos.Add("EmpresaID");

                            List<String[]> datos = new List<string[]>();
                            foreach (var item in pedidoDetalle)
                            {
                                // calculamos la cantidad real
                                item.CantReal = item.Cantidad * pedidoEventoSeleccionado.CantMultiplicacion;

                                // Values follow the campos order. CantReal, set just above, is
                                // written back into the caller's item as well, so Cantidad 2 with
                                // a multiple of 3 leaves CantReal 6 in both places.
                                List<string> nuevo = new List<string>();
                                nuevo.Add(pedidoEventoSeleccionado.PedidoID.ToString());
                                // The session type column gets the same pre-quoted literal for
                                // every row, because values are placed into the SQL text exactly
                                // as given.
                                nuevo.Add("'D'");
                                nuevo.Add(item.RecetaID.ToString());
                                nuevo.Add(item.ArticuloID.ToString());
                                nuevo.Add(item.Cantidad.ToString());
                                nuevo.Add(item.CantReal.ToString());
                                nuevo.Add(item.Precio.ToString());
                                nuevo.Add(cnFunciones.mpGetDateTimeString());
                                // EmpresaID is wrapped in single quotes, with embedded quotes
                                // doubled, so it enters the SQL text as one string literal.
                                nuevo.Add("'" + Convert.ToString(appSession.EmpresaID).Replace("'", "''") + "'");

                                var nuevoArray = nuevo.ToArray();
                                datos.Add(nuevoArray);
                            }

                            #region "Detalle del Pedido"
                            if (pedidoDetalle.Count > 0)
                            {
                                // Builds one insert statement text for all rows of
                                // PedidoRecetaArticuloDetalle. The procedure receives that text as
                                // SqlQuery, and the command is tied to cnxTran so that it joins
                                // the transaction.
                                string sqlInsert = _CNSQL.mpArmarCadenaInsertSQL("PedidoRecetaArticuloDetalle", campos, datos);
                                cnx.Execute(
                                "spArtSemWebInsertPedidoRecetaArticuloDetalle",
                                new
                                {
                                    SqlQuery = sqlInsert
                                },
                                commandType: System.Data.CommandType.StoredProcedure, transaction: cnxTran);
                            }
                            #endregion

                            // Committing happens only after the single insert succeeds. Returning
                            // from inside the using blocks disposes the transaction and connection
                            // afterward.
                            cnxTran.Commit();

                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Rolling back undoes the detail insert. ErrorMsg is cleared and then
                            // filled, so it holds only this failure's message.
                            cnxTran.Rollback();
                            appSession.ErrorMsg.Clear();
                            appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);

                            return false;
                        }
                    }
                }
            }

            // Reached only when validation fails. ErrorMsg then holds "Ingrese un detalle de
            // pedido" from the validator.
            return false;
        }

        /// <summary>
        /// Logica calcula la cantidad por sesion
        /// </summary>
        /// <param name="TipoSesionID"></param>
        /// <param name="CantAluGrupo"></param>
        /// <param name="CantAlumMatriculados"></param>
        /// <param name="Cantidad"></param>
        /// <returns></returns>
        private decimal mpCalcularArticuloXSesion(string TipoSesionID, byte CantAluGrupo, Int16 CantAlumMatriculados, decimal Cantidad)
        {
            // The result is the quantity to issue for one session type, derived from the per-unit
            // Cantidad and the number of groups or students.
            decimal CantReal = 0;
            int rangoGruposPedido = 0;
            decimal CantCalculoAlumno = 0;

            // The lookup depends only on the enrolled count. CantAluGrupo is passed along, but the
            // table ignores it.
            rangoGruposPedido = mpObtenerRangoGruposPedido(Convert.ToInt32(CantAlumMatriculados), Convert.ToInt32(CantAluGrupo));

            // si este rango es diferente de 0 obtenemos la cantidad 
            if (rangoGruposPedido != 0)
            {
                // When a range is found but CantAluGrupo is 0, CantCalculoAlumno stays 0. Practica
                // then yields 0, and Practica_Fija yields just Cantidad.
                if (CantAluGrupo != 0)
                {
                    CantCalculoAlumno = rangoGruposPedido;
                }
            }
            else
            {
                // Out-of-table counts fall back to the raw enrolled number. Example: 60 students
                // with Cantidad 2 in Practica gives 2 × 60 = 120.
                CantCalculoAlumno = CantAlumMatriculados;
            }

            #region "Logica Cálculo Visualización Alumno"

            // Demo keeps Cantidad as-is. Practica multiplies it by the groups, so 2 with 17
            // students (4 groups) gives 8. Practica_Fija adds one more Cantidad, so the same case
            // gives 2 × 4 + 2 = 10.
            if (TipoSesionID == Constantes.mcDEMO_Demo)
            {
                CantReal = Cantidad;
            }
            else if (TipoSesionID == Constantes.mcDEMO_Practica)
            {
                CantReal = Cantidad * CantCalculoAlumno;
            }
            else if (TipoSesionID == Constantes.mcDEMO_Practica_Fija)
            {
                CantReal = (Cantidad * CantCalculoAlumno) + Cantidad;
            }
            else
            {
                // Any other session type, including null, keeps Cantidad unchanged.
                CantReal = Cantidad;
            }
            #endregion

            return CantReal;
        }

        public bool mlValidarDatosPedidoWeb(PeldeZa.ENTPedidoRecetaArticulo pedido, List<ENTPedidoRecetaArticuloDetalle> pedidoRecetaArticuloDetalle, ENTGetPlanEstudiosVigentes_Result datosPlanEstudios)
        {
            // All three checks run before returning, so ErrorMsg can hold up to three messages at
            // once. The detail count covers all origins, not only the web rows that are saved
            // later.
            appSession.ErrorMsg.Clear();
            if (pedidoRecetaArticuloDetalle.Count == 0)
            {
                appSession.ErrorMsg.Add(Constantes.mcCAMPO_RECETA_VALIDO);
            }
            // Either plan ID being 0 fails validation. A null datosPlanEstudios or pedido throws
            // instead of adding a message.
            if (datosPlanEstudios.PlanEstudiosID == 0 || datosPlanEstudios.PlanEstudiosDetalleID == 0)
            {
                appSession.ErrorMsg.Add(Constantes.mcCAMPO_PLANESTUDIOS_VALIDO);
            }
            if (pedido.HorarioAcademicoID == 0)
            {
                appSession.ErrorMsg.Add(Constantes.mcCAMPO_HORARIOACADEMICOID_VALIDO);
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        public bool mpGrabarPedidoReceta(PeldeZa.ENTPedidoRecetaArticulo pedido, PeldeZa.ENTGetPlanEstudiosVigentes_Result datosPlanEstudios, List<ENTPedidoRecetaArticuloDetalle> pedidoRecetaArticuloDetalle)
        {
            // The validator clears ErrorMsg again. Messages added after this point come only from
            // this save.
            appSession.ErrorMsg.Clear();
            SqlBuilder _CNSQL = new SqlBuilder();
            CNFunciones cnFunciones = new CNFunciones(appSession);
            if (!mlValidarDatosPedidoWeb(pedido, pedidoRecetaArticuloDetalle, datosPlanEstudios))
            {
                return false;
            }

            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cnx.Open();

                // Header and details share this transaction, so a failed detail insert rolls back
                // the new header as well.
                using (var cnxTran = cnx.BeginTransaction())
                {
                    try
                    {
                        // The new PedidoID comes back from the insert procedure. If no row is
                        // returned, SingleOrDefault gives 0, and the details would be written with
                        // PedidoID 0.
                        Int32 _PedidoID = cnx.Query<int>(
                         "spArtSemWebInsertPedidoReceta",
                         new
                         {
                             TipoPedidoID = Convert.ToString(pedido.TipoPedidoID),
                             DescripcionPedido = pedido.DescripcionPedido,
                             AliasPedido = pedido.AliasPedido,
                             FecAdd = DateTime.Today,
                             FechaHoraProgramada = pedido.FechaHoraProgramada,
                             UsuarioAdd = appSession.UsuarioID,
                             CantMultiplicacion = pedido.CantMultiplicacion,
                             PeriodoID = pedido.PeriodoID,
                             CarreraID = pedido.CarreraID,
                             SemestreID = pedido.SemestreID,
                             MateriaID = pedido.MateriaID,
                             TurnoID = pedido.TurnoID,
                             SeccionID = pedido.SeccionID,
                             NroSesion = pedido.NroSesion,
                             HorarioAcademicoID = pedido.HorarioAcademicoID,
                             UsuarioID = appSession.UsuarioID,
                             SucursalID = appSession.SucursalID,
                             EmpresaID = appSession.EmpresaID
                         },
                         commandType: System.Data.CommandType.StoredProcedure, transaction: cnxTran).SingleOrDefault();


                        // This column list differs from mpGrabarPedidoDetalle's: it adds plan,
                        // enrolled-count and group-size columns and has no EmpresaID column. The
                        // order must match the value list below.
                        List<string> campos = new List<string>();
                        campos.Add("PedidoID");
                        campos.Add("PlanEstudiosID");
                        campos.Add("PlanEstudiosDetalleID");
                        campos.Add("TipoSesionID");
                        campos.Add("RecetaID");
                        campos.Add("ArticuloID");
                        campos.Add("Cantidad");
                        campos.Add("CantReal");
                        campos.Add("Precio");
                        campos.Add("CantAlumMatriculados");
                        campos.Add("CantAluGrupo");
                        campos.Add("CreacionFec");


                        List<String[]> datos = new List<string[]>();
                        // Only rows whose OrigenPedido equals the web constant are inserted. Rows
                        // from any other origin are skipped without a message.
                        var DetalleWeb = pedidoRecetaArticuloDetalle.Where(x => x.OrigenPedido == Constantes.mcPEDIDOORIGEN_Web).ToList();
                        foreach (var item in DetalleWeb)
                        {
                            item.CantAluGrupo = 5;//por web siempre va la cantidad de alumnos 5
                            // With the group size set to 5, the quantity is computed by session
                            // type from the plan's enrolled count. Example: Practica, Cantidad 3,
                            // 22 students (5 groups) gives 15.
                            decimal CantReal = mpCalcularArticuloXSesion(item.TipoSesionID, Convert.ToByte(item.CantAluGrupo), Convert.ToInt16(datosPlanEstudios.CantAlumMatriculados), Convert.ToDecimal(item.Cantidad));

                            #region "Solo universidad: no se calcula los articulo x sesiones"
                            if (appSession.EmpresaID == Constantes.mcDinamycUniversidad)
                            {
                                // For the university company the computed value is discarded and
                                // Cantidad is stored as the real quantity, as
                                // mpObtenerDetallePedidosPendientes also assumes when reading.
                                CantReal = item.Cantidad;
                            }
                            #endregion

                            // Values match campos by position. TipoSesionID is the only value
                            // quoted, with embedded single quotes doubled. Numbers are inserted
                            // through their plain ToString text.
                            List<string> nuevo = new List<string>
                            {
                                _PedidoID.ToString(),
                                datosPlanEstudios.PlanEstudiosID.ToString(),
                                datosPlanEstudios.PlanEstudiosDetalleID.ToString(),
                                "'" + item.TipoSesionID.ToString().Replace("'", "''") + "'",
                                item.RecetaID.ToString(),
                                item.ArticuloID.ToString(),
                                item.Cantidad.ToString(),
                                CantReal.ToString(),
                                item.Precio.ToString(),
                                datosPlanEstudios.CantAlumMatriculados.ToString(),
                                item.CantAluGrupo.ToString(),
                                cnFunciones.mpGetDateTimeString()
                            };


                            var nuevoArray = nuevo.ToArray();
                            datos.Add(nuevoArray);
                        }

                        #region "Detalle del Pedido"
                        // When no detail row has web origin, this is skipped and the header alone
                        // is committed, leaving an order with no details.
                        if (DetalleWeb.Count > 0)
                        {
                            string sqlInsert = _CNSQL.mpArmarCadenaInsertSQL("PedidoRecetaArticuloDetalle", campos, datos);
                            cnx.Execute(
                            "spArtSemWebInsertPedidoRecetaArticuloDetalle",
                            new
                            {
                                SqlQuery = sqlInsert
                            },
                            commandType: System.Data.CommandType.StoredProcedure, transaction: cnxTran);
                        }
                        #endregion

                        // Commit happens only after both the header and the detail insert succeed,
                        // and it makes the new order visible to other connections.
                        cnxTran.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        #region "Detalle del Error"
                        // Either branch records the inner exception's message when there is one
                        // and the outer message otherwise. ErrorMsg was emptied at the start, so
                        // after a failure it holds only this message.
                        if (ex.InnerException != null)
                        {
                            appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(ex.Message);
                        }
                        #endregion

                        // The rollback runs after the message is recorded. If the rollback itself
                        // throws, that exception reaches the caller and false is not returned.
                        cnxTran.Rollback();

                        return false;
                    }
                }
            }
        }
    }
}
