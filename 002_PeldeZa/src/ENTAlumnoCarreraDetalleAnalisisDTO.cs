/*
 * Gathers plain settable properties for one AlumnoCarreraID: IDs, career and period names, three
 * name parts, four bool flags, ID and description pairs, and two optional dates. No attributes or
 * checks are applied, and the bool flags start as false. The only computed member is
 * NombresCompletosAlumno, which joins the three name parts each time it is read. Nothing is
 * cached, so changing a name part changes the next read of the full name, and callers may fill the
 * properties in any order.
 */
using System;

namespace PeldeZa
{
    public class ENTAlumnoCarreraDetalleAnalisisDTO
    {
        #region Private Variables

        /// <summary>
        /// Each field backs one property of the same name, and apart from NombresCompletosAlumno
        /// nothing in the class reads them.
        /// </summary>
        private int _AlumnoCarreraID;
        private int _AlumnoID;
        private Int16 _CarreraID;
        private string _NombreCarrera;
        private string _NombrePeriodoIngreso;
        private string _NombrePeriodoEgreso;
        private string _ApellidoPaterno;
        private string _ApellidoMaterno;
        private string _Nombres;
        /// <summary>
        /// Egresado, Bachiller, Titulado and Fallecido default to false, so a flag that was never
        /// set cannot be told apart from one explicitly set to false.
        /// </summary>
        private bool _Egresado;
        private bool _Bachiller;
        private bool _Titulado;
        private bool _Fallecido;
        /// <summary>
        /// Each ID below is paired with a Descri string, but the class never derives one from the
        /// other, so the caller must set both to keep them consistent.
        /// </summary>
        private byte _TipoSustentacionID;
        private string _DescriTipoSustentacion;
        private byte _NivelFormativoID;
        private string _DescriNivelFormativo;
        private byte _ModalidadSustentacionID;
        private string _DescriModalidadSustentacion;
        private string _ModalidadServicioID;
        private string _DescriModalidadServicio;
        /// <summary>
        /// FechaEgreso and FechaTitulacion are nullable, with null meaning no date, so HasValue
        /// must be checked before .Value is used.
        /// </summary>
        private Nullable<DateTime> _FechaEgreso;
        private Nullable<DateTime> _FechaTitulacion;

        #endregion       

        #region Public Properties

        public int AlumnoCarreraID
        {
            get { return _AlumnoCarreraID; }
            set { _AlumnoCarreraID = value; }
        }

        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }

        public Int16 CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }

        public string NombrePeriodoIngreso
        {
            get { return _NombrePeriodoIngreso; }
            set { _NombrePeriodoIngreso = value; }
        }

        public string NombrePeriodoEgreso
        {
            get { return _NombrePeriodoEgreso; }
            set { _NombrePeriodoEgreso = value; }
        }

        public string ApellidoPaterno
        {
            get { return _ApellidoPaterno; }
            set { _ApellidoPaterno = value; }
        }

        public string ApellidoMaterno
        {
            get { return _ApellidoMaterno; }
            set { _ApellidoMaterno = value; }
        }

        public string Nombres
        {
            get { return _Nombres; }
            set { _Nombres = value; }
        }

        /// <summary>
        /// Joins ApellidoPaterno, ApellidoMaterno and Nombres with single spaces and trims only the
        /// ends, and null parts concatenate as empty text. With parts "A", null and "C" the result
        /// is "A  C", with two inner spaces. With "A", "B" and null it is "A B", and with all three
        /// null it is an empty string.
        /// </summary>
        public string NombresCompletosAlumno
        {
            get { return (ApellidoPaterno + " " + ApellidoMaterno + " " + Nombres).Trim(); }
        }

        public bool Egresado
        {
            get { return _Egresado; }
            set { _Egresado = value; }
        }

        public bool Bachiller
        {
            get { return _Bachiller; }
            set { _Bachiller = value; }
        }

        public bool Titulado
        {
            get { return _Titulado; }
            set { _Titulado = value; }
        }

        public bool Fallecido
        {
            get { return _Fallecido; }
            set { _Fallecido = value; }
        }

        public byte TipoSustentacionID
        {
            get { return _TipoSustentacionID; }
            set { _TipoSustentacionID = value; }
        }

        public string DescriTipoSustentacion
        {
            get { return _DescriTipoSustentacion; }
            set { _DescriTipoSustentacion = value; }
        }

        public byte NivelFormativoID
        {
            get { return _NivelFormativoID; }
            set { _NivelFormativoID = value; }
        }

        public string DescriNivelFormativo
        {
            get { return _DescriNivelFormativo; }
            set { _DescriNivelFormativo = value; }
        }

        public byte ModalidadSustentacionID
        {
            get { return _ModalidadSustentacionID; }
            set { _ModalidadSustentacionID = value; }
        }

        public string DescriModalidadSustentacion
        {
            get { return _DescriModalidadSustentacion; }
            set { _DescriModalidadSustentacion = value; }
        }

        public string ModalidadServicioID
        {
            get { return _ModalidadServicioID; }
            set { _ModalidadServicioID = value; }
        }

        public string DescriModalidadServicio
        {
            get { return _DescriModalidadServicio; }
            set { _DescriModalidadServicio = value; }
        }

        public Nullable<DateTime> FechaEgreso
        {
            get { return _FechaEgreso; }
            set { _FechaEgreso = value; }
        }

        public Nullable<DateTime> FechaTitulacion
        {
            get { return _FechaTitulacion; }
            set { _FechaTitulacion = value; }
        }
        #endregion

        


    }
}
