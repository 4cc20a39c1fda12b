/*
 * Holds thirteen values, each in a private field behind a plain get/set property. The using System
 * directive supplies DateTime for FechaTopeIns, the only nullable field, so null there is a
 * distinct "no date" state. The numeric fields, by contrast, can only default to zero. No property
 * validates its value or links it to another.
 */
using System;
namespace PeldeZa
{
    public class ENTGetMateriasParaMatricular_Result
    {
        /// <summary>
        /// The constructor assigns nothing: FechaTopeIns starts null, numbers at 0 and strings at
        /// null.
        /// </summary>
        public ENTGetMateriasParaMatricular_Result()
        {

        }

        /// <summary>
        /// PeriodoID, CarreraID and MateriaID are short (-32768 to 32767), while SemestreID and
        /// TurnoID are bytes (0 to 255).
        /// </summary>
        private short _PeriodoID;
        private short _CarreraID;
        private byte _SemestreID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        /// <summary>
        /// Because this is a nullable DateTime, a reader must check HasValue or compare it with
        /// null before reading .Value. Reading .Value on a null one throws
        /// InvalidOperationException.
        /// </summary>
        private DateTime? _FechaTopeIns;
        private string _NombreMateria;
        private int _DocenteID;
        private string _NombreDocente;
        /// <summary>
        /// NombreEstado and EstadoMateriaID are independent strings; setting one does not fill in
        /// the other.
        /// </summary>
        private string _NombreEstado;
        private string _EstadoMateriaID;
        /// <summary>
        /// AlumnoID is an int and reads 0 until it is assigned.
        /// </summary>
        private int _AlumnoID;
        public short PeriodoID
        {
            get
            {
                return _PeriodoID;
            }

            set
            {
                _PeriodoID = value;
            }
        }

        public short CarreraID
        {
            get
            {
                return _CarreraID;
            }

            set
            {
                _CarreraID = value;
            }
        }

        public byte SemestreID
        {
            get
            {
                return _SemestreID;
            }

            set
            {
                _SemestreID = value;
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

        public byte TurnoID
        {
            get
            {
                return _TurnoID;
            }

            set
            {
                _TurnoID = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return _SeccionID;
            }

            set
            {
                _SeccionID = value;
            }
        }

        /// <summary>
        /// The getter returns the stored value as is, null included; nothing here substitutes a
        /// default date.
        /// </summary>
        public DateTime? FechaTopeIns
        {
            get
            {
                return _FechaTopeIns;
            }

            set
            {
                _FechaTopeIns = value;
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

        public int DocenteID
        {
            get
            {
                return _DocenteID;
            }

            set
            {
                _DocenteID = value;
            }
        }

        public string NombreDocente
        {
            get
            {
                return _NombreDocente;
            }

            set
            {
                _NombreDocente = value;
            }
        }

        public string NombreEstado
        {
            get
            {
                return _NombreEstado;
            }

            set
            {
                _NombreEstado = value;
            }
        }

        public string EstadoMateriaID
        {
            get
            {
                return _EstadoMateriaID;
            }

            set
            {
                _EstadoMateriaID = value;
            }
        }

        public int AlumnoID
        {
            get
            {
                return _AlumnoID;
            }

            set
            {
                _AlumnoID = value;
            }
        }
    }
}
