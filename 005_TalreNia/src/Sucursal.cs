/*
 * A data holder for one record with a short key, contact strings, audit dates and a block of
 * Sunat-prefixed strings. It also owns two child collections. The class has no logic; every value
 * is stored and returned as given.
 */
using System;
using System.Collections.Generic;
using PeldeZa;

namespace TalreNia
{
    public class Sucursal
    {
        public short SucursalID { get; set; }

        public string NombreSucursal { get; set; }

        /// <summary>
        /// Being bool?, this has three states (true, false and null), so callers must decide how
        /// null is read.
        /// </summary>
        public bool? Habilitada { get; set; }

        public string Direccion { get; set; }

        public string Telefono { get; set; }

        public string EstadoID { get; set; }

        public DateTime? FechaAlta { get; set; }

        public DateTime? FechaUltMod { get; set; }

        public string UsuarioAltaID { get; set; }

        public string UsuarioModID { get; set; }

        public string SunatFactuElectSN { get; set; }

        public string SunatRUC { get; set; }

        public string SunatNombreComercial { get; set; }

        public string SunatRazonSocial { get; set; }

        public string SunatUbigeo { get; set; }

        public string SunatDireccionEmpresa { get; set; }

        public string SunatDepartamento { get; set; }

        public string SunatProvincia { get; set; }

        public string SunatDistrito { get; set; }

        public string SunatSolUsuario { get; set; }

        public string SunatSolPassword { get; set; }

        public string SunatSolPasswordCertDig { get; set; }

        public string EmpresaID { get; set; }

        /// <summary>
        /// Both collections start as empty HashSets, so a new instance can be enumerated or added
        /// to without a null check. Duplicate elements are judged by the element type's equality.
        /// </summary>
        public virtual ICollection<Almacen> Almacen { get; set; } = new HashSet<Almacen>();

        public virtual ICollection<Caja> Caja { get; set; } = new HashSet<Caja>();
    }
}
