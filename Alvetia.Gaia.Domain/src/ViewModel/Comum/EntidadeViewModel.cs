using System.Collections.Generic;

namespace Alvetia.Gaia.Domain.ViewModel.Comum
{
    /// <summary>
    /// Base of the view models of entities.
    /// </summary>
    public class EntidadeViewModel
    {
        public virtual int Id { get; set; }

        public virtual bool Ativo { get; set; }

        public virtual int Versao { get; set; }

        /// <summary>
        /// True when the record already exists, so saving it is an update.
        /// </summary>
        public virtual bool IsEdicao { get { return Id > 0; } }

        public virtual IList<CallbackFunctionViewModel> CallbacksPartial { get; set; }
    }

    /// <summary>
    /// Base of the bodies sent to the platform's API.
    /// </summary>
    public class ApiRequisicaoBaseViewModel
    {
    }

    public class MenuViewModel
    {
    }

    public class ActionViewModel
    {
    }
}
