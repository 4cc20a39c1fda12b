/*
 * Wraps database stored procedures as methods on the DbContext, so callers can insert, update and
 * delete records through Entity Framework's function-import mechanism. Each method turns every
 * argument into an ObjectParameter and uses a typed null parameter when the argument is null. It
 * then hands the parameters to the underlying ObjectContext to run the named function. The methods
 * share no state beyond the context and its connection, and none needs another to be called first.
 * Methods returning int pass back the affected-row count the provider reports, while two of the
 * insert methods return the procedure's result set as nullable decimals.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class DORVIRENEntities : DbContext
    {


        /// <summary>
        /// Runs the uspCarreraInsert function import and returns the int from the non-generic
        /// ExecuteFunction. That int is the affected-row count for the command, not a generated
        /// key, so a caller that needs the new identifier gets nothing from it. Every argument may
        /// be null, and the method validates nothing, so any required-field rule has to be enforced
        /// in the procedure or the database.
        /// </summary>
        public virtual int uspCarreraInsert(string nombreCarrera, string tipoCarreraID, string tipoPlanID, string nroAutCarrera, Nullable<System.DateTime> fechaAutCarrera, string tipoGestionID, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            // A non-null string, including an empty one, takes the value constructor and reaches
            // the database as that string. Only a real null takes the typed branch, where the
            // parameter carries the string type but no value and so is sent as a database null.
            // The name given here must match the function import's parameter name.
            var nombreCarreraParameter = nombreCarrera != null ?
                new ObjectParameter("NombreCarrera", nombreCarrera) :
                new ObjectParameter("NombreCarrera", typeof(string));

            var tipoCarreraIDParameter = tipoCarreraID != null ?
                new ObjectParameter("TipoCarreraID", tipoCarreraID) :
                new ObjectParameter("TipoCarreraID", typeof(string));

            var tipoPlanIDParameter = tipoPlanID != null ?
                new ObjectParameter("TipoPlanID", tipoPlanID) :
                new ObjectParameter("TipoPlanID", typeof(string));

            var nroAutCarreraParameter = nroAutCarrera != null ?
                new ObjectParameter("NroAutCarrera", nroAutCarrera) :
                new ObjectParameter("NroAutCarrera", typeof(string));

            // HasValue is tested rather than a null comparison. When it is set, the boxed value is
            // a plain DateTime. When it is empty, the parameter is declared as DateTime with no
            // value, so the procedure receives a typed null for the date.
            var fechaAutCarreraParameter = fechaAutCarrera.HasValue ?
                new ObjectParameter("FechaAutCarrera", fechaAutCarrera) :
                new ObjectParameter("FechaAutCarrera", typeof(System.DateTime));

            var tipoGestionIDParameter = tipoGestionID != null ?
                new ObjectParameter("TipoGestionID", tipoGestionID) :
                new ObjectParameter("TipoGestionID", typeof(string));

            // sucursalID is a short, so values are limited to -32768 through 32767 by the
            // signature before any database type is involved.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // usuarioAltaID is sent only by the insert methods; the update methods take
            // usuarioModID in its place.
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));

            // DbContext exposes its ObjectContext only through the explicitly implemented
            // IObjectContextAdapter interface, which is why the cast is needed. The function name
            // string must match the import in the model exactly, or the call fails at run time
            // rather than at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCarreraInsert", nombreCarreraParameter, tipoCarreraIDParameter, tipoPlanIDParameter, nroAutCarreraParameter, fechaAutCarreraParameter, tipoGestionIDParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }

        /// <summary>
        /// Follows the same conversion pattern as the insert, adding a leading key and a
        /// modifying-user argument. A null carreraID is not rejected here; it is sent as a typed
        /// null, and the procedure alone decides what that means.
        /// </summary>
        public virtual int uspCarreraUpdate(Nullable<short> carreraID, string nombreCarrera, string tipoCarreraID, string tipoPlanID, string nroAutCarrera, Nullable<System.DateTime> fechaAutCarrera, string tipoGestionID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            // The key is a short, so identifiers above 32767 cannot be passed. A caller holding an
            // int must cast it, and in an unchecked context (short)40000 wraps to -25536 instead
            // of failing.
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var nombreCarreraParameter = nombreCarrera != null ?
                new ObjectParameter("NombreCarrera", nombreCarrera) :
                new ObjectParameter("NombreCarrera", typeof(string));

            var tipoCarreraIDParameter = tipoCarreraID != null ?
                new ObjectParameter("TipoCarreraID", tipoCarreraID) :
                new ObjectParameter("TipoCarreraID", typeof(string));

            var tipoPlanIDParameter = tipoPlanID != null ?
                new ObjectParameter("TipoPlanID", tipoPlanID) :
                new ObjectParameter("TipoPlanID", typeof(string));

            var nroAutCarreraParameter = nroAutCarrera != null ?
                new ObjectParameter("NroAutCarrera", nroAutCarrera) :
                new ObjectParameter("NroAutCarrera", typeof(string));

            var fechaAutCarreraParameter = fechaAutCarrera.HasValue ?
                new ObjectParameter("FechaAutCarrera", fechaAutCarrera) :
                new ObjectParameter("FechaAutCarrera", typeof(System.DateTime));

            var tipoGestionIDParameter = tipoGestionID != null ?
                new ObjectParameter("TipoGestionID", tipoGestionID) :
                new ObjectParameter("TipoGestionID", typeof(string));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Ten parameters are passed in signature order. Adding or renaming a procedure
            // parameter means changing the signature, its conversion block and this list together,
            // along with the model's function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCarreraUpdate", carreraIDParameter, nombreCarreraParameter, tipoCarreraIDParameter, tipoPlanIDParameter, nroAutCarreraParameter, fechaAutCarreraParameter, tipoGestionIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Sends a single byte-typed count, together with the key and the audit arguments, to
        /// uspCarreraUpdateCantUnidades. uspCarreraUpdate does not take this count, so this method
        /// is the only one here that passes it.
        /// </summary>
        public virtual int uspCarreraUpdateCantUnidades(Nullable<short> carreraID, Nullable<byte> cantUnidades, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            // cantUnidades is a byte, so the count is limited to 0 through 255 before it reaches
            // the database. An unchecked cast such as (byte)300 silently becomes 44, while a
            // checked context throws OverflowException.
            var cantUnidadesParameter = cantUnidades.HasValue ?
                new ObjectParameter("CantUnidades", cantUnidades) :
                new ObjectParameter("CantUnidades", typeof(byte));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Returns the affected-row count. A caller can compare it with zero to learn whether
            // any row changed, provided the procedure's statements report row counts.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCarreraUpdateCantUnidades", carreraIDParameter, cantUnidadesParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Deletes by a single int key through uspCriterioNotaDelete. A null key is forwarded as a
        /// typed null rather than rejected, and nothing on this side touches related records, so
        /// any cascading is left to the database.
        /// </summary>
        public virtual int uspCriterioNotaDelete(Nullable<int> criterioID)
        {
            var criterioIDParameter = criterioID.HasValue ?
                new ObjectParameter("CriterioID", criterioID) :
                new ObjectParameter("CriterioID", typeof(int));

            // Even a single argument goes through ObjectParameter, so this call uses the same
            // named, typed binding as the larger methods.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCriterioNotaDelete", criterioIDParameter);
        }

        /// <summary>
        /// Unlike the int-returning methods, this calls the generic ExecuteFunction and returns the
        /// procedure's result set as an ObjectResult of nullable decimal. An ObjectResult can be
        /// enumerated only once, so a caller should read the value, for example with
        /// FirstOrDefault, and keep it; a second enumeration throws InvalidOperationException.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspCriterioNotaInsert(Nullable<int> registroNotasID, Nullable<byte> unidadID, Nullable<byte> ordenID, string descripcionCriterio, Nullable<byte> pesoCriterio, string tipoCriterioID, Nullable<byte> pesoTipoCriterio, Nullable<System.DateTime> fechaProgramada, Nullable<int> competenciaID, Nullable<int> capacidadID, Nullable<int> indicadorID, Nullable<short> instrumentoID, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            // Fifteen parameters are built. unidadID, ordenID, pesoCriterio and pesoTipoCriterio
            // are bytes, so the signature itself limits each of them to 0 through 255.
            var registroNotasIDParameter = registroNotasID.HasValue ?
                new ObjectParameter("RegistroNotasID", registroNotasID) :
                new ObjectParameter("RegistroNotasID", typeof(int));

            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));

            var ordenIDParameter = ordenID.HasValue ?
                new ObjectParameter("OrdenID", ordenID) :
                new ObjectParameter("OrdenID", typeof(byte));

            var descripcionCriterioParameter = descripcionCriterio != null ?
                new ObjectParameter("DescripcionCriterio", descripcionCriterio) :
                new ObjectParameter("DescripcionCriterio", typeof(string));

            var pesoCriterioParameter = pesoCriterio.HasValue ?
                new ObjectParameter("PesoCriterio", pesoCriterio) :
                new ObjectParameter("PesoCriterio", typeof(byte));

            var tipoCriterioIDParameter = tipoCriterioID != null ?
                new ObjectParameter("TipoCriterioID", tipoCriterioID) :
                new ObjectParameter("TipoCriterioID", typeof(string));

            var pesoTipoCriterioParameter = pesoTipoCriterio.HasValue ?
                new ObjectParameter("PesoTipoCriterio", pesoTipoCriterio) :
                new ObjectParameter("PesoTipoCriterio", typeof(byte));

            var fechaProgramadaParameter = fechaProgramada.HasValue ?
                new ObjectParameter("FechaProgramada", fechaProgramada) :
                new ObjectParameter("FechaProgramada", typeof(System.DateTime));

            var competenciaIDParameter = competenciaID.HasValue ?
                new ObjectParameter("CompetenciaID", competenciaID) :
                new ObjectParameter("CompetenciaID", typeof(int));

            var capacidadIDParameter = capacidadID.HasValue ?
                new ObjectParameter("CapacidadID", capacidadID) :
                new ObjectParameter("CapacidadID", typeof(int));

            var indicadorIDParameter = indicadorID.HasValue ?
                new ObjectParameter("IndicadorID", indicadorID) :
                new ObjectParameter("IndicadorID", typeof(int));

            var instrumentoIDParameter = instrumentoID.HasValue ?
                new ObjectParameter("InstrumentoID", instrumentoID) :
                new ObjectParameter("InstrumentoID", typeof(short));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));

            // The generic call reads the returned column as a nullable decimal. A database null in
            // that column arrives as a null element rather than an exception, and a procedure that
            // returns no rows yields an empty sequence.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspCriterioNotaInsert", registroNotasIDParameter, unidadIDParameter, ordenIDParameter, descripcionCriterioParameter, pesoCriterioParameter, tipoCriterioIDParameter, pesoTipoCriterioParameter, fechaProgramadaParameter, competenciaIDParameter, capacidadIDParameter, indicadorIDParameter, instrumentoIDParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }

        /// <summary>
        /// Updates the record keyed by criterioID. It takes no registroNotasID or unidadID, so
        /// those values cannot be changed through this call. ordenID is accepted here but sits in a
        /// later position than in the insert signature.
        /// </summary>
        public virtual int uspCriterioNotaUpdate(Nullable<int> criterioID, string descripcionCriterio, Nullable<byte> pesoCriterio, string tipoCriterioID, Nullable<byte> pesoTipoCriterio, Nullable<System.DateTime> fechaProgramada, Nullable<int> competenciaID, Nullable<int> capacidadID, Nullable<int> indicadorID, Nullable<short> instrumentoID, Nullable<byte> ordenID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var criterioIDParameter = criterioID.HasValue ?
                new ObjectParameter("CriterioID", criterioID) :
                new ObjectParameter("CriterioID", typeof(int));

            var descripcionCriterioParameter = descripcionCriterio != null ?
                new ObjectParameter("DescripcionCriterio", descripcionCriterio) :
                new ObjectParameter("DescripcionCriterio", typeof(string));

            var pesoCriterioParameter = pesoCriterio.HasValue ?
                new ObjectParameter("PesoCriterio", pesoCriterio) :
                new ObjectParameter("PesoCriterio", typeof(byte));

            var tipoCriterioIDParameter = tipoCriterioID != null ?
                new ObjectParameter("TipoCriterioID", tipoCriterioID) :
                new ObjectParameter("TipoCriterioID", typeof(string));

            var pesoTipoCriterioParameter = pesoTipoCriterio.HasValue ?
                new ObjectParameter("PesoTipoCriterio", pesoTipoCriterio) :
                new ObjectParameter("PesoTipoCriterio", typeof(byte));

            var fechaProgramadaParameter = fechaProgramada.HasValue ?
                new ObjectParameter("FechaProgramada", fechaProgramada) :
                new ObjectParameter("FechaProgramada", typeof(System.DateTime));

            var competenciaIDParameter = competenciaID.HasValue ?
                new ObjectParameter("CompetenciaID", competenciaID) :
                new ObjectParameter("CompetenciaID", typeof(int));

            var capacidadIDParameter = capacidadID.HasValue ?
                new ObjectParameter("CapacidadID", capacidadID) :
                new ObjectParameter("CapacidadID", typeof(int));

            var indicadorIDParameter = indicadorID.HasValue ?
                new ObjectParameter("IndicadorID", indicadorID) :
                new ObjectParameter("IndicadorID", typeof(int));

            var instrumentoIDParameter = instrumentoID.HasValue ?
                new ObjectParameter("InstrumentoID", instrumentoID) :
                new ObjectParameter("InstrumentoID", typeof(short));

            var ordenIDParameter = ordenID.HasValue ?
                new ObjectParameter("OrdenID", ordenID) :
                new ObjectParameter("OrdenID", typeof(byte));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Passes fourteen parameters and returns the affected-row count, like the other
            // non-generic calls.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCriterioNotaUpdate", criterioIDParameter, descripcionCriterioParameter, pesoCriterioParameter, tipoCriterioIDParameter, pesoTipoCriterioParameter, fechaProgramadaParameter, competenciaIDParameter, capacidadIDParameter, indicadorIDParameter, instrumentoIDParameter, ordenIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Deletes by one int key through uspEliminarHorarioDisponibilidadColor and forwards a null
        /// key as a typed null.
        /// </summary>
        public virtual int uspEliminarHorarioDisponibilidadColor(Nullable<int> horarioDisponibilidadColorID)
        {
            var horarioDisponibilidadColorIDParameter = horarioDisponibilidadColorID.HasValue ?
                new ObjectParameter("HorarioDisponibilidadColorID", horarioDisponibilidadColorID) :
                new ObjectParameter("HorarioDisponibilidadColorID", typeof(int));

            // The returned int is the affected-row count, so zero can mean that no row matched the
            // given key.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEliminarHorarioDisponibilidadColor", horarioDisponibilidadColorIDParameter);
        }

        /// <summary>
        /// semestreID is typed int here but byte in uspEliminarMateriaPlan. The declared type
        /// passed to ObjectParameter must follow each import's definition, so a value such as 300
        /// is valid for this call but cannot be represented in the other.
        /// </summary>
        public virtual int uspEliminarMateriaPensunPlan(Nullable<short> pensunID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<int> semestreID)
        {
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(short));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(int));

            // Any combination of nulls among the four keys is forwarded unchanged, so which rows
            // are affected depends entirely on how the procedure treats null keys.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEliminarMateriaPensunPlan", pensunIDParameter, carreraIDParameter, materiaIDParameter, semestreIDParameter);
        }

        /// <summary>
        /// Identifies the target by six values, one of them the string seccionID, with semestreID
        /// and turnoID both bytes limited to 0 through 255.
        /// </summary>
        public virtual int uspEliminarMateriaPlan(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<byte> turnoID, string seccionID, Nullable<short> materiaID)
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

            // An empty section string is sent as an empty string, not as null, and a procedure may
            // treat the two differently.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            // Returns the affected-row count reported for uspEliminarMateriaPlan.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEliminarMateriaPlan", periodoIDParameter, semestreIDParameter, carreraIDParameter, turnoIDParameter, seccionIDParameter, materiaIDParameter);
        }

        /// <summary>
        /// Deletes by a single int key through uspEncuestaDelete, with the same typed-null handling
        /// for a missing key.
        /// </summary>
        public virtual int uspEncuestaDelete(Nullable<int> encuestaID)
        {
            var encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("EncuestaID", encuestaID) :
                new ObjectParameter("EncuestaID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEncuestaDelete", encuestaIDParameter);
        }

        /// <summary>
        /// Like uspCriterioNotaInsert, this returns an ObjectResult of nullable decimal that can be
        /// enumerated only once. It takes sixteen arguments: two optional dates, puntajeMaximo
        /// typed as short (at most 32767), and the identifiers periodoID, carreraID, semestreID,
        /// materiaID, turnoID, seccionID and docenteID, each of which may be null.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspEncuestaInsert(string nombreEncuesta, string tipoID, string instrucciones, Nullable<System.DateTime> fechaComienzo, Nullable<System.DateTime> fechaTermino, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> docenteID, Nullable<short> puntajeMaximo, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var nombreEncuestaParameter = nombreEncuesta != null ?
                new ObjectParameter("NombreEncuesta", nombreEncuesta) :
                new ObjectParameter("NombreEncuesta", typeof(string));

            var tipoIDParameter = tipoID != null ?
                new ObjectParameter("TipoID", tipoID) :
                new ObjectParameter("TipoID", typeof(string));

            var instruccionesParameter = instrucciones != null ?
                new ObjectParameter("Instrucciones", instrucciones) :
                new ObjectParameter("Instrucciones", typeof(string));

            // The two dates are converted independently, and nothing here compares fechaComienzo
            // with fechaTermino. With both null, both parameters become typed DateTime nulls.
            var fechaComienzoParameter = fechaComienzo.HasValue ?
                new ObjectParameter("FechaComienzo", fechaComienzo) :
                new ObjectParameter("FechaComienzo", typeof(System.DateTime));

            var fechaTerminoParameter = fechaTermino.HasValue ?
                new ObjectParameter("FechaTermino", fechaTermino) :
                new ObjectParameter("FechaTermino", typeof(System.DateTime));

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

            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));

            // puntajeMaximo is a short, so a caller holding an int must cast it. In an unchecked
            // context (short)40000 becomes -25536.
            var puntajeMaximoParameter = puntajeMaximo.HasValue ?
                new ObjectParameter("PuntajeMaximo", puntajeMaximo) :
                new ObjectParameter("PuntajeMaximo", typeof(short));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));

            // The sixteen parameters are listed in signature order. A caller that needs an int
            // from the decimal element must convert it, and an explicit conversion such as (int)d
            // throws OverflowException when d lies outside the int range.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspEncuestaInsert", nombreEncuestaParameter, tipoIDParameter, instruccionesParameter, fechaComienzoParameter, fechaTerminoParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, docenteIDParameter, puntajeMaximoParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    }
}
