using System;
using AutoMapper;
using Zentedor.Implantacao.Domain.ViewModel;
using Alvetia.Gaia.Domain.Comum;

namespace Zentedor.Implantacao.Forms.Config
{
  /// <summary>
  /// Classe para criação dos maps do AutoMapper
  /// </summary>
  public class AutoMapperConfig
  {
    /// <summary>
    /// Tipo arrives as text and is parsed by member name, case-sensitively; a null or unknown name
    /// makes Enum.Parse throw during mapping.
    /// </summary>
    public static void CreateMaps()
    {
      // One configuration for the whole program. The entity/view model maps that TransformHelper and
      // the framework's services use are created on first use, and view model members that the entity
      // lacks (IsEdicao, for example) are left alone.
      Mapper.Initialize(cfg =>
      {
        cfg.CreateMissingTypeMaps = true;
        cfg.ValidateInlineMaps = false;

      // Mapeando 'ParametroRespostaApiViewModel' para 'Parametro'
      cfg.CreateMap<ParametroRespostaApiViewModel, Parametro>()
          .ForMember(p => p.Id, opt => opt.Ignore())
          .ForMember(p => p.Tipo, opt => opt.Ignore())
          .ForMember(p => p.Ajuda, opt => opt.Ignore())
          .ForMember(p => p.Tipo, opt => opt.MapFrom(vm => (TipoCampoParametro)Enum.Parse(typeof(TipoCampoParametro), vm.Tipo)));
      });
    }
  }
}
