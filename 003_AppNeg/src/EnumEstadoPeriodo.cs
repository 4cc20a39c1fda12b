using System;

namespace AppNeg
{
    /// <summary>
    /// States of an academic period; GetStringValue() gives the EstadoID stored for it.
    /// </summary>
    public enum EnumEstadoPeriodo
    {
        [StringValue("A")]
        Abierto,
        [StringValue("C")]
        Cerrado
    }

    /// <summary>
    /// The text stored in the database for an enum value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }

    public static class StringValueExtensions
    {
        /// <summary>
        /// The StringValue of the enum value, or its name when it has none.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attrs = (StringValueAttribute[])field.GetCustomAttributes(typeof(StringValueAttribute), false);
            return attrs.Length > 0 ? attrs[0].Value : value.ToString();
        }
    }
}
