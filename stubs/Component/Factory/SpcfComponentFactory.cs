// Stand-in for the framework's component factory, which is not part of this project.
using System;
using System.Collections.Generic;

namespace Intuit.Spc.Foundations.Component.Factory
{
    /// <summary>
    /// UML:
    /// Class SpcfComponentFactory
    /// </summary>
    public class SpcfComponentFactory
    {
        public static SpcfComponentFactory Instance
        {
            get
            {
                return mInstance;
            }
        }

        /// <summary>
        /// One component per name: made on the first request, the same one after.
        /// </summary>
        public T GetComponent<T>(String name) where T : new()
        {
            Object component;
            if (!mComponents.TryGetValue(name, out component))
            {
                component = new T();
                mComponents[name] = component;
            }
            return (T)component;
        }

        private static readonly SpcfComponentFactory mInstance = new SpcfComponentFactory();
        private Dictionary<String, Object> mComponents = new Dictionary<String, Object>();
    }
}
