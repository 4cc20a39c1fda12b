/*
 * Pairs two short subject IDs in one int-keyed record tied to a PensunDetalle. It holds that link
 * twice, as PensunDetalleID and as an object reference, and the class never sets or checks one
 * against the other. Every value passes through an unvalidated get/set property.
 */
using System;

namespace PeldeZa
{
    public class MateriaPrerrequisito
    {
        private int prerrequisitoID;
        private int pensunDetalleID;
        /// <summary>
        /// Any pair is accepted here, including two equal values, so any rule about valid pairs
        /// lies with the caller.
        /// </summary>
        private short materiaIDPadre;
        private short materiaIDPrerrequisito;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        /// <summary>
        /// These user IDs are int, while Materia and MateriaTema hold them as string, so values
        /// copied between these classes need conversion.
        /// </summary>
        private int usuarioAltaID;
        private int usuarioModID;
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// Stays null until assigned, since the class has no constructor that sets it.
        /// </summary>
        private PensunDetalle pensunDetalle;
        public int PrerrequisitoID { get => prerrequisitoID; set => prerrequisitoID = value; }
        public int PensunDetalleID { get => pensunDetalleID; set => pensunDetalleID = value; }
        public short MateriaIDPadre { get => materiaIDPadre; set => materiaIDPadre = value; }
        public short MateriaIDPrerrequisito { get => materiaIDPrerrequisito; set => materiaIDPrerrequisito = value; }
        public DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }
        public DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }
        public int UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }
        public int UsuarioModID { get => usuarioModID; set => usuarioModID = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
        public PensunDetalle PensunDetalle { get => pensunDetalle; set => pensunDetalle = value; }
    }

}
