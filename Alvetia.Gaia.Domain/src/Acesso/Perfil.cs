/*
 * A profile that gathers its users, permissions and activities as sets of link entities
 * (PerfilUsuario, PermissaoPerfil, AtividadePerfil). Its name, default flag, tracking dates and
 * version come from PerfilBase.
 */
using System;
using System.Collections.Generic;
using Alvetia.Gaia.Domain.Comum.Atividade;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Repository.Acesso;

namespace Alvetia.Gaia.Domain.Acesso
{
    [Serializable]
    public class Perfil : PerfilBase
    {
        /// <summary>
        /// Only Usuarios and Permissoes start as empty sets. AtividadesPerfil stays null until a
        /// set is assigned, so adding to it on a new Perfil throws NullReferenceException.
        /// </summary>
        public Perfil()
        {
            this.Usuarios = new HashSet<PerfilUsuario>();
            this.Permissoes = new HashSet<PermissaoPerfil>();
        }

        private ISet<PerfilUsuario> _usuarios;
        public virtual ISet<PerfilUsuario> Usuarios
        {
            get { return _usuarios; }
            set { _usuarios = value; }
        }

        private ISet<PermissaoPerfil> _permissoes;
        public virtual ISet<PermissaoPerfil> Permissoes
        {
            get { return _permissoes; }
            set { _permissoes = value; }
        }

        private ISet<AtividadePerfil> _atividadesPerfil;
        public virtual ISet<AtividadePerfil> AtividadesPerfil
        {
            get { return _atividadesPerfil; }
            set { _atividadesPerfil = value; }
        }

	}
}
