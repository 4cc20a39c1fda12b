/*
 * Holds one flat record that pairs AlumnoID and CarreraID with personal, document, date, status,
 * credit and module values, lookup ids and the description texts beside them. Each private field
 * sits behind a public property that stores and returns values unchanged; TipoDocumentoInstitucion
 * is the only one declared as an auto-property without a named field. Nothing is computed from
 * another member: an id and its Descri or Nombre text are set independently, so keeping the pair
 * consistent is up to the code that fills the object. Unassigned members keep their type defaults,
 * which is null for the nullable dates and DateTime.MinValue for FechaInicio.
 */
using System;

using System.Data.SqlClient;

namespace PeldeZa
{
   public  class ENTGetCarrerasAlumno_Result
    {
        /// <summary>
        /// An int, unlike the short carreraID, so it reaches 2147483647 while carreraID stops at
        /// 32767.
        /// </summary>
        private int alumnoCarreraID;
        private int alumnoID;
        private string codigoAlumno;
        private string nombresAlumno;
        /// <summary>
        /// A short id whose text is held separately in descriTipoDocumento; changing one does not
        /// update the other.
        /// </summary>
        private short tipoDocumentoID;
        private string nroDocumento;
        /// <summary>
        /// Nullable, so a missing value reads as null; reading .Value while it is null throws
        /// InvalidOperationException, so check HasValue first.
        /// </summary>
        private DateTime? fechaNacimiento;
        private string sexo;
        private short carreraID;
        private string nombreCarrera;
        /// <summary>
        /// Both period ids are non-nullable shorts, so an unset one reads 0; their names live
        /// separately in nombrePeriodoEgreso and nombrePeriodoIngreso.
        /// </summary>
        private short periodoIDEgreso;
        private short periodoIDIngreso;
        /// <summary>
        /// Non-nullable unlike fechaEgreso, fechaTitulacion and fechaBachiller, so when unset it
        /// reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime fechaInicio;
        private string estadoID;
        private string promocion;
        private string codigoGrupo;
        /// <summary>
        /// This and the other SiNo fields, like concluido, are strings, so any text, empty or null
        /// is accepted; antiguoSN and seleccionado are the only members typed as bool.
        /// </summary>
        private string tituladoSiNo;
        private string bachillerSiNo;
        private string concluido;
        private string nombreProyecto;
        /// <summary>
        /// When sorted with the default comparer for DateTime?, as OrderBy does, null values come
        /// before every real date.
        /// </summary>
        private DateTime? fechaEgreso;
        private DateTime? fechaTitulacion;
        private DateTime? fechaBachiller;
        private string comentario;
        private string nroTituloInstitucion;
        private string nroConstanciaEgreso;
        private string codigoBachiller;
        /// <summary>
        /// Decimal allows fractional totals such as 2.5m, while nroTotalModulos beside it is a byte
        /// capped at 255.
        /// </summary>
        private decimal nroTotalCreditos;
        private byte nroTotalModulos;
        /// <summary>
        /// A string id, unlike the byte ids that follow, so it compares as text and defaults to
        /// null instead of 0.
        /// </summary>
        private string modalidadServicioID;
        /// <summary>
        /// The byte ids hold 0 to 255 and read 0 when unset, which cannot be told apart from an
        /// assigned 0.
        /// </summary>
        private byte tipoSustentacionID;
        private byte modalidadSustentacionID;
        private string idioma;
        private byte nivelFormativoID;
        /// <summary>
        /// Kept as text, so a code with leading zeros keeps them, which a numeric field would drop.
        /// </summary>
        private string ubigeoInstitucion;
        private string direccionInstitucion;
        private string documentoAReemplazar;
        private string trabajaSiNo;
        private string trabajaEnSuRamoSiNo;
        private string pasantiaSiNo;
        /// <summary>
        /// Non-nullable int, so an instance with no value set reads 0 here.
        /// </summary>
        private int empresaIDPasantia;
        /// <summary>
        /// pensunID, planCurricularID and sucursalID are shorts that read 0 until assigned, since
        /// short cannot hold null.
        /// </summary>
        private short pensunID;
        private string nombrePeriodoIngreso;
        private string nombrePeriodoEgreso;
        private string descriUbigeoInstitucion;
        private string descriTipoDocumento;
        private string descriNivelFormativo;
        private string descriModalidadServicio;
        private string descriTipoSustentacion;
        private string descriModalidadSustentacion;
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool antiguoSN;
        /// <summary>
        /// Defaults to false; each instance has its own value, as the class holds no static state.
        /// </summary>
        private bool seleccionado;
        private short planCurricularID;
        private short sucursalID;

        /// <summary>
        /// Leaves every member at its default: strings null, numbers 0, bools false, DateTime
        /// fields DateTime.MinValue and DateTime? fields null.
        /// </summary>
        public ENTGetCarrerasAlumno_Result()
        {
        }

        /// <summary>
        /// Properties are plain get/set pairs over the fields above; setting one never touches
        /// another, so changing CarreraID leaves NombreCarrera as it was.
        /// </summary>
        public int AlumnoCarreraID
        {
            get
            {
                return this.alumnoCarreraID;
            }

            set
            {
                this.alumnoCarreraID = value;
            }
        }

        public int AlumnoID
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

        public string CodigoAlumno
        {
            get
            {
                return this.codigoAlumno;
            }

            set
            {
                this.codigoAlumno = value;
            }
        }

        public string NombresAlumno
        {
            get
            {
                return this.nombresAlumno;
            }

            set
            {
                this.nombresAlumno = value;
            }
        }

        public short TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoID;
            }

            set
            {
                this.tipoDocumentoID = value;
            }
        }

        public string NroDocumento
        {
            get
            {
                return this.nroDocumento;
            }

            set
            {
                this.nroDocumento = value;
            }
        }

        public DateTime? FechaNacimiento
        {
            get
            {
                return this.fechaNacimiento;
            }

            set
            {
                this.fechaNacimiento = value;
            }
        }

        public string Sexo
        {
            get
            {
                return this.sexo;
            }

            set
            {
                this.sexo = value;
            }
        }

        public short CarreraID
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

        public string NombreCarrera
        {
            get
            {
                return this.nombreCarrera;
            }

            set
            {
                this.nombreCarrera = value;
            }
        }

        public short PeriodoIDEgreso
        {
            get
            {
                return this.periodoIDEgreso;
            }

            set
            {
                this.periodoIDEgreso = value;
            }
        }

        public short PeriodoIDIngreso
        {
            get
            {
                return this.periodoIDIngreso;
            }

            set
            {
                this.periodoIDIngreso = value;
            }
        }

        /// <summary>
        /// Returns the stored value directly; with no null state, a check for an unset start date
        /// has to compare against DateTime.MinValue.
        /// </summary>
        public DateTime FechaInicio
        {
            get
            {
                return this.fechaInicio;
            }

            set
            {
                this.fechaInicio = value;
            }
        }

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

        public string Promocion
        {
            get
            {
                return this.promocion;
            }

            set
            {
                this.promocion = value;
            }
        }

        public string CodigoGrupo
        {
            get
            {
                return this.codigoGrupo;
            }

            set
            {
                this.codigoGrupo = value;
            }
        }

        public string TituladoSiNo
        {
            get
            {
                return this.tituladoSiNo;
            }

            set
            {
                this.tituladoSiNo = value;
            }
        }

        public string BachillerSiNo
        {
            get
            {
                return this.bachillerSiNo;
            }

            set
            {
                this.bachillerSiNo = value;
            }
        }

        public string Concluido
        {
            get
            {
                return this.concluido;
            }

            set
            {
                this.concluido = value;
            }
        }

        public string NombreProyecto
        {
            get
            {
                return this.nombreProyecto;
            }

            set
            {
                this.nombreProyecto = value;
            }
        }

        public DateTime? FechaEgreso
        {
            get
            {
                return this.fechaEgreso;
            }

            set
            {
                this.fechaEgreso = value;
            }
        }

        public DateTime? FechaTitulacion
        {
            get
            {
                return this.fechaTitulacion;
            }

            set
            {
                this.fechaTitulacion = value;
            }
        }

        public DateTime? FechaBachiller
        {
            get
            {
                return this.fechaBachiller;
            }

            set
            {
                this.fechaBachiller = value;
            }
        }

        public string Comentario
        {
            get
            {
                return this.comentario;
            }

            set
            {
                this.comentario = value;
            }
        }

        public string NroTituloInstitucion
        {
            get
            {
                return this.nroTituloInstitucion;
            }

            set
            {
                this.nroTituloInstitucion = value;
            }
        }

        public string NroConstanciaEgreso
        {
            get
            {
                return this.nroConstanciaEgreso;
            }

            set
            {
                this.nroConstanciaEgreso = value;
            }
        }

        public string CodigoBachiller
        {
            get
            {
                return this.codigoBachiller;
            }

            set
            {
                this.codigoBachiller = value;
            }
        }

        public decimal NroTotalCreditos
        {
            get
            {
                return this.nroTotalCreditos;
            }

            set
            {
                this.nroTotalCreditos = value;
            }
        }

        public byte NroTotalModulos
        {
            get
            {
                return this.nroTotalModulos;
            }

            set
            {
                this.nroTotalModulos = value;
            }
        }

        public string ModalidadServicioID
        {
            get
            {
                return this.modalidadServicioID;
            }

            set
            {
                this.modalidadServicioID = value;
            }
        }

        public byte TipoSustentacionID
        {
            get
            {
                return this.tipoSustentacionID;
            }

            set
            {
                this.tipoSustentacionID = value;
            }
        }

        public byte ModalidadSustentacionID
        {
            get
            {
                return this.modalidadSustentacionID;
            }

            set
            {
                this.modalidadSustentacionID = value;
            }
        }

        public string Idioma
        {
            get
            {
                return this.idioma;
            }

            set
            {
                this.idioma = value;
            }
        }

        public byte NivelFormativoID
        {
            get
            {
                return this.nivelFormativoID;
            }

            set
            {
                this.nivelFormativoID = value;
            }
        }

        public string UbigeoInstitucion
        {
            get
            {
                return this.ubigeoInstitucion;
            }

            set
            {
                this.ubigeoInstitucion = value;
            }
        }

        public string DireccionInstitucion
        {
            get
            {
                return this.direccionInstitucion;
            }

            set
            {
                this.direccionInstitucion = value;
            }
        }

        /// <summary>
        /// Declared without a named field, unlike the rest, but it behaves the same way: the value
        /// set is the value returned, and it starts as null.
        /// </summary>
        public string TipoDocumentoInstitucion { get; set; }

        public string DocumentoAReemplazar
        {
            get
            {
                return this.documentoAReemplazar;
            }

            set
            {
                this.documentoAReemplazar = value;
            }
        }

        public string TrabajaSiNo
        {
            get
            {
                return this.trabajaSiNo;
            }

            set
            {
                this.trabajaSiNo = value;
            }
        }

        public string TrabajaEnSuRamoSiNo
        {
            get
            {
                return this.trabajaEnSuRamoSiNo;
            }

            set
            {
                this.trabajaEnSuRamoSiNo = value;
            }
        }

        public string PasantiaSiNo
        {
            get
            {
                return this.pasantiaSiNo;
            }

            set
            {
                this.pasantiaSiNo = value;
            }
        }

        public int EmpresaIDPasantia
        {
            get
            {
                return this.empresaIDPasantia;
            }

            set
            {
                this.empresaIDPasantia = value;
            }
        }

        public short PensunID
        {
            get
            {
                return this.pensunID;
            }

            set
            {
                this.pensunID = value;
            }
        }

        public string NombrePeriodoIngreso
        {
            get
            {
                return this.nombrePeriodoIngreso;
            }

            set
            {
                this.nombrePeriodoIngreso = value;
            }
        }

        public string NombrePeriodoEgreso
        {
            get
            {
                return this.nombrePeriodoEgreso;
            }

            set
            {
                this.nombrePeriodoEgreso = value;
            }
        }

        public string DescriUbigeoInstitucion
        {
            get
            {
                return this.descriUbigeoInstitucion;
            }

            set
            {
                this.descriUbigeoInstitucion = value;
            }
        }

        public string DescriTipoDocumento
        {
            get
            {
                return this.descriTipoDocumento;
            }

            set
            {
                this.descriTipoDocumento = value;
            }
        }

        public string DescriNivelFormativo
        {
            get
            {
                return this.descriNivelFormativo;
            }

            set
            {
                this.descriNivelFormativo = value;
            }
        }

        public string DescriModalidadServicio
        {
            get
            {
                return this.descriModalidadServicio;
            }

            set
            {
                this.descriModalidadServicio = value;
            }
        }

        public string DescriTipoSustentacion
        {
            get
            {
                return this.descriTipoSustentacion;
            }

            set
            {
                this.descriTipoSustentacion = value;
            }
        }

        public string DescriModalidadSustentacion
        {
            get
            {
                return this.descriModalidadSustentacion;
            }

            set
            {
                this.descriModalidadSustentacion = value;
            }
        }

        public bool AntiguoSN
        {
            get
            {
                return this.antiguoSN;
            }

            set
            {
                this.antiguoSN = value;
            }
        }

        public bool Seleccionado
        {
            get
            {
                return this.seleccionado;
            }

            set
            {
                this.seleccionado = value;
            }
        }

        public short PlanCurricularID
        {
            get
            {
                return this.planCurricularID;
            }

            set
            {
                this.planCurricularID = value;
            }
        }

        /// <summary>
        /// As a plain short it reads 0 until assigned.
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
    }
}
