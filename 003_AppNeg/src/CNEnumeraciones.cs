/*
 * Defines the option sets that the application's layers pass between forms, business classes and
 * procedures. Most are enums nested in CNEnumeraciones, and each member has an explicit number;
 * some numbers are given as character literals, so their value is that letter's character code.
 * Outside the class, callers name a set through the class, for example
 * CNEnumeraciones.enMotivoTramite.enRetiro, and mpObtenerValorAsignado turns a chosen member into
 * its plain int. A small static class and a closing block of string constants hold codes that are
 * compared as text rather than as numbers. Nothing keeps instance state, so no call order is
 * needed.
 */
namespace AppNeg
{
    public partial class CNEnumeraciones
    {
        /// <summary>
        /// The constructor sets nothing. Every other member here is a nested type, a constant or a
        /// static method, so code reaches them through the class name and an instance carries no
        /// state.
        /// </summary>
        public CNEnumeraciones()
        {

        }

        /// <summary>
        /// Si is 0, and an enum's default is the member numbered 0, so a field of this type that
        /// was never assigned reads as Si, not No.
        /// </summary>
        public enum ModoEFSRT
        {
            Si = 0,
            No = 1,
        }
        /// <summary>
        /// enRecetaGeneral is 0, so an unset value selects the general recipe side.
        /// </summary>
        public enum TipoAutorReceta
        {
            enRecetaGeneral = 0,
            enRecetaPersonalizada = 1
        }
        /// <summary>
        /// Web is 0 and so is the default; Desktop has to be set explicitly.
        /// </summary>
        public enum TipoInicioApp
        {
            Web = 0,
            Desktop = 1,
        }
        //NC=notaCredito, ND=notaDebito
        public enum enAccionVentanaNotaCredito
        {
            /// <summary>
            /// Generating is 0, so an unset value reads as enGenerarNuevaNotaCredito rather than a
            /// reprint.
            /// </summary>
            enGenerarNuevaNotaCredito = 0,
            enReimprimirNotaCredito = 1,
        }
        /// <summary>
        /// The numbers are written out, so moving a line does not renumber its member, but editing
        /// a number changes what an already sent or stored value means.
        /// </summary>
        public enum enAccionesTramite
        {
            enAprobar = 0,
            enDenegar = 1,
            enDerivar = 2,
            enEliminar = 3,
            enCorregir = 4
        }
        public enum enAlumnosNuevosAntiguos
        {
            /// <summary>
            /// enTodos here is 0. Other sets reuse the same name with other numbers (4 in
            /// enEstadoEstadoMatricula, 3 in enEstadosTramite, 'T' in enTipoArticulos), so it must
            /// be qualified by its set.
            /// </summary>
            enTodos = 0,
            enNuevos = 1,
            enAntiguos = 2,
        }
        public enum enAplicacion
        {
            /// <summary>
            /// Eight members numbered 0 to 7 with no gaps, so a converted value v is in range when
            /// 0 &lt;= v and v &lt;= 7.
            /// </summary>
            enSistemaAdministrativo = 0,
            enSistemaDocentes = 1,
            enMarcacionPorHuella = 2,
            enMarcacionPorTeclado = 3,
            enWebAlumnos = 4,
            enWebDocentes = 5,
            enDispositivoAlumnos = 6,
            enDispositivoDocentes = 7
        }
        public enum enAsistenciasAlumnoConFiltroRetirados
        {
            /// <summary>
            /// Asistencias con Alumnos Retirados Desde Matricula
            /// </summary>
            enIncluirRetiradosDesdeOrigen = 0,
            /// <summary>
            /// Numbered 1; leaving the value unset picks the member at 0 above, which includes
            /// withdrawn students.
            /// </summary>
            enExcluirRetiradosDesdeOrigen = 1,
        }
        /// <summary>
        /// Numbers rise from enExcelenteAzul at 0 to enDeficienteRojo at 3, so sorting or comparing
        /// the converted numbers follows that sequence.
        /// </summary>
        public enum enBSCEstado
        {
            enExcelenteAzul = 0,
            enOptimoVerde = 1,
            enPrecaucionAmarillo = 2,
            enDeficienteRojo = 3
        }
        public enum enBuscarRUCDNI
        {
            /// <summary>
            /// enRUC is 0 and is the default when nothing is chosen.
            /// </summary>
            enRUC = 0,
            enDNI = 1
        }
        public enum enCarpetaFtp
        {
            /// <summary>
            /// SIA Arb y Base Datos
            /// </summary>
            SIAARBASE = 0,
            /// <summary>
            /// The folders continue at 1 after SIAARBASE at 0 and run to SIAUPDATEDOCASIS at 7 with
            /// no gaps.
            /// </summary>
            SIANOTICIAS = 1,
            SIAFOTOS = 2,
            SIAHUELLAS = 3,
            SIAUPDATE = 4,
            SIAUPDATEDOC = 5,
            SIAUPDATETIMER = 6,
            SIAUPDATEDOCASIS = 7,
        }
        public enum enCarreraMateriaBusqueda
        {
            /// <summary>
            /// enCarrera is 0 and is the default search target.
            /// </summary>
            enCarrera = 0,
            enMateria = 1,
        }
        public enum enCerrarSeccionCompletaOMateriaIndividual
        {
            /// <summary>
            /// The single subject is 0 even though the type name lists the full section first, so
            /// an unset value closes only one subject.
            /// </summary>
            enCerrarMateriaIndividual = 0,
            enCerrarSeccionCompleta = 1,
        }
        public enum enComprobarDescargarVersion
        {
            /// <summary>
            /// enComprobar is 0, so an unset value only checks and does not download.
            /// </summary>
            enComprobar = 0,
            enDescargar = 1,
        }
        public enum enConectividadActualizacion
        {
            /// <summary>
            /// Two progress stages, 0 for the connectivity check and 1 for the update check.
            /// </summary>
            enRevisandoConectividad = 0,
            enRevisandoActualizacion = 1,
        }
        public enum enConsultaNotasGrupo
        {
            /// <summary>
            /// The administrative query is 0 and therefore the default.
            /// </summary>
            enConsultaXAdministrativo = 0,
            enConsultaXDocente = 1,
        }
        //Funciona para Copiar/Cortar y Pegar
        public enum enCopiarPegar
        {
            /// <summary>
            /// Cutting is 0, so an unset value means cut-and-paste; copying must be chosen as 1.
            /// </summary>
            enCortarYPegar = 0,
            enCopiarYPegar = 1
        }
        public enum enDatosPersonalPersonalSueldos
        {
            /// <summary>
            /// Personal data is 0, salary data is 1.
            /// </summary>
            enDatosPersonal = 0,
            enDatosSueldoPersonal = 1,
        }
        public enum enDestinatariosMSG
        {
            /// <summary>
            /// Three recipient fields numbered 0 to 2; enPara is the default.
            /// </summary>
            enPara = 0,
            enCC = 1,
            enCCO = 2,

        }
        public enum enDestinoCorreo
        {
            /// <summary>
            /// enSistema is 0; single student is 1 and a group of students is 2.
            /// </summary>
            enSistema = 0,
            enAlumnoSolo = 1,
            enGrupoAlumnos = 2,
        }
        public enum enDevolverIDoCodigoAlumno
        {
            /// <summary>
            /// enID is 0, so an unset value asks for the ID rather than the code.
            /// </summary>
            enID = 0,
            enCodigo = 1,
        }
        public enum enDocentesAdministrativos
        {
            /// <summary>
            /// enDocente is 0 and the default.
            /// </summary>
            enDocente = 0,
            enAdministrativo = 1,
        }
        public enum enEFSRT
        {
            /// <summary>
            /// enSI and enNO share their numbers with ModoEFSRT.Si and No, so a cast through int
            /// maps one onto the other: (enEFSRT)(int)ModoEFSRT.No gives enNO. Matricula at 2 has
            /// no counterpart there, and cast back it becomes an unnamed value 2.
            /// </summary>
            enSI = 0,
            enNO = 1,
            Matricula = 2,
        }
        public enum enEstabecerModuloOTotalCreditos
        {
            /// <summary>
            /// Three choices 0 to 2, with enTituloReferencial last.
            /// </summary>
            enModulo = 0,
            enCredito = 1,
            enTituloReferencial = 2,
        }
        //Se usa para establecer nombres a botones de conclusión de trabajo en interface gráfica.
        public enum enEstadoBarraHerramientasStandar
        {
            /// <summary>
            /// enDeshacer is 3 and enGrabar 2 here, but 4 and 5 in enEstadoFormulario, so the two
            /// sets must be passed as members and not swapped through raw numbers.
            /// </summary>
            enLoadForm = 0,
            enAgregar = 1,
            enGrabar = 2,
            enDeshacer = 3,
            enBuscar = 4
        }
        /// <summary>
        /// A static class instead of an enum, because an enum member can hold only a number and
        /// these codes are also needed as strings.
        /// </summary>
        public static class enEstadoCaja
        {
            /// <summary>
            /// The char forms are for comparison with single-character values: 'A' for an open cash
            /// box, 'C' for a closed one.
            /// </summary>
            public const char ACTIVA = 'A';
            public const char CERRADA = 'C';
            /// <summary>
            /// The string forms hold the same letters, "A" and "C", so a char field and a string
            /// field describe the state with the same code.
            /// </summary>
            public const string enEstadoCajaAbierta = "A";
            public const string enEstadoCajaCerrado = "C";
        }

        public enum enEstadoEstadoMatricula
        {
            /// <summary>
            /// enTodos is the last member here, at 4, unlike enAlumnosNuevosAntiguos, where it is
            /// 0; the default is enSoloRegulares.
            /// </summary>
            enSoloRegulares = 0,
            enSoloAlumnosCargo = 1,
            enSoloAdecuacion = 2,
            enSoloAdelanto = 3,
            enTodos = 4
        }
        public enum enEstadoFormulario
        {
            /// <summary>
            /// Seven form states numbered 0 to 6; enSoloLectura at 0 is the default.
            /// </summary>
            enSoloLectura = 0,
            enEscribible = 1,
            enInit = 2,
            enNuevo = 3,
            enDeshacer = 4,
            enGrabar = 5,
            enEliminar = 6
        }
        public enum enEstadoGeneral
        {
            /// <summary>
            /// These are character literals, so enActivo is 65 and enAnulado is 88.
            /// mpObtenerValorAsignado returns those numbers, (char)(int)value gives the letter
            /// back, and ToString gives the member name, not the letter. The default 0 matches
            /// neither member.
            /// </summary>
            enActivo = 'A',
            enAnulado = 'X'
        }
        public enum enEstadoMateria
        {
            /// <summary>
            /// Including students with pending subjects is 0 and the default; the other two numbers
            /// narrow the list.
            /// </summary>
            enIncluirAlumnosCargo = 0,
            enExcluirAlumnosCargo = 1,
            enSoloAlumnosDeCargo = 2
        }
        public enum enEstadoMatricula
        {
            /// <summary>
            /// Five members numbered 0 to 4 across two lines; enRegularesRetiradosAll is 4.
            /// </summary>
            enRegulares = 0, enRetirados = 1, enAnulados = 2,
            enRegularesRetirados = 3, enRegularesRetiradosAll = 4
        }
        public enum enEstadoSINO
        {
            /// <summary>
            /// enSI is 83 and enNO is 78, the codes of S and N; no member is 0, so an unset value
            /// is neither.
            /// </summary>
            enSI = 'S', enNO = 'N'
        }
        public enum enEstadosTareaDetalle
        {
            /// <summary>
            /// P is 80, V 86, T 84 and D 68. The same 68 is enIncrementarDisminuir.enDisminuir, so
            /// raw numbers from different letter sets cannot be told apart.
            /// </summary>
            enPendiente = 'P', enVencida = 'V', enTerminadaATiempo = 'T', enTerminadaADestiempo = 'D'
        }

        /// <summary>
        /// Estado Conformidad de Tramites
        /// </summary>
        public enum enEstadosTramite
        {
            /// <summary>
            /// enPendiente is 0 and the default.
            /// </summary>
            enPendiente = 0,
            enConfirmado = 1,
            enDenegado = 2,
            /// <summary>
            /// enTodos at 3 comes after the three real states and selects all of them.
            /// </summary>
            enTodos = 3
        }
        public enum enFiltroAlumnoConDeuda
        {
            /// <summary>
            /// Showing only students with debt is 0, so an unset filter hides students without
            /// debt.
            /// </summary>
            enVisualizarSoloAlumnosConDeuda = 0,
            enVisualizarTodosLosAlumnos = 1,
        }
        public enum enFiltroTipoTasaEducativa
        {
            /// <summary>
            /// enMostrarTiposTodos is 0, so nothing is hidden unless 1 is chosen.
            /// </summary>
            enMostrarTiposTodos = 0,
            enOcultarMatriculaYPension = 1
        }
        public enum enFormatoFecha
        {
            /// <summary>
            /// The three date orders are 0 to 2, with enDMA as the default.
            /// </summary>
            enDMA = 0,
            enAMD = 1,
            enMDA = 2,
        }
        public enum enFormuarioReporte
        {
            /// <summary>
            /// enFormulario is 0, enReporte is 1.
            /// </summary>
            enFormulario = 0,
            enReporte = 1,
        }
        public enum enHistoriaAlumno
        {
            /// <summary>
            /// Two members on one line: per subject 0, complete 1.
            /// </summary>
            enHistoriaPorMateria = 0, enHistoriaCompleta = 1,
        }
        public enum enImprimirExportar
        {
            enImprimir = 0,
            enExportar = 1,
            /// <summary>
            /// enEnviarMail is 2, after print at 0 and export at 1.
            /// </summary>
            enEnviarMail = 2,
        }
        public enum enIncluirAsistencias
        {
            /// <summary>
            /// Here "yes" is 0. enModificarNotaNotaVacia puts enNO at 0 and enSI at 1, so yes and
            /// no do not share numbers across sets.
            /// </summary>
            enSIIncluyeAsistencias = 0, enNOIncluyeAsistencias = 1
        }
        public enum enIncrementarDisminuir
        {
            enIncrementar = 'I',
            enDisminuir = 'D',
            enSinEfecto = 'S'
        }
        public enum enIndicadorCompetenciaTema
        {
            /// <summary>
            /// enTema 0, enIndicador 1, enCompetencia 2.
            /// </summary>
            enTema = 0, enIndicador = 1, enCompetencia = 2
        }
        public enum enIngresoEgreso
        {
            Ingreso = 0, Egreso = 1,
            /// <summary>
            /// IngresoEgreso is its own value 2, not a bit combination: Ingreso | Egreso is 0 | 1 =
            /// 1, which is Egreso.
            /// </summary>
            IngresoEgreso = 2
        }
        public enum enLlamadaReestructuracionPlanPago
        {
            /// <summary>
            /// Called from a request is 0 and the default.
            /// </summary>
            enLlamadaDesdeTramite = 0, enLlamadaDesdeMatriculasAlumno = 1
        }
        public enum enModificarNotaNotaVacia
        {
            /// <summary>
            /// enNO at 0 makes "do not modify" the default.
            /// </summary>
            enNO = 0, enSI = 1
        }
        public enum enModoEdicion
        {
            /// <summary>
            /// enAgregacion is 0 and the default; enConsulta at 3 is the read-only case.
            /// </summary>
            enAgregacion = 0,
            enModificacion = 1,
            enEliminacion = 2,
            enConsulta = 3
        }
        public enum enModoEdicionCaja
        {
            /// <summary>
            /// Adding a cash box is 0; adding and modifying a cashier are 1 and 2.
            /// </summary>
            enAgregarCaja = 0,
            enAgregarCajero = 1,
            enModificarCajero = 2
        }
        public enum enModoFormulario
        {
            /// <summary>
            /// enBusqueda is 0, so an unset form opens in search mode.
            /// </summary>
            enBusqueda = 0, enABM = 1
        }
        public enum enModoFormularioMaterialBiblioteca
        {
            /// <summary>
            /// enAbm is 0; consultation and stock are 1 and 2.
            /// </summary>
            enAbm = 0,
            enConsulta = 1,
            enStock = 2
        }
        public enum enModoFormularioSeccionVirtual
        {
            /// <summary>
            /// enEdicion is 0 and the default.
            /// </summary>
            enEdicion = 0,
            enSeleccion = 1,
        }
        public enum enModoFormularioSesionesInsumosParametros
        {
            /// <summary>
            /// enSeleccionar is 0; splitting the section is 1.
            /// </summary>
            enSeleccionar = 0,
            enPartirSeccion = 1
        }
        public enum enModoSeleccion
        {
            /// <summary>
            /// Selecting data is 0, typing it in is 1.
            /// </summary>
            enSeleccionaDatos = 0,
            enIntroduceDatos = 1
        }

        /// <summary>
        /// Reasons are numbered 0 to 42 with no gaps, and each trailing comment describes its
        /// request. A new reason would take 43, while changing an existing number changes the
        /// meaning of values already sent.
        /// </summary>
        public enum enMotivoTramite
        {
            enDescuentoXPromedio = 0,    //solicitud de Acuerdo Acadenmico
            enPostergacionFecha = 1,    //Solicitud Generar deuda improrrogable
            enDescuentoEspecial = 2,    //Solicitud de descuento especial
            enDescuentoXPromocion = 3,    //Solicitud de descuento por promocion 
            enCambioPeriodo = 4,    //Solicitud de Cambio Periodo
            enCambioCarrera = 5,    //Solicitud de Cambio Carrera 
            enCambioCiclo = 6,    //Solicitud de Cambio Ciclo
            enCambioTurno = 7,    //Solicitud de Cambio Turno
            enCambioSeccion = 8,    //Solicitud de Cambio Seccion
            enRetiro = 9,    //Solicitud de Retiro
            enReservaMatricula = 10,    //Solicitud de Reserva de Matricula
            enReestructuracionPlanPago = 11,    //Solicitud de Generacion de Nuevo Plan de Pagos :::: Reestructuracion de Plan de Pago
            enExoneracionPlanPago = 12,    //Solicitud de Exoneracion de Cuota
            enBecaCompleta = 13,    //Solicitud de Beca Acuerdo Academico
            enBecaMedia = 14,    //Solicitud de 1/2 Beca Acuerdo Acadenmico
            enBecaUnCuarto = 15,    //Solicitud de 1/4 Beca Acuerdo Academico
            enIncrementoEspecial = 16,    //Solicitud de Incremento Especial
            enDescuentoParentesco = 17,    //Solicitud de descuento por parentesco
            enJustificacionInasistencia = 18,    //Solicitud de Justificacion de Inasistencia de Clases
            enReingreso = 19,    //Solicitud de Reingreso, que sólo se realiza con Alumno con matriculas retiradas
            enRetiroCursoCargo = 20,    //Solicitud de retiro de curso a cargo
            enCambioModalidadEstudio = 21, //solicitud de cambio de modalidad de estudio
            enPermisoParaInasistencia = 22,//Solicitud para pedir un permiso por motivos personales
            enJustificacionTardanzas = 23,//Solicitud para justifica las tardanzas 
            enJustificacionFaltaUniforme = 24,//Solicitud para justificar por la falta de uniforme
            enJustificacionFaltaCarne = 25,//Solicitud para justificar por la falta de carne
            enEntregaTitulo = 26, //solicitud entrega tituloo
            enEntregaCertificadoModularMinedu = 27, //solicitud de certificado modular MINEDU
            enEngregaCertificadoModularInstitucional = 28, //solicitud de certificado modular institucional
            enEntregaDiplomaEgresado = 29, //solicitud de diploma de egresado
            enEntregaCartaPresentacion = 30, //entrega de carta de presentacion
            enEntregaCartaRecomendacion = 31, //entrega de carta de recomendacion
            enEntregaRecordNotas = 32,//entrega de record de notas
            enDuplicadoCarne = 33, //duplicado de carne de estudiante
            enEntregaCertificadoSemestral = 34,//certificado semestral
            enEntregaCertificadoSeminario = 35,//certificado de seguridad industrial
            enEntregaCertificadoCurso = 36,//certificado de Autocad y SCRDUINO
            enEntregaCertificadoProgramaTecnico = 37,//certificado de programa incial
            enFichaPracticasPreProfesionales = 38,// ficha de evaluacion de las practicas Preprofesionales
            enDevolucionDocumentos = 39,
            enExamenSubsanacion = 40,
            enGeneraDeuda = 41,
            /// <summary>
            /// enRetiroPostulante is the highest reason, 42.
            /// </summary>
            enRetiroPostulante = 42, // SE CREO PORQUE EL TRAMITE DE RETIRO NO APLICA PARA LOS POSTULANTES DebidoA que no se podia retirar al postulanrte 
        }

        public enum enNombreUbigeo
        {
            /// <summary>
            /// Place levels numbered 0 to 3 from enPais down to enDistrito, across two lines.
            /// </summary>
            enPais = 0, enDepartamento = 1,
            enProvincia = 2, enDistrito = 3
        }
        public enum enNotaCreditoDebito
        {
            /// <summary>
            /// Credit note 0, debit note 1.
            /// </summary>
            enNotaCredito = 0,
            enNotaDebito = 1,
        }
        public enum enNotasOAsistencias
        {
            /// <summary>
            /// enNotas is 0 and the default.
            /// </summary>
            enNotas = 0,
            enAsistencias = 1
        }

        public enum enOpcionesCaja
        {
            /// <summary>
            /// AC to MA are numbered 0 to 5 in declaration order over three lines.
            /// </summary>
            AC = 0, AJ = 1, IC = 2,
            IJ = 3, MC = 4,
            MA = 5
        }

        /// <summary>
        /// SE USA EN "ExoneracionOAnulYEliminaRegPlanPago" PARA LA ELECCION DE LA OPCION
        /// </summary>
        public enum enOpcionesPlanPagoMatricula
        {
            /// <summary>
            /// enExonerar is 0 and the default; enEliminar is 1 and enAnular 2.
            /// </summary>
            enExonerar = 0,
            enEliminar = 1,
            enAnular = 2
        }
        public enum enOrdenReproteEgresoDetallado
        {
            /// <summary>
            /// Four choices 0 to 3; enSinFiltro is last, so an unset value filters by the
            /// cancellation date.
            /// </summary>
            enFiltrarOrdenarPorFechaCancelacion = 0,
            enFiltrarOrdenarPorFechaProceso = 1,
            enFiltrarOrdenarPorFechaDocumento = 2,
            enSinFiltro = 3
        }
        public enum enOrdenReproteIngresoDetallado
        {
            /// <summary>
            /// Process date 0, document date 1, local document number 2.
            /// </summary>
            enOrdenarPorFechaProceso = 0,
            enOrdenarPorFechaDocumento = 1,
            enOrdenarPorNumeroDocLocal = 2
        }
        public enum enParametrosAcademicos
        {
            /// <summary>
            /// Six levels from enPeriodo at 0 to enSeccion at 5.
            /// </summary>
            enPeriodo = 0,
            enSemestre = 1,
            enCarrera = 2,
            enMateria = 3,
            enTurno = 4,
            enSeccion = 5
        }
        //Se usa para la tabla Permiso
        public enum enPermisosFormularios
        {
            /// <summary>
            /// A is 65, M 77, B 66, C 67, T 84 and Q 81. To store the letter, use (char)(int)value;
            /// ToString yields the member name instead.
            /// </summary>
            enAgregar = 'A',
            enModificar = 'M',
            enBorrar = 'B',
            enConsultar = 'C',
            enControlTotal = 'T',
            enQuitarPermisos = 'Q'
        }
        /// <summary>
        /// One-line set: enAlumno 0, enCliente 1.
        /// </summary>
        public enum enPersonaNaturalOJuridica { enAlumno = 0, enCliente = 1 }

        public enum enProcesoHistorial
        {
            /// <summary>
            /// Four scopes 0 to 3, starting per student.
            /// </summary>
            enPorAlumno = 0,
            enPorGrupo = 1,
            enPorCarrera = 2, 
            enPorPeriodo = 3
        }

        public enum enProcesos
        {
            //*********************Procesos
            enprcAutorizarTransaccion = 0,
            /// <summary>
            /// The process group goes on at 1 after enprcAutorizarTransaccion at 0 and ends at 8;
            /// the form group starts at 9.
            /// </summary>
            enprcEspecialidad = 1,
            enprcMateria = 2,
            enprcTurno = 3,
            enprcAula = 4,
            enprcFeriado = 5,
            enprcSede = 6,
            enprcTipoTasa = 7,
            enprcAlmacen = 8,

            //*********************Formularios
            enfmFichaAlumno = 9,
            /// <summary>
            /// Continues from enfmFichaAlumno at 9 on the line above through enfmCobranzaCliente at
            /// 27.
            /// </summary>
            enfmAdministracion = 10,
            enfmMatriculaWizard = 11,
            enfmInformacionAcademica = 12,
            enfmInformacionAdministrativa = 13,
            enfmDocente = 14,
            enfmRegistroNotas = 15,
            enfmRegistroAsistencias = 16,
            enfmMaestros = 17,
            enfmTasaEducativa = 18,
            enfmCobranza = 19,
            enfmPlanEstudios = 20,
            enfmPensun = 21,
            enfmPersonal = 22,
            enfmSueldos = 23,
            enfmProveedor = 24,
            enfmCompra = 25,
            enfmPagoProveedor = 26,
            enfmCobranzaCliente = 27,

            //*********************Reportes
            enrptAlumnosAll = 28,
            /// <summary>
            /// Continues from enrptAlumnosAll at 28 and reaches enfmDocumentosInternos at 120; the
            /// header comments do not restart the numbering.
            /// </summary>
            enrptPersonalAll = 29,
            enrptDocenteAll = 30,
            enrptEntradaSalida = 31,
            enrptPagosAlumno = 32,
            enfmMatriculasAlumno = 33,
            enrptBalanceXFecha = 34,
            enrptBoletasMatriculasAlumno = 35,
            enrptAlumnosMatriculados = 36,
            enfmCambioCodigo = 37,
            enfmHorarioDocente = 38,
            enrptDeudasAlumnos = 39,
            enrptDeudasPorGrupo = 40,
            enfmRegularizarCtaAlu = 41,
            enrptRegistroAsistenciaXGrupo = 42,
            enrptRegistroAsistenciaIndividual = 43,
            enrptIngresosXFechaDetallado = 44,
            enrptEgresosXFechaDetallado = 45,
            enfmRegistroNotasModi = 46,
            enfmRegistroAsistenciasModi = 47,
            enrptRegistroNotasAcedemicas = 48,
            enrptRegistroAsistenciasAcedemicas = 49,
            enrptSaldosFondo = 50,
            enrptHorariosPersonalDocente = 51,
            enrptAlumnosMatriculadosXGrupo = 52,
            enrptNotasXGrupo = 53,
            enrptNotasXAlumno = 54,
            enrptActas = 55,
            enrptNominas = 56,
            enfmBackupBD = 57,
            enfmRolesAcceso = 58,
            enfmPeriodos = 59,
            enrptActasInternas = 60,
            enfmCuestionarioAlumno = 61,
            enrptAlumnoAusenciaSeguida = 62,
            enfmPagoDocente = 63,
            enfmPagoPersonal = 64,
            enrptProveedorAll = 65,
            enfmGrupos = 66,
            enfmAlumnoPromocion = 67,
            enrptCertificadoNotasAlumno = 68,
            enrptGastosPorCuenta = 69,
            enfmCliente = 70,
            enfmSolicitudDinero = 71,
            enfmIngresos = 72,
            enfmEgresos = 73,
            enfmRendicionSolicitud = 74,
            enfmCuentas = 75,
            enrptIngresosPorCuenta = 76,
            enrptTasasACobrarCobradas = 77,
            enrptAlumnosXEstadoMateria = 78,
            enrptPersonalSueldoAll = 79,
            enfmHistoriaAlumno = 80,
            enfmHorarioPersonal = 81,
            enrptIngresosXFondoXFecha = 82,
            enfmEncuestaRegistro = 83,
            enfmConfigurarNotas = 84,
            enrptPromediosFinales = 85,
            enrptPlanPagoProyectado = 86,
            enrptAlumnosMateriaMatriculados = 87,
            enfmUsuarios = 88,
            enfmMatriculaGrupal = 89,
            enfmConfiguracionPago = 90,
            enfmEdicionMovCuentas = 91,
            enfmAperturaCierreCaja = 92,
            enfmCajaConfiguracion = 93,
            enfmFondoBancoConfig = 94,
            enrptEncuestasResumen = 95,
            enfmBSCTableroControl = 96,
            enfmBSCEstado = 97,
            enfmConfiguracion = 98,
            enfmConfigurarRegistro = 99,
            enfmCargarFotos = 100,
            enfmMateriasCargoRegu = 101,
            enfmJustificacionAsistencia = 102,
            enfmRegistroAsistenciasFinales = 103,
            enfmRegistroAsistenciasInforme = 104,
            enfmInstitucionesEducativas = 105,
            enfmNoticias = 106,
            enfmMensajes = 107,
            enfmAnuncios = 108,
            enfmPensunSesion = 109,
            enfmPlanEstudiosSesion = 110,
            enfmInsumosLista = 111,
            enfmRecetaGeneral = 112,
            enfmPedidoInsumo = 113,
            enfmInventario = 114,
            enfmArticuloEntrada = 115,
            enfmArticuloSalida = 116,
            enfmRecetaPersonal = 117,
            enrptStockArticulos = 118,
            enrptIngresosXCuenta = 119,
            enfmDocumentosInternos = 120,

            //******************** Procesos
            enprcExonerarCuota = 121,
            /// <summary>
            /// Continues from enprcExonerarCuota at 121 above.
            /// </summary>
            enprcAnulaCobranza = 122,
            enprcEliminaRegPlanPago = 123,
            enprcAplicarDescuento = 124,
            enprcAnularRegPlanPago = 125,
            enprcRegistrarNotaExamenFinal = 126,
            enprcSeleccionarDocenteRegNotas = 127,
            enprcSeleccionarDocenteRegAsistencias = 128,
            enprcSeleccionarDocenteIncidenciaGrupal = 129,
            enprcAlumnoIncidencia = 130,
            enprcMateriaTema = 131,
            enprcDisponibilidadDocente = 132,
            enprcReporteDisponibilidadDocente = 133,
            enprcAgenda = 134,
            enprcExportarConglomeradoAsistenciasExcel = 135,

            /// <summary>
            /// Numbering stays consecutive through the blank-separated entries from 136 on.
            /// </summary>
            enprcTramite = 136,
            enprcTramitePlanPago = 137,

            enprcConvalidacion = 138,

            enprcBLTMaterial = 139,
            enprcBLTAutor = 140,
            enprcBLTUbicaciones = 141,
            enprcBLTEditorial = 142,
            enprcBLTAlquiler = 143,
            enprcBLTDevolucion = 144,
            enprcBLTStockBiblioteca = 145,

            enprcPlanCurricular = 146,

            enprcIgreMatMatr = 147,

            enprcPolizasSeguro = 148,

            enprcIncidenciaGrupal = 149,

            enprcAlumnoDocumento = 150,

            enprcAlumnoCarrera = 151,

            enprcArticulosLista = 152,

            enprcReestructurarPlanPagoAlumno = 153,

            enprcReestructurarPlanMateriasAlumno = 154,

            enprcRegistrarDocumentosAlumno = 155,

            enprcRegistrarIncidenciasAlumno = 156,

            enprcRegistrarDatosTitulacion = 157,
            enprcEliminarMatricula = 158,

            enprcAjusteStock = 159,
            enprcDevolucionArticulos = 160,
            enprcConfirmarAula = 161,
            enprcEstablecerSueldo = 162,
            enprcSeleccionarRHPlanillas = 163,

            //Acceso a Roles segun proceso
            enprcRevertirRendicion = 164,
            /// <summary>
            /// Continues from enprcRevertirRendicion at 164 above.
            /// </summary>
            enprcModificarAsistenciasAlu = 165,
            //Nuevos Procesos
            enprcPersonaContejadaConAgenda = 166,
            enprcImportarFechasAgenda = 167,

            enprcSelectCajaYSucursalAperturaCierreCaja = 168,
            /// <summary>
            /// enprcVerIngEgrTodasCajas is 169. The last member, enprcAccedeDCB, is 170, so the
            /// next free number is 171.
            /// </summary>
            enprcVerIngEgrTodasCajas = 169,

            //acceso a maestros
            enprcAccedeDCB = 170,

        }
        public enum enProcesosSub
        {
            /// <summary>
            /// This set starts again at 0: sprExoneraCuota is 0 while enProcesos.enprcExonerarCuota
            /// is 121, so a number from one set cannot be read as the other.
            /// </summary>
            sprExoneraCuota = 0,
            sprAnulaCobranza = 1,
            sprEliminaRegPlanPago = 2,
            sprAplicarDescuentoPlanPago = 3
        }
        /// <summary>
        /// One-line set: students 0, staff 1.
        /// </summary>
        public enum enReporteAsistenciaAluPer { enAlumnos = 0, enPersonal = 1 }
        public enum enRestablecerDocumento
        {
            /// <summary>
            /// The identity document is 0 and the default.
            /// </summary>
            enDocumentoIdentidad = 0,
            enCadenaAleatoria = 1,
        }
        /// <summary>
        /// One-line set: multiple assignment 0, single 1.
        /// </summary>
        public enum enSeleccionMultipleSingle { enAsignacionMultiple = 0, enAsignacionSingle = 1 }
        //para el combobox que elige serie/numero en la generación de documentos
        public enum enSeleccionarSerieNumero
        {
            /// <summary>
            /// Series is 0, number is 1.
            /// </summary>
            enDevolverSerie = 0,
            enDevolverNumero = 1
        }
        public enum enTipoActividad
        {
            /// <summary>
            /// N is 78, A 65, M 77, T 84, D 68 and B 66.
            /// </summary>
            enTipoNoticia = 'N',
            enTipoAviso = 'A',
            enTipoMensaje = 'M',
            enTipoTarea = 'T',
            enTipoDocumento = 'D',
            enTipoBolsaTrabajo = 'B',
        }

        public enum enTipoArticulos
        {
            enInsumos = 'I',
            enInsumosCompra = 'C',
            enActivos = 'A',
            enTodos = 'T',
        }

        public enum enTipoAutonumericoTablaNumeros
        {
            /// <summary>
            /// Barcode 0, document number 1.
            /// </summary>
            enCodigoBarras = 0,
            enNroDocumento = 1
        }
        //Buscar cheques o documentos
        public enum enTipoBusquedaDocumentos { enBuscarCheques = 0, enBuscarDocumentos = 1 }
        /// <summary>
        /// Five search scopes 0 to 4; enBusquedaCompleta is the default.
        /// </summary>
        public enum enTipoBusquedaPlan
        {
            enBusquedaCompleta = 0,
            enBusquedaCarrera = 1,
            enBusquedaXSemestre = 2,
            enBusquedaXTurno = 3,
            enBusquedaXSeccion = 4
        }
        public enum enTipoBusquedaReceta
        {
            /// <summary>
            /// A unitary search is 0 and the default.
            /// </summary>
            enBusquedaUnitaria = 0,
            enBusquedaMultiple = 1,
        }
        public enum enTipoCajaTexto
        {
            /// <summary>
            /// Alfanumerico is 0 and the default text box kind.
            /// </summary>
            Alfanumerico = 0,
            SoloLetras = 1,
            SoloNumeros = 2,
            TipoBusqueda = 3
        }

        public enum enTipoCarreraOCursosYOtros
        {
            /// <summary>
            /// Only degree programs is 0; enVisualizarTodos is 2.
            /// </summary>
            enVisualizarSoloCarreras = 0,
            enVisualizarSoloCursosYOtros = 1,
            enVisualizarTodos = 2
        }
        public enum enTipoCeldaGrilla
        {
            /// <summary>
            /// The text kinds share 0 to 2 with enTipoCajaTexto, but 3 is ComboBox here and
            /// TipoBusqueda there.
            /// </summary>
            TextoAlfanumerico = 0,
            TextoSoloLetras = 1,
            TextoSoloNumeros = 2,
            ComboBox = 3
        }

        public enum enTipoCompra
        {
            /// <summary>
            /// Cash purchase is 0, credit is 1.
            /// </summary>
            enContado = 0,
            enCredito = 1
        }

        /// <summary>
        /// Para Establecer que "Tipo de Cuenta" usara el formulario
        /// </summary>
        public enum enTipoCuenta
        {
            /// <summary>
            /// Cost center is 0 and the default.
            /// </summary>
            enCuentaCentroCosto = 0,
            enCuentaContable = 1
        }
        /// <summary>
        /// Para el formulario "ArticuloLista", saber que lista se Abrira
        /// </summary>
        public enum enTipoDatosArticulo
        {
            /// <summary>
            /// Four lists numbered 0 to 3.
            /// </summary>
            enMarca = 0,
            enGrupo = 1,
            enCategoria = 2,
            enPresentacion = 3
        }

        /// <summary>
        /// Para que formulario cargue los datos correspondientes
        /// </summary>
        public enum enTipoDatosTipoGrupo
        {
            enGrupoInsumos = 'I',
            enGrupoActivos = 'A',
            enSinGrupo = 'S',
            enMarca = 'M',
            enModelo = 'N'
        }

        /// <summary>
        /// Para la venta de Item/Articulo, en la barra de herramientas flotaten de Compra
        /// </summary>
        public enum enTipoDetalleCompra
        {
            /// <summary>
            /// Items 0, articles 1.
            /// </summary>
            enDetallarItems = 0,
            enDetallarArticulos = 1,
        }
        //enSilabo:plan.idDoc1, enReglamentoInterno:plan.idDoc2
        public enum enTipoDocumento
        {
            /// <summary>
            /// S is 83 and R is 82.
            /// </summary>
            enSilabo = 'S',
            enReglamentoInterno = 'R',
        }

        /// <summary>
        /// Para mostrar mensaje o no que sustenta edicion
        /// </summary>
        public enum enTipoEdicionMovCuentas
        {
            /// <summary>
            /// Bulk editing is 0 and the default.
            /// </summary>
            enEdicionMasiva = 0,
            enEdicionEspecifica = 1,
        }
        /// <summary>
        /// Para cambiar o llamar a ejecutar o no el Form "MovimientoCuentasEdicionLista"
        /// </summary>
        public enum enTipoEdicionMovCuentasEnIngEgr
        {
            enEdicionEnIngresos = 0,
            enEdicionEnEgresos = 1,
            /// <summary>
            /// enNinguno is 2, while the default 0 is enEdicionEnIngresos, so "neither" has to be
            /// set explicitly.
            /// </summary>
            enNinguno=2,
}
        //Para indicar con que tipo de migracion trabajará
        public enum enTipoEdicionNotasAsistencias
        {
            /// <summary>
            /// Entry by teacher is 0; modification by administrative staff is 1.
            /// </summary>
            enAgregacionPorDocente = 0,
            enModificacionPorAdministrativo = 1
        }
        /// <summary>
        /// Para diferenciar tipo de egresos en proceso de solicitud de desembolso
        /// </summary>
        public enum enTipoEgreso
        {
            /// <summary>
            /// enSolicitudDesembolso is 0; enDevolucionDineroAPersonal is 2.
            /// </summary>
            enSolicitudDesembolso = 0,
            enEgresosVarios = 1,
            enDevolucionDineroAPersonal = 2
        }
        public enum enTipoEstadisticaPedidoMovimiento
        {
            /// <summary>
            /// Three statistic kinds 0 to 2.
            /// </summary>
            enEstadisticaDeGrupos = 0,
            enEstadisticaDeArticulosXGrupo = 1,
            enEstadisticaDeInsumos = 2
        }
        public enum enTipoEvaluacionTeoricoPractico
        {
            /// <summary>
            /// T is 84, P is 80.
            /// </summary>
            enTeorico = 'T',
            enPractico = 'P'
        }
        public enum enTipoFechasTextBoxDate
        {
            /// <summary>
            /// enFechaActual is 0, so an unset value gives today's date option.
            /// </summary>
            enFechaActual = 0,
            enPrimerFechaMes = 1,
            enUltimaFechaMes = 2
        }
        public enum enTipoFiltroReporteIngresosDetallados
        {
            /// <summary>
            /// Process date 0, document date 1.
            /// </summary>
            enFechaProceso = 0,
            enFechaDocumento = 1
        }
        public enum enTipoFormInteresados
        {
            /// <summary>
            /// Reserving a place is 0, answering the survey is 1.
            /// </summary>
            enSeparacionVacante = 0,
            enResponderEncuesta=1,
        }
        public enum enTipoFormularioNomina
        {
            /// <summary>
            /// Building the payroll is 0, viewing it is 1.
            /// </summary>
            enConfeccionNomina = 0,
            enVisualizacionNomina = 1,
        }

        public enum enTipoFoto
        {
            /// <summary>
            /// F is 70, L 76 and C 67.
            /// </summary>
            enFotoPersona = 'F',
            enLogoEmpresa = 'L',
            enCarnet = 'C'
        }

        public enum enTipoGestionDesempenio
        {
            /// <summary>
            /// Four levels from enUnidad at 0 to enIndicador at 3.
            /// </summary>
            enUnidad = 0,
            enCompetencia = 1,
            enCapacidad = 2,
            enIndicador = 3,
        }
        public enum enTipoGestionInstitucion
        {
            /// <summary>
            /// enBasica 0, enSuperior 1, enMixta 2.
            /// </summary>
            enBasica = 0,
            enSuperior = 1,
            enMixta = 2,
        }
        /// <summary>
        /// Para diferenciar tipo de ingreso en proceso de cobranza
        /// </summary>
        public enum enTipoIngreso
        {
            /// <summary>
            /// Student collection is 0; enRendicionDinero is 3.
            /// </summary>
            enCobranzaAlumno = 0,
            enIngresosVarios = 1,
            enDevolucionDineroACaja = 2,
            enRendicionDinero = 3
        }
        public enum enTipoIngresoInternoCliente
        {
            enIngresoInterno = 'I',
            enIngresoCliente = 'C',
        }
        public enum enTipoInicio
        {
            /// <summary>
            /// Starting from the payroll list is 0, from graduates is 1.
            /// </summary>
            enIniciarDesdeNomina = 0,
            enIniciarDesdeTitulados = 1,
        }
        public enum enTipoInicioFormEleccionTasa
        {
            /// <summary>
            /// Three callers numbered 0 to 2.
            /// </summary>
            enDesdePlantillaPagos = 0,
            enDesdeMatricula = 1,
            enDesdeOtrosForms = 2,
        }

        public enum enTipoInicioSesion
        {
            /// <summary>
            /// Signing in is 0 and the default; password change is 3.
            /// </summary>
            enIniciarSesion = 0,
            enRecuperarContasenia = 1,
            enSeleccionarCorreo = 2,
            enModificarContrasenia = 3
        }

        public enum enTipoListaAlumnos
        {
            /// <summary>
            /// The teachers' list is 0, the administrative list is 1.
            /// </summary>
            enListaAlumnosParaDocentes = 0,
            enListaParaAdministrativos = 1,
        }
        /// <summary>
        /// Para diferenciar que listado llamara
        /// </summary>
        public enum enTipoLlamadaAdmision
        {
            /// <summary>
            /// Admission 0, enrolment 1.
            /// </summary>
            enAdmision = 0,
            enMatricula = 1
        }

        public enum enTipoLlamadaPlantilla
        {
            /// <summary>
            /// From enrolment is 0, from the template is 1.
            /// </summary>
            enDesdeMatricula = 0,
            enDesdePlantilla = 1
        }
        /// <summary>
        /// Se usa en formulario "GrupoMovimiento" para tratar los rorles seleccionados
        /// </summary>
        public enum enTipoMovimientoRol
        {
            /// <summary>
            /// Copying a role is 0; removing from a role is 2.
            /// </summary>
            enCopiarRol = 0,
            enMoverRol = 1,
            enQuitarDeRol = 2
        }

        public enum enTipoNodo
        {
            /// <summary>
            /// One-line pair: parent node 0, child node 1.
            /// </summary>
            enPadre = 0, enHijo = 1
        }

        /// <summary>
        /// Agregado para la nueva opción Historia Académica. Pestaña: Notas y Promedios
        /// </summary>
        public enum enTipoNotasXAlumno
        {
            /// <summary>
            /// Regular subjects 0, EFSRT subjects 1.
            /// </summary>
            enAsignaturasRegulares = 0,
            enAsignaturasEFSRT = 1,
        }

        /// <summary>
        /// Esta enumeracion se usara para evaluar y establecer "options" en formulario JustificacionInasistenciaAlumno
        /// </summary>
        public enum enTipoObservacJustificacionInasistenciaAlumno
        {
            /// <summary>
            /// Lateness note 0, institutional justification 1.
            /// </summary>
            enObservacionTardanza = 0,
            enJustificacionInasistenciaInstitucional = 1,
        }

        public enum enTipoPariente
        {
            /// <summary>
            /// enPadre 0, enMadre 1, enTutor 2.
            /// </summary>
            enPadre = 0,
            enMadre = 1,
            enTutor = 2
        }

        public enum enTipoPedido
        {
            enPedidoPorSesion = 0,
            enPedidoPorEvento = 1,
            enPedidoPorInsumo = 2,
            /// <summary>
            /// enSolicitudArticulo is 3 and enOtros is 4, the last member.
            /// </summary>
            enSolicitudArticulo = 3, //enviado entre almaacenes o por algun otra razon
            enOtros = 4,  //enviado entre almaacenes o por algun otra razon
        }
        /// <summary>
        /// Tipo de plan con el que se introduce o se consulta
        /// </summary>
        public enum enTipoPlan
        {
            /// <summary>
            /// Regular plan 0, additional plan 1.
            /// </summary>
            enPlanRegular = 0,
            enPlanAdicional = 1
        }
        public enum enTipoPlanPago
        {
            /// <summary>
            /// With a template is 0, without one is 1.
            /// </summary>
            enConPlantillaPlanPago = 0,
            enSinPlantillaPlanPago = 1
        }

        public enum enTipoReporte
        {
            enReportePorGrupo = 0,
            enReportePorAlumno = 1,
            /// <summary>
            /// enReporteActaPromedio is 2; Unidad, numbered 3, follows without the en prefix.
            /// </summary>
            enReporteActaPromedio = 2,
            /// <summary>
            /// Notas de una unidad: solo las filas de notas activas.
            /// </summary>
            Unidad = 3,
        }
        /// <summary>
        /// EstadoID numerico de las filas de notas.
        /// </summary>
        public enum enEstado
        {
            /// <summary>
            /// Inactivo is 0, so an unset value reads as inactive, and converting gives 0 or 1.
            /// </summary>
            Inactivo = 0,
            Activo = 1,
        }
        /// <summary>
        /// Opciones de reporte de Agenda
        /// </summary>
        public enum enTipoReporteAgenda
        {
            /// <summary>
            /// Calendar 0, list 1, hour count 2.
            /// </summary>
            enReporteAgendaCalendario = 0,
            enReporteAgendaListado = 1,
            enReporteAgendaConteoHoras = 2,
        }

        public enum enTipoReporteEntradaSalida
        {
            /// <summary>
            /// Administrative staff 0, teachers 1.
            /// </summary>
            enAdministrativos = 0,
            enDocentes = 1
        }
        /// <summary>
        /// Tipo de Plan de Titulacion
        /// </summary>
        public enum enTiposActa
        {
            /// <summary>
            /// Five record kinds numbered 0 to 4.
            /// </summary>
            enTecnologico = 0,
            enCetpro = 1,
            enRegistra = 2,
            enEFSRT = 3,
            enCompetenciasBlandas = 4
        }


        /// <summary>
        /// Tipo de Analisis que se usa para los reportes en lo siguientes reportes:
        /// FormReportesAnalisis 
        /// InsercionLaboralDetalladoVersion2
        /// </summary>
        public enum enTiposAnalisisInsercionLaboral
        {
            /// <summary>
            /// Seven analysis kinds numbered 0 to 6, with enCargos last.
            /// </summary>
            enTipoContrato = 0,
            enMedioContratacion = 1,
            enPersonasACargo = 2,
            enTipoJoranada = 3,
            enSalarioMensual = 4,
            enRelacionEmpleoCarrera = 5,
            enCargos=6
        }


        public enum enTiposArchivo
        {
            /// <summary>
            /// enImagenes at 3 and enPDFImagenes at 4 are their own values, not combinations of the
            /// members above.
            /// </summary>
            enJPG = 0,
            enPNG = 1,
            enPDF = 2,
            enImagenes = 3,
            enPDFImagenes = 4
        }
        public enum enTiposCaja
        {
            /// <summary>
            /// CO, CH and OC are 0 to 2.
            /// </summary>
            CO = 0,
            CH = 1,
            OC = 2,
        }
        public enum enTiposContenidoEvento
        {
            enContenidoMiniatura = 0,
            enContenidoFull = 1,
            /// <summary>
            /// Voucher is 2 and has no en prefix.
            /// </summary>
            Voucher = 2,
        }
        /// <summary>
        /// Para establecer opción tipo generico/especifico en formulario Tasa Educativa
        /// </summary>
        public enum enTiposEspGenEsp
        {
            /// <summary>
            /// G is 71, E is 69.
            /// </summary>
            enTasaGenerica = 'G',
            enTasaEspecifica = 'E'
        }

        public enum enTiposEvento
        {
            /// <summary>
            /// Job board 0, event 1.
            /// </summary>
            enBolsaTrabajo = 0,
            enEvento = 1,
        }
        public enum enTiposFondo
        {
            /// <summary>
            /// Bancos is 0 and the default.
            /// </summary>
            Bancos = 0,
            Fondos = 1,
        }

        public enum enTiposModBiblioteca
        {
            /// <summary>
            /// Authors 0, publisher 1, location 2.
            /// </summary>
            enAutores = 0,
            enEditorial = 1,
            enUbicacion = 2
        }

        public enum enTiposPantallaInfMatricula
        {
            /// <summary>
            /// Academic 0, administrative 1, total 2.
            /// </summary>
            enInformacionMatriculaAcademica = 0,
            enInformacionMatriculaAdministrativa = 1,
            enInformacionMatriculaTotal = 2,
        }

        public enum enTotalBaseImponibleIgvDcto
        {
            /// <summary>
            /// Four totals numbered 0 to 3, with enTotalGeneral last.
            /// </summary>
            enDcto = 0,
            enBaseImponible = 1,
            enIgv = 2,
            enTotalGeneral = 3
        }

        public enum enTotalesDetalladosCierreCajaEstructura
        {
            /// <summary>
            /// Detailed totals 0, grouped totals 1.
            /// </summary>
            enMostrarTotalesDetallados = 0,
            enMostrarTotalesAgrupados = 1
        }
        public enum enTransmisionEmisionAnulacion
        {
            /// <summary>
            /// Issue 0, cancellation 1.
            /// </summary>
            enTransmitirEmision = 0,
            enTransmitirAnulacion = 1,
        }

        public enum enTypeOpenForm
        {
            /// <summary>
            /// Three ways of opening a form, 0 to 2.
            /// </summary>
            enFormRibbonChildrenMdi = 0,
            enFormXtraForm = 1,
            enFormXtraFormMdi = 2
        }
        /// <summary>
        /// PARA SABER A QUE VISUALIZACION ENVIAR Conglomerado. 2 opciones: FormularioHabitual y CambioGruposASistencias (Este último es un ventana flotante del primer form mencionado)
        /// </summary>
        public enum enVisualizacionConglomerado
        {
            /// <summary>
            /// enDesdeCambioGrupo is 0, so an unset value targets the floating window, not the
            /// usual form.
            /// </summary>
            enDesdeCambioGrupo = 0,
            enDesdeFormularioHabitual = 1//dashboard 
        }
        public enum enVisualizarNotasPeriodos
        {
            /// <summary>
            /// Open periods 0, closed 1, all 2.
            /// </summary>
            enVisualizarNotasPeriodosAbiertos = 0,
            enVisualizarNotasPeriodosCerrados = 1,
            enVisualizarNotasTodosLosPeriodos = 2,
        }
        /// <summary>
        /// The number an option of any of these sets stands for, as sent to the procedures.
        /// </summary>
        public static int mpObtenerValorAsignado(System.Enum valor)
        {
            // Convert.ToInt32 reads the member's number, so enMotivoTramite.enRetiro gives 9 and
            // enEstadoSINO.enSI gives 83. A null argument goes to the object overload, which
            // returns 0.
            return System.Convert.ToInt32(valor);
        }
        /// <summary>
        /// Codes of student, enrolment and relative states and of list orders, compared with the
        /// text columns of the rows.
        /// </summary>
        public const string gcSIAPPConcluido = "SI";
        /// <summary>
        /// Because these fields are const, their text is copied into code that uses them when that
        /// code is compiled, so changing a value requires rebuilding that code.
        /// </summary>
        public const string gcParienteTipoIDPadre = "P";
        public const string gcParienteTipoIDMadre = "M";
        /// <summary>
        /// One letter marks a withdrawn state.
        /// </summary>
        public const string gcEstadoRetirado = "R";
        /// <summary>
        /// New and old students are "N" and "A".
        /// </summary>
        public const string gcEstadoAlumnoIDNuevo = "N";
        public const string gcEstadoAlumnoIDAntiguo = "A";
        public const string gcEstadoAlumnoLibre = "L";
        /// <summary>
        /// SemiLibre is the two-letter "SL" and Libre is "L", so they are separate codes.
        /// </summary>
        public const string gcEstadoAlumnoSemiLibre = "SL";
        public const string gcEstadoAlumnoParcial = "PA";
        /// <summary>
        /// These two take their text from PeldeZa.CNConstantes; a const can only be set from
        /// another constant, so those fields must be constants too.
        /// </summary>
        public const string gcOrdenadoPorCodigoDesc = PeldeZa.CNConstantes.gcOrdenadoPorCodigoDesc;
        public const string gcOrdenadoPorSeccionDesc = PeldeZa.CNConstantes.gcOrdenadoPorSeccionDesc;
        /// <summary>
        /// Unlike the two above, this ordering text is written here as a literal.
        /// </summary>
        public const string gcOrdenadoPorCicloDesc = "CICLO DESC";
        /// <summary>
        /// A fixed three-letter text, "SAC".
        /// </summary>
        public const string gcEmpresaSAC = "SAC";
    }
}
