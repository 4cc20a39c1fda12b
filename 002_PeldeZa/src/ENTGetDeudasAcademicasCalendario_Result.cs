/*
 * Holds one row of student debt data for a payment calendar: the period, career and section, the
 * student's contact details, one instalment's due date and amounts, and twelve numbered groups of
 * instalment amounts. Nearly every member is a plain auto-property with no checks, so null
 * strings, zero IDs and negative amounts are stored exactly as given. The two exceptions are
 * NombreMesCompuesto and NombreTurno. Their getters derive text from MesID and TurnoID and write
 * it into private backing fields on every read. Because a read overwrites the stored text, the ID
 * value at the moment of the read decides what comes back.
 */
using System;

namespace PeldeZa
{
    public class ENTGetDeudasAcademicasCalendario_Result
    {
        /// <summary>
        /// Leaves every property at its type's default: numbers 0, DateTime at its minimum value
        /// and strings null. The two derived names differ, because their backing fields start as
        /// empty strings.
        /// </summary>
        public ENTGetDeudasAcademicasCalendario_Result() { }

        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        /// <summary>
        /// Drives NombreTurno: only 1 and 2 pick specific labels, and every other byte value, 0
        /// included, falls into the combined label.
        /// </summary>
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int AlumnoID { get; set; }
        public short PensunID { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string DescriEstadoMatricula { get; set; }
        public string NombresApellidosAlumno { get; set; }
        public string Email { get; set; }
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string TipoPagoID { get; set; }
        public short TasaEducativaID { get; set; }
        public byte NroCuota { get; set; }
        /// <summary>
        /// Read by NombreMesCompuesto, where only 1 through 12 produce a month name; as a byte it
        /// can never be negative.
        /// </summary>
        public byte MesID { get; set; }
        public int AnioFechaVcto { get; set; }
        public int DiaID { get; set; }
        /// <summary>
        /// Kept apart from MesID, AnioFechaVcto, DiaID and DiasAtraso; the class neither derives
        /// any of them from this date nor checks that they agree.
        /// </summary>
        public DateTime FechaVencimiento { get; set; }
        public decimal MontoCuota { get; set; }
        public decimal MontoPagado { get; set; }
        public decimal Deuda { get; set; }
        public decimal MontoVencido { get; set; }
        public string AliasSeccion { get; set; }

        public short SucursalID { get; set; }

        /// <summary>
        /// Not linked to MesID: nothing in the class fills this from the month number, unlike
        /// NombreMesCompuesto.
        /// </summary>
        public string NombreMes { get; set; }

        /// <summary>
        /// Month label with a space between every letter, chosen from MesID on each read and stored
        /// in _NombreMesCompuesto before it is returned.
        /// </summary>
        public string NombreMesCompuesto
        {
            get
            {
                switch (MesID)
                {
                    case 1:
                        {
                            _NombreMesCompuesto = "E N E R O";
                            break;
                        }
                    case 2:
                        {
                            _NombreMesCompuesto = "F E B R E R O";
                            break;
                        }
                    case 3:
                        {
                            _NombreMesCompuesto = "M A R Z O";
                            break;
                        }
                    case 4:
                        {
                            _NombreMesCompuesto = "A B R I L";
                            break;
                        }
                    case 5:
                        {
                            _NombreMesCompuesto = "M A Y O";
                            break;
                        }
                    case 6:
                        {
                            _NombreMesCompuesto = "J U N I O";
                            break;
                        }
                    case 7:
                        {
                            _NombreMesCompuesto = "J U L I O";
                            break;
                        }
                    case 8:
                        {
                            _NombreMesCompuesto = "A G O S T O";
                            break;
                        }
                    case 9:
                        {
                            // MesID 9 yields the spelling SETIEMBRE, spaced out as shown.
                            _NombreMesCompuesto = "S E T I E M B R E";
                            break;
                        }
                    case 10:
                        {
                            _NombreMesCompuesto = "O C T U B R E";
                            break;
                        }
                    case 11:
                        {
                            _NombreMesCompuesto = "N O V I E M B R E";
                            break;
                        }
                    case 12:
                        {
                            _NombreMesCompuesto = "D I C I E M B R E";
                            break;
                        }
                    // For MesID 0 or 13 to 255 the backing field is left untouched. The read then
                    // returns the last text set through the setter or an earlier read, or an empty
                    // string if neither happened.
                    default:
                        break;
                }
                return _NombreMesCompuesto;
            }
            // A value written here survives only while MesID is outside 1 to 12; with a valid
            // month the next read replaces it.
            set { _NombreMesCompuesto = value; }
        }
        public string NombrePeriodo { get; set; }
        public int DiasAtraso { get; set; }
        public string TituloModulo { get; set; }

        public string DescriTipoDocAlumno { get; set; }

        public decimal MontoMatricula { get; set; }
        /// <summary>
        /// Twelve numbered groups follow, each holding an amount to pay, an amount paid and a
        /// balance. The class computes none of them from the others or from MontoCuota, MontoPagado
        /// or Deuda.
        /// </summary>
        public decimal MontoCuotaAPagar1 { get; set; }
        public decimal MontoCuotaPagado1 { get; set; }
        public decimal MontoCuotaSaldo1 { get; set; }
        public decimal MontoCuotaAPagar2 { get; set; }
        public decimal MontoCuotaPagado2 { get; set; }
        public decimal MontoCuotaSaldo2 { get; set; }
        public decimal MontoCuotaAPagar3 { get; set; }
        public decimal MontoCuotaPagado3 { get; set; }
        public decimal MontoCuotaSaldo3 { get; set; }
        public decimal MontoCuotaAPagar4 { get; set; }
        public decimal MontoCuotaPagado4 { get; set; }
        public decimal MontoCuotaSaldo4 { get; set; }
        public decimal MontoCuotaAPagar5 { get; set; }
        public decimal MontoCuotaPagado5 { get; set; }
        public decimal MontoCuotaSaldo5 { get; set; }
        public decimal MontoCuotaAPagar6 { get; set; }
        public decimal MontoCuotaPagado6 { get; set; }
        public decimal MontoCuotaSaldo6 { get; set; }
        public decimal MontoCuotaAPagar7 { get; set; }
        public decimal MontoCuotaPagado7 { get; set; }
        public decimal MontoCuotaSaldo7 { get; set; }
        public decimal MontoCuotaAPagar8 { get; set; }
        public decimal MontoCuotaPagado8 { get; set; }
        public decimal MontoCuotaSaldo8 { get; set; }
        public decimal MontoCuotaAPagar9 { get; set; }
        public decimal MontoCuotaPagado9 { get; set; }
        public decimal MontoCuotaSaldo9 { get; set; }
        public decimal MontoCuotaAPagar10 { get; set; }
        public decimal MontoCuotaPagado10 { get; set; }
        public decimal MontoCuotaSaldo10 { get; set; }
        public decimal MontoCuotaAPagar11 { get; set; }
        public decimal MontoCuotaPagado11 { get; set; }
        public decimal MontoCuotaSaldo11 { get; set; }
        public decimal MontoCuotaAPagar12 { get; set; }
        public decimal MontoCuotaPagado12 { get; set; }
        public decimal MontoCuotaSaldo12 { get; set; }

        /// <summary>
        /// Shared by both accessors of NombreMesCompuesto; its empty start means an out-of-range
        /// MesID read before any assignment gives an empty string rather than null.
        /// </summary>
        private string _NombreMesCompuesto = string.Empty;

        /// <summary>
        /// Recomputed from TurnoID on every read: for example, TurnoID 1 gives DIURNO, 2 gives
        /// NOCTURNO, and 0 or 3 gives DIUR./NOCT.
        /// </summary>
        public string NombreTurno
        {
            get
            {
                if (TurnoID == 1)
                {
                    _NombreTurno = "DIURNO";
                }
                else if (TurnoID == 2)
                {
                    _NombreTurno = "NOCTURNO";
                }
                else
                {
                    _NombreTurno = "DIUR./NOCT.";
                }

                return _NombreTurno;
            }
            // Every branch of the getter assigns the backing field, so a value written here is
            // replaced on the next read and is never returned.
            set { _NombreTurno = value; }
        }
        public decimal Porcentaje { get; set; }
        public string VencidoSN { get; set; }
        public string NombreSucursal { get; set; }
        public string DescriTipoPago { get; set; }
        public string NombreTasa { get; set; }
        public string NombreCarrera { get; set; }
        public byte Ciclo { get; set; }
        public short PensunDetalleCiclosID { get; set; }

        /// <summary>
        /// Written by both accessors of NombreTurno; its initial empty value is never returned,
        /// since the getter assigns it first.
        /// </summary>
        private string _NombreTurno = string.Empty;
    }
}
