/*
 * Describes one synchronization step: a named, ordered control tied to a contract, optionally
 * nested under a parent control, and carrying the rows to send as dynamic objects. Every setter
 * returns the same instance so calls can be chained. The contract is looked up through Contrato's
 * static repository, either by URL or by id. Controles starts as an empty list, while ControlePai,
 * Contrato and Dados stay null until they are set.
 */
using Zentedor.Implantacao.Domain.Comum;
using Alvetia.Gaia.Domain.Comum;
using System.Collections.Generic;
using System.Linq;

namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public class ControleSincronizacao
    {
        public ControleSincronizacao()
        {
            Controles = new List<ControleSincronizacao>();
        }
        public virtual string Nome { get; protected set; }
        public virtual int Ordem { get; protected set; }
        public virtual Contrato Contrato { get; protected set; }
        public virtual ControleSincronizacao ControlePai { get; protected set; }
        public virtual IList<ControleSincronizacao> Controles { get; protected set; }
        public virtual IList<dynamic> Dados { get; protected set; }

        /// <summary>
        /// Define o contrato baseado na url.
        /// </summary>
        public virtual ControleSincronizacao SetContrato(string url)
        {
            this.Contrato = Contrato.Repository.Find(c => c.Url == url);
            return this;
        }

        /// <summary>
        /// Busca o contrato pelo id.
        /// </summary>
        public virtual ControleSincronizacao SetContrato(int id)
        {
            this.Contrato = Contrato.Repository.FindById(id);
            return this;
        }

        public virtual ControleSincronizacao SetOrdem(int ordem)
        {
            Ordem = ordem;
            return this;
        }

        public virtual ControleSincronizacao SetControlePai(ControleSincronizacao controle)
        {
            ControlePai = controle;
            return this;
        }

        public virtual ControleSincronizacao SetNome(string nome)
        {
            Nome = nome;
            return this;
        }

        public virtual ControleSincronizacao SetDados<T>(IList<T> dados) where T : class
        {
            // Converts each item with ToDynamic and copies the results into a new list, so later
            // changes to the source list don't alter Dados; a null list throws
            // ArgumentNullException from Select.
            Dados = dados.Select(t => t.ToDynamic()).ToList();
            return this;
        }
    }
}
