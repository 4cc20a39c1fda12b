/*
 * Carries one student-and-program record as a plain mutable object with no behaviour of its own.
 * Each public property reads and writes only its own private field, with no checks, conversion or
 * link to any other property. Callers fill it by setting properties in any order and read it back
 * the same way. Any property left unset keeps its type's default: null for strings and DateTime?,
 * zero for numbers, and DateTime.MinValue for the two non-nullable dates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetCarrerasAlumno
    {
        /// <summary>
        /// The two int identifiers default to 0 when never assigned, so a 0 here cannot be told
        /// apart from an unset value.
        /// </summary>
        private int _alumnoCarreraID;
        private int _alumnoID;
        private string _codigoAlumno;
        private string _nombresAlumno;
        /// <summary>
        /// Stored as a short, so it holds values from -32768 to 32767; a larger number from an int
        /// source has to be cast before it can be assigned.
        /// </summary>
        private short _tipoDocumentoID;
        private string _nroDocumento;
        /// <summary>
        /// Nullable, so a missing birth date stays null rather than falling back to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _fechaNacimiento;
        private string _sexo;
        private short _carreraID;
        private string _nombreCarrera;
        private short _periodoIDEgreso;
        private short _periodoIDIngreso;
        /// <summary>
        /// FechaInicio and FechaFin are non-nullable: an unset value reads as DateTime.MinValue,
        /// not null. Nothing here checks that FechaFin comes after FechaInicio.
        /// </summary>
        private DateTime _fechaInicio;
        private DateTime _fechaFin;
        private string _estadoID;
        private string _promocion;
        private string _codigoGrupo;
        /// <summary>
        /// Yes/no facts such as TituladoSiNo and Concluido are kept as free strings, not bools. The
        /// class accepts any text or null here.
        /// </summary>
        private string _tituladoSiNo;
        private string _concluido;
        private string _nombreProyecto;
        /// <summary>
        /// The title date is nullable, while TituladoSiNo is a separate string. The class does not
        /// require one to match the other.
        /// </summary>
        private DateTime? _fechaTitulacion;
        private string _comentario;
        private string _nroTituloInstitucion;
        private string _nroConstanciaEgreso;
        /// <summary>
        /// Credits use decimal, so fractional totals such as 120.5 are kept exactly.
        /// </summary>
        private decimal _nroTotalCreditos;
        /// <summary>
        /// Byte fields such as NroTotalModulos and NivelFormativoID range from 0 to 255. A value of
        /// 256 from an int source has to be cast and would wrap to 0.
        /// </summary>
        private byte _nroTotalModulos;
        private string _modalidadServicioID;
        private byte _tipoSustentacionID;
        private byte _modalidadSustentacionID;
        private string _idioma;
        private byte _nivelFormativoID;
        private string _ubigeoInstitucion;
        private string _direccionInstitucion;
        private string _documentoAReemplazar;
        private string _trabajaSiNo;
        private string _trabajaEnSuRamoSiNo;
        private string _pasantiaSiNo;
        /// <summary>
        /// Defaults to 0 when no company is assigned. The class does not tie this value to
        /// PasantiaSiNo.
        /// </summary>
        private int _empresaIDPasantia;

        /// <summary>
        /// Every property below follows this pattern: the getter returns its field unchanged and
        /// the setter stores the value without validation.
        /// </summary>
        public int AlumnoCarreraID { get => _alumnoCarreraID; set => _alumnoCarreraID = value; }

        public int AlumnoID { get => _alumnoID; set => _alumnoID = value; }

        public string CodigoAlumno { get => _codigoAlumno; set => _codigoAlumno = value; }

        public string NombresAlumno { get => _nombresAlumno; set => _nombresAlumno = value; }

        public short TipoDocumentoID { get => _tipoDocumentoID; set => _tipoDocumentoID = value; }

        public string NroDocumento { get => _nroDocumento; set => _nroDocumento = value; }

        public DateTime? FechaNacimiento { get => _fechaNacimiento; set => _fechaNacimiento = value; }

        public string Sexo { get => _sexo; set => _sexo = value; }

        public short CarreraID { get => _carreraID; set => _carreraID = value; }

        public string NombreCarrera { get => _nombreCarrera; set => _nombreCarrera = value; }

        public short PeriodoIDEgreso { get => _periodoIDEgreso; set => _periodoIDEgreso = value; }

        public short PeriodoIDIngreso { get => _periodoIDIngreso; set => _periodoIDIngreso = value; }

        public DateTime FechaInicio { get => _fechaInicio; set => _fechaInicio = value; }

        public DateTime FechaFin { get => _fechaFin; set => _fechaFin = value; }

        public string EstadoID { get => _estadoID; set => _estadoID = value; }

        public string Promocion { get => _promocion; set => _promocion = value; }

        public string CodigoGrupo { get => _codigoGrupo; set => _codigoGrupo = value; }

        public string TituladoSiNo { get => _tituladoSiNo; set => _tituladoSiNo = value; }

        public string Concluido { get => _concluido; set => _concluido = value; }

        public string NombreProyecto { get => _nombreProyecto; set => _nombreProyecto = value; }

        public DateTime? FechaTitulacion { get => _fechaTitulacion; set => _fechaTitulacion = value; }

        public string Comentario { get => _comentario; set => _comentario = value; }

        public string NroTituloInstitucion { get => _nroTituloInstitucion; set => _nroTituloInstitucion = value; }

        public string NroConstanciaEgreso { get => _nroConstanciaEgreso; set => _nroConstanciaEgreso = value; }

        public decimal NroTotalCreditos { get => _nroTotalCreditos; set => _nroTotalCreditos = value; }

        public byte NroTotalModulos { get => _nroTotalModulos; set => _nroTotalModulos = value; }

        public string ModalidadServicioID { get => _modalidadServicioID; set => _modalidadServicioID = value; }

        public byte TipoSustentacionID { get => _tipoSustentacionID; set => _tipoSustentacionID = value; }

        public byte ModalidadSustentacionID { get => _modalidadSustentacionID; set => _modalidadSustentacionID = value; }

        public string Idioma { get => _idioma; set => _idioma = value; }

        public byte NivelFormativoID { get => _nivelFormativoID; set => _nivelFormativoID = value; }

        public string UbigeoInstitucion { get => _ubigeoInstitucion; set => _ubigeoInstitucion = value; }

        public string DireccionInstitucion { get => _direccionInstitucion; set => _direccionInstitucion = value; }

        public string DocumentoAReemplazar { get => _documentoAReemplazar; set => _documentoAReemplazar = value; }

        public string TrabajaSiNo { get => _trabajaSiNo; set => _trabajaSiNo = value; }

        public string TrabajaEnSuRamoSiNo { get => _trabajaEnSuRamoSiNo; set => _trabajaEnSuRamoSiNo = value; }

        public string PasantiaSiNo { get => _pasantiaSiNo; set => _pasantiaSiNo = value; }

        public int EmpresaIDPasantia { get => _empresaIDPasantia; set => _empresaIDPasantia = value; }
    }
}
