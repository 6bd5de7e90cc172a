// Stand-in for StructureMap 2's static ObjectFactory and StructureMapConfiguration: a StructureMap 4 Container.
using System;

namespace StructureMap
{
    public static class ObjectFactory
    {
        internal static readonly Container Container = new Container();

        public static object GetInstance(Type pluginType)
        {
            return Container.GetInstance(pluginType);
        }

        public static string WhatDoIHave()
        {
            return Container.WhatDoIHave();
        }
    }

    public static class StructureMapConfiguration
    {
        public static void AddRegistry(Registry registry)
        {
            ObjectFactory.Container.Configure(x => x.AddRegistry(registry));
        }
    }
}
