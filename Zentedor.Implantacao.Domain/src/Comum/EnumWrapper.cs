/*
 * Pairs an enum value of any enum type with a display text, set either through the constructor or
 * through the properties.
 */
using System;

namespace Zentedor.Implantacao.Domain.Comum
{
    public class EnumWrapper
    {
        #region Construtores

        /// <summary>
        /// Leaves both properties null until they are assigned.
        /// </summary>
        public EnumWrapper()
        {

        }

        public EnumWrapper(Enum value, string description)
        {
            this.Value = value;
            this.Description = description;
        }

        #endregion

        public Enum Value { get; set; }

        public string Description { get; set; }
    }
}
