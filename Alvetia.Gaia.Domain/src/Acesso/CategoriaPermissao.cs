/*
 * Groups Permissao entities under a named, described category. It has no repository of its own, so
 * it is stored through the generic int-keyed IAbstractRepository that Entidade.Repository
 * resolves.
 */
using System;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;
using System.Collections.Generic;

namespace Alvetia.Gaia.Domain.Acesso
{
    [Serializable]
    public class CategoriaPermissao : EntidadeDependentePadrao<CategoriaPermissao>
    {
        public CategoriaPermissao()
        {
            // Starting with an empty set lets callers add permissions at once; assigning null
            // through the setter brings the null case back.
            this.Permissoes = new HashSet<Permissao>();
        }

        private string _nome;
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        private ISet<Permissao> _permissoes;
        /// <summary>
        /// Permissões que estão atreladas com está categoria da Permissão
        /// </summary>
        public virtual ISet<Permissao> Permissoes
        {
            get { return _permissoes; }
            set { _permissoes = value; }
        }

        private string _descricao;

        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
    }
}
