/*
 * Carries one per-person, per-day row as a plain mutable object: nine private fields behind
 * get/set properties that store and return values unchanged. Nothing links the fields to one
 * another, and a new instance has the integers at zero and the strings at null.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace PeldeZa
{
    public class RepEstructuraDias
    {
        //============ INICIO: Propiedades ============
        int _PersonaID;
        string _NombrePersona;
        /// <summary>
        /// Fecha is kept as text rather than DateTime, so no parsing or format check happens here,
        /// and FechaDia is a separate int that is not derived from it.
        /// </summary>
        string _Fecha;
        int _FechaDia;
        /// <summary>
        /// A string, so any marker value is compared as text, and the setter accepts any content,
        /// including null.
        /// </summary>
        string _AsistioFalto;
        string _ModoEstudioID;
        string _DescriModoEstudio;
        string _DescriEstadoMatricula;
        /// <summary>
        /// NroReg is only stored, and nothing numbers the rows here.
        /// </summary>
        int _NroReg;
        //============ FINAL: Propiedades ============
        //============ INICIO: Constructor ============
        public RepEstructuraDias()
        {
        }
        //============ FINAL: Constructor ============

        //============ INICIO: Encapsulado ============
        public int PersonaID
        {
            get { return _PersonaID; }
            set { _PersonaID = value; }
        }
        public string NombrePersona
        {
            get { return _NombrePersona; }
            set { _NombrePersona = value; }
        }
        public string Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        public int FechaDia
        {
            get { return _FechaDia; }
            set { _FechaDia = value; }
        }
        public string AsistioFalto
        {
            get { return _AsistioFalto; }
            set { _AsistioFalto = value; }
        }
        public string ModoEstudioID
        {
            get { return _ModoEstudioID; }
            set { _ModoEstudioID = value; }
        }
        public string DescriModoEstudio
        {
            get { return _DescriModoEstudio; }
            set { _DescriModoEstudio = value; }
        }
        public string DescriEstadoMatricula
        {
            get { return _DescriEstadoMatricula; }
            set { _DescriEstadoMatricula = value; }
        }
        public int NroReg
        {
            get { return _NroReg; }
            set { _NroReg = value; }
        }
        //============ FINAL: Encapsulado ============
    }
}
