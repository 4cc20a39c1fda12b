namespace PeldeZa
{
    /// <summary>
    /// Names the files attached to one row of a table: the table, the row and the company.
    /// </summary>
    public class ENTEliminarRecursoTablaCampo
    {
        public string TablaID { get; set; }
        public int TablaRegistroID { get; set; }
        public string EmpresaID { get; set; }
    }
}
