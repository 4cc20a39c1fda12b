/*
 * Holds one virtual-section row of a study plan as plain fields behind get/set properties: the
 * plan and plan-line ids, subject, section, virtual section and its alias, a student count, audit
 * stamps, branch and company. No property validates or derives anything, so callers keep the ids
 * consistent with each other.
 */
using System;

namespace PeldeZa
{
    public class ENTPlanEstudiosSeccionVirtual
    {
        private int iPlanEstudiosSeccionVirtualID;
        private int iPlanEstudiosID;
        /// <summary>
        /// The plan id, plan-line id and subject id are stored as separate copies. No check makes
        /// sure they point to the same plan line.
        /// </summary>
        private int iPlanEstudiosDetalleID;
        private short iMateriaID;
        /// <summary>
        /// Section, virtual section and alias are all free strings and null by default. Nothing
        /// enforces a format or a length.
        /// </summary>
        private string sSeccionID;
        private string sSeccionVirtualID;
        private string sAliasSeccionVirtual;
        /// <summary>
        /// A byte, so 0 to 255. Storing an int needs a cast; in an unchecked context 300 wraps to
        /// 44, and in a checked context it throws OverflowException.
        /// </summary>
        private byte iCantAlumnos;
        private DateTime iFechaAlta;
        private DateTime iFechaUltMod;
        /// <summary>
        /// The user ids here are strings, unlike the int user ids in the payment and session
        /// classes.
        /// </summary>
        private string sUsuarioAltaID;
        private string sUsuarioModID;
        private short iSucursalID;
        private string sEmpresaID;

        public int PlanEstudiosSeccionVirtualID
        {
            get { return iPlanEstudiosSeccionVirtualID; }
            set { iPlanEstudiosSeccionVirtualID = value; }
        }
        public int PlanEstudiosID
        {
            get { return iPlanEstudiosID; }
            set { iPlanEstudiosID = value; }
        }
        public int PlanEstudiosDetalleID
        {
            get { return iPlanEstudiosDetalleID; }
            set { iPlanEstudiosDetalleID = value; }
        }
        public short MateriaID
        {
            get { return iMateriaID; }
            set { iMateriaID = value; }
        }
        public string SeccionID
        {
            get { return sSeccionID; }
            set { sSeccionID = value; }
        }
        public string SeccionVirtualID
        {
            get { return sSeccionVirtualID; }
            set { sSeccionVirtualID = value; }
        }
        public string AliasSeccionVirtual
        {
            get { return sAliasSeccionVirtual; }
            set { sAliasSeccionVirtual = value; }
        }
        public byte CantAlumnos
        {
            get { return iCantAlumnos; }
            set { iCantAlumnos = value; }
        }
        public DateTime FechaAlta
        {
            get { return iFechaAlta; }
            set { iFechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return iFechaUltMod; }
            set { iFechaUltMod = value; }
        }
        public string UsuarioAltaID
        {
            get { return sUsuarioAltaID; }
            set { sUsuarioAltaID = value; }
        }
        public string UsuarioModID
        {
            get { return sUsuarioModID; }
            set { sUsuarioModID = value; }
        }
        public short SucursalID
        {
            get { return iSucursalID; }
            set { iSucursalID = value; }
        }
        public string EmpresaID
        {
            get { return sEmpresaID; }
            set { sEmpresaID = value; }
        }
    }
}
