/*
 * Lists ways to compute a stationary source's operating hours when several records are used.
 */
using System.Xml.Serialization;

namespace Elvarel.Plugin.Win.Ovzdusi.Hlaseni
{
    /// <summary>
    /// Vypocet provoznich hodin stacionarniho zdroje pri pouziti vice evidenci.
    /// </summary>
    public enum TypVypoctuPovHodEnum
    {
        /// <summary>
        /// Each XmlEnum name equals its member name, so XmlSerializer and EnumParse use these same
        /// strings.
        /// </summary>
        [XmlEnum("ScitaniEvidenci")]
        ScitaniEvidenci,

        [XmlEnum("ScitaniEvidenciDenMax")]
        ScitaniEvidenciDenMax,

        [XmlEnum("MaxZEvidenci")]
        MaxZEvidenci,

        [XmlEnum("DenniMax")]
        DenniMax,

        [XmlEnum("DenniPrumer")]
        DenniPrumer,

        [XmlEnum("DenniPrumerBezNull")]
        DenniPrumerBezNull
    }
}
