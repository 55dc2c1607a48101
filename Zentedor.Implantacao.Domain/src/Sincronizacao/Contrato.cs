/*
 * Persisted contract with a name, a URL and details, owning the set of synchronization histories;
 * repository access comes through its base type using IContratoRepository.
 */
using Zentedor.Implantacao.Domain.Repository;
using Alvetia.Gaia.Domain.Comum;
using System.Collections.Generic;
using System;

namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public class Contrato : EntidadeIntegracao<Contrato, IContratoRepository>
    {
        /// <summary>
        /// Sets PrimeiraSincronizacao to the local time of creation and starts Historicos as an
        /// empty set, so it is not null right after construction.
        /// </summary>
        public Contrato()
        {
            PrimeiraSincronizacao = DateTime.Now;
            Historicos = new HashSet<HistoricoSincronizacao>();
        }

        public virtual string Nome { get; set; }
        public virtual string Url { get; set; }
        public virtual string Detalhes { get; set; }
        public virtual ISet<HistoricoSincronizacao> Historicos { get; set; }
    }
}
