/*
 * Describes one indicator tied to a MateriaID, with type and PadreID keys, a name, audit
 * timestamps and user identifiers, branch and company keys, a Materia reference and a list of
 * AlumnoCertificadoDetalle entries. The constructor creates that list so callers can add to it at
 * once. Nothing in the class keeps MateriaID and the Materia reference in agreement, since each is
 * set on its own.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class IndicadorCompetencia
    {
        public IndicadorCompetencia() {
            // Starting with an empty list means Add works on a new instance; the public setter can
            // still replace the list with null.
            this.AlumnoCertificadoDetalle = new List<AlumnoCertificadoDetalle>();
        }

        private int indicadorCompetenciaID;
        public int IndicadorCompetenciaID
        {
            get { return indicadorCompetenciaID; }
            set { indicadorCompetenciaID = value; }
        }

        private short materiaID;
        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        private string tipoID;
        public string TipoID
        {
            get { return tipoID; }
            set { tipoID = value; }
        }

        /// <summary>
        /// PadreID is an int that defaults to 0, so a new instance carries 0 until a caller assigns
        /// it.
        /// </summary>
        private int padreID;
        public int PadreID
        {
            get { return padreID; }
            set { padreID = value; }
        }

        private string nombreIndicadorCompetencia;
        public string NombreIndicadorCompetencia
        {
            get { return nombreIndicadorCompetencia; }
            set { nombreIndicadorCompetencia = value; }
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

        /// <summary>
        /// The audit user identifiers are int here, while Ingreso, InstitucionEducativa and
        /// Inventario hold them as string, so copying them between those classes needs a
        /// conversion.
        /// </summary>
        private int usuarioAltaID;
        public int UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        private int usuarioModID;
        public int UsuarioModID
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

        private Materia materia;
        public Materia Materia
        {
            get { return materia; }
            set { materia = value; }
        }

        private List<AlumnoCertificadoDetalle> alumnoCertificadoDetalle;
        public List<AlumnoCertificadoDetalle> AlumnoCertificadoDetalle
        {
            get { return alumnoCertificadoDetalle; }
            set { alumnoCertificadoDetalle = value; }
        }
    }
}
