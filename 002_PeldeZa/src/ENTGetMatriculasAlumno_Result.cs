/*
 * Holds per-row values much like the parameter-based result class, plus members such as
 * NombrePersonaMatriculante, NombreSucursal and TipoGestionID, mostly as private fields behind
 * plain get/set properties. DescriEstadoMatricula is the one member with logic: on every read its
 * getter derives the text from EstadoID and stores it back into its field. The last three members
 * are auto-properties. Because of that getter, EstadoID should be assigned before
 * DescriEstadoMatricula is read, while the order of the other assignments does not matter.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMatriculasAlumno_Result
    {
        /// <summary>
        /// Value-type identifier fields default to 0 and string fields to null until a caller
        /// assigns them.
        /// </summary>
        private int matriculaID;
        private int matriculaDetalleID;
        private string condicionID;
        private byte tipoMatriculaID;
        private string descripcionTipoMatricula;
        private int alumnoID;
        private short pensunID;
        private short periodoID;
        private short carreraID;
        private string nombreCarrera;
        /// <summary>
        /// tipoGestionID is a separate field from the TipoGestion auto-property at the end, so
        /// setting one leaves the other unchanged.
        /// </summary>
        private string tipoGestionID;
        private string tipoCarreraID;
        private byte semestreID;
        private byte semestreIDMateria;
        private byte turnoID;
        private byte turnoIDMateria;
        private string nombreTurno;
        private string seccionID;
        private string seccionIDMateria;
        /// <summary>
        /// This non-nullable date reads DateTime.MinValue until set, and this class has no nullable
        /// date members.
        /// </summary>
        private DateTime fechaMatricula;
        /// <summary>
        /// estadoID is the input that the DescriEstadoMatricula getter compares, so changing it
        /// changes that getter's next result.
        /// </summary>
        private string estadoID;
        private Int16 sucursalID;
        private string modoEstudioID;
        private String observaciones;
        private String nombrePersonaMatriculante;
        private Int16 materiaID;
        private String nombreMateria;
        /// <summary>
        /// Decimal keeps prices exact in base 10, and the value passes through unchecked.
        /// </summary>
        private decimal precioMateria;
        private String estadoMateriaID;
        private String descipcionEstadoMateria;
        private String nombrePeriodo;
        private String titulo;
        private String tituloDetalle;
        private String aliasSeccion;
        private String aliasSeccionDetalle;
        private String nombreSucursal;
        /// <summary>
        /// The String.Empty start value is only seen through the field. The getter overwrites it
        /// before returning, so a read never returns this initial value.
        /// </summary>
        private String descriEstadoMatricula = String.Empty;

        /// <summary>
        /// Nothing runs here apart from the descriEstadoMatricula initializer above.
        /// </summary>
        public ENTGetMatriculasAlumno_Result()
        {
        }

        public int MatriculaID
        {
            get { return matriculaID; }
            set { matriculaID = value; }
        }

        public int MatriculaDetalleID
        {
            get { return matriculaDetalleID; }
            set { matriculaDetalleID = value; }
        }

        public string CondicionID
        {
            get { return condicionID; }
            set { condicionID = value; }
        }

        public byte TipoMatriculaID
        {
            get { return tipoMatriculaID; }
            set { tipoMatriculaID = value; }
        }

        public string DescripcionTipoMatricula
        {
            get { return descripcionTipoMatricula; }
            set { descripcionTipoMatricula = value; }
        }

        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

        public short PensunID
        {
            get { return pensunID; }
            set { pensunID = value; }
        }

        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public string NombreCarrera
        {
            get { return nombreCarrera; }
            set { nombreCarrera = value; }
        }

        public string TipoGestionID
        {
            get { return tipoGestionID; }
            set { tipoGestionID = value; }
        }

        public string TipoCarreraID
        {
            get { return tipoCarreraID; }
            set { tipoCarreraID = value; }
        }

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

        public byte SemestreIDMateria
        {
            get { return semestreIDMateria; }
            set { semestreIDMateria = value; }
        }

        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

        public byte TurnoIDMateria
        {
            get { return turnoIDMateria; }
            set { turnoIDMateria = value; }
        }

        public string NombreTurno
        {
            get { return nombreTurno; }
            set { nombreTurno = value; }
        }

        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

        public string SeccionIDMateria
        {
            get { return seccionIDMateria; }
            set { seccionIDMateria = value; }
        }

        public DateTime FechaMatricula
        {
            get { return fechaMatricula; }
            set { fechaMatricula = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public Int16 SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public string ModoEstudioID
        {
            get { return modoEstudioID; }
            set { modoEstudioID = value; }
        }

        public String Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }

        public String NombrePersonaMatriculante
        {
            get { return nombrePersonaMatriculante; }
            set { nombrePersonaMatriculante = value; }
        }

        public Int16 MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public String NombreMateria
        {
            get { return nombreMateria; }
            set { nombreMateria = value; }
        }

        public decimal PrecioMateria
        {
            get { return precioMateria; }
            set { precioMateria = value; }
        }

        public String EstadoMateriaID
        {
            get { return estadoMateriaID; }
            set { estadoMateriaID = value; }
        }

        public String DescipcionEstadoMateria
        {
            get { return descipcionEstadoMateria; }
            set { descipcionEstadoMateria = value; }
        }

        public String NombrePeriodo
        {
            get { return nombrePeriodo; }
            set { nombrePeriodo = value; }
        }

        public String Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }

        public String TituloDetalle
        {
            get { return tituloDetalle; }
            set { tituloDetalle = value; }
        }

        public String AliasSeccion
        {
            get { return aliasSeccion; }
            set { aliasSeccion = value; }
        }

        public String AliasSeccionDetalle
        {
            get { return aliasSeccionDetalle; }
            set { aliasSeccionDetalle = value; }
        }

        public String NombreSucursal
        {
            get { return nombreSucursal; }
            set { nombreSucursal = value; }
        }

        public String DescriEstadoMatricula
        {
            // The getter recomputes on every read instead of returning the stored field, so a
            // value put in through the setter is replaced on the next get. For example, setting
            // DescriEstadoMatricula to some text and then reading it back yields one of the two
            // strings chosen below, not that text.
            get
            {
                // String == compares contents ordinally and case-sensitively, so EstadoID must
                // match the string from b.aj(275510080) exactly. A different casing or extra
                // spaces take the else branch.
                if (EstadoID == b.aj(275510080))
                {
                    descriEstadoMatricula = b.aj(275510104);
                }
                else
                {
                    // Every EstadoID that fails the comparison lands here, whatever it holds, so
                    // only two results are possible.
                    descriEstadoMatricula = b.aj(275510127);
                }
                // The write to the field is a side effect of reading: after any get, the field
                // holds the derived text until the next set.
                return descriEstadoMatricula;
            }
            set { descriEstadoMatricula = value; }
        }

        /// <summary>
        /// These three auto-properties use storage made by the compiler and are each null until
        /// assigned. SeccionIDInscrita is separate from seccionID and seccionIDMateria, and
        /// CondicionMatricula is separate from condicionID, with no copying between them.
        /// </summary>
        public string SeccionIDInscrita { get; set; }
        public string TipoGestion { get; set; }
        public string CondicionMatricula { get; set; }
    }
}
