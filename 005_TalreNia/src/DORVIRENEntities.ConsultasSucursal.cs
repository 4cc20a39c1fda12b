/*
 * Extends the Entity Framework context with one wrapper per database function, and each wrapper
 * turns its C# arguments into named ObjectParameter values for the underlying ObjectContext. Every
 * method follows the same path: it builds one parameter per argument, falls back to a typed
 * parameter with no value when the argument is null, and then calls ExecuteFunction with the
 * function name and those parameters. Most methods return an ObjectResult of a result type or of a
 * nullable scalar, while uspHorarioUpdate and uspLogIngresoUpdate use the non-generic overload and
 * return an int. The methods share no state beyond the context itself, and nothing here requires
 * calling them in a particular order.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs uspGetRegistroEntradaSalidaXFechaAlumno for one alumnoID, a date range and an
        /// empresaID, and returns its rows as uspGetRegistroEntradaSalidaXFechaAlumno_Result
        /// objects. An ObjectResult can be enumerated only once, so a caller that needs the rows
        /// twice should copy them into a list first. The method is virtual, so a derived context
        /// can override it.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroEntradaSalidaXFechaAlumno_Result> uspGetRegistroEntradaSalidaXFechaAlumno(Nullable<int> alumnoID, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta, string empresaID)
        {
            // A null alumnoID becomes a parameter built from typeof(int) with no value, so the
            // function still receives AlumnoID with a known type and a database null. For example,
            // alumnoID = 42 yields AlumnoID = 42, while alumnoID = null yields an int-typed
            // AlumnoID that holds null.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // Both ends of the range are optional in the same way. Leaving either one null sends a
            // DateTime-typed null rather than omitting the parameter, so the database function
            // decides what a missing bound means.
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("FechaDesde", fechaDesde) :
                new ObjectParameter("FechaDesde", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("FechaHasta", fechaHasta) :
                new ObjectParameter("FechaHasta", typeof(System.DateTime));
    
            // Strings use a null check instead of HasValue because string is a reference type, and
            // only null falls back to the string-typed parameter with no value.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext exposes its ObjectContext only through the explicitly implemented
            // IObjectContextAdapter interface, which is why the cast is needed. The string names
            // the function import, and each ObjectParameter name must match a parameter of that
            // import, so renaming one side without the other breaks the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroEntradaSalidaXFechaAlumno_Result>("uspGetRegistroEntradaSalidaXFechaAlumno", alumnoIDParameter, fechaDesdeParameter, fechaHastaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Has the same shape as the alumno lookup above, but is keyed by personalID and returns
        /// uspGetRegistroEntradaSalidaXFechaUsuario_Result rows for the given range and empresaID.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroEntradaSalidaXFechaUsuario_Result> uspGetRegistroEntradaSalidaXFechaUsuario(Nullable<int> personalID, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta, string empresaID)
        {
            // A null personalID sends an int-typed PersonalID that holds a database null. Any int,
            // including 0 or a negative value, is sent unchanged, because nothing here checks its
            // range.
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("FechaDesde", fechaDesde) :
                new ObjectParameter("FechaDesde", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("FechaHasta", fechaHasta) :
                new ObjectParameter("FechaHasta", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroEntradaSalidaXFechaUsuario_Result>("uspGetRegistroEntradaSalidaXFechaUsuario", personalIDParameter, fechaDesdeParameter, fechaHastaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes only a personalID and returns uspGetRolesActivos_Result rows. Unlike most methods
        /// here, it sends no EmpresaID parameter.
        /// </summary>
        public virtual ObjectResult<uspGetRolesActivos_Result> uspGetRolesActivos(Nullable<int> personalID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRolesActivos_Result>("uspGetRolesActivos", personalIDParameter);
        }
    
        /// <summary>
        /// Takes only an empresaID, and passing null sends a string-typed null EmpresaID to
        /// uspGetRolesAll.
        /// </summary>
        public virtual ObjectResult<uspGetRolesAll_Result> uspGetRolesAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRolesAll_Result>("uspGetRolesAll", empresaIDParameter);
        }
    
        /// <summary>
        /// Returns an ObjectResult of nullable ints rather than entity rows. A caller that wants a
        /// single number takes an element from the result and must handle both an empty sequence
        /// and a null element.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspGetSetNumeroNumeros(string codigo, string empresaID)
        {
            var codigoParameter = codigo != null ?
                new ObjectParameter("Codigo", codigo) :
                new ObjectParameter("Codigo", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspGetSetNumeroNumeros", codigoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Returns uspGetSucursalActivaPersonal_Result rows for one personalID within an empresaID.
        /// Either argument may be null and is then sent as a typed database null.
        /// </summary>
        public virtual ObjectResult<uspGetSucursalActivaPersonal_Result> uspGetSucursalActivaPersonal(Nullable<int> personalID, string empresaID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetSucursalActivaPersonal_Result>("uspGetSucursalActivaPersonal", personalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// sucursalID is a short here, so its fallback parameter is built with typeof(short).
        /// Passing null sends a short-typed null SucursalID together with the given empresaID.
        /// </summary>
        public virtual ObjectResult<uspGetSucursalAll_Result> uspGetSucursalAll(Nullable<short> sucursalID, string empresaID)
        {
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetSucursalAll_Result>("uspGetSucursalAll", sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Several person IDs travel as one string in ListaPersonasID. This method passes that
        /// string through as given and does not split, validate or format it, so its expected
        /// layout is set by the database function.
        /// </summary>
        public virtual ObjectResult<uspGetSucursalPersonaMultiple_Result> uspGetSucursalPersonaMultiple(string listaPersonasID, string empresaID)
        {
            var listaPersonasIDParameter = listaPersonasID != null ?
                new ObjectParameter("ListaPersonasID", listaPersonasID) :
                new ObjectParameter("ListaPersonasID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetSucursalPersonaMultiple_Result>("uspGetSucursalPersonaMultiple", listaPersonasIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// In this method empresaID comes first and identificador second, and the parameters are
        /// handed to ExecuteFunction in that same order.
        /// </summary>
        public virtual ObjectResult<uspGetTablaGenerica_Result> uspGetTablaGenerica(string empresaID, string identificador)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var identificadorParameter = identificador != null ?
                new ObjectParameter("Identificador", identificador) :
                new ObjectParameter("Identificador", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTablaGenerica_Result>("uspGetTablaGenerica", empresaIDParameter, identificadorParameter);
        }
    
        /// <summary>
        /// Unlike the other queries, this one materializes its rows as PeldeZa.uspGetTipoDatosAll
        /// rather than as a _Result type in this namespace. The properties of that type must
        /// therefore line up with the columns the function returns.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetTipoDatosAll> uspGetTipoDatosAll(string empresaID, string tipoID, Nullable<short> padreID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var tipoIDParameter = tipoID != null ?
                new ObjectParameter("TipoID", tipoID) :
                new ObjectParameter("TipoID", typeof(string));
    
            // padreID is the only numeric filter in this call, and null sends a short-typed null
            // PadreID alongside the two string filters.
            var padreIDParameter = padreID.HasValue ?
                new ObjectParameter("PadreID", padreID) :
                new ObjectParameter("PadreID", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetTipoDatosAll>("uspGetTipoDatosAll", empresaIDParameter, tipoIDParameter, padreIDParameter);
        }
    
        /// <summary>
        /// All four location arguments are strings, and each one is optional on its own. For
        /// example, a call with only paisID set sends PaisID with its value plus three string-typed
        /// nulls for Departamento, Provincia and Distrito.
        /// </summary>
        public virtual ObjectResult<uspGetUbigeo_Result> uspGetUbigeo(string paisID, string departamento, string provincia, string distrito)
        {
            var paisIDParameter = paisID != null ?
                new ObjectParameter("PaisID", paisID) :
                new ObjectParameter("PaisID", typeof(string));
    
            var departamentoParameter = departamento != null ?
                new ObjectParameter("Departamento", departamento) :
                new ObjectParameter("Departamento", typeof(string));
    
            var provinciaParameter = provincia != null ?
                new ObjectParameter("Provincia", provincia) :
                new ObjectParameter("Provincia", typeof(string));
    
            var distritoParameter = distrito != null ?
                new ObjectParameter("Distrito", distrito) :
                new ObjectParameter("Distrito", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetUbigeo_Result>("uspGetUbigeo", paisIDParameter, departamentoParameter, provinciaParameter, distritoParameter);
        }
    
        /// <summary>
        /// usuarioID is a string here, while uspLogIngresoInsert takes usuarioID as an int. Its
        /// fallback parameter therefore uses typeof(string).
        /// </summary>
        public virtual ObjectResult<uspGetUltimaFechaMarcacionXUsuario_Result> uspGetUltimaFechaMarcacionXUsuario(string usuarioID, string empresaID)
        {
            var usuarioIDParameter = usuarioID != null ?
                new ObjectParameter("UsuarioID", usuarioID) :
                new ObjectParameter("UsuarioID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetUltimaFechaMarcacionXUsuario_Result>("uspGetUltimaFechaMarcacionXUsuario", usuarioIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Forwards nroDocumento, password and empresaID exactly as received, with no hashing,
        /// trimming or comparison in this method. Any comparison of these values happens in the
        /// database function.
        /// </summary>
        public virtual ObjectResult<uspGetVerificarDatosPersona_Result> uspGetVerificarDatosPersona(string nroDocumento, string password, string empresaID)
        {
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetVerificarDatosPersona_Result>("uspGetVerificarDatosPersona", nroDocumentoParameter, passwordParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes a single date rather than a range, and a null fecha sends a DateTime-typed null
        /// Fecha together with the usuarioID and empresaID strings.
        /// </summary>
        public virtual ObjectResult<uspGetVerificarEntradaOSalida_Result> uspGetVerificarEntradaOSalida(string usuarioID, Nullable<System.DateTime> fecha, string empresaID)
        {
            var usuarioIDParameter = usuarioID != null ?
                new ObjectParameter("UsuarioID", usuarioID) :
                new ObjectParameter("UsuarioID", typeof(string));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetVerificarEntradaOSalida_Result>("uspGetVerificarEntradaOSalida", usuarioIDParameter, fechaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspHorarioInsert with fourteen parameters and returns an ObjectResult of nullable
        /// decimals rather than a row count. The caller therefore reads the value the function
        /// selects from that result and must handle an empty sequence or a null element.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspHorarioInsert(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, string seccionID, Nullable<byte> turnoID, Nullable<int> personalID, Nullable<byte> rolID, Nullable<byte> diaID, Nullable<System.TimeSpan> horaInicio, Nullable<System.TimeSpan> horaFin, Nullable<short> aulaID, Nullable<short> sucursalID, string empresaID)
        {
            // Each ID keeps its own width. PeriodoID, CarreraID, MateriaID, AulaID and SucursalID
            // are short; SemestreID, TurnoID, RolID and DiaID are byte; PersonalID is int. A null
            // falls back to a parameter of that exact type.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            // seccionID is the only string among the schedule keys, so it alone uses a null check
            // instead of HasValue.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("RolID", rolID) :
                new ObjectParameter("RolID", typeof(byte));
    
            var diaIDParameter = diaID.HasValue ?
                new ObjectParameter("DiaID", diaID) :
                new ObjectParameter("DiaID", typeof(byte));
    
            // Start and end times are TimeSpan values. This method does not compare them, so a
            // horaFin earlier than horaInicio is passed through unchanged.
            var horaInicioParameter = horaInicio.HasValue ?
                new ObjectParameter("HoraInicio", horaInicio) :
                new ObjectParameter("HoraInicio", typeof(System.TimeSpan));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("HoraFin", horaFin) :
                new ObjectParameter("HoraFin", typeof(System.TimeSpan));
    
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameters are passed in the same order as the method's arguments, from
            // PeriodoID through EmpresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspHorarioInsert", periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, seccionIDParameter, turnoIDParameter, personalIDParameter, rolIDParameter, diaIDParameter, horaInicioParameter, horaFinParameter, aulaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Uses the non-generic ExecuteFunction, which returns the number of affected rows instead
        /// of a result set. It takes horarioID and has no seccionID, turnoID or sucursalID
        /// argument, so those values cannot be sent through this call.
        /// </summary>
        public virtual int uspHorarioUpdate(Nullable<int> horarioID, Nullable<byte> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<short> periodoID, Nullable<int> personalID, Nullable<byte> rolID, Nullable<byte> diaID, Nullable<System.DateTime> horaInicio, Nullable<System.DateTime> horaFin, Nullable<short> aulaID, string empresaID)
        {
            var horarioIDParameter = horarioID.HasValue ?
                new ObjectParameter("HorarioID", horarioID) :
                new ObjectParameter("HorarioID", typeof(int));
    
            // Here carreraID is a byte rather than the short used by the insert, and its fallback
            // parameter follows with typeof(byte).
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(byte));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("RolID", rolID) :
                new ObjectParameter("RolID", typeof(byte));
    
            var diaIDParameter = diaID.HasValue ?
                new ObjectParameter("DiaID", diaID) :
                new ObjectParameter("DiaID", typeof(byte));
    
            // Times are DateTime values in this method, so a null sends a DateTime-typed
            // HoraInicio or HoraFin. As in the insert, no order between the two times is checked.
            var horaInicioParameter = horaInicio.HasValue ?
                new ObjectParameter("HoraInicio", horaInicio) :
                new ObjectParameter("HoraInicio", typeof(System.DateTime));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("HoraFin", horaFin) :
                new ObjectParameter("HoraFin", typeof(System.DateTime));
    
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The int returned is the affected-row count reported for the command. Its value
            // depends on what the database function reports, not on anything computed here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspHorarioUpdate", horarioIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, periodoIDParameter, personalIDParameter, rolIDParameter, diaIDParameter, horaInicioParameter, horaFinParameter, aulaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspLogIngresoInsert with an int usuarioID, four strings, a sucursalID and an
        /// empresaID, and returns the nullable decimal values that the function selects.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspLogIngresoInsert(Nullable<int> usuarioID, string aplicacionID, string procesoID, string terminalID, string versionAplicacion, Nullable<short> sucursalID, string empresaID)
        {
            var usuarioIDParameter = usuarioID.HasValue ?
                new ObjectParameter("UsuarioID", usuarioID) :
                new ObjectParameter("UsuarioID", typeof(int));
    
            var aplicacionIDParameter = aplicacionID != null ?
                new ObjectParameter("AplicacionID", aplicacionID) :
                new ObjectParameter("AplicacionID", typeof(string));
    
            var procesoIDParameter = procesoID != null ?
                new ObjectParameter("ProcesoID", procesoID) :
                new ObjectParameter("ProcesoID", typeof(string));
    
            // terminalID, like aplicacionID and procesoID, is forwarded as a string, and only null
            // is turned into a string-typed null.
            var terminalIDParameter = terminalID != null ?
                new ObjectParameter("TerminalID", terminalID) :
                new ObjectParameter("TerminalID", typeof(string));
    
            // versionAplicacion is forwarded as a free string, and nothing here parses or compares
            // versions.
            var versionAplicacionParameter = versionAplicacion != null ?
                new ObjectParameter("VersionAplicacion", versionAplicacion) :
                new ObjectParameter("VersionAplicacion", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspLogIngresoInsert", usuarioIDParameter, aplicacionIDParameter, procesoIDParameter, terminalIDParameter, versionAplicacionParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends one int ID and an empresaID, and returns the affected-row count from the
        /// non-generic ExecuteFunction.
        /// </summary>
        public virtual int uspLogIngresoUpdate(Nullable<int> logIngresoID, string empresaID)
        {
            // The parameter is named LogIngresoId with a lowercase d, unlike the ID spelling used
            // elsewhere. That string, not the C# argument name, is what must match the function
            // import.
            var logIngresoIDParameter = logIngresoID.HasValue ?
                new ObjectParameter("LogIngresoId", logIngresoID) :
                new ObjectParameter("LogIngresoId", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspLogIngresoUpdate", logIngresoIDParameter, empresaIDParameter);
        }
    }
}
