/*
 * Records, checks and cancels stock movements for the session's company by calling SQL Server
 * stored procedures through Dapper. Each writing method opens a connection for
 * appSession.EmpresaID and runs its procedures inside one transaction. It ends with
 * ERP.ACTUInventario for the affected inventory and then commits. On any exception it rolls back,
 * appends a message to appSession.ErrorMsg and returns false. The session is the shared state: it
 * supplies company, user and branch IDs, and its ErrorMsg list carries validation and database
 * errors back to the caller. mpGrabarDatosMovimiento writes only after mlValidarDatos returns
 * true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using PeldeZa;
using Dapper;

namespace AppNeg
{
    /// <summary>
    /// Every method reads EmpresaID, and most read UsuarioID and SucursalID, from the session held
    /// here, so one instance works for exactly one company context.
    /// </summary>
    public class CNMovimientoArticulo
    {
        /// <summary>
        /// Backing field for the appSession property.
        /// </summary>
        private AppSession jsm;

        /// <summary>
        /// The session must be non-null before any method runs, since each one dereferences it for
        /// EmpresaID or ErrorMsg.
        /// </summary>
        public CNMovimientoArticulo(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public AppSession appSession
        {
            get { return jsm; }
            set { jsm = value; }
        }

        /// <summary>
        /// Only element 0 of the list is read, for MovimientoID and InventarioID. An empty list
        /// throws inside the try, so the caller gets false plus an error message.
        /// </summary>
        public Boolean mpAnularMovimiento(List<MovimientoAuxiliar> _MovimientoAuxiliar, String _CodigoPedido)
        {
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cn.Open();
                using (IDbTransaction dt = cn.BeginTransaction()) {
                    try {
                        // Cancels the order linked to the movement. It runs in the same
                        // transaction as the inventory refresh below, so both take effect together
                        // or not at all.
                        cn.Execute(@"ERP.GANCOAnularPedidoDelMovimiento", new
                        {
                            MovimientoID = _MovimientoAuxiliar[0].MovimientoID,
                            CodZSGCO = _CodigoPedido,
                            EmpresaID = appSession.EmpresaID
                        }, dt, null, System.Data.CommandType.StoredProcedure);


                        // Recalculates the inventory after the cancellation, so the totals reflect
                        // the order that was just removed.
                        cn.Execute(@"ERP.ACTUInventario", new
                        {
                            InventarioID = _MovimientoAuxiliar[0].InventarioID,
                            EmpresaID = appSession.EmpresaID

                        }, dt, null, System.Data.CommandType.StoredProcedure);                      

                        dt.Commit();

                        return true;
                    }
                    catch (Exception e)
                    {
                        // The inner exception's message is stored when there is one, otherwise the
                        // outer message. Either way exactly one line is added.
                        if (e.InnerException != null)
                        {
                            appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(e.Message);
                        }

                        // Undoes both procedure calls before false is returned.
                        dt.Rollback();
                        return false;
                    }
                };
            }
        }

        /// <summary>
        /// Clears ErrorMsg first, so earlier messages are discarded. It then gathers every failure
        /// instead of stopping at the first one; only a null detail list returns at once. The
        /// result is true only when no message was added.
        /// </summary>
        public Boolean mlValidarDatos(ENTMovimientoArticulo _C,IList<ENTMovimientoArticuloDetalle> _D)
        {
            appSession.ErrorMsg.Clear();
            if (_D == null){appSession.ErrorMsg.Add(Genericos.mpMsgValidacionDetalleRequerido);return false;}
            // An empty detail list adds a message but does not return. Checking continues, and the
            // final count check still yields false.
            if (_D.Count == 0) { appSession.ErrorMsg.Add(Genericos.mpMsgValidacionDetalleRequerido); }

            if (_C.AlmacenID != 0) {   }
            else{appSession.ErrorMsg.Add(Genericos.mpMsgValidacionAlmacenRequerido);}

            if (_C.InventarioID != 0) {  }
            else{    appSession.ErrorMsg.Add(Genericos.mpMsgValidacionInventarioRequerido);}

            // Supplier, series, number and per-line quantity/price checks apply only to the
            // INGRESO motive. Other motives need only a warehouse, an inventory and a non-empty
            // detail.
            if (_C.MotivoMovimientoID == (Byte)CNEnumeraciones.enMotivoMovimiento.INGRESO)
            {
                // ProveedorClienteID is nullable here, and both null and 0 count as missing.
                if (_C.ProveedorClienteID == 0 || _C.ProveedorClienteID == null)
                { appSession.ErrorMsg.Add(Genericos.mpMsgValidacionProveedorRequerido); };

                if (_C.Serie != string.Empty) { }
                else{appSession.ErrorMsg.Add(Genericos.mpMsgValidacionSerieRequerido);}

                if (_C.Numero != 0) { }
                else{appSession.ErrorMsg.Add(Genericos.mpMsgValidacionNumeroRequerido);}

                // Each bad line adds its own message with the article description appended. For
                // example, one line with Cantidad 0 and Precio 0 adds two messages.
                foreach (ENTMovimientoArticuloDetalle d in _D)
                {
                    if (d.Cantidad > 0){}
                    else{appSession.ErrorMsg.Add(Genericos.mpMsgValidacionArticuloCantidad + d.DescriArticulo);};
 
                    if (d.Precio > 0){}
                    else { appSession.ErrorMsg.Add(Genericos.mpMsgValidacionArticuloPrecio + d.DescriArticulo);}
                }
            }//close if por ingreso


            // Any message from the checks above makes validation fail.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else { return true; };

        }

        /// <summary>
        /// Validates first, then fills CantidadReal on each detail line. It inserts the header,
        /// then the lines, then refreshes the inventory, all in one transaction. A validation
        /// failure returns false with the messages left in ErrorMsg.
        /// </summary>
        public Boolean mpGrabarDatosMovimiento(ENTMovimientoArticulo _C, List<ENTMovimientoArticuloDetalle> _D, CNEnumeraciones.enProcesos _Proceso)
        {
           

            if (mlValidarDatos(_C, _D))
            {
                new CNMovimiento(appSession);

                // For INGRESO, it looks up a matching egreso and scales quantities by the unit
                // factor. For example, FactorUMedida 12 and Cantidad 3 give CantidadReal 36.
                if (_C.MotivoMovimientoID == (Byte)CNEnumeraciones.enMotivoMovimiento.INGRESO)
                {
                    CNEgreso objEgreso = new CNEgreso(appSession);
                    // The lookup uses supplier, series and number. Validation has already rejected
                    // a null or zero supplier for this motive, so Convert.ToInt32 gets a real ID.
                    List<ENTGetEgresoXDocumento_Result> lstEgreso = objEgreso.mpBuscarEgresoEgresoXDocumento(Convert.ToInt32(_C.ProveedorClienteID), _C.Serie, Convert.ToInt32(_C.Numero));
                    // When matches exist, the first one's EgresoID and FechaDocumento overwrite
                    // the header values. With no match, the values the caller passed are kept.
                    if (lstEgreso.Count > 0) { _C.EgresoID = lstEgreso[0].EgresoID; _C.FechaDocumento = lstEgreso[0].FechaDocumento; }

                    //CALCULO DE CANTIDADES 
                    foreach (ENTMovimientoArticuloDetalle bt in _D) { bt.CantidadReal = (bt.FactorUMedida * bt.Cantidad); }
                }
                else
                { //FOR DESPACHO
                    // Outside INGRESO, CantidadReal is the entered quantity unchanged, with no
                    // unit factor applied.
                    foreach (ENTMovimientoArticuloDetalle bt in _D) { bt.CantidadReal = (bt.Cantidad); }
                }


                using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    cn.Open();
                    using (IDbTransaction dt = cn.BeginTransaction())
                    {
                        try
                        {
                            // The procedure returns the new movement ID as a single row.
                            // SingleOrDefault yields 0 if no row comes back. EjercicioID is always
                            // 0 on this path.
                            int MovimientoID = cn.Query<int>(@"ERP.GRABInsertarMovimiento", new
                            {
                                TipoMovimientoID = _C.TipoMovimientoID,
                                MotivoMovimientoID = _C.MotivoMovimientoID,
                                PedidoID = _C.PedidoID,
                                EgresoID = _C.EgresoID,
                                ProveedorClienteID = _C.ProveedorClienteID,
                                TipoDocumentoID = _C.TipoDocumentoID,
                                Serie = _C.Serie,
                                Numero = _C.Numero,
                                FechaDocumento = _C.FechaDocumento,
                                InventarioID = _C.InventarioID,
                                AlmacenID = _C.AlmacenID,
                                EjercicioID = 0,
                                Observaciones = _C.Observaciones,
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }, dt, true, null, System.Data.CommandType.StoredProcedure).SingleOrDefault();


                            // Given a sequence of parameter objects, Dapper runs the procedure
                            // once per detail line. Every call uses the same MovimientoID and
                            // transaction.
                            cn.Execute(@"ERP.GRABInsertarMovimientoDetalleVAR", _D.Select(m => new
                            {
                                MovimientoID = MovimientoID,
                                ArticuloID = m.ArticuloID,
                                AlmacenID = m.AlmacenID,
                                AlmacenDestinoID = m.AlmacenDestinoID,
                                UMedidaID = m.UMedidaID,
                                Cantidad = m.Cantidad,
                                CantidadReal = m.CantidadReal,
                                FactorUMedida = m.FactorUMedida,
                                CostoUnitario = m.CostoUnitario,
                                Precio = m.Precio,
                                PrecioInicial = m.PrecioInicial,
                                AplicaIGVCompra = m.AplicaIGVCompra,
                                AplicaIGVVenta = m.AplicaIGVVenta,
                                IGVArticuloID = m.IGVArticuloID,
                                PorcentajeIGV = m.PorcentajeIGV,
                                VerificadoLogistica = m.VerificadoLogistica,
                                AjustaPrecio = m.AjustaPrecio,
                                PrecioLista = m.PrecioLista,
                                CantidadAjustada = m.CantidadAjustada,
                                ListaPrecioDetalleID = m.ListaPrecioDetalleID,
                                PedidoID = m.PedidoID,
                                Disponibilidad = m.Disponibilidad,
                                Incidencia = m.Incidencia,
                                Observaciones = m.Observaciones,
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }), dt, null, System.Data.CommandType.StoredProcedure);

                            // Runs after the header and lines exist, so the inventory
                            // recalculation sees the new movement.
                            cn.Execute(@"ERP.ACTUInventario",new
                            {
                                InventarioID = _C.InventarioID,
                                EmpresaID = appSession.EmpresaID

                            }, dt, null, System.Data.CommandType.StoredProcedure);

                            // Commits only after all three steps succeed. Any exception before
                            // this point leaves nothing written.
                            dt.Commit();
                            return true;
                        }
                        catch (Exception e)
                        {
                            // The inner exception's message is preferred when one exists.
                            if (e.InnerException != null)
                            {
                                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                            }
                            else
                            {
                                appSession.ErrorMsg.Add(e.Message);
                            }
                            // Rolls back the header, line and inventory writes together.
                            dt.Rollback();
                            return false;; }
                    }
                }
            }
            else { return false; }
        }

        /// <summary>
        /// Reads dispatches between the two dates without a transaction. It keeps only approved
        /// ones, builds a description line for each, and returns one item per FechaProceso value in
        /// ascending order.
        /// </summary>
        public List<ENTGetDespachosXFecha_Result> mpObtenerDespachos(DateTime fechaInicio, DateTime fechaFin)
        {
            List<ENTGetDespachosXFecha_Result> lst = new List<ENTGetDespachosXFecha_Result>();
            List<ENTGetDespachosXFecha_Result> lstResultados = new List<ENTGetDespachosXFecha_Result>();
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // No transaction is passed. Dapper opens and closes the connection for this query
                // by itself.
                lstResultados.AddRange(cn.Query<ENTGetDespachosXFecha_Result>(@"ERP.GANCObtenerDespachosXFecha"
                    , new { FechaInicio = fechaInicio, FechaFin = fechaFin, EmpresaID = appSession.EmpresaID }, null, true, null, System.Data.CommandType.StoredProcedure).ToList());
            }

            #region Filtrar
            //Filtrar las que no estan revisadas
            lstResultados = lstResultados.Where(m => m.FechaAprobacion != null).ToList();
            #endregion

            #region Procesar Resultados
            // Reused for each row. A fresh object is created every iteration, so added items never
            // share state.
            ENTGetDespachosXFecha_Result item;
            foreach (ENTGetDespachosXFecha_Result itemResultado in lstResultados)
            {
                /*
                 * El valor del campo descripcion debe de respetar la siguiente secuencia
                 * texto "Aprobado" + fecha de aprobacion + texto "-" + hora de aprobacion
                 */
                item = new ENTGetDespachosXFecha_Result();
                // Only DespachoID, FechaProceso and the description are copied. Other fields of
                // the result stay at their defaults.
                item.DespachoID = System.Convert.ToInt32(itemResultado.DespachoID);
                item.FechaProceso = itemResultado.FechaProceso;
                // The text is "Aprobado: " + short date + " - " + short time, formatted with the
                // current culture. FechaAprobacion must have a value, or .Value throws.
                item.DescripcionDespacho = "Aprobado: " + itemResultado.FechaAprobacion.Value.ToShortDateString()
                    + " - " + itemResultado.FechaAprobacion.Value.ToShortTimeString();
                lst.Add(item);
            }


            // Rows are grouped by FechaProceso cast to int, and the first row of each group, in
            // list order, is kept. The result is then sorted ascending. For example, values 5, 3,
            // 5 yield 3 then the first 5.
            lst = lst.GroupBy(p => new { FechaProceso = (int)p.FechaProceso }).Select(g => g.First()).OrderBy(x => (int)x.FechaProceso).ToList();
            #endregion

            // An empty list is returned when nothing is approved in the range.
            return lst;
        }

        /// <summary>
        /// Same pattern as mpAnularMovimiento, but it cancels by dispatch ID and refreshes the
        /// inventory ID given by the caller.
        /// </summary>
        public Boolean mpAnularDespacho(int despachoID, Int16 inventarioID)
        {
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cn.Open();
                using (IDbTransaction dt = cn.BeginTransaction())
                {
                    try
                    {
                        // Cancels the dispatch's movements inside the transaction, before the
                        // inventory is recalculated.
                        cn.Execute(@"ERP.GANCAnularMovimientoDespacho", new
                        {
                            DespachoID = despachoID,
                            EmpresaID = appSession.EmpresaID
                        }, dt, null, System.Data.CommandType.StoredProcedure);

                        cn.Execute(@"ERP.ACTUInventario", new
                        {
                            InventarioID = inventarioID,
                            EmpresaID = appSession.EmpresaID

                        }, dt, null, System.Data.CommandType.StoredProcedure);

                        // Both the cancellation and the inventory refresh become permanent
                        // together here.
                        dt.Commit();
                        return true;
                    }
                    catch (Exception e)
                    {
                        if (e.InnerException != null)
                        {
                            appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(e.Message);
                        }

                        // Undoes the cancellation when either call fails.
                        dt.Rollback();
                        return false;
                    }
                };
            }
        }

        /// <summary>
        /// Saves a batch of dispatch movements in one transaction. All headers share one transit
        /// number, and each header's lines are bulk-inserted through a built SQL statement. It then
        /// refreshes the first item's inventory and marks every order as dispatched.
        /// </summary>
        public Boolean mpGrabarDatosMovimientoDespacho(List<ENTMovimientoArticulo> _C)
        {
            // Clears earlier messages, so after a false return ErrorMsg holds only this call's
            // error.
            appSession.ErrorMsg.Clear();
            CNMovimiento objMovimiento = new CNMovimiento(appSession);
            String pedidos = String.Empty;
            #region CADENA EGRESO
            using (SqlConnection cnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                cnn.Open();

                using (SqlTransaction dt = cnn.BeginTransaction())
                {


                    try
                    {
                        SqlBuilder objSql = new SqlBuilder();

                        // One number is fetched before the loop and passed as EjercicioID to every
                        // header in the batch. This ties the whole dispatch together.
                        int nroTransito = cnn.Query<int>(@"ERP.GENRObtenerNumeroEgreso", new
                        {
                            TipoDocumentoNombre = CNEnumeraciones.enTipoDocumento.TransitoSalidaDespachoPedidoID,
                            EmpresaID = appSession.EmpresaID
                        }, dt, true, null, System.Data.CommandType.StoredProcedure).SingleOrDefault();

                        foreach (ENTMovimientoArticulo item in _C)
                        {
                            // Builds a dash-terminated list of order IDs. For example, orders 10
                            // and 12 give "10-12-".
                            pedidos = pedidos + item.PedidoID.ToString() + "-";

                            // The header insert returns the new movement ID, which becomes the
                            // first value of every line row below.
                            var m = cnn.Query<int>(@"ERP.GRABInsertarMovimiento", new
                            {
                                TipoMovimientoID = item.TipoMovimientoID,
                                MotivoMovimientoID = item.MotivoMovimientoID,
                                PedidoID = item.PedidoID,
                                EgresoID = item.EgresoID,
                                ProveedorClienteID = item.ProveedorClienteID,
                                TipoDocumentoID = item.TipoDocumentoID,
                                Serie = item.Serie,
                                Numero = item.Numero,
                                FechaDocumento = item.FechaDocumento,
                                InventarioID = item.InventarioID,
                                AlmacenID = item.AlmacenID,
                                EjercicioID = nroTransito,
                                Observaciones = item.Observaciones,
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }, dt, true, null, System.Data.CommandType.StoredProcedure).SingleOrDefault();


                            //CADENA DE MOVIMIENTO 
                            List<String> listObtenerInformacion = new List<String>();
                            String[] arrayAInsertar;
                            List<String[]> listAInsertar = new List<String[]>();
                            List<String> listQueryConLlaves = new List<String>();
                            // The column order must match the value order in each row array built
                            // in the loop. Columns map by position, not by name.
                            listQueryConLlaves.Add("MovimientoID");
                            listQueryConLlaves.Add("PedidoID");
                            listQueryConLlaves.Add("ArticuloID");
                            listQueryConLlaves.Add("Cantidad");
                            listQueryConLlaves.Add("Precio");
                            foreach (ENTMovimientoArticuloDetalle i in item.ENTMovimientoArticuloDetalle)
                            {
                                // Each value is turned into text with ToString before being placed
                                // in the statement.
                                listObtenerInformacion = new List<String> { m.ToString(), i.PedidoID.ToString(), i.ArticuloID.ToString(),
                                                                                            i.Cantidad.ToString(), i.Precio.ToString() };
                                //convierte a un arreglo en base al listado para insertar posteriormente
                                arrayAInsertar = listObtenerInformacion.ToArray();
                                listAInsertar.Add(arrayAInsertar);
                            }

                            // The statement is built and run only when the header has lines. A
                            // header without lines is still inserted.
                            if (item.ENTMovimientoArticuloDetalle.Count > 0)
                            {
                                // mpArmarCadenaInsertSQL receives the table name, the column list
                                // and the value rows, and returns the statement text.
                                String igv = objSql.mpArmarCadenaInsertSQL("ERP.MOVIDMovimiento", listQueryConLlaves, listAInsertar);
                                // The built text runs through sp_executesql inside the same
                                // transaction, so it rolls back with the headers.
                                cnn.Execute(@"sp_executesql", new
                                {
                                    stmt = igv
                                }, dt, null, System.Data.CommandType.StoredProcedure);
                            }


                        }

                        //ACTUALIZAR INVENTARIO
                        cnn.Execute(@"ERP.ACTUInventario", new
                        {
                            InventarioID = _C[0].InventarioID,
                            EmpresaID = appSession.EmpresaID
                        }, dt, null, System.Data.CommandType.StoredProcedure);

                        // Any item adds at least one dash, so this is true whenever _C is
                        // non-empty. An empty _C has already thrown at the _C[0] access into the
                        // catch.
                        if (pedidos.Length > 0)
                        {
                            // Sends the dash-separated order IDs with type "D" to update the order
                            // status in the same transaction.
                            cnn.Execute(@"ERP.ACTUActualizarSituacionPedidosBytipo", new
                            {
                                PedidosID = pedidos,
                                Tipo = "D",
                                UsuarioID = appSession.UsuarioID,
                                EmpresaID = appSession.EmpresaID
                            }, dt, null, System.Data.CommandType.StoredProcedure);

                        }

                        // Headers, lines, inventory and order status all commit together.
                        dt.Commit();
                        return true;
                        #endregion

                    }//close try
                    catch (Exception ex)
                    {
                        // Rolls back the whole batch, then records the inner or outer exception
                        // message.
                        dt.Rollback();
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                        return false;
                    }
                };
            }

        }

    }//close
}//close namespace
