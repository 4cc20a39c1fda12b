/*
 * Holds ids, a name, a bool, three dates and a List<Permisos>; the constructor alone does more
 * than store a value, giving every new instance its own empty list.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Rol
    {
        private short _RolID;
        private string _NombreRol;
        private bool _ModLic;
        private DateTime _FechaCreacion;
        /// <summary>
        /// _FechaInhabilitacion and _FechaEliminacion are non-nullable DateTime, so an unset date
        /// reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _FechaInhabilitacion;
        private DateTime _FechaEliminacion;
        private short _SucursalID;
        private string _EmpresaID;

        private List<Permisos> _Permisos;

        public Rol()
        {
            // Assigning through the property gives each Rol a separate empty list, so Permisos.Add
            // works right after construction without a null check.
            Permisos = new List<Permisos>();
        }

        public short RolID
        {
            get { return _RolID; }
            set { this._RolID = value; }
        }

        public string NombreRol
        {
            get { return _NombreRol; }
            set { this._NombreRol = value; }
        }

        public bool ModLic
        {
            get { return _ModLic; }
            set { this._ModLic = value; }
        }

        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { this._FechaCreacion = value; }
        }

        public DateTime FechaInhabilitacion
        {
            get { return _FechaInhabilitacion; }
            set { this._FechaInhabilitacion = value; }
        }

        public DateTime FechaEliminacion
        {
            get { return _FechaEliminacion; }
            set { this._FechaEliminacion = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { this._SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { this._EmpresaID = value; }
        }

        /// <summary>
        /// The getter hands out the stored list itself, so callers that add or remove items change
        /// this Rol's list; the setter accepts any list, including null.
        /// </summary>
        public List<Permisos> Permisos
        {
            get
            {
                return _Permisos;
            }

            set
            {
                _Permisos = value;
            }
        }
    }
}
