/*
 * Holds one agenda item as a flat set of values with no behaviour of its own: seven numeric IDs,
 * each paired with a name string, plus a single DateTime. Every property reads and writes its
 * backing field directly. Nothing keeps an ID and its name in step, checks ranges or fills in a
 * value. Callers set whatever they need after the empty constructor runs.
 */
using System;

namespace PeldeZa
{
    public class EntInfoItemAgenda
    {
        private int docenteID;
        private string nombreDocente;
        private short materiaID;
        private string nombreMateria;
        private int temaID;
        private string nombreTema;
        private DateTime fecha;
        private short aulaID;
        private string nombreAula;
        private byte diaID;
        private string nombreDia;
        private byte mesID;
        private string nombreMes;
        private byte sesionID;
        private string nombreSesion;

        /// <summary>
        /// The empty constructor leaves every ID at 0, every name at null and Fecha at
        /// DateTime.MinValue, so an unfilled item cannot be told apart from one that really holds
        /// those values.
        /// </summary>
        public EntInfoItemAgenda() { }
        public int DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }
      
        public string NombreDocente
        {
            get { return nombreDocente; }
            set { nombreDocente = value; }
        }
      
        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }
       
        public string NombreMateria
        {
            get { return nombreMateria; }
            set { nombreMateria = value; }
        }
       
        public int TemaID
        {
            get { return temaID; }
            set { temaID = value; }
        }
       
        public string NombreTema
        {
            get { return nombreTema; }
            set { nombreTema = value; }
        }
        
        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
       
        public short AulaID
        {
            get { return aulaID; }
            set { aulaID = value; }
        }
       
        public string NombreAula
        {
            get { return nombreAula; }
            set { nombreAula = value; }
        }
       
        /// <summary>
        /// DiaID, MesID and SesionID are bytes, limited to 0 to 255. An int source needs an
        /// explicit cast, and in an unchecked context (byte)300 becomes 44 rather than failing.
        /// </summary>
        public byte DiaID
        {
            get { return diaID; }
            set { diaID = value; }
        }
       
        public string NombreDia
        {
            get { return nombreDia; }
            set { nombreDia = value; }
        }
       
        public byte MesID
        {
            get { return mesID; }
            set { mesID = value; }
        }
       
        public string NombreMes
        {
            get { return nombreMes; }
            set { nombreMes = value; }
        }
       
        public byte SesionID
        {
            get { return sesionID; }
            set { sesionID = value; }
        }
       
        public string NombreSesion
        {
            get { return nombreSesion; }
            set { nombreSesion = value; }
        }
    }
}
