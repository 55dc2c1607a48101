/*
 * Extends the Usuario account type with a Token and an Endereco string, and exposes one shared
 * repository for these records through a static property.
 */
using System.ComponentModel.DataAnnotations;
using Zentedor.Implantacao.Domain.Repository;
using Alvetia.Gaia.Domain;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Utils;

namespace Zentedor.Implantacao.Domain.Acesso
{
    ///<summary>
    //APENAS PARA COMUNICAÇÃO GAIA -> IMPLANTAÇÃO EXTERNA
    /// </summary>
    public class UsuarioIntegracao: Usuario
    {        
        public virtual string Token { get; set; }

        public virtual string Endereco { get; set; }

        private static IUsuarioIntegracaoRepository _repository;
        public static IUsuarioIntegracaoRepository Repository
        {
            get
            {
                // The repository is fetched from ObjectFactory only while the cached field is
                // null, so later reads reuse the same instance.
                return _repository ?? (_repository = ObjectFactory.GetObjectSingleType<IUsuarioIntegracaoRepository>());
            }
        }
    }
}
