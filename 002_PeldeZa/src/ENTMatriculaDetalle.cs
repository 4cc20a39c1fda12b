/*
 * Describes one subject line of an enrollment. It holds the parent MatriculaID, the subject,
 * semester, shift, section, price, subject state, audit stamps and scope, plus texts such as
 * subject name, section alias and state description. Every member is a plain get/set pair except
 * DescriTurno, which recomputes its text from TurnoID on each read.
 */
using System;

namespace PeldeZa
{
    public class ENTMatriculaDetalle
    {
        private Int32 intMatriculaDetalleID;
        private Int32 intMatriculaID;
        private Byte bytSemestreID;
        private Int16 shoMateriaID;
        private Byte bytTurnoID;
        private String strSeccionID;
        /// <summary>
        /// Decimal keeps the subject price exact, so 120.50 stays 120.50 through sums instead of
        /// drifting as a binary double can.
        /// </summary>
        private Decimal decPrecioMateria;
        private String strEstadoMateriaID;
        private DateTime datFechaAlta;
        private DateTime datFechaUltMod;
        private Int32 intUsuarioAltaID;
        private Int32 intUsuarioModID;
        private Int16 intSucursalID;
        private String strEmpresaID;
        private String strNombreMateria;
        private String strTitulo;
        private String strAliasSeccion;
        /// <summary>
        /// This field starts as string.Empty, but the getter below overwrites it on every read, so
        /// the initial value is never returned.
        /// </summary>
        private String strDescriTurno = string.Empty;
        /// <summary>
        /// The caller sets this count; nothing in this class computes it.
        /// </summary>
        private Int32 intCantMatriculas;
        private String strDescriEstadoMateria;

        public ENTMatriculaDetalle()
        {
        }

        public Int32 MatriculaDetalleID
        {
            get { return intMatriculaDetalleID; }
            set { intMatriculaDetalleID = value; }
        }

        public Int32 MatriculaID
        {
            get { return intMatriculaID; }
            set { intMatriculaID = value; }
        }

        public Byte SemestreID
        {
            get { return bytSemestreID; }
            set { bytSemestreID = value; }
        }

        public Int16 MateriaID
        {
            get { return shoMateriaID; }
            set { shoMateriaID = value; }
        }

        public Byte TurnoID
        {
            get { return bytTurnoID; }
            set { bytTurnoID = value; }
        }

        public String SeccionID
        {
            get { return strSeccionID; }
            set { strSeccionID = value; }
        }

        public Decimal PrecioMateria
        {
            get { return decPrecioMateria; }
            set { decPrecioMateria = value; }
        }

        public String EstadoMateriaID
        {
            get { return strEstadoMateriaID; }
            set { strEstadoMateriaID = value; }
        }

        public DateTime FechaAlta
        {
            get { return datFechaAlta; }
            set { datFechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return datFechaUltMod; }
            set { datFechaUltMod = value; }
        }

        public Int32 UsuarioAltaID
        {
            get { return intUsuarioAltaID; }
            set { intUsuarioAltaID = value; }
        }

        public Int32 UsuarioModID
        {
            get { return intUsuarioModID; }
            set { intUsuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return intSucursalID; }
            set { intSucursalID = value; }
        }

        public String EmpresaID
        {
            get { return strEmpresaID; }
            set { strEmpresaID = value; }
        }

        public String NombreMateria
        {
            get { return strNombreMateria; }
            set { strNombreMateria = value; }
        }

        public String Titulo
        {
            get { return strTitulo; }
            set { strTitulo = value; }
        }

        public String AliasSeccion
        {
            get { return strAliasSeccion; }
            set { strAliasSeccion = value; }
        }

        public Int32 CantMatriculas
        {
            get { return intCantMatriculas; }
            set { intCantMatriculas = value; }
        }

        public String DescriEstadoMateria
        {
            get { return strDescriEstadoMateria; }
            set { strDescriEstadoMateria = value; }
        }

        public String DescriTurno
        {
            // Maps the shift code on each read. TurnoID 1 gives Constantes.JobTurnoNocturno and 2
            // gives Constantes.JobTurnoDiurno. Every other value, including the default 0, gives
            // Constantes.JobTurnoFinde.
            get
            {
                if (TurnoID == 1)
                { strDescriTurno = Constantes.JobTurnoNocturno; }
                else
                {
                    if (TurnoID == 2)
                    { strDescriTurno = Constantes.JobTurnoDiurno; }
                    else
                    { strDescriTurno = Constantes.JobTurnoFinde; }
                }
                // The computed text is also stored in the backing field, where it stays until the
                // next read.
                return strDescriTurno;
            }
            // Any value set here is replaced as soon as the property is read, because the getter
            // recomputes from TurnoID. To change the text, change TurnoID.
            set { strDescriTurno = value; }
        }
    }
}
