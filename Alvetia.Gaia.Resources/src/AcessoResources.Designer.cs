namespace Alvetia.Gaia.Resources {
    /// <summary>
    ///    Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres traduzidas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para acrescentar ou remover um associado, altere o arquivo .ResX e execute novamente o ResGen
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class AcessoResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AcessoResources() {
        }
        
        /// <summary>
        ///    Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvetia.Gaia.Resources.AcessoResources", typeof(AcessoResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///    Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///    pesquisas de recursos que usam essa classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Acesso negado.
        /// </summary>
        public static string acesso_acesso_negado {
            get {
                return ResourceManager.GetString("acesso_acesso_negado", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Administrativos.
        /// </summary>
        public static string acesso_administrativos {
            get {
                return ResourceManager.GetString("acesso_administrativos", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Se não escolher uma nova senha, manterá a que você está usando atualmente.
        /// </summary>
        public static string acesso_alerta_manter_senha_atual {
            get {
                return ResourceManager.GetString("acesso_alerta_manter_senha_atual", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Apenas o Email e a Empresa devem ser informados para usuários externos..
        /// </summary>
        public static string acesso_alerta_usuario_externo {
            get {
                return ResourceManager.GetString("acesso_alerta_usuario_externo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Alteração dos meus dados.
        /// </summary>
        public static string acesso_alteracao_meus_dados {
            get {
                return ResourceManager.GetString("acesso_alteracao_meus_dados", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Celular.
        /// </summary>
        public static string acesso_celular {
            get {
                return ResourceManager.GetString("acesso_celular", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Confirmação da Senha.
        /// </summary>
        public static string acesso_confirmacao_senha {
            get {
                return ResourceManager.GetString("acesso_confirmacao_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Acesso.
        /// </summary>
        public static string acesso_dados_acesso {
            get {
                return ResourceManager.GetString("acesso_dados_acesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Básico.
        /// </summary>
        public static string acesso_dados_basicos {
            get {
                return ResourceManager.GetString("acesso_dados_basicos", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Último acesso ao GAIA.
        /// </summary>
        public static string acesso_data_ultimo_acesso {
            get {
                return ResourceManager.GetString("acesso_data_ultimo_acesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Diariamente.
        /// </summary>
        public static string acesso_diariamente {
            get {
                return ResourceManager.GetString("acesso_diariamente", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Digite uma empresa.
        /// </summary>
        public static string acesso_digite_uma_empresa {
            get {
                return ResourceManager.GetString("acesso_digite_uma_empresa", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Edição do perfil.
        /// </summary>
        public static string acesso_edicao_perfil {
            get {
                return ResourceManager.GetString("acesso_edicao_perfil", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Editar meus dados.
        /// </summary>
        public static string acesso_editar_meus_dados {
            get {
                return ResourceManager.GetString("acesso_editar_meus_dados", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Editar Perfil.
        /// </summary>
        public static string acesso_editar_perfil {
            get {
                return ResourceManager.GetString("acesso_editar_perfil", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Editar dados do Usuário.
        /// </summary>
        public static string acesso_editar_usuario {
            get {
                return ResourceManager.GetString("acesso_editar_usuario", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Email.
        /// </summary>
        public static string acesso_email {
            get {
                return ResourceManager.GetString("acesso_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a (Endereço de Email como Login).
        /// </summary>
        public static string acesso_email_como_login {
            get {
                return ResourceManager.GetString("acesso_email_como_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Empresa.
        /// </summary>
        public static string acesso_empresa {
            get {
                return ResourceManager.GetString("acesso_empresa", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Empresa/Unidade Organizacional.
        /// </summary>
        public static string acesso_empresa_unidade {
            get {
                return ResourceManager.GetString("acesso_empresa_unidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Ajuda deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_erro_ajuda_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_erro_ajuda_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O Email de confirmação está incorreto..
        /// </summary>
        public static string acesso_erro_confirmacao_email_incorreta {
            get {
                return ResourceManager.GetString("acesso_erro_confirmacao_email_incorreta", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Descrição é obrigatório.
        /// </summary>
        public static string acesso_erro_descricao_required {
            get {
                return ResourceManager.GetString("acesso_erro_descricao_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Descrição deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_erro_descricao_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_erro_descricao_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O usuário não pode ser excluído pois existem registros associados a ele. Você pode inativá-lo.
        /// </summary>
        public static string acesso_erro_excluir_usuario_associados {
            get {
                return ResourceManager.GetString("acesso_erro_excluir_usuario_associados", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Um usuário com esse email ou login já existe no GAIA..
        /// </summary>
        public static string acesso_erro_login_email_existente {
            get {
                return ResourceManager.GetString("acesso_erro_login_email_existente", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Email ou login informados estão incorretos..
        /// </summary>
        public static string acesso_erro_login_email_incorretos {
            get {
                return ResourceManager.GetString("acesso_erro_login_email_incorretos", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Nome duplicado.
        /// </summary>
        public static string acesso_erro_nome_duplicado {
            get {
                return ResourceManager.GetString("acesso_erro_nome_duplicado", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Nome deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_erro_nome_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_erro_nome_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Página não encontrada.
        /// </summary>
        public static string acesso_erro_page_not_found {
            get {
                return ResourceManager.GetString("acesso_erro_page_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O perfil &quot;Geral&quot; não possui permissões cadastradas. Por favor, informe uma ou mais perfis que tenham permissões cadastradas..
        /// </summary>
        public static string acesso_erro_perfil_sem_permissoes {
            get {
                return ResourceManager.GetString("acesso_erro_perfil_sem_permissoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Repetir o Email é obrigatório.
        /// </summary>
        public static string acesso_erro_repetir_email_completo_required {
            get {
                return ResourceManager.GetString("acesso_erro_repetir_email_completo_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Esse usuário está inativo..
        /// </summary>
        public static string acesso_erro_usuario_inativo {
            get {
                return ResourceManager.GetString("acesso_erro_usuario_inativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O usuário não pode ser associado a um perfil que não possui o perfil geral associado a ele..
        /// </summary>
        public static string acesso_erro_usuario_sem_perfil_geral {
            get {
                return ResourceManager.GetString("acesso_erro_usuario_sem_perfil_geral", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Registro de esforço - Formato inválido. O campo esforço deve ter o formato HH.MM-HH.MM..
        /// </summary>
        public static string acesso_formato_esforco_hora_inicio_fim {
            get {
                return ResourceManager.GetString("acesso_formato_esforco_hora_inicio_fim", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Registro de esforço - Formato inválido. O campo esforço deve ter o formato HH.MM..
        /// </summary>
        public static string acesso_formato_esforco_hora_inicio_quantidade {
            get {
                return ResourceManager.GetString("acesso_formato_esforco_hora_inicio_quantidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Registro de esforço - Formato inválido. Por favor, informe a quantidade de horas no formato &quot;HH.MM&quot;..
        /// </summary>
        public static string acesso_formato_registro_esforco {
            get {
                return ResourceManager.GetString("acesso_formato_registro_esforco", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Foto.
        /// </summary>
        public static string acesso_foto {
            get {
                return ResourceManager.GetString("acesso_foto", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Imediatamente.
        /// </summary>
        public static string acesso_imediatamente {
            get {
                return ResourceManager.GetString("acesso_imediatamente", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Importar usuários.
        /// </summary>
        public static string acesso_importar_usuario {
            get {
                return ResourceManager.GetString("acesso_importar_usuario", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Listagem de Perfis.
        /// </summary>
        public static string acesso_listagem_perfil {
            get {
                return ResourceManager.GetString("acesso_listagem_perfil", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Listagem de usuários.
        /// </summary>
        public static string acesso_listagem_usuarios {
            get {
                return ResourceManager.GetString("acesso_listagem_usuarios", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Login.
        /// </summary>
        public static string acesso_login {
            get {
                return ResourceManager.GetString("acesso_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Senha é obrigatória para usuários internos..
        /// </summary>
        public static string acesso_login_erro_usuario_interno_sem_senha {
            get {
                return ResourceManager.GetString("acesso_login_erro_usuario_interno_sem_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Nome completo.
        /// </summary>
        public static string acesso_nome_completo {
            get {
                return ResourceManager.GetString("acesso_nome_completo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Notificações.
        /// </summary>
        public static string acesso_notificacoes {
            get {
                return ResourceManager.GetString("acesso_notificacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Nova Senha.
        /// </summary>
        public static string acesso_nova_senha {
            get {
                return ResourceManager.GetString("acesso_nova_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Ocorreu um erro durante a recuperação da nova senha para o usuário..
        /// </summary>
        public static string acesso_nova_senha_erro {
            get {
                return ResourceManager.GetString("acesso_nova_senha_erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Uma nova senha foi gerada e enviada por e-mail ao usuário..
        /// </summary>
        public static string acesso_nova_senha_sucesso {
            get {
                return ResourceManager.GetString("acesso_nova_senha_sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Adicionar um novo perfil.
        /// </summary>
        public static string acesso_novo_perfil {
            get {
                return ResourceManager.GetString("acesso_novo_perfil", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Adicionar novo usuário.
        /// </summary>
        public static string acesso_novo_usuario {
            get {
                return ResourceManager.GetString("acesso_novo_usuario", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Desculpe, a página solicitada não existe ou você não tem acesso à mesma.&lt;br /&gt; Favor entre em contado com o Administrador do Sistema..
        /// </summary>
        public static string acesso_page_not_found {
            get {
                return ResourceManager.GetString("acesso_page_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Perfil.
        /// </summary>
        public static string acesso_perfil {
            get {
                return ResourceManager.GetString("acesso_perfil", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Deseja realmente excluir?.
        /// </summary>
        public static string acesso_perfil_confirmacao_excluir {
            get {
                return ResourceManager.GetString("acesso_perfil_confirmacao_excluir", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Digite um perfil..
        /// </summary>
        public static string acesso_perfil_digite_um {
            get {
                return ResourceManager.GetString("acesso_perfil_digite_um", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O campo descrição do Perfil é obrigatório..
        /// </summary>
        public static string acesso_perfil_erro_descricao_required {
            get {
                return ResourceManager.GetString("acesso_perfil_erro_descricao_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O perfil não pode ser excluído pois existem registros associados a ele. Você pode inativá-lo.
        /// </summary>
        public static string acesso_perfil_erro_excluir_usuario_associados {
            get {
                return ResourceManager.GetString("acesso_perfil_erro_excluir_usuario_associados", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O nome do Perfil informado já existe. Por favor informe outro nome..
        /// </summary>
        public static string acesso_perfil_erro_nome_duplicado {
            get {
                return ResourceManager.GetString("acesso_perfil_erro_nome_duplicado", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O campo nome do Perfil é obrigatório..
        /// </summary>
        public static string acesso_perfil_erro_nome_required {
            get {
                return ResourceManager.GetString("acesso_perfil_erro_nome_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Perfil sem permissões..
        /// </summary>
        public static string acesso_perfil_erro_perfil_sem_permissoes {
            get {
                return ResourceManager.GetString("acesso_perfil_erro_perfil_sem_permissoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Cadastro de Perfil.
        /// </summary>
        public static string acesso_perfil_titulo_tela_cadastro {
            get {
                return ResourceManager.GetString("acesso_perfil_titulo_tela_cadastro", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Editar Perfil.
        /// </summary>
        public static string acesso_perfil_titulo_tela_edicao {
            get {
                return ResourceManager.GetString("acesso_perfil_titulo_tela_edicao", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Ordene os módulos, permissões e relatórios arrastando e soltando os mesmos. Use o ícone para marcar ou desmarcar o módulo.
        /// </summary>
        public static string acesso_perfil_tool_tip_padrao {
            get {
                return ResourceManager.GetString("acesso_perfil_tool_tip_padrao", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Perfis e Grupos.
        /// </summary>
        public static string acesso_perfis_e_grupos {
            get {
                return ResourceManager.GetString("acesso_perfis_e_grupos", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Periodicamente.
        /// </summary>
        public static string acesso_periodicamente {
            get {
                return ResourceManager.GetString("acesso_periodicamente", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Permissão.
        /// </summary>
        public static string acesso_permissao {
            get {
                return ResourceManager.GetString("acesso_permissao", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Permissões.
        /// </summary>
        public static string acesso_permissao_breadcrumb_permissoes {
            get {
                return ResourceManager.GetString("acesso_permissao_breadcrumb_permissoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Ajuda é obrigatório..
        /// </summary>
        public static string acesso_permissao_erro_ajuda_required {
            get {
                return ResourceManager.GetString("acesso_permissao_erro_ajuda_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Categoria é obrigatório..
        /// </summary>
        public static string acesso_permissao_erro_categoria_permissao_required {
            get {
                return ResourceManager.GetString("acesso_permissao_erro_categoria_permissao_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Descrição é obrigatório..
        /// </summary>
        public static string acesso_permissao_erro_descricao_required {
            get {
                return ResourceManager.GetString("acesso_permissao_erro_descricao_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Cadastro de Permissão.
        /// </summary>
        public static string acesso_permissao_titulo_tela_cadastro {
            get {
                return ResourceManager.GetString("acesso_permissao_titulo_tela_cadastro", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Editar Permissão.
        /// </summary>
        public static string acesso_permissao_titulo_tela_edicao {
            get {
                return ResourceManager.GetString("acesso_permissao_titulo_tela_edicao", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Listagem de Permissão.
        /// </summary>
        public static string acesso_permissao_titulo_tela_listagem {
            get {
                return ResourceManager.GetString("acesso_permissao_titulo_tela_listagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Permissões.
        /// </summary>
        public static string acesso_permissoes {
            get {
                return ResourceManager.GetString("acesso_permissoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a No momento o serviço de autenticação não está respondendo. Tente novamente mais tarde..
        /// </summary>
        public static string acesso_provedor_indisponivel {
            get {
                return ResourceManager.GetString("acesso_provedor_indisponivel", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Recuperar Senha.
        /// </summary>
        public static string acesso_recuperar_senha {
            get {
                return ResourceManager.GetString("acesso_recuperar_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Reenviar senha.
        /// </summary>
        public static string acesso_reenvio_senha {
            get {
                return ResourceManager.GetString("acesso_reenvio_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Repetir o Email.
        /// </summary>
        public static string acesso_repetir_email {
            get {
                return ResourceManager.GetString("acesso_repetir_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Digite um responsável..
        /// </summary>
        public static string acesso_responsavel_digite_um {
            get {
                return ResourceManager.GetString("acesso_responsavel_digite_um", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Senha.
        /// </summary>
        public static string acesso_senha {
            get {
                return ResourceManager.GetString("acesso_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Senha e Acesso.
        /// </summary>
        public static string acesso_senha_e_acesso {
            get {
                return ResourceManager.GetString("acesso_senha_e_acesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Empregados importados com sucesso :.
        /// </summary>
        public static string acesso_sucesso_importar {
            get {
                return ResourceManager.GetString("acesso_sucesso_importar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O perfil foi transformado em padrão com sucesso!.
        /// </summary>
        public static string acesso_sucesso_tornar_padrao {
            get {
                return ResourceManager.GetString("acesso_sucesso_tornar_padrao", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Telefone.
        /// </summary>
        public static string acesso_telefone {
            get {
                return ResourceManager.GetString("acesso_telefone", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Celular.
        /// </summary>
        public static string acesso_telefone_celular {
            get {
                return ResourceManager.GetString("acesso_telefone_celular", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Fixo.
        /// </summary>
        public static string acesso_telefone_fixo {
            get {
                return ResourceManager.GetString("acesso_telefone_fixo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Telefones.
        /// </summary>
        public static string acesso_telefones {
            get {
                return ResourceManager.GetString("acesso_telefones", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tipo de acompanhamento.
        /// </summary>
        public static string acesso_tipo_acompanhamento {
            get {
                return ResourceManager.GetString("acesso_tipo_acompanhamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Tornar como padrão.
        /// </summary>
        public static string acesso_tornar_padrao {
            get {
                return ResourceManager.GetString("acesso_tornar_padrao", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Usuário.
        /// </summary>
        public static string acesso_usuario {
            get {
                return ResourceManager.GetString("acesso_usuario", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a  Tenha certeza de estar utilizando a versão mais recente da aplicação..
        /// </summary>
        public static string acesso_usuario_alerta_importar_problema {
            get {
                return ResourceManager.GetString("acesso_usuario_alerta_importar_problema", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Usuário Ativo.
        /// </summary>
        public static string acesso_usuario_ativo {
            get {
                return ResourceManager.GetString("acesso_usuario_ativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Autorização de uso.
        /// </summary>
        public static string acesso_usuario_autorizacao_uso {
            get {
                return ResourceManager.GetString("acesso_usuario_autorizacao_uso", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Este tipo de usuário efetua autenticação interna..
        /// </summary>
        public static string acesso_usuario_display_autenticacao_interna {
            get {
                return ResourceManager.GetString("acesso_usuario_display_autenticacao_interna", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Email.
        /// </summary>
        public static string acesso_usuario_email {
            get {
                return ResourceManager.GetString("acesso_usuario_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Você está tentando alterar o login de um administrador. Usuários administradores não podem ter o login alterado..
        /// </summary>
        public static string acesso_usuario_erro_alterar_login_admin {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_alterar_login_admin", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Ocorreu um erro ao ativar o usuário..
        /// </summary>
        public static string acesso_usuario_erro_ativar {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_ativar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Aceite das Políticas de Uso e Privacidade é obrigatório..
        /// </summary>
        public static string acesso_usuario_erro_autorizacao_uso_required {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_autorizacao_uso_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Telefone Celular deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_celular_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_celular_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Confirmação de senha é obrigatório.
        /// </summary>
        public static string acesso_usuario_erro_confirmacao_senha_required {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_confirmacao_senha_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Confirmação de senha deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_confirmacao_senha_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_confirmacao_senha_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Ocorreu um erro ao criar o usuário..
        /// </summary>
        public static string acesso_usuario_erro_criar {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_criar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Email é obrigatório.
        /// </summary>
        public static string acesso_usuario_erro_email_required {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_email_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Email deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_email_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_email_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O Email e o Repetir o Email são diferentes..
        /// </summary>
        public static string acesso_usuario_erro_emails_divergentes {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_emails_divergentes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Email e Login iguais..
        /// </summary>
        public static string acesso_usuario_erro_emails_iguais {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_emails_iguais", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Empresa deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_empresa_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_empresa_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Arquivo de importação não contém uma planilha com usuários!.
        /// </summary>
        public static string acesso_usuario_erro_importacao_sem_usuario {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_importacao_sem_usuario", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Ocorreu um erro ao inativar o usuário..
        /// </summary>
        public static string acesso_usuario_erro_inativar {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_inativar", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Login já existe..
        /// </summary>
        public static string acesso_usuario_erro_login_existente {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_login_existente", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Login é obrigatório.
        /// </summary>
        public static string acesso_usuario_erro_login_required {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_login_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Login deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_login_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_login_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Nome completo é obrigatório.
        /// </summary>
        public static string acesso_usuario_erro_nome_completo_required {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_nome_completo_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Nome deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_nome_completo_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_nome_completo_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O usuário não pode ser associado a um perfil que tem o campo &quot;Padrão&quot; selecionado..
        /// </summary>
        public static string acesso_usuario_erro_perfil_padrao {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_perfil_padrao", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Perfil é obrigatório..
        /// </summary>
        public static string acesso_usuario_erro_perfil_required {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_perfil_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Perfil deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_perfil_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_perfil_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Repetição do Email é obrigatório.
        /// </summary>
        public static string acesso_usuario_erro_repetir_email_required {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_repetir_email_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O usuário não pode ser associado a um perfil para o qual nenhum perfil tem o campo &quot;Padrão&quot; assinalado..
        /// </summary>
        public static string acesso_usuario_erro_sem_perfil_padrao_definido {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_sem_perfil_padrao_definido", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Usuários externos não podem ter senha..
        /// </summary>
        public static string acesso_usuario_erro_senha_externa {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_senha_externa", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Senha é obrigatório.
        /// </summary>
        public static string acesso_usuario_erro_senha_required {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_senha_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Senha deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_senha_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_senha_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Os perfis de usuários internos efetuam autenticação interna e requerem o preenchimento da senha..
        /// </summary>
        public static string acesso_usuario_erro_senha_usuario_interno_obrigatoria {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_senha_usuario_interno_obrigatoria", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Senha e Confirmação da Senha não compatíveis..
        /// </summary>
        public static string acesso_usuario_erro_senhas_divergentes {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_senhas_divergentes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Telefone Celular deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_telefone_celular_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_telefone_celular_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Telefone Fixo deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_telefone_fixo_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_telefone_fixo_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Telefone deve conter no máximo {1} caracteres.
        /// </summary>
        public static string acesso_usuario_erro_telefone_tamanho_maximo {
            get {
                return ResourceManager.GetString("acesso_usuario_erro_telefone_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Essa funcionalidade gera uma nova senha e a envia por e-mail ao utilizador..
        /// </summary>
        public static string acesso_usuario_expirar_autenticacao {
            get {
                return ResourceManager.GetString("acesso_usuario_expirar_autenticacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Importar uma planilha irá: inserir usuários que não estiverem cadastrados; alterar os dados dos usuários encontrados, exceto o Login e o Email. Caso o usuário tenha o acesso Revogado, ele será Ativado..
        /// </summary>
        public static string acesso_usuario_importacao_aviso {
            get {
                return ResourceManager.GetString("acesso_usuario_importacao_aviso", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a No caso dos usuários externos, apenas o Email poderá ser alterado se um usuário com o Login informado já existir na base..
        /// </summary>
        public static string acesso_usuario_importacao_aviso_email {
            get {
                return ResourceManager.GetString("acesso_usuario_importacao_aviso_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Usuário.
        /// </summary>
        public static string acesso_usuario_importacao_negrito_usuario {
            get {
                return ResourceManager.GetString("acesso_usuario_importacao_negrito_usuario", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Informações de Acesso.
        /// </summary>
        public static string acesso_usuario_informacoes_acesso {
            get {
                return ResourceManager.GetString("acesso_usuario_informacoes_acesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Login.
        /// </summary>
        public static string acesso_usuario_login {
            get {
                return ResourceManager.GetString("acesso_usuario_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Meus dados.
        /// </summary>
        public static string acesso_usuario_meus_dados {
            get {
                return ResourceManager.GetString("acesso_usuario_meus_dados", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a GAIA-Nome-Usuario.
        /// </summary>
        public static string acesso_usuario_nome_session {
            get {
                return ResourceManager.GetString("acesso_usuario_nome_session", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O perfil de importação é obrigatório..
        /// </summary>
        public static string acesso_usuario_perfil_importacao_required {
            get {
                return ResourceManager.GetString("acesso_usuario_perfil_importacao_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Digite {0} caracteres ou mais.
        /// </summary>
        public static string acesso_usuario_select2_digite {
            get {
                return ResourceManager.GetString("acesso_usuario_select2_digite", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a O usuário foi criado com sucesso!.
        /// </summary>
        public static string acesso_usuario_sucesso_criacao {
            get {
                return ResourceManager.GetString("acesso_usuario_sucesso_criacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Esse usuário tem o aplicativo móvel?.
        /// </summary>
        public static string acesso_usuario_tem_aplicacao_movel {
            get {
                return ResourceManager.GetString("acesso_usuario_tem_aplicacao_movel", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Editar dados do Usuário.
        /// </summary>
        public static string acesso_usuario_titulo_tela_edicao {
            get {
                return ResourceManager.GetString("acesso_usuario_titulo_tela_edicao", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Meus Dados.
        /// </summary>
        public static string acesso_usuario_titulo_tela_meus_dados {
            get {
                return ResourceManager.GetString("acesso_usuario_titulo_tela_meus_dados", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Clique para adicionar.
        /// </summary>
        public static string acesso_usuario_tool_tip_adicionar_empresa {
            get {
                return ResourceManager.GetString("acesso_usuario_tool_tip_adicionar_empresa", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Formato no formato [HH.MM-HH.MM].
        /// </summary>
        public static string acesso_usuario_tool_tip_formato_esforco_hora_inicio_fim {
            get {
                return ResourceManager.GetString("acesso_usuario_tool_tip_formato_esforco_hora_inicio_fim", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Formato no formato [HH.MM].
        /// </summary>
        public static string acesso_usuario_tool_tip_formato_esforco_hora_inicio_quantidade {
            get {
                return ResourceManager.GetString("acesso_usuario_tool_tip_formato_esforco_hora_inicio_quantidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Quando você modifica a descrição de um dos perfis, as descrições dos perfis associados a este usuário serão modificadas para a nova descrição..
        /// </summary>
        public static string acesso_usuario_tool_tip_modulos {
            get {
                return ResourceManager.GetString("acesso_usuario_tool_tip_modulos", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Quando você modifica a descrição de um dos perfis, as descrições dos perfis associados a este usuário serão modificadas para a nova descrição..
        /// </summary>
        public static string acesso_usuario_tool_tip_perfil_geral {
            get {
                return ResourceManager.GetString("acesso_usuario_tool_tip_perfil_geral", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Indica que este perfil tem um responsável pelas atualizações dos dados em uma gerência, diretoria ou secretaria. Esta indicação permite que o responsável acesse as Tarefas Gerais da Interface Gerencial. Uma boa prática é criar um novo perfil com Responsabilidade Gerencial para que a mesma não se perca quando o usuário mudar de gerência, diretoria ou secretaria..
        /// </summary>
        public static string acesso_usuario_tool_tip_responsavel_gerencial {
            get {
                return ResourceManager.GetString("acesso_usuario_tool_tip_responsavel_gerencial", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a  A senha será necessária apenas no momento de login. Manterá a que está sendo usada, caso nenhuma outra seja informada..
        /// </summary>
        public static string acesso_usuario_tool_tip_senha {
            get {
                return ResourceManager.GetString("acesso_usuario_tool_tip_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Usuários.
        /// </summary>
        public static string acesso_usuarios {
            get {
                return ResourceManager.GetString("acesso_usuarios", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura uma cadeia de caracteres localizada semelhante a Quer ver todos os usuários da instituição?.
        /// </summary>
        public static string acesso_ver_usuarios {
            get {
                return ResourceManager.GetString("acesso_ver_usuarios", resourceCulture);
            }
        }
        
        public static string usuario_aluno_imprimir_cartao_de_acesso {
            get {
                return ResourceManager.GetString("usuario_aluno_imprimir_cartao_de_acesso", resourceCulture);
            }
        }
    }
}
