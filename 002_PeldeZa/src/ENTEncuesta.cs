/*
 * Describes an encuesta with its schedule, target, state and a list of ENTEncuestaDetalle rows,
 * using private fields and properties. Most properties pass values straight through. Two carry
 * DataAnnotations Required rules, which take effect only when a validator or model binder checks
 * the object. DescriEstado rebuilds its text from EstadoID through the Mensajes constants on every
 * read. The constructor does not create the detail list, so it stays null until a caller assigns
 * one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTEncuesta
    {
        #region Atributos

        private int encuestaID;
        private string dirigidoA;
        private string nombreEncuesta;
        /// <summary>
        /// fechaHoraInicio and fechaHoraFin are plain DateTime values, and nothing checks that the
        /// start comes before the end.
        /// </summary>
        private DateTime fechaHoraInicio;
        private DateTime fechaHoraFin;
        private string instrucciones;
        private string estadoID;

        /// <summary>
        /// Nullable here, unlike FechaAlta in ENTEgreso, so an unset value reads as null.
        /// </summary>
        private DateTime? fechaAlta;
        private DateTime? fechaUltMod;

        private int planEstudiosID;
        private int planEstudiosDetalleID;
        private int docenteID;
        /// <summary>
        /// materiaID is int here while ENTEncuestaDetalle.MateriaID is short, so copying it into a
        /// detail row needs an explicit cast, which in an unchecked context wraps values above
        /// 32767.
        /// </summary>
        private int materiaID;
        private string descriDirigidoA;
        /// <summary>
        /// Starts as string.Empty, but the DescriEstado getter overwrites it before every return,
        /// so this initial value is never read back.
        /// </summary>
        private string descriEstado = string.Empty;
        private int usuarioAltaID;
        private int usuarioModID;
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// Not initialized, so adding items through ENTEncuestaDetalle before assigning a list
        /// throws NullReferenceException.
        /// </summary>
        private List<ENTEncuestaDetalle> entEncuestaDetalle;

        #endregion Atributos

        #region Constructor

        public ENTEncuesta()
        {
        }

        #endregion Constructor

        #region Métodos Get y Set

        public int EncuestaID
        {
            get { return encuestaID; }
            set { encuestaID = value; }
        }

        /// <summary>
        /// Assigning null does not throw; the message is reported only when DataAnnotations
        /// validation runs over the object.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar el campo Dirigido A")]
        public string DirigidoA
        {
            get { return dirigidoA; }
            set { dirigidoA = value; }
        }

        [Required(ErrorMessage = "Debe digitar un nombre identificador de la encuesta")]
        public string NombreEncuesta
        {
            get { return nombreEncuesta; }
            set { nombreEncuesta = value; }
        }

        public DateTime FechaHoraInicio
        {
            get { return fechaHoraInicio; }
            set { fechaHoraInicio = value; }
        }

        public DateTime FechaHoraFin
        {
            get { return fechaHoraFin; }
            set { fechaHoraFin = value; }
        }

        public string Instrucciones
        {
            get { return instrucciones; }
            set { instrucciones = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public DateTime? FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        public DateTime? FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        public int PlanEstudiosID
        {
            get { return planEstudiosID; }
            set { planEstudiosID = value; }
        }

        public int PlanEstudiosDetalleID
        {
            get { return planEstudiosDetalleID; }
            set { planEstudiosDetalleID = value; }
        }

        public int DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }

        public int MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public string DescriDirigidoA
        {
            get { return descriDirigidoA; }
            set { descriDirigidoA = value; }
        }

        public string DescriEstado
        {
            get
            {
                // Checks run in order: a match with EstadoInactivo gives DESInactiva, then a match
                // with EstadoRealizada gives DESRealizada, and any other EstadoID falls through to
                // DESActiva. Example: with EstadoID equal to Mensajes.EstadoRealizada, the second
                // branch stores and returns DESRealizada.
                if (EstadoID == Mensajes.EstadoInactivo)
                {
                    descriEstado = Mensajes.DESInactiva;
                }
                else if (EstadoID == Mensajes.EstadoRealizada)
                {
                    descriEstado = Mensajes.DESRealizada;
                }
                else
                {
                    descriEstado = Mensajes.DESActiva;
                }

                return descriEstado;
            }
            // A value stored through this setter is replaced the next time the getter runs, so
            // reads always reflect EstadoID rather than the assigned text.
            set { descriEstado = value; }
        }

        public int UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public int UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }

        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        public List<ENTEncuestaDetalle> ENTEncuestaDetalle
        {
            get { return entEncuestaDetalle; }
            set { entEncuestaDetalle = value; }
        }

        #endregion Métodos Get y Set
    }
}
