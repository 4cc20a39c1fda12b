/*
 * Holds one record of thirty-three values in private fields, each exposed by a public property
 * whose getter and setter only read and write that field, with no checks, defaults or cross-field
 * logic. Identifiers, names, counts and dates are stored side by side but never derived from one
 * another, so a caller that changes an id must also set any matching text itself. The three date
 * fields are nullable, which lets a record carry no date at all; every other field starts at its
 * type default after the empty constructor.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPlantillaPlanPagoPlanEstudios_Result
    {
        /// <summary>
        /// PlanEstudiosID is Int32 while most other ids here are Int16 or Byte, so assigning them
        /// from an int needs a cast for all but this one and PlantillaID.
        /// </summary>
        private Int32 _PlanEstudiosID;
        private Int16 _PensunID;
        private Int16 _PlanCurricularID;
        /// <summary>
        /// TipoPlanEstdID and TipoPlanID are two separate string properties; setting one does not
        /// affect the other.
        /// </summary>
        private String _TipoPlanEstdID;
        private Int16 _PeriodoID;
        private String _NombrePeriodo;
        /// <summary>
        /// CarreraID and NombreCarrera are stored apart, as are TipoCarreraID and
        /// DescriTipoCarrera; the class does not look up a name from an id.
        /// </summary>
        private Int16 _CarreraID;
        private String _NombreCarrera;
        private String _TipoCarreraID;
        private String _TipoGestionID;
        private String _DescripcionTipoGestion;
        /// <summary>
        /// SemestreID and TurnoID are Byte (0 to 255); an unchecked cast of 260 stores 4.
        /// </summary>
        private Byte _SemestreID;
        private String _SeccionID;
        private Byte _TurnoID;
        /// <summary>
        /// FechaInicio, FechaFin and FechaCierreGrupo are Nullable&lt;DateTime&gt; and start null;
        /// no order between them is checked, so FechaFin may be earlier than FechaInicio.
        /// </summary>
        private Nullable<System.DateTime> _FechaInicio;
        private Nullable<System.DateTime> _FechaFin;
        private Nullable<System.DateTime> _FechaCierreGrupo;
        /// <summary>
        /// CantidadAlumnos is Int16, so counts above 32767 do not fit; an unchecked cast of 40000
        /// stores -25536.
        /// </summary>
        private Int16 _CantidadAlumnos;
        private Int16 _SucursalID;
        /// <summary>
        /// CantHoras, CantTiempo and CantModulos are independent Int16 values, and TipoTiempo is
        /// free text beside them; nothing computes one from another.
        /// </summary>
        private Int16 _CantHoras;
        private Int16 _CantTiempo;
        private Int16 _CantModulos;
        private String _TipoTiempo;
        /// <summary>
        /// AliasSeccion and SeccionID are both strings kept separately, so either may be null while
        /// the other is set.
        /// </summary>
        private String _AliasSeccion;
        private String _TipoPlanID;
        private String _NombreTurno;
        private String _DescriTipoDuracion;
        private String _Titulo;
        private String _NroResolucion;
        private String _NombrePlanCurricular;
        /// <summary>
        /// UsuarioCreador is plain text stored as given, with null as its starting value.
        /// </summary>
        private String _UsuarioCreador;
        private String _DescriTipoCarrera;
        /// <summary>
        /// PlantillaID starts at 0 and stays 0 until set, so zero is the only sign here that no
        /// template was assigned.
        /// </summary>
        private Int32 _PlantillaID;
        /// <summary>
        /// Sets nothing: strings start null, numbers at zero and the three dates at null.
        /// </summary>
        public ENTGetPlantillaPlanPagoPlanEstudios_Result()
        {
        }
        public Int32 PlanEstudiosID
        {
            get
            {
                return _PlanEstudiosID;
            }

            set
            {
                _PlanEstudiosID = value;
            }
        }
        public Int16 PensunID
        {
            get
            {
                return _PensunID;
            }

            set
            {
                _PensunID = value;
            }
        }
        public Int16 PlanCurricularID
        {
            get
            {
                return _PlanCurricularID;
            }

            set
            {
                _PlanCurricularID = value;
            }
        }
        public String TipoPlanEstdID
        {
            get
            {
                return _TipoPlanEstdID;
            }

            set
            {
                _TipoPlanEstdID = value;
            }
        }
        public Int16 PeriodoID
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
        public String NombrePeriodo
        {
            get
            {
                return _NombrePeriodo;
            }

            set
            {
                _NombrePeriodo = value;
            }
        }
        public Int16 CarreraID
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
        public String NombreCarrera
        {
            get
            {
                return _NombreCarrera;
            }

            set
            {
                _NombreCarrera = value;
            }
        }
        public String TipoCarreraID
        {
            get
            {
                return _TipoCarreraID;
            }

            set
            {
                _TipoCarreraID = value;
            }
        }
        public String TipoGestionID
        {
            get
            {
                return _TipoGestionID;
            }

            set
            {
                _TipoGestionID = value;
            }
        }
        public String DescripcionTipoGestion
        {
            get
            {
                return _DescripcionTipoGestion;
            }

            set
            {
                _DescripcionTipoGestion = value;
            }
        }
        public Byte SemestreID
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
        public String SeccionID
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
        public Byte TurnoID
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
        /// <summary>
        /// With FechaInicio null, lifted comparisons such as FechaInicio &lt; DateTime.Now return
        /// false, and reading FechaInicio.Value throws InvalidOperationException.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return _FechaInicio;
            }

            set
            {
                _FechaInicio = value;
            }
        }
        /// <summary>
        /// Subtracting two nullable dates yields a nullable TimeSpan: FechaFin - FechaInicio is
        /// null when either is null, so a count of days must handle that case before use.
        /// </summary>
        public Nullable<System.DateTime> FechaFin
        {
            get
            {
                return _FechaFin;
            }

            set
            {
                _FechaFin = value;
            }
        }
        /// <summary>
        /// FechaCierreGrupo is independent of FechaInicio and FechaFin; nothing places it inside
        /// that range.
        /// </summary>
        public Nullable<System.DateTime> FechaCierreGrupo
        {
            get
            {
                return _FechaCierreGrupo;
            }

            set
            {
                _FechaCierreGrupo = value;
            }
        }
        /// <summary>
        /// The setter accepts negative counts, since Int16 is signed and no check is made.
        /// </summary>
        public Int16 CantidadAlumnos
        {
            get
            {
                return _CantidadAlumnos;
            }

            set
            {
                _CantidadAlumnos = value;
            }
        }
        public Int16 SucursalID
        {
            get
            {
                return _SucursalID;
            }

            set
            {
                _SucursalID = value;
            }
        }
        /// <summary>
        /// CantHoras stores whatever Int16 it is given, including zero and negative values.
        /// </summary>
        public Int16 CantHoras
        {
            get
            {
                return _CantHoras;
            }

            set
            {
                _CantHoras = value;
            }
        }
        public Int16 CantTiempo
        {
            get
            {
                return _CantTiempo;
            }

            set
            {
                _CantTiempo = value;
            }
        }
        /// <summary>
        /// CantModulos is not compared with CantHoras or CantTiempo anywhere in this class.
        /// </summary>
        public Int16 CantModulos
        {
            get
            {
                return _CantModulos;
            }

            set
            {
                _CantModulos = value;
            }
        }
        public String TipoTiempo
        {
            get
            {
                return _TipoTiempo;
            }

            set
            {
                _TipoTiempo = value;
            }
        }
        public String AliasSeccion
        {
            get
            {
                return _AliasSeccion;
            }

            set
            {
                _AliasSeccion = value;
            }
        }
        public String TipoPlanID
        {
            get
            {
                return _TipoPlanID;
            }

            set
            {
                _TipoPlanID = value;
            }
        }
        public String NombreTurno
        {
            get
            {
                return _NombreTurno;
            }

            set
            {
                _NombreTurno = value;
            }
        }
        public String DescriTipoDuracion
        {
            get
            {
                return _DescriTipoDuracion;
            }

            set
            {
                _DescriTipoDuracion = value;
            }
        }
        public String Titulo
        {
            get
            {
                return _Titulo;
            }

            set
            {
                _Titulo = value;
            }
        }
        public String NroResolucion
        {
            get
            {
                return _NroResolucion;
            }

            set
            {
                _NroResolucion = value;
            }
        }
        public String NombrePlanCurricular
        {
            get
            {
                return _NombrePlanCurricular;
            }

            set
            {
                _NombrePlanCurricular = value;
            }
        }
        public String UsuarioCreador
        {
            get
            {
                return _UsuarioCreador;
            }

            set
            {
                _UsuarioCreador = value;
            }
        }
        public String DescriTipoCarrera
        {
            get
            {
                return _DescriTipoCarrera;
            }

            set
            {
                _DescriTipoCarrera = value;
            }
        }
        /// <summary>
        /// The only setter of _PlantillaID; until it runs the value reads 0.
        /// </summary>
        public Int32 PlantillaID
        {
            get
            {
                return _PlantillaID;
            }

            set
            {
                _PlantillaID = value;
            }
        }
    }
}
