/*
 * Holds six values as read-write properties, each passing straight through to its private field
 * with no validation. The identifiers are shorts, while CodigoGrupo and EmpresaID are strings that
 * start as null.
 */
using System;
namespace PeldeZa
{
    public class uspGetGrupoCarrera
    {
        public uspGetGrupoCarrera()
        {
        }
        public short GrupoCarreraID
        {
            get { return grupoCarreraID; }
            set { grupoCarreraID = value; }
        }
        public string CodigoGrupo
        {
            get { return codigoGrupo; }
            set { codigoGrupo = value; }
        }
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        /// <summary>
        /// FechaCreacion is not nullable, unlike the dates in other classes here. When unset, it
        /// reads as default(DateTime), the minimum DateTime value, rather than as missing.
        /// </summary>
        public System.DateTime FechaCreacion
        {
            get { return fechaCreacion; }
            set { fechaCreacion = value; }
        }
        /// <summary>
        /// A short, so values outside -32768 through 32767 need an explicit cast and do not fit.
        /// </summary>
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        private short grupoCarreraID;
        private string codigoGrupo;
        private short carreraID;
        private System.DateTime fechaCreacion;
        private short sucursalID;
        private string empresaID;
    }
}
