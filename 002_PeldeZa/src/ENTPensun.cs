/*
 * Holds one record of sixteen fields through get/set properties that store and return values
 * unchanged, with no validation or derived values. All numeric and date fields are non-nullable,
 * so an instance built by the empty constructor reports 0 and DateTime.MinValue until they are
 * set, while the strings start as null.
 */
using System;

namespace PeldeZa
{
    public class ENTPensun
    {
        private short _PensunID;
        private short _CarreraID;
        /// <summary>
        /// CantidadSemestres and CantidadCuotas are bytes (0..255); nothing here relates
        /// CantidadCuotas or TotalCreditos to CantidadSemestres.
        /// </summary>
        private byte _CantidadSemestres;
        /// <summary>
        /// decimal keeps fractional TotalCreditos values exact, so 4.5 stays 4.5 with no binary
        /// rounding.
        /// </summary>
        private decimal _TotalCreditos;
        /// <summary>
        /// FechaInicio reads as DateTime.MinValue until set and is not compared against FechaAlta
        /// or FechaUltMod.
        /// </summary>
        private DateTime _FechaInicio;
        private string _TipoDuracionID;
        private byte _CantidadCuotas;
        private short _PlanCurricularID;
        private string _TituloPensum;
        private string _TipoEnsenianzaID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// Stored as strings, matching ENTPariente but not ENTPedidoRecetaArticulo, where these ids
        /// are int.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        /// <summary>
        /// SucursalID is short and EmpresaID a string, the same types ENTPedidoRecetaArticulo uses,
        /// so they can be copied across without conversion.
        /// </summary>
        private short _SucursalID;
        private string _EmpresaID;
        public ENTPensun()
        {
        }

        public short PensunID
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

        public byte CantidadSemestres
        {
            get
            {
                return _CantidadSemestres;
            }
            set
            {
                _CantidadSemestres = value;
            }
        }

        public decimal TotalCreditos
        {
            get
            {
                return _TotalCreditos;
            }
            set
            {
                _TotalCreditos = value;
            }
        }
        public DateTime FechaInicio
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

        public string TipoDuracionID
        {
            get
            {
                return _TipoDuracionID;
            }
            set
            {
                _TipoDuracionID = value;
            }
        }

        public byte CantidadCuotas
        {
            get
            {
                return _CantidadCuotas;
            }
            set
            {
                _CantidadCuotas = value;
            }
        }

        public short PlanCurricularID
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

        public string TituloPensum
        {
            get
            {
                return _TituloPensum;
            }
            set
            {
                _TituloPensum = value;
            }
        }

        public string TipoEnsenianzaID
        {
            get
            {
                return _TipoEnsenianzaID;
            }
            set
            {
                _TipoEnsenianzaID = value;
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

        public string UsuarioAltaID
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

        public string UsuarioModID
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
    }
}
