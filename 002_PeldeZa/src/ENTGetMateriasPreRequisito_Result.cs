/*
 * Holds twelve values, each in a private field behind a get/set property that returns and stores
 * it unchanged. Two short fields, MateriaIDPadre and MateriaIDPrerrequisito, each come with their
 * own name string. Nothing here checks that the two IDs differ or that each name matches its ID.
 * Numeric fields start at zero and strings at null.
 */
namespace PeldeZa
{
    public class ENTGetMateriasPreRequisito_Result
    {
        /// <summary>
        /// The body is empty, so all fields keep their type defaults until assigned.
        /// </summary>
        public ENTGetMateriasPreRequisito_Result()
        {

        }

        /// <summary>
        /// PrerrequisitoID and PensunDetalleID are ints, while PensunID, CarreraID and the two
        /// MateriaID fields are short and so hold only -32768 to 32767.
        /// </summary>
        private int _PrerrequisitoID;
        private int _PensunDetalleID;
        /// <summary>
        /// MateriaIDPadre and MateriaIDPrerrequisito are independent fields, so assigning the same
        /// number to both is accepted.
        /// </summary>
        private short _MateriaIDPadre;
        private short _MateriaIDPrerrequisito;
        /// <summary>
        /// NombreMateriaPrerrequisito and NombreMateriaPadre are stored as given and are not looked
        /// up from the ID fields.
        /// </summary>
        private string _NombreMateriaPrerrequisito;
        private string _NombreMateriaPadre;
        /// <summary>
        /// NombrePlanCurricular, Abreviatura and TituloPensum are separate strings; none of them is
        /// derived from another.
        /// </summary>
        private string _NombrePlanCurricular;
        private string _Abreviatura;
        private short _PensunID;
        private short _CarreraID;
        private string _TituloPensum;
        private string _NombreCarrera;
        public int PrerrequisitoID
        {
            get
            {
                return _PrerrequisitoID;
            }

            set
            {
                _PrerrequisitoID = value;
            }
        }

        public int PensunDetalleID
        {
            get
            {
                return _PensunDetalleID;
            }

            set
            {
                _PensunDetalleID = value;
            }
        }

        public short MateriaIDPadre
        {
            get
            {
                return _MateriaIDPadre;
            }

            set
            {
                _MateriaIDPadre = value;
            }
        }

        /// <summary>
        /// The setter accepts any short, including 0, which is also the value an unassigned
        /// instance reports.
        /// </summary>
        public short MateriaIDPrerrequisito
        {
            get
            {
                return _MateriaIDPrerrequisito;
            }

            set
            {
                _MateriaIDPrerrequisito = value;
            }
        }

        public string NombreMateriaPrerrequisito
        {
            get
            {
                return _NombreMateriaPrerrequisito;
            }

            set
            {
                _NombreMateriaPrerrequisito = value;
            }
        }

        public string NombreMateriaPadre
        {
            get
            {
                return _NombreMateriaPadre;
            }

            set
            {
                _NombreMateriaPadre = value;
            }
        }

        public string NombrePlanCurricular
        {
            get
            {
                return _NombrePlanCurricular;
            }

            set
            {
                _NombrePlanCurricular = value;
            }
        }

        public string Abreviatura
        {
            get
            {
                return _Abreviatura;
            }

            set
            {
                _Abreviatura = value;
            }
        }

        public short PensunID
        {
            get
            {
                return _PensunID;
            }

            set
            {
                _PensunID = value;
            }
        }

        public short CarreraID
        {
            get
            {
                return _CarreraID;
            }

            set
            {
                _CarreraID = value;
            }
        }

        public string TituloPensum
        {
            get
            {
                return _TituloPensum;
            }

            set
            {
                _TituloPensum = value;
            }
        }

        public string NombreCarrera
        {
            get
            {
                return _NombreCarrera;
            }

            set
            {
                _NombreCarrera = value;
            }
        }
    }
}
