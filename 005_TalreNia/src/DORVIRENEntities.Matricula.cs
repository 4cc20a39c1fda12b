/*
 * Gives this Entity Framework context typed C# calls for stored procedures that change subject
 * records, enrolments and the subject lines of an enrolment. Every method follows the same path.
 * Each argument becomes a named ObjectParameter, and a missing value becomes a typed parameter
 * that carries a database null. The set then goes to ObjectContext.ExecuteFunction under the
 * function-import name. The methods share no state beyond the context instance and its connection,
 * and none calls another. Any needed order, such as creating an enrolment before adding its
 * subject lines, is up to the caller. Each call runs against the database at once, separately from
 * SaveChanges.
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
        /// Sends thirteen values for one subject row, with materiaID naming the row. No value is
        /// merged with what is already stored: a null argument is sent as a null, not filled in
        /// from the current row. The returned int is whatever ExecuteFunction reports for the
        /// procedure.
        /// </summary>
        public virtual int uspMateriaUpdate(Nullable<short> materiaID, string codigoMateria, string nombreMateria, Nullable<decimal> creditos, string nombreAbreviado, string nombreCapacidadTerminal, string resumenObjetivo, string objetivoCapacidad, string tipoMateriaID, Nullable<short> carreraID, string colorMateria, Nullable<int> usuarioModID, string empresaID)
        {
            // A null argument still produces a parameter, typed by typeof(short), so the procedure
            // always receives all of bridator arguments, with null in place of a missing value;
            // the typed form lets Entity Framework map the null to the right store type.
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            // String arguments are tested only for null, so a string of length zero is passed as a
            // value and is not turned into a database null.
            var codigoMateriaParameter = codigoMateria != null ?
                new ObjectParameter("CodigoMateria", codigoMateria) :
                new ObjectParameter("CodigoMateria", typeof(string));
    
            // Nothing here trims nombreMateria or checks its length. Any size limit is applied
            // only where the value is stored, and it surfaces as an exception from the
            // ExecuteFunction call.
            var nombreMateriaParameter = nombreMateria != null ?
                new ObjectParameter("NombreMateria", nombreMateria) :
                new ObjectParameter("NombreMateria", typeof(string));
    
            // Creditos is sent as decimal; bridator precision and scale come from the model
            // mapping, not from this call.
            var creditosParameter = creditos.HasValue ?
                new ObjectParameter("Creditos", creditos) :
                new ObjectParameter("Creditos", typeof(decimal));
    
            var nombreAbreviadoParameter = nombreAbreviado != null ?
                new ObjectParameter("NombreAbreviado", nombreAbreviado) :
                new ObjectParameter("NombreAbreviado", typeof(string));
    
            var nombreCapacidadTerminalParameter = nombreCapacidadTerminal != null ?
                new ObjectParameter("NombreCapacidadTerminal", nombreCapacidadTerminal) :
                new ObjectParameter("NombreCapacidadTerminal", typeof(string));
    
            var resumenObjetivoParameter = resumenObjetivo != null ?
                new ObjectParameter("ResumenObjetivo", resumenObjetivo) :
                new ObjectParameter("ResumenObjetivo", typeof(string));
    
            var objetivoCapacidadParameter = objetivoCapacidad != null ?
                new ObjectParameter("ObjetivoCapacidad", objetivoCapacidad) :
                new ObjectParameter("ObjetivoCapacidad", typeof(string));
    
            var tipoMateriaIDParameter = tipoMateriaID != null ?
                new ObjectParameter("TipoMateriaID", tipoMateriaID) :
                new ObjectParameter("TipoMateriaID", typeof(string));
    
            // carreraID is a short, so it holds only -32768 to 32767. A caller with an int must
            // cast, and an unchecked cast of 40000 wraps silently to -25536 (40000 - 65536)
            // instead of failing here.
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var colorMateriaParameter = colorMateria != null ?
                new ObjectParameter("ColorMateria", colorMateria) :
                new ObjectParameter("ColorMateria", typeof(string));
    
            // usuarioModID is not read from any ambient user or context. The caller must supply
            // it, and passing null sends a null.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is the way to
            // reach ObjectContext. The first argument must name a function import in the model,
            // and the parameter names must match that import's parameters. A mismatch fails only
            // at run time, never at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMateriaUpdate", materiaIDParameter, codigoMateriaParameter, nombreMateriaParameter, creditosParameter, nombreAbreviadoParameter, nombreCapacidadTerminalParameter, resumenObjetivoParameter, objetivoCapacidadParameter, tipoMateriaIDParameter, carreraIDParameter, colorMateriaParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sets the condition code and note of one enrolment, chosen by matriculaID. Passing null
        /// for observacion sends a database null, not empty text.
        /// </summary>
        public virtual int uspMatriculaCondicionIDUpdate(Nullable<int> matriculaID, string condicionID, string observacion, string empresaID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var condicionIDParameter = condicionID != null ?
                new ObjectParameter("CondicionID", condicionID) :
                new ObjectParameter("CondicionID", typeof(string));
    
            var observacionParameter = observacion != null ?
                new ObjectParameter("Observacion", observacion) :
                new ObjectParameter("Observacion", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Rows changed by a procedure are not pushed back into entities this context has
            // already loaded. An enrolment read before this call keeps its old CondicionID until
            // it is reloaded.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaCondicionIDUpdate", matriculaIDParameter, condicionIDParameter, observacionParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Carries only the enrolment key, with no EmpresaID, unlike most calls here. A null
        /// matriculaID still reaches the procedure, as a null key, rather than being rejected in
        /// C#.
        /// </summary>
        public virtual int uspMatriculaDelete(Nullable<int> matriculaID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaDelete", matriculaIDParameter);
        }
    
        /// <summary>
        /// Changes the state code of one subject line, chosen by matriculaDetalleID. That is the
        /// line's own key, not the MatriculaID of the enrolment it belongs to.
        /// </summary>
        public virtual int uspMatriculaDetalleEstadoUpdate(Nullable<int> matriculaDetalleID, string estadoMateriaID, Nullable<int> usuarioModID, string empresaID)
        {
            var matriculaDetalleIDParameter = matriculaDetalleID.HasValue ?
                new ObjectParameter("MatriculaDetalleID", matriculaDetalleID) :
                new ObjectParameter("MatriculaDetalleID", typeof(int));
    
            // estadoMateriaID is the same string-typed code taken by uspMatriculaDetalleInsert and
            // uspMatriculaDetalleUpdate. The same code value can therefore be passed to all three.
            var estadoMateriaIDParameter = estadoMateriaID != null ?
                new ObjectParameter("EstadoMateriaID", estadoMateriaID) :
                new ObjectParameter("EstadoMateriaID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameter order here differs from uspMatriculaDetalleUpdate even though the
            // names overlap, so each call needs bridator own argument list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaDetalleEstadoUpdate", matriculaDetalleIDParameter, estadoMateriaIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Adds one subject line to an existing enrolment; MatriculaID ties the new row to bridator
        /// parent enrolment.
        /// </summary>
        public virtual int uspMatriculaDetalleInsert(Nullable<int> matriculaID, Nullable<short> materiaID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, Nullable<decimal> precioMateria, string estadoMateriaID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // matriculaID is usually the value read back from uspMatriculaInsert. This method does
            // not check that the enrolment exists before sending it.
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            // semestreID and turnoID are bytes, 0 to 255. An int of 300 cast to byte in an
            // unchecked context becomes 44 (300 - 256), so any range check must happen before the
            // call.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            // precioMateria is sent per line as given. Nothing here totals prices across lines or
            // rounds the value.
            var precioMateriaParameter = precioMateria.HasValue ?
                new ObjectParameter("PrecioMateria", precioMateria) :
                new ObjectParameter("PrecioMateria", typeof(decimal));
    
            var estadoMateriaIDParameter = estadoMateriaID != null ?
                new ObjectParameter("EstadoMateriaID", estadoMateriaID) :
                new ObjectParameter("EstadoMateriaID", typeof(string));
    
            // The insert takes usuarioAltaID, while the update methods take usuarioModID. Each
            // name must match its own procedure's parameter.
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns an int, not a key, so the caller cannot learn the new line's
            // MatriculaDetalleID from this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaDetalleInsert", matriculaIDParameter, materiaIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, precioMateriaParameter, estadoMateriaIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the set of values that describe a subject line by enrolment, period, semester,
        /// career, subject, shift, section and student. Each of the eight is sent whether null or
        /// not, and no EmpresaID is passed.
        /// </summary>
        public virtual int uspMatriculaDetalleNotaAsistenciaDelete(Nullable<int> matriculaID, Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            // seccionID is the only string among these keys. The same null-only test applies, so a
            // string of length zero is sent as a value.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // Like the other non-generic calls, this returns only the int that ExecuteFunction
            // yields. It gives no list of what was removed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaDetalleNotaAsistenciaDelete", matriculaIDParameter, periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter);
        }
    
        /// <summary>
        /// Replaces the editable fields of one subject line. There is no matriculaID or sucursalID
        /// parameter, so this call cannot move a line to another enrolment or branch.
        /// </summary>
        public virtual int uspMatriculaDetalleUpdate(Nullable<int> matriculaDetalleID, Nullable<short> materiaID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, Nullable<decimal> precioMateria, string estadoMateriaID, Nullable<int> usuarioModID, string empresaID)
        {
            var matriculaDetalleIDParameter = matriculaDetalleID.HasValue ?
                new ObjectParameter("MatriculaDetalleID", matriculaDetalleID) :
                new ObjectParameter("MatriculaDetalleID", typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var precioMateriaParameter = precioMateria.HasValue ?
                new ObjectParameter("PrecioMateria", precioMateria) :
                new ObjectParameter("PrecioMateria", typeof(decimal));
    
            var estadoMateriaIDParameter = estadoMateriaID != null ?
                new ObjectParameter("EstadoMateriaID", estadoMateriaID) :
                new ObjectParameter("EstadoMateriaID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // All nine fields are sent on every call. A caller wanting to change only one field
            // must pass the current values of the others, or they are sent as nulls.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaDetalleUpdate", matriculaDetalleIDParameter, materiaIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, precioMateriaParameter, estadoMateriaIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Changes the state of one enrolment together with motivoRetiroID and a note. This code
        /// does not tie motivoRetiroID to any particular estadoID.
        /// </summary>
        public virtual int uspMatriculaEstadoIDUpdate(Nullable<int> matriculaID, string estadoID, Nullable<byte> motivoRetiroID, string observacion, string empresaID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            // motivoRetiroID is a nullable byte. Null sends a database null, and values above 255
            // cannot be represented without wrapping.
            var motivoRetiroIDParameter = motivoRetiroID.HasValue ?
                new ObjectParameter("MotivoRetiroID", motivoRetiroID) :
                new ObjectParameter("MotivoRetiroID", typeof(byte));
    
            var observacionParameter = observacion != null ?
                new ObjectParameter("Observacion", observacion) :
                new ObjectParameter("Observacion", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaEstadoIDUpdate", matriculaIDParameter, estadoIDParameter, motivoRetiroIDParameter, observacionParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The only method here that returns a result set rather than an int. It takes seventeen
        /// values that describe a new enrolment.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspMatriculaInsert(Nullable<byte> tipoMatriculaID, Nullable<int> alumnoID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, string codigoGrupo, Nullable<System.DateTime> fechaMatricula, string condicionID, Nullable<int> planEstudiosID, Nullable<int> pensunID, string observaciones, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID, string modoEstudioID)
        {
            var tipoMatriculaIDParameter = tipoMatriculaID.HasValue ?
                new ObjectParameter("TipoMatriculaID", tipoMatriculaID) :
                new ObjectParameter("TipoMatriculaID", typeof(byte));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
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
    
            var codigoGrupoParameter = codigoGrupo != null ?
                new ObjectParameter("CodigoGrupo", codigoGrupo) :
                new ObjectParameter("CodigoGrupo", typeof(string));
    
            // fechaMatricula is passed as given, with no conversion and no default to the current
            // date. Null sends a database null.
            var fechaMatriculaParameter = fechaMatricula.HasValue ?
                new ObjectParameter("FechaMatricula", fechaMatricula) :
                new ObjectParameter("FechaMatricula", typeof(System.DateTime));
    
            var condicionIDParameter = condicionID != null ?
                new ObjectParameter("CondicionID", condicionID) :
                new ObjectParameter("CondicionID", typeof(string));
    
            var planEstudiosIDParameter = planEstudiosID.HasValue ?
                new ObjectParameter("PlanEstudiosID", planEstudiosID) :
                new ObjectParameter("PlanEstudiosID", typeof(int));
    
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(int));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // modoEstudioID comes after empresaID in this signature, whereas empresaID is the last
            // argument in every other method that takes it. Positional calls must follow this
            // exact order.
            var modoEstudioIDParameter = modoEstudioID != null ?
                new ObjectParameter("ModoEstudioID", modoEstudioID) :
                new ObjectParameter("ModoEstudioID", typeof(string));
    
            // ExecuteFunction<T> returns an ObjectResult whose rows are read as it is enumerated,
            // and it can be enumerated only once. A typical read is FirstOrDefault(), which gives
            // null for an empty result or a null row. A value such as 1523m must be cast to int
            // before it is passed as matriculaID to uspMatriculaDetalleInsert.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspMatriculaInsert", tipoMatriculaIDParameter, alumnoIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, codigoGrupoParameter, fechaMatriculaParameter, condicionIDParameter, planEstudiosIDParameter, pensunIDParameter, observacionesParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter, modoEstudioIDParameter);
        }
    
        /// <summary>
        /// Selects its target by career and student, not by an enrolment key. matriculaLibre has
        /// three possible inputs: true, false, or null, which is sent as a database null distinct
        /// from false.
        /// </summary>
        public virtual int uspMatriculaLibreUpdate(Nullable<short> carreraID, Nullable<int> alumnoID, Nullable<bool> matriculaLibre, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var matriculaLibreParameter = matriculaLibre.HasValue ?
                new ObjectParameter("MatriculaLibre", matriculaLibre) :
                new ObjectParameter("MatriculaLibre", typeof(bool));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaLibreUpdate", carreraIDParameter, alumnoIDParameter, matriculaLibreParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Replaces the free-text notes of one enrolment. The parameter here is named
        /// Observaciones, while uspMatriculaCondicionIDUpdate and uspMatriculaEstadoIDUpdate use
        /// Observacion; each must match its own procedure.
        /// </summary>
        public virtual int uspMatriculaObservacionesUpdate(Nullable<int> matriculaID, string observaciones, string empresaID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The three parameters go in the same order as the method arguments. A null
            // observaciones clears the text to a database null rather than leaving it unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaObservacionesUpdate", matriculaIDParameter, observacionesParameter, empresaIDParameter);
        }
    }
}
