/*
 * Plain mutable data holder in which each public property reads and writes one private field, with
 * no checks, conversion or change notification, so the object carries exactly what the caller last
 * assigned. No property depends on another, so they can be set in any order, and nothing here
 * loads or saves the values.
 */
using System;
namespace PeldeZa
{
    /// <summary>
    /// A new instance has every numeric ID, Creditos, PorcenMateria and Orden at 0, both dates at
    /// DateTime.MinValue and every string null until something assigns them.
    /// </summary>
    public class ENTPensunDetalle
    {
        private int _PensunDetalleID;
        private short _PensunID;
        /// <summary>
        /// PensunSubCicloID is int here, the same type as
        /// ENTPensunDetalleSubCiclo.PensunSubCicloID, so values copy between the two without a
        /// cast.
        /// </summary>
        private int _PensunSubCicloID;
        /// <summary>
        /// SemestreID is short here but byte in ENTPensunDetalleSubCiclo, so copying a value above
        /// 255 into that class needs an explicit cast, and in an unchecked context (byte)300
        /// becomes 44.
        /// </summary>
        private short _SemestreID;
        private short _MateriaID;
        private short _MateriaPreRequisitoID;
        private short _MateriaTitularID;
        /// <summary>
        /// PorcenMateria and Creditos are decimal, so fractional values keep exact base-10 digits;
        /// no range or sign is enforced on either.
        /// </summary>
        private decimal _PorcenMateria;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private decimal _Creditos;
        /// <summary>
        /// Orden is a byte and so limited to 0 through 255, unlike the short Orden of ENTPeriodo.
        /// </summary>
        private byte _Orden;
        private string _Mencion;
        private short _SucursalID;
        private string _EmpresaID;
        private short _CarreraID;
        /// <summary>
        /// NombreMateria is stored next to MateriaID and is not looked up from it, so whoever fills
        /// the object must keep the two consistent.
        /// </summary>
        private string _NombreMateria;

        public ENTPensunDetalle()
        {

        }

        public int PensunDetalleID
        {
            get { return _PensunDetalleID; }
            set { _PensunDetalleID = value; }
        }
        
        public short PensunID
        {
            get { return _PensunID; }
            set { _PensunID = value; }
        }
        
        public int PensunSubCicloID
        {
            get { return _PensunSubCicloID; }
            set { _PensunSubCicloID = value; }
        }
        
        public short SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        
        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
        
        public short MateriaPreRequisitoID
        {
            get { return _MateriaPreRequisitoID; }
            set { _MateriaPreRequisitoID = value; }
        }
        
        public short MateriaTitularID
        {
            get { return _MateriaTitularID; }
            set { _MateriaTitularID = value; }
        }
        
        public decimal PorcenMateria
        {
            get { return _PorcenMateria; }
            set { _PorcenMateria = value; }
        }
        
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        
        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        
        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        
        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        
        public decimal Creditos
        {
            get { return _Creditos; }
            set { _Creditos = value; }
        }
        
        public byte Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
        
        public string Mencion
        {
            get { return _Mencion; }
            set { _Mencion = value; }
        }
        
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        
        public string NombreMateria
        {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }
                        
    }
}
