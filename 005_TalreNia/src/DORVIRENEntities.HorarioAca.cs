/*
 * Exposes a set of Entity Framework function imports as typed methods on the DbContext partial
 * class, with one method for each function name passed to ExecuteFunction. Each method turns its
 * arguments into ObjectParameter objects, one per argument and in signature order. It then passes
 * them to ObjectContext.ExecuteFunction, which it reaches by casting the context itself to
 * IObjectContextAdapter. Parameter and function names are not written as literals but come from
 * b.ae calls, and the same b.ae argument is reused wherever the same argument name appears:
 * horarioAcaID goes through b.ae(1490750168) in every method that takes it. Methods typed int
 * return ExecuteFunction's integer result, while those typed ObjectResult<Nullable<decimal>>
 * return the rows the call produces for the caller to read.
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
        /// Builds ten parameters and executes the function named by b.ae(1490762437). Each argument
        /// is checked on its own: strings are tested against null, and Nullable&lt;T&gt; values
        /// through HasValue. For example, docenteID = 42 yields a parameter holding the int 42,
        /// while docenteID = null yields a parameter declared as int with no value. Any mix of null
        /// and non-null arguments is accepted here, and nothing is validated before the call.
        /// </summary>
        public virtual int uspHorarioAcaDisponibilidadInsert(string tipoID, Nullable<short> horarioAcaID, Nullable<short> grupoFechaID, Nullable<int> docenteID, Nullable<short> materiaID, Nullable<byte> diaID, Nullable<byte> sesionID, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            // A null argument gives the value constructor no type to infer, so the overload taking
            // typeof(string) is used instead; the parameter then carries no value and reaches the
            // database as NULL.
            var tipoIDParameter = tipoID != null ?
                new ObjectParameter(b.ae(1490747871), tipoID) :
                new ObjectParameter(b.ae(1490747871), typeof(string));
    
            var horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter(b.ae(1490750168), horarioAcaID) :
                new ObjectParameter(b.ae(1490750168), typeof(short));
    
            var grupoFechaIDParameter = grupoFechaID.HasValue ?
                new ObjectParameter(b.ae(1490750159), grupoFechaID) :
                new ObjectParameter(b.ae(1490750159), typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter(b.ae(1490750311), docenteID) :
                new ObjectParameter(b.ae(1490750311), typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter(b.ae(1490750359), materiaID) :
                new ObjectParameter(b.ae(1490750359), typeof(short));
    
            var diaIDParameter = diaID.HasValue ?
                new ObjectParameter(b.ae(1490750178), diaID) :
                new ObjectParameter(b.ae(1490750178), typeof(byte));
    
            var sesionIDParameter = sesionID.HasValue ?
                new ObjectParameter(b.ae(1490750048), sesionID) :
                new ObjectParameter(b.ae(1490750048), typeof(byte));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));
    
            // The cast to IObjectContextAdapter is what exposes the underlying ObjectContext from
            // a DbContext. The parameters are listed in the same order as the method signature,
            // and the int returned is whatever the non-generic ExecuteFunction reports for this
            // call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490762437), tipoIDParameter, horarioAcaIDParameter, grupoFechaIDParameter, docenteIDParameter, materiaIDParameter, diaIDParameter, sesionIDParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Shares every argument with uspHorarioAcaDisponibilidadInsert, using the same b.ae
        /// parameter names, and adds seleccionado between sesionID and sucursalID. It executes a
        /// different function name, b.ae(1490762496). Callers passing arguments by position must
        /// therefore account for the extra bool in the eighth slot.
        /// </summary>
        public virtual int uspHorarioAcaDisponibilidadInsertUpdate(string tipoID, Nullable<short> horarioAcaID, Nullable<short> grupoFechaID, Nullable<int> docenteID, Nullable<short> materiaID, Nullable<byte> diaID, Nullable<byte> sesionID, Nullable<bool> seleccionado, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var tipoIDParameter = tipoID != null ?
                new ObjectParameter(b.ae(1490747871), tipoID) :
                new ObjectParameter(b.ae(1490747871), typeof(string));
    
            var horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter(b.ae(1490750168), horarioAcaID) :
                new ObjectParameter(b.ae(1490750168), typeof(short));
    
            var grupoFechaIDParameter = grupoFechaID.HasValue ?
                new ObjectParameter(b.ae(1490750159), grupoFechaID) :
                new ObjectParameter(b.ae(1490750159), typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter(b.ae(1490750311), docenteID) :
                new ObjectParameter(b.ae(1490750311), typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter(b.ae(1490750359), materiaID) :
                new ObjectParameter(b.ae(1490750359), typeof(short));
    
            var diaIDParameter = diaID.HasValue ?
                new ObjectParameter(b.ae(1490750178), diaID) :
                new ObjectParameter(b.ae(1490750178), typeof(byte));
    
            var sesionIDParameter = sesionID.HasValue ?
                new ObjectParameter(b.ae(1490750048), sesionID) :
                new ObjectParameter(b.ae(1490750048), typeof(byte));
    
            // A null seleccionado is sent as a NULL bool, which the database sees as distinct from
            // false; only a non-null value, true or false, goes through the value constructor.
            var seleccionadoParameter = seleccionado.HasValue ?
                new ObjectParameter(b.ae(1490762477), seleccionado) :
                new ObjectParameter(b.ae(1490762477), typeof(bool));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));
    
            // The parameter order here mirrors the signature, so seleccionadoParameter sits
            // between sesionIDParameter and sucursalIDParameter, exactly as in the argument list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490762496), tipoIDParameter, horarioAcaIDParameter, grupoFechaIDParameter, docenteIDParameter, materiaIDParameter, diaIDParameter, sesionIDParameter, seleccionadoParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Unlike the int-returning methods, this one uses the generic ExecuteFunction and returns
        /// the call's rows as nullable decimals. A row can itself hold null, so readers must handle
        /// a null element as well as an empty sequence. The caller receives the rows as a sequence
        /// rather than a single value.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspHorarioAcaFechaDetalleInsert(Nullable<short> horarioAcaID, Nullable<short> grupoFechaID, Nullable<System.DateTime> fecha, Nullable<short> semanaID, Nullable<bool> feriadoSN, string motivoFeriado, string empresaID, Nullable<short> sucursalID, Nullable<int> usuarioAltaID)
        {
            var horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter(b.ae(1490750168), horarioAcaID) :
                new ObjectParameter(b.ae(1490750168), typeof(short));
    
            var grupoFechaIDParameter = grupoFechaID.HasValue ?
                new ObjectParameter(b.ae(1490750159), grupoFechaID) :
                new ObjectParameter(b.ae(1490750159), typeof(short));
    
            // The full DateTime is passed, including any time-of-day part; no truncation to a date
            // happens in this method.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter(b.ae(1490750099), fecha) :
                new ObjectParameter(b.ae(1490750099), typeof(System.DateTime));
    
            var semanaIDParameter = semanaID.HasValue ?
                new ObjectParameter(b.ae(1490750111), semanaID) :
                new ObjectParameter(b.ae(1490750111), typeof(short));
    
            var feriadoSNParameter = feriadoSN.HasValue ?
                new ObjectParameter(b.ae(1490762578), feriadoSN) :
                new ObjectParameter(b.ae(1490762578), typeof(bool));
    
            // Only a null motivoFeriado becomes a database NULL; an empty string is non-null and
            // is sent as a value.
            var motivoFeriadoParameter = motivoFeriado != null ?
                new ObjectParameter(b.ae(1490762562), motivoFeriado) :
                new ObjectParameter(b.ae(1490762562), typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));
    
            // ObjectResult can be enumerated only once, and a second enumeration throws. A caller
            // that needs the values more than once has to copy them out, for example with ToList,
            // before reading again.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>(b.ae(1490762614), horarioAcaIDParameter, grupoFechaIDParameter, fechaParameter, semanaIDParameter, feriadoSNParameter, motivoFeriadoParameter, empresaIDParameter, sucursalIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Identifies its target by horarioFechaDetalleID, which is an int, while most IDs in this
        /// class are short. It takes usuarioModID instead of usuarioAltaID; b.ae(1490749896) is the
        /// same name used by the other methods that take usuarioModID. Only feriadoSN and
        /// motivoFeriado are passed as data fields, alongside the ID, usuarioModID and empresaID.
        /// </summary>
        public virtual int uspHorarioAcaFechaDetalleUpdate(Nullable<int> horarioFechaDetalleID, Nullable<bool> feriadoSN, string motivoFeriado, Nullable<int> usuarioModID, string empresaID)
        {
            // A null horarioFechaDetalleID still produces a call, with a NULL int parameter; this
            // method does not check that an ID was given.
            var horarioFechaDetalleIDParameter = horarioFechaDetalleID.HasValue ?
                new ObjectParameter(b.ae(1490757671), horarioFechaDetalleID) :
                new ObjectParameter(b.ae(1490757671), typeof(int));
    
            var feriadoSNParameter = feriadoSN.HasValue ?
                new ObjectParameter(b.ae(1490762578), feriadoSN) :
                new ObjectParameter(b.ae(1490762578), typeof(bool));
    
            var motivoFeriadoParameter = motivoFeriado != null ?
                new ObjectParameter(b.ae(1490762562), motivoFeriado) :
                new ObjectParameter(b.ae(1490762562), typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter(b.ae(1490749896), usuarioModID) :
                new ObjectParameter(b.ae(1490749896), typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490762648), horarioFechaDetalleIDParameter, feriadoSNParameter, motivoFeriadoParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes a single argument and returns the integer result of ExecuteFunction. A null
        /// grupoFechaID does not short-circuit: the function is still executed with a NULL short
        /// parameter.
        /// </summary>
        public virtual int uspHorarioAcaFechaGrupoDelete(Nullable<short> grupoFechaID)
        {
            var grupoFechaIDParameter = grupoFechaID.HasValue ?
                new ObjectParameter(b.ae(1490750159), grupoFechaID) :
                new ObjectParameter(b.ae(1490750159), typeof(short));
    
            // Because grupoFechaID uses the same b.ae(1490750159) name as in the insert methods,
            // the value a caller passes here must be the same short key those methods take.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490762658), grupoFechaIDParameter);
        }
    
        /// <summary>
        /// Passes a horarioAcaID together with a date range, sucursalID, empresaID and
        /// usuarioAltaID. It returns nullable decimal rows through the generic ExecuteFunction, in
        /// the same way as uspHorarioAcaFechaDetalleInsert.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspHorarioAcaFechaGrupoInsert(Nullable<short> horarioAcaID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter(b.ae(1490750168), horarioAcaID) :
                new ObjectParameter(b.ae(1490750168), typeof(short));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter(b.ae(1490749687), fechaInicio) :
                new ObjectParameter(b.ae(1490749687), typeof(System.DateTime));
    
            // fechaInicio and fechaFin are wrapped separately and never compared here, so a range
            // whose fechaFin comes before fechaInicio reaches the database unchanged.
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter(b.ae(1490749669), fechaFin) :
                new ObjectParameter(b.ae(1490749669), typeof(System.DateTime));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));
    
            // The result is a lazily read ObjectResult, with the same single-enumeration rule as
            // the other ObjectResult-returning methods in this class.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>(b.ae(1490762694), horarioAcaIDParameter, fechaInicioParameter, fechaFinParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Returns an int rather than rows, unlike uspHorarioAcaFechaGrupoInsert. Its argument
        /// order also differs: usuarioAltaID comes before sucursalID and empresaID, whereas the
        /// other insert methods put sucursalID and empresaID first. Callers passing arguments by
        /// position must follow this signature exactly.
        /// </summary>
        public virtual int uspHorarioAcaInsert(string nombreHorario, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // nombreHorario uses b.ae(1490762730), the same name as in uspHorarioAcaUpdate, so
            // both methods pass the name under one parameter name.
            var nombreHorarioParameter = nombreHorario != null ?
                new ObjectParameter(b.ae(1490762730), nombreHorario) :
                new ObjectParameter(b.ae(1490762730), typeof(string));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter(b.ae(1490749687), fechaInicio) :
                new ObjectParameter(b.ae(1490749687), typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter(b.ae(1490749669), fechaFin) :
                new ObjectParameter(b.ae(1490749669), typeof(System.DateTime));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));
    
            // The parameter list follows this method's own order, with usuarioAltaID before
            // sucursalID, rather than the order used by the other insert methods.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490762782), nombreHorarioParameter, fechaInicioParameter, fechaFinParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same nombreHorario, fechaInicio and fechaFin parameters as uspHorarioAcaInsert
        /// and adds horarioAcaID first. It swaps usuarioAltaID for usuarioModID and takes no
        /// sucursalID. A null field is passed as NULL like any other, and what a NULL field does is
        /// left to the function that receives it.
        /// </summary>
        public virtual int uspHorarioAcaUpdate(Nullable<short> horarioAcaID, string nombreHorario, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> usuarioModID, string empresaID)
        {
            var horarioAcaIDParameter = horarioAcaID.HasValue ?
                new ObjectParameter(b.ae(1490750168), horarioAcaID) :
                new ObjectParameter(b.ae(1490750168), typeof(short));
    
            var nombreHorarioParameter = nombreHorario != null ?
                new ObjectParameter(b.ae(1490762730), nombreHorario) :
                new ObjectParameter(b.ae(1490762730), typeof(string));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter(b.ae(1490749687), fechaInicio) :
                new ObjectParameter(b.ae(1490749687), typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter(b.ae(1490749669), fechaFin) :
                new ObjectParameter(b.ae(1490749669), typeof(System.DateTime));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter(b.ae(1490749896), usuarioModID) :
                new ObjectParameter(b.ae(1490749896), typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));
    
            // Returns the integer result of ExecuteFunction; no row data comes back from this
            // call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490762804), horarioAcaIDParameter, nombreHorarioParameter, fechaInicioParameter, fechaFinParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Uses horarioAcademicoID, an int passed as b.ae(1490751823), not horarioAcaID, a short
        /// passed as b.ae(1490750168). The two keys are therefore different parameters with
        /// different types. The three text fields referencia, direccionAula and observaciones are
        /// each sent as NULL only when they are null.
        /// </summary>
        public virtual int uspHorarioConfirmacionPracticaUpdate(Nullable<int> horarioAcademicoID, Nullable<short> aulaID, string referencia, string direccionAula, string observaciones, Nullable<int> usuarioModID, string empresaID)
        {
            var horarioAcademicoIDParameter = horarioAcademicoID.HasValue ?
                new ObjectParameter(b.ae(1490751823), horarioAcademicoID) :
                new ObjectParameter(b.ae(1490751823), typeof(int));
    
            // aulaID is a short; a null aulaID is sent as a typed NULL rather than being left out
            // of the call.
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter(b.ae(1490750330), aulaID) :
                new ObjectParameter(b.ae(1490750330), typeof(short));
    
            var referenciaParameter = referencia != null ?
                new ObjectParameter(b.ae(1490750435), referencia) :
                new ObjectParameter(b.ae(1490750435), typeof(string));
    
            var direccionAulaParameter = direccionAula != null ?
                new ObjectParameter(b.ae(1490750480), direccionAula) :
                new ObjectParameter(b.ae(1490750480), typeof(string));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter(b.ae(1490750468), observaciones) :
                new ObjectParameter(b.ae(1490750468), typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter(b.ae(1490749896), usuarioModID) :
                new ObjectParameter(b.ae(1490749896), typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));
    
            // Seven parameters are passed in signature order, and the integer result goes straight
            // back to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490762834), horarioAcademicoIDParameter, aulaIDParameter, referenciaParameter, direccionAulaParameter, observacionesParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Returns nullable decimal rows, like the other ObjectResult-returning methods in this
        /// class. It is keyed by periodoID and docenteID, and colorID is a string rather than a
        /// numeric ID. A null colorID becomes a database NULL.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspHorarioDisponibilidadColorInsert(Nullable<short> periodoID, Nullable<int> docenteID, string colorID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter(b.ae(1490749455), periodoID) :
                new ObjectParameter(b.ae(1490749455), typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter(b.ae(1490750311), docenteID) :
                new ObjectParameter(b.ae(1490750311), typeof(int));
    
            var colorIDParameter = colorID != null ?
                new ObjectParameter(b.ae(1490762873), colorID) :
                new ObjectParameter(b.ae(1490762873), typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));
    
            // The function name b.ae(1490762859) is distinct from that of
            // uspHorarioDisponibilidadMateriaInsert, even though the two methods share five of
            // their six parameter names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>(b.ae(1490762859), periodoIDParameter, docenteIDParameter, colorIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Has the same shape as uspHorarioDisponibilidadColorInsert, with a short materiaID in
        /// place of the string colorID. materiaID uses b.ae(1490750359), the name it also has in
        /// the two Disponibilidad methods above.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspHorarioDisponibilidadMateriaInsert(Nullable<short> periodoID, Nullable<int> docenteID, Nullable<short> materiaID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter(b.ae(1490749455), periodoID) :
                new ObjectParameter(b.ae(1490749455), typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter(b.ae(1490750311), docenteID) :
                new ObjectParameter(b.ae(1490750311), typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter(b.ae(1490750359), materiaID) :
                new ObjectParameter(b.ae(1490750359), typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));
    
            // The generic call returns a single-pass ObjectResult, so the caller should enumerate
            // or dispose it before reusing the context for further queries.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>(b.ae(1490762929), periodoIDParameter, docenteIDParameter, materiaIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    }
}
