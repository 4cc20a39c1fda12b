/*
 * Exposes stored procedures as typed methods on the Entity Framework context. Every method follows
 * the same path. Each argument becomes a named ObjectParameter, carrying its value when one is
 * given or only its CLR type when it is null. All the parameters are then passed to
 * ObjectContext.ExecuteFunction under the procedure's name. The methods share no state beyond the
 * context's own connection, and none needs another to be called first. All but
 * uspNominaEgresadosInsert return the int from ExecuteFunction; that one returns the procedure's
 * result rows as nullable decimals.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Sends fourteen values to uspMatriculaUpdate and returns the int that ExecuteFunction
        /// reports. Keys arrive as int, short or byte, so callers must fit them into those ranges
        /// first; a semestreID above 255, for example, cannot be expressed as a byte. A null
        /// argument does not drop the parameter: it is still sent, typed but without a value.
        /// </summary>
        public virtual int uspMatriculaUpdate(Nullable<int> matriculaID, Nullable<int> alumnoID, Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<byte> turnoID, string seccionID, Nullable<System.DateTime> fechaMatricula, string estadoID, string observaciones, Nullable<int> usuarioModID, Nullable<short> sucursalID, string modoEstudioID, string empresaID)
        {
            // When the argument has a value, the parameter carries it. Otherwise the typed
            // overload declares an int parameter with no value, which EF sends as a database NULL.
            // Zero counts as a value, so a matriculaID of 0 is sent as 0, not as NULL.
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // The null branch names typeof(short) rather than int, so the declared parameter keeps
            // the same width whether or not a value is given.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            // Strings use a null test instead of HasValue, so an empty string is not null: "" is
            // sent as an empty string, and only null becomes NULL.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            // The DateTime is passed through as given, time part included; no truncation or
            // time-zone conversion happens in this method.
            var fechaMatriculaParameter = fechaMatricula.HasValue ?
                new ObjectParameter("FechaMatricula", fechaMatricula) :
                new ObjectParameter("FechaMatricula", typeof(System.DateTime));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var modoEstudioIDParameter = modoEstudioID != null ?
                new ObjectParameter("ModoEstudioID", modoEstudioID) :
                new ObjectParameter("ModoEstudioID", typeof(string));
    
            // The same name strings recur across methods, and each must match the parameter names
            // declared for the corresponding function import, or EF cannot bind the call.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext exposes its underlying ObjectContext only through the
            // IObjectContextAdapter interface, hence the cast. The procedure runs synchronously on
            // the context's connection, and a database error surfaces here as an exception rather
            // than as a return value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaUpdate", matriculaIDParameter, alumnoIDParameter, periodoIDParameter, semestreIDParameter, carreraIDParameter, turnoIDParameter, seccionIDParameter, fechaMatriculaParameter, estadoIDParameter, observacionesParameter, usuarioModIDParameter, sucursalIDParameter, modoEstudioIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends only MatriculaID, CarreraID, SemestreID, TurnoID, SeccionID and EmpresaID. Unlike
        /// uspMatriculaUpdate it passes no UsuarioModID or SucursalID, so nothing in this call
        /// identifies who made the change.
        /// </summary>
        public virtual int uspMatriculaUpdateCambioCarrera(Nullable<int> matriculaID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The arguments follow the method signature's order. A null carreraID, for instance,
            // still produces a CarreraID parameter of type short with no value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaUpdateCambioCarrera", matriculaIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Updates ModoEstudioID for one MatriculaID and sends UsuarioModID and EmpresaID
        /// alongside. For example, (10, null, 3, "E1") sends MatriculaID=10, ModoEstudioID as a
        /// string-typed NULL, UsuarioModID=3 and EmpresaID="E1".
        /// </summary>
        public virtual int uspModalidadEstudioUpdate(Nullable<int> matriculaID, string modoEstudioID, Nullable<int> usuarioModID, string empresaID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var modoEstudioIDParameter = modoEstudioID != null ?
                new ObjectParameter("ModoEstudioID", modoEstudioID) :
                new ObjectParameter("ModoEstudioID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The int goes straight back to the caller unchecked; how to read a zero or any other
            // count is left to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspModalidadEstudioUpdate", matriculaIDParameter, modoEstudioIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Targets a single RegNominaID. A null argument still runs the procedure, with RegNominaID
        /// sent as NULL, so the procedure decides what happens when the key is missing.
        /// </summary>
        public virtual int uspNominaAcademicaDelete(Nullable<int> regNominaID)
        {
            var regNominaIDParameter = regNominaID.HasValue ?
                new ObjectParameter("RegNominaID", regNominaID) :
                new ObjectParameter("RegNominaID", typeof(int));
    
            // Returns ExecuteFunction's int unchanged; no retry or transaction handling is added
            // here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNominaAcademicaDelete", regNominaIDParameter);
        }
    
        /// <summary>
        /// Takes ListaRegNominaID as one string and passes it whole. This method neither splits nor
        /// validates it, so its format is whatever the procedure parses, and an empty string is
        /// sent as-is rather than as NULL.
        /// </summary>
        public virtual int uspNominaAcademicaDeleteLista(string listaRegNominaID)
        {
            var listaRegNominaIDParameter = listaRegNominaID != null ?
                new ObjectParameter("ListaRegNominaID", listaRegNominaID) :
                new ObjectParameter("ListaRegNominaID", typeof(string));
    
            // One round trip to the database, however many entries the string holds.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNominaAcademicaDeleteLista", listaRegNominaIDParameter);
        }
    
        /// <summary>
        /// Deletes by six filter values rather than by a single key. Each null filter is still sent
        /// as a typed NULL, so the procedure decides whether a missing filter is ignored or
        /// compared.
        /// </summary>
        public virtual int uspNominaAcademicaDeleteParametros(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The argument order matches the declaration; because parameters are named, the names,
            // not the positions, must agree with the function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNominaAcademicaDeleteParametros", periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Inserts from eleven values. VisualizarSN is a nullable bool: true and false are sent as
        /// values, and null sends a bool-typed NULL. AlumnoID and AlumnoAdicional are both optional
        /// in this signature, and nothing in this method requires either to be set.
        /// </summary>
        public virtual int uspNominaAcademicaInsert(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, string alumnoAdicional, Nullable<bool> visualizarSN, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var alumnoAdicionalParameter = alumnoAdicional != null ?
                new ObjectParameter("AlumnoAdicional", alumnoAdicional) :
                new ObjectParameter("AlumnoAdicional", typeof(string));
    
            var visualizarSNParameter = visualizarSN.HasValue ?
                new ObjectParameter("VisualizarSN", visualizarSN) :
                new ObjectParameter("VisualizarSN", typeof(bool));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The non-generic ExecuteFunction returns only an int, so this method reads no rows
            // the procedure might select.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNominaAcademicaInsert", periodoIDParameter, semestreIDParameter, carreraIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, alumnoAdicionalParameter, visualizarSNParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Changes VisualizarSN for one RegNominaID and also sends UsuarioModID and EmpresaID. For
        /// example, (5, null, 12, "01") sends RegNominaID=5, VisualizarSN as a bool-typed NULL,
        /// UsuarioModID=12 and EmpresaID="01".
        /// </summary>
        public virtual int uspNominaAcademicaUpdate(Nullable<int> regNominaID, Nullable<bool> visualizarSN, Nullable<int> usuarioModID, string empresaID)
        {
            var regNominaIDParameter = regNominaID.HasValue ?
                new ObjectParameter("RegNominaID", regNominaID) :
                new ObjectParameter("RegNominaID", typeof(int));
    
            var visualizarSNParameter = visualizarSN.HasValue ?
                new ObjectParameter("VisualizarSN", visualizarSN) :
                new ObjectParameter("VisualizarSN", typeof(bool));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNominaAcademicaUpdate", regNominaIDParameter, visualizarSNParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Deletes by NominaEgresadosID alone. This method does not call
        /// uspNominaEgresadosDetalleDelete first, so handling of detail rows that carry the same
        /// NominaEgresadosID is up to the procedure.
        /// </summary>
        public virtual int uspNominaEgresadosDelete(Nullable<int> nominaEgresadosID)
        {
            var nominaEgresadosIDParameter = nominaEgresadosID.HasValue ?
                new ObjectParameter("NominaEgresadosID", nominaEgresadosID) :
                new ObjectParameter("NominaEgresadosID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNominaEgresadosDelete", nominaEgresadosIDParameter);
        }
    
        /// <summary>
        /// Deletes one row by NominaEgresadosDetalleID. It is independent of
        /// uspNominaEgresadosDelete and can be called on its own.
        /// </summary>
        public virtual int uspNominaEgresadosDetalleDelete(Nullable<int> nominaEgresadosDetalleID)
        {
            var nominaEgresadosDetalleIDParameter = nominaEgresadosDetalleID.HasValue ?
                new ObjectParameter("NominaEgresadosDetalleID", nominaEgresadosDetalleID) :
                new ObjectParameter("NominaEgresadosDetalleID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNominaEgresadosDetalleDelete", nominaEgresadosDetalleIDParameter);
        }
    
        /// <summary>
        /// Takes the NominaEgresadosID the detail row is filed under and the same AlumnoID,
        /// AlumnoAdicional and VisualizarSN trio that uspNominaAcademicaInsert uses, plus
        /// UsuarioAltaID, SucursalID and EmpresaID.
        /// </summary>
        public virtual int uspNominaEgresadosDetalleInsert(Nullable<int> nominaEgresadosID, Nullable<int> alumnoID, string alumnoAdicional, Nullable<bool> visualizarSN, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var nominaEgresadosIDParameter = nominaEgresadosID.HasValue ?
                new ObjectParameter("NominaEgresadosID", nominaEgresadosID) :
                new ObjectParameter("NominaEgresadosID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var alumnoAdicionalParameter = alumnoAdicional != null ?
                new ObjectParameter("AlumnoAdicional", alumnoAdicional) :
                new ObjectParameter("AlumnoAdicional", typeof(string));
    
            var visualizarSNParameter = visualizarSN.HasValue ?
                new ObjectParameter("VisualizarSN", visualizarSN) :
                new ObjectParameter("VisualizarSN", typeof(bool));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNominaEgresadosDetalleInsert", nominaEgresadosIDParameter, alumnoIDParameter, alumnoAdicionalParameter, visualizarSNParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Has the same four-slot shape as uspNominaAcademicaUpdate (key, VisualizarSN,
        /// UsuarioModID, EmpresaID), keyed here by NominaEgresadosDetalleID.
        /// </summary>
        public virtual int uspNominaEgresadosDetalleUpdate(Nullable<int> nominaEgresadosDetalleID, Nullable<bool> visualizarSN, Nullable<int> usuarioModID, string empresaID)
        {
            var nominaEgresadosDetalleIDParameter = nominaEgresadosDetalleID.HasValue ?
                new ObjectParameter("NominaEgresadosDetalleID", nominaEgresadosDetalleID) :
                new ObjectParameter("NominaEgresadosDetalleID", typeof(int));
    
            var visualizarSNParameter = visualizarSN.HasValue ?
                new ObjectParameter("VisualizarSN", visualizarSN) :
                new ObjectParameter("VisualizarSN", typeof(bool));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNominaEgresadosDetalleUpdate", nominaEgresadosDetalleIDParameter, visualizarSNParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The only method here that reads results: it returns ObjectResult&lt;decimal?&gt; instead
        /// of an int. CantAlumnos is a short, so a count above 32767 must be dealt with before the
        /// call.
        /// </summary>
        public virtual ObjectResult<decimal?> uspNominaEgresadosInsert(string codigoGrupo, Nullable<short> carreraID, Nullable<System.DateTime> fechaEgresado, Nullable<short> cantAlumnos, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var codigoGrupoParameter = codigoGrupo != null ?
                new ObjectParameter("CodigoGrupo", codigoGrupo) :
                new ObjectParameter("CodigoGrupo", typeof(string));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var fechaEgresadoParameter = fechaEgresado.HasValue ?
                new ObjectParameter("FechaEgresado", fechaEgresado) :
                new ObjectParameter("FechaEgresado", typeof(System.DateTime));
    
            var cantAlumnosParameter = cantAlumnos.HasValue ?
                new ObjectParameter("CantAlumnos", cantAlumnos) :
                new ObjectParameter("CantAlumnos", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic ExecuteFunction maps each value of the procedure's result set to
            // decimal?, so a NULL in the result becomes null. An ObjectResult can be enumerated
            // only once, so callers who need the value more than once should materialise it first,
            // for example with FirstOrDefault or ToList, and do so before the context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<decimal?>("uspNominaEgresadosInsert", codigoGrupoParameter, carreraIDParameter, fechaEgresadoParameter, cantAlumnosParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Changes FechaEgresado for one NominaEgresadosID. A null date is sent as a DateTime-typed
        /// NULL, and whether that clears the stored date is decided by the procedure.
        /// </summary>
        public virtual int uspNominaEgresadosUpdate(Nullable<int> nominaEgresadosID, Nullable<System.DateTime> fechaEgresado, Nullable<int> usuarioModID, string empresaID)
        {
            var nominaEgresadosIDParameter = nominaEgresadosID.HasValue ?
                new ObjectParameter("NominaEgresadosID", nominaEgresadosID) :
                new ObjectParameter("NominaEgresadosID", typeof(int));
    
            var fechaEgresadoParameter = fechaEgresado.HasValue ?
                new ObjectParameter("FechaEgresado", fechaEgresado) :
                new ObjectParameter("FechaEgresado", typeof(System.DateTime));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // As with the other updates, the count from ExecuteFunction is returned without
            // interpretation.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspNominaEgresadosUpdate", nominaEgresadosIDParameter, fechaEgresadoParameter, usuarioModIDParameter, empresaIDParameter);
        }
    }
}
