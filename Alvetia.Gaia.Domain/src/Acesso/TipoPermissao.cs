/*
 * Names a kind of permission and holds the Permissao entities of that kind. As a dependent entity
 * it uses the generic int-keyed repository.
 */
using System;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;
using System.Collections.Generic;

namespace Alvetia.Gaia.Domain.Acesso
{
    [Serializable]
    public class TipoPermissao : EntidadeDependentePadrao<TipoPermissao>
    {
        public TipoPermissao()
        {
            // Starts empty so additions work on a new instance; Permissao.Tipo does not fill it.
            this.Permissoes = new HashSet<Permissao>();
        }
        private string _nome;
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        private ISet<Permissao> _permissoes;
        public virtual ISet<Permissao> Permissoes
        {
            get { return _permissoes; }
            set { _permissoes = value; }
        }
    }
}
