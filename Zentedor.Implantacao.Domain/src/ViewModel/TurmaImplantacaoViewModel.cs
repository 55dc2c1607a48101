/*
 * Class data from the API: numeric id, active flag, Nome, Apelido, and Serie and Unidade as plain
 * strings.
 */
namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class TurmaImplantacaoViewModel
    {
        public virtual int Id { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Apelido { get; set; }
        public virtual string Serie { get; set; }
        public virtual string Unidade { get; set; }
    }
}
