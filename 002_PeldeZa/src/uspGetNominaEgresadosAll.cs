/*
 * Holds one summary row for a graduate group in six settable fields with no logic. CantAlumnos is
 * a stored short, not a count computed from any collection. Nothing keeps it in line with how many
 * detail rows exist for the group; whoever fills the object supplies it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetNominaEgresadosAll
    {
        int nominaEgresadosID;
        string codigoGrupo;
        /// <summary>
        /// Nullable, so a group can be held with no date. Check HasValue before reading Value.
        /// </summary>
        DateTime? fechaEgresado;
        short carreraID;
        /// <summary>
        /// A short, so it holds at most 32767. It reads 0 when unset, the same as an empty group.
        /// </summary>
        short cantAlumnos;
        /// <summary>
        /// Stored independently of carreraID. The class does not look up or check one against the
        /// other.
        /// </summary>
        string nombreCarrera;
        /// <summary>
        /// Starts with the int and shorts at 0 and the date and strings at null.
        /// </summary>
        public uspGetNominaEgresadosAll()
        {
        }
        public int NominaEgresadosID
        {
            get
            {
                return this.nominaEgresadosID;
            }
            set
            {
                this.nominaEgresadosID = value;
            }
        }
        public string CodigoGrupo
        {
            get
            {
                return this.codigoGrupo;
            }
            set
            {
                this.codigoGrupo = value;
            }
        }
        public DateTime? FechaEgresado
        {
            get
            {
                return this.fechaEgresado;
            }
            set
            {
                this.fechaEgresado = value;
            }
        }
        public short CarreraID
        {
            get
            {
                return this.carreraID;
            }
            set
            {
                this.carreraID = value;
            }
        }
        public short CantAlumnos
        {
            get
            {
                return this.cantAlumnos;
            }
            set
            {
                this.cantAlumnos = value;
            }
        }
        public string NombreCarrera
        {
            get
            {
                return this.nombreCarrera;
            }
            set
            {
                this.nombreCarrera = value;
            }
        }
    }
}
