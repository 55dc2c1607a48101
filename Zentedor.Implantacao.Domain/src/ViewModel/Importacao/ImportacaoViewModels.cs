/*
 * API request and response models for implantation data: students, classes, users, the links of
 * users to students and to classes, messages with recipients, and student-file relations. Each
 * request extends ApiRequisicaoBaseViewModel and each response extends ApiRespostaBaseViewModel.
 * DisplayName and Required give labels and validation only where they are declared. Most
 * properties use lower camel case names.
 */
using Zentedor.Implantacao.Domain.Sincronizacao;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Zentedor.Implantacao.Domain.ViewModel.Importacao
{
    public class AlunoTurmaImplantacaoApiViewModel : ApiRequisicaoBaseViewModel
    {
        /// <summary>
        /// Identifies the class and the student by integration ids, not by numeric ids.
        /// </summary>
        public virtual string idIntegracaoTurma { get; set; }
        public virtual string idIntegracaoAluno { get; set; }
        public virtual string tipoRemocaoAlunos { get; set; }
    }

    public class AlunoImplantacaoApiViewModel : ApiRequisicaoBaseViewModel
    {
        /// <summary>
        /// The required fields are registroAcademico, nome, dataNascimento and sexo; dataNascimento
        /// and sexo are value types, so Required never fails for them, and an unset birth date
        /// stays DateTime.MinValue.
        /// </summary>
        [DisplayName("Registro Acadêmico")]
        [Required]
        public virtual string registroAcademico { get; set; }
        [DisplayName("Nome")]
        [Required]
        public virtual string nome { get; set; }
        [DisplayName("Apelido")]
        public virtual string apelido { get; set; }
        [DisplayName("Data de Nascimento")]
        [Required]
        public virtual DateTime dataNascimento { get; set; }
        [DisplayName("Sexo")]
        [Required]
        public virtual char sexo { get; set; }
        public virtual bool ativo { get; set; }
        public virtual string idIntegracao { get; set; }
        public virtual string tipoInativacao { get; set; }
    }

    public class MensagemImplantacaoRequisicaoApiViewModel : ApiRequisicaoBaseViewModel
    {
        /// <summary>
        /// The schedule, arrival and departure times are nullable and therefore optional, while
        /// destinatarios has no default and stays null unless assigned.
        /// </summary>
        public virtual string tipoMensagem { get; set; }
        public virtual string sumario { get; set; }
        public virtual string corpo { get; set; }
        public virtual string tipoResposta { get; set; }
        public virtual int diasEsperandoResposta { get; set; }
        public virtual DateTime? agendamento { get; set; }
        public virtual string link { get; set; }
        public virtual string segmentoTipoDestinatario { get; set; }
        public virtual DateTime? chegada { get; set; }
        public virtual DateTime? saida { get; set; }
        public IList<Destinatario> destinatarios { get; set; }
    }

    public class MensagemImplantacaoRespostaApiViewModel : ApiRespostaBaseViewModel
    {
        /// <summary>
        /// Reports status text and a message, plus the recipients flagged with a problem.
        /// </summary>
        public virtual string status { get; set; }
        public virtual string mensagem { get; set; }
        public IList<Destinatario> destinatariosComProblema { get; set; }
    }

    public class RelacaoAlunoArquivoApiViewModel : ApiRequisicaoBaseViewModel
    {
        /// <summary>
        /// Starts with an empty Alunos list; each entry pairs a student id with a file id, both as
        /// strings.
        /// </summary>
        public RelacaoAlunoArquivoApiViewModel()
        {
            Alunos = new List<AlunoArquivoApiViewModel>();
        }
        public IList<AlunoArquivoApiViewModel> Alunos { get; set; }
    }

    public class AlunoArquivoApiViewModel : ApiRequisicaoBaseViewModel
    {
        public String IdAluno { get; set; }
        public String IdArquivo { get; set; }
    }

    public class TurmaImplantacaoApiViewModel : ApiRequisicaoBaseViewModel
    {
        /// <summary>
        /// Required covers the string fields and idSerie, which as an int always passes; idUnidade,
        /// both dates, descricao and idIntegracao are optional.
        /// </summary>
        [DisplayName("Nome")]
        [Required]
        public virtual string nome { get; set; }
        [DisplayName("Turno")]
        [Required]
        public virtual string turno { get; set; }
        [DisplayName("Apelido")]
        [Required]
        public virtual string apelido { get; set; }
        [DisplayName("ID da Unidade")]
        public virtual int idUnidade { get; set; }
        [DisplayName("Nome Unidade")]
        [Required]
        public virtual string nomeUnidade { get; set; }
        [DisplayName("ID da Série")]
        [Required]
        public virtual int idSerie { get; set; }
        [DisplayName("Nome Série")]
        [Required]
        public virtual string nomeSerie { get; set; }
        /// <summary>
        /// Unset dates default to DateTime.MinValue because they are not nullable.
        /// </summary>
        [DisplayName("Data de Início")]
        public virtual DateTime dataInicio { get; set; }
        [DisplayName("Data de Fim")]
        public virtual DateTime dataFim { get; set; }
        [DisplayName("Descrição")]
        public virtual string descricao { get; set; }
        [DisplayName("ID de Integração")]
        public virtual string idIntegracao { get; set; }
        public virtual bool ativo { get; set; }
    }

    public class UsuarioAlunoImplantacaoApiViewModel : ApiRequisicaoBaseViewModel
    {
        /// <summary>
        /// Identifies the user by integration id and phone and the student by integration id; tipo
        /// is a char here, whereas UsuarioTurmaImplantacaoApiViewModel uses a string.
        /// </summary>
        public virtual string idIntegracaoUsuario { get; set; }
        public virtual string telefoneUsuario { get; set; }
        public virtual string idIntegracaoAluno { get; set; }
        public virtual char tipo { get; set; }
        public virtual string permissoes { get; set; }
    }

    public class UsuarioTurmaImplantacaoApiViewModel : ApiRequisicaoBaseViewModel
    {
        /// <summary>
        /// Class counterpart of the user-student link, with the same permissions text plus a
        /// nomesFuncoes field.
        /// </summary>
        public virtual string idIntegracaoTurma { get; set; }
        public virtual string idIntegracaoUsuario { get; set; }
        public virtual string telefoneUsuario { get; set; }
        public virtual string permissoes { get; set; }
        public virtual string tipo { get; set; }
        public virtual string nomesFuncoes { get; set; }
    }

    public class UsuarioImplantacaoApiViewModel : ApiRequisicaoBaseViewModel
    {
        /// <summary>
        /// Only nome is required; idPerfil is an int and reads 0 when it is not set.
        /// </summary>
        [DisplayName("Nome")]
        [Required]
        public virtual string nome { get; set; }
        [DisplayName("Login")]
        public virtual string login { get; set; }
        [DisplayName("E-mail")]
        public virtual string email { get; set; }
        [DisplayName("ID Perfil")]
        public virtual int idPerfil { get; set; }
        [DisplayName("Nome Perfis")]
        public virtual string nomesPerfis { get; set; }
        [DisplayName("Telefone Fixo")]
        public virtual string telefoneFixo { get; set; }
        [DisplayName("Celular")]
        public virtual string celular { get; set; }
        public virtual bool ativo { get; set; }
        [DisplayName("ID Integração")]
        public virtual string idIntegracao { get; set; }
        [DisplayName("Observação")]
        public virtual string observacao { get; set; }
        [DisplayName("Senha Padrão")]
        public virtual string senhaPadrao { get; set; }
        public virtual bool isAutenticacaoInterna { get; set; }
    }
}
