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
      // Mapeando 'ParametroRespostaApiViewModel' para 'Parametro'
      Mapper.CreateMap<ParametroRespostaApiViewModel, Parametro>()
          .ForMember(p => p.Id, opt => opt.Ignore())
          .ForMember(p => p.Tipo, opt => opt.Ignore())
          .ForMember(p => p.Ajuda, opt => opt.Ignore())
          .ForMember(p => p.Tipo, opt => opt.MapFrom(vm => (TipoCampoParametro)Enum.Parse(typeof(TipoCampoParametro), vm.Tipo)));
    }
  }
}
