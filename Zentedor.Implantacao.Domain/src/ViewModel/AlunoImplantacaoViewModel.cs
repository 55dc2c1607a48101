/*
 * Student data from the API: academic record, name, optional birth date, active flag and numeric
 * id.
 */
using System;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class AlunoImplantacaoViewModel
    {
        public virtual string RegistroAcademico { get; set; }
        public virtual string Nome { get; set; }
        public virtual DateTime? DataNascimento { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual int Id { get; set; }
    }
}
