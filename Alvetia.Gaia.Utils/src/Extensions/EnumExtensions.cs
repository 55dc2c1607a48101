using System;
using System.ComponentModel;
using System.Reflection;

namespace Alvetia.Gaia.Utils.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The [Description] text of the enum member, or the member name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
            return description == null ? value.ToString() : description.Description;
        }
    }
}
