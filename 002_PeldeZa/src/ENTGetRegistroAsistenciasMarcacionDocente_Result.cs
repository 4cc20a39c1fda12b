/*
 * Holds one record of session keys and fields together with display text (NombrePeriodo,
 * NombreCarrera, NombreMateria, NombreTurno, DescriCiclo, AliasSeccion, NombresCompletosDocente)
 * as plain get/set properties. Unlike the other registro classes it names the docente key
 * DocenteIDAsistenca and has no alumno fields. It also keeps the marked time twice, as a DateTime
 * in FechaHoraMarcacionDocente and as text in HoraMarcada, and nothing keeps the two in step.
 */
#region Using Directives
using System;
#endregion

namespace PeldeZa
{
    public class ENTGetRegistroAsistenciasMarcacionDocente_Result
    {
        #region Properties


        private int registroAsistenciaID;

        public int RegistroAsistenciaID
        {
            get { return registroAsistenciaID; }
            set { registroAsistenciaID = value; }
        }


        private short periodoID;

        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }


        /// <summary>
        /// The key is DocenteIDAsistenca here, not DocenteID as in the other registro classes. Code
        /// that maps properties by name will not match this one across them.
        /// </summary>
        private int docenteIDAsistenca;

        public int DocenteIDAsistenca
        {
            get { return docenteIDAsistenca; }
            set { docenteIDAsistenca = value; }
        }


        /// <summary>
        /// byte: 0 to 255, with larger ints wrapping if cast unchecked.
        /// </summary>
        private byte semestreID;

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }


        private short carreraID;

        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }


        private short materiaID;

        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }


        private byte turnoID;

        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }


        private string seccionID;

        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }


        private byte unidadID;

        public byte UnidadID
        {
            get { return unidadID; }
            set { unidadID = value; }
        }


        private DateTime fechaSesion;

        public DateTime FechaSesion
        {
            get { return fechaSesion; }
            set { fechaSesion = value; }
        }


        /// <summary>
        /// Text, not a number, so callers must parse it before any arithmetic.
        /// </summary>
        private string horasDictadas;

        public string HorasDictadas
        {
            get { return horasDictadas; }
            set { horasDictadas = value; }
        }


        private string desarrollo;

        public string Desarrollo
        {
            get { return desarrollo; }
            set { desarrollo = value; }
        }

        /// <summary>
        /// Carries TipoFechaID but not TipoDesarrolloID or FechaAlta, which the other registro
        /// classes have.
        /// </summary>
        private string tipoFechaID;
               public string TipoFechaID
        {
            get { return tipoFechaID; }
            set { tipoFechaID = value; }
        }

        /// <summary>
        /// Reads as DateTime.MinValue until assigned.
        /// </summary>
        private DateTime fechaHoraMarcacionDocente;
        public DateTime FechaHoraMarcacionDocente
        {
            get { return fechaHoraMarcacionDocente; }
            set { fechaHoraMarcacionDocente = value; }
        }
                /// <summary>
                /// HoraMarcada is free text and is not derived from FechaHoraMarcacionDocente, so
                /// setting one leaves the other unchanged.
                /// </summary>
                private string horaMarcada;
                public string HoraMarcada
                {
                    get { return horaMarcada; }
                    set { horaMarcada = value; }
                }

                /// <summary>
                /// The name strings are set independently of the id properties. Changing PeriodoID,
                /// CarreraID or MateriaID here does not update NombrePeriodo, NombreCarrera or
                /// NombreMateria.
                /// </summary>
                private string nombrePeriodo;
                public string NombrePeriodo
                {
                    get { return nombrePeriodo; }
                    set { nombrePeriodo = value; }
                }
                private string nombreCarrera;
                public string NombreCarrera
                {
                    get { return nombreCarrera; }
                    set { nombreCarrera = value; }
                }
                private string nombreMateria;
                public string NombreMateria
                {
                    get { return nombreMateria; }
                    set { nombreMateria = value; }
                }
                private string nombreTurno;
                public string NombreTurno
                {
                    get { return nombreTurno; }
                    set { nombreTurno = value; }
                }
                private string descriCiclo;
                public string DescriCiclo
                {
                    get { return descriCiclo; }
                    set { descriCiclo = value; }
                }

                /// <summary>
                /// PensunID is a short (-32,768 to 32,767) and has no display text beside it in
                /// this class.
                /// </summary>
                private short pensunID;
                public short PensunID
                {
                    get { return pensunID; }
                    set { pensunID = value; }
                }

                private string aliasSeccion;
                public string AliasSeccion
                {
                    get { return aliasSeccion; }
                    set { aliasSeccion = value; }
                }
                /// <summary>
                /// A single preformatted string, null until set, with no separate name parts.
                /// </summary>
                private string nombresCompletosDocente;
                public string NombresCompletosDocente
                {
                    get { return nombresCompletosDocente; }
                    set { nombresCompletosDocente = value; }
                }
        #endregion
    }
}
