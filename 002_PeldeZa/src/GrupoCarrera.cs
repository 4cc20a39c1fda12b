/*
 * Holds one GrupoCarrera record and, optionally, the Carrera object it refers to. All properties
 * are plain stored values with no logic.
 */
using System;

namespace PeldeZa
{
    public class GrupoCarrera
    {
        private Int16 _grupoCarreraID;
        private String _codigoGrupo;
        private Int16 _carreraID;
        private DateTime _fechaCreacion;
        private Int16 _sucursalID;
        private String _empresaID;

        private Carrera _carrera;

        public GrupoCarrera()
        {
        }
        public Int16 GrupoCarreraID
        {
            get { return _grupoCarreraID; }
            set { _grupoCarreraID = value; }
        }

        public String CodigoGrupo
        {
            get { return _codigoGrupo; }
            set { _codigoGrupo = value; }
        }

        public Int16 CarreraID
        {
            get { return _carreraID; }
            set { _carreraID = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaCreacion
        {
            get { return _fechaCreacion; }
            set { _fechaCreacion = value; }
        }

        public Int16 SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }

        public String EmpresaID
        {
            get { return _empresaID; }
            set { _empresaID = value; }
        }
        /// <summary>
        /// Kept separately from CarreraID: assigning one does not update the other, and this
        /// reference stays null until it is set.
        /// </summary>
        public Carrera Carrera
        {
            get { return _carrera; }
            set { _carrera = value; }
        }
    }
}
