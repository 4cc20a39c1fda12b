/*
 * Carries one record linked to a Materia in two independent ways, the short MateriaID and the
 * Materia reference. Setting one never updates the other, so callers set both. Every member is a
 * plain get/set pair with no checks, and nothing is initialised beyond language defaults.
 */
using System;

namespace PeldeZa
{
    public class MateriaTema
    {
        private int temaID;
        private short materiaID;
        private string tipoTemaID;
        private short planCurricularID;
        private string nombreTema;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private string usuarioAltaID;
        private string usuarioModID;
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// Null until assigned, so code that reads through it, such as Materia.NombreMateria, must
        /// check for null first.
        /// </summary>
        private Materia materia;
        public int TemaID { get => temaID; set => temaID = value; }
        public short MateriaID { get => materiaID; set => materiaID = value; }
        public string TipoTemaID { get => tipoTemaID; set => tipoTemaID = value; }
        /// <summary>
        /// Like the other short IDs, this is limited to -32768 to 32767.
        /// </summary>
        public short PlanCurricularID { get => planCurricularID; set => planCurricularID = value; }
        public string NombreTema { get => nombreTema; set => nombreTema = value; }
        public DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }
        public DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }
        public string UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }
        public string UsuarioModID { get => usuarioModID; set => usuarioModID = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
        public Materia Materia { get => materia; set => materia = value; }
    }

}
