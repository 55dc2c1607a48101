/*
 * Groups what a page layout takes from the application: the main menu, the script actions and the
 * top HTML actions.
 */
using System.Collections.Generic;

namespace Alvetia.Gaia.Domain.ViewModel.Comum
{
    public class ApplicationViewModel
    {
        #region Propriedades
        public List<MenuViewModel> MenuPrincipal { get; private set; }

        public List<ActionViewModel> Scripts { get; private set; }

        public List<ActionViewModel> HtmlsTopo { get; private set; }
        #endregion

        #region Construtor
        /// <summary>
        /// Setters are private, so these three lists are created once here and callers can only
        /// change their contents.
        /// </summary>
        public ApplicationViewModel()
        {
            MenuPrincipal = new List<MenuViewModel>();
            Scripts = new List<ActionViewModel>();
            HtmlsTopo = new List<ActionViewModel>();
        }
        #endregion
    }
}
