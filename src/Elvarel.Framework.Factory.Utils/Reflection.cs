/*
 * Forces JIT compilation of an assembly's methods and constructors ahead of first use, moving that
 * work to the time of this call.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Elvarel.Framework.Factory.Utils
{
    public static class Reflection
    {
        /// <summary>
        /// Prelozi predem vsechny metody sestaveni, ktere prelozit jde; zadnou vyjimku nepusti ven.
        /// </summary>
        public static void PreJit(Assembly assembly)
        {
            // DeclaredOnly with instance, static, public and non-public flags visits each method
            // once, on the type that declares it.
            const BindingFlags all = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static
                | BindingFlags.Public | BindingFlags.NonPublic;
            try
            {
                // Open generic types and methods, and abstract methods without a body, cannot be
                // prepared, so they are filtered out.
                foreach (var type in assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
                {
                    var methods = type.GetMethods(all).Cast<MethodBase>().Concat(type.GetConstructors(all));
                    foreach (var method in methods.Where(m => !m.IsAbstract && !m.ContainsGenericParameters))
                    {
                        try
                        {
                            // A failure here skips only this method; a failure while listing types
                            // quietly ends the whole pass.
                            RuntimeHelpers.PrepareMethod(method.MethodHandle);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
