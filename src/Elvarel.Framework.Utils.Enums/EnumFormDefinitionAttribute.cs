/*
 * Attribute for enum members that describes a form: its caption, owning plugin, and the assembly
 * name and full type name as plain strings, all fixed by the constructor.
 */
using System;
using Elvarel.Framework.Plugins;

namespace Elvarel.Framework.Utils.Enums
{
    /// <summary>
    /// Definice formulare: titulek, plugin, sestaveni a plne jmeno typu.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumFormDefinitionAttribute : Attribute
    {
        public EnumFormDefinitionAttribute(string caption, AppPlugins plugin, string assemblyName, string typeName)
        {
            Caption = caption;
            Plugin = plugin;
            AssemblyName = assemblyName;
            TypeName = typeName;
        }

        public string Caption { get; private set; }

        public AppPlugins Plugin { get; private set; }

        public string AssemblyName { get; private set; }

        public string TypeName { get; private set; }
    }
}
