/*
 * Extends AlumnoCarreraDocumento with one settable bool, Seleccionado, which stays false until it
 * is assigned.
 */
namespace PeldeZa
{
    public class ENTAlumnoCarreraDocumento:AlumnoCarreraDocumento
    {

        #region ATRIBUTOS

     private bool _Seleccionado;

     #endregion

     #region PROPIEDADES

     public bool Seleccionado
     {
         get { return _Seleccionado; }
         set { _Seleccionado = value; }
     }

     #endregion
    }
}
