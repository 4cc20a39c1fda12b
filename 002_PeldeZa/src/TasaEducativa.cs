/*
 * Plain mutable data holder: each private field is exposed by a property whose accessors only read
 * or write it, with no validation, so any value, including a null string, is stored as given. The
 * constructor gives the two child lists empty instances, so a freshly built object can have items
 * added at once, though a setter can still replace either list with null. Value fields left unset
 * keep their defaults: zero for numbers, false for the flags and DateTime.MinValue for the two
 * dates.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class TasaEducativa
    {
        private short _TasaEducativaID;
        /// <summary>
        /// Declared as Byte, so only values from 0 to 255 fit; the property exposes it with the
        /// lowercase byte alias, which is the same type.
        /// </summary>
        private Byte _TipoTasaID;
        private string _NombreTasa;
        /// <summary>
        /// Stored as decimal rather than a floating type, so amounts keep exact base-ten digits.
        /// </summary>
        private decimal _CostoTasa;
        private string _CuentaID;
        private string _MonedaID;
        private string _EstadoTasaID;
        private bool _MontoEditable;
        private bool _Web;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        private List<PlantillaPlanPagoDetalle> _PlantillaPlanPagoDetalle;
        private List<CuentaEnlace> _CuentaEnlace;

        public TasaEducativa()
        {
            // Assigned through the properties rather than the fields; the effect is the same
            // because the setters only store the value.
            this.PlantillaPlanPagoDetalle = new List<PlantillaPlanPagoDetalle>();
            this.CuentaEnlace = new List<CuentaEnlace>();
        }

        public short TasaEducativaID { get => _TasaEducativaID; set => _TasaEducativaID = value; }
        public byte TipoTasaID { get => _TipoTasaID; set => _TipoTasaID = value; }
        public string NombreTasa { get => _NombreTasa; set => _NombreTasa = value; }
        public decimal CostoTasa { get => _CostoTasa; set => _CostoTasa = value; }
        public string CuentaID { get => _CuentaID; set => _CuentaID = value; }
        public string MonedaID { get => _MonedaID; set => _MonedaID = value; }
        public string EstadoTasaID { get => _EstadoTasaID; set => _EstadoTasaID = value; }
        public bool MontoEditable { get => _MontoEditable; set => _MontoEditable = value; }
        public bool Web { get => _Web; set => _Web = value; }
        public DateTime FechaAlta { get => _FechaAlta; set => _FechaAlta = value; }
        public DateTime FechaUltMod { get => _FechaUltMod; set => _FechaUltMod = value; }
        public int UsuarioAltaID { get => _UsuarioAltaID; set => _UsuarioAltaID = value; }
        public int UsuarioModID { get => _UsuarioModID; set => _UsuarioModID = value; }
        public short SucursalID { get => _SucursalID; set => _SucursalID = value; }
        public string EmpresaID { get => _EmpresaID; set => _EmpresaID = value; }
        public List<PlantillaPlanPagoDetalle> PlantillaPlanPagoDetalle { get => _PlantillaPlanPagoDetalle; set => _PlantillaPlanPagoDetalle = value; }
        public List<CuentaEnlace> CuentaEnlace { get => _CuentaEnlace; set => _CuentaEnlace = value; }


    }
}
