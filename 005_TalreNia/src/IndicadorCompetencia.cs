/*
 * Entity row with a TipoID, a PadreID and a name, plus audit fields, that owns a collection of
 * AlumnoCertificadoDetalle rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using PeldeZa;
namespace TalreNia
{
    public class IndicadorCompetencia
    {
        public IndicadorCompetencia()
        {
            // The collection starts as an empty HashSet, so code adding detail rows to a new
            // instance never finds it null.
            this.AlumnoCertificadoDetalle = new HashSet<AlumnoCertificadoDetalle>();
        }

        public int IndicadorCompetenciaID { get; set; }
        public string TipoID { get; set; }
        /// <summary>
        /// PadreID is a non-nullable int, so a row always carries a value, 0 for a fresh instance.
        /// </summary>
        public int PadreID { get; set; }
        public string NombreIndicadorCompetencia { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<AlumnoCertificadoDetalle> AlumnoCertificadoDetalle { get; set; }
    }
}
