/*
 * Mutable holder of one record's values: a parameterless constructor and a private field behind
 * each public get/set property, with accessors that store and return values unchanged. No
 * validation attributes appear here, so a DataAnnotations validator rejects no combination of
 * values. Only the strings are nullable; unset numbers read 0 and unset timestamps read
 * DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class ENTTareaAlumno
    {
        private int tareaAlumnoID;
        private int tareaID;
        private int alumnoID;
        /// <summary>
        /// Both comment strings default to null, and the setters keep null or empty text as is.
        /// </summary>
        private string comentarioAlumno;
        private string comentarioDocente;
        /// <summary>
        /// A byte, so the stored value is limited to 0 through 255; an int narrowed by an unchecked
        /// cast wraps, for example 260 becomes 4.
        /// </summary>
        private byte nota;
        private string estadoID;
        /// <summary>
        /// All three timestamps are non-nullable DateTime, so an event that has not happened cannot
        /// be stored as null; it reads DateTime.MinValue until assigned.
        /// </summary>
        private DateTime fechaHoraRevision;
        private DateTime fechaHoraEntrega;
        private DateTime fechaHoraCalificacion;
        private int usuarioAltaID;
        private int usuarioModID;
        private string empresaID;

        /// <summary>
        /// Creates an instance with every field at its default.
        /// </summary>
        public ENTTareaAlumno()
        {
        }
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
        public int TareaID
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
        public byte Nota
        {
            get
            {
                return this.nota;
            }
            set
            {
                this.nota = value;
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
        public DateTime FechaHoraRevision
        {
            get
            {
                return this.fechaHoraRevision;
            }
            set
            {
                this.fechaHoraRevision = value;
            }
        }
        public DateTime FechaHoraEntrega
        {
            get
            {
                return this.fechaHoraEntrega;
            }
            set
            {
                this.fechaHoraEntrega = value;
            }
        }
        public DateTime FechaHoraCalificacion
        {
            get
            {
                return this.fechaHoraCalificacion;
            }
            set
            {
                this.fechaHoraCalificacion = value;
            }
        }
        public int UsuarioAltaID
        {
            get
            {
                return this.usuarioAltaID;
            }
            set
            {
                this.usuarioAltaID = value;
            }
        }
        public int UsuarioModID
        {
            get
            {
                return this.usuarioModID;
            }
            set
            {
                this.usuarioModID = value;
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
    }
}
