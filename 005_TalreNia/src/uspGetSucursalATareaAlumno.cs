/*
 * Declares six flat record classes, each a set of public properties that read and write matching
 * private fields with no validation, conversion or methods. The classes share no base type and
 * reference none of one another, so each is filled and read on its own. The same names carry
 * different types in different classes: SucursalID is short in uspGetSucursalAll_Result but short?
 * in the two other branch records, and PersonalID is int? in one record but int in another.
 * Copying between them therefore needs explicit null handling. Non-nullable members start at 0 or
 * false until assigned, and nullable ones start at null.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalreNia
{
    /// <summary>
    /// Two-member record pairing a nullable short identifier with a name; either may be null, so a
    /// caller displaying it has to handle a row with no identifier.
    /// </summary>
    public class uspGetSucursalActivaPersonal_Result
    {
        /// <summary>
        /// short? here, unlike the short in uspGetSucursalAll_Result; assigning this to that type
        /// needs .Value, which throws on null, or a fallback such as SucursalID ?? 0.
        /// </summary>
        public Nullable<short> SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }

        public string NombreSucursal
        {
            get
            {
                return this.nombreSucursal;
            }
            set
            {
                this.nombreSucursal = value;
            }
        }

        /// <summary>
        /// Backing fields; both start null until set.
        /// </summary>
        private Nullable<short> sucursalID;
        private string nombreSucursal;
    }

    /// <summary>
    /// Wide record holding a branch's identity, status, address and Sunat-prefixed settings as
    /// separate members; every text member is an independent string, so nothing here keeps them in
    /// step with one another.
    /// </summary>
    public class uspGetSucursalAll_Result
    {
        /// <summary>
        /// Non-nullable short, so this starts at 0 when never set and can be assigned to the short?
        /// SucursalID of the other records implicitly, while the reverse direction needs an
        /// explicit null check.
        /// </summary>
        public short SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }

        public string NombreSucursal
        {
            get
            {
                return this.nombreSucursal;
            }
            set
            {
                this.nombreSucursal = value;
            }
        }

        /// <summary>
        /// Tri-state: null, true or false. Filtering with Habilitada == true excludes both false
        /// and null rows, whereas Habilitada != false keeps null rows.
        /// </summary>
        public Nullable<bool> Habilitada
        {
            get
            {
                return this.habilitada;
            }
            set
            {
                this.habilitada = value;
            }
        }

        public string Direccion
        {
            get
            {
                return this.direccion;
            }
            set
            {
                this.direccion = value;
            }
        }

        public string Telefono
        {
            get
            {
                return this.telefono;
            }
            set
            {
                this.telefono = value;
            }
        }

        /// <summary>
        /// Status is kept as free text; no set of allowed values is enforced, so comparisons
        /// against it are plain ordinal string equality unless the caller chooses otherwise.
        /// </summary>
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }
            set
            {
                this.estadoID = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }

        /// <summary>
        /// Held as a string rather than a bool, so whatever text was assigned comes back unchanged;
        /// interpreting it as yes or no is left to the caller.
        /// </summary>
        public string SunatFactuElectSN
        {
            get
            {
                return this.sunatFactuElectSN;
            }
            set
            {
                this.sunatFactuElectSN = value;
            }
        }

        public string SunatRUC
        {
            get
            {
                return this.sunatRUC;
            }
            set
            {
                this.sunatRUC = value;
            }
        }

        public string SunatNombreComercial
        {
            get
            {
                return this.sunatNombreComercial;
            }
            set
            {
                this.sunatNombreComercial = value;
            }
        }

        public string SunatRazonSocial
        {
            get
            {
                return this.sunatRazonSocial;
            }
            set
            {
                this.sunatRazonSocial = value;
            }
        }

        public string SunatUbigeo
        {
            get
            {
                return this.sunatUbigeo;
            }
            set
            {
                this.sunatUbigeo = value;
            }
        }

        public string SunatDireccionEmpresa
        {
            get
            {
                return this.sunatDireccionEmpresa;
            }
            set
            {
                this.sunatDireccionEmpresa = value;
            }
        }

        public string SunatDepartamento
        {
            get
            {
                return this.sunatDepartamento;
            }
            set
            {
                this.sunatDepartamento = value;
            }
        }

        public string SunatProvincia
        {
            get
            {
                return this.sunatProvincia;
            }
            set
            {
                this.sunatProvincia = value;
            }
        }

        public string SunatDistrito
        {
            get
            {
                return this.sunatDistrito;
            }
            set
            {
                this.sunatDistrito = value;
            }
        }

        public string SunatSolUsuario
        {
            get
            {
                return this.sunatSolUsuario;
            }
            set
            {
                this.sunatSolUsuario = value;
            }
        }

        /// <summary>
        /// Like every member here, the assigned text is stored and returned exactly as given, with
        /// no transformation in the setter or getter.
        /// </summary>
        public string SunatSolPassword
        {
            get
            {
                return this.sunatSolPassword;
            }
            set
            {
                this.sunatSolPassword = value;
            }
        }

        public string SunatSolPasswordCertDig
        {
            get
            {
                return this.sunatSolPasswordCertDig;
            }
            set
            {
                this.sunatSolPasswordCertDig = value;
            }
        }

        /// <summary>
        /// Backing fields in property order; sucursalID starts at 0, habilitada and all strings at
        /// null.
        /// </summary>
        private short sucursalID;
        private string nombreSucursal;
        private Nullable<bool> habilitada;
        private string direccion;
        private string telefono;
        private string estadoID;
        private string descripcion;
        private string sunatFactuElectSN;
        private string sunatRUC;
        private string sunatNombreComercial;
        private string sunatRazonSocial;
        private string sunatUbigeo;
        private string sunatDireccionEmpresa;
        private string sunatDepartamento;
        private string sunatProvincia;
        private string sunatDistrito;
        private string sunatSolUsuario;
        private string sunatSolPassword;
        private string sunatSolPasswordCertDig;
    }

    /// <summary>
    /// Three-member record linking a branch identifier and name to a PersonalID; all three are
    /// nullable, so any of them may be missing in a given instance.
    /// </summary>
    public class uspGetSucursalPersonaMultiple_Result
    {
        public Nullable<short> SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }

        public string NombreSucursal
        {
            get
            {
                return this.nombreSucursal;
            }
            set
            {
                this.nombreSucursal = value;
            }
        }

        /// <summary>
        /// int? here but plain int in uspGetSueldoPersonal_Result; matching the two requires
        /// handling null, for example by comparing with PersonalID == other.PersonalID, which lifts
        /// and is false when this side is null.
        /// </summary>
        public Nullable<int> PersonalID
        {
            get
            {
                return this.personalID;
            }
            set
            {
                this.personalID = value;
            }
        }

        /// <summary>
        /// Backing fields; each starts null.
        /// </summary>
        private Nullable<short> sucursalID;
        private string nombreSucursal;
        private Nullable<int> personalID;
    }

    /// <summary>
    /// Salary row keyed by two plain ints with type and condition kept both as code strings and as
    /// description strings; nothing here checks that a code and its description agree.
    /// </summary>
    public class uspGetSueldoPersonal_Result
    {
        public int PersonalSueldoID
        {
            get
            {
                return this.personalSueldoID;
            }
            set
            {
                this.personalSueldoID = value;
            }
        }

        /// <summary>
        /// Non-nullable, so a row never assigned a PersonalID reports 0 rather than null.
        /// </summary>
        public int PersonalID
        {
            get
            {
                return this.personalID;
            }
            set
            {
                this.personalID = value;
            }
        }

        public string NombrePersonal
        {
            get
            {
                return this.nombrePersonal;
            }
            set
            {
                this.nombrePersonal = value;
            }
        }

        /// <summary>
        /// Code and description pairs (TipoSueldoID with TipoSueldo, TipoCondicionID with
        /// TipoCondicion) are independent strings; changing one does not update the other.
        /// </summary>
        public string TipoSueldoID
        {
            get
            {
                return this.tipoSueldoID;
            }
            set
            {
                this.tipoSueldoID = value;
            }
        }

        public string TipoCondicionID
        {
            get
            {
                return this.tipoCondicionID;
            }
            set
            {
                this.tipoCondicionID = value;
            }
        }

        public string TipoSueldo
        {
            get
            {
                return this.tipoSueldo;
            }
            set
            {
                this.tipoSueldo = value;
            }
        }

        public string TipoCondicion
        {
            get
            {
                return this.tipoCondicion;
            }
            set
            {
                this.tipoCondicion = value;
            }
        }

        /// <summary>
        /// decimal? amount; null means no amount, and lifted arithmetic such as MontoSueldo * 2
        /// yields null in that case rather than 0.
        /// </summary>
        public Nullable<decimal> MontoSueldo
        {
            get
            {
                return this.montoSueldo;
            }
            set
            {
                this.montoSueldo = value;
            }
        }

        /// <summary>
        /// Backing fields; the two ints start at 0, the rest at null.
        /// </summary>
        private int personalSueldoID;
        private int personalID;
        private string nombrePersonal;
        private string tipoSueldoID;
        private string tipoCondicionID;
        private string tipoSueldo;
        private string tipoCondicion;
        private Nullable<decimal> montoSueldo;
    }

    /// <summary>
    /// Generic key and value row whose meaning depends on Identificador and CampoID; it carries two
    /// value strings and an optional ordering byte, and nothing here sorts, filters or groups rows.
    /// </summary>
    public class uspGetTablaGenerica_Result
    {
        /// <summary>
        /// Plain bool, so it defaults to false and cannot express "unknown", unlike the nullable
        /// Visible flag in the same record.
        /// </summary>
        public bool CampoTitulo
        {
            get
            {
                return this.campoTitulo;
            }
            set
            {
                this.campoTitulo = value;
            }
        }

        public string Identificador
        {
            get
            {
                return this.identificador;
            }
            set
            {
                this.identificador = value;
            }
        }

        public string CampoID
        {
            get
            {
                return this.campoID;
            }
            set
            {
                this.campoID = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }

        /// <summary>
        /// Valor and Valor2 are separate strings with no relation enforced between them; either or
        /// both may be null.
        /// </summary>
        public string Valor
        {
            get
            {
                return this.valor;
            }
            set
            {
                this.valor = value;
            }
        }

        public string Valor2
        {
            get
            {
                return this.valor2;
            }
            set
            {
                this.valor2 = value;
            }
        }

        /// <summary>
        /// Nullable byte, so a set value lies in 0..255; an explicit cast from a larger int in an
        /// unchecked context wraps, for example (byte)300 becomes 44. Ordering by this puts null
        /// first in LINQ ascending sorts, since Comparer for nullable types ranks null below any
        /// value.
        /// </summary>
        public Nullable<byte> Orden
        {
            get
            {
                return this.orden;
            }
            set
            {
                this.orden = value;
            }
        }

        public string DescripcionAux
        {
            get
            {
                return this.descripcionAux;
            }
            set
            {
                this.descripcionAux = value;
            }
        }

        /// <summary>
        /// Tri-state flag; Visible == true treats null as not visible, while
        /// Visible.GetValueOrDefault(true) would treat it as visible, so the chosen test decides
        /// how null rows behave.
        /// </summary>
        public Nullable<bool> Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }

        public string EmpresaID
        {
            get
            {
                return this.empresaID;
            }
            set
            {
                this.empresaID = value;
            }
        }

        /// <summary>
        /// Backing fields; campoTitulo starts false, the others null.
        /// </summary>
        private bool campoTitulo;
        private string identificador;
        private string campoID;
        private string descripcion;
        private string valor;
        private string valor2;
        private Nullable<byte> orden;
        private string descripcionAux;
        private Nullable<bool> visible;
        private string empresaID;
    }

    /// <summary>
    /// Wide record joining a task's definition (title, dates, grading flags) with one student's
    /// submission (comments, state, delivery and grading times, grade text, file count) and the
    /// student's names and academic identifiers, all as independent members.
    /// </summary>
    public class uspGetTareaAlumno_Result
    {
        public string TituloTarea
        {
            get
            {
                return this.tituloTarea;
            }
            set
            {
                this.tituloTarea = value;
            }
        }

        public string DescripcionTarea
        {
            get
            {
                return this.descripcionTarea;
            }
            set
            {
                this.descripcionTarea = value;
            }
        }

        /// <summary>
        /// Plain int like TareaAlumnoID, reading 0 until assigned; TareaID and AlumnoID, by
        /// contrast, are nullable.
        /// </summary>
        public int LeccionID
        {
            get
            {
                return this.leccionID;
            }
            set
            {
                this.leccionID = value;
            }
        }

        public Nullable<int> RegistroNotasID
        {
            get
            {
                return this.registroNotasID;
            }
            set
            {
                this.registroNotasID = value;
            }
        }

        public Nullable<int> CriterioID
        {
            get
            {
                return this.criterioID;
            }
            set
            {
                this.criterioID = value;
            }
        }

        /// <summary>
        /// Tri-state flag; code that branches on Calificable == true treats null the same as false.
        /// </summary>
        public Nullable<bool> Calificable
        {
            get
            {
                return this.calificable;
            }
            set
            {
                this.calificable = value;
            }
        }

        /// <summary>
        /// Only a stored flag; no member here enforces the start and end dates, so any check of a
        /// delivery time against them has to be done by the caller using this flag.
        /// </summary>
        public Nullable<bool> RestringirFecha
        {
            get
            {
                return this.restringirFecha;
            }
            set
            {
                this.restringirFecha = value;
            }
        }

        /// <summary>
        /// Both bounds are DateTime?; a check such as now &gt;= FechaHoraInicioTarea &amp;&amp; now
        /// &lt;= FechaHoraTerminoTarea is false when either bound is null, because lifted
        /// comparisons with null return false.
        /// </summary>
        public Nullable<System.DateTime> FechaHoraInicioTarea
        {
            get
            {
                return this.fechaHoraInicioTarea;
            }
            set
            {
                this.fechaHoraInicioTarea = value;
            }
        }

        public Nullable<System.DateTime> FechaHoraTerminoTarea
        {
            get
            {
                return this.fechaHoraTerminoTarea;
            }
            set
            {
                this.fechaHoraTerminoTarea = value;
            }
        }

        /// <summary>
        /// Non-nullable identifier that reads 0 when never set.
        /// </summary>
        public int TareaAlumnoID
        {
            get
            {
                return this.tareaAlumnoID;
            }
            set
            {
                this.tareaAlumnoID = value;
            }
        }

        public Nullable<int> TareaID
        {
            get
            {
                return this.tareaID;
            }
            set
            {
                this.tareaID = value;
            }
        }

        public Nullable<int> AlumnoID
        {
            get
            {
                return this.alumnoID;
            }
            set
            {
                this.alumnoID = value;
            }
        }

        public string ComentarioAlumno
        {
            get
            {
                return this.comentarioAlumno;
            }
            set
            {
                this.comentarioAlumno = value;
            }
        }

        public string ComentarioDocente
        {
            get
            {
                return this.comentarioDocente;
            }
            set
            {
                this.comentarioDocente = value;
            }
        }

        public string EstadoIDTareaAlumno
        {
            get
            {
                return this.estadoIDTareaAlumno;
            }
            set
            {
                this.estadoIDTareaAlumno = value;
            }
        }

        /// <summary>
        /// Delivery time may be null for a task not yet delivered; comparing
        /// FechaHoraEntregaTareaAlumno &gt; FechaHoraTerminoTarea returns false when either side is
        /// null, so a null time is never reported as late.
        /// </summary>
        public Nullable<System.DateTime> FechaHoraEntregaTareaAlumno
        {
            get
            {
                return this.fechaHoraEntregaTareaAlumno;
            }
            set
            {
                this.fechaHoraEntregaTareaAlumno = value;
            }
        }

        public Nullable<System.DateTime> FechaHoraCalificacionDocente
        {
            get
            {
                return this.fechaHoraCalificacionDocente;
            }
            set
            {
                this.fechaHoraCalificacionDocente = value;
            }
        }

        public string ApellidoPaterno
        {
            get
            {
                return this.apellidoPaterno;
            }
            set
            {
                this.apellidoPaterno = value;
            }
        }

        public string ApellidoMaterno
        {
            get
            {
                return this.apellidoMaterno;
            }
            set
            {
                this.apellidoMaterno = value;
            }
        }

        public string Nombres
        {
            get
            {
                return this.nombres;
            }
            set
            {
                this.nombres = value;
            }
        }

        /// <summary>
        /// Stored separately from ApellidoPaterno, ApellidoMaterno and Nombres; no member builds it
        /// from them, so it can differ from those parts if they are changed on their own.
        /// </summary>
        public string NombresCompletosAlumno
        {
            get
            {
                return this.nombresCompletosAlumno;
            }
            set
            {
                this.nombresCompletosAlumno = value;
            }
        }

        public Nullable<short> PeriodoID
        {
            get
            {
                return this.periodoID;
            }
            set
            {
                this.periodoID = value;
            }
        }

        public Nullable<short> CarreraID
        {
            get
            {
                return this.carreraID;
            }
            set
            {
                this.carreraID = value;
            }
        }

        /// <summary>
        /// Nullable byte, limited to 0..255 when set, as are TurnoID and Orden; PeriodoID,
        /// CarreraID and MateriaID use short instead.
        /// </summary>
        public Nullable<byte> SemestreID
        {
            get
            {
                return this.semestreID;
            }
            set
            {
                this.semestreID = value;
            }
        }

        public Nullable<short> MateriaID
        {
            get
            {
                return this.materiaID;
            }
            set
            {
                this.materiaID = value;
            }
        }

        public Nullable<byte> TurnoID
        {
            get
            {
                return this.turnoID;
            }
            set
            {
                this.turnoID = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return this.seccionID;
            }
            set
            {
                this.seccionID = value;
            }
        }

        /// <summary>
        /// Grade is text, not a number; summing or averaging it needs parsing, for example
        /// decimal.TryParse, and a null or non-numeric value has to be handled by the caller.
        /// </summary>
        public string NotaAlumno
        {
            get
            {
                return this.notaAlumno;
            }
            set
            {
                this.notaAlumno = value;
            }
        }

        /// <summary>
        /// Nullable count; null differs from 0 here, and CantidadArchivos &gt; 0 is false for null,
        /// so a null count is treated like no files by that test.
        /// </summary>
        public Nullable<int> CantidadArchivos
        {
            get
            {
                return this.cantidadArchivos;
            }
            set
            {
                this.cantidadArchivos = value;
            }
        }

        /// <summary>
        /// Backing fields in property order; leccionID and tareaAlumnoID start at 0, and every
        /// other field starts at null.
        /// </summary>
        private string tituloTarea;
        private string descripcionTarea;
        private int leccionID;
        private Nullable<int> registroNotasID;
        private Nullable<int> criterioID;
        private Nullable<bool> calificable;
        private Nullable<bool> restringirFecha;
        private Nullable<System.DateTime> fechaHoraInicioTarea;
        private Nullable<System.DateTime> fechaHoraTerminoTarea;
        private int tareaAlumnoID;
        private Nullable<int> tareaID;
        private Nullable<int> alumnoID;
        private string comentarioAlumno;
        private string comentarioDocente;
        private string estadoIDTareaAlumno;
        private Nullable<System.DateTime> fechaHoraEntregaTareaAlumno;
        private Nullable<System.DateTime> fechaHoraCalificacionDocente;
        private string apellidoPaterno;
        private string apellidoMaterno;
        private string nombres;
        private string nombresCompletosAlumno;
        private Nullable<short> periodoID;
        private Nullable<short> carreraID;
        private Nullable<byte> semestreID;
        private Nullable<short> materiaID;
        private Nullable<byte> turnoID;
        private string seccionID;
        private string notaAlumno;
        private Nullable<int> cantidadArchivos;
    }
}
