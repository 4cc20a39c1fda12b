/*
 * Lays out one row of a weekly timetable as seven day groups named Lunes to Domingo, each an int
 * ID, a name string and a schedule-description string, twenty-one private fields in all. Each
 * field has a public property that returns and overwrites it with no checks, and nothing requires
 * a day's three values to be filled together. A new instance has every ID at zero and every string
 * at null, so an empty day and an unset day look the same.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace PeldeZa
{
    public class RepHorarioAcademico
    {
        //============ INICIO: Propiedades ============
        int _LunesID;
        string _LunesNombre;
        /// <summary>
        /// The description text is stored as given, with no time parsing, ordering or overlap check
        /// here.
        /// </summary>
        string _DescripcionHorarioLunes;
        /// <summary>
        /// Martes through Domingo repeat the Lunes trio field for field, so keeping the shape
        /// uniform means repeating any change for all seven days.
        /// </summary>
        int _MartesID;
        string _MartesNombre;
        string _DescripcionHorarioMartes;
        int _MiercolesID;
        string _MiercolesNombre;
        string _DescripcionHorarioMiercoles;
        int _JuevesID;
        string _JuevesNombre;
        string _DescripcionHorarioJueves;
        int _ViernesID;
        string _ViernesNombre;
        string _DescripcionHorarioViernes;
        int _SabadoID;
        string _SabadoNombre;
        string _DescripcionHorarioSabado;
        /// <summary>
        /// Domingo is the last of the seven groups, with no eighth slot and no collection to
        /// iterate over the days.
        /// </summary>
        int _DomingoID;
        string _DomingoNombre;
        string _DescripcionHorarioDomingo;
        //============ FINAL: Propiedades ============

        //============ INICIO: Constructor ============
        public RepHorarioAcademico()
        {
        }
        //============ FINAL: Constructor ============

        //============ INICIO: Encapsulado ============
        public int LunesID
        {
            get { return _LunesID; }
            set { _LunesID = value; }
        }
        public string LunesNombre
        {
            get { return _LunesNombre; }
            set { _LunesNombre = value; }
        }
        public string DescripcionHorarioLunes
        {
            get { return _DescripcionHorarioLunes; }
            set { _DescripcionHorarioLunes = value; }
        }
        /// <summary>
        /// Property order mirrors field order, three per day, and each property is a plain
        /// pass-through.
        /// </summary>
        public int MartesID
        {
            get { return _MartesID; }
            set { _MartesID = value; }
        }
        public string MartesNombre
        {
            get { return _MartesNombre; }
            set { _MartesNombre = value; }
        }
        public string DescripcionHorarioMartes
        {
            get { return _DescripcionHorarioMartes; }
            set { _DescripcionHorarioMartes = value; }
        }
        public int MiercolesID
        {
            get { return _MiercolesID; }
            set { _MiercolesID = value; }
        }
        public string MiercolesNombre
        {
            get { return _MiercolesNombre; }
            set { _MiercolesNombre = value; }
        }
        public string DescripcionHorarioMiercoles
        {
            get { return _DescripcionHorarioMiercoles; }
            set { _DescripcionHorarioMiercoles = value; }
        }
        public int JuevesID
        {
            get { return _JuevesID; }
            set { _JuevesID = value; }
        }
        public string JuevesNombre
        {
            get { return _JuevesNombre; }
            set { _JuevesNombre = value; }
        }
        public string DescripcionHorarioJueves
        {
            get { return _DescripcionHorarioJueves; }
            set { _DescripcionHorarioJueves = value; }
        }
        public int ViernesID
        {
            get { return _ViernesID; }
            set { _ViernesID = value; }
        }
        public string ViernesNombre
        {
            get { return _ViernesNombre; }
            set { _ViernesNombre = value; }
        }
        public string DescripcionHorarioViernes
        {
            get { return _DescripcionHorarioViernes; }
            set { _DescripcionHorarioViernes = value; }
        }
        public int SabadoID
        {
            get { return _SabadoID; }
            set { _SabadoID = value; }
        }
        public string SabadoNombre
        {
            get { return _SabadoNombre; }
            set { _SabadoNombre = value; }
        }
        /// <summary>
        /// Setting one day's description never changes another day's values, even when two days
        /// share the same ID.
        /// </summary>
        public string DescripcionHorarioSabado
        {
            get { return _DescripcionHorarioSabado; }
            set { _DescripcionHorarioSabado = value; }
        }
        public int DomingoID
        {
            get { return _DomingoID; }
            set { _DomingoID = value; }
        }
        public string DomingoNombre
        {
            get { return _DomingoNombre; }
            set { _DomingoNombre = value; }
        }
        public string DescripcionHorarioDomingo
        {
            get { return _DescripcionHorarioDomingo; }
            set { _DescripcionHorarioDomingo = value; }
        }
        //============ FINAL: Encapsulado ============

    }
}
