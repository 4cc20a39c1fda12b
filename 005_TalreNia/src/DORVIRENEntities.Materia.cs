/*
 * Exposes a set of database stored procedures as typed methods on this Entity Framework context,
 * one method per procedure, from uspHorarioUpdateUrlReunion through uspMateriaTemaUpdate. Each
 * method wraps its arguments one by one in ObjectParameter objects, with the parameter names taken
 * from b.ae. It then hands them to the underlying ObjectContext reached through the
 * IObjectContextAdapter cast. Methods that only change data return the int from ExecuteFunction.
 * The three insert methods for institutions, subjects and topics return an ObjectResult of
 * nullable decimals instead. No state is kept between calls beyond the context itself, so the
 * methods can be called in any order.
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
        /// Sends nine values to the procedure named by b.ae(1490762994) and returns the int that
        /// the non-generic ExecuteFunction gives back, which is the affected-row count the database
        /// reports for the command. The numeric arguments keep their exact CLR widths (short for
        /// periodoID, carreraID and materiaID, byte for semestreID and turnoID), so callers holding
        /// int values must narrow them before calling.
        /// </summary>
        public virtual int uspHorarioUpdateUrlReunion(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string urlReunion, Nullable<int> usuarioModID, string empresaID)
        {
            // When a nullable argument has no value, the Type overload of ObjectParameter is used,
            // so the parameter still carries its type (short here) while its value stays null. The
            // value overload needs a non-null value to take its type from, so it cannot be used
            // for that case.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter(b.ae(1490749455), periodoID) :
                new ObjectParameter(b.ae(1490749455), typeof(short));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter(b.ae(1490749764), carreraID) :
                new ObjectParameter(b.ae(1490749764), typeof(short));

            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter(b.ae(1490748194), semestreID) :
                new ObjectParameter(b.ae(1490748194), typeof(byte));

            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter(b.ae(1490750359), materiaID) :
                new ObjectParameter(b.ae(1490750359), typeof(short));

            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter(b.ae(1490748243), turnoID) :
                new ObjectParameter(b.ae(1490748243), typeof(byte));

            // Strings are tested only against null, so an empty string is sent as an empty value
            // rather than as NULL.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter(b.ae(1490748253), seccionID) :
                new ObjectParameter(b.ae(1490748253), typeof(string));

            var urlReunionParameter = urlReunion != null ?
                new ObjectParameter(b.ae(1490762973), urlReunion) :
                new ObjectParameter(b.ae(1490762973), typeof(string));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter(b.ae(1490749896), usuarioModID) :
                new ObjectParameter(b.ae(1490749896), typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            // The cast to IObjectContextAdapter reaches the ObjectContext behind this DbContext,
            // which is what exposes ExecuteFunction. The parameters are passed in the same order
            // as the method's own arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490762994), periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, urlReunionParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Passes five values to the procedure named by b.ae(1490763042) and returns the
        /// affected-row count. A null padreID is sent as a typed NULL int, like any other absent
        /// argument. The method itself does not check whether a parent is given.
        /// </summary>
        public virtual int uspIndicadorCompetenciaInsert(string tipoID, Nullable<int> padreID, string nombreIndicadorCompetencia, Nullable<int> usuarioAltaID, string empresaID)
        {
            var tipoIDParameter = tipoID != null ?
                new ObjectParameter(b.ae(1490747871), tipoID) :
                new ObjectParameter(b.ae(1490747871), typeof(string));

            // padreID uses the same b.ae number here and in uspIndicadorCompetenciaUpdate, so both
            // calls bind to the same parameter name.
            var padreIDParameter = padreID.HasValue ?
                new ObjectParameter(b.ae(1490763027), padreID) :
                new ObjectParameter(b.ae(1490763027), typeof(int));

            var nombreIndicadorCompetenciaParameter = nombreIndicadorCompetencia != null ?
                new ObjectParameter(b.ae(1490763037), nombreIndicadorCompetencia) :
                new ObjectParameter(b.ae(1490763037), typeof(string));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490763042), tipoIDParameter, padreIDParameter, nombreIndicadorCompetenciaParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same arguments as uspIndicadorCompetenciaInsert, with indicadorCompetenciaID
        /// added in front and usuarioModID in place of usuarioAltaID. The shared arguments reuse
        /// the same b.ae numbers, so their parameter names match between the insert and the update.
        /// </summary>
        public virtual int uspIndicadorCompetenciaUpdate(Nullable<int> indicadorCompetenciaID, string tipoID, Nullable<int> padreID, string nombreIndicadorCompetencia, Nullable<int> usuarioModID, string empresaID)
        {
            var indicadorCompetenciaIDParameter = indicadorCompetenciaID.HasValue ?
                new ObjectParameter(b.ae(1490747517), indicadorCompetenciaID) :
                new ObjectParameter(b.ae(1490747517), typeof(int));

            var tipoIDParameter = tipoID != null ?
                new ObjectParameter(b.ae(1490747871), tipoID) :
                new ObjectParameter(b.ae(1490747871), typeof(string));

            var padreIDParameter = padreID.HasValue ?
                new ObjectParameter(b.ae(1490763027), padreID) :
                new ObjectParameter(b.ae(1490763027), typeof(int));

            var nombreIndicadorCompetenciaParameter = nombreIndicadorCompetencia != null ?
                new ObjectParameter(b.ae(1490763037), nombreIndicadorCompetencia) :
                new ObjectParameter(b.ae(1490763037), typeof(string));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter(b.ae(1490749896), usuarioModID) :
                new ObjectParameter(b.ae(1490749896), typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490763078), indicadorCompetenciaIDParameter, tipoIDParameter, padreIDParameter, nombreIndicadorCompetenciaParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike the update wrappers, this one calls the generic ExecuteFunction and returns an
        /// ObjectResult of nullable decimals, one element per row the procedure selects. The caller
        /// reads the value by enumerating the result, for example with FirstOrDefault(). An
        /// ObjectResult can be enumerated only once, so copy it to a list if the value is needed
        /// more than once, and dispose it so the reader behind it is released.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspInstitucionEducativaInsert(string tipoInstitucionID, string tipoGestionID, string nombreInstitucion, string ubigeoID, string codigoModular, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var tipoInstitucionIDParameter = tipoInstitucionID != null ?
                new ObjectParameter(b.ae(1490763114), tipoInstitucionID) :
                new ObjectParameter(b.ae(1490763114), typeof(string));

            var tipoGestionIDParameter = tipoGestionID != null ?
                new ObjectParameter(b.ae(1490754648), tipoGestionID) :
                new ObjectParameter(b.ae(1490754648), typeof(string));

            var nombreInstitucionParameter = nombreInstitucion != null ?
                new ObjectParameter(b.ae(1490763138), nombreInstitucion) :
                new ObjectParameter(b.ae(1490763138), typeof(string));

            var ubigeoIDParameter = ubigeoID != null ?
                new ObjectParameter(b.ae(1490749133), ubigeoID) :
                new ObjectParameter(b.ae(1490749133), typeof(string));

            var codigoModularParameter = codigoModular != null ?
                new ObjectParameter(b.ae(1490763194), codigoModular) :
                new ObjectParameter(b.ae(1490763194), typeof(string));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));

            // sucursalID is sent on insert only; uspInstitucionEducativaUpdate has no matching
            // argument.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            // If the procedure selects no rows, the ObjectResult is empty and FirstOrDefault() on
            // it yields null, the same as a row holding NULL. Callers cannot tell the two cases
            // apart from the value alone.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>(b.ae(1490763182), tipoInstitucionIDParameter, tipoGestionIDParameter, nombreInstitucionParameter, ubigeoIDParameter, codigoModularParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends the institution key first, then the same descriptive fields as
        /// uspInstitucionEducativaInsert, with usuarioModID where the insert takes usuarioAltaID.
        /// It returns the affected-row count from the procedure named by b.ae(1490763238) rather
        /// than a result set.
        /// </summary>
        public virtual int uspInstitucionEducativaUpdate(Nullable<int> institucionID, string tipoInstitucionID, string tipoGestionID, string nombreInstitucion, string ubigeoID, string codigoModular, Nullable<int> usuarioModID, string empresaID)
        {
            var institucionIDParameter = institucionID.HasValue ?
                new ObjectParameter(b.ae(1490763250), institucionID) :
                new ObjectParameter(b.ae(1490763250), typeof(int));

            var tipoInstitucionIDParameter = tipoInstitucionID != null ?
                new ObjectParameter(b.ae(1490763114), tipoInstitucionID) :
                new ObjectParameter(b.ae(1490763114), typeof(string));

            var tipoGestionIDParameter = tipoGestionID != null ?
                new ObjectParameter(b.ae(1490754648), tipoGestionID) :
                new ObjectParameter(b.ae(1490754648), typeof(string));

            var nombreInstitucionParameter = nombreInstitucion != null ?
                new ObjectParameter(b.ae(1490763138), nombreInstitucion) :
                new ObjectParameter(b.ae(1490763138), typeof(string));

            var ubigeoIDParameter = ubigeoID != null ?
                new ObjectParameter(b.ae(1490749133), ubigeoID) :
                new ObjectParameter(b.ae(1490749133), typeof(string));

            var codigoModularParameter = codigoModular != null ?
                new ObjectParameter(b.ae(1490763194), codigoModular) :
                new ObjectParameter(b.ae(1490763194), typeof(string));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter(b.ae(1490749896), usuarioModID) :
                new ObjectParameter(b.ae(1490749896), typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            // Eight parameters are passed here against eight on the insert, but the sets differ:
            // institucionIDParameter replaces sucursalIDParameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490763238), institucionIDParameter, tipoInstitucionIDParameter, tipoGestionIDParameter, nombreInstitucionParameter, ubigeoIDParameter, codigoModularParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The smallest wrapper in the class. It sends only materiaID and colorMateria, with no
        /// user or empresaID parameter, and returns the affected-row count.
        /// </summary>
        public virtual int uspMateriaColorUpdate(Nullable<short> materiaID, string colorMateria)
        {
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter(b.ae(1490750359), materiaID) :
                new ObjectParameter(b.ae(1490750359), typeof(short));

            // colorMateria shares its b.ae number with the colorMateria argument of
            // uspMateriaInsert, so both calls set the same parameter name.
            var colorMateriaParameter = colorMateria != null ?
                new ObjectParameter(b.ae(1490763274), colorMateria) :
                new ObjectParameter(b.ae(1490763274), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490763321), materiaIDParameter, colorMateriaParameter);
        }
    
        /// <summary>
        /// Takes thirteen arguments and builds one ObjectParameter for each, in the same order. It
        /// returns the ObjectResult of nullable decimals from the procedure named by
        /// b.ae(1490763494), under the same read-once rule as uspInstitucionEducativaInsert.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspMateriaInsert(string codigoMateria, string nombreMateria, Nullable<decimal> creditos, string nombreAbreviado, string nombreCapacidadTerminal, string resumenObjetivo, string objetivoCapacidad, string tipoMateriaID, Nullable<short> carreraID, Nullable<int> usuarioAltaID, string colorMateria, Nullable<short> sucursalID, string empresaID)
        {
            var codigoMateriaParameter = codigoMateria != null ?
                new ObjectParameter(b.ae(1490763349), codigoMateria) :
                new ObjectParameter(b.ae(1490763349), typeof(string));

            var nombreMateriaParameter = nombreMateria != null ?
                new ObjectParameter(b.ae(1490763337), nombreMateria) :
                new ObjectParameter(b.ae(1490763337), typeof(string));

            // creditos is the only decimal argument in this class. An absent value is sent as a
            // typed NULL decimal.
            var creditosParameter = creditos.HasValue ?
                new ObjectParameter(b.ae(1490763389), creditos) :
                new ObjectParameter(b.ae(1490763389), typeof(decimal));

            var nombreAbreviadoParameter = nombreAbreviado != null ?
                new ObjectParameter(b.ae(1490763372), nombreAbreviado) :
                new ObjectParameter(b.ae(1490763372), typeof(string));

            var nombreCapacidadTerminalParameter = nombreCapacidadTerminal != null ?
                new ObjectParameter(b.ae(1490763398), nombreCapacidadTerminal) :
                new ObjectParameter(b.ae(1490763398), typeof(string));

            var resumenObjetivoParameter = resumenObjetivo != null ?
                new ObjectParameter(b.ae(1490763424), resumenObjetivo) :
                new ObjectParameter(b.ae(1490763424), typeof(string));

            var objetivoCapacidadParameter = objetivoCapacidad != null ?
                new ObjectParameter(b.ae(1490763482), objetivoCapacidad) :
                new ObjectParameter(b.ae(1490763482), typeof(string));

            var tipoMateriaIDParameter = tipoMateriaID != null ?
                new ObjectParameter(b.ae(1490763506), tipoMateriaID) :
                new ObjectParameter(b.ae(1490763506), typeof(string));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter(b.ae(1490749764), carreraID) :
                new ObjectParameter(b.ae(1490749764), typeof(short));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));

            var colorMateriaParameter = colorMateria != null ?
                new ObjectParameter(b.ae(1490763274), colorMateria) :
                new ObjectParameter(b.ae(1490763274), typeof(string));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            // Every argument is sent even when null, because each absent value becomes a typed
            // NULL parameter instead of being dropped. The parameter list therefore always has
            // thirteen entries.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>(b.ae(1490763494), codigoMateriaParameter, nombreMateriaParameter, creditosParameter, nombreAbreviadoParameter, nombreCapacidadTerminalParameter, resumenObjetivoParameter, objetivoCapacidadParameter, tipoMateriaIDParameter, carreraIDParameter, usuarioAltaIDParameter, colorMateriaParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Deletes by a single key. A null prerrequisitoID is still sent, as a typed NULL int, and
        /// the int returned is the affected-row count the database reports.
        /// </summary>
        public virtual int uspMateriaPrerrequisitoDelete(Nullable<int> prerrequisitoID)
        {
            var prerrequisitoIDParameter = prerrequisitoID.HasValue ?
                new ObjectParameter(b.ae(1490763545), prerrequisitoID) :
                new ObjectParameter(b.ae(1490763545), typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490763571), prerrequisitoIDParameter);
        }
    
        /// <summary>
        /// Both subject keys, materiaIDPadre and materiaIDPrerrequisito, are short, while
        /// pensunDetalleID is int. A caller mixing them up would fail to compile only where the
        /// widths differ. The method returns the affected-row count.
        /// </summary>
        public virtual int uspMateriaPrerrequisitoInsert(Nullable<int> pensunDetalleID, Nullable<short> materiaIDPadre, Nullable<short> materiaIDPrerrequisito, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var pensunDetalleIDParameter = pensunDetalleID.HasValue ?
                new ObjectParameter(b.ae(1490763607), pensunDetalleID) :
                new ObjectParameter(b.ae(1490763607), typeof(int));

            var materiaIDPadreParameter = materiaIDPadre.HasValue ?
                new ObjectParameter(b.ae(1490763593), materiaIDPadre) :
                new ObjectParameter(b.ae(1490763593), typeof(short));

            var materiaIDPrerrequisitoParameter = materiaIDPrerrequisito.HasValue ?
                new ObjectParameter(b.ae(1490763618), materiaIDPrerrequisito) :
                new ObjectParameter(b.ae(1490763618), typeof(short));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490763679), pensunDetalleIDParameter, materiaIDPadreParameter, materiaIDPrerrequisitoParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Changes only the prerequisite subject of an existing row identified by prerrequisitoID,
        /// together with the modifying user and empresaID. It does not take the parent subject or
        /// pensunDetalleID that the insert takes.
        /// </summary>
        public virtual int uspMateriaPrerrequisitoUpdate(Nullable<int> prerrequisitoID, Nullable<short> materiaIDPrerrequisito, Nullable<int> usuarioModID, string empresaID)
        {
            var prerrequisitoIDParameter = prerrequisitoID.HasValue ?
                new ObjectParameter(b.ae(1490763545), prerrequisitoID) :
                new ObjectParameter(b.ae(1490763545), typeof(int));

            // Reuses the b.ae number from uspMateriaPrerrequisitoInsert, so the insert and the
            // update bind to the same parameter name.
            var materiaIDPrerrequisitoParameter = materiaIDPrerrequisito.HasValue ?
                new ObjectParameter(b.ae(1490763618), materiaIDPrerrequisito) :
                new ObjectParameter(b.ae(1490763618), typeof(short));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter(b.ae(1490749896), usuarioModID) :
                new ObjectParameter(b.ae(1490749896), typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490763683), prerrequisitoIDParameter, materiaIDPrerrequisitoParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// registroAsistenciaDetalleID is passed as a string, not a number, so any format it needs
        /// is decided by the procedure. usuarioID uses its own b.ae number, distinct from those
        /// used for usuarioAltaID and usuarioModID.
        /// </summary>
        public virtual int uspMateriasConAsistenciasAlumnoDelete(string registroAsistenciaDetalleID, Nullable<int> usuarioID)
        {
            var registroAsistenciaDetalleIDParameter = registroAsistenciaDetalleID != null ?
                new ObjectParameter(b.ae(1490763719), registroAsistenciaDetalleID) :
                new ObjectParameter(b.ae(1490763719), typeof(string));

            var usuarioIDParameter = usuarioID.HasValue ?
                new ObjectParameter(b.ae(1490763749), usuarioID) :
                new ObjectParameter(b.ae(1490763749), typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490759701), registroAsistenciaDetalleIDParameter, usuarioIDParameter);
        }
    
        /// <summary>
        /// Mirrors uspMateriasConAsistenciasAlumnoDelete, with registroNotaDetalleID in place of
        /// the attendance key and the same usuarioID parameter name. It returns the affected-row
        /// count.
        /// </summary>
        public virtual int uspMateriasConNotasAlumnoDelete(string registroNotaDetalleID, Nullable<int> usuarioID)
        {
            var registroNotaDetalleIDParameter = registroNotaDetalleID != null ?
                new ObjectParameter(b.ae(1490759713), registroNotaDetalleID) :
                new ObjectParameter(b.ae(1490759713), typeof(string));

            var usuarioIDParameter = usuarioID.HasValue ?
                new ObjectParameter(b.ae(1490763749), usuarioID) :
                new ObjectParameter(b.ae(1490763749), typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490759773), registroNotaDetalleIDParameter, usuarioIDParameter);
        }

        /// <summary>
        /// Sends seven values and returns an ObjectResult of nullable decimals from the procedure
        /// named by b.ae(1490759828). As with the other inserts, the result can be enumerated only
        /// once and should be disposed after reading.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspMateriaTemaInsert(Nullable<short> materiaID, string tipoTemaID, Nullable<short> planCurricularID, string nombreTema, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter(b.ae(1490750359), materiaID) :
                new ObjectParameter(b.ae(1490750359), typeof(short));

            var tipoTemaIDParameter = tipoTemaID != null ?
                new ObjectParameter(b.ae(1490758440), tipoTemaID) :
                new ObjectParameter(b.ae(1490758440), typeof(string));

            // planCurricularID uses the same b.ae number here and in uspMateriaTemaUpdate.
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter(b.ae(1490747631), planCurricularID) :
                new ObjectParameter(b.ae(1490747631), typeof(short));

            var nombreTemaParameter = nombreTema != null ?
                new ObjectParameter(b.ae(1490759783), nombreTema) :
                new ObjectParameter(b.ae(1490759783), typeof(string));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(b.ae(1490749716), usuarioAltaID) :
                new ObjectParameter(b.ae(1490749716), typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(b.ae(1490749503), sucursalID) :
                new ObjectParameter(b.ae(1490749503), typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>(b.ae(1490759828), materiaIDParameter, tipoTemaIDParameter, planCurricularIDParameter, nombreTemaParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// temaID is an int while materiaID and planCurricularID are short. The update sends the
        /// topic key first, then the same fields as uspMateriaTemaInsert except sucursalID, with
        /// usuarioModID in place of usuarioAltaID.
        /// </summary>
        public virtual int uspMateriaTemaUpdate(Nullable<int> temaID, Nullable<short> materiaID, string tipoTemaID, Nullable<short> planCurricularID, string nombreTema, Nullable<int> usuarioModID, string empresaID)
        {
            var temaIDParameter = temaID.HasValue ?
                new ObjectParameter(b.ae(1490750343), temaID) :
                new ObjectParameter(b.ae(1490750343), typeof(int));

            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter(b.ae(1490750359), materiaID) :
                new ObjectParameter(b.ae(1490750359), typeof(short));

            var tipoTemaIDParameter = tipoTemaID != null ?
                new ObjectParameter(b.ae(1490758440), tipoTemaID) :
                new ObjectParameter(b.ae(1490758440), typeof(string));

            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter(b.ae(1490747631), planCurricularID) :
                new ObjectParameter(b.ae(1490747631), typeof(short));

            var nombreTemaParameter = nombreTema != null ?
                new ObjectParameter(b.ae(1490759783), nombreTema) :
                new ObjectParameter(b.ae(1490759783), typeof(string));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter(b.ae(1490749896), usuarioModID) :
                new ObjectParameter(b.ae(1490749896), typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(b.ae(1490749484), empresaID) :
                new ObjectParameter(b.ae(1490749484), typeof(string));

            // Returns only the affected-row count, so a caller that needs the updated row must
            // read it again through another query.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(b.ae(1490759859), temaIDParameter, materiaIDParameter, tipoTemaIDParameter, planCurricularIDParameter, nombreTemaParameter, usuarioModIDParameter, empresaIDParameter);
        }
    }
}
