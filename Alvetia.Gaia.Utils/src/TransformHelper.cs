/*
 * Extension methods that map objects to T through AutoMapper, using the source's runtime type so
 * that maps registered for derived types are chosen.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;

namespace Alvetia.Gaia.Utils
{
    /// <summary>
    /// Entity to view model mapping (and back) through the program's AutoMapper configuration.
    /// </summary>
    public static class TransformHelper
    {
        public static T Transform<T>(this object source)
        {
            return source == null ? default(T) : (T)Mapper.Map(source, source.GetType(), typeof(T));
        }

        /// <summary>
        /// Fills the given destination instead of creating a new one.
        /// </summary>
        public static T Transform<T>(this object source, T destination)
        {
            return (T)Mapper.Map(source, destination, source.GetType(), typeof(T));
        }

        public static IList<T> TransformList<T>(this IEnumerable source)
        {
            // A null item becomes default(T) through Transform.
            return source.Cast<object>().Select(item => item.Transform<T>()).ToList();
        }
    }
}
