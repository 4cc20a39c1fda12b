/*
 * Reads and writes payment plan templates, their detail rows and their links to study plans,
 * opening a new Dapper SqlConnection for each database call and disposing it in a finally block.
 * The connection string comes from the session's EmpresaID. Read methods call
 * gespGetPlantillasPlanPago and related procedures or plain selects, fill DescriTipoCarrera from
 * the list HardData.mpObtenerTipoEspecialidad returns, and in some cases number TipoTasaID 2 rows
 * as consecutive cuotas. Most write methods clear appSession.ErrorMsg on entry, and the save
 * methods validate into it. Failures come back as false, with the inner or outer exception message
 * added, so callers read ErrorMsg after a false result. mpBorrarItemPlantilla, mpBorrarPlantilla
 * and mpDesvincularPlantillaDePlan return false without any message, and only the two
 * multi-statement saves open the connection themselves and use a transaction.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using PeldeZa;

namespace AppNeg
{
    /// <summary>
    /// Holds only the session. Every method that touches the database builds its connection from
    /// appSession.EmpresaID, so a session must be set through the constructor or the property
    /// before such a call.
    /// </summary>
    public class CNPlantillaPlanPago
    {
        /// <summary>
        /// Shared by all methods. EmpresaID selects the connection and is also sent as a procedure
        /// parameter, UsuarioID and SucursalID stamp inserted and edited rows, and ErrorMsg carries
        /// validation and exception messages back to the caller.
        /// </summary>
        private AppSession _AppSession;
        public AppSession appSession
        {
            get { return _AppSession; }
            set { _AppSession = value; }
        }

        /// <summary>
        /// The session is stored as given; with a null session, the database methods fail as soon
        /// as they read EmpresaID.
        /// </summary>
        public CNPlantillaPlanPago(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        /// <summary>
        /// Returns every detail row stored for one template, using a parameterized select on
        /// PlantillaID. An ID of 0 returns an empty list without creating a connection, and an
        /// unknown ID also gives an empty list from the query.
        /// </summary>
        public List<ENTPlantillaPlanPagoDetalle> mpObtenerPlantillaDetallePlanPagoPorID(int _PlantillaID) 
        {
            if (_PlantillaID == 0)
                return new List<ENTPlantillaPlanPagoDetalle>();

            // CNConexiones.mpConnetionDinamycDap turns the session's EmpresaID into the connection
            // string. Dapper opens the closed connection for the query, and the finally block
            // disposes it even when the query throws.
            var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                // select * maps columns to ENTPlantillaPlanPagoDetalle properties by name, and
                // Dapper skips columns that have no matching property.
                return connetion.Query<ENTPlantillaPlanPagoDetalle>(@"select * from ge.PlantillaPlanPagoDetalle WHERE PlantillaID = @PlantillaID", new { PlantillaID = _PlantillaID }).ToList();
            }
            finally
            {
                connetion.Dispose();
            }
        }

        /// <summary>
        /// Loads template rows through gespGetPlantillasPlanPago without parameters and fills
        /// DescriTipoCarrera on each one. It does not filter by career and does not collapse the
        /// rows per template.
        /// </summary>
        public List<ENTGetPlantillaPlanPago_Result> mpObtenerPlantillaAllCabecera()
        {
            // The lookup list is loaded before the connection is created and is then searched once
            // per returned row.
            HardData _hardData = new HardData();
            List<ENTTGEN> TTGEN = _hardData.mpObtenerTipoEspecialidad();

            var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));

            try
            {
                List<ENTGetPlantillaPlanPago_Result> response =
                    connetion.Query<ENTGetPlantillaPlanPago_Result>(@"gespGetPlantillasPlanPago", null).ToList();

                foreach (var cab in response)
                {
                    // CampoID is compared as a string with TipoCarreraID.ToString(), so
                    // TipoCarreraID 3 matches CampoID "3" but not "03". The first match supplies
                    // Descripcion, and a row with no match keeps whatever DescriTipoCarrera the
                    // query mapped.
                    List<ENTTGEN> _dataTTGEN = TTGEN.Where(c => c.CampoID == cab.TipoCarreraID.ToString()).ToList();
                    if (_dataTTGEN.Count > 0)
                    {
                        cab.DescriTipoCarrera = _dataTTGEN[0].Descripcion;
                    }
                }

                return response;


            }
            finally
            {
                connetion.Dispose();
            }
        }

        /// <summary>
        /// Returns one row per template for a career. The procedure is called with PlantillaID 0
        /// and the given CarreraID, each PlantillaID is reduced to its first row, and the result is
        /// sorted by NombrePlantilla before the career description is filled in.
        /// </summary>
        public List<ENTGetPlantillaPlanPago_Result> mpObtenerPlantillaPlanPago(short _CarreraID, CNEnumeraciones.enTipoLlamadaPlantilla _TipoLlamada)
        {
            HardData _hardData = new HardData();
            List<ENTTGEN> TTGEN = _hardData.mpObtenerTipoEspecialidad();
            var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                List<ENTGetPlantillaPlanPago_Result> response =
                    connetion.Query<ENTGetPlantillaPlanPago_Result>(@"gespGetPlantillasPlanPago", new { PlantillaID = 0, CarreraID = _CarreraID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();

                // GroupBy keeps groups in order of first appearance, and First takes each group's
                // earliest row. If the procedure returns three rows for template 4 and two for
                // template 9, two rows remain, each carrying the detail fields of its template's
                // first row, and only then are they ordered by name.
                response = response.GroupBy(x => new { x.PlantillaID })
                .Select(g => g.First()).OrderBy(o => o.NombrePlantilla).ToList();

                foreach (var cab in response)
                {
                    // Same string-keyed description lookup as in mpObtenerPlantillaAllCabecera.
                    List<ENTTGEN> _dataTTGEN = TTGEN.Where(c => c.CampoID == cab.TipoCarreraID.ToString()).ToList();
                    if (_dataTTGEN.Count > 0)
                    {
                        cab.DescriTipoCarrera = _dataTTGEN[0].Descripcion;
                    }
                }

                return response;
            }
            finally
            {
                connetion.Dispose();
            }

        }

        /// <summary>
        /// Runs the same procedure call as mpObtenerPlantillaPlanPago but returns every row it
        /// yields, in the procedure's order, without grouping by PlantillaID or sorting by name.
        /// </summary>
        public List<ENTGetPlantillaPlanPago_Result> mpObtenerPlantillaPlanPagoAnt(short _CarreraID, CNEnumeraciones.enTipoLlamadaPlantilla _TipoLlamada)
        {
            HardData _hardData = new HardData();
            List<ENTTGEN> TTGEN = _hardData.mpObtenerTipoEspecialidad();
            var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                List<ENTGetPlantillaPlanPago_Result> response =
                    connetion.Query<ENTGetPlantillaPlanPago_Result>(@"gespGetPlantillasPlanPago", new { PlantillaID = 0, CarreraID = _CarreraID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();

                foreach (var cab in response)
                {
                    List<ENTTGEN> _dataTTGEN = TTGEN.Where(c => c.CampoID == cab.TipoCarreraID.ToString()).ToList();
                    if (_dataTTGEN.Count > 0)
                    {
                        cab.DescriTipoCarrera = _dataTTGEN[0].Descripcion;
                    }
                }

                return response;
            }
            finally
            {
                connetion.Dispose();
            }

        }

        /// <summary>
        /// Passes both IDs plus the session's EmpresaID to gespGetPlantillaPlanPagoPlanEstudios and
        /// returns its rows unchanged.
        /// </summary>
        public List<ENTGetPlantillaPlanPagoPlanEstudios_Result> mpObtenerPlantillaPlanPagoPlanEstudios(int plantillaID, int planEstudiosID) 
        {
            var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                List<ENTGetPlantillaPlanPagoPlanEstudios_Result> response =
                    connetion.Query<ENTGetPlantillaPlanPagoPlanEstudios_Result>(@"gespGetPlantillaPlanPagoPlanEstudios"
                                                                               , new { PlantillaID = plantillaID, PlanEstudiosID = planEstudiosID, EmpresaID = appSession.EmpresaID }
                                                                               , commandType: CommandType.StoredProcedure).ToList();
                return response;
            }
            finally
            {
                connetion.Dispose();
            }

        }

        /// <summary>
        /// Returns the detail rows the procedure yields for one study plan, plus the session's
        /// EmpresaID, after numbering installments across the whole returned list with no restart
        /// between templates.
        /// </summary>
        public List<ENTGetPlantillaPlanPagoPlanEstudiosDetalle_Result> mpObtenerPlantillaPlanPagoWeb(int planEstudiosID)
        {
            var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                List<ENTGetPlantillaPlanPagoPlanEstudiosDetalle_Result> response =
                    connetion.Query<ENTGetPlantillaPlanPagoPlanEstudiosDetalle_Result>(@"gespGetPlantillaPlanPagoPlanEstudiosDetalle"
                                                                                      , new { PlanEstudiosID = planEstudiosID, EmpresaID = appSession.EmpresaID }
                                                                                      , commandType: CommandType.StoredProcedure).ToList();

                // Only rows with TipoTasaID 2 take a number, counting from 1 in result order, and
                // all other rows get 0. Rows typed 2, 1, 2, 2 are numbered 1, 0, 2, 3.
                short nroCuota = 1;
                foreach (ENTGetPlantillaPlanPagoPlanEstudiosDetalle_Result tasa in response)
                {
                    if(tasa.TipoTasaID == 2)
                    {
                        tasa.NroCuota = nroCuota++;
                    }
                    else
                    {
                        tasa.NroCuota = 0;
                    }

                }                

                return response;
            }
            finally
            {
                connetion.Dispose();
            }

        }

        /// <summary>
        /// Filters an already loaded list in memory, keeping the elements whose PlantillaID matches
        /// in their original order, with no database access. An ID that appears nowhere yields an
        /// empty list, and a null list throws from Where.
        /// </summary>
        public List<ENTGetPlantillaPlanPago_Result> mpObtenerPlantillaPlanPagoDetalle(List<ENTGetPlantillaPlanPago_Result> _Lista, int _PlantillaID)
        {
            List<ENTGetPlantillaPlanPago_Result> response = new List<ENTGetPlantillaPlanPago_Result>();
            foreach (ENTGetPlantillaPlanPago_Result _Elemento in _Lista.Where(c => c.PlantillaID == _PlantillaID))
            {
                response.Add(_Elemento);
            }
            return response;
        }

        /// <summary>
        /// obtiene plantilla con tasas de acuerdo al plantillaID
        /// </summary>
        /// <param name="plantillaID"></param>
        /// <returns></returns>
        public List<ENTGetPlantillaPlanPagoDetalle_Result> mpObtenerPlantillaPlanPagoDetalle(int plantillaID)
        {
            // Calls the procedure with this PlantillaID and CarreraID 0, fills DescriTipoCarrera,
            // and then copies each row into a detail result. The connection is disposed before the
            // copy loop, which works only on the in-memory list.
            HardData _hardData = new HardData();
            List<ENTGetPlantillaPlanPago_Result> _Lista = new List<ENTGetPlantillaPlanPago_Result>();
            List<ENTTGEN> TTGEN = _hardData.mpObtenerTipoEspecialidad();
            var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                _Lista =
                    connetion.Query<ENTGetPlantillaPlanPago_Result>(@"gespGetPlantillasPlanPago", new { PlantillaID = plantillaID, CarreraID = 0, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();

                foreach (var cab in _Lista)
                {
                    List<ENTTGEN> _dataTTGEN = TTGEN.Where(c => c.CampoID == cab.TipoCarreraID.ToString()).ToList();
                    if (_dataTTGEN.Count > 0)
                    {
                        cab.DescriTipoCarrera = _dataTTGEN[0].Descripcion;
                    }
                }
            }
            finally
            {
                connetion.Dispose();
            }

            // One counter spans all returned rows: TipoTasaID 2 rows get 1, 2, 3 in the
            // procedure's order and the rest get 0, so mixed rows typed 1, 2, 2 become 0, 1, 2.
            short nroCuota = 1;
            List<ENTGetPlantillaPlanPagoDetalle_Result> lstRespuesta = new List<ENTGetPlantillaPlanPagoDetalle_Result>();
            foreach (ENTGetPlantillaPlanPago_Result i in _Lista)
            {
                ENTGetPlantillaPlanPagoDetalle_Result itemResponse = new ENTGetPlantillaPlanPagoDetalle_Result();

                itemResponse.PlantillaID = i.PlantillaID;
                itemResponse.NombrePlantilla = i.NombrePlantilla;
                itemResponse.PlantillaDetalleID = i.PlantillaDetalleID;
                itemResponse.CarreraID = i.CarreraID;
                itemResponse.TurnoID = i.TurnoID;
                itemResponse.TasaEducativaID = i.TasaEducativaID;
                itemResponse.TipoTasaID = i.TipoTasaID;
                itemResponse.Monto = i.Monto;
                itemResponse.MontoAlt = i.MontoAlt;
                itemResponse.DescriTipoTasaEducativa = i.DescriTipoTasaEducativa;
                itemResponse.Descripcion = i.Descripcion;
                itemResponse.MesID = i.MesID;
                itemResponse.NombreMes = i.NombreMes;
                itemResponse.FechaPagoProp = i.FechaPagoProp;

                if(i.TipoTasaID == 2)
                {
                    itemResponse.NroCuota = nroCuota++;
                }else
                {
                    itemResponse.NroCuota = 0;
                }

                lstRespuesta.Add(itemResponse);
            }
            return lstRespuesta;
        }

        /// <summary>
        /// Builds detail rows for every template of a career and marks those referenced in
        /// ge.PlantillaPlanPagoPlanEstudios as predetermined. The link table is read in full, so a
        /// template counts as linked if any study plan row references it.
        /// </summary>
        public List<ENTGetPlantillaPlanPagoDetalle_Result> mpObtenerPlantillaPlanPagoDetalleXCarrera(short carreraID, int planEstudiosID)
        {
            HardData _hardData = new HardData();
            List<ENTGetPlantillaPlanPago_Result> _Lista = new List<ENTGetPlantillaPlanPago_Result>();
            List<ENTTGEN> TTGEN = _hardData.mpObtenerTipoEspecialidad();
            List<ENTPlantillaPlanPagoPlanEstudios> planPagos = new List<ENTPlantillaPlanPagoPlanEstudios>();
            var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                // Both queries share the one connection. Dapper opens and closes it around each
                // query, so no transaction ties the two reads together.
                List<ENTPlantillaPlanPagoPlanEstudios> _planPagos =
                                    connetion.Query<ENTPlantillaPlanPagoPlanEstudios>(@"select * from ge.PlantillaPlanPagoPlanEstudios", null).ToList();
                planPagos.AddRange(_planPagos);

                _Lista =
                    connetion.Query<ENTGetPlantillaPlanPago_Result>(@"gespGetPlantillasPlanPago", new { PlantillaID = 0, CarreraID = carreraID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();

                foreach (var cab in _Lista)
                {
                    List<ENTTGEN> _dataTTGEN = TTGEN.Where(c => c.CampoID == cab.TipoCarreraID.ToString()).ToList();
                    if (_dataTTGEN.Count > 0)
                    {
                        cab.DescriTipoCarrera = _dataTTGEN[0].Descripcion;
                    }
                }
            }
            finally
            {
                connetion.Dispose();
            }

            short nroCuota = 1;
            int plantillaIDAnt = 0;
            List<ENTGetPlantillaPlanPagoDetalle_Result> lstRespuesta = new List<ENTGetPlantillaPlanPagoDetalle_Result>();

            // Sorting by PlantillaID brings each template's rows together so the counter below can
            // restart per template. OrderBy is stable, so rows keep the procedure's order within a
            // template.
            _Lista = _Lista.OrderBy(x => x.PlantillaID).ToList();
            foreach (ENTGetPlantillaPlanPago_Result i in _Lista)
            {
                // plantillaIDAnt starts at 0, so the first row with a nonzero PlantillaID resets
                // the counter. With rows for template 5 typed 2, 1, 2 followed by template 7 typed
                // 2, the numbers are 1, 0, 2 and then 1 again.
                if(plantillaIDAnt != i.PlantillaID)
                {
                    nroCuota = 1;
                    plantillaIDAnt = i.PlantillaID;
                }

                ENTGetPlantillaPlanPagoDetalle_Result itemResponse = new ENTGetPlantillaPlanPagoDetalle_Result();

                itemResponse.PlantillaID = i.PlantillaID;
                itemResponse.NombrePlantilla = i.NombrePlantilla;
                itemResponse.PlantillaDetalleID = i.PlantillaDetalleID;
                itemResponse.CarreraID = i.CarreraID;
                itemResponse.TurnoID = i.TurnoID;
                itemResponse.TasaEducativaID = i.TasaEducativaID;
                itemResponse.TipoTasaID = i.TipoTasaID;
                itemResponse.Monto = i.Monto;
                itemResponse.MontoAlt = i.MontoAlt;
                itemResponse.DescriTipoTasaEducativa = i.DescriTipoTasaEducativa;
                itemResponse.Descripcion = i.Descripcion;
                itemResponse.MesID = i.MesID;
                itemResponse.NombreMes = i.NombreMes;
                itemResponse.FechaPagoProp = i.FechaPagoProp;

                // Any loaded link row with this PlantillaID sets both the label and the flag.
                // Otherwise both keep the defaults of the newly created result object.
                if(planPagos.Where(p => p.PlantillaID == i.PlantillaID).ToList().Count > 0)
                {
                    itemResponse.DescriPredeterminada = "Plan Predeterminado";
                    itemResponse.Predeterminada = true;
                }              

                if (i.TipoTasaID == 2)
                {
                    itemResponse.NroCuota = nroCuota++;
                }
                else
                {
                    itemResponse.NroCuota = 0;
                }

                lstRespuesta.Add(itemResponse);
            }
            return lstRespuesta;
        }

        /// <summary>
        /// COUNT(*) returns exactly one row, so QuerySingle yields 0 for a study plan with no
        /// linked templates instead of throwing.
        /// </summary>
        public int mpObtenerCantidadPlantillasXPlanEstudios(int planEstudiosID)
        {
            int cuenta = 0;
            var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                cuenta = connetion.QuerySingle<int>(@"select COUNT(*) from ge.PlantillaPlanPagoPlanEstudios where PlanEstudiosID = @PlanEstudiosID", new { PlanEstudiosID = planEstudiosID });
            }
            finally
            {
                connetion.Dispose();
            }
            return cuenta;
        }

        /// <summary>
        /// Deletes one detail row by its ID and returns true even when no row matched, because
        /// Execute's affected-row count is ignored. Any exception becomes false without touching
        /// appSession.ErrorMsg.
        /// </summary>
        public bool mpBorrarItemPlantilla(int _PlantillaDetalleID)
        {
            try
            {

                var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                try
                {
                    connetion.Execute(@"delete from ge.PlantillaPlanPagoDetalle where PlantillaDetalleID = @PlantillaDetalleID", new { PlantillaDetalleID = _PlantillaDetalleID });
                }
                finally
                {
                    connetion.Dispose();
                }

                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Removing a template is delegated to gespDeletePlanPago. Any exception is swallowed and
        /// returns false, so the reason for a failure is not passed back to the caller.
        /// </summary>
        public bool mpBorrarPlantilla(int plantillaID)
        {
            try
            {

                var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                try
                {
                    connetion.Execute(@"gespDeletePlanPago", new { PlantillaID = plantillaID }, commandType: CommandType.StoredProcedure);
                }
                finally
                {
                    connetion.Dispose();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Removes only the link between one template and one study plan, leaving the template and
        /// its details in place. It returns true whether or not such a link existed.
        /// </summary>
        public bool mpDesvincularPlantillaDePlan(int plantillaID, int planEstudiosID)
        {
            try
            {
                var query = "delete from ge.PlantillaPlanPagoPlanEstudios where PlantillaID = @PlantillaID and PlanEstudiosID = @PlanEstudiosID";

                var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                try
                {
                    connetion.Execute(query, new { PlantillaID = plantillaID, PlanEstudiosID =  planEstudiosID});
                }
                finally
                {
                    connetion.Dispose();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// método antiguo
        /// </summary>
        /// <param name="_PlantillaCabecera"></param>
        /// <param name="_PlantillaDetalle"></param>
        /// <returns></returns>
        public bool mlValidarDatos(ENTPlantillaPlanPago _PlantillaCabecera, List<ENTPlantillaPlanPagoDetalle> _PlantillaDetalle)
        {
            // Clearing first keeps messages from an earlier call out of this result. Both checks
            // always run, so a header with CarreraID 0 and an empty name produces two messages and
            // false.
            appSession.ErrorMsg.Clear();

            if (_PlantillaCabecera.CarreraID == 0)
                appSession.ErrorMsg.Add("Debe de seleccionar una carrera");

            if (string.IsNullOrEmpty(_PlantillaCabecera.NombrePlantilla))
                appSession.ErrorMsg.Add("Debe de ingresar un nombre de plantilla");

            if (appSession.ErrorMsg.Count > 0)
                return false;

            return true;
        }

        /// <summary>
        /// método antiguo
        /// </summary>
        /// <param name="_PlantillaCabecera"></param>
        /// <param name="_PlantillaDetalle"></param>
        /// <returns></returns>
        public bool mpGrabarPlantilla(ENTPlantillaPlanPago _PlantillaCabecera, List<ENTPlantillaPlanPagoDetalle> _PlantillaDetalle)
        {
            // Saves a header and replaces its whole detail set in one transaction. PlantillaID 0
            // inserts a new header and takes the new ID from the procedure's result; any other
            // value edits the header in place and keeps that ID.
            int _PlantillaID = 0;
            if (!mlValidarDatos(_PlantillaCabecera, _PlantillaDetalle))
                return false;

            try
            {
                appSession.ErrorMsg.Clear();

                var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                try
                {
                    // BeginTransaction needs an open connection, and holding it open lets every
                    // command below run inside the same transaction.
                    connetion.Open();

                    var transaccion = connetion.BeginTransaction();
                    try
                    {
                        if (_PlantillaCabecera.PlantillaID == 0)
                        {
                            // The name is trimmed and upper-cased before storage, so a name of
                            // only spaces passes the IsNullOrEmpty check and is stored empty.
                            // SingleOrDefault returns 0 when the procedure yields no row and
                            // throws if it yields more than one.
                            _PlantillaID = connetion.Query<int>(@"gespSetPlanPagoInsertar"
                                                            , new
                                                            {
                                                                CarreraID = _PlantillaCabecera.CarreraID
                                                                ,
                                                                NombrePlantilla = Convert.ToString(_PlantillaCabecera.NombrePlantilla).Trim().ToUpper()
                                                                ,
                                                                UsuarioID = appSession.UsuarioID
                                                                ,
                                                                SucursalID = appSession.SucursalID
                                                                ,
                                                                EmpresaID = appSession.EmpresaID
                                                            }, transaction: transaccion, commandType: CommandType.StoredProcedure).SingleOrDefault();
                           
                        }
                        else
                        {
                            connetion.Execute(@"gespSetPlanPagoEditar"
                                , new
                                { 
                                    PlantillaID =  _PlantillaCabecera.PlantillaID
                                    , 
                                    CarreraID = _PlantillaCabecera.CarreraID
                                    , 
                                    TurnoID = _PlantillaCabecera.TurnoID
                                    ,
                                    NombrePlantilla = Convert.ToString(_PlantillaCabecera.NombrePlantilla).Trim().ToUpper()
                                    ,
                                    FecModi = DateTime.Now
                                    ,
                                    UsuModi = appSession.UsuarioID
                                    ,
                                    EmpresaID = appSession.EmpresaID
                                }
                                , transaction: transaccion, commandType: CommandType.StoredProcedure);

                            // Keeps the edited header's own ID so the detail delete and inserts
                            // below target that template.
                            _PlantillaID = Convert.ToInt32(_PlantillaCabecera.PlantillaID);
                        }

                        //borrar detalle si se está editando
                        connetion.Execute(@"delete from ge.PlantillaPlanPagoDetalle where PlantillaID = @PlantillaID",
                                    new { PlantillaID = _PlantillaID }, transaction: transaccion);

                        //insertar el nuevo detalle
                        connetion.Execute(@"gespSetPlanPagoDetalle", _PlantillaDetalle.Select(x => new
                        {
                            PlantillaID = _PlantillaID,
                            TasaEducativaID = x.TasaEducativaID,
                            TipoTasaID = x.TipoTasaID,
                            Descripcion = x.Descripcion,
                            Monto = x.Monto,
                            FechaPagoProp = x.FechaPagoProp,
                            MesID = x.MesID,
                            FechaAlta = DateTime.Now,
                            UsuarioAltaID = appSession.UsuarioID,
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        })
                                                , transaction: transaccion, commandType: CommandType.StoredProcedure);

                        // Commit is reached only after the header, the delete and every detail
                        // insert succeed. Dapper runs gespSetPlanPagoDetalle once per element of
                        // the projected sequence, so an empty detail list leaves the template with
                        // no detail rows after the delete.
                        transaccion.Commit();


                    }
                    catch (Exception)
                    {
                        // Rollback undoes the header and detail changes together. Rethrowing lets
                        // the outer catch turn the exception into one ErrorMsg entry and a false
                        // result.
                        transaccion.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (transaccion != null)
                            transaccion.Dispose();
                    }
                }
                finally
                {
                    connetion.Dispose();
                }


            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when there is one, and only a single
                // message is added.
                appSession.ErrorMsg.Add(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// método nuevo
        /// </summary>
        /// <param name="_PlantillaCabecera"></param>
        /// <returns></returns>
        public bool mlValidarDatos(ENTPlantillaPlanPago _PlantillaCabecera)
        {
            // Runs the same two header checks as the overload that also takes a detail list,
            // accumulating both messages when both fail.
            appSession.ErrorMsg.Clear();

            if (_PlantillaCabecera.CarreraID == 0)
                appSession.ErrorMsg.Add("Debe de seleccionar una carrera");

            if (string.IsNullOrEmpty(_PlantillaCabecera.NombrePlantilla))
                appSession.ErrorMsg.Add("Debe de ingresar un nombre de plantilla");

            if (appSession.ErrorMsg.Count > 0)
                return false;

            return true;
        }

        /// <summary>
        /// método nuevo sin detalle de plan
        /// </summary>
        /// <param name="plantillaC"></param>
        /// <returns></returns>
        public bool mpGrabarPlantilla(ENTPlantillaPlanPago plantillaC)
        {
            // Inserts a header only, without a transaction, since it is a single call. The name is
            // sent as entered, without the Trim and ToUpper the two-argument overload applies.
            appSession.ErrorMsg.Clear();

            if (!mlValidarDatos(plantillaC))
                return false;

            try
            {
                var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                try
                {
                    DynamicParameters parametros = new DynamicParameters();


                    parametros.Add("CarreraID", plantillaC.CarreraID);
                    parametros.Add("NombrePlantilla", plantillaC.NombrePlantilla);
                    parametros.Add("UsuarioID", appSession.UsuarioID);
                    parametros.Add("SucursalID", appSession.SucursalID);
                    parametros.Add("EmpresaID", appSession.EmpresaID);

                    // Execute discards any rows the procedure returns, so the new template's ID is
                    // not available to the caller.
                    connetion.Execute(@"gespSetPlanPagoInsertar", parametros, commandType: CommandType.StoredProcedure);

                }
                finally
                {
                    connetion.Dispose();
                }
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// método nuevo con plan de estudios
        /// </summary>
        /// <param name="plantillaC"></param>
        /// <param name="planEstudios"></param>
        /// <returns></returns>
        public bool mpGrabarPlantilla(ENTPlantillaPlanPago plantillaC, ENTPlantillaPlanPagoPlanEstudios planEstudios)
        {
            // Creates a header and links it to a study plan as one unit. The insert procedure's
            // single result is taken as the new PlantillaID and written into
            // ge.PlantillaPlanPagoPlanEstudios inside the same transaction.
            appSession.ErrorMsg.Clear();

            if (!mlValidarDatos(plantillaC))
                return false;

            try
            {
                var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                try
                {
                    DynamicParameters parametros = new DynamicParameters();

                    parametros.Add("CarreraID", plantillaC.CarreraID);
                    parametros.Add("NombrePlantilla", plantillaC.NombrePlantilla);
                    parametros.Add("UsuarioID", appSession.UsuarioID);
                    parametros.Add("SucursalID", appSession.SucursalID);
                    parametros.Add("EmpresaID", appSession.EmpresaID);

                    connetion.Open();
                    // If either command throws, the using block disposes the uncommitted
                    // transaction, which rolls it back, so no header is left without its link. The
                    // outer catch then records the message.
                    using (var transaccion = connetion.BeginTransaction())
                    {
                        // If the procedure returns no row, SingleOrDefault gives 0 and the link
                        // row is inserted with PlantillaID 0.
                        int nuevaPlantillaID = connetion.Query<int>(@"gespSetPlanPagoInsertar", parametros, transaction: transaccion, commandType: CommandType.StoredProcedure).SingleOrDefault();
                        connetion.Execute(@"insert into ge.PlantillaPlanPagoPlanEstudios (PlantillaID,PlanEstudiosID) values (@PlantillaID,@PlanEstudiosID)",
                                          new { PlantillaID = nuevaPlantillaID, PlanEstudiosID = planEstudios.PlanEstudiosID }, transaction: transaccion);
                        transaccion.Commit();
                    }

                }
                finally
                {
                    connetion.Dispose();
                }
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks a detail row before it is inserted, and every check runs, so several messages can
        /// come back at once. A FechaPagoProp in year 1 is how the unset default DateTime is
        /// detected. For example, an empty concept and a Monto of 0 add two messages and return
        /// false.
        /// </summary>
        public bool mlValidarDatosDetalle(ENTPlantillaPlanPagoDetalle plantillaDetalle)
        {
            appSession.ErrorMsg.Clear();

            if (plantillaDetalle.PlantillaID == 0)
                appSession.ErrorMsg.Add("Seleccione un formato de plan de pago para insertar");

            if (string.IsNullOrEmpty(plantillaDetalle.Descripcion))
                appSession.ErrorMsg.Add("Ingrese el concepto");

            if (plantillaDetalle.Monto <= 0)
                appSession.ErrorMsg.Add("Ingrese un monto correcto");

            if (plantillaDetalle.FechaPagoProp.Year == 1)
                appSession.ErrorMsg.Add("Ingrese la fecha de pago propuesta");

            if (plantillaDetalle.MesID == 0)
                appSession.ErrorMsg.Add("Seleccione un mes");

            if (appSession.ErrorMsg.Count > 0)
                return false;

            return true;
        }

        /// <summary>
        /// Validates, then inserts one detail row with audit fields taken from the session and the
        /// application's current local time. The ID selected by SCOPE_IDENTITY is read but not
        /// returned, so callers get only true or false.
        /// </summary>
        public bool mpGrabarPlantillaDetalle(ENTPlantillaPlanPagoDetalle plantillaD)
        {

            appSession.ErrorMsg.Clear();

            if (!mlValidarDatosDetalle(plantillaD))
                return false;

            try
            {

                string insertDetalle = @"insert into ge.PlantillaPlanPagoDetalle 
                                (PlantillaID,TasaEducativaID,TipoTasaID,Descripcion,Monto,FechaPagoProp,MesID,FechaAlta,UsuarioAltaID,SucursalID,EmpresaID)
                                values
                                (@PlantillaID,@TasaEducativaID,@TipoTasaID,@Descripcion,@Monto,@FechaPagoProp,@MesID,@FechaAlta,@UsuarioAltaID,@SucursalID,@EmpresaID);
                                            SELECT CAST(SCOPE_IDENTITY() as int)
                                            ";

                // Builds a fresh entity so only the listed fields are bound. Dapper matches its
                // properties to the @ names in insertDetalle by name, and UsuarioID is converted
                // with ToString for UsuarioAltaID.
                ENTPlantillaPlanPagoDetalle _tempEnt = new ENTPlantillaPlanPagoDetalle
                {
                    PlantillaID = plantillaD.PlantillaID,
                    TasaEducativaID = plantillaD.TasaEducativaID,
                    TipoTasaID = plantillaD.TipoTasaID,
                    Descripcion = plantillaD.Descripcion,
                    Monto = plantillaD.Monto,
                    FechaPagoProp = plantillaD.FechaPagoProp,
                    MesID = plantillaD.MesID,
                    FechaAlta = DateTime.Now,
                    UsuarioAltaID = appSession.UsuarioID.ToString(),
                    SucursalID = appSession.SucursalID,
                    EmpresaID = appSession.EmpresaID
                };

                var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                try
                {
                    // Single throws if the batch returns no row or more than one, and the catch
                    // turns that into an ErrorMsg entry and false.
                    connetion.Query<int>(insertDetalle, _tempEnt).Single();
                }
                finally
                {
                    connetion.Dispose();
                }

                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the stored row, overlays the editable fields and the audit stamp, and writes them
        /// back. It returns true only when the update changes at least one row, and no validation
        /// runs on this path.
        /// </summary>
        public bool mpEditarDetalle(ENTPlantillaPlanPagoDetalle plantillaPlanPagoDetalle)
        {
            appSession.ErrorMsg.Clear();

            try
            {
                var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                try
                {
                    int id = plantillaPlanPagoDetalle.PlantillaDetalleID;

                    ENTPlantillaPlanPagoDetalle _tempData = connetion.QuerySingleOrDefault<ENTPlantillaPlanPagoDetalle>(@"select * from ge.PlantillaPlanPagoDetalle where PlantillaDetalleID = @PlantillaDetalleID", new { PlantillaDetalleID = id });
                    // When no row has that ID, _tempData stays null and reading its fields for the
                    // update throws. The outer catch then records that exception's message in
                    // ErrorMsg and returns false.
                    if (_tempData != null)
                    {
                        _tempData.TasaEducativaID = plantillaPlanPagoDetalle.TasaEducativaID;
                        _tempData.TipoTasaID = plantillaPlanPagoDetalle.TipoTasaID;
                        _tempData.FechaPagoProp = plantillaPlanPagoDetalle.FechaPagoProp;
                        _tempData.MesID = plantillaPlanPagoDetalle.MesID;
                        _tempData.Monto = plantillaPlanPagoDetalle.Monto;
                        _tempData.Descripcion = plantillaPlanPagoDetalle.Descripcion;
                        _tempData.FechaUltMod = DateTime.Now;
                        _tempData.UsuarioModID = appSession.UsuarioID.ToString();
                    }

                    var update = @"update ge.PlantillaPlanPagoDetalle set TasaEducativaID = @TasaEducativaID, 
                               TipoTasaID = @TipoTasaID, FechaPagoProp = @FechaPagoProp, MesID = @MesID, Monto = @Monto, Descripcion = @Descripcion, 
                               FechaUltMod = @FechaUltMod, UsuarioModID = @UsuarioModID where PlantillaDetalleID = @PlantillaDetalleID";

                    // Every value except MesID comes from the overlaid row. MesID is taken from
                    // the argument, which holds the same value after the overlay.
                    var result = connetion.Execute(update, new
                    {
                        TasaEducativaID = _tempData.TasaEducativaID,
                        TipoTasaID = _tempData.TipoTasaID,
                        FechaPagoProp = _tempData.FechaPagoProp,
                        MesID = plantillaPlanPagoDetalle.MesID,
                        Monto = _tempData.Monto,
                        Descripcion = _tempData.Descripcion,
                        FechaUltMod = _tempData.FechaUltMod,
                        UsuarioModID = _tempData.UsuarioModID,
                        PlantillaDetalleID = _tempData.PlantillaDetalleID
                    });

                    if (result > 0)
                    {

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                finally
                {
                    connetion.Dispose();
                }
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs the same delete as mpBorrarItemPlantilla, but clears ErrorMsg first and records the
        /// exception message on failure. It still returns true when no row matched.
        /// </summary>
        public bool mpEliminarDetalle(int plantillaDetalleID)
        {
            appSession.ErrorMsg.Clear();

            try
            {
                int idDetalle = plantillaDetalleID;
                var delete = @"delete from ge.PlantillaPlanPagoDetalle where PlantillaDetalleID = @PlantillaDetalleID";
                var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                try
                {
                    connetion.Execute(delete, new { PlantillaDetalleID = idDetalle });
                }
                finally
                {
                    connetion.Dispose();
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Validar tabla de PlantillaPlanPagoPlanEstudios
        /// </summary>
        /// <returns></returns>
        public bool mlValidarDatosPlanTillaPlanEstudios(ENTPlantillaPlanPagoPlanEstudios plantillaDetalle)
        {
            // Both IDs must be nonzero. Each failing check adds its own message, so a link with
            // both IDs at 0 yields two messages and false.
            appSession.ErrorMsg.Clear();

            if (plantillaDetalle.PlantillaID == 0)
                appSession.ErrorMsg.Add("Seleccione un formato de plan de pago para insertar");

            if (plantillaDetalle.PlanEstudiosID == 0)
                appSession.ErrorMsg.Add("El plan de estudios es incorrecto");

            if (appSession.ErrorMsg.Count > 0)
                return false;

            return true;
        }

        /// <summary>
        /// Validates and inserts one template-to-study-plan link. The value selected after the
        /// insert is read with Single and discarded, and any exception becomes an ErrorMsg entry
        /// and false.
        /// </summary>
        public bool mpGrabarPlantillaPlanPagoPlanEstudios(ENTPlantillaPlanPagoPlanEstudios plantillaPE)
        {

            appSession.ErrorMsg.Clear();

            if (!mlValidarDatosPlanTillaPlanEstudios(plantillaPE))
                return false;

            try
            {

                string query = @"insert into ge.PlantillaPlanPagoPlanEstudios 
                                (PlantillaID,PlanEstudiosID)
                                values
                                (@PlantillaID,@PlanEstudiosID);
                                SELECT CAST(SCOPE_IDENTITY() as int)
                                ";

                // Only PlantillaID and PlanEstudiosID are copied, matching the two parameters the
                // insert statement uses.
                ENTPlantillaPlanPagoPlanEstudios _tempEnt = new ENTPlantillaPlanPagoPlanEstudios
                {
                    PlantillaID = plantillaPE.PlantillaID,
                    PlanEstudiosID = plantillaPE.PlanEstudiosID
                };

                var connetion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                try
                {
                    connetion.Query<int>(query, _tempEnt).Single();
                }
                finally
                {
                    connetion.Dispose();
                }

                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                return false;
            }
        }
    }
}
