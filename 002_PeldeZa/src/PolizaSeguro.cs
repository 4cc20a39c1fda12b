/*
 * Holds one PolizaSeguro record as plain properties with private backing fields, plus a
 * PolizaAlumno list of the rows tied to it. The constructor gives that list an empty instance, so
 * a new object can be added to at once. The setter still accepts any list, including null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;
namespace PeldeZa
{
    public class PolizaSeguro
    {
        private short polizaID;
        public short PolizaID
        {
            get { return polizaID; }
            set { polizaID = value; }
        }
        private string aseguradoraID;
        public string AseguradoraID
        {
            get { return aseguradoraID; }
            set { aseguradoraID = value; }
        }
        private string nroPoliza;
        public string NroPoliza
        {
            get { return nroPoliza; }
            set { nroPoliza = value; }
        }
        /// <summary>
        /// Both dates are nullable and unchecked, so an open or unknown date is stored as null, and
        /// no order between FechaInicio and FechaFin is enforced.
        /// </summary>
        private DateTime? fechaInicio;
        public DateTime? FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }
        private DateTime? fechaFin;
        public DateTime? FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }
        private string estadoID;
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        private DateTime fechaAlta;
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        private DateTime fechaUltMod;
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        private string usuarioAltaID;
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        private string usuarioModID;
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        private short sucursalID;
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        private string empresaID;
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        /// <summary>
        /// Adding a PolizaAlumno to this list does not set that item's PolizaID; a caller that
        /// needs the key must copy this object's PolizaID itself.
        /// </summary>
        private List<PolizaAlumno> polizaAlumno;
        public List<PolizaAlumno> PolizaAlumno
        {
            get { return polizaAlumno; }
            set { polizaAlumno = value; }
        }

        /// <summary>
        /// The constructor runs before any object initializer, so an initializer that sets
        /// PolizaAlumno replaces the empty list created here.
        /// </summary>
        public PolizaSeguro()
        {
            PolizaAlumno = new List<PolizaAlumno>();
        }
    }
}
