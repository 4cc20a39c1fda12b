/*
 * Holds one record linking MatriculaID, AlumnoID, CarreraID and DocumentoID with a count, a date
 * and several descriptive strings. The properties are plain wrappers over private fields and store
 * and return values unchanged, with no checks or computed members.
 */
using System;

namespace PeldeZa
{
    public class uspGetAlumnoCarreraDocumento
    {
        /// <summary>
        /// The empty constructor leaves the IDs and Cantidad at 0, and FechaRecEnt and every string
        /// at null.
        /// </summary>
        public uspGetAlumnoCarreraDocumento()
        {
        }

        /// <summary>
        /// The four IDs mix int and short. CarreraID and DocumentoID are short, so values above
        /// 32767 do not fit.
        /// </summary>
        private int alumnoCarreraDocumentoID;
        public int AlumnoCarreraDocumentoID
        {
            get
            {
                return this.alumnoCarreraDocumentoID;
            }
            set
            {
                this.alumnoCarreraDocumentoID = value;
            }
        }

        private int matriculaID;
        public int MatriculaID
        {
            get
            {
                return this.matriculaID;
            }
            set
            {
                this.matriculaID = value;
            }
        }

        private int alumnoID;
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

        private short carreraID;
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

        private short documentoID;
        public short DocumentoID
        {
            get
            {
                return this.documentoID;
            }
            set
            {
                this.documentoID = value;
            }
        }

        /// <summary>
        /// Cantidad is a byte, so it runs from 0 to 255 and is never negative. Casting an int of
        /// 256 in an unchecked context stores 0.
        /// </summary>
        private byte cantidad;
        public byte Cantidad
        {
            get
            {
                return this.cantidad;
            }
            set
            {
                this.cantidad = value;
            }
        }

        /// <summary>
        /// TipoReEnt and DescriRecepcionEntrega are separate strings, and the class does not derive
        /// one from the other.
        /// </summary>
        private string tipoReEnt;
        public string TipoReEnt
        {
            get
            {
                return this.tipoReEnt;
            }
            set
            {
                this.tipoReEnt = value;
            }
        }

        /// <summary>
        /// FechaRecEnt is nullable, so a record with no date holds null instead of
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> fechaRecEnt;
        public System.Nullable<System.DateTime> FechaRecEnt
        {
            get
            {
                return this.fechaRecEnt;
            }
            set
            {
                this.fechaRecEnt = value;
            }
        }

        private string observacion;
        public string Observacion
        {
            get
            {
                return this.observacion;
            }
            set
            {
                this.observacion = value;
            }
        }

        private string descripcionDocumento;
        public string DescripcionDocumento
        {
            get
            {
                return this.descripcionDocumento;
            }
            set
            {
                this.descripcionDocumento = value;
            }
        }

        private string descriRecepcionEntrega;
        public string DescriRecepcionEntrega
        {
            get
            {
                return this.descriRecepcionEntrega;
            }
            set
            {
                this.descriRecepcionEntrega = value;
            }
        }

        /// <summary>
        /// NombresPersonalRegistro is a free string, and this class has no ID field alongside it.
        /// </summary>
        private string nombresPersonalRegistro;
        public string NombresPersonalRegistro
        {
            get
            {
                return this.nombresPersonalRegistro;
            }
            set
            {
                this.nombresPersonalRegistro = value;
            }
        }
    }
}
