// Stand-in for RazorEngine: renders a template's @Model.Property expressions from the model.
using System.Text.RegularExpressions;

namespace RazorEngine
{
    public static class Razor
    {
        /// <summary>
        /// Replaces each @Model.A.B with the model's value (empty when null) and @@ with @.
        /// </summary>
        public static string Parse<T>(string template, T model)
        {
            return Regex.Replace(template, @"@@|@Model((?:\.\w+)+)", m =>
            {
                if (m.Value == "@@")
                    return "@";
                object value = model;
                foreach (var name in m.Groups[1].Value.TrimStart('.').Split('.'))
                    value = value == null ? null : value.GetType().GetProperty(name).GetValue(value, null);
                return value == null ? string.Empty : value.ToString();
            });
        }
    }
}
