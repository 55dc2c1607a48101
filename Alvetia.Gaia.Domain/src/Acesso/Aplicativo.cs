using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Atividade;
using Alvetia.Gaia.Domain.Comum.Model;

namespace Alvetia.Gaia.Domain.Acesso
{
    /// <summary>
    /// Aplicativo para contextualizar os módulos e atividades por onde os usuários passarão no sistema.
    /// </summary>
    public class Aplicativo : EntidadeDependentePadrao<Aplicativo>
    {

        /// <summary>
        /// No own repository: Repository resolves the generic IAbstractRepository for Aplicativo,
        /// as for every EntidadeDependentePadrao type.
        /// </summary>
        private string _nome;

        ///<summary>
        ///Nome do Aplicativo
        ///</summary>
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

	}
}
