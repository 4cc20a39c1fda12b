/*
 * Helper routines for the business layer: they spell amounts out in Spanish words for receipts,
 * build and format dates, week counts and weekday numbers, and convert between DataTables, entity
 * lists, images, bytes and Base64. They also write temporary files and send mail. Most methods are
 * static and keep no state. The instance methods read settings through CNSistema, CNLogin and
 * CNConexiones using the AppSession given to the constructor, so they need an instance built with
 * a valid session. The static dimming form is shared by every caller, and parameter lookups reuse
 * the static CNLogin.pConfiguracionSistema list, reloading it when a requested entry is missing.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Text;
using PeldeZa;
using AppNeg;
using System.Drawing;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;
using System.Drawing.Imaging;

namespace AppNeg
{
    public class CNFunciones
{

        /// <summary>
        /// Win32 volume query used by GetVolumeSerial; the serial number comes back through the ref
        /// VolumeSerialNumber argument, and the two StringBuilder buffers receive the volume label
        /// and file-system name up to the sizes passed with them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(
        string PathName,
        StringBuilder VolumeNameBuffer,
        UInt32 VolumeNameSize,
        ref UInt32 VolumeSerialNumber,
        ref UInt32 MaximumComponentLength,
        ref UInt32 FileSystemFlags,
        StringBuilder FileSystemNameBuffer,
        UInt32 FileSystemNameSize);

    /// <summary>
    /// Session that the instance methods hand to CNSistema, CNLogin and CNConexiones to choose the
    /// company connection and its settings.
    /// </summary>
    private AppSession _appSession;

        #region Pantalla Negra
        /// <summary>
        /// Single dimming form shared by all callers; mpAbrirPantallaNegra replaces it once a
        /// previous Close has disposed it, so repeated opens reuse one overlay.
        /// </summary>
        public static Form fmPantallaModalNegra = new Form();
        #endregion

        public CNFunciones(AppSession sessionApp)
    {
      this.appSession = sessionApp;
        }

    /// <summary>
    /// Every instance method reads the session through this property, so replacing it changes the
    /// company used by later calls on the same instance.
    /// </summary>
    public AppSession appSession
    {
      get { return this._appSession; }
      set { this._appSession = value; }
    }

    /// <summary>
    /// Builds one T per row by matching each column name to a public property of the same name;
    /// GetProperty is case-sensitive here. Columns without a matching property and DBNull cells are
    /// skipped, so those properties keep whatever new T() gave them. An empty table yields an empty
    /// list.
    /// </summary>
    public static List<T> ConvertDataTableToList<T>(DataTable dataTable) where T : new()
    {
      PropertyInfo _propertyInfo;

      // Create a new list
      List<T> items = new List<T>();

      // Iterate through every DataRow in the collection
      foreach (DataRow row in dataTable.Rows) {
        // Create the object of T
        var item = new T();

        // Iterate through every column in each DataRow
        foreach (DataColumn column in dataTable.Columns) {

          // Get the property of T where the name of the property matches the column name
          _propertyInfo = item.GetType().GetProperty(column.ColumnName);


          // If there exists a property of T that corresponds to the column name
          // AND value in the row is not empty
          if (_propertyInfo != null && row[column] != DBNull.Value) {

            // SetValue does not convert between numeric types, so a column stored as, say, decimal
            // or long could not go straight into a short or int property; Convert.ToInt16/ToInt32
            // bridge that and throw if the value does not fit. Every other property must receive a
            // value SetValue can assign as it is.
            if (_propertyInfo.PropertyType == typeof(Int16)) {
              _propertyInfo.SetValue(item, Convert.ToInt16(row[column]), null);
            }
            else if (_propertyInfo.PropertyType == typeof(Int32)) {
              _propertyInfo.SetValue(item, Convert.ToInt32(row[column]), null);
            }
            else {
              // Set the value of the property with the value from the cell in the same row                                
              _propertyInfo.SetValue(item, row[column], null);
            }
          }
        }
        // Add the item to the list
        items.Add(item);
      }
      // return the list
      return items;
    }

    #region Extraer datos de una cadena
    /// <summary>
    /// Devuelve True si una cadena es un número
    /// </summary>
    /// <param name="cadena">Cadena a Verificar</param>
    /// <returns></returns>
    public static Boolean DeterminaSiEsNumero(string cadena)
    {
      // Only whole numbers within the Int32 range pass: "42" and " -7" return true, while "12.5",
      // "3000000000", an empty string or null return false.
      int result;

      if (Int32.TryParse(cadena, out result))
      {
        return true;
      }
      return false;
    }
    #endregion Extraer datos de una cadena


    #region Convertir Segundos a Horas y Minutos
    /// <summary>
    /// Convierte segundos a formato HH:MM:SS
    /// </summary>
    /// <param name="_Segundos">Nro entero</param>
    /// <returns>Devuelve en formato horas, minutos y segundos</returns>
    public static string mpConvertirSegundosAHorasMinutos(int _Segundos)
    {
      // Splits the total into whole hours, remaining minutes and remaining seconds by integer
      // division, then pads each part to two digits. For 3725: 3725 / 3600 = 1, (3725 − 3600) / 60
      // = 2 and 3725 − 3600 − 120 = 5, giving "01:02:05". Hours above 99 keep all their digits, so
      // 360000 gives "100:00:00".
      Int32 horas = 0;
      Int32 minutos = 0;
      Int32 segundos = 0;
      string sHoras = string.Empty;
      string sMinutos = string.Empty;
      string sSegundos = string.Empty;

      horas = Convert.ToInt32(_Segundos / 3600);
      minutos = (_Segundos - horas * 3600) / 60;
      segundos = _Segundos - horas * 3600 - minutos * 60;

      // For negative input every part comes out negative (−3725 gives −1, −2 and −5); taking the
      // absolute value here and for the other two parts yields the same text as for 3725, with no
      // sign shown.
      if (horas < 0) {
        horas = horas * (-1);
      }


      if (horas.ToString().Length == 1)
        sHoras = "0" + Convert.ToString(horas);
      else
        sHoras = Convert.ToString(horas);

      if (minutos < 0) {
        minutos = minutos * (-1);
      }


      if (minutos.ToString().Length == 1)
        sMinutos = "0" + Convert.ToString(minutos);
      else
        sMinutos = Convert.ToString(minutos);


      if (segundos < 0) {
        segundos = segundos * (-1);
      }

      if (segundos.ToString().Length == 1)
        sSegundos = "0" + Convert.ToString(segundos);
      else
        sSegundos = Convert.ToString(segundos);



      return sHoras + ":" + sMinutos + ":" + sSegundos;
    }
    #endregion Convertir Segundos a Horas y Minutos


    /// <summary>
    /// Convierte cadena numerica a cadena alfabetica. incluye hasta cuatro decimales y utiliza SOLES
    /// </summary>
    /// <param name="num">Cadena con formato númerico. Si tiene incluido cuatro decimales redondea a 2</param>
    /// <returns>Devuelve cadena convertida en letras</returns>
    public static string mpConvertirNumerosAletras(string num)
    {
      // Parses the text with the current culture and returns an empty string when it is not a
      // number. The integer part goes to numlet and the first two decimals become the "/100"
      // fraction: for "1234.56" under a culture using '.', nofrac is 1234 and frac 56, giving "MIL
      // DOSCIENTOS TREINTA Y CUATRO CON 56/100 SOLES".
      string SUNLABEL;
      Int64 nofrac;
      Int32 frac;
      double n;

      try {
        n = Convert.ToDouble(num);
      }
      catch (Exception) {
        return string.Empty;
      }

      nofrac = Convert.ToInt64(Math.Truncate(n));
      // Rounding to two places first absorbs binary error, such as 55.9999… from 0.56 × 100,
      // before Convert.ToInt32 turns it into a whole number of cents.
      frac = Convert.ToInt32(Math.Round((n - nofrac) * 100, 2));
      // A zero fraction uses the " y 00/100 SOLES" suffix instead, so "15" becomes "QUINCE y
      // 00/100 SOLES".
      if (frac > 0) {
        SUNLABEL = " CON " + frac.ToString() + "/100 SOLES";
      }
      else {
        SUNLABEL = " y 00/100 SOLES";
      }

      return numlet(Convert.ToDouble(nofrac)) + SUNLABEL;
    }

    /// <summary>
    /// Recursive converter of a whole number to upper-case Spanish words. The branches run in
    /// ascending order, so each range test only applies once the exact values above it have been
    /// ruled out: 16–19 and 21–29 join a prefix to a unit ("DIECI" + "SEIS"), other values below
    /// 100 join tens and units with " Y ", and larger values split into hundreds, thousands,
    /// millions and billions and recurse on each part.
    /// </summary>
    private static string numlet(double sintrp)
        {
      String letras = string.Empty;
      sintrp = Math.Truncate(sintrp);
      // Recursive calls never pass 0, because every branch that splits off a remainder is reached
      // only when that remainder is nonzero or checks it first; "CERO" therefore appears only when
      // the whole amount is below one.
      if (sintrp == 0)
        letras = "CERO";
      else if (sintrp == 1)
        letras = "UN";
      else if (sintrp == 2)
        letras = "DOS";
      else if (sintrp == 3)
        letras = "TRES";
      else if (sintrp == 4)
        letras = "CUATRO";
      else if (sintrp == 5)
        letras = "CINCO";
      else if (sintrp == 6)
        letras = "SEIS";
      else if (sintrp == 7)
        letras = "SIETE";
      else if (sintrp == 8)
        letras = "OCHO";
      else if (sintrp == 9)
        letras = "NUEVE";
      else if (sintrp == 10)
        letras = "DIEZ";
      else if (sintrp == 11)
        letras = "ONCE";
      else if (sintrp == 12)
        letras = "DOCE";
      else if (sintrp == 13)
        letras = "TRECE";
      else if (sintrp == 14)
        letras = "CATORCE";
      else if (sintrp == 15)
        letras = "QUINCE";
      else if (sintrp < 20)
        letras = "DIECI" + numlet(sintrp - 10);
      else if (sintrp == 20)
        letras = "VEINTE";
      else if (sintrp < 30)
        letras = "VEINTI" + numlet(sintrp - 20);
      else if (sintrp == 30)
        letras = "TREINTA";
      else if (sintrp == 40)
        letras = "CUARENTA";
      else if (sintrp == 50)
        letras = "CINCUENTA";
      else if (sintrp == 60)
        letras = "SESENTA";
      else if (sintrp == 70)
        letras = "SETENTA";
      else if (sintrp == 80)
        letras = "OCHENTA";
      else if (sintrp == 90)
        letras = "NOVENTA";
      else if (sintrp < 100)
        letras = numlet(Math.Truncate(sintrp / 10) * 10) + " Y " + numlet(sintrp % 10);
      else if (sintrp == 100)
        letras = "CIEN";
      else if (sintrp < 200)
        letras = "CIENTO " + numlet(sintrp - 100);
      else if ((sintrp == 200) || (sintrp == 300) || (sintrp == 400) || (sintrp == 600) || (sintrp == 800))
        letras = numlet(Math.Truncate(sintrp / 100)) + "CIENTOS";
      else if (sintrp == 500)
        letras = "QUINIENTOS";
      else if (sintrp == 700)
        letras = "SETECIENTOS";
      else if (sintrp == 900)
        letras = "NOVECIENTOS";
      else if (sintrp < 1000)
        letras = numlet(Math.Truncate(sintrp / 100) * 100) + " " + numlet(sintrp % 100);
      else if (sintrp == 1000)
        letras = "MIL";
      else if (sintrp < 2000)
        letras = "MIL " + numlet(sintrp % 1000);
      else if (sintrp < 1000000) {
        // Thousands: 2500 gives numlet(2) + " MIL" = "DOS MIL", and the remainder 500 adds "
        // QUINIENTOS". A zero remainder is skipped, so 3000 is just "TRES MIL"; 1001–1999 are
        // caught earlier and read "MIL …" rather than "UN MIL".
        letras = numlet(Math.Truncate(sintrp / 1000)) + " MIL";
        if ((sintrp % 1000) > 0)
          letras = letras + " " + numlet(sintrp % 1000);
      }

      else if (sintrp == 1000000)
        letras = "UN MILLON";
      else if (sintrp < 2000000)
        letras = "UN MILLON " + numlet(sintrp % 1000000);
      else if (sintrp < 1000000000000) {
        // Millions take the remainder by subtraction instead of %, which gives the same value:
        // 2500000 gives "DOS MILLONES " followed by the words for 500000.
        letras = numlet(Math.Truncate(sintrp / 1000000)) + " MILLONES ";
        if ((sintrp - Math.Truncate(sintrp / 1000000) * 1000000) > 0)
          letras = letras + " " + numlet(sintrp - Math.Truncate(sintrp / 1000000) * 1000000);
      }
      else if (sintrp == 1000000000000)
        letras = "UN BILLON";
      else if (sintrp < 2000000000000)
        letras = "UN BILLON " + numlet(sintrp - Math.Truncate(sintrp / (1000000000000)) * (1000000000000));
      else {
        // From two billion (2 × 10^12) upward the leading count may itself be large and recurses
        // through the same branches, e.g. 5 × 10^12 gives "CINCO BILLONES".
        letras = numlet(Math.Truncate(sintrp / 1000000000000)) + " BILLONES";
        if ((sintrp - Math.Truncate(sintrp / 1000000000000) * 1000000000000) > 0)
          letras = letras + " " + numlet(sintrp - Math.Truncate(sintrp / 1000000000000) * 1000000000000);
      }
      return letras;
    }

    /// <summary>
    /// Normalizar cadena removiendo numeros y guiones
    /// </summary>
    /// <param name="input">Cadena original</param>
    /// <returns>Cadena sin numeros ni guiones</returns>
    public static string mpNormalizarStringSinNumeros(string input)
    {
      // \d matches any Unicode decimal digit and the hyphen is literal at the end of the class, so
      // "AB-12C" becomes "ABC"; a null input throws from Regex.Replace.
      input = Regex.Replace(input, @"[\d-]", string.Empty);
      return input;
    }

    /// <summary>
    /// Normalizar cadenan remueve caracteres no alfanumericos. Solia utilizar en codigos que no admiten caracteres raros.
    /// </summary>
    /// <param name="input">Cadena Original</param>
    /// <returns>Cadena sin caracteres rarios</returns>
    public static string mpNormalizarStringConNumeros(string input)
    {
      // Keeps word characters (letters including accented ones, digits and underscore), dots and
      // hyphens and drops everything else, so "A b/c.1-2" becomes "Abc.1-2".
      input = Regex.Replace(input, @"[^\w\.-]", string.Empty);
      return input;
    }

    /// <summary>
    /// Convierte cadena numerica a cadena alfabetica. ES SIMILAR al MPCONVERTIRNUMEROSALETRAS PERO EN ESTE CASO NO DEVUELVE LOS DECIMALES. 
    /// </summary>
    /// <param name="num">Cadena con formato númerico</param>
    /// <returns>Devuelve cadena convertida en letras</returns>
    public static string mpConvertirNumerosAletrasAcademico(string num)
    {
      // Same parsing as mpConvertirNumerosAletras, but both suffix branches assign an empty
      // string, so only the integer part is written: "12.75" gives "DOCE".
      string SUNLABEL;
      Int64 nofrac;
      Int32 frac;
      double n;

      try {
        n = Convert.ToDouble(num);
      }
      catch (Exception) {
        return string.Empty;
      }

      nofrac = Convert.ToInt64(Math.Truncate(n));
      frac = Convert.ToInt32(Math.Round((n - nofrac) * 100, 2));
      if (frac > 0) {
        SUNLABEL = string.Empty;
      }
      else {
        SUNLABEL = string.Empty;
      }

      return numlet(Convert.ToDouble(nofrac)) + SUNLABEL;
    }

    /// <summary>
    /// Instance counterpart of mpConvertirNumerosAletras with the same parsing, fraction and suffix
    /// rules, spelling the integer part through numletMoneda.
    /// </summary>
    public string mpNumerosAletrasMoneda(string num)
    {
      string SUNLABEL;
      Int64 nofrac;
      Int32 frac;
      double n;

      try {
        n = Convert.ToDouble(num);
      }
      catch (Exception) {
        return string.Empty;
      }

      nofrac = Convert.ToInt64(Math.Truncate(n));
      frac = Convert.ToInt32(Math.Round((n - nofrac) * 100, 2));
      if (frac > 0) {
        SUNLABEL = " CON " + frac.ToString() + "/100 SOLES";
      }
      else {
        SUNLABEL = " y 00/100 SOLES";
      }

      return numletMoneda(Convert.ToDouble(nofrac)) + SUNLABEL;
    }

    /// <summary>
    /// Mirrors numlet branch for branch and recurses only into itself, so wording changes must be
    /// made in both for the static and instance conversions to keep returning the same text.
    /// </summary>
    private string numletMoneda(double sintrp)
    {
      String letras = string.Empty;
      sintrp = Math.Truncate(sintrp);
      if (sintrp == 0)
        letras = "CERO";
      else if (sintrp == 1)
        letras = "UN";
      else if (sintrp == 2)
        letras = "DOS";
      else if (sintrp == 3)
        letras = "TRES";
      else if (sintrp == 4)
        letras = "CUATRO";
      else if (sintrp == 5)
        letras = "CINCO";
      else if (sintrp == 6)
        letras = "SEIS";
      else if (sintrp == 7)
        letras = "SIETE";
      else if (sintrp == 8)
        letras = "OCHO";
      else if (sintrp == 9)
        letras = "NUEVE";
      else if (sintrp == 10)
        letras = "DIEZ";
      else if (sintrp == 11)
        letras = "ONCE";
      else if (sintrp == 12)
        letras = "DOCE";
      else if (sintrp == 13)
        letras = "TRECE";
      else if (sintrp == 14)
        letras = "CATORCE";
      else if (sintrp == 15)
        letras = "QUINCE";
      else if (sintrp < 20)
        letras = "DIECI" + numletMoneda(sintrp - 10);
      else if (sintrp == 20)
        letras = "VEINTE";
      else if (sintrp < 30)
        letras = "VEINTI" + numletMoneda(sintrp - 20);
      else if (sintrp == 30)
        letras = "TREINTA";
      else if (sintrp == 40)
        letras = "CUARENTA";
      else if (sintrp == 50)
        letras = "CINCUENTA";
      else if (sintrp == 60)
        letras = "SESENTA";
      else if (sintrp == 70)
        letras = "SETENTA";
      else if (sintrp == 80)
        letras = "OCHENTA";
      else if (sintrp == 90)
        letras = "NOVENTA";
      else if (sintrp < 100)
        letras = numletMoneda(Math.Truncate(sintrp / 10) * 10) + " Y " + numletMoneda(sintrp % 10);
      else if (sintrp == 100)
        letras = "CIEN";
      else if (sintrp < 200)
        letras = "CIENTO " + numletMoneda(sintrp - 100);
      else if ((sintrp == 200) || (sintrp == 300) || (sintrp == 400) || (sintrp == 600) || (sintrp == 800))
        letras = numletMoneda(Math.Truncate(sintrp / 100)) + "CIENTOS";
      else if (sintrp == 500)
        letras = "QUINIENTOS";
      else if (sintrp == 700)
        letras = "SETECIENTOS";
      else if (sintrp == 900)
        letras = "NOVECIENTOS";
      else if (sintrp < 1000)
        letras = numletMoneda(Math.Truncate(sintrp / 100) * 100) + " " + numletMoneda(sintrp % 100);
      else if (sintrp == 1000)
        letras = "MIL";
      else if (sintrp < 2000)
        letras = "MIL " + numletMoneda(sintrp % 1000);
      else if (sintrp < 1000000) {
        letras = numletMoneda(Math.Truncate(sintrp / 1000)) + " MIL";
        if ((sintrp % 1000) > 0)
          letras = letras + " " + numletMoneda(sintrp % 1000);
      }

      else if (sintrp == 1000000)
        letras = "UN MILLON";
      else if (sintrp < 2000000)
        letras = "UN MILLON " + numletMoneda(sintrp % 1000000);
      else if (sintrp < 1000000000000) {
        letras = numletMoneda(Math.Truncate(sintrp / 1000000)) + " MILLONES ";
        if ((sintrp - Math.Truncate(sintrp / 1000000) * 1000000) > 0)
          letras = letras + " " + numletMoneda(sintrp - Math.Truncate(sintrp / 1000000) * 1000000);
      }
      else if (sintrp == 1000000000000)
        letras = "UN BILLON";
      else if (sintrp < 2000000000000)
        letras = "UN BILLON " + numletMoneda(sintrp - Math.Truncate(sintrp / (1000000000000)) * (1000000000000));
      else {
        letras = numletMoneda(Math.Truncate(sintrp / 1000000000000)) + " BILLONES";
        if ((sintrp - Math.Truncate(sintrp / 1000000000000) * 1000000000000) > 0)
          letras = letras + " " + numletMoneda(sintrp - Math.Truncate(sintrp / 1000000000000) * 1000000000000);
      }
      return letras;
    }

    #region Controles Web


    /// <summary>
    /// Restar horas
    /// </summary>
    /// <param name="_HoraIni">Hora Inicio (mm:ss)</param>
    /// <param name="_HoraFin">Hora Final (mm:ss)</param>
    /// <returns>Retorna la cantidad de minutos</returns>
    public int mpRestarHoras(string _HoraIni, string _HoraFin)
    {
      // Reads both arguments as "HH:mm" at fixed positions 0–1 and 3–4, so each needs at least
      // five characters with two-digit fields. The first two substrings come from the start value
      // and the last two from the end value. The result is the hour difference × 60 plus the
      // minute difference: "08:30" to "10:15" gives 120 − 15 = 105, and an end before the start
      // gives a negative count.
      string MinutoIni = _HoraIni.Substring(0, 2);
      string MinutoFin = _HoraIni.Substring(3, 2);

      string HoraIni = _HoraFin.Substring(0, 2);
      string HoraFin = _HoraFin.Substring(3, 2);

      int _Hora = Convert.ToInt32(HoraIni) - Convert.ToInt32(MinutoIni);
      int _Minuto = Convert.ToInt32(HoraFin) - Convert.ToInt32(MinutoFin);

      _Hora = _Hora * 60;

      return _Minuto + _Hora;
    }

    public static string mpNombreMes(int _NroMes)
    {
      string NombreMes = string.Empty;
      // Maps 1–12 to upper-case Spanish month names; any other number returns an empty string.
      switch (_NroMes) {
        case 1:
          NombreMes = "ENERO";
          break;
        case 2:
          NombreMes = "FEBRERO";
          break;
        case 3:
          NombreMes = "MARZO";
          break;
        case 4:
          NombreMes = "ABRIL";
          break;
        case 5:
          NombreMes = "MAYO";
          break;
        case 6:
          NombreMes = "JUNIO";
          break;
        case 7:
          NombreMes = "JULIO";
          break;
        case 8:
          NombreMes = "AGOSTO";
          break;
        case 9:
          NombreMes = "SEPTIEMBRE";
          break;
        case 10:
          NombreMes = "OCTUBRE";
          break;
        case 11:
          NombreMes = "NOVIEMBRE";
          break;
        case 12:
          NombreMes = "DICIEMBRE";
          break;
      }
      return NombreMes;
    }

    public static int mpNumeroMesXAbreviatura(string _Abreviatura)
    {
      // Switches on the third letter first and then confirms the full text, so only the exact
      // upper-case codes match; "MAR" and "ABR" share 'R' and are told apart inside that case.
      // Null, lowercase, other lengths or unknown codes return 0.
      int MesID = 0;
      if (_Abreviatura != null) {
        int numerocaracteres = _Abreviatura.Length;
        if (numerocaracteres == 3) {
          switch (_Abreviatura[2]) {
            case 'E':
              if (_Abreviatura == "ENE") {
                MesID = 1;
              }
              break;

            case 'B':
              if (_Abreviatura == "FEB") {
                MesID = 2;
              }
              break;
            case 'R':
              if (_Abreviatura == "MAR") {
                MesID = 3;
              }
              else if (_Abreviatura == "ABR") {
                MesID = 4;
              }
              break;
            case 'Y':
              if (_Abreviatura == "MAY") {
                MesID = 5;
              }
              break;
            case 'N':
              if (_Abreviatura == "JUN") {
                MesID = 6;
              }
              break;
            case 'L':
              if (_Abreviatura == "JUL") {
                MesID = 7;
              }
              break;
            case 'O':
              if (_Abreviatura == "AGO") {
                MesID = 8;
              }
              break;
            case 'P':
              if (_Abreviatura == "SEP") {
                MesID = 9;
              }
              break;
            case 'T':
              if (_Abreviatura == "OCT") {
                MesID = 10;
              }
              break;
            case 'V':
              if (_Abreviatura == "NOV") {
                MesID = 11;
              }
              break;
            case 'C':
              if (_Abreviatura == "DIC") {
                MesID = 12;
              }
              break;
          }
        }
      }
      return MesID;
    }
    #endregion

    #region Obtener fechas del mes actual
    public static string mpNombreMesAbreviado(int _NroMes)
    {
      string NombreMes = string.Empty;
      // Three-letter codes in the same 1–12 numbering, matching the codes mpNumeroMesXAbreviatura
      // accepts; other numbers give an empty string.
      switch (_NroMes) {
        case 1:
          NombreMes = "ENE";
          break;
        case 2:
          NombreMes = "FEB";
          break;
        case 3:
          NombreMes = "MAR";
          break;
        case 4:
          NombreMes = "ABR";
          break;
        case 5:
          NombreMes = "MAY";
          break;
        case 6:
          NombreMes = "JUN";
          break;
        case 7:
          NombreMes = "JUL";
          break;
        case 8:
          NombreMes = "AGO";
          break;
        case 9:
          NombreMes = "SEP";
          break;
        case 10:
          NombreMes = "OCT";
          break;
        case 11:
          NombreMes = "NOV";
          break;
        case 12:
          NombreMes = "DIC";
          break;
      }
      return NombreMes;
    }

    public static string mpNombreDiaSemana(int _NroDia)
    {
      string DiaSemana = string.Empty;
      // 0 is Sunday through 6 Saturday, the same numbering as DayOfWeek and as the values
      // mpDiaDeSemana returns; names are unaccented, and other values give an empty string.
      switch (_NroDia) {
        case 0:
          DiaSemana = "DOMINGO";
          break;
        case 1:
          DiaSemana = "LUNES";
          break;
        case 2:
          DiaSemana = "MARTES";
          break;
        case 3:
          DiaSemana = "MIERCOLES";
          break;
        case 4:
          DiaSemana = "JUEVES";
          break;
        case 5:
          DiaSemana = "VIERNES";
          break;
        case 6:
          DiaSemana = "SABADO";
          break;

      }
      return DiaSemana;
    }

    public static string mpNombreDiaSemanaAbreviado(int _NroDia)
    {
      string DiaSemana = string.Empty;
      // Three-letter, unaccented forms of the same 0–6 numbering; anything outside it gives an
      // empty string.
      switch (_NroDia) {
        case 0:
          DiaSemana = "DOM";
          break;
        case 1:
          DiaSemana = "LUN";
          break;
        case 2:
          DiaSemana = "MAR";
          break;
        case 3:
          DiaSemana = "MIE";
          break;
        case 4:
          DiaSemana = "JUE";
          break;
        case 5:
          DiaSemana = "VIE";
          break;
        case 6:
          DiaSemana = "SAB";
          break;

      }
      return DiaSemana;
    }

    public static string mpNombreDiaSemana(DateTime? date)
    {
      // Throws InvalidOperationException when date has no value. The es-ES culture gives the day
      // name followed by the zero-padded day/month/year, and ToUpper keeps accents, so Wednesday
      // comes out as "MIÉRCOLES", unlike the unaccented names from the integer overload.
      return date.Value.ToString("dddd dd/MM/yyyy", new System.Globalization.CultureInfo("es-ES")).ToUpper();
    }

    /// <summary>
    /// Retorna el numero de día a partir de la fecha ingresada.
    /// 0 Domingo
    /// 1 Lunes
    /// 2 Martes
    /// 3 Miercoles
    /// 4 Jueves
    /// 5 Viernes
    /// 6 Sabado
    /// </summary>
    /// <param name="day"></param>
    /// <param name="month"></param>
    /// <param name="year"></param>
    /// <returns></returns>
    public static int mpDiaDeSemana(int day, int month, int year)
    {
      // Computes the weekday arithmetically: the last two digits of the year plus a quarter of
      // them, the day, a per-month key (index 0 is filler so months 1–12 index directly) and a
      // century offset, reduced modulo 7. With day 15, month 8 and year 2024: 24 + 6 + 15 + 1 + 0
      // = 46, and 46 % 7 = 4, a Thursday.
      int[] MonthKeyValue = { 0, 6, 2, 2, 5, 0, 3, 5, 1, 4, 6, 2, 4 };
      var fullYear = year % 100;

      var sum = (((fullYear) + (fullYear / 4)) + day + MonthKeyValue[month]);

      // Century offsets exist only for 1700–2299; other years get no adjustment.
      if ((year / 100) == 17) sum = sum + 5;
      else if ((year / 100) == 18) { sum = sum + 3; }
      else if ((year / 100) == 19) { sum = sum + 1; }
      else if ((year / 100) == 20) { sum = sum + 0; }
      else if ((year / 100) == 21) { sum = sum + (-2); }
      else if ((year / 100) == 22) { sum = sum + (-4); }

      // Subtracts one for January and February of a leap year, because the leap day has not yet
      // occurred in those months.
      if (IsLeapYear(year))
        if (month == 1 || month == 2) sum = sum + (-1);

      return (sum) % 7;

    }

    private static bool IsLeapYear(int year)
    {
      // Gregorian rule, with && binding before ||: divisible by 4 and not by 100, or divisible by
      // 400, so 1900 is not a leap year and 2000 is.
      return ((year % 4 == 0) && (year % 100 != 0) || (year % 400 == 0));
    }

    /// <summary>
    /// Redondear las notas decimales de acuerdo al sistema peruano (Regla del 5)
    /// </summary>
    /// <param name="_Numero">Numero a redondear</param>
    /// <returns>Devuelve numero entero</returns>
    public static int mpRedondeoDecimales(Decimal _Numero)
    {
      // Rounds by looking only at the first decimal digit of the text form: 13.5 gives 14 and
      // 13.49 gives 13. The separator is searched as '.' and then ',' because Convert.ToString
      // uses the current culture; text with no separator is converted directly.
      int Redondeo = 0;
      string Entero = string.Empty;
      string sNumero = Convert.ToString(_Numero);
      int separador = sNumero.IndexOf('.');

      if (separador < 0) {
        separador = sNumero.IndexOf(',');
      }

      if (separador > 0) {
        Entero = Convert.ToString(_Numero).Substring(0, separador);
        var Decimales = sNumero.Substring((separador + 1), (sNumero.Length - separador) - 1).Substring(0, 1);
        if (Convert.ToInt32(Decimales) >= 5) {
          Redondeo = Convert.ToInt32(Entero) + 1;
        }
        else {
          Redondeo = Convert.ToInt32(Entero);
        }
      }
      else {
        Redondeo = Convert.ToInt32(_Numero);
      }
      return Redondeo;
    }

    public static int mpCalcularEdad(DateTime _FechaNacimiento)
    {
      // Subtracts the birth year from the current year and takes one off when this year's
      // birthday, compared by month and then day, has not arrived yet. Someone born on day 20 of
      // month 10 and checked on day 19 of month 10 thirty years later is 29. Uses the local
      // machine clock; mpCalcularEdadFechaServer applies the same rule to a supplied date.
      int edad = DateTime.Now.Year - _FechaNacimiento.Year;
      if (DateTime.Now.Month < _FechaNacimiento.Month || (DateTime.Now.Month == _FechaNacimiento.Month && DateTime.Now.Day < _FechaNacimiento.Day)) edad--;
      return edad;
    }

    public static int mpCalcularEdadFechaServer(DateTime _FechaNacimiento, DateTime fechaServer)
    {
      int edad = fechaServer.Year - _FechaNacimiento.Year;
      if (fechaServer.Month < _FechaNacimiento.Month || (fechaServer.Month == _FechaNacimiento.Month && fechaServer.Day < _FechaNacimiento.Day)) edad--;
      return edad;
    }

    public string mpDevolverValorParametro(string _NombreParametro, string codEmpresa)
    {
      // The shared cache is loaded on first use and reloaded whenever the requested name and
      // company have no entry, so a newly added parameter is picked up without restarting; a name
      // that does not exist at all causes a reload on every call.
      if (CNLogin.pConfiguracionSistema == null) {
        CNLogin varLogin = new CNLogin(appSession);
        varLogin.mpCargarParametrosDeSistema();
      }
      else {
        if (CNLogin.pConfiguracionSistema.Where(s => s.Codigo == _NombreParametro && s.EmpresaID == codEmpresa).ToList().Count == 0) {
          CNLogin varLogin = new CNLogin(appSession);
          varLogin.mpCargarParametrosDeSistema();
        }
      }

      // This lookup filters by name and company, so with several companies it returns this
      // company's entry. A missing parameter returns an empty string.
      var ConfigSistema = CNLogin.pConfiguracionSistema.Where(s => s.Codigo == _NombreParametro && s.EmpresaID == codEmpresa).ToList();
      if (ConfigSistema.Count > 0) {
        return ConfigSistema[0].Valor;
      }
      else {
        return string.Empty;
      }
    }

    public static DateTime mpObtenerFechasEnEspecifico(CNEnumeraciones.enTipoFechasTextBoxDate _TipoFechas)
    {
      DateTime Fecha;
      // Builds dates from day-first text such as "01/3/yyyy", so parsing depends on the current
      // culture reading day/month/year. The last day of the month is the first of the next month
      // minus one; in December the next month wraps to 1 and the year advances, so the result is
      // the 31st.
      int MesActual = DateTime.Now.Month;
      int Año = DateTime.Now.Year;
      int Mes = DateTime.Now.Month + 1;
      int AñoMes = Año;
      if (Mes > 12) {
        Mes = 1;
        AñoMes = Año + 1;
      }

      switch (_TipoFechas) {
        case (CNEnumeraciones.enTipoFechasTextBoxDate.enPrimerFechaMes):
          Fecha = Convert.ToDateTime("01/" + MesActual.ToString() + "/" + Año.ToString());
          break;
        case (CNEnumeraciones.enTipoFechasTextBoxDate.enUltimaFechaMes):
          Fecha = Convert.ToDateTime("01/" + Mes.ToString() + "/" + AñoMes.ToString());
          Fecha = Fecha.AddDays(-1);
          break;
        default:
          Fecha = DateTime.Today;
          break;
      }
      return Fecha;
    }

    /// <summary>
    /// Obtiene la fecha del primer día de un mes en concreto de un año en concreto
    /// </summary>
    /// <param name="_Mes">Mes Actual</param>
    /// <param name="_Anio">Año Actual</param>
    /// <returns></returns>
    public static DateTime mpObtenerPrimerDiaDelMes(int _Mes, int _Anio)
    {
      // A zero year returns today instead of throwing; an invalid month still throws from the
      // DateTime constructor.
      if (_Anio == 0) {
        return DateTime.Today;
      }

      return new DateTime(_Anio, _Mes, 1);
    }

    /// <summary>
    /// Obtiene la fecha del último día de un mes en concreto de un año en concreto
    /// </summary>
    /// <param name="_Mes">Mes Actual</param>
    /// <param name="_Anio">Año Actual</param>
    /// <returns></returns>
    public static DateTime mpObtenerUltimoDiaDelMes(int _Mes, int _Anio)
    {
      if (_Anio == 0) {
        return DateTime.Today;
      }
      // Adding a month to the first day and stepping back one day covers 28-, 29-, 30- and 31-day
      // months alike: month 2 of 2024 gives the 29th.
      DateTime dt = new DateTime(_Anio, _Mes, 1);
      return dt.AddMonths(1).AddDays(-1);
    }

    #endregion

    #region conversion de coleccones a datatable

    /// <summary>
    /// Devolver un DataTable a partir de una lista generica
    /// </summary>
    /// <typeparam name="T">Esta variable es necesaria para esta función</typeparam>
    /// <param name="varlist">Lista</param>
    /// <returns></returns>
    public static DataTable ConvierteListaEnDataTable<T>(IEnumerable<T> varlist)
    {
      // Columns come from the public properties of the first element's runtime type, with
      // Nullable<T> unwrapped to T because DataColumn does not accept nullable types; null
      // property values are stored as DBNull. A null list returns an empty table, and an empty
      // list a table with no columns.
      DataTable dtReturn = new DataTable();
      PropertyInfo[] oProps = null;
      if (varlist == null)
        return dtReturn;

      foreach (T rec in varlist) {
        if (oProps == null) {
          oProps = ((Type)rec.GetType()).GetProperties();
          foreach (PropertyInfo pi in oProps) {
            Type colType = pi.PropertyType;
            if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
            == typeof(Nullable<>))) {
              colType = colType.GetGenericArguments()[0];
            }

            dtReturn.Columns.Add(new DataColumn(pi.Name, colType));
          }
        }

        // Every element is read through the first element's properties, so all elements must be of
        // a type that has those properties.
        DataRow dr = dtReturn.NewRow();
        foreach (PropertyInfo pi in oProps) {
          dr[pi.Name] = pi.GetValue(rec, null) == null ? DBNull.Value : pi.GetValue
          (rec, null);
        }

        dtReturn.Rows.Add(dr);
      }
      return dtReturn;
    }

    /// <summary>
    /// Obtener el nombre de los campos de una entidad especifica, para exportar a Excel.
    /// </summary>
    /// <typeparam name="T">Clase de la Entidad</typeparam>
    /// <param name="varlist">Lista de Entidades</param>
    /// <returns>Devuelve la lista de Campos</returns>
    public static List<string> ObtenerNombresCamposDeEntidad<T>(IEnumerable<T> varlist)
    {
      // Only the first element's runtime type is inspected; later elements are iterated but add
      // nothing, and an empty list returns no names.
      PropertyInfo[] oProps;
      List<string> _Campos = new List<string>();

      oProps = null;
      foreach (T rec in varlist) {
        if (oProps == null) {
          oProps = ((Type)rec.GetType()).GetProperties();
          foreach (PropertyInfo pi in oProps) {
            _Campos.Add(pi.Name);
          }
        }
      }
      return _Campos;
    }
    #endregion conversion de coleccones a datatable

    #region "Funciones diversar"

    public static List<object> ConvierteDataTableEnLista(DataTable dt, string _CampoID, string _Descripcion)
    {
      // Projects each row into an anonymous object whose CampoId and Descripcion come from the
      // named columns, boxed as object; an unknown column name throws ArgumentException from the
      // row indexer.
      return dt.AsEnumerable().Select(s => new {
        CampoId = s[_CampoID],
        Descripcion = s[_Descripcion]
      }).ToList().ConvertAll(x => (object)x);
    }

    #region Conversiones de Imagenes

    /// <summary>
    /// Convertir un arreglo de bytes a Imagen
    /// </summary>
    /// <param name="ImgBytes">Arreglo de bytes con la imagen</param>
    /// <returns>Devuelve la imagen</returns>
    public static Image Bytes_A_Imagen(byte[] ImgBytes)
    {
      // The MemoryStream is left open because GDI+ reads from it for as long as the bitmap is
      // used.
      return new Bitmap(new MemoryStream(ImgBytes));
    }

    /// <summary>
    /// Convertir un Archivo de imagen a Byte.
    /// </summary>
    /// <param name="ruta">Aruta y archivo imagen</param>
    /// <returns>Devuelve arreglo de bytes con la imagen</returns>
    public static byte[] Imagen_A_Bytes(string ruta)
    {
      byte[] Blob = null;
      try {
        // Reads the whole file into memory; any failure returns null, which callers have to
        // handle.
        FileStream fs = new FileStream(ruta, FileMode.OpenOrCreate, FileAccess.Read);
        Blob = new byte[fs.Length];
        Blob = new System.IO.BinaryReader(fs).ReadBytes(Convert.ToInt32((fs.Length)));
        return Blob;
      }
      catch (Exception) {
        return Blob;
      }
    }

    /// <summary>
    /// Convierte un archivo imagen en memoria a un arreglo de bytes con el formato especificado.
    /// </summary>
    /// <param name="imageIn">Imagen</param>
    /// <param name="_FormatoImg">Formato de Imagen a Convertir (PNG,JPEG,BMP)</param>
    /// <returns>Devuelve arreglo de bytes con la imagen</returns>
    public static byte[] Imagen_A_Bytes(System.Drawing.Image imageIn, System.Drawing.Imaging.ImageFormat _FormatoImg)
    {
      // A null image gives null rather than an empty array; the format chooses the encoder, e.g.
      // ImageFormat.Png.
      if (imageIn == null) return null;
      System.IO.MemoryStream ms = new System.IO.MemoryStream();
      imageIn.Save(ms, _FormatoImg);
      return ms.ToArray();
    }

    /// <summary>
    /// Convertir una cadena BASE64 a una imagen leyendo directamente desde la memoria.
    /// </summary>
    /// <param name="base64String">Cadena que contiene la imagen en base64</param>
    /// <returns>Devuelve la imagen</returns>
    public static Image Base64ToImage(string base64String)
    {
      // Convert Base64 String to byte[]
      byte[] imageBytes = Convert.FromBase64String(base64String);
      // Invalid Base64 throws FormatException from Convert.FromBase64String. The stream is left
      // open because Image.FromStream needs it for the image's lifetime.
      MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
      ms.Write(imageBytes, 0, imageBytes.Length);

      Image image = Image.FromStream(ms, true);
      return image;
    }

    /// <summary>
    /// Convierte una imagen a un codigo base64, verificando que la imagen exista en un Url.
    /// </summary>
    /// <param name="url">Url donde se ubica la imagen</param>
    /// <returns>Cadena codificada en base 64</returns>
    public static string UrlToBase64(string url)
    {
      try {
        // The value is opened as a file path with File.OpenRead, so it must name a local or
        // network file; any failure returns an empty string.
        using (FileStream origen = File.OpenRead(url)) {
          using (MemoryStream destino = new MemoryStream()) {
            origen.CopyTo(destino);
            return Convert.ToBase64String(destino.ToArray());
          }
        }
      }
      catch (Exception) {
        return string.Empty;
      }
    }

    /// <summary>
    /// Verifica si el URL o Imagen es correcto.´
    /// </summary>
    /// <param name="url">Url donde esta la imagen</param>
    /// <returns>Verdadero si esta correcta</returns>
    public static bool VerificarURL(string url)
    {
      bool urlValida;
      try {
        // Only checks that the text is a well-formed absolute URI; no request is made, so a
        // well-formed address to a missing image still returns true.
        urlValida = Uri.IsWellFormedUriString(url, UriKind.Absolute);
        return urlValida;
      }
      catch (WebException) {
        return false;
      }
    }

    /// <summary>
    /// Converitr un decimal a bytes.
    /// </summary>
    /// <param name="dec">Número Decimal</param>
    /// <returns>Número decimal en bytes</returns>
    public static byte[] DecimalToArray(decimal dec)
    {
      // decimal.GetBits returns four ints (the low, middle and high words of the value and the
      // sign/scale flags), each turned into four bytes in the machine's byte order, for 16 bytes
      // in total.
      int[] bits = decimal.GetBits(dec);
      List<byte> bytes = new List<byte>();
      foreach (int i in bits) {
        bytes.AddRange(BitConverter.GetBytes(i));
      }
      return bytes.ToArray();
    }

    /// <summary>
    /// Convertir un archivo de memoria a una cadena base64 directamente.
    /// </summary>
    /// <param name="image">Imagen</param>
    /// <param name="format">Formato de Imagen a Convertir (PNG,JPEG,BMP)</param>
    /// <returns>Cadena convertida</returns>
    public static string Imagen_A_ToBase64(System.Drawing.Image image, System.Drawing.Imaging.ImageFormat format)
    {
      // ToArray copies the encoded bytes before the stream is disposed, so the Base64 text does
      // not depend on it.
      using (MemoryStream ms = new MemoryStream()) {
        // Convert Image to byte[]
        image.Save(ms, format);
        byte[] imageBytes = ms.ToArray();

        // Convert byte[] to Base64 String
        string base64String = Convert.ToBase64String(imageBytes);
        return base64String;
      }
    }

    #endregion conversiones de imag


    /// <summary>
    /// Formatear una cadena para que al mostrar no exceda el tamaño limite por linea. Autocorregida
    /// </summary>
    /// <param name="_Cadena">Cadena a Formatear</param>
    /// <param name="_Corte">Cantidad caracteres</param>
    public static string mpPartirCadena(string _Cadena, int _Corte)
    {
      // Word-wraps by summing word lengths, spaces not counted; when the running total passes
      // _Corte, that word starts a new line and the total resets to zero rather than to the word's
      // length. For "AAA BBB CCC" with 5: AAA counts 3, BBB brings 6 and breaks, CCC counts 3,
      // giving "AAA", a new line, then "BBB CCC". Text no longer than _Corte returns unchanged.
      string Resultado = string.Empty;
      int _Contador = 0;

      string[] _Palabras = _Cadena.Split(' ');
      if (_Cadena.Length > _Corte) {
        for (int Contador = 0; Contador < _Palabras.Length; Contador++) {
          _Contador += _Palabras[Contador].Length;
          if (_Contador > _Corte) {
            Resultado += Environment.NewLine + _Palabras[Contador];
            _Contador = 0;
          }
          else {
            Resultado = Resultado + " " + _Palabras[Contador];
          }
        }
      }
      else {
        Resultado = _Cadena;
      }

      return Resultado.Trim();
    }

    /// <summary>
    /// Devolver la cantidad de lineas que ocupa una cadena sin exceder el tamaño limite por linea.
    /// </summary>
    /// <param name="_Cadena">Cadena a Formatear</param>
    /// <param name="_Corte">Cantidad caracteres</param>
    public static int mpDevolverCantidadLineas(string _Cadena, int _Corte)
    {
      // Applies the same counting as mpPartirCadena without building the text, so both agree on
      // the line count ("AAA BBB CCC" with 5 gives 2); changes to one loop must be made in the
      // other too.
      int _Contador = 0;
      int _CantidadLineas = 1;

      string[] _Palabras = _Cadena.Split(' ');
      if (_Cadena.Length > _Corte) {
        for (int Contador = 0; Contador < _Palabras.Length; Contador++) {
          _Contador += _Palabras[Contador].Length;
          if (_Contador > _Corte) {
            _CantidadLineas = _CantidadLineas + 1;
            _Contador = 0;
          }
        }
      }
      return _CantidadLineas;
    }


    public static string mpVisualizarNotasPeriodos(CNEnumeraciones.enVisualizarNotasPeriodos _TipoVisualizacion)
    {
      // Maps the option to a name string; the all-periods option and any unlisted value give an
      // empty string.
      string Resultado = string.Empty;

      switch (_TipoVisualizacion) {
        case CNEnumeraciones.enVisualizarNotasPeriodos.enVisualizarNotasPeriodosAbiertos:
          Resultado = "VisualizarNotasDelPeriodo";
          break;
        case CNEnumeraciones.enVisualizarNotasPeriodos.enVisualizarNotasPeriodosCerrados:
          Resultado = "VisualizarNotasCerradas";
          break;
        case CNEnumeraciones.enVisualizarNotasPeriodos.enVisualizarNotasTodosLosPeriodos:
          Resultado = "";
          break;

      }

      return Resultado;

    }

    /// <summary>
    /// Guardar un Archivo en formato PNG en la carpeta temporal del windows
    /// </summary>
    /// <param name="img">Imagen a Guardar</param>
    /// <param name="NombreArchivo">Nombre del Archivo sin extension</param>
    /// <returns>Devuelve la ubicación completa del Archivo</returns>
    public static string mpGuardarImagenTempFolderPNG(Image img, string NombreArchivo)
    {
      // Works as a cache by name: if a file with this name already exists in the temp folder it is
      // returned without rewriting, so different images saved under one name all get the first
      // one's file.
      string FileNameAndPath = Path.GetTempPath() + NombreArchivo + ".png";

      // Solo Generar la Imagen si no Existe
      if (File.Exists(FileNameAndPath)) {
        return FileNameAndPath;
      }

      try {
        MemoryStream ms = new MemoryStream();
        // The image is cloned and encoded into memory first, and the bytes are then written with
        // CreateNew, which fails if the file has appeared in the meantime.
        Image ip = (Image)img.Clone();
        ip.Save(ms, ImageFormat.Png);
        ip.Dispose();

        byte[] bmpBytes = ms.ToArray();
        ms.Close();
        ms.Dispose();
        using (System.IO.FileStream Fs = new System.IO.FileStream(FileNameAndPath.Replace('\\', '/'), System.IO.FileMode.CreateNew, System.IO.FileAccess.Write)) {
          Fs.Write(bmpBytes, 0, bmpBytes.Length);
          Fs.Close();
          Fs.Dispose();
        }
      }
      catch (Exception) {
        // On any failure a partial file is removed, but the path is returned either way, so
        // File.Exists on the returned path is what distinguishes success.
        if (File.Exists(FileNameAndPath)) {
          File.Delete(FileNameAndPath);
        }
      }
      return FileNameAndPath;

    }

    /// <summary>
    /// Guardar un Archivo en formato JPG en la carpeta temporal del windows
    /// </summary>
    /// <param name="img">Imagen a Guardar</param>
    /// <param name="NombreArchivo">Nombre del Archivo sin extension</param>
    /// <returns>Devuelve la ubicación completa del Archivo</returns>
    public static string mpGuardarImagenTempFolderJPG(Image img, string NombreArchivo)
    {
      // Same name-based caching, encode-then-write and cleanup as the PNG variant, using the JPEG
      // encoder.
      string FileNameAndPath = Path.GetTempPath() + NombreArchivo + ".jpg";
      if (File.Exists(FileNameAndPath)) {
        return FileNameAndPath;
      }

      try {

        MemoryStream ms = new MemoryStream();
        Image ip = (Image)img.Clone();
        ip.Save(ms, ImageFormat.Jpeg);
        ip.Dispose();

        byte[] bmpBytes = ms.ToArray();
        ms.Close();
        ms.Dispose();
        using (System.IO.FileStream Fs = new System.IO.FileStream(FileNameAndPath.Replace('\\', '/'), System.IO.FileMode.CreateNew, System.IO.FileAccess.Write)) {
          Fs.Write(bmpBytes, 0, bmpBytes.Length);
          Fs.Close();
          Fs.Dispose();
        }
      }
      catch (Exception) {
        if (File.Exists(FileNameAndPath)) {
          File.Delete(FileNameAndPath);
        }

        return FileNameAndPath;
      }

      return FileNameAndPath;
    }

    public static void mpGuardarImagen(Image img, string _RutaYArchivo, ImageFormat format)
    {
      // Unlike the temp-folder variants, an existing file is deleted and rewritten, and a failure
      // is rethrown after any partial file is removed.
      if (File.Exists(_RutaYArchivo.Replace('\\', '/'))) {
        File.Delete(_RutaYArchivo.Replace('\\', '/'));
      }

      try {
        MemoryStream ms = new MemoryStream();
        Image ip = (Image)img.Clone();
        ip.Save(ms, format);
        ip.Dispose();

        byte[] bmpBytes = ms.ToArray();
        ms.Close();
        ms.Dispose();
        using (System.IO.FileStream Fs = new System.IO.FileStream(_RutaYArchivo.Replace('\\', '/'), System.IO.FileMode.CreateNew, System.IO.FileAccess.Write)) {
          Fs.Write(bmpBytes, 0, bmpBytes.Length);
          Fs.Close();
          Fs.Dispose();
        }
      }
      catch (Exception) {
        if (File.Exists(_RutaYArchivo)) {
          File.Delete(_RutaYArchivo);
        }
        throw;
      }
    }

    public static System.Drawing.Image RedimencionarImage(System.Drawing.Image _Image, int _Width, int _Height)
    {
      // Scales the whole source onto a new 32-bit canvas of the requested size with bicubic
      // interpolation, so the aspect ratio changes when the sizes are not proportional. Both axes
      // take the source's horizontal resolution. The result is JPEG-encoded and reloaded from a
      // stream that stays open for the returned image, since the canvas is disposed when the using
      // block ends.
      using (Bitmap newImage = new Bitmap(_Width, _Height, PixelFormat.Format32bppRgb)) {
        newImage.SetResolution(Convert.ToInt32(_Image.HorizontalResolution), Convert.ToInt32(_Image.HorizontalResolution));
        using (Graphics g = Graphics.FromImage(newImage)) {
          g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
          g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
          g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
          g.DrawImage(_Image, new Rectangle(0, 0, _Width, _Height), new Rectangle(0, 0, _Image.Width, _Image.Height), GraphicsUnit.Pixel);
          System.IO.MemoryStream _Memory = new System.IO.MemoryStream();
          newImage.Save(_Memory, System.Drawing.Imaging.ImageFormat.Jpeg);
          _Image = Image.FromStream(_Memory);
        }
      }
      return _Image;
    }

    public bool mpEnviarEmailGeneral(List<MailAddress> _CorreoDestinatario, string _Asunto, string _Cuerpo, List<string> _ArchivosAdjuntos, bool _IncluirNombreInstitucion, string _CodigoAdicional)
    {
      // Sender address, host, port and password come from CNSistema. Recipient checks run before
      // the try: an empty list, a blank address, or one with no '@' or with '@' first returns
      // false before anything is sent; any later failure, such as a missing attachment or an SMTP
      // error, also returns false.
      CNSistema varSistema = new CNSistema(appSession);
      MailMessage email = new MailMessage();

      if (_CorreoDestinatario.Count == 0)
      {
        return false;
      }
      foreach (MailAddress _Correo in _CorreoDestinatario){
        if (_Correo.Address.Trim() == string.Empty){
          return false;
        }
        if (_Correo.Address.Trim().IndexOf("@") <= 0)
        {
          return false;
        }
        email.To.Add(_Correo);
      }
      try {
        // With the flag set, the institution's short name becomes the sender display name, the
        // subject prefix and the greeting; otherwise _CodigoAdicional is the display name and the
        // body greets the session user and repeats the subject.
        if (_IncluirNombreInstitucion)
        {
          email.From = new MailAddress(varSistema.cgEmailCorreo, varSistema.cgNombreInstitucionCorto.ToUpper(), System.Text.Encoding.ASCII);
        }
        else
        {
          email.From = new MailAddress(varSistema.cgEmailCorreo, _CodigoAdicional, System.Text.Encoding.ASCII);
        }

        if (_IncluirNombreInstitucion) {
          email.Subject = varSistema.cgNombreInstitucionCorto.ToUpper() + " - " + _Asunto;
        }
        else {
          email.Subject = _Asunto;
        }


        // ASCII encoding applies to the subject, the body and the sender name, so non-ASCII
        // characters such as accents are replaced when encoded.
        email.SubjectEncoding = System.Text.Encoding.ASCII;

        if (_IncluirNombreInstitucion) {
          email.Body = "ESTIMADO USUARIO: " + varSistema.cgNombreInstitucionCorto.ToUpper() + Environment.NewLine + Environment.NewLine + _Cuerpo.Trim();
        }
        else {
          email.Body = "ESTIMADO ALUMNO " + appSession.NombresCompletosUsuario + Environment.NewLine + Environment.NewLine + _Asunto + Environment.NewLine + Environment.NewLine + _Cuerpo.Trim();
        }

        email.BodyEncoding = System.Text.Encoding.ASCII;

        email.IsBodyHtml = false;

        //Adjuntar Archivos
        Attachment varAdjunto;
        // Each path is attached as a generic octet stream, with its creation, write and access
        // times copied into the Content-Disposition header; _ArchivosAdjuntos must not be null.
        if (_ArchivosAdjuntos.Count > 0) {
          foreach (string ruta in _ArchivosAdjuntos) {
            varAdjunto = new Attachment(ruta, System.Net.Mime.MediaTypeNames.Application.Octet);
            System.Net.Mime.ContentDisposition disposition = varAdjunto.ContentDisposition;
            disposition.CreationDate = File.GetCreationTime(ruta);
            disposition.ModificationDate = File.GetLastWriteTime(ruta);
            disposition.ReadDate = File.GetLastAccessTime(ruta);
            email.Attachments.Add(varAdjunto);
          }
        }

        SmtpClient smtp = new SmtpClient();
        // SSL is always on; the port setting is parsed as an integer, and a non-numeric value ends
        // in the catch and returns false.
        smtp.EnableSsl = true;
        smtp.Host = varSistema.cgEmailSMTP;
        smtp.Port = Convert.ToInt32(varSistema.cgEmailPuerto);
        smtp.Credentials = new NetworkCredential(varSistema.cgEmailCorreo, varSistema.cgEmailPassword);
        smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
        smtp.Send(email);
        return true;
      }
      catch (Exception) {
        return false;
      }
    }

    public static bool mpValidarEmail(string email)
    {
      string PatronMail = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
      if (Regex.IsMatch(email, PatronMail))
      {
        if (Regex.Replace(email, PatronMail, string.Empty).Length == 0)
        {
          return true;
        }
        else{
          return false;
        }
      }
      else
      {
        return false;
      }
   }

    /// <summary>
    /// Envia un correo electronico al alumno indicando el CODIGO y su clave inicial
    /// </summary>
    /// <param name="_CorreoDestinatario">Correo Electronico</param>
    /// <param name="_Asunto">Asunto del correo</param>
    /// <param name="_Cuerpo">Cuerpo del Correo</param>
    /// <returns></returns>
    public bool mpEnviarCorreoInformacionCodigoAlumno(List<MailAddress> _CorreoDestinatario, string _Asunto, string _Cuerpo)
    {
      // Sends with the institution name, no attachments and no extra code, through
      // mpEnviarEmailGeneral.
      List<string> _Archivos = new List<string>();
      return mpEnviarEmailGeneral(_CorreoDestinatario, _Asunto, _Cuerpo, _Archivos, true, string.Empty);
    }
    #endregion

    #region Funciones Diversas

    /// <summary>
    /// Devolver un número decimal con los decimales solicitados, sin redondear.
    /// </summary>
    /// <param name="_ValorNumerico">Valor Númerico</param>
    /// <param name="_CantidadDecimales">Cantidad decimales a DEVOLVER</param>
    /// <returns>Valor Númerico Decimal con Cantidad de Decimales</returns>
    public static decimal mpDevolverDecimal(decimal _ValorNumerico, int _CantidadDecimales)
    {
      // Truncates rather than rounds by cutting the invariant text after the wanted number of
      // digits: 3.14159 with 2 gives 3.14, and 2.5 with 3 stays 2.5. Zero and whole numbers return
      // as given.
      if (_ValorNumerico == 0) {
        return 0;
      }

      if ((_ValorNumerico % 1) != 0) {
        // The number is split and rebuilt around '.' under the invariant culture.
        string[] _Numero = _ValorNumerico.ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.');
        if (_Numero[1].Length >= _CantidadDecimales) {
          return Convert.ToDecimal(_Numero[0] + "." + _Numero[1].Substring(0, _CantidadDecimales), System.Globalization.CultureInfo.InvariantCulture);
        }
        else {
          return Convert.ToDecimal(_Numero[0] + "." + _Numero[1].Substring(0, _Numero[1].Length), System.Globalization.CultureInfo.InvariantCulture);
        }

      }
      return _ValorNumerico;
    }



    /// <summary>
    /// Determina la Serie o el Numero de Nota de Credito, para poder ser tratada de manera independiente
    /// </summary>
    /// <param name="_SerieNumero"></param>
    /// <param name="_NumeroADevolver"></param>
    /// <returns></returns>
    public static string mpDevolverSerieNumero(string _SerieNumero, CNEnumeraciones.enSeleccionarSerieNumero _NumeroADevolver)
    {
      string Serie = string.Empty;
      string Numero = string.Empty;

      // Splits at the first hyphen: "F001-123" gives series "F001" and number "123", and text
      // without a hyphen gets series "0000" with the whole text as number. Anything after a second
      // hyphen stays in the number.
      if (_SerieNumero.IndexOf('-', 0) < 0) {
        Serie = "0000";
        Numero = _SerieNumero;
      }
      else {
        Serie = _SerieNumero.Substring(0, _SerieNumero.IndexOf('-', 0));
        Numero = _SerieNumero.Substring(_SerieNumero.IndexOf('-', 0) + 1, _SerieNumero.Length - _SerieNumero.IndexOf('-', 0) - 1);

      }

      if (_NumeroADevolver == CNEnumeraciones.enSeleccionarSerieNumero.enDevolverSerie) {
        return Serie;
      }
      else {
        return Numero;
      }
    }

    /// <summary>
    /// Genera las fechas entre 2 periodos.
    /// </summary>
    /// <param name="_FechaInicio">Fecha Inicial</param>
    /// <param name="_FechaFin">Fecha Final</param>
    /// <returns>Devuelve un array de las fechas.</returns>
    public static List<DateTime> mpGenerarFechas(DateTime _FechaInicio, DateTime _FechaFin)
    {
      int _Incremento;
      List<DateTime> _Fechas = new List<DateTime>();

      // Treats 0001-01-01 and 1900-01-01 as unset and returns an empty list; the check compares
      // short-date text, so it only matches in cultures that print those dates as dd/MM/yyyy.
      if (_FechaInicio.ToShortDateString() == "01/01/0001" || _FechaFin.ToShortDateString() == "01/01/0001" || _FechaInicio.ToShortDateString() == "01/01/1900" || _FechaFin.ToShortDateString() == "01/01/1900") {
        return _Fechas;
      }

      _Incremento = 1;

      // Starting one day early lets the loop add a day before each test, so both ends are
      // included: days 1 to 3 of a month give three dates, and a start after the end gives none.
      // The start's time of day carries into every entry.
      _FechaInicio = _FechaInicio.AddDays(-1);

      while (_FechaInicio.AddDays(_Incremento) <= _FechaFin) {
        _FechaInicio = _FechaInicio.AddDays(_Incremento);
        _Fechas.Add(_FechaInicio);
      }
      return _Fechas;
    }

    /// <summary>
    /// Genera las fechas entre una fecha de inicio y la fecha actual (DESDE UN DIA ATRAS)
    /// </summary>
    /// <param name="_FechaInicio">Fecha Inicial</param>
    /// <param name="_FechaFin">Fecha Final</param>
    /// <returns>Devuelve un array de las fechas.</returns>
    public static List<DateTime> mpGenerarFechasMes(DateTime _FechaInicio, DateTime _FechaFin)
    {
      int _Incremento;
      List<DateTime> _Fechas = new List<DateTime>();
      _Incremento = 1;
      // The end date comes from the start date and today: a start in a past month runs to that
      // month's last day, a start in the current month runs to today, and a start in a later month
      // of this year gets 1900-01-01, so the list is empty. A start in a later year keeps today as
      // the end, which lies before the start, so that list is empty too.
      var _FechaFinReal = DateTime.Today;
      if (_FechaInicio.Year < DateTime.Today.Year)
      {
        _FechaFinReal = CNFunciones.mpObtenerUltimoDiaDelMes(_FechaInicio.Month, _FechaInicio.Year);
      }
      else if(_FechaInicio.Year == DateTime.Today.Year)
      {
        if (_FechaInicio.Month < DateTime.Today.Month)
        {
          _FechaFinReal = CNFunciones.mpObtenerUltimoDiaDelMes(_FechaInicio.Month, _FechaInicio.Year);
        }
        else if (_FechaInicio.Month == DateTime.Today.Month)
        {
         _FechaFinReal = DateTime.Today;
        }
        else{
          _FechaFinReal = DateTime.Parse("01/01/1900");
        }
      }
      _FechaInicio = _FechaInicio.AddDays(-1);

      while (_FechaInicio.AddDays(_Incremento) <= _FechaFinReal)
      {
        _FechaInicio = _FechaInicio.AddDays(_Incremento);
        _Fechas.Add(_FechaInicio);
      }
      return _Fechas;
    }

    /// <summary>
    /// Obtiene la cantidad de semanas en el Calendario con respecto a dos fechas
    /// </summary>
    /// <param name="_FechaInicio">Fecha Inicial</param>
    /// <param name="_FechaFin">Fecha Final</param>
    /// <returns>Devuelve la Cantidad de Semanas</returns>
    public static int mpObtenerCantidadSemanas(DateTime _FechaInicio, DateTime _FechaFin)
    {
      // Starts at one week and adds one for every Sunday (weekday 0 from mpDiaDeSemana) in the
      // inclusive range, so a Wednesday through the following Tuesday counts 2.
      List<DateTime> _Fechas = CNFunciones.mpGenerarFechas(_FechaInicio, _FechaFin);
      int _Contador = 1;

      for (int Contador = 0; Contador < _Fechas.Count; Contador++) {
        if (CNFunciones.mpDiaDeSemana(_Fechas[Contador].Day, _Fechas[Contador].Month, _Fechas[Contador].Year) == 0) {
          _Contador++;
        }
      }
      return _Contador;
    }

    /// <summary>
    /// Obtener el numero de semana con respecto a una fecha
    /// </summary>
    /// <param name="_FechaInicio"></param>
    /// <param name="_FechaFin"></param>
    /// <returns></returns>
    public static int mpObtenerNroSemana(DateTime fechaActual, DateTime _FechaInicio, DateTime _FechaFin)
    {
      // Walks the same inclusive range and bumps the week on each Sunday before checking the date,
      // so a Sunday opens a new week. fechaActual must equal an entry exactly, time included;
      // otherwise the range's total week count is returned.
      List<DateTime> _Fechas = CNFunciones.mpGenerarFechas(_FechaInicio, _FechaFin);
      int _Contador = 1;

      foreach (var f in _Fechas) {
        if (CNFunciones.mpDiaDeSemana(f.Day, f.Month, f.Year) == 0) {
          _Contador++;
        }

        if (f == fechaActual) {
          return _Contador;
        }
      }
      return _Contador;
    }

    /// <summary>
    /// En base a una posicion, se direcciona hacia dicha posición el caracter que corresponda.
    /// </summary>
    /// <param name="_Cadena">Cadena a direccionar</param>
    /// <param name="_Posicion">Posición del Caracter Inicial</param>
    /// <returns>Devuelve único caracter</returns>
    public static string mpSepararCaracteres(string _Cadena, int _Posicion)
    {
      string _Caracter = string.Empty;
      try {
        // An out-of-range position or a null string is caught and yields an empty string.
        _Caracter = _Cadena.Substring(_Posicion, 1);
      }
      catch {
        _Caracter = string.Empty;
      }

      return _Caracter;
    }

    /// <summary>
    /// Comparar Archivos
    /// </summary>
    /// <param name="_Archivo1"></param>
    /// <param name="_Archivo2"></param>
    /// <returns></returns>
    public static bool mpCompararArchivos(string _Archivo1, string _Archivo2)
    {
      int _Caract1;
      int _Caract2;

      // Identical path text returns true without opening anything. Different lengths return false;
      // otherwise bytes are compared until one pair differs or both reach the end (-1), and the
      // final difference decides the result.
      if (_Archivo1 == _Archivo2) {
        return true;
      }
      FileStream FilAr1 = new FileStream(_Archivo1, FileMode.Open);
      FileStream FilAr2 = new FileStream(_Archivo2, FileMode.Open);

      if (FilAr1.Length != FilAr2.Length) {
        FilAr1.Close();
        FilAr2.Close();
        return false;
      }

      do {
        _Caract1 = FilAr1.ReadByte();
        _Caract2 = FilAr2.ReadByte();

      } while ((_Caract1 == _Caract2) && (_Caract1 != -1));

      FilAr1.Close();
      FilAr2.Close();

      return ((_Caract1 - _Caract2) == 0);
    }

    /// <summary>
    ///  CONVERTIR DE R.G.B.A A HEXA.
    /// </summary>
    public static string ConvertirDeRGBAHexa(Color c)
    {
      // Alpha is dropped and each channel becomes two upper-case hex digits: R 255, G 128, B 0
      // gives "#FF8000".
      return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
    }

    /// <summary>
    ///  CONVERTIR DE HEXA A R.G.B.A.
    /// </summary>
    public static Color ConvertirDeHexaARGB(string c)    {
      // Accepts HTML colour text such as "#FF8000" or a known colour name, as parsed by
      // ColorTranslator.FromHtml.
      return (System.Drawing.ColorTranslator.FromHtml(c));
    }

    /// <summary>
    /// Generar colores Aleatorios a partir de los colores conocidos
    /// </summary>
    /// <returns></returns>
    public static Color GenerarColoresAleatorios()
    {
      // Picks any KnownColor value, which includes system colours such as window and control
      // colours as well as named ones.
      Random Random = new Random();
      Array Values = Enum.GetValues(typeof(KnownColor));

      return Color.FromKnownColor((KnownColor)Values.GetValue(Random.Next(Values.Length)));

    }

    #region Pantalla Modal Negra Mansa


    public static void mpAbrirPantallaNegra()
    {
      // A form shown with Show is disposed by Close, so a fresh one is created before the shared
      // field is reused.
      if (fmPantallaModalNegra.IsDisposed) {
        fmPantallaModalNegra = new Form();
      }

      //
      // fmPantallaModalNegra
      //

      fmPantallaModalNegra.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      fmPantallaModalNegra.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      fmPantallaModalNegra.BackColor = System.Drawing.Color.Black;
      fmPantallaModalNegra.ClientSize = new System.Drawing.Size(276, 145);
      fmPantallaModalNegra.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      fmPantallaModalNegra.MaximizeBox = false;
      fmPantallaModalNegra.MinimizeBox = false;
      fmPantallaModalNegra.Name = "fmPantallaModalNegra";
      fmPantallaModalNegra.Opacity = 0.6000000000000001;
      fmPantallaModalNegra.ShowIcon = false;
      fmPantallaModalNegra.ShowInTaskbar = false;
      fmPantallaModalNegra.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      fmPantallaModalNegra.Text = "fmPantallaModalNegra";
      fmPantallaModalNegra.ResumeLayout(false);

      // These settings override the designer-style values above: the form covers the whole primary
      // screen at 60% opacity and is shown without blocking, so it stays up until
      // mpCerrarPantallaNegra is called.
      fmPantallaModalNegra.Size = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Size;
      fmPantallaModalNegra.Opacity = .6;
      fmPantallaModalNegra.BackColor = Color.Black;
      fmPantallaModalNegra.Show();
      fmPantallaModalNegra.BringToFront();
    }

    public static void mpCerrarPantallaNegra()
    {
      // Closing disposes the shared form; the next mpAbrirPantallaNegra creates a new one.
      fmPantallaModalNegra.Close();
    }
    #endregion

    public static void mpCrearArchivoSIAU1()
    {
      // Works in the Reportes folder under the executable's folder, which must exist or GetFiles
      // throws; every "SIAU-1_*.txt" file there is deleted before the new file is made.
      string _RutaArchivos = System.Windows.Forms.Application.StartupPath + @"\Reportes\";
      string[] files = System.IO.Directory.GetFiles(_RutaArchivos);
      foreach (string sfile in files)
      {
        if (Path.GetFileName(sfile).StartsWith("SIAU-1_") && Path.GetExtension(sfile) == ".txt")
        {
          File.Delete(_RutaArchivos + Path.GetFileName(sfile));
        };
      }

      string path;
      // The file ends up empty: the data written is an empty string, and UTF8Encoding.GetBytes
      // does not add the byte-order mark even when the encoding is built to emit one.
      path = _RutaArchivos + "INGRESANTES-SIAU1.txt";

      // Verify that the file doesn't exist.  If it does, delete it.
      if (File.Exists(path)) {
        File.Delete(path);
      }
      // Open a file for writing.
      using (FileStream fs = System.IO.File.Create(path))
      {
        // The string we want to write
        string data = string.Empty;
        // We need to convert it into a byte[]
        byte[] dataToWrite = new UTF8Encoding(true).GetBytes(data);
        // Write it to the file
        fs.Write(dataToWrite, 0, dataToWrite.Length);
        // Flush just in case
        fs.Flush();
      }
    }


    public static string mpRecortarCadena(string _Cadena, int _LimiteCantCaracteres)
    {
      string Resultado = string.Empty;

      // Cuts to at most _LimiteCantCaracteres characters and returns shorter text unchanged.
      if (_Cadena.Length >= _LimiteCantCaracteres) {
        Resultado = _Cadena.Substring(0, _LimiteCantCaracteres);
      }
      else {
        Resultado = _Cadena;
      }
      return Resultado;
    }

    /// <summary>
    /// Convertir una cadena todo en mayusculas al formato de Oraciones.
    /// </summary>
    /// <param name="_Texto">Cadena en Mayusculas</param>
    /// <returns>Devuelve la cadena en Tipo Oración</returns>
    public static string mpConvertirTextoTipoOracion(string _Texto)
    {
      // Lower-cases first because ToTitleCase leaves words written entirely in capitals as they
      // are: "HOLA MUNDO" becomes "Hola Mundo".
      _Texto = _Texto.ToLower();
      return System.Globalization.CultureInfo.InvariantCulture.TextInfo.ToTitleCase(_Texto);
    }

    /// <summary>
    /// Determinar el Tipo de Filtro solicitado.
    /// </summary>
    /// <param name="_TipoFiltro"></param>
    /// <returns></returns>
    public static string mpDeterminaTipoFiltroReporteIngresos(CNEnumeraciones.enTipoFiltroReporteIngresosDetallados _TipoFiltro)
    {
      // Returns an aliased column name for the caller's SQL; any value other than the
      // document-date option falls back to the process-date column.
      string _Filtro = string.Empty;
      switch (_TipoFiltro) {
        case CNEnumeraciones.enTipoFiltroReporteIngresosDetallados.enFechaProceso:
          _Filtro = "AV.AdmicionAlumnoFecha";
          break;
        case CNEnumeraciones.enTipoFiltroReporteIngresosDetallados.enFechaDocumento:
          _Filtro = "AD.AdmicionDocumentosFecha";
          break;
        default:
          _Filtro = "AV.AdmicionAlumnoFecha";
          break;
      }
      return _Filtro;
    }

    #region Formatear Direcciones IP de la PC.
    /// <summary>
    /// Obtener la IP de la PC activa.
    /// </summary>
    public static string mpObtenerIPdePC()
    {
      string UserIPAddress = string.Empty;
      // Keeps the last IPv4 (InterNetwork) address in the host's list, so with several adapters
      // the result follows the DNS list order; with none it is empty.
      foreach (var IPA in Dns.GetHostEntry(Dns.GetHostName()).AddressList) {
        if (IPA.AddressFamily.ToString() == "InterNetwork") {
          UserIPAddress = IPA.ToString();
        }
      }
      return UserIPAddress;
    }

    /// <summary>
    /// Retornar el numero de volumen/serial fijo en la PC
    /// </summary>
    /// <returns>Cadena del serial en PC</returns>
    public string mpObtenerVolumenDisco()
    {
      long ValorActual;

      string HexaRemainder = string.Empty;
      string Serial = string.Empty;
      // Turns the decimal volume serial into upper-case hex by hand: each remainder of division by
      // 16 becomes a character by adding 48 for '0'–'9' and 7 more for 10–15 to reach 'A'–'F',
      // lowest digit first. For serial 0x1A2B3C4D the loop collects "D4C3B2A1", stopping once the
      // quotient drops below 16 and appending it as the last digit.
      long Hex = Convert.ToInt64(GetVolumeSerial());
      int Ind = Hex.ToString().Length;
      for (int Contador2 = 0; Contador2 < Ind; Contador2++) {
        long Remainder = Math.DivRem(Hex, 16, out ValorActual);
        ValorActual = ValorActual + 48;
        ValorActual += ValorActual > 57 ? 7 : 0;
        HexaRemainder = HexaRemainder + ((char)ValorActual).ToString();
        Hex /= 16;
        if (Hex < 16) {
          Remainder = Hex + 48;
          Remainder += Remainder > 57 ? 7 : 0;
          HexaRemainder = HexaRemainder + ((char)Remainder).ToString();
          break;
        }
      }


      // Reversing gives "1A2B3C4D", inserting a hyphen after four characters gives "1A2B-3C4D",
      // and the machine name is put in front with another hyphen.
      for (int Contador = HexaRemainder.Length; Contador > 0; Contador--) {
        Serial = Serial + HexaRemainder.Substring(Contador - 1, 1);
      }

      Serial = Serial.Remove(4) + "-" + Serial.Substring(4);

      return Environment.MachineName + "-" + Serial;
    }

    public static string GetVolumeSerial()
    {
      // Queries the root of drive C and returns its serial number as decimal text, which
      // mpObtenerVolumenDisco turns into hex.
      string strDriveLetter = "C";
      uint serNum = 0;
      uint maxCompLen = 0;
      StringBuilder VolLabel = new StringBuilder(256);
      UInt32 VolFlags = new UInt32();
      StringBuilder FSName = new StringBuilder(256);
      GetVolumeInformation(strDriveLetter + ":\\", VolLabel, (UInt32)VolLabel.Capacity, ref serNum, ref maxCompLen, ref VolFlags, FSName, (UInt32)FSName.Capacity);
      string strSerialNum = System.Convert.ToString(serNum);
      return strSerialNum;

    }

    public bool mpDeterminarArchivosIguales(string _RutaArchivo1, string _RutaArchivo2)
    {
      // HashAlgorithm.Create() builds the framework's default hash algorithm, and files with equal
      // digests are taken as equal; both are opened with FileMode.Open, so a missing file throws.
      using (var hashAlgorithm = System.Security.Cryptography.HashAlgorithm.Create())
      {
        using (var stream1 = new FileStream(_RutaArchivo1, FileMode.Open))
        using (var stream2 = new FileStream(_RutaArchivo2, FileMode.Open))
        {
          byte[] hash1 = hashAlgorithm.ComputeHash(stream1);
          byte[] hash2 = hashAlgorithm.ComputeHash(stream2);

          if (BitConverter.ToString(hash1) == BitConverter.ToString(hash2))
          {
            return true;
          }
          else
          {
            return false;
          }
        }
      }
    } 

    /// <summary>
    /// Quitar el primer caracter de la cadena
    /// </summary>
    /// <param name="_Cadena"></param>
    /// <returns></returns>
    public static string mpQuitarPuntoInicial(string _Cadena)
    {
      // Drops the first character whatever it is; an empty string is returned as it is.
      if (_Cadena != string.Empty) {
        _Cadena = _Cadena.Substring(1, (_Cadena.Length - 1));
      }

      return _Cadena;
    }

    public static long mpObtenerPesoArchivo(string _RutaYArchivo)
    {
      // An empty path gives 0; any other path is measured through FileInfo, whose Length throws
      // FileNotFoundException when the file is missing.
      if (_RutaYArchivo != string.Empty) {

        FileInfo _InfoArchivo = new FileInfo(_RutaYArchivo);
        return _InfoArchivo.Length;
      }

      return 0;
    }

    #endregion

    #region Funciones del Sistema GET DATE

    /// <summary>
    /// Obtener la fecha del Sistema. SIN Hora
    /// </summary>
    /// <returns></returns>
    public DateTime mpGetDate()
    {
      DateTime vDate;
      // Runs the spConnGetDate stored procedure on the session company's connection through Dapper
      // and takes its single value, or DateTime's default when no row comes back; the short-date
      // text round trip keeps only the date part.
      using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
      {
        vDate = db.Query<DateTime>("spConnGetDate", null, null, true, default(Nullable<int>), new Nullable<CommandType>(System.Data.CommandType.StoredProcedure)).SingleOrDefault();
      }
      return Convert.ToDateTime(vDate.ToShortDateString());
    }

    /// <summary>
    /// Obtener la fecha y hora del Sistema
    /// </summary>
    /// <returns></returns>
    public DateTime mpGetDateTime()
    {
      DateTime vDate;
      // Same query as mpGetDate, keeping the time of day.
      using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
      {
        vDate = db.Query<DateTime>("spConnGetDate", null, null, true, default(Nullable<int>), new Nullable<CommandType>(System.Data.CommandType.StoredProcedure)).SingleOrDefault();
      }
      return vDate;
    }

    /// <summary>
    /// Devolver la fecha y hora actual, como expresion SQL, segun el motor de base de datos
    /// </summary>
    /// <returns></returns>
    public string mpGetDateTimeString()
    {
      CNSistema varSistema = new CNSistema(appSession);
      string _Formato;
      // Only the exact text "SQSERVER" selects the first expression; any other engine setting gets
      // the second. Callers put the text unquoted into the VALUES of an INSERT.
      if (varSistema.cgTipoMotorBD == "SQSERVER") {
        _Formato = "GETDATE()";
      }
      else {
        // MYSQL
        _Formato = "NOW()";
      }
      return _Formato;
    }
    #endregion

    #region Funciones del Generador de Informes de Ventas

    /// <summary>
    /// Mostrar Resultados del Reporte Financiero
    /// </summary>
    /// <param name="_Source"></param>
    public static void mpCrearFormularioTemporal(DataTable _Source)
    {
      // Shows the table in a grid that fills a new non-blocking form; no reference to the form is
      // kept, so the user closes it.
      Form fm = new Form();

      DataGridView dgv = new DataGridView();
      dgv.Dock = DockStyle.Fill;
      dgv.DataSource = _Source;
      fm.Controls.Add(dgv);
      fm.Show();
    }

    public decimal mpDevolverTotalSubtotalIgvDcto(CNEnumeraciones.enTotalBaseImponibleIgvDcto _Opcion, decimal _Monto, bool _IncluirIgv)
    {
      // Works from the configured IGV percentage, parsed from text. With _IncluirIgv the amount is
      // a gross price split back into parts: at 18%, 118 gives base 118 / 1.18 = 100 and IGV 18.
      // Without it the amount is the base and IGV is added, so 100 gives a total of 118.
      CNSistema varSistema = new CNSistema(appSession);
      decimal _BaseImp;
      decimal _IGV;
      string _PorcIgv = varSistema.cgPorcentajeIGV;

      decimal _Total;
      decimal _Factor = Convert.ToDecimal(_PorcIgv) / 100 + 1;

      if (_IncluirIgv) {
        _BaseImp = _Monto / (_Factor);
        _IGV = _BaseImp * Convert.ToDecimal(_PorcIgv) / 100;
        _Total = _BaseImp + _IGV;
      }
      else {
        _BaseImp = _Monto;
        _IGV = _BaseImp * Convert.ToDecimal(_PorcIgv) / 100;
        _Total = _BaseImp + _IGV;
      }
      
      switch (_Opcion) {
        case CNEnumeraciones.enTotalBaseImponibleIgvDcto.enBaseImponible:
          // After both parts are rounded to cents, any shortfall against _Monto is added to the
          // base so base plus IGV adds back up; this can only trigger when the amount already
          // included IGV, because otherwise base plus IGV exceeds _Monto.
          _BaseImp = Math.Round(_BaseImp, 2);
          _IGV = Math.Round(_IGV, 2);
          if (_BaseImp + _IGV < _Monto) {
            var Dif = _Monto - (_BaseImp + _IGV);
            _BaseImp = _BaseImp + Dif;
          }
          return _BaseImp;
        case CNEnumeraciones.enTotalBaseImponibleIgvDcto.enIgv:
          _IGV = Math.Round(_IGV, 2);
          return _IGV;
        // The total is returned unrounded; an option not listed returns 0.
        case CNEnumeraciones.enTotalBaseImponibleIgvDcto.enTotalGeneral:
          return _Total;
      }
      return 0;
    }
    #endregion

    public static string mlCrearPlantillaAPartirDeBytes(Byte[] _ArchivoByte)
    {
      // Writes the bytes to a new GUID-named .docx in the temp folder and returns its path; the
      // file is not removed here.
      byte[] _Archivo = _ArchivoByte;
      string _NombreArchivo = Guid.NewGuid().ToString();
      string _Ruta = Path.GetTempPath() + _NombreArchivo + ".docx";
      File.WriteAllBytes(_Ruta, _Archivo);

      return _Ruta;
    }

    /// <summary>
    /// Devolver precio sin igv
    /// </summary>
    /// <param name="_Precio"></param>
    /// <returns></returns>
    public decimal mpDevolverPrecioSinIgv(decimal _Precio)
    {
      CNSistema varSistema = new CNSistema(appSession);
      // Builds the divisor by appending the configured percentage to "1.", parsed with the current
      // culture: "18" gives 1.18, so 118 becomes 100.00.
      return Math.Round((Convert.ToDecimal(_Precio) / Convert.ToDecimal("1." + varSistema.cgPorcentajeIGV)), 2);
    }

    public decimal mpDevolverPrecioSinIgv(decimal _Precio, int porcentajeIgv)
    {
      // Same division with the percentage given as a number: 18 gives 1.18, so 59 becomes 50.00.
      return Math.Round((Convert.ToDecimal(_Precio) / Convert.ToDecimal("1." + porcentajeIgv.ToString())), 2);
    }

    public static string mpDevolverColorAleatorioWeb()
    {
      // Returns a CSS button class chosen by a new Random on each call.
      List<string> colores = new List<string>();
      colores.Add("btn-default");
      colores.Add("btn-primary");
      colores.Add("btn-info");
      colores.Add("btn-success");

      Random r = new Random();
      int numeroAleatorio = r.Next(0, 3);
      return colores[numeroAleatorio];
    }

    /// <summary>
    /// Devolver la fecha segun formato seleccionado padeada con CEROS.
    /// </summary>
    /// <param name="fecha">Fecha</param>
    /// <param name="formato">Formato a devolver</param>
    /// <param name="separador">Tipo de separador de fechas</param>
    /// <returns></returns>
    public static string mpDevolverFechaSegunFormato(DateTime fecha, CNEnumeraciones.enFormatoFecha formato, string separador)
    {
      // Pads day and month to two digits by hand and joins the parts with the given separator: day
      // 5, month 3, year 2024 with "/" gives "05/03/2024" for enDMA, "2024/03/05" for enAMD and
      // "03/05/2024" for enMDA. An unlisted format returns an empty string.
      switch (formato) {
        case CNEnumeraciones.enFormatoFecha.enDMA:
          return (fecha.Day.ToString().Length == 1 ? "0" + fecha.Day.ToString() : fecha.Day.ToString()) + separador + (fecha.Month.ToString().Length == 1 ? "0" + fecha.Month.ToString() : fecha.Month.ToString()) + separador + fecha.Year.ToString();
        case CNEnumeraciones.enFormatoFecha.enAMD:
          return fecha.Year.ToString() + separador + (fecha.Month.ToString().Length == 1 ? "0" + fecha.Month.ToString() : fecha.Month.ToString()) + separador + (fecha.Day.ToString().Length == 1 ? "0" + fecha.Day.ToString() : fecha.Day.ToString());
        case CNEnumeraciones.enFormatoFecha.enMDA:
          return (fecha.Month.ToString().Length == 1 ? "0" + fecha.Month.ToString() : fecha.Month.ToString()) + separador + (fecha.Day.ToString().Length == 1 ? "0" + fecha.Day.ToString() : fecha.Day.ToString()) + separador + fecha.Year.ToString();
        default:
          return string.Empty;
      }
    }
    #endregion
  }
}
