using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Alvetia.Gaia.Domain.Comum.Model
{
    /// <summary>
    /// Base for objects checked through DataAnnotations attributes. IsValid and Validate always
    /// give the same answer.
    /// </summary>
    [Serializable]
    public abstract class ValidatableObject : BaseObject
    {
        /// <summary>
        /// Verifica se a instância é validaa de acordo com as validações definidas na classe
        /// </summary>
        public virtual bool IsValid()
        {
            // The whole validation runs on every call and nothing is cached, so the result follows
            // the current property values.
            return ValidationResults().Count == 0;
        }

        /// <summary>
        /// Obtém todos erros de validação da instância
        /// </summary>
        public virtual ICollection<ValidationResult> ValidationResults()
        {
            var validationResults = new List<ValidationResult>();
            // Passing true checks every validation attribute, not only Required. Failures are
            // collected in the list and never thrown.
            Validator.TryValidateObject(this, new ValidationContext(this, null, null), validationResults, true);
            return validationResults;
        }

        public virtual bool Validate()
        {
            return IsValid();
        }
    }
}
