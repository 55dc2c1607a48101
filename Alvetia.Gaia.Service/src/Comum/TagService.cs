/*
 * Implements tag lookups on top of the shared AbstractService by filtering the result of FindAll
 * with LINQ. One lookup returns Tag entities whose names match a list after lowercasing; the other
 * two return anonymous {id, text} objects whose id is either the name or the numeric Id as a
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Alvetia.Gaia.Domain.Comum;

using Alvetia.Gaia.Repository.Comum;

namespace Alvetia.Gaia.Service.Comum
{
	public class TagService : AbstractService<Tag, int, ITagRepository>, ITagService
	{
		[Spring.Objects.Factory.Attributes.Autowired]
		public IParametroService ParametroService { get; set; }
		
		public override System.Collections.Generic.ICollection<string> Validar(Alvetia.Gaia.Domain.Comum.Tag entity)
		{
			throw new NotImplementedException("Não existe método de validação nessa classe");
		}

		public IList<Tag> FindAllTagByNome(IList<string> nomesTags)
		{
			// ToList builds a new list, so lowercasing does not change the caller's list; a name
			// such as "Urgente" then matches a tag whose lowercased Nome is "urgente".
			nomesTags = nomesTags
				.ToList()
				.ConvertAll(t => t.ToLower());

			return this.FindAll()
				.Where(t => nomesTags.Contains(t.Nome.ToLower()))
				.ToList();
		}

		public IList<object> FindAllTagByNome(string nome, bool retornarNomeComoId)
		{
			// Unlike the list lookups, Nome is tested with a plain Contains without lowercasing
			// either side, and results are capped at ParametroService.MaximoResultadoConsulta
			// after filtering.
			var ret = this.FindAll()
				.Where(t => t.Nome.Contains(nome))
				.Select(t => new {
					id = retornarNomeComoId ? t.Nome : t.Id.ToString(),
					text = t.Nome,
				})
                .Take(this.ParametroService.MaximoResultadoConsulta)
                .ToList<object>();

			return ret;
		}

		public IList<object> FindAllTagAnomimaByNomes(IList<string> nomesTags, bool retornarNomeComoId)
		{
			// Same lowercased matching as FindAllTagByNome(IList<string>), with no result cap; for
			// a tag with Id 7 named "x", id is "x" when retornarNomeComoId is true and "7"
			// otherwise.
			nomesTags = nomesTags
				.ToList()
				.ConvertAll(t => t.ToLower());

			return this.FindAll()
				.Where(t => nomesTags.Contains(t.Nome.ToLower()))
				.Select(t => new {
					id = retornarNomeComoId ? t.Nome : t.Id.ToString(),
					text = t.Nome,
				})
				.ToList<object>();
		}
	}
}
