/*
 * Link entity pairing one Usuario with one Perfil, the element type of Perfil.Usuarios; both
 * references are marked DomainSignature.
 */
using System;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;

namespace Alvetia.Gaia.Domain.Acesso
{
    [Serializable]
    public class PerfilUsuario : EntidadeDependentePadrao<PerfilUsuario>
    {
        public PerfilUsuario()
        {

        }

        /// <summary>
        /// Assigns both sides but does not add the link to Perfil.Usuarios itself.
        /// </summary>
        public PerfilUsuario(Usuario usuario, Perfil perfil)
        {
            this.Usuario = usuario;
            this.Perfil = perfil;
        }

        private Usuario _usuario;
        [DomainSignature]
        public virtual Usuario Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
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
