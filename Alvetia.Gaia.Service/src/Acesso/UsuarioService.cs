using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comunicacao;
using Alvetia.Gaia.Domain.ViewModel.Acesso;
using Alvetia.Gaia.Domain.ViewModel.Comunicacao;
using Alvetia.Gaia.Repository.Acesso;
using Alvetia.Gaia.Resources;
using Alvetia.Gaia.Service.Comum;
using Alvetia.Gaia.Service.Comunicacao;
using Alvetia.Gaia.Utils.Comum;
using Alvetia.Gaia.Utils.Security;
using PagedList;
using Quartz;
using Spring.Transaction;
using Spring.Transaction.Interceptor;

namespace Alvetia.Gaia.Service.Acesso
{
    public class UsuarioService : AbstractService<Usuario, int, IUsuarioRepository>, IUsuarioService
    {
        #region Constantes

        public const string FormatoSalt = "ddMMyyyyHHmmssmm";

        #endregion

        #region Construtores

        public UsuarioService(IUsuarioRepository repository) : base(repository)
        {
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Gets o serviço de perfil.
        /// </summary>
        /// <value>O serviço de perfil.</value>
        public IPerfilService PerfilService { get; set; }

        /// <summary>
        /// Gets ou define o serviço de parametros.
        /// </summary>
        /// <value>O serviço de parametros setado/definido.</value>
        public IParametroService ParametroService { get; set; }

        /// <summary>
        /// Gets ou define o serviço de mensageria.
        /// </summary>
        /// <value>O serviço de mensageria.</value>
        public ISenderService SenderService { get; set; }

        /// <summary>
        /// Gets ou define o serviço de ponto de entrada de código personalizado.
        /// </summary>
        /// <value>O serviço de serviço de ponto de entrada de código personalizado.</value>
        public IEntryPointService EntryPointService { get; set; }

        /// <summary>
        /// Gets o administrador.
        /// </summary>
        /// <value>O administrador.</value>
        public Usuario Administrador
        {
            get
            {
                var administrador = Find(true, u => u.Login.Equals("admin"));
                return administrador;
            }
        }

        /// <summary>
        /// Gets o perfil padrão de usuário
        /// </summary>
        /// <value>O perfil padrão de usuário</value>
        public Perfil PerfilPadrao
        {
            get
            {
                var perfilPadrao = PerfilService.Find(true, p => p.IsPadrao);
                if (perfilPadrao == null)
                    throw new AcessoException(AcessoResources.acesso_usuario_erro_sem_perfil_padrao_definido);
                return perfilPadrao;
            }
        }

        /// <summary>
        /// Gets ou define o serviço de permissões
        /// </summary>
        /// <value>O serviço de permissões</value>
        public IPermissaoService PermissaoService { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Registra o acesso do usuario no sistema, setando a informação de última data de acesso para o
        /// momento em que apenas ocorreu a autenticação.
        /// </summary>
        /// <param name="usuario">O objeto de usuário</param>
        /// <exception cref="AcessoException">Caso o usuário esteja inativo.</exception>
        [Transaction(TransactionPropagation.Required)]
        public void RegistrarAcessoUsuario(Usuario usuario)
        {
            if (!usuario.Ativo)
                throw new AcessoException(AcessoResources.acesso_erro_usuario_inativo);

            usuario.DataUltimoAcesso = DateTime.Now;
            SaveOrUpdate(usuario);
        }

        /// <summary>
        /// Faz a recuperação da senha do usuário enviando para o e-mail a nova senha.
        /// </summary>
        /// <param name="loginOuEmail">Login ou Email do usuário.</param>
        /// <exception cref="AcessoException">Caso não exista usuário com o login ou email informado.</exception>
        [Transaction(TransactionPropagation.Required)]
        public virtual void RecuperarSenha(string loginOuEmail)
        {
            var usuario = Find(u => u.Login == loginOuEmail);
            if (usuario == null)
            {
                usuario = Find(u => u.Email == loginOuEmail);
            }
            if (usuario == null)
            {
                throw new AcessoException(AcessoResources.acesso_erro_login_email_incorretos);
            }

            if (!usuario.Ativo)
            {
                throw new AcessoException(AcessoResources.acesso_erro_usuario_inativo);
            }

            if (string.IsNullOrEmpty(usuario.RepetirEmail))
            {
                usuario.RepetirEmail = usuario.Email;
            }

            var senhaGerada = this.GerarSenhaAleatoria();
            usuario.Senha = senhaGerada;
            //O salt é setado , para garantir o hash da senha limpa.
            AssociarSenhaUsuario(usuario);
            var novo = new Usuario { Login = usuario.Login, Senha = senhaGerada, Email = usuario.Email };

            SenderService.SendAsync(new MensagemViewModel
            {
                Destinatarios = new[] { novo },
                Senders = new TipoSender[1],
                Model = novo,
                Titulo = ParametroService.SumarioUsuarioEmailRecuperacaoSenha,
                Texto = ParametroService.TemplateUsuarioEmailRecuperacaoSenha
            });

            base.Update(usuario);
        }

        /// <summary>
        /// Valida o acesso usuario.
        /// </summary>
        /// <param name="login">O login do usuario</param>
        /// <param name="senha">A senha do usuario</param>
        /// <returns>TRUE - Se o acesso está liberado - FALSE - Caso contrário.</returns>
        public bool ValidarAcessoUsuario(string login, string senha)
        {
            var usuario = Find(u => u.Login == login);

            if (usuario == null || string.IsNullOrEmpty(usuario.Senha)
                || !usuario.Senha.Equals(Hash.HashSHA256(senha, usuario.DataCriacao.ToString(FormatoSalt))))
                return false;
            return true;
        }

        public override void Ativar(Usuario usuario)
        {
            base.Ativar(usuario, u => u.NomeCompleto);
        }

        public override void Inativar(Usuario usuario)
        {
            base.Inativar(usuario, u => u.NomeCompleto);
        }

        /// <summary>
        /// Gera senha aleatoria
        /// </summary>
        /// <returns>A senha gerada.</returns>
        public String GerarSenhaAleatoria()
        {
            // Cria-se uma senha aleatoria com 8 caracteres
            String constantes = "abcdefghijklmnopqrstuvwxyz1234567890";
            int tam = constantes.Length;
            StringBuilder sb = new StringBuilder();
            using (var rand = new RNGCryptoServiceProvider())
            {
                var buffer = new byte[4];
                for (int i = 0; i < 8; i++)
                {
                    rand.GetBytes(buffer);
                    sb.Append(constantes[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)tam)]);
                }
            }
            return sb.ToString();
        }


        //Método Validar implementado para validação de usuario
        public override ICollection<string> Validar(Usuario usuario)
        {

            ICollection<string> erros = new LinkedList<string>();
            if (!usuario.Email.Equals(usuario.RepetirEmail))
            {
                erros.Add(AcessoResources.acesso_erro_confirmacao_email_incorreta);
            }
            if (EmailExists(usuario.Email) && !IsEmailPertenceUsuario(usuario))
            {
                erros.Add(string.Format(AcessoResources.acesso_erro_login_email_existente, ComumResources.comum_email));
            }
            if (LoginExists(usuario.Login) && !IsLoginPertenceUsuario(usuario))
            {
                erros.Add(string.Format(AcessoResources.acesso_erro_login_email_existente, ComumResources.comum_login));
            }

            if (!String.IsNullOrEmpty(usuario.Senha) && !String.IsNullOrEmpty(usuario.ConfirmacaoSenha))
            {
              if (!usuario.Senha.Equals(Hash.HashSHA256(usuario.ConfirmacaoSenha, usuario.DataCriacao.ToString(FormatoSalt))))
                erros.Add(AcessoResources.acesso_usuario_erro_senhas_divergentes);
            }
            

            if (usuario.Perfis == null || !usuario.Perfis.Any())
                erros.Add(AcessoResources.acesso_erro_usuario_sem_perfil_geral);

            var administrador = Administrador;
            if (usuario.Id == administrador.Id
                && (!usuario.Login.Equals(administrador.Login) || !usuario.NomeCompleto.Equals(administrador.NomeCompleto)))
            {
                erros.Add(AcessoResources.acesso_usuario_erro_alterar_login_admin);
            }

            return erros;
        }

        /// <summary>
        /// Envia a mensagem de email da nova senha ao usuário.
        /// </summary>
        /// <param name="usuario">Usuário que receberá a nova senha.</param>
        public virtual void EnviarNovaSenha(Usuario usuario)
        {
            SenderService.SendAsync(new MensagemViewModel
            {
                Destinatarios = new[] { usuario },
                Senders = new TipoSender[1],
                Model = usuario,
                Titulo = ParametroService.SumarioUsuarioEmailNovaSenha,
                Texto = ParametroService.TemplateUsuarioEmailNovaSenha
            });
        }

        /// <summary>
        /// Insere o usuário
        /// </summary>
        /// <param name="usuario">O usúario a ser inserido</param>
        public override void Insert(Usuario usuario)
        {
            if (!usuario.Perfis.Any())
            {
                AssociarPerfilPadrao(usuario);
            }

            if (!usuario.Modulos.Any())
            {
                var modulosSistema = ParametroService.ModulosPadroesCriacaoUsuario;
                usuario.Modulos.UnionWith(modulosSistema.Select(md => new ModuloSistemaUsuario(md, usuario)).ToList());
            }


            var erros = Validar(usuario);

            if (erros.Any())
            {
                throw new AcessoException(erros);
            }

            if (usuario.IsAutenticacaoInterna)
            {
                usuario.Senha = GerarSenhaAleatoria();
                Usuario usuarioEnvioSenha = new Usuario { Login = usuario.Login, Email = usuario.Email, Senha = usuario.Senha };
                AssociarSenhaUsuario(usuario);
                EnviarNovaSenha(usuarioEnvioSenha);
            }
            else
            {
                //Se for autenticação corporativa, a senha não é mandada e posteriormente nem salva.
                usuario.Senha = null;
            }

            base.Insert(usuario);

            var context = new Dictionary<string, object>
                              {
                                  { "usuario", usuario }
                              };
            EntryPointService.Execute("CoreAfterInsertUsuario", context);
        }


        /// <summary>
        /// Atualiza o usuário
        /// </summary>
        /// <param name="usuario">O usuário a ser atualizado</param>
        public override void Update(Usuario usuario)
        {
            InitializeProxies(usuario.Perfis);

            Evict(usuario);

            //Verificação para evitar usuário sem perfil associado
            if (usuario.Perfis != null && !usuario.Perfis.Any())
            {
                AssociarPerfilPadrao(usuario);
            }

            AssociarSenhaUsuario(usuario);

            var erros = Validar(usuario);

            if (erros.Any())
                throw new AcessoException(erros);

            var delegates = usuario.Delegates;

            usuario = Merge(usuario);

            usuario.Delegates = delegates;

            var context = new Dictionary<string, object>
                              {
                                  { "usuario", usuario }
                              };
            EntryPointService.Execute("CoreAfterUpdateUsuario", context);
        }


        /// <summary>
        /// Atualiza o usuário com o ponto de entrada MeusDados
        /// </summary>
        /// <param name="usuario">O usuário a ser atualizado</param>
        public void UpdateMeusDados(Usuario usuario)
        {
            Update(usuario);
            var context = new Dictionary<string, object>
                              {
                                  { "usuario", usuario }
                              };
            EntryPointService.Execute("CoreAfterUpdateMeusDados", context);
        }


        /// <summary>
        /// Gera uma nova senha para o usuário.
        /// Busca de parâmetros o template de e-mail e o assunto;
        /// Cria um usuário para anexar a senha e
        /// Envia a mensagem para a fila.
        /// </summary>
        /// <param name="usuario">Usuário que receberá a nova senha.</param>
        [Transaction(TransactionPropagation.Required)]
        public virtual void GerarNovaSenha(Usuario usuario)
        {
            usuario.Senha = GerarSenhaAleatoria();
            var novoUsuario = new Usuario { Login = usuario.Login, Senha = usuario.Senha, Email = usuario.Email };
            AssociarSenhaUsuario(usuario);
            EnviarNovaSenha(novoUsuario);
            base.Update(usuario);
        }

        /// <summary>
        /// Importa um arquivo csv com dados de usuários para a base de dados.
        /// </summary>
        /// <param name="modulos">Módulos a serem associados aos usuários do arquivo.</param>
        /// <param name="perfis">Perfis a serem associadoos aos usuários do arquivo.</param>
        /// <param name="arquivos">Arquivo a ser importado com os dados dos usuários.</param>
        /// <param name="viewModel">Modelo de visualização para receber valores do processo de importação.</param>
        [Transaction(TransactionPropagation.Required)]
        public void Importar(IList<ModuloSistema> modulos, IList<Perfil> perfis, IList<Arquivo> arquivos, UsuarioImportacaoViewModel viewModel)
        {
            var usuarios = new List<Usuario>();

            foreach (var arquivo in arquivos)
            {
                if (arquivo.Extensao != ".csv")
                {
                    viewModel.Erros.Add(ComumResources.comum_erro_extensao_invalida);
                    break;
                }

                using (var reader = new StreamReader(new MemoryStream(arquivo.BinarioTransient), Encoding.GetEncoding(new CultureInfo("pt-BR").TextInfo.ANSICodePage)))
                {
                    string linha;
                    while ((linha = reader.ReadLine()) != null)
                    {
                        viewModel.NumeroLinhasArquivo++;
                        try
                        {
                            var dadosImportacao = new UsuarioCadastroViewModel();
                            var dados = linha.Split(';');

                            if (!dados.Length.Equals(3))
                            {
                                throw new FormatException();

                            }

                            dadosImportacao.Login = NormalizarTextoImportacao(dados[0]);
                            dadosImportacao.Email = NormalizarTextoImportacao(dados[1]);
                            dadosImportacao.NomeCompleto = NormalizarTextoImportacao(dados[2]);

                            //O campo repetir email recebe o valor do mail para ter passar na validação de usuário submetida ao banco de if os dados sem favor mudar valor no banco.
                            dadosImportacao.RepetirEmail = NormalizarTextoImportacao(dados[1]);

                            var existeUsuario = FindAll(u => u.Login == dadosImportacao.Login || u.Email == dadosImportacao.Email).Any()
                                || usuarios.FirstOrDefault(uA => uA.Login == dadosImportacao.Login || uA.Email == dadosImportacao.Email) != null;

                            if (existeUsuario)
                            {
                                continue;
                            }
                            var validationContext = new System.ComponentModel.DataAnnotations.ValidationContext(dadosImportacao);
                            var results = new Collection<ValidationResult>();
                            if (!Validator.TryValidateObject(dadosImportacao, validationContext, results))
                            {
                                continue;
                            }

                            var usuario = Mapper.Map<Usuario>(dadosImportacao);
                            Validar(usuario);

                            if (modulos != null && modulos.Any())
                            {
                                foreach (var md in modulos)
                                {
                                    usuario.Modulos.Add(new ModuloSistemaUsuario(md, usuario));
                                }
                            }
                            else
                            {
                                foreach (var md in ParametroService.ModulosPadroesCriacaoUsuario)
                                {
                                    usuario.Modulos.Add(new ModuloSistemaUsuario(md, usuario));
                                }
                            }

                            if (perfis != null && perfis.Any())
                            {
                                foreach (var perfil in perfis)
                                {
                                    usuario.Perfis.Add(new PerfilUsuario(usuario, perfil));
                                }
                            }
                            else
                            {
                                AssociarPerfilPadrao(usuario);
                            }

                            usuarios.Add(usuario);
                        }
                        catch (FormatException)
                        {
                            viewModel.Erros.Add(string.Format(ComumResources.comum_erro_importacao, viewModel.NumeroLinhasArquivo));
                            continue;
                        }
                    }
                }
            }

            BatchInsert(usuarios, 30);
            viewModel.NumeroLinhasImportadas = usuarios.Count;
            viewModel.UsuariosValidos = usuarios;

            var context = new Dictionary<string, object>
                              {
                                  { "arquivos", arquivos },
                                  { "usuarioImportacaoViewModel", viewModel }
                              };
            EntryPointService.Execute("CoreAfterImportUsuario", context);
        }

        /// <summary>
        /// Cria um usuário a partir do login no AD.
        /// </summary>
        /// <param name="loginViewModel">Login informado ao efetuar o login.</param>
        /// <returns>Usuário criado a partir do login do AD.</returns>
        [Transaction(TransactionPropagation.Required)]
        public Usuario Insert(LoginViewModel loginViewModel)
        {
            var usuario = new Usuario
                              {
                                  Ativo = true,
                                  Email = string.Format("{0}@{1}", loginViewModel.Login, ParametroService.DominioEmailUsuarioExterno),
                                  Login = loginViewModel.Login,
                                  NomeCompleto = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(loginViewModel.Login.Replace('.', ' ')),
                                  Senha = null,
                                  IsAutenticacaoInterna = false,
                              };
            usuario.RepetirEmail = usuario.Email;

            base.Insert(usuario);

            return usuario;
        }

        #endregion

        #region Métodos de Consulta

        public IList<Usuario> FindAllUsuariosByPermissao(params string[] permissao)
        {
            return Repository.FindAllUsuariosByPermissao(permissao);
        }

        /// <summary>
        /// Busca todos os ids e nomes dos usuários pelos ids informados.
        /// </summary>
        /// <param name="ids">Ids dos usuários.</param>
        /// <returns>Lista com ids e nomes dos usuários.</returns>
        public IList<object> FindAllUsuarioAnonimoByIds(IList<int> ids)
        {
            return FindAll<Usuario>().Where(u => ids.Contains(u.Id)).Select(u => new { id = u.Id, text = u.NomeCompleto }).ToList<object>();
        }

        /// <summary>
        /// Busca todos os ids e nomes dos usuários pelo nome informado.
        /// </summary>
        /// <param name="nome">Nome do usuário a ser buscado.</param>
        /// <returns>Lista com ids e nomes dos usuários.</returns>
        public IList<object> FindAllUsuarioAnonimoByNome(string nome)
        {
            return FindAllUsuarioAnonimo(null, nome, false, null, ParametroService.MaximoResultadoConsulta);
        }

        /// <summary>
        /// Busca todos os ids e nomes dos usuários pelo nome informado.
        /// </summary>
        /// <param name="nome">Nome do usuário a ser buscado.</param>
        /// <param name="retornarNomeComoId">Valor indicando se é para retornar o nome como ID.</param>
        /// <returns>Lista com ids e nomes dos usuários.</returns>
        public IList<object> FindAllUsuarioAnonimoByNome(string nome, bool retornarNomeComoId)
        {
            return FindAllUsuarioAnonimo(null, nome, retornarNomeComoId, null, ParametroService.MaximoResultadoConsulta);
        }

        /// <summary>
        /// Busca todos os usuários por nome informado.
        /// </summary>
        /// <param name="nome">Nome do usuário a ser buscado.</param>
        /// <param name="retornarNomeComoId">Valor indicando se é para retornar o nome como ID.</param>
        /// <param name="ativo">Valor indicando se busca usuários ativos ou inativos.</param>
        /// <returns>Lista com ids com login e nome dos usuários.</returns>
        public IList<object> FindAllUsuarioAnonimoByNome(string nome, bool retornarNomeComoId, bool? ativo)
        {
            return FindAllUsuarioAnonimo(null, nome, retornarNomeComoId, ativo, ParametroService.MaximoResultadoConsulta);
        }

        /// <summary>
        /// Busca todos os usuários ativos por nome ou e-mail informado.
        /// </summary>
        /// <param name="nomeOuEmail">Nome ou e-mail do usuário a ser buscado.</param>
        /// <param name="retornarNomeComoId">Valor indicando se é para retornar o nome e o e-mail como ID.</param>
        /// <returns>Lista com ids e nome com e-mail dos usuários.</returns>
        public IList<object> FindAllUsuarioAnonimoByNomeOuEmail(string nomeOuEmail, bool retornarNomeComoId)
        {
            return FindAll<Usuario>().Where(u => u.Ativo && (u.Email.Contains(nomeOuEmail) || u.NomeCompleto.Contains(nomeOuEmail)))
                .Select(u => new { text = string.Format("{0} ({1})", u.NomeCompleto, u.Email), id = retornarNomeComoId ? string.Format("{0}({1})", u.NomeCompleto, u.Email) : u.Id.ToString() }).Take(ParametroService.MaximoResultadoConsulta).ToList<object>();
        }
        /// <summary>
        /// Verifica se o login do usuário do ID informado já existe.
        /// </summary>
        /// <param name="id">ID do usuário a ser buscado.</param>
        /// <returns>Lista com as mensagens de login existente.</returns>
        public IList<object> FindAllUsuarioAnonimoById(int id)
        {
            var erros = new LinkedList<string>();
            var usuario = FindAll<Usuario>().Where(u => u.Id == id).FirstOrDefault();

            if (usuario != null && this.LoginExists(usuario.Login))
                erros.AddLast(string.Format(AcessoResources.acesso_usuario_erro_login_existente, "login"));
            
            return erros.ToList<object>();
        }

        /// <summary>
        /// Retorna os usuarios por perfil.
        /// </summary>
        /// <param name="idPerfil">Id do perfil</param>
        /// <param name="order">Ordernação</param>
        /// <param name="max">Máximo de registros por página</param>
        /// <param name="page">Número da página </param>
        /// <returns>Paginação com objetos do tipo Usuario</returns>
        public IPagedList<Usuario> FindAllUsuariosByPerfil(int idPerfil, Order<Usuario> order, int max, int page)
        {
            return this.Repository.FindAllUsuariosByPerfil(idPerfil, order, max, page);
        }

        /// <summary>
        /// Busca todos os ids e logins dos usuários pelo login informado.
        /// </summary>
        /// <param name="login">Login do usuário a ser buscado.</param>
        /// <returns>Lista com ids com login e nome dos usuários.</returns>
        /// <param name="retornarNomeComoId">Valor indicando se é para retornar o nome como ID.</param>
        public IList<object> FindAllUsuarioAnonimoByLogin(string login, bool retornarNomeComoId)
        {
            return FindAll<Usuario>().Where(u => u.Login.Contains(login))
                .Select(u => new { id = retornarNomeComoId ? u.Login : u.Id.ToString(), text = u.Login }).ToList<object>();
        }

        /// <summary>
        /// Busca todos os ids e e-mails dos usuários pelo e-mail informado.
        /// </summary>
        /// <param name="email">Email do usuário a ser buscado.</param>
        /// <param name="retornarNomeComoId">Valor indicando se é para retornar o e-mail como ID.</param>
        /// <returns>Lista com ids e e-mails dos usuários.</returns>
        public IList<object> FindAllUsuarioAnonimoByEmail(string email, bool retornarNomeComoId)
        {
            return FindAll<Usuario>().Where(u => u.Email.Contains(email))
                .Select(u => new { id = retornarNomeComoId ? u.Email : u.Id.ToString(), text = u.Email }).ToList<object>();
        }

        /// <summary>
        /// Verifica se já existe um login informado
        /// </summary>
        /// <param name="login">Login a ser verificado</param>
        /// <returns>Valor indicando se o login existe</returns>
        public bool LoginExists(string login)
        {
            return FindAll<Usuario>().Where(usu => usu.Login == login).Count() > 0;
        }

        /// <summary>
        /// Verifica se já existe um e-mail informado
        /// </summary>
        /// <param name="email">Email a ser verificado</param>
        /// <returns>Valor indicando se o e-mail existe</returns>
        public bool EmailExists(string email)
        {
            return FindAll<Usuario>().Where(usu => usu.Email == email).Count() > 0;
        }

        /// <summary>
        /// Verifica se existe um usuário com o login ou e-mail informado.
        /// </summary>
        /// <param name="login">Login do usuário a ser verificado</param>
        /// <param name="email">Email do usuário a ser verificado</param>
        /// <returns>Valor indicando se existe o usuário</returns>
        public bool UsuarioExists(string login, string email)
        {
            return FindAll<Usuario>().Where(usu => usu.Login == login || usu.Email == email).Count() > 0;
        }

        /// <summary>
        /// Verifica se o login pertence ao usuário informado.
        /// </summary>
        /// <param name="usuario">Usuario a ser verificado.</param>
        /// <returns>Valor indicando se o login pertence ao usuário.</returns>
        public bool IsLoginPertenceUsuario(Usuario usuario)
        {
            return FindAll<Usuario>().Where(usu => usu.Login == usuario.Login && usu.Id == usuario.SerializableId).Count() > 0;
        }

        /// <summary>
        /// Verifica se o e-mail pertence ao usuário informado.
        /// </summary>
        /// <param name="usuario">Usuario a ser verificado.</param>
        /// <returns>Valor indicando se o e-mail pertence ao usuário.</returns>
        public bool IsEmailPertenceUsuario(Usuario usuario)
        {
            return FindAll<Usuario>().Where(usu => usu.Email == usuario.Email && usu.Id == usuario.SerializableId).Count() > 0;
        }

        /// <summary>
        /// Verifica se o acesso liberado pelo horário de trabalho
        /// </summary>
        /// <param name="login">login do usuario</param>
        /// <returns>Valor indicando se o acesso está liberado.</returns>
        public bool LiberarAcessoPeloHorarioTrabalho(string login)
        {
            var cronExpression = ParametroService.HorarioTrabalho;
            if (string.IsNullOrEmpty(login) && string.IsNullOrEmpty(cronExpression))
                return false;

            if (IsAcessoForaHorarioTrabalho(login))
            {
                return true;
            }

            return ValidarHorarioByCronExpression(cronExpression);
        }

        private bool ValidarHorarioByCronExpression(string cronExpressionString)
        {
            var cronExpression = new CronExpression(cronExpressionString);
            var now = DateTime.UtcNow;
            var currentTimeUtc = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            return cronExpression.IsSatisfiedBy(currentTimeUtc);
        }

        private bool IsAcessoForaHorarioTrabalho(string login)
        {
            //Valida se o usuario esta associado ao recurso de acesso fora do horario
            return this.PermissaoService.IsUsuarioInPermissao(login, "ACESSA_FORA_HORARIO_TRABALHO");
        }


        #endregion

        /// <summary>
        /// Adiciona o perfil padrao ao usuario
        /// </summary>
        /// <param name="usuario">Usuario a ser associado ao perfil padrao</param>
        /// <exception cref="AcessoException">Caso o perfil padrao não esteja definido</exception>
        public virtual void AssociarPerfilPadrao(Usuario usuario)
        {
            var perfilPadrao = this.PerfilPadrao;

            if (perfilPadrao == null)
                throw new AcessoException(AcessoResources.acesso_usuario_erro_perfil_padrao);

            usuario.Perfis.Add(new PerfilUsuario(usuario, perfilPadrao));
        }

        /// <summary>
        /// Associa a senha ao usuario de forma que o hash será aplicado com o dataCriacao do usuário.
        /// </summary>
        /// <param name="usuario">Usuario que terá a senha associada.</param>
        private void AssociarSenhaUsuario(Usuario usuario)
        {
            if (!usuario.IsAutenticacaoInterna)
                return;

            if (string.IsNullOrEmpty(usuario.Senha))
            {
                //Evitar problema com atualizações concorrentes do usuário e salva a senha do banco
                usuario.Senha = FindAll(u => u.Id == usuario.Id).Select(u => u.Senha).FirstOrDefault(); 
            }
            else
                usuario.Senha = Hash.HashSHA256(usuario.Senha, usuario.DataCriacao.ToString(FormatoSalt));
        }

        /// <summary>
        /// Busca todos os ids e nomes dos usuários pelos parâmetros informados.
        /// </summary>
        /// <param name="id">Id do usuário.</param>
        /// <param name="nome">Nome do usuário a ser buscado.</param>
        /// <param name="retornarNomeComoID">Valor indicando se é para retornar o nome como id.</param>
        /// <param name="ativo">Valor indicando se a consulta é por usuários ativos ou inativos.</param>
        /// <param name="maximoResultadoConsulta">Número máximo de consultas para cada busca.</param>
        /// <returns>Lista com ids e nomes dos usuários.</returns>
        private IList<object> FindAllUsuarioAnonimo(int? id, string nome, bool retornarNomeComoID, bool? ativo, int maximoResultadoConsulta)
        {
            return FindAll<Usuario>().Where(u =>
                ((ativo == null) || (ativo != null && u.Ativo == ativo))
                && ((nome == string.Empty) ||
                 (nome != string.Empty && u.NomeCompleto.Contains(nome))) &&
                 ((id == null) || (id != null && u.Id == id))).
                Select(u => new { text = u.NomeCompleto, id = retornarNomeComoID ? u.NomeCompleto : u.Id.ToString() })
                .Take(maximoResultadoConsulta).ToList<object>();
        }

        /// <summary>
        /// Normaliza o texto para serem gravados na base.
        /// </summary>
        /// <param name="texto">Texto a ser normalizado</param>
        /// <returns>Texto normalizado</returns>
        private string NormalizarTextoImportacao(string texto)
        {
            return texto.Replace("\"", string.Empty).Trim();
        }
    }
}
