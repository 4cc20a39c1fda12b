/*
 * Holds one record linking a study-plan detail and subject to a section and a virtual section,
 * with an alias and a student count, as plain get and set properties over private fields with no
 * checks.
 */
namespace PeldeZa
{
    public class uspGetPlanEstudiosSeccionVirtual
    {
        #region Atributos
        public uspGetPlanEstudiosSeccionVirtual ()
        {}
        int _PlanEstudiosSeccionVirtualID;
        public int PlanEstudiosSeccionVirtualID {
        get { return this._PlanEstudiosSeccionVirtualID; }
        set{ this._PlanEstudiosSeccionVirtualID = value;}
        }

        int _PlanEstudiosID;
        public int PlanEstudiosID {
        get { return this._PlanEstudiosID; }
        set{ this._PlanEstudiosID = value;}
        }

        int _PlanEstudiosDetalleID;
        public int PlanEstudiosDetalleID {
        get { return this._PlanEstudiosDetalleID; }
        set{ this._PlanEstudiosDetalleID = value;}
        }

        /// <summary>
        /// MateriaID is a short here, so an int subject ID from the other plan classes needs an
        /// explicit cast.
        /// </summary>
        short _MateriaID;
        public short MateriaID {
        get { return this._MateriaID; }
        set{ this._MateriaID = value;}
        }

        string _SeccionID;
        public string SeccionID {
        get { return this._SeccionID; }
        set{ this._SeccionID = value;}
        }

        /// <summary>
        /// SeccionVirtualID and SeccionID are separate strings. Neither is derived from the other.
        /// </summary>
        string _SeccionVirtualID;
        public string SeccionVirtualID {
        get { return this._SeccionVirtualID; }
        set{ this._SeccionVirtualID = value;}
        }

        string _AliasSeccionVirtual;
        public string AliasSeccionVirtual {
        get { return this._AliasSeccionVirtual; }
        set{ this._AliasSeccionVirtual = value;}
        }

        /// <summary>
        /// CantAlumnos is a byte, capped at 255. An unchecked cast of 300 stores 44.
        /// </summary>
        byte _CantAlumnos;
        public byte CantAlumnos {
        get { return this._CantAlumnos; }
        set{ this._CantAlumnos = value;}
        }

        #endregion
    }
}
