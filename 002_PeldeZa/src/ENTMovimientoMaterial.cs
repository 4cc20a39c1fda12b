/*
 * Plain data holder with public settable properties and an empty constructor, so fields can be
 * filled in any order, and nothing checks one field against another.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTMovimientoMaterial
    {
        public ENTMovimientoMaterial()
        {
        }

        public int MovimientoMaterialID { get; set; }
        public int PersonaID { get; set; }
        public string TipoPersonaID { get; set; }

        /// <summary>
        /// These three dates are nullable and start as null, unlike FechaAlta and FechaUltMod,
        /// which read DateTime.MinValue until set.
        /// </summary>
        public Nullable<System.DateTime> FechaMovimiento { get; set; }

        public Nullable<System.DateTime> FechaAEntregar { get; set; }
        public Nullable<System.DateTime> FechaEntrega { get; set; }
        public int MaterialID { get; set; }
        public string EstadoMaterialIDAlquiler { get; set; }
        public string EstadoMaterialIDEntrega { get; set; }
        /// <summary>
        /// Stored as a byte, so only whole counts from 0 to 255 fit.
        /// </summary>
        public byte Cantidad { get; set; }
        public string EstadoMovimientoID { get; set; }
        public string ObservacionesAlquiler { get; set; }
        public string ObservacionesEntrega { get; set; }
        public short TipoDocumentoID { get; set; }
        public string SerieNumero { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public string TituloMaterial { get; set; }
        
    }
}
