/*
 * Runs DataAnnotations validation on any object and returns the failures as a list, which is empty
 * when nothing fails.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Zentedor.Implantacao.Domain.Comum
{
    public static class DomainExtensions
    {
        public static IList<ValidationResult> Validate(this object model)
        {
            var context = new ValidationContext(model);
            var results = new List<ValidationResult>();
            // Since validateAllProperties is not passed, Required is the only property attribute
            // evaluated.
            Validator.TryValidateObject(model, context, results);
            return results;
        }
    }
}
