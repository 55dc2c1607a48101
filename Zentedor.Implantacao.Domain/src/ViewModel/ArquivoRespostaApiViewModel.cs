/*
 * API response for a stored file, giving its id and its public and private URLs.
 */
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using System;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class ArquivoRespostaApiViewModel : ApiRespostaBaseViewModel
    {
        public virtual String id { get; set; }
        public virtual String urlPublica { get; set; }
        public virtual String urlPrivada { get; set; }
    }

}
