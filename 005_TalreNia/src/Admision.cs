/*
 * Holds one record's values as plain fields behind get/set properties, with no validation or logic
 * in any accessor, so whatever a caller assigns is what later reads return. Besides the scalar
 * values it carries a Periodo reference and two collections, AdmisionPostulante and
 * PostulanteDocumento, which the constructor sets to empty hash sets. The ID fields and the object
 * references are independent fields. Setting PeriodoID does not change Periodo, nor the reverse,
 * so callers must keep them consistent.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public  class Admision
    {
        /// <summary>
        /// A short key with a range of -32768 to 32767. It reads 0 until assigned.
        /// </summary>
        private short admisionID;
        private short periodoID;
        private string descripcion;
        private System.DateTime fechaInicio;
        private System.DateTime fechaFin;
        private string estadoID;
        /// <summary>
        /// This field is non-nullable, so an unset value reads as DateTime.MinValue (year 1) rather
        /// than null, unlike fechaUltMod below.
        /// </summary>
        private DateTime fechaAlta;

        public short AdmisionID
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

        public short PeriodoID
        {
            get
            {
                return periodoID;
            }

            set
            {
                periodoID = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return descripcion;
            }

            set
            {
                descripcion = value;
            }
        }

        public System.DateTime FechaInicio
        {
            get
            {
                return fechaInicio;
            }

            set
            {
                fechaInicio = value;
            }
        }

        public System.DateTime FechaFin
        {
            get
            {
                return fechaFin;
            }

            set
            {
                this.fechaFin = value;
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


        public DateTime FechaAlta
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

        /// <summary>
        /// Null is a valid value here, as it is for usuarioModID. In contrast, usuarioAltaID is a
        /// plain int and reads 0 when unset.
        /// </summary>
        private System.Nullable<System.DateTime> fechaUltMod;
        private int usuarioAltaID;
        private Nullable<int> usuarioModID;
        private short sucursalID;
        private string empresaID;

        public System.Nullable<System.DateTime> FechaUltMod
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

        private Periodo periodo;

        private ICollection<AdmisionPostulante> admisionPostulante;

        private ICollection<PostulanteDocumento> postulanteDocumento;

        /// <summary>
        /// Starts both collections as empty HashSet instances so callers can Add at once without a
        /// null check. The setters still accept null or any other ICollection, so that guarantee
        /// lasts only until a collection is replaced. A HashSet ignores a second Add of an element
        /// it already holds, judged by the element type's Equals and GetHashCode.
        /// </summary>
        public Admision()
        {
            this.AdmisionPostulante = new HashSet<AdmisionPostulante>();
            this.PostulanteDocumento = new HashSet<PostulanteDocumento>();

        }

        /// <summary>
        /// Virtual, so a derived class can override the accessor. The getter returns the stored
        /// reference, which is null until assigned.
        /// </summary>
        public virtual Periodo Periodo
        {
            get
            {
                return periodo;
            }

            set
            {
                periodo = value;
            }
        }

        /// <summary>
        /// Because this property is virtual and the constructor assigns through it, an override in
        /// a derived type runs during construction, before that type's own constructor body.
        /// </summary>
        public virtual ICollection<AdmisionPostulante> AdmisionPostulante
        {
            get
            {
                return admisionPostulante;
            }

            set
            {
                admisionPostulante = value;
            }
        }

        public virtual ICollection<PostulanteDocumento> PostulanteDocumento
        {
            get
            {
                return postulanteDocumento;
            }

            set
            {
                postulanteDocumento = value;
            }
        }
    }
}
