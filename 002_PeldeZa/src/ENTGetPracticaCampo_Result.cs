/*
 * Carries one record as settable properties in three groups: core fields, descriptive text fields,
 * and detail fields. Most properties are plain storage that callers fill and read. Two properties
 * compute display text in their getters from other fields: AsistioSNString from AsistioSN and
 * OrdenString from Orden. The other string properties at the end do not derive from the fields
 * they sit beside, so code that fills an instance must set them itself.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPracticaCampo_Result
    {
        public int PracticaCampoID { get; set; }
        /// <summary>
        /// Fecha is the only nullable DateTime here, so a record can lack a date, while HoraInicio
        /// and HoraFin always hold a TimeSpan.
        /// </summary>
        public DateTime? Fecha { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int ClienteProveedorID { get; set; }
        public byte MaquinariaID { get; set; }
        public byte TipoActividadID { get; set; }
        public int DocenteID { get; set; }
        public string LugarPractica { get; set; }
        public byte NroSecuencia { get; set; }
        public decimal TotalHorasProg { get; set; }
        public decimal TotalHorasReal { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
        public decimal MontoXHora { get; set; }
        public decimal TotalAPagar { get; set; }
        public string Observacion { get; set; }
        public string EstadoID { get; set; }


        //Tabla Adicional
        public string DescriTipoActividad { get; set; }
        public string NombrePeriodo { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreTurno { get; set; }
        public string NombresCompletosDocente { get; set; }
        public string NombreEmpresa { get; set; }
        public string DescriEstado { get; set; }


        //DETALLE PRACTICA CAMPO
        public string AliasSeccion { get; set; }
        public string TituloModulo { get; set; }
        public int AlumnoID { get; set; }
        public string TicketNro { get; set; }
        public decimal Nota { get; set; }
        public byte Orden { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public bool AsistioSN { get; set; }
        public string NombreMaquina { get; set; }
        public string DescriMarca { get; set; }
        public string DescriModelo { get; set; }
        public decimal Promedio { get; set; }

        //CAMPOS ADICIONALES 
        private string _AsistioSNString = string.Empty;

        /// <summary>
        /// The getter rewrites the backing field from AsistioSN on every read, so a value given to
        /// the setter is replaced at the next read. For example, AsistioSN true yields "ASISTIÓ"
        /// and false yields "FALTÓ", whatever was assigned before.
        /// </summary>
        public string AsistioSNString
        {
            get
            {
                if (AsistioSN)
                {
                    _AsistioSNString = "ASISTIÓ";

                }
                else
                {
                    _AsistioSNString = "FALTÓ";
                }
                return _AsistioSNString;
            }
            set => _AsistioSNString = value;
        }
        /// <summary>
        /// NotaString and the following string properties are not computed from Nota, Fecha,
        /// HoraInicio, HoraFin or Promedio; they stay null until assigned.
        /// </summary>
        public string NotaString { get; set; }

        public string FechaString { get; set; }

        public string HoraIniString { get; set; }

        public string HoraFinString { get; set; }

        public string PromedioString { get; set; }

        private string _OrdenString = string.Empty;

        /// <summary>
        /// The getter recomputes from Orden on each read and ignores any set value. An Orden of 0
        /// or 99 gives an empty string, and an Orden of 7 gives "7".
        /// </summary>
        public string OrdenString
        {
            get
            {
                if (Orden == 99 || Orden == 0) _OrdenString = string.Empty;
                else _OrdenString = Convert.ToString(Orden);
                return _OrdenString;
            }
            set => _OrdenString = value;
        }
    }
}
