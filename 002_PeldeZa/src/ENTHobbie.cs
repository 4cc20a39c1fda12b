/*
 * Pairs a short hobby ID with its description text.
 */
namespace PeldeZa
{
    public class ENTHobbie
    {
        public short HobbieID { get; set; }
        public string DescriHobbie { get; set; }
    }
}
