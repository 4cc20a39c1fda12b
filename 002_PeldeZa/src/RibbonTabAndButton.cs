/*
 * Three strings, TabPageName, ButtonName and FormName, each stored and returned unchanged; all
 * read null until assigned, so lookups keyed on them must guard against null.
 */
namespace PeldeZa
{
    public class RibbonTabAndButton
    {
        private string _TabPageName;
        private string _ButtonName;
        private string _FormName;

        public RibbonTabAndButton() { }

        public string TabPageName
        {
            get { return _TabPageName; }
            set { this._TabPageName = value; }
        }

        public string ButtonName
        {
            get { return _ButtonName; }
            set { this._ButtonName = value; }
        }

        public string FormName
        {
            get { return _FormName; }
            set { this._FormName = value; }
        }
    }
}
