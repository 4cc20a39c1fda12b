/*
 * Holds one header record of twenty-six scalar fields plus a list of
 * ENTPedidoRecetaArticuloDetalle lines, all exposed through get/set properties that store and
 * return values unchanged. Here the header and its lines are linked only by object reference; each
 * detail also carries its own PedidoID, and nothing keeps those ids equal to this header's. Unlike
 * ENTPariente, every date and number is non-nullable, so unset values read as DateTime.MinValue or
 * 0 and cannot be told apart from real zeros.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTPedidoRecetaArticulo
    {
        private int _PedidoID;
        private string _TipoPedidoID;
        private short _GrupoID;
        private string _DescripcionPedido;
        private string _AliasPedido;
        /// <summary>
        /// The three DateTime fields default to DateTime.MinValue, and no order is enforced between
        /// them, so a FechaDespacho earlier than FechaPedido is accepted.
        /// </summary>
        private DateTime _FechaPedido;
        private DateTime _FechaDespacho;
        private DateTime _FechaHoraProgramada;
        private int _PersonalIDPedido;
        private int _PersonalIDDespacho;
        /// <summary>
        /// short holds -32768..32767; the class does not check the sign, so 0 or a negative
        /// CantMultiplicacion passes through unchanged.
        /// </summary>
        private short _CantMultiplicacion;
        private short _PeriodoID;
        private short _CarreraID;
        /// <summary>
        /// SemestreID, TurnoID and NroSesion are bytes limited to 0..255; an unchecked cast from a
        /// larger int wraps, so (byte)256 gives 0.
        /// </summary>
        private byte _SemestreID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        private byte _NroSesion;
        private int _HorarioAcademicoID;
        /// <summary>
        /// EstadoID is a free string; no set of allowed values is checked here.
        /// </summary>
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// User ids are int here, while ENTPariente and ENTPensun store them as strings.
        /// </summary>
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;

        /// <summary>
        /// This list stays null after construction because the constructor creates none, so a
        /// caller must assign a List before calling Add on it.
        /// </summary>
        List<ENTPedidoRecetaArticuloDetalle> _ENTDetallePedidoRecetaArticulo;
        public ENTPedidoRecetaArticulo()
        {
        }
       

        public int PedidoID
        {
            get
            {
                return _PedidoID;
            }
            set
            {
                _PedidoID = value;
            }
        }

        public string TipoPedidoID
        {
            get
            {
                return _TipoPedidoID;
            }
            set
            {
                _TipoPedidoID = value;
            }
        }

        public short GrupoID
        {
            get
            {
                return _GrupoID;
            }
            set
            {
                _GrupoID = value;
            }
        }
        public string DescripcionPedido
        {
            get
            {
                return _DescripcionPedido;
            }
            set
            {
                _DescripcionPedido = value;
            }
        }
        public string AliasPedido
        {
            get
            {
                return _AliasPedido;
            }
            set
            {
                _AliasPedido = value;
            }
        }

        public DateTime FechaPedido
        {
            get
            {
                return _FechaPedido;
            }
            set
            {
                _FechaPedido = value;
            }
        }

        public DateTime FechaDespacho
        {
            get
            {
                return _FechaDespacho;
            }
            set
            {
                _FechaDespacho = value;
            }
        }

        public DateTime FechaHoraProgramada
        {
            get
            {
                return _FechaHoraProgramada;
            }
            set
            {
                _FechaHoraProgramada = value;
            }
        }

        public int PersonalIDPedido
        {
            get
            {
                return _PersonalIDPedido;
            }
            set
            {
                _PersonalIDPedido = value;
            }
        }

        public int PersonalIDDespacho
        {
            get
            {
                return _PersonalIDDespacho;
            }
            set
            {
                _PersonalIDDespacho = value;
            }
        }

        public short CantMultiplicacion
        {
            get
            {
                return _CantMultiplicacion;
            }
            set
            {
                _CantMultiplicacion = value;
            }
        }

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

        public byte NroSesion
        {
            get
            {
                return _NroSesion;
            }
            set
            {
                _NroSesion = value;
            }
        }

        public int HorarioAcademicoID
        {
            get
            {
                return _HorarioAcademicoID;
            }
            set
            {
                _HorarioAcademicoID = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return _EstadoID;
            }
            set
            {
                _EstadoID = value;
            }
        }

        public DateTime FechaAlta

        {
            get
            {
                return _FechaAlta;
            }
            set
            {
                _FechaAlta = value;
            }
        }

        public DateTime FechaUltMod
        {
            get
            {
                return _FechaUltMod;
            }
            set
            {
                _FechaUltMod = value;
            }
        }

        public int UsuarioAltaID
        {
            get
            {
                return _UsuarioAltaID;
            }
            set
            {
                _UsuarioAltaID = value;
            }
        }

        public int UsuarioModID
        {
            get
            {
                return _UsuarioModID;
            }
            set
            {
                _UsuarioModID = value;
            }
        }

        public short SucursalID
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

        public string EmpresaID
        {
            get
            {
                return _EmpresaID;
            }
            set
            {
                _EmpresaID = value;
            }
        }

        /// <summary>
        /// The getter and setter pass the same list reference through, so changes made through the
        /// returned list affect this object, and assigning null leaves it with no lines.
        /// </summary>
        public List<ENTPedidoRecetaArticuloDetalle> ENTDetallePedidoRecetaArticulo
        {
            get
            {
                return _ENTDetallePedidoRecetaArticulo;
            }
            set
            {
                _ENTDetallePedidoRecetaArticulo = value;
            }
        }
    }
}
