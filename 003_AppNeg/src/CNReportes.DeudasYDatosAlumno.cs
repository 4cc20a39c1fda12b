/*
 * Builds report data from stored procedures. Each query opens its own SQL Server connection,
 * chosen by the session's EmpresaID, which is also passed to every procedure. The reports cover
 * outstanding debt for a class group, expenses by accounting account, the personal data of a
 * student and of the student's father, mother and tutor, and income entries for an electronic
 * ledger. After each query the rows are enriched in memory with labels, ages, location and
 * payment-method descriptions, or re-sorted. The debt report first loads the group's students,
 * joins their IDs into one text parameter, queries debts, then maps one amount back onto each
 * student.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Dynamic;
using Dapper;

namespace AppNeg
{
    public partial class CNReportes
    {
        #region 01ReporteDeDeudasEnMatricula
        /// <summary>
        /// Returns one row per regular student of the group, ordered by student code, with that
        /// student's debt amount. When _DeudasExclusivasDeGrupo is true, debts are also filtered by
        /// the academic parameters; otherwise only the student list, due state and date filter
        /// them.
        /// </summary>
        public List<RepDeudasAlumno> mpObtenerDeudasPorGrupo(short _PeriodoID, byte _SemestreID, short _CarreraID,
           byte _TurnoID, string _SeccionID, DateTime _Fecha, char _PorVencerVencidas, bool _DeudasExclusivasDeGrupo)
        {
            CNMatricula _Obj = new CNMatricula(appSession);
            string _AlumnosIDs = string.Empty;
            int _Contador = 1;
            // Grouping by AlumnoID and keeping the first record removes students who appear in
            // several enrollment rows, so each student is counted once in the ID list and once in
            // the report.
            List<ENTGetListaAlumnos_Result> _Alumnos = _Obj.mpTraerListaAlumnosMatricula(_PeriodoID,
                    _SemestreID, _CarreraID, 0,
                    _TurnoID, _SeccionID, CNEnumeraciones.enEstadoMatricula.enRegulares).ToList().GroupBy(_codigo => _codigo.AlumnoID)
                    .Select(_group => _group.First()).OrderBy(_codigo => _codigo.CodigoAlumno).ToList();

            //Lista de Alumnos
            foreach (var _Alum in _Alumnos)
            {
                // The counter marks the last student so no comma follows it. IDs 7, 12 and 15 give
                // "7,12,15". An empty group leaves the string empty, and that empty string is
                // still sent to the procedure.
                if (_Contador != _Alumnos.Count)
                {
                    _AlumnosIDs = _AlumnosIDs + _Alum.AlumnoID.ToString() + ",";
                }
                else
                {
                    _AlumnosIDs = _AlumnosIDs + _Alum.AlumnoID.ToString();
                }
                _Contador = _Contador + 1;
            }
            //Aquí creo un objeto para almacenar la deuda total de cada alumno en la lista
            List<ENTGetDeudasAlumnos_Result> _DeudasAlumnos = new List<ENTGetDeudasAlumnos_Result>();

            //Si se selecciona "Solo deudas de este grupo" se está filtrando las deudas por Periodo, Semestre, Carrera, Turno y Sección del alumno
            if (_DeudasExclusivasDeGrupo)
            {
                //Para ello, se usa un objeto auxiliar con todos los id de alumnos, el periodo, semestre, carrera, turno y sección, así como si se desea seleccionar sólo deudas por vencer o sólo deudas vencidas y la fecha desde la que se quiere hacer la verificación////////////
                List<ENTGetDeudasAlumnosPorParametrosAcademicos_Result> _DeudasAlumnosPorParametros = new List<ENTGetDeudasAlumnosPorParametrosAcademicos_Result>();
                // Dapper maps each property of the anonymous object to a procedure parameter of
                // the same name, so renaming a property changes the parameter that is sent.
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Semester is widened from byte to short, and the char filter is sent as a
                    // one-character string.
                    _DeudasAlumnosPorParametros = db.Query<ENTGetDeudasAlumnosPorParametrosAcademicos_Result>(@"GetDeudasAlumnosPorParametrosAcademicos", new
                    {
                        _PeriodoID = Convert.ToInt16(_PeriodoID),
                        _SemestreID = Convert.ToInt16(_SemestreID),
                        _CarreraID = Convert.ToInt16(_CarreraID),
                        _TurnoID = Convert.ToByte(_TurnoID),
                        _SeccionID = Convert.ToString(_SeccionID),
                        _AlumnosIDs = _AlumnosIDs,
                        _PorVencerVencidas = _PorVencerVencidas.ToString(),
                        _Fecha = _Fecha,
                        empresaID = appSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure).ToList();
                }
                //Luego se cargan los datos en _DeudasAlumnos////////////
                foreach (var item in _DeudasAlumnosPorParametros)
                {
                    // Only the student, currency and balance are copied, so both branches yield
                    // the same result type for the matching step below.
                    ENTGetDeudasAlumnos_Result _NewResult = new ENTGetDeudasAlumnos_Result();
                    _NewResult.AlumnoID = item.AlumnoID;
                    _NewResult.MonedaID = item.MonedaID;
                    _NewResult.SaldoDeuda = item.SaldoDeuda;
                    _DeudasAlumnos.Add(_NewResult);
                }
            }
            else
            {
                //Caso contario, si sólo se filtran las deudas por "Por vencer" o "Vencidas"//////
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Without the group filter, debts come only from the student list, the
                    // due-state filter and the date.
                    _DeudasAlumnos = db.Query<ENTGetDeudasAlumnos_Result>(@"GetDeudasAlumnos", new
                    {
                        _AlumnosIDs = _AlumnosIDs,
                        _PorVencerVencidas = _PorVencerVencidas.ToString(),
                        _Fecha = _Fecha,
                        empresaID = appSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure).ToList();
                }
            }
            //Finalmente se crea un objeto donde se guardarán todas las deudas de cada alumno según los parámetros seleccionados///////////
            List<RepDeudasAlumno> _DeudasXGrupo = new List<RepDeudasAlumno>();
            // The loop runs over the students, not over the debts, so a student with no debt row
            // still appears in the report.
            foreach (var _Alum in _Alumnos)
            {
                RepDeudasAlumno _AlumnoDeuda = new RepDeudasAlumno();
                //Estableciendo los datos del alumno//////
                _AlumnoDeuda.CodigoAlumno = _Alum.CodigoAlumno;
                // The student name comes from the NombresAlumno field of the enrollment record.
                _AlumnoDeuda.NombreAlumno = _Alum.NombresAlumno;
                _AlumnoDeuda.Grupo = _Alum.CodigoGrupo;
                _AlumnoDeuda.EstadoMatricula = _Alum.DescripcionEstadoMatricula;

                //Estableciendo el valor total de la deuda del alumno//////
                foreach (var item in _DeudasAlumnos.Where(x => x.AlumnoID == _Alum.AlumnoID))
                {
                    // Only the first matching debt row is used and the loop then stops. If a
                    // student has several rows, for example one per MonedaID, the later ones are
                    // ignored. A student with no matching row keeps Deuda unset.
                    _AlumnoDeuda.Deuda = Convert.ToDecimal(item.SaldoDeuda);
                    break;
                }
                _DeudasXGrupo.Add(_AlumnoDeuda);
            }
            return _DeudasXGrupo;
        }
        #endregion

        #region 02ReporteGastosPorCuentasContables
        /// <summary>
        /// Returns expense rows for a provider, a date range and a text list of account IDs, which
        /// is passed to the procedure as it is.
        /// </summary>
        public List<ENTGetGastosXCuentas_Result> mpObtenerGastosXCuentas(short _ProveedorID, DateTime _FechaIni, DateTime _FechaFin, string listaCuentasID)
        {
            List<ENTGetGastosXCuentas_Result> _Out = new List<ENTGetGastosXCuentas_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The date values are passed with their time of day intact.
                _Out = db.Query<ENTGetGastosXCuentas_Result>(@"DevolverGastosCuenta", new
                {
                    _ProveedorID = _ProveedorID,
                    _FechaIni = _FechaIni,
                    _FechaFin = _FechaFin,
                    _ListaCuentas = listaCuentasID,
                    empresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList();
            }
            foreach (ENTGetGastosXCuentas_Result _OutResult in _Out)
            {
                // Rows with ProveedorClienteID 0 have their RazonSocial replaced by the label
                // "Otros".
                if (_OutResult.ProveedorClienteID == 0)
                {
                    _OutResult.RazonSocial = "Otros";
                }
            }
            return _Out;
        }



        /// <summary>
        /// Loads the student's personal data and enriches only the first row with age, a formatted
        /// birth date, location descriptions and nationality. Any further rows are returned as the
        /// procedure gave them, and no rows give an empty list.
        /// </summary>
        public List<ENTGetInformacionAlumno_Result> mpObtenerInformacionPersonalALumno(int _AlumnoID)
        {
            List<ENTGetInformacionAlumno_Result> _Out;
            // One location helper serves both the student's location and the school-of-origin
            // lookups below.
            CNUbigeo _CNUbigeo = new CNUbigeo(appSession);
            _Out = new List<ENTGetInformacionAlumno_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                _Out.AddRange(db.Query<ENTGetInformacionAlumno_Result>(@"GetInformacionAlumno", new
                {
                    _AlumnoID = _AlumnoID,
                    empresaID = appSession.EmpresaID

                }, commandType: CommandType.StoredProcedure).ToList());
            }
            if (_Out.Count > 0)
            {
                // The age is computed before the null check on FechaNacimiento, from the value
                // converted with Convert.ToDateTime.
                int _Edad = CNFunciones.mpCalcularEdad(Convert.ToDateTime(_Out[0].FechaNacimiento));
                _Out[0].Edad = Convert.ToString(_Edad);

                if (_Out[0].FechaNacimiento != null)
                {
                    if (_Out[0].Edad != string.Empty)
                    {
                        // With a birth date the text reads as the short date followed by the age
                        // in parentheses, such as "05/03/2005 (19 años)", in the current culture's
                        // date format.
                        _Out[0].FechaNacimientoString = Convert.ToDateTime(_Out[0].FechaNacimiento).ToShortDateString() + " (" + _Out[0].Edad + " años)";
                    }
                    else
                    {
                        _Out[0].FechaNacimientoString = Convert.ToDateTime(_Out[0].FechaNacimiento).ToShortDateString();
                    }
                }
                else
                {
                    _Out[0].FechaNacimientoString = string.Empty;
                }
                // Location descriptions are looked up only when the ID is present, otherwise the
                // description fields keep what the query returned.
                if (_Out[0].UbigeoID != null)
                {
                    _Out[0].DescriUbigeoAlumno = _CNUbigeo.mpDevolverDescripcionUbigeoCompleto(_Out[0].UbigeoID);
                }
                if (_Out[0].UbigeoInstProcedencia != null)
                {
                    _Out[0].DescriUbigeoInstitucion = _CNUbigeo.mpDevolverDescripcionUbigeoCompleto(_Out[0].UbigeoInstProcedencia);
                }

                // The nationality name is taken from the first matching country. An empty list
                // leaves NombrePaisNacionalidad unchanged.
                List<ENTPais> _ListaPaises = _CNUbigeo.mpObtenerPaisXID(_Out[0].PaisIDNacionalidad);
                if (_ListaPaises.Count > 0)
                {
                    _Out[0].NombrePaisNacionalidad = _ListaPaises[0].PaisNombre;
                }

                string _Foto = _Out[0].FotoAlumno?.ToString().Trim();
            }

            return _Out;
        }

        /// <summary>
        /// Loads the father's data and enriches only the first row, in the same way as the student
        /// method, adding separate department, province and district names besides the full
        /// location text.
        /// </summary>
        public List<ENTGetInformacionPadreAlumno_Result> mpObtenerInformacionPadreALumno(int _AlumnoID)
        {
            List<ENTGetInformacionPadreAlumno_Result> _Out;
            CNUbigeo _CNUbigeo = new CNUbigeo(appSession);
            _Out = new List<ENTGetInformacionPadreAlumno_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                _Out.AddRange(db.Query<ENTGetInformacionPadreAlumno_Result>(@"GetInformacionPadreALumno", new
                {
                    _AlumnoID = _AlumnoID,
                    empresaID = appSession.EmpresaID

                }, commandType: CommandType.StoredProcedure).ToList());
            }
            if (_Out.Count > 0)
            {
                int _Edad = CNFunciones.mpCalcularEdad(Convert.ToDateTime(_Out[0].FechaNacimiento));
                _Out[0].Edad = Convert.ToString(_Edad);

                if (_Out[0].FechaNacimiento != null)
                {
                    if (_Out[0].Edad != string.Empty)
                    {
                        _Out[0].FechaNacimientoString = Convert.ToDateTime(_Out[0].FechaNacimiento).ToShortDateString() + " (" + _Out[0].Edad + " años)";
                    }
                    else
                    {
                        _Out[0].FechaNacimientoString = Convert.ToDateTime(_Out[0].FechaNacimiento).ToShortDateString();
                    }
                }
                else
                {
                    _Out[0].FechaNacimientoString = string.Empty;
                }
                // Each of the three level names takes its own call with the level name as text,
                // and the full description comes from the first helper instance.
                if (_Out[0].UbigeoID != null)
                {
                    CNUbigeo _CNUbigeoDetalle = new CNUbigeo(appSession);
                    _Out[0].Departamento = _CNUbigeoDetalle.mpDevolverDescripcionUbigeo("Departamento", _Out[0].UbigeoID);
                    _Out[0].Provincia = _CNUbigeoDetalle.mpDevolverDescripcionUbigeo("Provincia", _Out[0].UbigeoID);
                    _Out[0].Distrito = _CNUbigeoDetalle.mpDevolverDescripcionUbigeo("Distrito", _Out[0].UbigeoID);
                    _Out[0].DescriUbigeoDireccionPadre = _CNUbigeo.mpDevolverDescripcionUbigeoCompleto(_Out[0].UbigeoID);
                }
            }

            return _Out;
        }

        /// <summary>
        /// Loads the mother's data, with the same first-row enrichment as the father's method, and
        /// writes the full location into DescriUbigeoDireccionMadre.
        /// </summary>
        public List<ENTGetInformacionMadreAlumno_Result> mpObtenerInformacionMadreALumno(int _AlumnoID)
        {
            List<ENTGetInformacionMadreAlumno_Result> _Out;
            CNUbigeo _CNUbigeo = new CNUbigeo(appSession);
            _Out = new List<ENTGetInformacionMadreAlumno_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                _Out.AddRange(db.Query<ENTGetInformacionMadreAlumno_Result>(@"GetInformacionMadreALumno", new
                {
                    _AlumnoID = _AlumnoID,
                    empresaID = appSession.EmpresaID

                }, commandType: CommandType.StoredProcedure).ToList());
            }
            if (_Out.Count > 0)
            {
                // The age step and the birth-date text follow the same rules as in the student
                // method.
                int _Edad = CNFunciones.mpCalcularEdad(Convert.ToDateTime(_Out[0].FechaNacimiento));
                _Out[0].Edad = Convert.ToString(_Edad);

                if (_Out[0].FechaNacimiento != null)
                {
                    if (_Out[0].Edad != string.Empty)
                    {
                        _Out[0].FechaNacimientoString = Convert.ToDateTime(_Out[0].FechaNacimiento).ToShortDateString() + " (" + _Out[0].Edad + " años)";
                    }
                    else
                    {
                        _Out[0].FechaNacimientoString = Convert.ToDateTime(_Out[0].FechaNacimiento).ToShortDateString();
                    }
                }
                else
                {
                    _Out[0].FechaNacimientoString = string.Empty;
                }
                // Department, province and district are filled only when UbigeoID is present.
                if (_Out[0].UbigeoID != null)
                {
                    CNUbigeo _CNUbigeoDetalle = new CNUbigeo(appSession);
                    _Out[0].Departamento = _CNUbigeoDetalle.mpDevolverDescripcionUbigeo("Departamento", _Out[0].UbigeoID);
                    _Out[0].Provincia = _CNUbigeoDetalle.mpDevolverDescripcionUbigeo("Provincia", _Out[0].UbigeoID);
                    _Out[0].Distrito = _CNUbigeoDetalle.mpDevolverDescripcionUbigeo("Distrito", _Out[0].UbigeoID);
                    _Out[0].DescriUbigeoDireccionMadre = _CNUbigeo.mpDevolverDescripcionUbigeoCompleto(_Out[0].UbigeoID);
                }
            }

            return _Out;
        }

        /// <summary>
        /// Loads the tutor's data, with the same first-row enrichment, and writes the full location
        /// into DescriUbigeoDireccionTutor.
        /// </summary>
        public List<ENTGetInformacionTutorAlumno_Result> mpObtenerInformacionTutorALumno(int _AlumnoID)
        {
            List<ENTGetInformacionTutorAlumno_Result> _Out;
            CNUbigeo _CNUbigeo = new CNUbigeo(appSession);
            _Out = new List<ENTGetInformacionTutorAlumno_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                _Out.AddRange(db.Query<ENTGetInformacionTutorAlumno_Result>(@"GetInformacionTutorALumno", new
                {
                    _AlumnoID = _AlumnoID,
                    empresaID = appSession.EmpresaID

                }, commandType: CommandType.StoredProcedure).ToList());
            }
            if (_Out.Count > 0)
            {
                // The birth-date text shows the age in parentheses, as in the other person
                // methods.
                int _Edad = CNFunciones.mpCalcularEdad(Convert.ToDateTime(_Out[0].FechaNacimiento));
                _Out[0].Edad = Convert.ToString(_Edad);

                if (_Out[0].FechaNacimiento != null)
                {
                    if (_Out[0].Edad != string.Empty)
                    {
                        _Out[0].FechaNacimientoString = Convert.ToDateTime(_Out[0].FechaNacimiento).ToShortDateString() + " (" + _Out[0].Edad + " años)";
                    }
                    else
                    {
                        _Out[0].FechaNacimientoString = Convert.ToDateTime(_Out[0].FechaNacimiento).ToShortDateString();
                    }
                }
                else
                {
                    _Out[0].FechaNacimientoString = string.Empty;
                }
                // Without a UbigeoID the tutor's location fields stay as returned by the query.
                if (_Out[0].UbigeoID != null)
                {
                    CNUbigeo _CNUbigeoDetalle = new CNUbigeo(appSession);
                    _Out[0].Departamento = _CNUbigeoDetalle.mpDevolverDescripcionUbigeo("Departamento", _Out[0].UbigeoID);
                    _Out[0].Provincia = _CNUbigeoDetalle.mpDevolverDescripcionUbigeo("Provincia", _Out[0].UbigeoID);
                    _Out[0].Distrito = _CNUbigeoDetalle.mpDevolverDescripcionUbigeo("Distrito", _Out[0].UbigeoID);
                    _Out[0].DescriUbigeoDireccionTutor = _CNUbigeo.mpDevolverDescripcionUbigeoCompleto(_Out[0].UbigeoID);
                }
            }

            return _Out;
        }

        #endregion


        #region Libro de Ingresos Electrónico
        /// <summary>
        /// Returns ledger entries for an income ID, a date range and a state, ordered by
        /// FechaProceso.
        /// </summary>
        public List<ENTGetIngresoEgresoElectronico_Result> mpObtenerIngresosDetalladosSunat(int ingresoID, DateTime _FechaInicio, DateTime _FechaFin, string estadoID)
        {
            // Formatting to a short date and parsing it back drops the time of day, so the range
            // runs from midnight to midnight. Both steps use the current culture, so the round
            // trip stays consistent.
            DateTime _FechaInicioWithoutHour = Convert.ToDateTime(_FechaInicio.ToShortDateString());
            DateTime _FechaFinWithoutHour = Convert.ToDateTime(_FechaFin.ToShortDateString());

            List<ENTGetIngresoEgresoElectronico_Result> _Out = new List<ENTGetIngresoEgresoElectronico_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                // The procedure receives the dates without time, together with the ID and state
                // exactly as passed in.
                _Out = db.Query<ENTGetIngresoEgresoElectronico_Result>(@"GetIngresoEgresoElectronico", new
                {
                    ingresoID = ingresoID,
                    fechaOperacionInicio = Convert.ToDateTime(_FechaInicioWithoutHour),
                    fechaOperacionFin = Convert.ToDateTime(_FechaFinWithoutHour),
                    estadoID = estadoID,
                    empresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList();
            }

            // Sorting is done in memory after the query, so the final order does not depend on the
            // procedure's own ordering.
            _Out = _Out.OrderBy(x => x.FechaProceso).ToList();

            return _Out;
        }

        /// <summary>
        /// Returns the ledger entries of one income ID with payment-method descriptions filled in,
        /// ordered by UsuarioAltaID.
        /// </summary>
        public List<ENTGetIngresoEgresoElectronico_Result> mpObtenerIngresosDetalladosSunatXIDIngreso(int ingresoID)
        {
            List<ENTGetIngresoEgresoElectronico_Result> _Out = new List<ENTGetIngresoEgresoElectronico_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                // The procedure is called with null dates and an empty state instead of a range,
                // so only the ID is given as a filter value.
                _Out = db.Query<ENTGetIngresoEgresoElectronico_Result>(@"GetIngresoEgresoElectronico", new
                {
                    ingresoID = ingresoID,
                    fechaOperacionInicio = new DateTime?(),
                    fechaOperacionFin = new DateTime?(),
                    estadoID = string.Empty,
                    empresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList();
            }


            // All payment methods are loaded once on a second connection, then matched in memory
            // rather than queried per entry.
            List<ENTMedioPago> _ListaMedioDePago = new List<ENTMedioPago>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // This call passes no parameters and no transaction, asks for buffered results and
                // sets no command type.
                _ListaMedioDePago = db.Query<ENTMedioPago>(@"GetMedioPago_SPs", (object)null, null, true).ToList();
            }

            foreach (ENTGetIngresoEgresoElectronico_Result _Desc in _Out)
            {
                // SingleOrDefault throws if two payment methods share the ID. When none match,
                // DescriMedioPago is left as returned.
                ENTMedioPago _MedioDePago = _ListaMedioDePago.Where(x => x.MedioPagoID == _Desc.MedioPagoID).SingleOrDefault();
                if (_MedioDePago != null)
                {
                    _Desc.DescriMedioPago = _MedioDePago.Descripcion;
                }
            }
            // The final order groups entries by the ID of the user who created them.
            _Out = _Out.OrderBy(x => x.UsuarioAltaID).ToList();

            return _Out;
        }
        #endregion
    }
}
