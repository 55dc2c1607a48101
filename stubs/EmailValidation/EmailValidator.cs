// Stand-in for the EmailValidation package: checks that text has the form of an e-mail address.
using System.Linq;
using System.Text.RegularExpressions;

namespace EmailValidation
{
    public static class EmailValidator
    {
        private static readonly Regex LocalPart = new Regex(@"^[\w!#$%&'*+/=?^`{|}~-]+(\.[\w!#$%&'*+/=?^`{|}~-]+)*$");
        private static readonly Regex Label = new Regex(@"^[\w]([\w-]*[\w])?$");

        /// <summary>
        /// local@domain, with a dot-separated local part and domain labels of letters, digits and
        /// inner hyphens. A domain without a dot (a top-level domain alone) passes only with
        /// allowTopLevelDomains; characters beyond ASCII only with allowInternational.
        /// </summary>
        public static bool Validate(string email, bool allowTopLevelDomains = false, bool allowInternational = false)
        {
            if (string.IsNullOrEmpty(email) || (!allowInternational && email.Any(c => c > 127)))
                return false;
            var at = email.LastIndexOf('@');
            if (at <= 0 || at == email.Length - 1 || at > 64)
                return false;
            var labels = email.Substring(at + 1).Split('.');
            if (labels.Length < 2 && !allowTopLevelDomains)
                return false;
            return LocalPart.IsMatch(email.Substring(0, at)) && labels.All(l => Label.IsMatch(l) && !l.Contains("_"));
        }
    }
}
