/*
 * Holds five values in private fields with explicit properties and five more in auto-implemented
 * properties. All of them are plain reads and writes with no checks and no links between them. The
 * using System directive is there for DateTime.
 */
using System;
namespace PeldeZa
{
    public class ENTGetMateriasConAusenciaPorAlumnoFecha_Result
    {
        /// <summary>
        /// The constructor assigns nothing, so numbers start at 0, strings at null and dates at
        /// default(DateTime).
        /// </summary>
        public ENTGetMateriasConAusenciaPorAlumnoFecha_Result()
        {

        }

        private int _RegistroAsistenciaDetalleID;
        /// <summary>
        /// FechaSesion and FechaGeneracion are non-nullable DateTime. An unset value reads as
        /// default(DateTime) rather than null, so "no date" cannot be stored in them.
        /// </summary>
        private DateTime _FechaSesion;
        private short _MateriaID;
        private string _NombreMateria;
        /// <summary>
        /// HorasAsistidas is kept as text. Nothing here parses, validates or sums it.
        /// </summary>
        private string _HorasAsistidas;
        public int RegistroAsistenciaDetalleID
        {
            get
            {
                return _RegistroAsistenciaDetalleID;
            }

            set
            {
                _RegistroAsistenciaDetalleID = value;
            }
        }

        public DateTime FechaSesion
        {
            get
            {
                return _FechaSesion;
            }

            set
            {
                _FechaSesion = value;
            }
        }

        public short MateriaID
        {
            get
            {
                return _MateriaID;
            }

            set
            {
                _MateriaID = value;
            }
        }

        public string NombreMateria
        {
            get
            {
                return _NombreMateria;
            }

            set
            {
                _NombreMateria = value;
            }
        }

        public string HorasAsistidas
        {
            get
            {
                return _HorasAsistidas;
            }

            set
            {
                _HorasAsistidas = value;
            }
        }
        /// <summary>
        /// These auto-properties keep their values in hidden backing fields and behave like the
        /// explicit ones above. SemestreID is a byte, limited to 0 to 255.
        /// </summary>
        public DateTime FechaGeneracion { get; set; }
        public string TipoAsistenciaID { get; set; }
        public int PersonalID { get; set; }
        public byte SemestreID { get; set; }
        public string SeccionID { get; set; }
    }
}
