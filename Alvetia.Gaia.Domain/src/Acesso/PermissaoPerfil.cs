/*
 * Link entity pairing one Permissao with one Perfil, the element type of Perfil.Permissoes; both
 * references are marked DomainSignature.
 */
using System;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;

namespace Alvetia.Gaia.Domain.Acesso
{

    [Serializable]
    public class PermissaoPerfil : EntidadeDependentePadrao<PermissaoPerfil>
    {
        /// <summary>
        /// Leaves both references null.
        /// </summary>
        public PermissaoPerfil()
        {

        }

        /// <summary>
        /// Sets both references without adding the link to Perfil.Permissoes; null arguments are
        /// kept as given.
        /// </summary>
        public PermissaoPerfil(Permissao permissao, Perfil perfil)
        {
            this.Permissao = permissao;
            this.Perfil = perfil;
        }

        private Permissao _permissao;
        [DomainSignature]
        public virtual Permissao Permissao
        {
            get { return _permissao; }
            set { _permissao = value; }
        }

        private Perfil _perfil;
        [DomainSignature]
        public virtual Perfil Perfil
        {
            get { return _perfil; }
            set { _perfil = value; }
        }
    }
}
