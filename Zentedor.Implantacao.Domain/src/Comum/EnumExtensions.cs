/*
 * Pairs enum values with their text from the GetDescription extension, either for every value of
 * an enum type or for one value.
 */
using Alvetia.Gaia.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentedor.Implantacao.Domain.Comum
{
    public static class EnumExtensions
    {
        public static List<EnumWrapper> ToList(Type type)
        {
            var values = Enum.GetValues(type);
            // Each boxed value is cast back to Enum so GetDescription can be called; passing a
            // type that is not an enum makes Enum.GetValues throw ArgumentException.
            var items = from object obj in values
                        select obj as Enum into @enum
                        select new EnumWrapper(@enum, @enum.GetDescription());
            return items.ToList();
        }

        public static EnumWrapper ToWrapper(this Enum obj)
        {
            return new EnumWrapper(obj, obj.GetDescription());
        }
    }
}
