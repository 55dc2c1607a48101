using System.Collections.Generic;
using System.Dynamic;

namespace Zentedor.Implantacao.Domain.Comum
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// A dynamic copy of the object's public readable properties; an object that already is a
        /// dictionary of values (an ExpandoObject, for example) is returned as it is.
        /// </summary>
        public static dynamic ToDynamic(this object value)
        {
            if (value is IDictionary<string, object>)
                return value;
            IDictionary<string, object> expando = new ExpandoObject();
            foreach (var property in value.GetType().GetProperties())
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                    expando[property.Name] = property.GetValue(value, null);
            return expando;
        }
    }
}
