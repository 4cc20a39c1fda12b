/*
 * Stores one record holding keys such as AdmisionID, CarreraID and PostulanteID, plus a score, a
 * state, audit fields and two object references, all as plain get/set properties without checks.
 * Most key fields are nullable, so a record can exist with any of those keys unset. The ID fields
 * and the Admision and Postulante references are stored separately, and nothing here updates one
 * when the other changes.
 */
using System;
namespace TalreNia
{
    public  class AdmisionPostulante
    {
        private int admisionPostulanteID;
        /// <summary>
        /// This is Nullable&lt;short&gt;, while Admision.AdmisionID is a plain short, so comparing
        /// them uses lifted nullable equality. A null here never equals any Admision key, and a
        /// value of 5 matches an Admision whose AdmisionID is 5.
        /// </summary>
        private Nullable<short> admisionID;
        private Nullable<short> carreraID;
        private Nullable<int> postulanteID;
        /// <summary>
        /// Holds 0 to 255 or null. Assigning from an int needs an explicit cast. In an unchecked
        /// context the cast wraps, so (byte)300 becomes 44. In a checked context it throws
        /// OverflowException.
        /// </summary>
        private Nullable<byte> nota;
        private Nullable<int> matriculaID;
        private string estadoID;
        private Nullable<byte> motivoRetiroID;
        private string observaciones;
        private System.DateTime fechaAlta;
        private Nullable<System.DateTime> fechaUltMod;
        private int usuarioAltaID;
        private Nullable<int> usuarioModID;
        private short sucursalID;
        private string empresaID;

        /// <summary>
        /// Empty constructor, so every field starts at its default. Nullable fields and strings are
        /// null, fechaAlta is DateTime.MinValue, and the plain numeric fields are 0. Unlike
        /// Admision, this type has no collection to create.
        /// </summary>
        public AdmisionPostulante()
        {
        }

        public int AdmisionPostulanteID
        {
            get
            {
                return admisionPostulanteID;
            }

            set
            {
                admisionPostulanteID = value;
            }
        }

        public Nullable<short> AdmisionID
        {
            get
            {
                return admisionID;
            }

            set
            {
                admisionID = value;
            }
        }

        public Nullable<short> CarreraID
        {
            get
            {
                return carreraID;
            }

            set
            {
                carreraID = value;
            }
        }

        public Nullable<int> PostulanteID
        {
            get
            {
                return postulanteID;
            }

            set
            {
                postulanteID = value;
            }
        }

        public Nullable<byte> Nota
        {
            get
            {
                return nota;
            }

            set
            {
                nota = value;
            }
        }

        public Nullable<int> MatriculaID
        {
            get
            {
                return matriculaID;
            }

            set
            {
                matriculaID = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return estadoID;
            }

            set
            {
                estadoID = value;
            }
        }

        public Nullable<byte> MotivoRetiroID
        {
            get
            {
                return motivoRetiroID;
            }

            set
            {
                motivoRetiroID = value;
            }
        }

        public string Observaciones
        {
            get
            {
                return observaciones;
            }

            set
            {
                observaciones = value;
            }
        }

        public System.DateTime FechaAlta
        {
            get
            {
                return fechaAlta;
            }

            set
            {
                fechaAlta = value;
            }
        }

        public Nullable<System.DateTime> FechaUltMod
        {
            get
            {
                return fechaUltMod;
            }

            set
            {
                fechaUltMod = value;
            }
        }

        public int UsuarioAltaID
        {
            get
            {
                return usuarioAltaID;
            }

            set
            {
                usuarioAltaID = value;
            }
        }

        public int? UsuarioModID
        {
            get
            {
                return usuarioModID;
            }

            set
            {
                usuarioModID = value;
            }
        }

        public short SucursalID
        {
            get
            {
                return sucursalID;
            }

            set
            {
                sucursalID = value;
            }
        }

        public string EmpresaID
        {
            get
            {
                return empresaID;
            }

            set
            {
                empresaID = value;
            }
        }

        private Admision admision;

        private Postulante postulante;

        /// <summary>
        /// Virtual, and it returns whatever was last assigned (null by default). Setting it does
        /// not fill AdmisionID, and Admision.AdmisionPostulante is not updated to include this
        /// object.
        /// </summary>
        public virtual Admision Admision
        {
            get
            {
                return admision;
            }

            set
            {
                admision = value;
            }
        }

        /// <summary>
        /// Follows the same rule as Admision above. Assigning a Postulante leaves PostulanteID
        /// untouched.
        /// </summary>
        public virtual Postulante Postulante
        {
            get
            {
                return postulante;
            }

            set
            {
                postulante = value;
            }
        }
    }
}
