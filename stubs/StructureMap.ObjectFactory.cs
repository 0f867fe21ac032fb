// Stand-in: StructureMap 2.x's static ObjectFactory and IInitializationExpression, which StructureMap 4.7.1
// no longer has, written as a thin layer that hands on to StructureMap 4.7.1's Container and Registry.
using System;
using StructureMap.Configuration.DSL.Expressions;

namespace StructureMap
{
    public interface IInitializationExpression
    {
        CreatePluginFamilyExpression<TPluginType> For<TPluginType>();

        GenericFamilyExpression For(Type pluginType);
    }

    public static class ObjectFactory
    {
        private static Action<IInitializationExpression> _initialize;
        private static Container _container;

        public static void Initialize(Action<IInitializationExpression> action)
        {
            _initialize = action;
            ResetDefaults();
        }

        public static T GetInstance<T>()
        {
            return _container.GetInstance<T>();
        }

        /// <summary>
        /// Builds the container again from the same configuration, so the next GetInstance builds new singletons.
        /// </summary>
        public static void ResetDefaults()
        {
            var registry = new InitializationExpression();
            _initialize(registry);
            _container = new Container(registry);
        }

        private class InitializationExpression : Registry, IInitializationExpression
        {
            CreatePluginFamilyExpression<TPluginType> IInitializationExpression.For<TPluginType>()
            {
                return For<TPluginType>();
            }

            GenericFamilyExpression IInitializationExpression.For(Type pluginType)
            {
                return For(pluginType);
            }
        }
    }
}
