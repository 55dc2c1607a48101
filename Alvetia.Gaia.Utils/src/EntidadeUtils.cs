using System.Collections.Generic;
using System.Linq;

namespace Alvetia.Gaia.Utils
{
    /// <summary>
    /// An extension model registered for an entry point of a module.
    /// </summary>
    public class DelegateModel
    {
        public string EntryPoint { get; set; }

        public string Modulo { get; set; }

        public object Model { get; set; }
    }

    public static class EntidadeUtils
    {
        /// <summary>
        /// The model registered for the entry point and module, or default(T) when there is none.
        /// </summary>
        public static T FindModel<T>(List<DelegateModel> delegates, string entryPoint, string modulo)
        {
            var found = delegates == null ? null : delegates.FirstOrDefault(d => d.EntryPoint == entryPoint && d.Modulo == modulo && d.Model is T);
            return found == null ? default(T) : (T)found.Model;
        }
    }
}
