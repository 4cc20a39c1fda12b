/*
 * Holds one row of projected amounts per student. The row has identifying and group text fields
 * followed by thirteen decimal amounts, MAT1 and CUO1 through CUO12. Each property only reads or
 * writes its private field. The amounts are separate named fields, not an array, so the class
 * offers no count, index or total, and code that walks or sums them must name every property.
 */
namespace PeldeZa
{
    public class uspGetPlanPagoProyectado
    {
        private int alumnoID;
        private string codigoAlumno;
        /// <summary>
        /// SemestreID is a byte, while the other group values come as text, NombreCarrera,
        /// NombreTurno and SeccionID, rather than as numeric IDs.
        /// </summary>
        private byte semestreID;
        private string nombreCarrera;
        private string nombreTurno;
        private string seccionID;
        private string nombresAlumno;
        /// <summary>
        /// Every amount defaults to 0 when unset, so a sum over all thirteen properties needs no
        /// null checks; for example MAT1 = 100 and CUO1 = 50 with the rest unset gives 100 + 50 + 0
        /// × 11 = 150.
        /// </summary>
        private decimal mat1;
        private decimal cuo1;
        private decimal cuo2;
        private decimal cuo3;
        private decimal cuo4;
        private decimal cuo5;
        private decimal cuo6;
        private decimal cuo7;
        private decimal cuo8;
        private decimal cuo9;
        /// <summary>
        /// CUO10 to CUO12 follow the same pattern as the lower numbers. Nothing here is sized by a
        /// constant, so another amount would need its own field and property.
        /// </summary>
        private decimal cuo10;
        private decimal cuo11;
        private decimal cuo12;

        public uspGetPlanPagoProyectado()
        {
        }

        public int AlumnoID
        {
            get => alumnoID;
            set => alumnoID = value;
        }

        public string CodigoAlumno
        {
            get => codigoAlumno;
            set => codigoAlumno = value;
        }

        public byte SemestreID
        {
            get => semestreID;
            set => semestreID = value;
        }

        public string NombreCarrera
        {
            get => nombreCarrera;
            set => nombreCarrera = value;
        }

        public string NombreTurno
        {
            get => nombreTurno;
            set => nombreTurno = value;
        }

        public string SeccionID
        {
            get => seccionID;
            set => seccionID = value;
        }

        public string NombresAlumno
        {
            get => nombresAlumno;
            set => nombresAlumno = value;
        }

        public decimal MAT1
        {
            get => mat1;
            set => mat1 = value;
        }

        public decimal CUO1
        {
            get => cuo1;
            set => cuo1 = value;
        }

        public decimal CUO2
        {
            get => cuo2;
            set => cuo2 = value;
        }

        public decimal CUO3
        {
            get => cuo3;
            set => cuo3 = value;
        }

        public decimal CUO4
        {
            get => cuo4;
            set => cuo4 = value;
        }

        public decimal CUO5
        {
            get => cuo5;
            set => cuo5 = value;
        }

        public decimal CUO6
        {
            get => cuo6;
            set => cuo6 = value;
        }

        public decimal CUO7
        {
            get => cuo7;
            set => cuo7 = value;
        }

        public decimal CUO8
        {
            get => cuo8;
            set => cuo8 = value;
        }

        public decimal CUO9
        {
            get => cuo9;
            set => cuo9 = value;
        }

        public decimal CUO10
        {
            get => cuo10;
            set => cuo10 = value;
        }

        public decimal CUO11
        {
            get => cuo11;
            set => cuo11 = value;
        }

        public decimal CUO12
        {
            get => cuo12;
            set => cuo12 = value;
        }
    }
}
