/*
 * Holds one string exposed through a property named date_format rather than DateFormat, backed by
 * the private field dateFormat.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetDateFormat
    {
        private String dateFormat;

        public uspGetDateFormat()
        {
        }

        public String date_format
        {
            get { return dateFormat; }
            set { dateFormat = value; }
        }
    }
}
