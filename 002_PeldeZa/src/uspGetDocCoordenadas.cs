/*
 * A mutable holder that pairs the Etiqueta string with the numeric NroHoja, NroFila, NroCol, PosX
 * and PosY values, a byte TamanioLetra and a bool NegritaSN. Each setter stores and each getter
 * returns its value unchanged, with no checks. Nothing here relates the positions to each other or
 * to the row and column numbers.
 */
namespace PeldeZa{
   public class uspGetDocCoordenadas{
      private string tipoCabeceraDetalleID;
      private string empresaID;
      private string tipoDocumentoID;
      private string etiqueta;
      /// <summary>
      /// nroHoja is a short, while nroFila, nroCol, posX and posY are ints. All of them accept
      /// negative numbers, and nothing here limits them.
      /// </summary>
      private short nroHoja;
      private int nroFila;
      private int nroCol;
      private int posX;
      private int posY;
      /// <summary>
      /// A byte, so only 0 to 255 fit; an unchecked cast of 256 stores 0.
      /// </summary>
      private byte tamanioLetra;
      /// <summary>
      /// Reads false until a setter assigns true.
      /// </summary>
      private bool negritaSN;
      public uspGetDocCoordenadas(){
      }
      public string TipoCabeceraDetalleID{
         set{
            tipoCabeceraDetalleID = value;
         }
         get{
            return tipoCabeceraDetalleID;
         }
      }
      public string EmpresaID{
         set{
            empresaID = value;
         }
         get{
            return empresaID;
         }
      }
      public string TipoDocumentoID{
         set{
            tipoDocumentoID = value;
         }
         get{
            return tipoDocumentoID;
         }
      }
      public string Etiqueta{
         set{
            etiqueta = value;
         }
         get{
            return etiqueta;
         }
      }
      public short NroHoja{
         set{
            nroHoja = value;
         }
         get{
            return nroHoja;
         }
      }
      public int NroFila{
         set{
            nroFila = value;
         }
         get{
            return nroFila;
         }
      }
      public int NroCol{
         set{
            nroCol = value;
         }
         get{
            return nroCol;
         }
      }
      public int PosX{
         set{
            posX = value;
         }
         get{
            return posX;
         }
      }
      public int PosY{
         set{
            posY = value;
         }
         get{
            return posY;
         }
      }
      public byte TamanioLetra{
         set{
            tamanioLetra = value;
         }
         get{
            return tamanioLetra;
         }
      }
      public bool NegritaSN{
         set{
            negritaSN = value;
         }
         get{
            return negritaSN;
         }
      }
   }
}
