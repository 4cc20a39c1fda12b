/*
 * Wraps one Formulario string, null until set, behind a plain property.
 */
namespace PeldeZa
{
    public class FomularioAbierto
    {
        private string formulario;

        public FomularioAbierto() { }

        public string Formulario
        {
            get { return formulario; }
            set { formulario = value; }
        }


    }
}
