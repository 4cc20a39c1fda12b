/*
 * Holds one count row keyed by Situacion, SemestreID and Sexo, stored in five private fields
 * behind plain get/set properties with nothing computed.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace PeldeZa
{
    public class RepEstadistica
    {
        //============ INICIO: Propiedades ============
        string _Situacion;
        byte _SemestreID;
        string _Sexo;
        /// <summary>
        /// Cantidad is an int count that this class neither increments nor totals, so it holds
        /// whatever the caller assigned, or 0 on a new instance.
        /// </summary>
        int _Cantidad;
        /// <summary>
        /// Orden is only stored, and the class defines no comparison, so any sorting by it is done
        /// elsewhere.
        /// </summary>
        int _Orden; 
        //============ FINAL: Propiedades ============
        //============ INICIO: Constructor ============
        public RepEstadistica()
        {
        }
        //============ FINAL: Constructor ============

        //============ INICIO: Encapsulado ============
        public string Situacion
        {
            get { return _Situacion; }
            set { _Situacion = value; }
        }
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        public string Sexo
        {
            get { return _Sexo; }
            set { _Sexo = value; }
        }
        public int Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }
        public int Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
        //============ FINAL: Encapsulado ============
   
    }
}
