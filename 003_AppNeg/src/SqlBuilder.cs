using System;
using System.Collections.Generic;

namespace AppNeg
{
  public  class SqlBuilder
    {
        public SqlBuilder()
        {

        }

        public string mpArmarCadenaInsertSQL(string _EsquemaTabla, List<string> _Campos, List<string[]> _Valores)
        {
            string CadenaSQL = "INSERT INTO " + _EsquemaTabla + "(";
            string sValores;

            //agregando campos
            foreach (string campo in _Campos)
            {
                CadenaSQL = CadenaSQL + campo + ",";
            }
            CadenaSQL = CadenaSQL.Substring(0, CadenaSQL.Length - 1);
            CadenaSQL = CadenaSQL + ")VALUES";
            //agregando valores
            for (int v = 0; v < _Valores.Count; v++)
            {
                sValores = "(";
                for (int c = 0; c < _Valores[v].GetLength(0); c++)
                {
                    sValores = sValores + _Valores[v][c].Replace(',', '.') + ",";
                }
                sValores = sValores.Substring(0, sValores.Length - 1);
                sValores = sValores + "),";
                CadenaSQL = CadenaSQL + sValores;
            }
            CadenaSQL = CadenaSQL.Substring(0, CadenaSQL.Length - 2);
            return CadenaSQL;
        }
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
                    for (int i = 0; i < _Valores.Count; i++)
                    {
                        CadenaSQL = CadenaSQL + "(" + campo + "=" + _Valores[0][valorIndice].ToString() + " AND ";
                        valorIndice++;
                        break;
                    }
                }
                CadenaSQL = CadenaSQL.Substring(0, CadenaSQL.Length - 4);
            }
            return CadenaSQL;
        }
    }
}
