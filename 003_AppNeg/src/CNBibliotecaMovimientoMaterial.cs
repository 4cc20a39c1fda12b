/*
 * Reads and records library loans and returns for the company held in the shared AppSession. Each
 * call opens its own SQL connection, built from the session's EmpresaID, and runs stored
 * procedures through Dapper. Saving validates first. For a loan it checks that the list is not
 * empty, that the requested quantity per material stays within the stock the database reports, and
 * that no due date falls before its movement date. For a return it checks that every line has a
 * delivery state. Messages collect in appSession.ErrorMsg, and new lines are inserted and existing
 * ones updated inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using Dapper;
using System.Data;
using System.Data.SqlClient;

namespace AppNeg
{
    public class CNBibliotecaMovimientoMaterial
    {
        /// <summary>
        /// The session's EmpresaID picks the connection and tenant, its UsuarioID and SucursalID
        /// are stamped on saved rows, and its ErrorMsg list collects validation and database
        /// messages.
        /// </summary>
        private AppSession _appSession;

        public CNBibliotecaMovimientoMaterial(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        #region Propiedades

        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Obtiene datos del material de los alumnos
        /// </summary>
        /// <returns></returns>
        public List<ENTGetMovimientoMaterial_Result> mpObtenerDatosMovimiento(int alumnoID, int materialID, string _EstadoIDMovimiento, DateTime? _FechaInicio, DateTime? _FechaFin)
        {
            List<ENTGetMovimientoMaterial_Result> ListDatosEjecutivo = new List<ENTGetMovimientoMaterial_Result>();

            // The connection string is built per company, so the query reads from the database of
            // whichever EmpresaID the session currently holds. Dapper opens the closed connection
            // for the query, and the using block closes it.
            using (SqlConnection _SQLConection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The caller's filters go to mpObtenerBiblioteca as named parameters, with null
                // dates sent as database nulls. EmpresaID always comes from the session, not from
                // the caller.
                var pValores = new
                {
                    @AlumnoID = alumnoID,
                    @MaterialID = materialID,
                    @EstadoIDMovimiento = Convert.ToString(_EstadoIDMovimiento),
                    @FechaInicio = _FechaInicio,
                    @FechaFin = _FechaFin,
                    @EmpresaID = appSession.EmpresaID
                };
                ListDatosEjecutivo = _SQLConection.Query<ENTGetMovimientoMaterial_Result>("mpObtenerBiblioteca", pValores, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            // This is an empty list when the procedure yields no rows.
            return ListDatosEjecutivo;
        }

        /// <summary>
        /// Metodo de validacion
        /// </summary>
        /// <returns></returns>
        public bool mlValidarDatos(List<ENTMovimientoMaterial> _ListaMovimientoMaterial, CNEnumeraciones.enProcesos _Proceso)
        {
            // Only the loan and return processes add checks here. For any other process the result
            // depends solely on messages already in the session.
            if( _Proceso == CNEnumeraciones.enProcesos.enprcBLTAlquiler)
            {
                if (_ListaMovimientoMaterial.Count == 0)
                {
                    appSession.ErrorMsg.Add("No ha seleccionado ningún ejemplar de biblioteca, para rentar.");
                }else
                {
                    //Validar que se esten alquilando solo ejemplares que no superen el numero maximo de cantidad alquilados
                    String _MaterialIDs = string.Empty;
                    // Builds a comma-separated ID list for mpGetCantidadMaterial, repeating an ID
                    // once for each line that uses it. For example, lines for materials 5, 12 and
                    // 5 give "5,12,5,".
                    for (int i = 0; i< _ListaMovimientoMaterial.Count; i++)
                    {
                        _MaterialIDs += _ListaMovimientoMaterial[i].MaterialID.ToString() + ",";
                    }
                    // Drops the trailing comma, so "5,12,5," becomes "5,12,5". The list is
                    // non-empty in this branch, so there is always a character to remove.
                    _MaterialIDs = _MaterialIDs.Substring(0, _MaterialIDs.Length - 1);
                    List<ENTGetCantidadMaterial_Result> ListCantidadMaterial = new List<ENTGetCantidadMaterial_Result>();
                    using (IDbConnection _SQLConecction = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var pValores = new
                        {
                            @EmpresaID = appSession.EmpresaID,
                            @MaterialIDs = _MaterialIDs
                        };
                        // Each returned row pairs a MaterialID with its CantidadActual, which the
                        // comparison below treats as the most that may be rented.
                        ListCantidadMaterial = _SQLConecction.Query<ENTGetCantidadMaterial_Result>("mpGetCantidadMaterial", pValores, commandType: System.Data.CommandType.StoredProcedure).ToList();
                    }
                    // Keeps one entry per MaterialID and TituloMaterial pair. The stock check
                    // below compares the sum of Cantidad over every detail line with that
                    // MaterialID.
                    List<ENTMovimientoMaterial> _ListaMovimientoMaterial1 = _ListaMovimientoMaterial
                                                                            .GroupBy(c => new { c.MaterialID, c.TituloMaterial })
                                                                            .Select(c => c.FirstOrDefault())
                                                                            .ToList();

                    foreach(var Row in ListCantidadMaterial)
                    {
                        // Only materials present in the request are checked. Returned rows whose
                        // ID is not in the list are ignored.
                        var item = _ListaMovimientoMaterial1.Where(d => d.MaterialID == Row.MaterialID).SingleOrDefault();
                        if (item != null)
                        {
                            var _Cantidad = "0";
                            // Convert.ToString turns a null CantidadActual into an empty string,
                            // so the stock is taken as "0" and any positive request is rejected.
                            if (!string.IsNullOrEmpty(Convert.ToString(Row.CantidadActual)))
                            {
                                _Cantidad = Convert.ToString(Row.CantidadActual);
                            }
                            // Adds Cantidad across every original line with this ID, so split
                            // requests count together. For example, lines of 2 and 1 for a
                            // material with CantidadActual 2 give 3 > 2, which raises an error
                            // naming that material and the 2.
                            var _CantidadSolicitada = _ListaMovimientoMaterial.Where(d => d.MaterialID == Row.MaterialID).Sum(d => Convert.ToDecimal(d.Cantidad));
                            if (_CantidadSolicitada > Convert.ToByte(_Cantidad))
                            {
                                appSession.ErrorMsg.Add("El material " + item.TituloMaterial + " solo permite alquilar " + _Cantidad);
                            }
                        }
                    }
                    
                    //Validar que la Fecha a Entregar, no sea menor a la fecha del movimiento

                    for(int i =0; i < _ListaMovimientoMaterial.Count; i++)
                    {
                        // Compared line by line; a due date equal to the movement date passes.
                        if (_ListaMovimientoMaterial[i].FechaAEntregar < _ListaMovimientoMaterial[i].FechaMovimiento)
                        {
                            // The detail number is 1-based, so the first line is reported as
                            // detail 1.
                            appSession.ErrorMsg.Add("La fecha a entregar, no debe ser menor a la fecha del movimiento en el detalle " + Convert.ToString(i+1));
                        }
                    }
                }

            }else if (_Proceso == CNEnumeraciones.enProcesos.enprcBLTDevolucion)
            {
                if(_ListaMovimientoMaterial.Count == 0)
                {
                    appSession.ErrorMsg.Add("No ha seleccionado ningún ejemplar de biblioteca, para devolver.");
                }else
                {
                    for(int i = 0; i < _ListaMovimientoMaterial.Count; i++)
                    {
                        // Convert.ToString turns a null EstadoMaterialIDEntrega into an empty
                        // string, so an unset state is flagged with its 1-based line number.
                        if (string.IsNullOrEmpty(Convert.ToString(_ListaMovimientoMaterial[i].EstadoMaterialIDEntrega)))
                        {
                            appSession.ErrorMsg.Add("El estado del material en el detalle " + Convert.ToString(i + 1) + " no ha sido seleccionado");
                        }
                    }
                }
            }

            // The result reflects the whole session ErrorMsg list, so a message left there by an
            // earlier operation also makes this return false.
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
        /// Grabar Movimientos Material
        /// </summary>
        /// <param name="_ListaMovimientoMaterial"></param>
        /// <param name="_Proceso"></param>
        /// <returns></returns>
        public bool mpGrabarMovimientoMaterial(List<ENTMovimientoMaterial> _ListaMovimientoMaterial, CNEnumeraciones.enProcesos _Proceso)
        {
            
            // Nothing touches the database unless validation passes. Otherwise the messages it
            // added explain why, and control falls through to return false.
            if (mlValidarDatos(_ListaMovimientoMaterial, _Proceso))
            {

                using (IDbConnection _SQLConecction = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    _SQLConecction.Open(); //Open manually otherwise, transaction will be useless
                    // The inserts and the updates share this transaction, so a failure in either
                    // batch undoes both.
                    using (var _SQLTransaction = _SQLConecction.BeginTransaction())
                    {
                        try
                        {
                            // Lines with MovimientoMaterialID 0 are new loans. PersonaID is sent
                            // as the AlumnoID parameter, and the session supplies the user, branch
                            // and company.
                            var MovimientosMaterial = _ListaMovimientoMaterial
                                                        .Where(p => p.MovimientoMaterialID == 0)//Solo aquellos que se van a insertar
                                                        .Select(p => new
                                                        {
                                                            @AlumnoID = p.PersonaID,
                                                            @FechaAEntregar = p.FechaAEntregar,
                                                            @MaterialID = p.MaterialID,
                                                            @EstadoIDAlquiler = Convert.ToString(p.EstadoMaterialIDAlquiler),
                                                            @Cantidad = p.Cantidad,
                                                            @ObservacionesAlquiler = p.ObservacionesAlquiler,
                                                            @UsuarioID = appSession.UsuarioID,
                                                            @SucursalID = appSession.SucursalID,
                                                            @EmpresaID = appSession.EmpresaID
                                                        }).ToList();
                            if (MovimientosMaterial.Count > 0)
                            {
                                // Given a list, Dapper runs the procedure once for each element,
                                // all inside the transaction.
                                _SQLConecction.Execute("mpGrabarMovimientoMaterial", MovimientosMaterial, commandType: System.Data.CommandType.StoredProcedure, transaction: _SQLTransaction);
                            }

                            // Lines with a positive ID are returns of existing movements, and only
                            // their delivery state and observations are sent. Lines with a
                            // negative ID match neither filter and are skipped.
                            var MovimientosMaterialUpdate = _ListaMovimientoMaterial
                                                       .Where(p => p.MovimientoMaterialID > 0)//Solo aquellos que se van a actualizar
                                                       .Select(p => new
                                                       {
                                                           @MovimientoMaterialID = p.MovimientoMaterialID,
                                                           @MaterialID = p.MaterialID,
                                                           @EstadoIDEntrega = Convert.ToString(p.EstadoMaterialIDEntrega),
                                                           @ObservacionesEntrega = p.ObservacionesEntrega,
                                                           @UsuarioID = appSession.UsuarioID,
                                                           @EmpresaID = appSession.EmpresaID
                                                       }).ToList();
                            if (MovimientosMaterialUpdate.Count > 0)
                            {
                                _SQLConecction.Execute("mpUpdateMovimientoMaterialDevolucion", MovimientosMaterialUpdate, commandType: System.Data.CommandType.StoredProcedure, transaction: _SQLTransaction);
                            }

                            // Commit happens only after both batches have run without throwing.
                            _SQLTransaction.Commit();
                            return true;
                        }
                        catch (Exception error)
                        {
                            // Stores the inner exception's message when there is one and the outer
                            // message otherwise, so callers find it in ErrorMsg.
                            if (error.InnerException != null)
                            {
                                appSession.ErrorMsg.Add(error.InnerException == null ? error.Message : error.InnerException.Message);
                            }
                            else
                            {
                                appSession.ErrorMsg.Add(error.Message);
                            }

                            // Rollback discards any rows the insert batch wrote before the
                            // failure.
                            _SQLTransaction.Rollback();
                            return false;
                        }
                    }
                }
            }

            // Reached only when validation failed.
            return false;
        }

        #endregion
    }
}
