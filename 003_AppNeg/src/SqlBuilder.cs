/*
 * Builds SQL text for the pensum tables and holds their command texts. Two methods turn a table
 * name, a field list and rows of already formatted values into statement strings by plain
 * concatenation. The constants and the nested class hold stored procedure names and parameterized
 * statements. These are text for a caller to run, and the builder keeps no state between calls.
 */
using System;
using System.Collections.Generic;

namespace AppNeg
{
  public  class SqlBuilder
    {
        public SqlBuilder()
        {

        }

        /// <summary>
        /// Returns one INSERT that carries every row of _Valores, e.g. table T, fields A,B and row
        /// {"1,5","'x,y'"} give "INSERT INTO T(A,B)VALUES(1.5,'x,y')". Each row must hold one
        /// string per field, in field order.
        /// </summary>
        public string mpArmarCadenaInsertSQL(string _EsquemaTabla, List<string> _Campos, List<string[]> _Valores)
        {
            string CadenaSQL = "INSERT INTO " + _EsquemaTabla + "(";
            string sValores;

            //agregando campos
            foreach (string campo in _Campos)
            {
                CadenaSQL = CadenaSQL + campo + ",";
            }
            // Drops the comma left after the last field name.
            CadenaSQL = CadenaSQL.Substring(0, CadenaSQL.Length - 1);
            CadenaSQL = CadenaSQL + ")VALUES";
            //agregando valores
            for (int v = 0; v < _Valores.Count; v++)
            {
                sValores = "(";
                for (int c = 0; c < _Valores[v].GetLength(0); c++)
                {
                    // Bare numbers formatted under a decimal-comma culture get a point; quoted text keeps its commas.
                    sValores = sValores + (_Valores[v][c].StartsWith("'", StringComparison.Ordinal) ? _Valores[v][c] : _Valores[v][c].Replace(',', '.')) + ",";
                }
                // Drops the comma left after the row's last value.
                sValores = sValores.Substring(0, sValores.Length - 1);
                sValores = sValores + "),";
                CadenaSQL = CadenaSQL + sValores;
            }
            // Drops the comma after the last row's closing parenthesis.
            CadenaSQL = CadenaSQL.Substring(0, CadenaSQL.Length - 1);
            return CadenaSQL;
        }
        /// <summary>
        /// Emits one DELETE per row of _Valores, pairing field i with column i of that row. The
        /// statements are appended directly one after another with no separator between them.
        /// </summary>
        public string mpArmarCadenaDeleteSQL(string _EsquemaTabla, List<string> _Campos, List<string[]> _Valores)
        {
            string CadenaSQL = string.Empty;
            for (int fila = 0; fila < _Valores.Count; fila++)
            {
                CadenaSQL = CadenaSQL + "DELETE " + _EsquemaTabla + " WHERE ";
                int valorIndice = 0;
                //agregando campos-valores
                foreach (string campo in _Campos)
                {
                    // Inside the row loop _Valores is never empty, so this body runs exactly once
                    // per field before the break.
                    for (int i = 0; i < _Valores.Count; i++)
                    {
                        CadenaSQL = CadenaSQL + "(" + campo + "=" + _Valores[fila][valorIndice].ToString() + ") AND ";
                        valorIndice++;
                        break;
                    }
                }
                // Cuts the trailing "AND " from the last condition, so "(A=1) AND " becomes "(A=1)
                // " with the space kept.
                CadenaSQL = CadenaSQL.Substring(0, CadenaSQL.Length - 4);
            }
            return CadenaSQL;
        }

        // Procedimientos almacenados del pensum (CommandType.StoredProcedure).
        public const string PensunGetAll = "uspGetPensunAll";
        /// <summary>
        /// The names below are stored procedures, so they are run with CommandType.StoredProcedure.
        /// </summary>
        public const string PensunGetXCarreraYSemestre = "uspGetPensunPorCarreraYSemestre";
        public const string PensunGetDetalleXCarreraXPlan = "uspGetPensunDetalleCicloAll";
        public const string PensunInsert = "uspPensunInsert";
        public const string PensunUpdate = "uspPensunUpdate";
        public const string PensunDetalleUpdateMencion = "uspPensunDetalleMencionUpdate";
        public const string PensunDetalleUpdateOrden = "uspPensunDetalleOrdenUpdate";
        public const string PensunDetalleUpdateMateria = "uspPensunDetalleUpdateMateria";

        // Sentencias SQL del pensum (CommandType.Text), con sus valores como parametros.
        public const string PensunDetalleGetOrden = "SELECT ISNULL(MAX(Orden), 0) FROM PensunDetalle WHERE PensunID = @pensunID AND SemestreID = @semestreID AND EmpresaID = @EmpresaID";
        public const string PensunDetalleDelete = "EXEC uspPensunDetalleDelete @PensunDetalleID";
        public const string FormulaCADTraerSemestresPensum = "SELECT ISNULL(CantidadSemestres, 0) FROM Pensun WHERE PensunID = @PensumID";
        public const string PensumUpdateCantidadSemestres = "UPDATE Pensun SET CantidadSemestres = @CantidadSemestres WHERE PensunID = @PensumID AND EmpresaID = @EmpresaID";

        /// <summary>
        /// Created once per SqlBuilder, so every read of this property returns the same
        /// SentenciasSQL object.
        /// </summary>
        public SentenciasSQL CadenaSQL { get; } = new SentenciasSQL();

        /// <summary>
        /// Holds parameterized statements as writable instance fields rather than constants, so
        /// each copy can be changed on its own.
        /// </summary>
        public class SentenciasSQL
        {
            public string PensunDetalleCicloGetExiste = "SELECT COUNT(*) FROM PensunDetalle WHERE PensunID = @PensunID AND SemestreID = @SemestreID";
            public string PensunDetalleDeleteSemestre = "DELETE FROM PensunDetalleCiclo WHERE PensunID = @PensunID AND CicloID = @SemestreID AND PlanCurricularID = (SELECT PlanCurricularID FROM Pensun WHERE PensunID = @PensunID AND CarreraID = @CarreraID)";
            public string PensumGetXCarreraXPlan = "SELECT * FROM Pensun WHERE CarreraID = @CarreraID AND PlanCurricularID = @PlanCurricularID";
            public string PensunDetalleUpdateSubCiclo = "UPDATE PensunDetalleSubCiclo SET NombrePensumSubCiclo = @Subciclo WHERE CarreraID = @CarreraID AND SemestreID = @SemestreID";
        }
    }
}
