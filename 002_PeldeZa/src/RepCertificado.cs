/*
 * Carries one row of certificate report values as a plain mutable object: fourteen private fields,
 * each exposed through a public property whose getter returns the field and whose setter
 * overwrites it. Nothing is computed, checked or converted here, so any agreement between related
 * values depends on whoever fills the object. The empty constructor sets nothing, which leaves
 * numeric fields at zero and string fields at null.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace PeldeZa
{
   public class RepCertificado
    {
        //============ INICIO: Propiedades ============
        int _AlumnoID;
        string _CarreraNombre;
        string _MateriaNombre;
        string _NombreAlumno;
        /// <summary>
        /// Nota is a decimal and is never turned into NotaLetras here, so setting one leaves the
        /// other unchanged. A new instance reports 0, exactly as a stored zero would.
        /// </summary>
        decimal _Nota;
        /// <summary>
        /// Kept as a string, so a value such as 00123 keeps its leading zeros, which an int field
        /// would drop.
        /// </summary>
        string _NroDocumento;
        /// <summary>
        /// A byte holds 0 to 255, so a caller converting from int must cast, and in an unchecked
        /// context 300 becomes 44.
        /// </summary>
        byte _SemestreID;
        string _TipoDocumentoID;
        int _NroCreditos;
        string _NotaLetras;
        string _PeriodoLectivo;
        string _PeriodoAcademico;
        /// <summary>
        /// A whole number with no range check, so the caller must round or truncate a fractional
        /// percentage before assigning it.
        /// </summary>
        int _PorcentajeAsistencia;
        string _DescripcionCiclo;
        //============ FINAL: Propiedades ============

        //============ INICIO: Constructor ============
        public RepCertificado()
        {
        }
        //============ FINAL: Constructor ============
      

        //============ INICIO: Encapsulado ============
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public string CarreraNombre
        {
            get { return _CarreraNombre; }
            set { _CarreraNombre = value; }
        }
        public string MateriaNombre
        {
            get { return _MateriaNombre; }
            set { _MateriaNombre = value; }
        }
        public string NombreAlumno
        {
            get { return _NombreAlumno; }
            set { _NombreAlumno = value; }
        }
        public decimal Nota
        {
            get { return _Nota; }
            set { _Nota = value; }
        }
        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        public string TipoDocumentoID
        {
            get { return _TipoDocumentoID; }
            set { _TipoDocumentoID = value; }
        }
        public int NroCreditos
        {
            get { return _NroCreditos; }
            set { _NroCreditos = value; }
        }
        public string NotaLetras
        {
            get { return _NotaLetras; }
            set { _NotaLetras = value; }
        }
        public string PeriodoLectivo
        {
            get { return _PeriodoLectivo; }
            set { _PeriodoLectivo = value; }
        }
        public string PeriodoAcademico
        {
            get { return _PeriodoAcademico; }
            set { _PeriodoAcademico = value; }
        }
        public int PorcentajeAsistencia
        {
            get { return _PorcentajeAsistencia; }
            set { _PorcentajeAsistencia = value; }
        }
        public string DescripcionCiclo
        {
            get { return _DescripcionCiclo; }
            set { _DescripcionCiclo = value; }
        }
        //============ FINAL: Encapsulado ============
    
    }
}
