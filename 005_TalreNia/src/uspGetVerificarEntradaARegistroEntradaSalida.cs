/*
 * Declares four plain mutable data holders whose only job is to store values. Every property reads
 * or writes one private backing field, and every class has only an empty public parameterless
 * constructor. Callers create an instance, assign properties and read them back; nothing
 * validates, converts or links the values, and no class references another. Two of the classes
 * describe overlapping row shapes, one with 12 properties and the other with 9 of the same names
 * and types, while the remaining two carry 18 and 2 properties. Value-type members that may be
 * absent use Nullable<T>, so readers must check HasValue before using them.
 */
using System;


namespace TalreNia
{
    #region Clases (4) 

    /// <summary>
    /// Carries 12 values, 9 of which match uspRegistroEntradaSalidaInsert_Result by name and type;
    /// Comentario, TramiteID and EmpresaID are the extra three. The two classes share no base type
    /// or conversion, so moving data between them means copying each property by hand.
    /// </summary>
    public class uspGetVerificarEntradaOSalida_Result
    {

        #region Miembros de Datos (12) 

        /// <summary>
        /// The only non-nullable value in this class, so a fresh instance reports 0 rather than "no
        /// value"; an unset ID cannot be told apart from a real 0 by this field alone.
        /// </summary>
        private int _RegistroEntradaSalidaID;

        /// <summary>
        /// Strings default to null and the setter takes null or empty text unchanged, so consumers
        /// must handle both.
        /// </summary>
        private string _UsuarioID;

        private string _TipoUsuario;

        /// <summary>
        /// Fecha, HoraEntrada and HoraSalida are three separate full DateTime? values; nothing ties
        /// the date part of the hour fields to Fecha or keeps HoraSalida later than HoraEntrada.
        /// </summary>
        private System.Nullable<System.DateTime> _Fecha;

        /// <summary>
        /// Stored as decimal, so a value such as 36.6 is kept exactly instead of being approximated
        /// as a double would be.
        /// </summary>
        private System.Nullable<decimal> _Temperatura;

        private System.Nullable<System.DateTime> _HoraEntrada;

        private System.Nullable<System.DateTime> _HoraSalida;

        private string _Comentario;

        private string _EstadoID;

        private System.Nullable<int> _TramiteID;

        private System.Nullable<short> _SucursalID;

        private string _EmpresaID;

        #endregion Miembros de Datos 

        #region Constructores (1) 

        /// <summary>
        /// Leaves every field at its default: 0 for the int ID, null for all strings and nullable
        /// values.
        /// </summary>
        public uspGetVerificarEntradaOSalida_Result()
        {
        }

        #endregion Constructores 

        #region Propiedades (12) 

        /// <summary>
        /// Each property below is a pass-through: the getter returns the backing field and the
        /// setter overwrites it, with no range check or change notification.
        /// </summary>
        public int RegistroEntradaSalidaID
        {
            get
            {
                return this._RegistroEntradaSalidaID;
            }

            set
            {
                this._RegistroEntradaSalidaID = value;
            }
        }

        public string UsuarioID
        {
            get
            {
                return this._UsuarioID;
            }

            set
            {
                this._UsuarioID = value;
            }
        }

        public string TipoUsuario
        {
            get
            {
                return this._TipoUsuario;
            }

            set
            {
                this._TipoUsuario = value;
            }
        }

        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this._Fecha;
            }

            set
            {
                this._Fecha = value;
            }
        }

        public System.Nullable<decimal> Temperatura
        {
            get
            {
                return this._Temperatura;
            }

            set
            {
                this._Temperatura = value;
            }
        }

        public System.Nullable<System.DateTime> HoraEntrada
        {
            get
            {
                return this._HoraEntrada;
            }

            set
            {
                this._HoraEntrada = value;
            }
        }

        public System.Nullable<System.DateTime> HoraSalida
        {
            get
            {
                return this._HoraSalida;
            }

            set
            {
                this._HoraSalida = value;
            }
        }

        public string Comentario
        {
            get
            {
                return this._Comentario;
            }

            set
            {
                this._Comentario = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return this._EstadoID;
            }

            set
            {
                this._EstadoID = value;
            }
        }

        /// <summary>
        /// HasValue is false until assigned, so reading TramiteID.Value on a new instance throws
        /// InvalidOperationException, while GetValueOrDefault() returns 0 instead.
        /// </summary>
        public System.Nullable<int> TramiteID
        {
            get
            {
                return this._TramiteID;
            }

            set
            {
                this._TramiteID = value;
            }
        }

        /// <summary>
        /// short limits the value to -32768 through 32767; an int outside that range needs an
        /// explicit cast, which in an unchecked context wraps, so 40000 becomes -25536.
        /// </summary>
        public System.Nullable<short> SucursalID
        {
            get
            {
                return this._SucursalID;
            }

            set
            {
                this._SucursalID = value;
            }
        }

        public string EmpresaID
        {
            get
            {
                return this._EmpresaID;
            }

            set
            {
                this._EmpresaID = value;
            }
        }

        #endregion Propiedades 

    }

    /// <summary>
    /// Holds 18 values: two required int IDs, seven nullable numeric IDs of mixed widths (short,
    /// byte, int) and nine strings. Paired values such as CarreraID and NombreCarrera are set
    /// independently, so nothing keeps them in step.
    /// </summary>
    public class uspGetVsPlanEstudios_Result
    {

        #region Miembros de Datos (18) 

        /// <summary>
        /// Like the field after it, non-nullable, so both start at 0 and cannot signal absence.
        /// </summary>
        private int _PlanEstudiosID;

        private int _PlanEstudiosDetalleID;

        private System.Nullable<short> _PensunID;

        private string _TipoPlanEstdID;

        private System.Nullable<short> _PeriodoID;

        private System.Nullable<short> _CarreraID;

        /// <summary>
        /// byte? accepts only 0 through 255; assigning from an int needs a cast, and an unchecked
        /// (byte)300 silently becomes 44.
        /// </summary>
        private System.Nullable<byte> _SemestreID;

        private string _SeccionID;

        private System.Nullable<byte> _TurnoID;

        private System.Nullable<short> _MateriaID;

        /// <summary>
        /// The only int-sized nullable ID in this class; the other nullable IDs use short or byte,
        /// so code copying IDs between them must respect the narrower ranges.
        /// </summary>
        private System.Nullable<int> _DocenteID;

        private string _NombrePeriodo;

        private string _NombreCarrera;

        private string _NombreMateria;

        private string _NombreTurno;

        private string _NombresPersonal;

        private string _AliasSeccion;

        private string _TipoCarreraID;

        #endregion Miembros de Datos 

        #region Constructores (1) 

        /// <summary>
        /// Empty constructor, so callers must set the two int IDs themselves; otherwise both read
        /// as 0.
        /// </summary>
        public uspGetVsPlanEstudios_Result()
        {
        }

        #endregion Constructores 

        #region Propiedades (18) 

        public int PlanEstudiosID
        {
            get
            {
                return this._PlanEstudiosID;
            }

            set
            {
                this._PlanEstudiosID = value;
            }
        }

        public int PlanEstudiosDetalleID
        {
            get
            {
                return this._PlanEstudiosDetalleID;
            }

            set
            {
                this._PlanEstudiosDetalleID = value;
            }
        }

        public System.Nullable<short> PensunID
        {
            get
            {
                return this._PensunID;
            }

            set
            {
                this._PensunID = value;
            }
        }

        public string TipoPlanEstdID
        {
            get
            {
                return this._TipoPlanEstdID;
            }

            set
            {
                this._TipoPlanEstdID = value;
            }
        }

        public System.Nullable<short> PeriodoID
        {
            get
            {
                return this._PeriodoID;
            }

            set
            {
                this._PeriodoID = value;
            }
        }

        public System.Nullable<short> CarreraID
        {
            get
            {
                return this._CarreraID;
            }

            set
            {
                this._CarreraID = value;
            }
        }

        public System.Nullable<byte> SemestreID
        {
            get
            {
                return this._SemestreID;
            }

            set
            {
                this._SemestreID = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return this._SeccionID;
            }

            set
            {
                this._SeccionID = value;
            }
        }

        public System.Nullable<byte> TurnoID
        {
            get
            {
                return this._TurnoID;
            }

            set
            {
                this._TurnoID = value;
            }
        }

        public System.Nullable<short> MateriaID
        {
            get
            {
                return this._MateriaID;
            }

            set
            {
                this._MateriaID = value;
            }
        }

        public System.Nullable<int> DocenteID
        {
            get
            {
                return this._DocenteID;
            }

            set
            {
                this._DocenteID = value;
            }
        }

        public string NombrePeriodo
        {
            get
            {
                return this._NombrePeriodo;
            }

            set
            {
                this._NombrePeriodo = value;
            }
        }

        public string NombreCarrera
        {
            get
            {
                return this._NombreCarrera;
            }

            set
            {
                this._NombreCarrera = value;
            }
        }

        public string NombreMateria
        {
            get
            {
                return this._NombreMateria;
            }

            set
            {
                this._NombreMateria = value;
            }
        }

        public string NombreTurno
        {
            get
            {
                return this._NombreTurno;
            }

            set
            {
                this._NombreTurno = value;
            }
        }

        public string NombresPersonal
        {
            get
            {
                return this._NombresPersonal;
            }

            set
            {
                this._NombresPersonal = value;
            }
        }

        public string AliasSeccion
        {
            get
            {
                return this._AliasSeccion;
            }

            set
            {
                this._AliasSeccion = value;
            }
        }

        public string TipoCarreraID
        {
            get
            {
                return this._TipoCarreraID;
            }

            set
            {
                this._TipoCarreraID = value;
            }
        }

        #endregion Propiedades 

    }

    /// <summary>
    /// The smallest shape: one required int ID plus one optional timestamp.
    /// </summary>
    public class uspRegistroAsistenciasPrimerRegUpdate_Result
    {

        #region Miembros de Datos (2) 

        private int _RegistroAsistenciaID;

        /// <summary>
        /// Null when no timestamp was assigned; readers need HasValue or a null check before using
        /// .Value.
        /// </summary>
        private System.Nullable<System.DateTime> _FechaHoraMarcacionDocente;

        #endregion Miembros de Datos 

        #region Constructores (1) 

        /// <summary>
        /// Empty constructor; RegistroAsistenciaID starts at 0 and FechaHoraMarcacionDocente at
        /// null.
        /// </summary>
        public uspRegistroAsistenciasPrimerRegUpdate_Result()
        {
        }

        #endregion Constructores 

        #region Propiedades (2) 

        public int RegistroAsistenciaID
        {
            get
            {
                return this._RegistroAsistenciaID;
            }

            set
            {
                this._RegistroAsistenciaID = value;
            }
        }

        public System.Nullable<System.DateTime> FechaHoraMarcacionDocente
        {
            get
            {
                return this._FechaHoraMarcacionDocente;
            }

            set
            {
                this._FechaHoraMarcacionDocente = value;
            }
        }

        #endregion Propiedades 

    }

    /// <summary>
    /// Has the same 9 names and types that uspGetVerificarEntradaOSalida_Result also carries,
    /// lacking only Comentario, TramiteID and EmpresaID. An object initializer assigning those 9
    /// properties is enough to move values between the two, because no conversion is needed for any
    /// of them.
    /// </summary>
    public class uspRegistroEntradaSalidaInsert_Result
    {

        #region Miembros de Datos (9) 

        private int _RegistroEntradaSalidaID;

        private string _UsuarioID;

        private string _TipoUsuario;

        private System.Nullable<System.DateTime> _Fecha;

        private System.Nullable<decimal> _Temperatura;

        private System.Nullable<System.DateTime> _HoraEntrada;

        private System.Nullable<System.DateTime> _HoraSalida;

        /// <summary>
        /// Same short range as SucursalID in the first class, -32768 through 32767, with null
        /// meaning not assigned.
        /// </summary>
        private System.Nullable<short> _SucursalID;

        private string _EstadoID;

        #endregion Miembros de Datos 

        #region Constructores (1) 

        public uspRegistroEntradaSalidaInsert_Result()
        {
        }

        #endregion Constructores 

        #region Propiedades (9) 

        /// <summary>
        /// Defaults to 0 until set, as in the first class, so 0 cannot be read as "missing".
        /// </summary>
        public int RegistroEntradaSalidaID
        {
            get
            {
                return this._RegistroEntradaSalidaID;
            }

            set
            {
                this._RegistroEntradaSalidaID = value;
            }
        }

        public string UsuarioID
        {
            get
            {
                return this._UsuarioID;
            }

            set
            {
                this._UsuarioID = value;
            }
        }

        public string TipoUsuario
        {
            get
            {
                return this._TipoUsuario;
            }

            set
            {
                this._TipoUsuario = value;
            }
        }

        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this._Fecha;
            }

            set
            {
                this._Fecha = value;
            }
        }

        public System.Nullable<decimal> Temperatura
        {
            get
            {
                return this._Temperatura;
            }

            set
            {
                this._Temperatura = value;
            }
        }

        public System.Nullable<System.DateTime> HoraEntrada
        {
            get
            {
                return this._HoraEntrada;
            }

            set
            {
                this._HoraEntrada = value;
            }
        }

        public System.Nullable<System.DateTime> HoraSalida
        {
            get
            {
                return this._HoraSalida;
            }

            set
            {
                this._HoraSalida = value;
            }
        }

        public System.Nullable<short> SucursalID
        {
            get
            {
                return this._SucursalID;
            }

            set
            {
                this._SucursalID = value;
            }
        }

        /// <summary>
        /// Last of the pass-through properties; like the others it stores whatever string it is
        /// given, including null.
        /// </summary>
        public string EstadoID
        {
            get
            {
                return this._EstadoID;
            }

            set
            {
                this._EstadoID = value;
            }
        }

        #endregion Propiedades 

    }

    #endregion Clases 

}
