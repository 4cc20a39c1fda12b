/*
 * Holds one result row as a flat set of get/set properties, with nothing that checks or links the
 * values when they are assigned. Most properties only store and return a private field, so a row
 * holds whatever its loader last assigned. Four getters are different: NombreTurno, DescriEstado
 * and DescriTipoSesion pick a text from TurnoID, EstadoID or TipoSesionID on every read. Importe
 * multiplies CantReal by Precio on every read. In those four, the next read replaces any value
 * passed to the setter, so a caller who wants a different result must change the source property
 * instead.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPedido_Result
    {
        #region Atributos
        /// <summary>
        /// Backing fields for the plain properties below. There is no constructor, so until a
        /// caller assigns them, numeric fields start at 0, DateTime fields at DateTime.MinValue,
        /// the bool at false and strings at null. The exceptions are the three string fields that
        /// are set to string.Empty.
        /// </summary>
        private int _PedidoID;
        private string _TipoPedidoID;
        /// <summary>
        /// GrupoID is a short, so it holds -32768 to 32767. An int from a wider source must be cast
        /// before assignment, and an unchecked cast wraps values that are out of range.
        /// </summary>
        private short _GrupoID;
        private string _DescripcionPedido;
        private string _AliasPedido;
        /// <summary>
        /// The three DateTime fields read as DateTime.MinValue on a row that never set them, and
        /// nothing here tells that apart from a real date.
        /// </summary>
        private DateTime _FechaPedido;
        private DateTime _FechaDespacho;
        private DateTime _FechaHoraProgramada;
        private int _PersonalIDPedido;
        private int _PersonalIDDespacho;
        private short _CantMultiplicacion;
        private string _EstadoID;
        private string _EmpresaID;
        /// <summary>
        /// NroSesion is a byte, limited to 0 through 255.
        /// </summary>
        private byte _NroSesion;
        private int _HorarioAcademicoID;
        private int _PlanEstudiosID;
        private int _PlanEstudiosDetalleID;
        private string _TipoSesionID;
        private int _RecetaID;
        private int _ArticuloID;
        /// <summary>
        /// Cantidad and CantReal are kept separately, and only CantReal takes part in the Importe
        /// calculation.
        /// </summary>
        private decimal _Cantidad;
        private decimal _CantReal;
        /// <summary>
        /// Precio is the second factor of Importe, so changing it changes the next value Importe
        /// returns.
        /// </summary>
        private decimal _Precio;
        private short _CantAluMatri;
        private short _CantAluGrupo;
        private string _NombreArticulo;
        private int _FamiliaID;
        private string _UnidadMedidaID;
        private string _NombreReceta;
        private string _DescriFamilia;
        /// <summary>
        /// Starts as string.Empty, but the NombreTurno getter rewrites it before every return.
        /// Neither this initial value nor a value given to the setter is ever returned.
        /// </summary>
        private string NombreTurno_L1 = string.Empty;

        /// <summary>
        /// PeriodoID, CarreraID, MateriaID and SucursalID are shorts, while SemestreID and TurnoID
        /// are bytes (0 to 255). TurnoID is the value NombreTurno branches on.
        /// </summary>
        short _PeriodoID, _CarreraID, _MateriaID;
        String _SeccionID;
        byte _SemestreID, _TurnoID;
        short _SucursalID;
        String _AliasSeccion;
        int _DocenteID;
        String _NombrePeriodo, _NombreCarrera, _NombreMateria;

        DateTime _FechaAlta;
        String _NombresCompletosDocente, _DescripcionCiclo;
        String _NombreDocente;

        /// <summary>
        /// Holds the last product computed by the Importe getter. The getter overwrites it on each
        /// read, so it never keeps a value set from outside for long.
        /// </summary>
        decimal _Importe;
        String _DescripcionUMedida;
        /// <summary>
        /// Both start as string.Empty and, like NombreTurno_L1, are replaced on every read of their
        /// property, so the initial value is never returned.
        /// </summary>
        String _DescriEstado_L1 = string.Empty;
        String _DescriTipoSesion_L1 = string.Empty;

        string _HorarioNombreDia;
        string _HorarioFecha;
        string _HorarioHoraInicioFin;
        string _InformacionDiaHora;
        string _InformacionDiaHoraEvento;

        /// <summary>
        /// Seleccionado has no tie to any other field here and reads false until set.
        /// </summary>
        bool _Seleccionado;
        #endregion

        public int PedidoID
        {
            get { return _PedidoID; }
            set { _PedidoID = value; }
        }

        public string TipoPedidoID
        {
            get { return _TipoPedidoID; }
            set { _TipoPedidoID = value; }
        }

        public short GrupoID
        {
            get { return _GrupoID; }
            set { _GrupoID = value; }
        }

        public string DescripcionPedido
        {
            get { return _DescripcionPedido; }
            set { _DescripcionPedido = value; }
        }

        public string AliasPedido
        {
            get { return _AliasPedido; }
            set { _AliasPedido = value; }
        }

        public DateTime FechaPedido
        {
            get { return _FechaPedido; }
            set { _FechaPedido = value; }
        }

        public DateTime FechaDespacho
        {
            get { return _FechaDespacho; }
            set { _FechaDespacho = value; }
        }

        public DateTime FechaHoraProgramada
        {
            get { return _FechaHoraProgramada; }
            set { _FechaHoraProgramada = value; }
        }

        public int PersonalIDPedido
        {
            get { return _PersonalIDPedido; }
            set { _PersonalIDPedido = value; }
        }

        public int PersonalIDDespacho
        {
            get { return _PersonalIDDespacho; }
            set { _PersonalIDDespacho = value; }
        }

        public short CantMultiplicacion
        {
            get { return _CantMultiplicacion; }
            set { _CantMultiplicacion = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        public byte NroSesion
        {
            get { return _NroSesion; }
            set { _NroSesion = value; }
        }

        public int HorarioAcademicoID
        {
            get { return _HorarioAcademicoID; }
            set { _HorarioAcademicoID = value; }
        }

        public int PlanEstudiosID
        {
            get { return _PlanEstudiosID; }
            set { _PlanEstudiosID = value; }
        }

        public int PlanEstudiosDetalleID
        {
            get { return _PlanEstudiosDetalleID; }
            set { _PlanEstudiosDetalleID = value; }
        }

        public string TipoSesionID
        {
            get { return _TipoSesionID; }
            set { _TipoSesionID = value; }
        }

        public int RecetaID
        {
            get { return _RecetaID; }
            set { _RecetaID = value; }
        }

        public int ArticuloID
        {
            get { return _ArticuloID; }
            set { _ArticuloID = value; }
        }

        public decimal Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }

        public decimal CantReal
        {
            get { return _CantReal; }
            set { _CantReal = value; }
        }

        public decimal Precio
        {
            get { return _Precio; }
            set { _Precio = value; }
        }

        public short CantAluMatri
        {
            get { return _CantAluMatri; }
            set { _CantAluMatri = value; }
        }

        public short CantAluGrupo
        {
            get { return _CantAluGrupo; }
            set { _CantAluGrupo = value; }
        }

        public string NombreArticulo
        {
            get { return _NombreArticulo; }
            set { _NombreArticulo = value; }
        }

        public int FamiliaID
        {
            get { return _FamiliaID; }
            set { _FamiliaID = value; }
        }

        public string UnidadMedidaID
        {
            get { return _UnidadMedidaID; }
            set { _UnidadMedidaID = value; }
        }

        public string NombreReceta
        {
            get { return _NombreReceta; }
            set { _NombreReceta = value; }
        }

        public string DescriFamilia
        {
            get { return _DescriFamilia; }
            set { _DescriFamilia = value; }
        }

        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }

        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }

        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string AliasSeccion
        {
            get { return _AliasSeccion; }
            set { _AliasSeccion = value; }
        }

        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        public int DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }

        public string NombrePeriodo
        {
            get { return _NombrePeriodo; }
            set { _NombrePeriodo = value; }
        }

        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }

        public string NombreMateria
        {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public string NombresCompletosDocente
        {
            get { return _NombresCompletosDocente; }
            set { _NombresCompletosDocente = value; }
        }

        public string DescripcionCiclo
        {
            get { return _DescripcionCiclo; }
            set { _DescripcionCiclo = value; }
        }

        public string NombreDocente
        {
            get { return _NombreDocente; }
            set { _NombreDocente = value; }
        }

        public string NombreTurno
        {
            get
            {
                // Two-level choice on TurnoID. TurnoID 1 and TurnoID 2 each get their own b.aj
                // call. Every other value, including the default 0 of a row that never set
                // TurnoID, falls to the third call.
                if (TurnoID == 1)
                    NombreTurno_L1 = b.aj(275510604);
                else
                    if (TurnoID == 2)
                    NombreTurno_L1 = b.aj(275510593);
                else
                    NombreTurno_L1 = b.aj(275510613);

                // Returns the text just chosen, not whatever the setter stored, so the result
                // depends only on TurnoID at the moment of the read.
                return NombreTurno_L1;
            }
            // Writes NombreTurno_L1, but the getter recomputes that field from TurnoID before
            // returning, so a value set here does not survive the next read.
            set { NombreTurno_L1 = value; }
        }

        // Campo derivado
        public decimal Importe
        {
            // Recomputed on every read and cached in _Importe. For example, CantReal 2.5 and
            // Precio 4.00 give 10.000, because decimal multiplication adds the scales. Zero in
            // either factor gives 0. A product beyond the decimal range throws OverflowException
            // from this getter. Convert.ToDecimal receives a decimal here and returns the same
            // value.
            get { _Importe = Convert.ToDecimal(CantReal * Precio); return _Importe; }
            // Assigning Importe has no lasting effect on reads, because the getter replaces
            // _Importe with CantReal * Precio first.
            set { _Importe = value; }
        }

        public string DescripcionUMedida
        {
            get { return _DescripcionUMedida; }
            set { _DescripcionUMedida = value; }
        }

        public string DescriEstado
        {
            get
            {
                // EstadoID is compared by string value with ==, which accepts null without
                // throwing. One matching code gives the first text, and any other EstadoID gives
                // the second, including null on an unset row or a value that differs only in
                // letter case.
                if (EstadoID == b.aj(275510088))
                    _DescriEstado_L1 = b.aj(275510256);
                else
                    _DescriEstado_L1 = b.aj(275510149);

                // Returns the freshly chosen text, so the result follows EstadoID and not any
                // earlier setter call.
                return _DescriEstado_L1;
            }
            // Stored, but the next get overwrites it from EstadoID.
            set { _DescriEstado_L1 = value; }
        }

        public string DescriTipoSesion
        {
            get
            {
                // Three-way choice on TipoSesionID, using ordinal string equality. Two specific
                // codes each map to their own text. Any other value, null included, gets the
                // third.
                if (TipoSesionID == b.aj(275510166))
                    _DescriTipoSesion_L1 = b.aj(275510191);
                else
                    if (TipoSesionID == b.aj(275510178))
                    _DescriTipoSesion_L1 = b.aj(275510203);
                else
                    _DescriTipoSesion_L1 = b.aj(275509320);

                // Returns the text just chosen, so the result depends only on TipoSesionID at the
                // moment of the read.
                return _DescriTipoSesion_L1;
            }
            // Stored, but the next get overwrites it from TipoSesionID.
            set { _DescriTipoSesion_L1 = value; }
        }

        /// <summary>
        /// These schedule text properties are kept exactly as assigned. Nothing in this class
        /// builds them from FechaHoraProgramada or the other date fields, so the two can disagree
        /// if they are loaded from different sources.
        /// </summary>
        public string HorarioNombreDia
        {
            get { return _HorarioNombreDia; }
            set { _HorarioNombreDia = value; }
        }

        public string HorarioFecha
        {
            get { return _HorarioFecha; }
            set { _HorarioFecha = value; }
        }

        public string HorarioHoraInicioFin
        {
            get { return _HorarioHoraInicioFin; }
            set { _HorarioHoraInicioFin = value; }
        }

        /// <summary>
        /// InformacionDiaHora and InformacionDiaHoraEvento are independent strings, and neither is
        /// derived from the Horario properties above.
        /// </summary>
        public string InformacionDiaHora
        {
            get { return _InformacionDiaHora; }
            set { _InformacionDiaHora = value; }
        }

        public string InformacionDiaHoraEvento
        {
            get { return _InformacionDiaHoraEvento; }
            set { _InformacionDiaHoraEvento = value; }
        }

        /// <summary>
        /// Holds a selection flag that no other member reads or changes.
        /// </summary>
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
    }
}
