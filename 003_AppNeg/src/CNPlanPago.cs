/*
 * Builds a student's payment plan as lists of EntPlanPago rows, edits those lists in memory, and
 * reads and writes plan rows through stored procedures. A plan is generated from a template's
 * detail rows. It can then be marked against an existing ingreso amount, extended with a tasa,
 * given a row duplicated one month later, and re-sorted by date with installment numbers
 * recomputed. Generation gives rows with TipoTasaID 2 a running NroCuota that starts at 1, and
 * gives every other row 0. mpGrabarListaPlanPagoAlumno stores an edited list in one transaction.
 * The write methods do not throw; they put failure messages in appSession.ErrorMsg and return
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;

using PeldeZa;

using Dapper;
using System.Data.SqlClient;

namespace AppNeg
{
    public  class CNPlanPago
    {
        /// <summary>
        /// Every CN helper built by this class gets this same session, which supplies EmpresaID for
        /// the connection string, UsuarioID, SucursalID and the ErrorMsg list.
        /// </summary>
        public CNPlanPago(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        private AppSession _appSession;

        /// <summary>
        /// Read by every method for the connection string and for error reporting, so replacing it
        /// changes the company used by later calls.
        /// </summary>
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        /// <summary>
        /// Returns the template detail as an untyped DataTable, one row per detail in template
        /// order. Of the arguments, only the generation type and _PlantillaID affect the result.
        /// </summary>
        public DataTable mlGeneracionPlanPago(CNEnumeraciones.enTipoPlanPago _TipoGeneracionPlan, Int16 _PeriodoID, int _PlantillaID, Int16 _CarreraID, byte _SemestreID, byte _TurnoID, string _SeccionID )
        {

            DataTable dtResultado;
            DataRow dr;
            Int32 NroCuota = 1;
            List<ENTPlantillaPlanPagoDetalle> lPlantillaDetalle =new List<ENTPlantillaPlanPagoDetalle>();
            CNTurno _CNTurno = new CNTurno(appSession);
            CNPlantillaPlanPago _CNPlantillaPlanPago = new CNPlantillaPlanPago(appSession);
            CNTasaEducativa _CNTasaEducativa = new CNTasaEducativa(appSession);
            CNPlanEstudios _CNPlanEstudios = new CNPlanEstudios(appSession);


            // Only the template-based type loads detail rows. Any other type returns an empty
            // table that still has all eight columns.
            if (_TipoGeneracionPlan == CNEnumeraciones.enTipoPlanPago.enConPlantillaPlanPago)
            {
                 lPlantillaDetalle = _CNPlantillaPlanPago.mpObtenerPlantillaDetallePlanPagoPorID(_PlantillaID).ToList();
           
            }

            dtResultado = new DataTable();
            // The columns are added without a type, so they are string columns and each value
            // below is stored as text.
            dtResultado.Columns.Add( "TasaEducativaID");
            dtResultado.Columns.Add("NroCuota");
            dtResultado.Columns.Add("TipoTasaID");
            dtResultado.Columns.Add("Descripcion");
            dtResultado.Columns.Add("FechaCuota");
            dtResultado.Columns.Add("Monto");
            dtResultado.Columns.Add("TurnoID");
            dtResultado.Columns.Add("MesID");


            NroCuota = 1;
            foreach (var item in lPlantillaDetalle)
            {
                dr = dtResultado.NewRow();
                dr["TasaEducativaID"] = item.TasaEducativaID;
                // The counter advances only for type 2 rows. For example, detail types 1, 2, 2, 3
                // get NroCuota 0, 1, 2, 0.
                if (item.TipoTasaID == 2)
                {
                    dr["NroCuota"] = NroCuota++;
                }
                else {
                    dr["NroCuota"] = 0;
                }
                dr["TipoTasaID"] = item.TipoTasaID;
                dr["Descripcion"] = item.Descripcion;
                dr["FechaCuota"] = item.FechaPagoProp;
                dr["Monto"] = item.Monto;
                dr["TurnoID"] = item.TurnoID;
                dr["MesID"] = item.MesID;
 

                dtResultado.Rows.Add(dr);
            }

            return dtResultado;
        }

        /// <summary>
        /// Builds typed plan rows from the template. With ingresoID 0 every row is Pending with its
        /// full amount as Saldo. Otherwise the ingreso's MontoTotal is spent over the rows in
        /// template order.
        /// </summary>
        public List<EntPlanPago> mlGeneracionPlanPagoEntidad(CNEnumeraciones.enTipoPlanPago _TipoGeneracionPlan, Int16 _PeriodoID, int _PlantillaID, Int16 _CarreraID, byte _SemestreID, byte _TurnoID, string _SeccionID, int ingresoID)
        {

            EntPlanPago item;
            Int16 NroCuota = 1;
            CNPlantillaPlanPago _CNPlantillaPlanPago = new CNPlantillaPlanPago(appSession);
            List<ENTGetPlantillaPlanPagoDetalle_Result> lPlantillaDetalle = new List<ENTGetPlantillaPlanPagoDetalle_Result>();
            List<EntPlanPago> lResultado = new List<EntPlanPago>();
            // The detail is loaded whatever _TipoGeneracionPlan is, through a different template
            // call than the DataTable version uses.
            lPlantillaDetalle = _CNPlantillaPlanPago.mpObtenerPlantillaPlanPagoDetalle(_PlantillaID).ToList();

            if (ingresoID == 0)
            {
                foreach (var _PlantillaPlanPagoDetalle in lPlantillaDetalle)
                {

                    // Each row gets a fresh Guid, so the same template yields different IDs on
                    // every call.
                    item = new EntPlanPago
                    {

                        ID = Guid.NewGuid(),
                        Descripcion = _PlantillaPlanPagoDetalle.Descripcion,
                        FechaCuota = Convert.ToDateTime(_PlantillaPlanPagoDetalle.FechaPagoProp),
                        MesID = Convert.ToByte(_PlantillaPlanPagoDetalle.MesID),
                        MontoAPagar = Convert.ToDecimal(_PlantillaPlanPagoDetalle.Monto),
                        Saldo = Convert.ToDecimal(_PlantillaPlanPagoDetalle.Monto),
                        EstadoID = CNEnumeraciones.DatosSistemaEmpresa.enumTipoEstadoCheque.mpGetUsoPlanPago_Pendiente(),
                        NombreMes = CNFunciones.mpNombreMes(Convert.ToInt32(_PlantillaPlanPagoDetalle.MesID))

                    };

                    if (_PlantillaPlanPagoDetalle.TipoTasaID == 2)
                    {
                        item.NroCuota = NroCuota++;
                    }
                    else
                    {
                        item.NroCuota = 0;
                    }

                    item.TasaID = Convert.ToInt16(_PlantillaPlanPagoDetalle.TasaEducativaID);
                    item.TipoTasaID = Convert.ToInt16(_PlantillaPlanPagoDetalle.TipoTasaID);
                    item.TurnoID = Convert.ToByte(_PlantillaPlanPagoDetalle.TurnoID);

                    lResultado.Add(item);
                }
            }
            else {

                decimal MontoTotal;
                EntPlanPago itemPlanPago;
                 CNIngreso _CNIngreso = new CNIngreso(appSession);
                // The ingreso is looked up by its ID, and only the first match is used.
                var lsIngreso = _CNIngreso.mpBuscarIngresoXID(ingresoID, CNEnumeraciones.ingresoTipoBusqueda.mpGetSegunID());

                // If no ingreso is found, the template rows are skipped and the list comes back
                // empty.
                if (lsIngreso.Count > 0)
                {
                     MontoTotal = lsIngreso[0].MontoTotal;
                    foreach (var _PlantillaPlanPagoDetalle in lPlantillaDetalle)
                    {

                         itemPlanPago = new EntPlanPago();

                        itemPlanPago.ID = Guid.NewGuid();
                        itemPlanPago.Descripcion = _PlantillaPlanPagoDetalle.Descripcion;
                        itemPlanPago.FechaCuota = Convert.ToDateTime(_PlantillaPlanPagoDetalle.FechaPagoProp);
                        itemPlanPago.MesID = Convert.ToByte(_PlantillaPlanPagoDetalle.MesID);
                        itemPlanPago.MontoAPagar = Convert.ToDecimal(_PlantillaPlanPagoDetalle.Monto);

                        // A row is Paid when the remaining amount covers it fully. With MontoTotal
                        // 250 and rows of 100, 100, 100, the first two become Paid with Saldo 0,
                        // and the third stays Pending with Saldo 50.
                        if (MontoTotal >= itemPlanPago.MontoAPagar)
                        {
                              itemPlanPago.Saldo = 0;
                              itemPlanPago.EstadoID = CNEnumeraciones.DatosSistemaEmpresa.enumTipoEstadoCheque.mpGetUsoPlanPago_Pagado();
                              MontoTotal = MontoTotal - itemPlanPago.MontoAPagar;
                        }
                        else
                        {
                              itemPlanPago.Saldo = itemPlanPago.MontoAPagar - MontoTotal;
                              // The left operand is read before the decrement and the assignment
                              // overwrites it, so MontoTotal ends at 0. Every later row is
                              // therefore Pending with Saldo equal to its full amount.
                              MontoTotal = MontoTotal - MontoTotal--;
                              itemPlanPago.EstadoID = CNEnumeraciones.DatosSistemaEmpresa.enumTipoEstadoCheque.mpGetUsoPlanPago_Pendiente();

                        }

                        itemPlanPago.NombreMes = CNFunciones.mpNombreMes(Convert.ToInt32(_PlantillaPlanPagoDetalle.MesID));


                        if (_PlantillaPlanPagoDetalle.TipoTasaID == 2)
                        {
                            itemPlanPago.NroCuota = NroCuota++;
                        }
                        else
                        {
                            itemPlanPago.NroCuota = 0;
                        }

                        itemPlanPago.TasaID = Convert.ToInt16(_PlantillaPlanPagoDetalle.TasaEducativaID);
                        itemPlanPago.TipoTasaID = Convert.ToInt16(_PlantillaPlanPagoDetalle.TipoTasaID);
                        itemPlanPago.TurnoID = Convert.ToByte(_PlantillaPlanPagoDetalle.TurnoID);




                        lResultado.Add(itemPlanPago);
                    }


                }


            }


            return lResultado;
        }

        /// <summary>
        /// Recomputes paid and pending state for an existing plan list against an ingreso, using
        /// the same spending rule as the generator. The result is a new list with new IDs; the
        /// input list is not modified.
        /// </summary>
        public List<EntPlanPago> mpSetearPlanPagoSegunIngreso(int ingresoID, List<EntPlanPago> lPlantillaDetalle)
        {
            EntPlanPago item;
            decimal MontoTotal;
            List<ENTGetIngreso_Result> lsIngreso;
            Int16 NroCuota = 1;
            CNIngreso _CNIngreso = new CNIngreso(appSession);
            lsIngreso = new List<ENTGetIngreso_Result>();
            lsIngreso = _CNIngreso.mpBuscarIngresoXID(ingresoID, CNEnumeraciones.ingresoTipoBusqueda.mpGetSegunID());
            List<EntPlanPago> lResultado = new List<EntPlanPago>();

            // If the ingreso lookup returns null or no rows, the result is an empty list, not the
            // input plan.
            if (lsIngreso != null)
            {

                if (lsIngreso.Count > 0)
                {

                    MontoTotal = lsIngreso[0].MontoTotal;
                    foreach (var _PlantillaPlanPagoDetalle in lPlantillaDetalle)
                    {

                        item = new EntPlanPago();

                        item.ID = Guid.NewGuid();
                        item.Descripcion = _PlantillaPlanPagoDetalle.Descripcion;
                        // Values come from the existing EntPlanPago rows, so FechaCuota,
                        // MontoAPagar and TasaID are copied. NroCuota is renumbered in list order
                        // rather than copied.
                        item.FechaCuota = Convert.ToDateTime(_PlantillaPlanPagoDetalle.FechaCuota);
                        item.MesID = Convert.ToByte(_PlantillaPlanPagoDetalle.MesID);
                        item.MontoAPagar = Convert.ToDecimal(_PlantillaPlanPagoDetalle.MontoAPagar);

                        if (MontoTotal >= item.MontoAPagar)
                        {
                            item.Saldo = 0;
                            item.EstadoID = CNEnumeraciones.DatosSistemaEmpresa.enumTipoEstadoCheque.mpGetUsoPlanPago_Pagado();
                            MontoTotal = MontoTotal - item.MontoAPagar;
                        }
                        else
                        {
                            item.Saldo = item.MontoAPagar - MontoTotal;
                            // As in the generator, this leaves MontoTotal at 0, so no later row is
                            // marked paid.
                            MontoTotal = MontoTotal - MontoTotal--;
                            item.EstadoID = CNEnumeraciones.DatosSistemaEmpresa.enumTipoEstadoCheque.mpGetUsoPlanPago_Pendiente();

                        }

                        item.NombreMes = CNFunciones.mpNombreMes(Convert.ToInt32(_PlantillaPlanPagoDetalle.MesID));


                        if (_PlantillaPlanPagoDetalle.TipoTasaID == 2)
                        {
                            item.NroCuota = NroCuota++;
                        }
                        else
                        {
                            item.NroCuota = 0;
                        }

                        item.TasaID = Convert.ToInt16(_PlantillaPlanPagoDetalle.TasaID);
                        item.TipoTasaID = Convert.ToInt16(_PlantillaPlanPagoDetalle.TipoTasaID);
                        item.TurnoID = Convert.ToByte(_PlantillaPlanPagoDetalle.TurnoID);
 
                        lResultado.Add(item);
                    }


                }
            }

            return lResultado;
        }

        /// <summary>
        /// Appends one row for a tasa, dated and assigned to the given month, and returns the plan
        /// sorted by FechaCuota. TurnoID is not set on the new row.
        /// </summary>
        public List<EntPlanPago> mlAgregarPagoPlanPago(List<EntPlanPago> _PlanPago, ENTGetTasaEducativa_Result _TasaEducativa, DateTime _FechaPropuesta,byte _MesID)
        {
            EntPlanPago item;
            // The count starts at 0, so a type 2 tasa added to a plan with no type 2 rows becomes
            // installment 1.
            short nroCuotaProxima = 0;

            CNPlantillaPlanPago rnPlantillaPlanPago = new CNPlantillaPlanPago(appSession);


            if (_PlanPago.Any(m => m.TipoTasaID == 2) && _TasaEducativa.TipoTasaID == 2)
            {
                // The next installment number continues from the last monthly installment of the
                // list, which is assumed to carry the highest NroCuota.
                nroCuotaProxima = _PlanPago.Last(m => m.TipoTasaID == 2).NroCuota;
            }

            item = new EntPlanPago
            {

                ID = Guid.NewGuid(),
                Descripcion = _TasaEducativa.NombreTasa,
                FechaCuota = Convert.ToDateTime(_FechaPropuesta),
                MesID = Convert.ToByte(_MesID),
                MontoAPagar = Convert.ToDecimal(_TasaEducativa.CostoTasa),
                Saldo = Convert.ToDecimal(_TasaEducativa.CostoTasa),
                 EstadoID = CNEnumeraciones.DatosSistemaEmpresa.enumTipoEstadoCheque.mpGetUsoPlanPago_Pendiente()

 
            };

            // For example, if the last type 2 row holds NroCuota 4, the new row becomes 5. Any
            // other tasa type gets 0.
            if (_TasaEducativa.TipoTasaID == 2)
            {

                nroCuotaProxima++;
                item.NroCuota = nroCuotaProxima;


            }
            else
            {
                item.NroCuota = 0;
            }

            item.NombreMes = CNFunciones.mpNombreMes(Convert.ToInt32(_MesID));

            item.TasaID = Convert.ToInt16(_TasaEducativa.TasaEducativaID);
            item.TipoTasaID = Convert.ToInt16(_TasaEducativa.TipoTasaID);

            // The row is added to the caller's own list before sorting. The sorted list is a new
            // list, and NroCuota values are not recomputed after sorting, so a back-dated
            // installment can sit before a lower number until mpReordenarPagos runs.
            _PlanPago.Add(item);

            _PlanPago = _PlanPago.OrderBy(d => d.FechaCuota).ToList();

            return _PlanPago;

        }


        /// <summary>
        /// Appends to the given list a copy of a row dated one month later. An empty list is
        /// returned unchanged, and a base row with TipoTasaID 1 makes the method return null
        /// instead of a list.
        /// </summary>
        public List<EntPlanPago> mpDuplicarPago(List<EntPlanPago> _ListaPlanPagos, EntPlanPago _PagoSeleccionado)
        {
            EntPlanPago _PagoBase;
            Int16 _TipoTasaPago = 0;
            Int16 _NroCuota;
            DateTime _FechaCuota;


            if (_ListaPlanPagos.Count > 0)
            {

                // For TipoTasaID 2 the copy is taken from the last monthly installment of the list,
                // not from the selected row, so its NroCuota continues from the end. This assumes
                // that installment is the highest numbered one.
                if (_PagoSeleccionado.TipoTasaID == 2)
                {
                    _PagoBase = _ListaPlanPagos.Last(m => m.TipoTasaID == 2);
                }
                else
                {
                    _PagoBase = _PagoSeleccionado;

                }

                _TipoTasaPago = _PagoBase.TipoTasaID;

                // The check uses the base row's type. For type 2 selections, that is the last type
                // 2 row in the list.
                if (_TipoTasaPago == 1)
                {
                    return null;
                }

                _NroCuota = _PagoBase.NroCuota;
                _FechaCuota = _PagoBase.FechaCuota;

                // MesID is taken from the base date plus one month. AddMonths clamps the day, so a
                // base on the 31st lands on the last day of a shorter next month.
                EntPlanPago item = new EntPlanPago
                {
                    ID = Guid.NewGuid(),
                    Descripcion = _PagoBase.Descripcion,
                    MesID = Convert.ToByte(_PagoBase.FechaCuota.AddMonths(1).Month),
                    MontoAPagar = Convert.ToDecimal(_PagoBase.MontoAPagar),
                    Saldo = Convert.ToDecimal(_PagoBase.MontoAPagar),
                    EstadoID = CNEnumeraciones.DatosSistemaEmpresa.enumTipoEstadoCheque.mpGetUsoPlanPago_Pendiente()
                };



                if (_PagoBase.TipoTasaID == 2)
                {
                    //si la tasa es de un tipo mensualidades
                    _NroCuota++;
                    item.NroCuota = _NroCuota;
                }
                else
                {
                    item.NroCuota = 0;
                }

                // The copy falls one month after its base date, and NombreMes comes from that new
                // date, as does MesID.
                item.FechaCuota = Convert.ToDateTime(_PagoBase.FechaCuota.AddMonths(1));

                item.NombreMes = CNFunciones.mpNombreMes(Convert.ToInt32(item.FechaCuota.Month));

                item.TasaID = Convert.ToInt16(_PagoBase.TasaID);
                item.TipoTasaID = Convert.ToInt16(_PagoBase.TipoTasaID);


                // The copy goes at the end of the caller's list without sorting. mpReordenarPagos
                // puts it in date order.
                _ListaPlanPagos.Add(item);
            }
            return _ListaPlanPagos;
        }

        /// <summary>
        /// Sorts by FechaCuota and renumbers type 2 rows 1, 2, 3 in that order. OrderBy is stable,
        /// so rows with equal dates keep their relative order. Rows of other types keep whatever
        /// NroCuota they already had.
        /// </summary>
        public List<EntPlanPago> mpReordenarPagos(List<EntPlanPago> _ListaPlanPagos)
        {

            
            //Ordenando por fecha
            _ListaPlanPagos = _ListaPlanPagos.OrderBy(d => d.FechaCuota).ToList();

            Int16 NroCuota = 0;
            foreach (var item in _ListaPlanPagos)
            {
                // For example, type 2 rows dated March, January and February become 3, 1 and 2
                // after sorting.
                if (item.TipoTasaID == 2)
                {
                    NroCuota++;
                    item.NroCuota = NroCuota;
                }

            }


            return _ListaPlanPagos;
        }

        /// <summary>
        /// Returns the total already paid on a matricula, which is 0 when no paid rows come back,
        /// since Sum over an empty list gives 0.
        /// </summary>
        public decimal mpCalcularPagosRealizadosParaCambioCarrera(int matriculaID)
        {
            decimal MontoTotal;

            MontoTotal = 0;
            IDbConnection db;
            // A new connection is opened for each call, using the session company's connection
            // string, and it is disposed when the using block ends.
            using (db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var pl = new { MatriculaID = matriculaID, _EstadoPlanPago = CNEnumeraciones.DatosSistemaEmpresa.enumTipoEstadoCheque.mpGetUsoPlanPago_Pagado(), _Inicial = 0 };
                // Sums MontoCuota over the student's rows whose state is Paid. The _Inicial flag
                // is passed as 0. The query runs as a stored procedure, like the other calls in
                // this class.
                MontoTotal = Convert.ToDecimal(db.Query<ENTPlanPagoAlumno>("BuscarPlanPagoAlumnos", pl, commandType: System.Data.CommandType.StoredProcedure).ToList().Sum(d => d.MontoCuota));
            }

            return MontoTotal;

        }

        /// <summary>
        /// Returns the plan rows for one group, identified by period, career, semester, shift and
        /// section. The session company is added to the filter.
        /// </summary>
        public List<ENTGetPlanPagoAlumnoXGrupo_Result> mpObtenerPlanPagoAlumnoXGrupo(PlanBasicoAux datos)
        {
            List<ENTGetPlanPagoAlumnoXGrupo_Result> lsPlanPago = new List<ENTGetPlanPagoAlumnoXGrupo_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var pl = new { PeriodoID = datos.PeriodoID, CarreraID = datos.CarreraID, SemestreID = datos.SemestreID, TurnoID = datos.TurnoID, SeccionID = datos.SeccionID,EmpresaID= appSession.EmpresaID };

                lsPlanPago = db.Query<ENTGetPlanPagoAlumnoXGrupo_Result>("spencos_ObtenerPlanPagoAlumnoXGrupo", pl, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            return lsPlanPago;
        }

        /// <summary>
        /// Updates one stored plan row. RegistradoPor comes from the session user, not from the
        /// entity. It returns false instead of throwing when the procedure fails.
        /// </summary>
        public bool mpActualizarPlanPagosAlumno(ENTPlanPagoAlumno _PlanPagoAlumno)
        {

            try
            {
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {

                    var pl = new
                    {
                        _PlanPagoID = _PlanPagoAlumno.PlanPagoID,
                        _AlumnoID = _PlanPagoAlumno.AlumnoID,
                        _TipoPagoID = _PlanPagoAlumno.TipoPagoID,
                        _DescripcionPago = _PlanPagoAlumno.DescripcionPago,
                        _NroCuota = _PlanPagoAlumno.NroCuota,
                        _FechaVencimiento = _PlanPagoAlumno.FechaVencimiento,
                        _MontoCuota = _PlanPagoAlumno.MontoCuota,
                        _SaldoCuota = _PlanPagoAlumno.SaldoCuota,
                        _EstadoID = _PlanPagoAlumno.EstadoID,
                        _TasaID = _PlanPagoAlumno.TasaID,
                        _MesID = _PlanPagoAlumno.MesID,
                        _RegistradoPor = appSession.UsuarioID,
                        _Observacion = _PlanPagoAlumno.Observacion,
                        EmpresaID = appSession.EmpresaID

                    };
                    db.Execute("actualizar_planPagoAlumno", pl, commandType: System.Data.CommandType.StoredProcedure);
                }

                return true;
            }
            catch (Exception e)
            {
                // The inner exception's message is preferred when there is one, since it usually
                // carries the database error text.
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);

                return false;
            }

        }

        /// <summary>
        /// Clears the session's error list before a save, so only messages from this save remain
        /// afterwards.
        /// </summary>
        private bool mpValidarDatosPlanPago(List<ENTPlanPagoAlumno> _PlanPagoAlumno)
        {

            appSession.ErrorMsg.Clear();

 
            if (appSession.ErrorMsg.Count > 0) { return false; }

            return true;
        }

 
        /// <summary>
        /// Saves a whole plan in one transaction. Rows with PlanPagoID 0 are inserted, rows in the
        /// Cancelled state are annulled, and every other row is updated. Either all these changes
        /// commit or none do.
        /// </summary>
        public bool mpGrabarListaPlanPagoAlumno(List<ENTPlanPagoAlumno> _PlanPagoAlumno)
        {


            if (mpValidarDatosPlanPago(_PlanPagoAlumno))

            {
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The connection must be open before BeginTransaction can be called, and each
                    // Execute below is given the transaction so that it takes part in it.
                    connection.Open();
                    using (SqlTransaction transaction = connection.BeginTransaction())
                    {

                    try
                    {
                        foreach (var item in _PlanPagoAlumno)
                        {
                            if (item.PlanPagoID == 0)
                            {
                                // New rows are always stored as Pending, whatever EstadoID the
                                // item carries.
                                var pl = new
                                {
                                    _MatriculaID = item.MatriculaID,
                                    _TipoPagoID = item.TipoPagoID,
                                    _DescripcionPago = item.DescripcionPago,
                                    _AlumnoID= item.AlumnoID,
                                    _NroCuota = item.NroCuota,
                                    _FechaVencimiento = item.FechaVencimiento,
                                    _MontoCuota = item.MontoCuota,
                                    _SaldoCuota = item.SaldoCuota,
                                    _TasaID = item.TasaID,
                                    _MesID = item.MesID,
                                    _EstadoID = CNEnumeraciones.DatosSistemaEmpresa.enumTipoEstadoCheque.mpGetUsoPlanPago_Pendiente(),
                                    _RegistradoPor = appSession.UsuarioID,
                                    _Observacion = item.Observacion,
                                    _SucursalID = appSession.SucursalID,
                                    EmpresaID = appSession.EmpresaID
                                };
                                connection.Execute("paGrabarPlanPagoAlumno", pl, transaction, commandType: System.Data.CommandType.StoredProcedure);
                            }
                            else
                            {

                                // A Cancelled row is annulled by ID and user only. None of its
                                // other edited fields are sent.
                                if (item.EstadoID == CNEnumeraciones.DatosSistemaEmpresa.enumTipoEstadoCheque.mpGetUsoPlanPago_Cancelado())
                                {
                                    var pl = new
                                    {
                                        _PlanPagoId = item.PlanPagoID,
                                        _RegistradoPor = appSession.UsuarioID
                                    };
                                    connection.Execute("anular_PlanPagoAlumno", pl, transaction, commandType: System.Data.CommandType.StoredProcedure);

                                }
                                else
                                {
                                    var pl = new
                                    {
                                        _PlanPagoID = item.PlanPagoID,
                                        _AlumnoID = item.AlumnoID,
                                        _TipoPagoID = item.TipoPagoID,
                                        _DescripcionPago = item.DescripcionPago,
                                        _NroCuota = item.NroCuota,
                                        _FechaVencimiento = item.FechaVencimiento,
                                        _MontoCuota = item.MontoCuota,
                                        _SaldoCuota = item.SaldoCuota,
                                        _EstadoID = item.EstadoID,
                                        _TasaID = item.TasaID,
                                        _MesID = item.MesID,
                                        _RegistradoPor = appSession.UsuarioID,
                                        _Observacion = item.Observacion,
                                        EmpresaID = appSession.EmpresaID

                                    };
                                    connection.Execute("actualizar_planPagoAlumno", pl, transaction, commandType: System.Data.CommandType.StoredProcedure);

                                }

                            }
                        }
                            
                       
                        transaction.Commit();
                    
                          
                        return true;
                    }
                    catch (Exception e)
                    {
                        // Any failing row rolls back the rows already written in this call, and
                        // the first error message is recorded for the caller.
                        transaction.Rollback();

                        appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);

                        return false;
                    }
                    }
                }

            }

            // Reached only when validation rejects the list, in which case nothing is written.
            return false;

        }


    }
}
