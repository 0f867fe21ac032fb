using System;
using System.Xml.Serialization;

namespace Elvarel.Framework.Utils.Enums
{
    /// <summary>
    /// Prace se jmeny clenu vyctu podle jejich atributu XmlEnum.
    /// </summary>
    public static class XmlEnumExtension
    {
        /// <summary>
        /// Jmeno z atributu XmlEnum, bez atributu jmeno clenu.
        /// </summary>
        public static string ReadNameAttribute(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (XmlEnumAttribute)Attribute.GetCustomAttribute(field, typeof(XmlEnumAttribute));
            return attribute == null ? value.ToString() : attribute.Name;
        }

        /// <summary>
        /// Clen vyctu, jehoz jmeno z atributu je name.
        /// </summary>
        public static T EnumParse<T>(string name) where T : struct, Enum
        {
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                if (((Enum)(object)value).ReadNameAttribute() == name)
                {
                    return value;
                }
            }
            throw new ArgumentException(string.Format("'{0}' is not a name of {1}.", name, typeof(T).Name), "name");
        }
    }
}
