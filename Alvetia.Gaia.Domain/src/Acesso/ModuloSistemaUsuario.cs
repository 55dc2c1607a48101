/*
 * Links a user to a system module as a dependent entity; both references are marked
 * DomainSignature.
 */
using System;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;

namespace Alvetia.Gaia.Domain.Acesso
{
    [Serializable]
    public class ModuloSistemaUsuario : EntidadeDependentePadrao<ModuloSistemaUsuario>
    {
        private Usuario _usuario;
        
        /// <summary>
        /// Leaves both references null until they are assigned through the properties.
        /// </summary>
        public ModuloSistemaUsuario()
        {

        }

        /// <summary>
        /// Sets both references; neither argument is checked for null.
        /// </summary>
        public ModuloSistemaUsuario(Domain.Comum.ModuloSistema moduloSistema, Usuario usuario)
        {
            this.ModuloSistema = moduloSistema;
            this.Usuario = usuario; 
        }
        [DomainSignature]
        public virtual Usuario Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        /// <summary>
        /// Qualified as Domain.Comum.ModuloSistema, the same type that Permissao uses.
        /// </summary>
        private Domain.Comum.ModuloSistema _moduloSistema;
        [DomainSignature]
        public virtual Domain.Comum.ModuloSistema ModuloSistema
        {
            get { return _moduloSistema;}
            set { _moduloSistema = value; }
        }
    }
}
