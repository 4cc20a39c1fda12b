/*
 * Wraps a set of database stored procedures for student history and student incident records as
 * methods on the Entity Framework DbContext, one method per procedure. Each method turns its
 * arguments into named ObjectParameter objects and passes them all to the underlying
 * ObjectContext, reached through IObjectContextAdapter. A null argument is not dropped: it becomes
 * a parameter that carries only its type. The methods share no state beyond the context itself and
 * need no call order among themselves. Seven return the count the provider reports for the
 * command, while the incident insert returns a result set of nullable decimals.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace TalreNia
{
    using System;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Calls uspAlumnoHistorialInsert with seventeen values, each wrapped as a named parameter.
        /// ExecuteFunction binds by these names, so each string must match the parameter name in
        /// the model's function import for the procedure. Every parameter is always sent, even when
        /// its argument is null. The result is the count the provider reports for the command, not
        /// a new key, so a caller that needs the inserted row's identity cannot get it from this
        /// method.
        /// </summary>
        public virtual int uspAlumnoHistorialInsert(Nullable<short> periodoID, Nullable<int> matriculaID, string condicionMatriculaID, string estadoMatriculaID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, Nullable<decimal> notaFinal, Nullable<byte> porcentajeAsistencia, string estadoInicial, string estadoFinal, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            // Each nullable value type follows the same pattern. With a value, the parameter
            // carries it. Without one, the parameter is built from the CLR type alone, so the
            // provider still knows its type and sends a database null. For example, a null
            // periodoID gives a short-typed parameter with no value.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            // Strings are tested against null only. A string that is empty but not null is passed
            // through as it is rather than turned into null, so a caller who wants a database null
            // must pass null itself.
            var condicionMatriculaIDParameter = condicionMatriculaID != null ?
                new ObjectParameter("CondicionMatriculaID", condicionMatriculaID) :
                new ObjectParameter("CondicionMatriculaID", typeof(string));
    
            var estadoMatriculaIDParameter = estadoMatriculaID != null ?
                new ObjectParameter("EstadoMatriculaID", estadoMatriculaID) :
                new ObjectParameter("EstadoMatriculaID", typeof(string));
    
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
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // The final grade goes as a decimal with no rounding or range check here; any limit on
            // its scale or range applies only inside the procedure.
            var notaFinalParameter = notaFinal.HasValue ?
                new ObjectParameter("NotaFinal", notaFinal) :
                new ObjectParameter("NotaFinal", typeof(decimal));
    
            // Attendance is a byte in this method, so only 0 to 255 fit. A caller holding an int
            // must cast it, and in an unchecked context (byte)300 becomes 44 without any error.
            var porcentajeAsistenciaParameter = porcentajeAsistencia.HasValue ?
                new ObjectParameter("PorcentajeAsistencia", porcentajeAsistencia) :
                new ObjectParameter("PorcentajeAsistencia", typeof(byte));
    
            var estadoInicialParameter = estadoInicial != null ?
                new ObjectParameter("EstadoInicial", estadoInicial) :
                new ObjectParameter("EstadoInicial", typeof(string));
    
            var estadoFinalParameter = estadoFinal != null ?
                new ObjectParameter("EstadoFinal", estadoFinal) :
                new ObjectParameter("EstadoFinal", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            // Every method in this class passes both SucursalID and EmpresaID, so each procedure
            // receives the same pair of scoping values: a short and a string.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The string must equal the function import name. The call runs at once and is
            // separate from SaveChanges, so it does not write any pending tracked entity changes,
            // and those do not affect it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoHistorialInsert", periodoIDParameter, matriculaIDParameter, condicionMatriculaIDParameter, estadoMatriculaIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, notaFinalParameter, porcentajeAsistenciaParameter, estadoInicialParameter, estadoFinalParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoHistorialUpdate for the record whose key is historicoAlumnoID, sending
        /// the new final grade and attendance along with the modifying user, branch and company. A
        /// null historicoAlumnoID raises no error here; it reaches the procedure as a typed null
        /// key.
        /// </summary>
        public virtual int uspAlumnoHistorialUpdate(Nullable<int> historicoAlumnoID, Nullable<decimal> notaFinalSemestre, Nullable<short> porAsistencia, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var historicoAlumnoIDParameter = historicoAlumnoID.HasValue ?
                new ObjectParameter("HistoricoAlumnoID", historicoAlumnoID) :
                new ObjectParameter("HistoricoAlumnoID", typeof(int));
    
            var notaFinalSemestreParameter = notaFinalSemestre.HasValue ?
                new ObjectParameter("NotaFinalSemestre", notaFinalSemestre) :
                new ObjectParameter("NotaFinalSemestre", typeof(decimal));
    
            // Attendance is a short in this method, but a byte in the historial insert above and a
            // decimal in the historico insert below. The same kind of value therefore needs a
            // different cast depending on the method: 85.5 fits only the decimal one, and 300 fits
            // here but not in the byte one.
            var porAsistenciaParameter = porAsistencia.HasValue ?
                new ObjectParameter("PorAsistencia", porAsistencia) :
                new ObjectParameter("PorAsistencia", typeof(short));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the reported count. A caller that tests this for 0 to detect a missing
            // historicoAlumnoID depends on what count the procedure's command actually reports.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoHistorialUpdate", historicoAlumnoIDParameter, notaFinalSemestreParameter, porAsistenciaParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoHistoricoInsert with eighteen values, including two unit grades, a final
        /// grade, attendance and a migrado flag. Its parameter set and several parameter types
        /// differ from uspAlumnoHistorialInsert, so the two inserts are not interchangeable even
        /// where parameter names match.
        /// </summary>
        public virtual int uspAlumnoHistoricoInsert(Nullable<short> periodoID, Nullable<int> matriculaID, Nullable<int> alumnoID, Nullable<byte> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<decimal> notaU1, Nullable<decimal> notaU2, Nullable<decimal> notaFinalSemestre, Nullable<decimal> porAsistencia, string estadoInicial, string estadoFinal, Nullable<bool> migrado, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // carreraID is a byte here but a short in the historial insert and the incident
            // insert. A career value such as 300 can be passed to those methods, but not to this
            // one without a narrowing cast that would turn it into 44.
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(byte));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            // The two unit grades and the final semester grade are sent independently. Nothing
            // here derives the final grade from NotaU1 and NotaU2 or checks that they agree.
            var notaU1Parameter = notaU1.HasValue ?
                new ObjectParameter("NotaU1", notaU1) :
                new ObjectParameter("NotaU1", typeof(decimal));
    
            var notaU2Parameter = notaU2.HasValue ?
                new ObjectParameter("NotaU2", notaU2) :
                new ObjectParameter("NotaU2", typeof(decimal));
    
            var notaFinalSemestreParameter = notaFinalSemestre.HasValue ?
                new ObjectParameter("NotaFinalSemestre", notaFinalSemestre) :
                new ObjectParameter("NotaFinalSemestre", typeof(decimal));
    
            // Attendance here is a decimal, so fractional values such as 85.5 pass through
            // unchanged.
            var porAsistenciaParameter = porAsistencia.HasValue ?
                new ObjectParameter("PorAsistencia", porAsistencia) :
                new ObjectParameter("PorAsistencia", typeof(decimal));
    
            var estadoInicialParameter = estadoInicial != null ?
                new ObjectParameter("EstadoInicial", estadoInicial) :
                new ObjectParameter("EstadoInicial", typeof(string));
    
            var estadoFinalParameter = estadoFinal != null ?
                new ObjectParameter("EstadoFinal", estadoFinal) :
                new ObjectParameter("EstadoFinal", typeof(string));
    
            // A null migrado is sent as a bool-typed null, not as false. The procedure can
            // therefore receive true, false or null.
            var migradoParameter = migrado.HasValue ?
                new ObjectParameter("Migrado", migrado) :
                new ObjectParameter("Migrado", typeof(bool));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // Returns the reported count. Like the other inserts apart from the incident insert,
            // it gives back no generated key.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoHistoricoInsert", periodoIDParameter, matriculaIDParameter, alumnoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, notaU1Parameter, notaU2Parameter, notaFinalSemestreParameter, porAsistenciaParameter, estadoInicialParameter, estadoFinalParameter, migradoParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoHistoricoRepitentesUpdate with only four filter values: period,
        /// lTipoMateriaID, branch and company. No student or record key is passed, so which rows
        /// change is decided entirely inside the procedure.
        /// </summary>
        public virtual int uspAlumnoHistoricoRepitentesUpdate(Nullable<short> periodoID, string lTipoMateriaID, Nullable<short> sucursalID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // The parameter name keeps the l prefix exactly as lTipoMateriaID. Changing this
            // string would break the match with the parameter the model maps for this procedure.
            var lTipoMateriaIDParameter = lTipoMateriaID != null ?
                new ObjectParameter("lTipoMateriaID", lTipoMateriaID) :
                new ObjectParameter("lTipoMateriaID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the count reported for the whole command. Because no single record is named,
            // this count is not limited to 0 or 1 by anything in this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoHistoricoRepitentesUpdate", periodoIDParameter, lTipoMateriaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoIncidenciaInsert and is the only method here that returns the procedure's
        /// result set, read as nullable decimals, instead of an affected-row count. The
        /// ObjectResult can be enumerated only once, so a caller should materialise the value, for
        /// example with FirstOrDefault, before using it further. A null element means the returned
        /// column held a database null.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspAlumnoIncidenciaInsert(Nullable<int> alumnoID, Nullable<System.DateTime> fechaIncidencia, string tipoIncidenciaID, string tipoAtencionID, string descripcionIncidencia, Nullable<int> personaEncargadaID, string tipoIngresoID, Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> grupoID, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // The incident date is passed as a full DateTime, time part included. A null gives a
            // DateTime-typed null.
            var fechaIncidenciaParameter = fechaIncidencia.HasValue ?
                new ObjectParameter("FechaIncidencia", fechaIncidencia) :
                new ObjectParameter("FechaIncidencia", typeof(System.DateTime));
    
            var tipoIncidenciaIDParameter = tipoIncidenciaID != null ?
                new ObjectParameter("TipoIncidenciaID", tipoIncidenciaID) :
                new ObjectParameter("TipoIncidenciaID", typeof(string));
    
            var tipoAtencionIDParameter = tipoAtencionID != null ?
                new ObjectParameter("TipoAtencionID", tipoAtencionID) :
                new ObjectParameter("TipoAtencionID", typeof(string));
    
            var descripcionIncidenciaParameter = descripcionIncidencia != null ?
                new ObjectParameter("DescripcionIncidencia", descripcionIncidencia) :
                new ObjectParameter("DescripcionIncidencia", typeof(string));
    
            // personaEncargadaID and usuarioAltaID are separate int parameters, so the responsible
            // person and the creating user can differ.
            var personaEncargadaIDParameter = personaEncargadaID.HasValue ?
                new ObjectParameter("PersonaEncargadaID", personaEncargadaID) :
                new ObjectParameter("PersonaEncargadaID", typeof(int));
    
            var tipoIngresoIDParameter = tipoIngresoID != null ?
                new ObjectParameter("TipoIngresoID", tipoIngresoID) :
                new ObjectParameter("TipoIngresoID", typeof(string));
    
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
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            // GrupoID is the same parameter name that uspAlumnoIncidenciaUpdateDeleteGrupoID below
            // takes as its only record key. That method acts on values keyed by this group rather
            // than by a single incident id.
            var grupoIDParameter = grupoID.HasValue ?
                new ObjectParameter("GrupoID", grupoID) :
                new ObjectParameter("GrupoID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The generic ExecuteFunction maps each returned row's first column to decimal?. If
            // the procedure returns no rows, the result is empty, and FirstOrDefault on it yields
            // null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspAlumnoIncidenciaInsert", alumnoIDParameter, fechaIncidenciaParameter, tipoIncidenciaIDParameter, tipoAtencionIDParameter, descripcionIncidenciaParameter, personaEncargadaIDParameter, tipoIngresoIDParameter, periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, grupoIDParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoIncidenciaUpdate for the incident whose key is alumnoIncidenciaID. It
        /// resends the date, incident and attention types, description and responsible person along
        /// with the modifying user, branch and company. All nine values are always sent, and
        /// whether a null leaves a column as it is or clears it is decided inside the procedure.
        /// </summary>
        public virtual int uspAlumnoIncidenciaUpdate(Nullable<int> alumnoIncidenciaID, Nullable<System.DateTime> fechaIncidencia, string tipoIncidenciaID, string tipoAtencionID, string descripcionIncidencia, Nullable<int> personaEncargadaID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var alumnoIncidenciaIDParameter = alumnoIncidenciaID.HasValue ?
                new ObjectParameter("AlumnoIncidenciaID", alumnoIncidenciaID) :
                new ObjectParameter("AlumnoIncidenciaID", typeof(int));
    
            var fechaIncidenciaParameter = fechaIncidencia.HasValue ?
                new ObjectParameter("FechaIncidencia", fechaIncidencia) :
                new ObjectParameter("FechaIncidencia", typeof(System.DateTime));
    
            var tipoIncidenciaIDParameter = tipoIncidenciaID != null ?
                new ObjectParameter("TipoIncidenciaID", tipoIncidenciaID) :
                new ObjectParameter("TipoIncidenciaID", typeof(string));
    
            var tipoAtencionIDParameter = tipoAtencionID != null ?
                new ObjectParameter("TipoAtencionID", tipoAtencionID) :
                new ObjectParameter("TipoAtencionID", typeof(string));
    
            var descripcionIncidenciaParameter = descripcionIncidencia != null ?
                new ObjectParameter("DescripcionIncidencia", descripcionIncidencia) :
                new ObjectParameter("DescripcionIncidencia", typeof(string));
    
            var personaEncargadaIDParameter = personaEncargadaID.HasValue ?
                new ObjectParameter("PersonaEncargadaID", personaEncargadaID) :
                new ObjectParameter("PersonaEncargadaID", typeof(int));
    
            // Only a modifying user is passed here. The creating user set through usuarioAltaID in
            // the insert is not part of this call.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the reported count for the single-incident update.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoIncidenciaUpdate", alumnoIncidenciaIDParameter, fechaIncidenciaParameter, tipoIncidenciaIDParameter, tipoAtencionIDParameter, descripcionIncidenciaParameter, personaEncargadaIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoIncidenciaUpdateDeleteGrupoID keyed by grupoID, together with a state
        /// value and both a creating and a modifying user id. Callers must therefore supply both
        /// user values, even though most other update methods here take only the modifying one.
        /// </summary>
        public virtual int uspAlumnoIncidenciaUpdateDeleteGrupoID(Nullable<int> grupoID, Nullable<int> usuarioAltaID, string estadoID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var grupoIDParameter = grupoID.HasValue ?
                new ObjectParameter("GrupoID", grupoID) :
                new ObjectParameter("GrupoID", typeof(int));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // estadoID is a string sent unchanged. The set of accepted state codes is defined by
            // the procedure, and none are checked in this method.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the count reported for the command as a whole, which covers whatever rows
            // the procedure touches for the given group.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoIncidenciaUpdateDeleteGrupoID", grupoIDParameter, usuarioAltaIDParameter, estadoIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Calls uspAlumnoIncidenciaUpdateEstado to set estadoID on the single incident named by
        /// alumnoIncidenciaID, with the modifying user, branch and company. It takes the same
        /// estadoID string as the group-keyed method above but targets one incident instead of a
        /// group.
        /// </summary>
        public virtual int uspAlumnoIncidenciaUpdateEstado(Nullable<int> alumnoIncidenciaID, string estadoID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var alumnoIncidenciaIDParameter = alumnoIncidenciaID.HasValue ?
                new ObjectParameter("AlumnoIncidenciaID", alumnoIncidenciaID) :
                new ObjectParameter("AlumnoIncidenciaID", typeof(int));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the reported count. A null alumnoIncidenciaID is still sent as an int-typed
            // null rather than rejected before the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoIncidenciaUpdateEstado", alumnoIncidenciaIDParameter, estadoIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    }
}
