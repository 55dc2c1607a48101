using System;
using System.Reflection;

namespace Alvetia.Gaia.Utils
{
    public static class AttributeHelper
    {
        /// <summary>
        /// The attribute on the type (or an inherited one), or null.
        /// </summary>
        public static TAttribute GetAttribute<TAttribute>(Type type) where TAttribute : Attribute
        {
            return type.GetCustomAttribute<TAttribute>(true);
        }
    }
}
