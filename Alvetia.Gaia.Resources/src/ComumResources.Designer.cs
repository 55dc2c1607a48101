namespace Alvetia.Gaia.Resources {
    /// <summary>
    ///   Uma classe de recurso fortemente tipado para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ComumResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ComumResources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvetia.Gaia.Resources.ComumResources", typeof(ComumResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipada.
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
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível excluir o arquivo.
        /// </summary>
        public static string arquivo_erro_excluir {
            get {
                return ResourceManager.GetString("arquivo_erro_excluir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O usuário %s não tem acesso ao arquivo %s.
        /// </summary>
        public static string authorization_erro_acesso_negado_download {
            get {
                return ResourceManager.GetString("authorization_erro_acesso_negado_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Acadêmico.
        /// </summary>
        public static string comum_academico {
            get {
                return ResourceManager.GetString("comum_academico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Acesso negado.
        /// </summary>
        public static string comum_acesso_negado {
            get {
                return ResourceManager.GetString("comum_acesso_negado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ações.
        /// </summary>
        public static string comum_acoes {
            get {
                return ResourceManager.GetString("comum_acoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Adicionar.
        /// </summary>
        public static string comum_adicionar {
            get {
                return ResourceManager.GetString("comum_adicionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Adicionar Arquivos.
        /// </summary>
        public static string comum_adicionar_arquivos {
            get {
                return ResourceManager.GetString("comum_adicionar_arquivos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Adicionar uma descrição....
        /// </summary>
        public static string comum_adicionar_descricao {
            get {
                return ResourceManager.GetString("comum_adicionar_descricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Adicionar Tags.
        /// </summary>
        public static string comum_adiconar_tags {
            get {
                return ResourceManager.GetString("comum_adiconar_tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Administração.
        /// </summary>
        public static string comum_administracao {
            get {
                return ResourceManager.GetString("comum_administracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Agora há pouco.
        /// </summary>
        public static string comum_agora {
            get {
                return ResourceManager.GetString("comum_agora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aguardando Aprovação.
        /// </summary>
        public static string comum_aguardando_aprovacao {
            get {
                return ResourceManager.GetString("comum_aguardando_aprovacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aguarde....
        /// </summary>
        public static string comum_aguarde {
            get {
                return ResourceManager.GetString("comum_aguarde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ajuda.
        /// </summary>
        public static string comum_ajuda {
            get {
                return ResourceManager.GetString("comum_ajuda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alerta.
        /// </summary>
        public static string comum_alerta {
            get {
                return ResourceManager.GetString("comum_alerta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alterar.
        /// </summary>
        public static string comum_alterar {
            get {
                return ResourceManager.GetString("comum_alterar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alunos.
        /// </summary>
        public static string comum_alunos {
            get {
                return ResourceManager.GetString("comum_alunos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ambiente.
        /// </summary>
        public static string comum_ambiente {
            get {
                return ResourceManager.GetString("comum_ambiente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Anexar arquivo.
        /// </summary>
        public static string comum_anexar_arquivo {
            get {
                return ResourceManager.GetString("comum_anexar_arquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Anexos.
        /// </summary>
        public static string comum_anexos {
            get {
                return ResourceManager.GetString("comum_anexos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aprovar.
        /// </summary>
        public static string comum_aprovar {
            get {
                return ResourceManager.GetString("comum_aprovar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a aqui.
        /// </summary>
        public static string comum_aqui {
            get {
                return ResourceManager.GetString("comum_aqui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Área de Trabalho.
        /// </summary>
        public static string comum_area_trabalho {
            get {
                return ResourceManager.GetString("comum_area_trabalho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arquivo obrigatório no sistema.
        /// </summary>
        public static string comum_arquivo_obrigatorio {
            get {
                return ResourceManager.GetString("comum_arquivo_obrigatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arquivo postado no sistema.
        /// </summary>
        public static string comum_arquivo_postado {
            get {
                return ResourceManager.GetString("comum_arquivo_postado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atenção.
        /// </summary>
        public static string comum_atencao {
            get {
                return ResourceManager.GetString("comum_atencao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativar.
        /// </summary>
        public static string comum_ativar {
            get {
                return ResourceManager.GetString("comum_ativar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativo.
        /// </summary>
        public static string comum_ativo {
            get {
                return ResourceManager.GetString("comum_ativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualizar.
        /// </summary>
        public static string comum_atualizar {
            get {
                return ResourceManager.GetString("comum_atualizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Avançar.
        /// </summary>
        public static string comum_avancar {
            get {
                return ResourceManager.GetString("comum_avancar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aviso.
        /// </summary>
        public static string comum_aviso {
            get {
                return ResourceManager.GetString("comum_aviso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Para upar seu arquivo, selecione ou arraste para o campo abaixo..
        /// </summary>
        public static string comum_aviso_drag_drop {
            get {
                return ResourceManager.GetString("comum_aviso_drag_drop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a on_click_icone_atualizar.
        /// </summary>
        public static string comum_botao_atualizar {
            get {
                return ResourceManager.GetString("comum_botao_atualizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bugs Registrei.
        /// </summary>
        public static string comum_bugs_registrei {
            get {
                return ResourceManager.GetString("comum_bugs_registrei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mostrando primeiros 10 resultados. Quer ver mais resultados para &quot;{0}&quot;?.
        /// </summary>
        public static string comum_busca_display_mais_resultados {
            get {
                return ResourceManager.GetString("comum_busca_display_mais_resultados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Filtros.
        /// </summary>
        public static string comum_busca_filtro {
            get {
                return ResourceManager.GetString("comum_busca_filtro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Resultados da busca para {0} com filtro {1}.
        /// </summary>
        public static string comum_busca_header_modal {
            get {
                return ResourceManager.GetString("comum_busca_header_modal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Resultados na busca geral.
        /// </summary>
        public static string comum_busca_resultado_geral {
            get {
                return ResourceManager.GetString("comum_busca_resultado_geral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Buscar.
        /// </summary>
        public static string comum_buscar {
            get {
                return ResourceManager.GetString("comum_buscar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cadastro de.
        /// </summary>
        public static string comum_cadastro_de {
            get {
                return ResourceManager.GetString("comum_cadastro_de", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Campo.
        /// </summary>
        public static string comum_campo {
            get {
                return ResourceManager.GetString("comum_campo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cancelar.
        /// </summary>
        public static string comum_cancelar {
            get {
                return ResourceManager.GetString("comum_cancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caracteres Restantes.
        /// </summary>
        public static string comum_caracteres_restantes {
            get {
                return ResourceManager.GetString("comum_caracteres_restantes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Categoria.
        /// </summary>
        public static string comum_categoria {
            get {
                return ResourceManager.GetString("comum_categoria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Categoria é obrigatório.
        /// </summary>
        public static string comum_categoria_required {
            get {
                return ResourceManager.GetString("comum_categoria_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comentário.
        /// </summary>
        public static string comum_comentario {
            get {
                return ResourceManager.GetString("comum_comentario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comunicação.
        /// </summary>
        public static string comum_comunicacao {
            get {
                return ResourceManager.GetString("comum_comunicacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Confirmar.
        /// </summary>
        public static string comum_confirm {
            get {
                return ResourceManager.GetString("comum_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Esse registro será ativado posteriormente ao salvar.
        /// </summary>
        public static string comum_confirm_ativacao {
            get {
                return ResourceManager.GetString("comum_confirm_ativacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Esse registro será excluído posteriormente ao salvar.
        /// </summary>
        public static string comum_confirm_exclusao {
            get {
                return ResourceManager.GetString("comum_confirm_exclusao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Esse registro será inativado posteriormente ao salvar.
        /// </summary>
        public static string comum_confirm_inativacao {
            get {
                return ResourceManager.GetString("comum_confirm_inativacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Confirmação de exclusão.
        /// </summary>
        public static string comum_confirmacao_excluir {
            get {
                return ResourceManager.GetString("comum_confirmacao_excluir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Coordenadores.
        /// </summary>
        public static string comum_coordenadores {
            get {
                return ResourceManager.GetString("comum_coordenadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Obrigado por utilizar o SisMentor. Desculpe-nos pelo incidente. Entraremos em contato assim que o problema estiver resolvido..
        /// </summary>
        public static string comum_corpo_erro_inesperado {
            get {
                return ResourceManager.GetString("comum_corpo_erro_inesperado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Página Não Encontrada.
        /// </summary>
        public static string comum_corpo_erro_pagina_nao_encontrada {
            get {
                return ResourceManager.GetString("comum_corpo_erro_pagina_nao_encontrada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dados Gerais.
        /// </summary>
        public static string comum_dados_gerais {
            get {
                return ResourceManager.GetString("comum_dados_gerais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Alteração.
        /// </summary>
        public static string comum_data_alteracao {
            get {
                return ResourceManager.GetString("comum_data_alteracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Criacao.
        /// </summary>
        public static string comum_data_criacao {
            get {
                return ResourceManager.GetString("comum_data_criacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data final deve ser maior ou igual que inicial.
        /// </summary>
        public static string comum_data_final_menor {
            get {
                return ResourceManager.GetString("comum_data_final_menor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Descartar.
        /// </summary>
        public static string comum_descartar {
            get {
                return ResourceManager.GetString("comum_descartar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Descrição.
        /// </summary>
        public static string comum_descricao {
            get {
                return ResourceManager.GetString("comum_descricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Descrição é obrigatório.
        /// </summary>
        public static string comum_descricao_required {
            get {
                return ResourceManager.GetString("comum_descricao_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja aprovar o registro?.
        /// </summary>
        public static string comum_deseja_aprovar {
            get {
                return ResourceManager.GetString("comum_deseja_aprovar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja cancelar o registro?.
        /// </summary>
        public static string comum_deseja_cancelar {
            get {
                return ResourceManager.GetString("comum_deseja_cancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Destino.
        /// </summary>
        public static string comum_destino {
            get {
                return ResourceManager.GetString("comum_destino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a dia.
        /// </summary>
        public static string comum_dia {
            get {
                return ResourceManager.GetString("comum_dia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a dias.
        /// </summary>
        public static string comum_dias {
            get {
                return ResourceManager.GetString("comum_dias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a dias atrás.
        /// </summary>
        public static string comum_dias_atras {
            get {
                return ResourceManager.GetString("comum_dias_atras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dias úteis.
        /// </summary>
        public static string comum_dias_uteis {
            get {
                return ResourceManager.GetString("comum_dias_uteis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Legenda da Imagem.
        /// </summary>
        public static string comum_display_legenda_imagem {
            get {
                return ResourceManager.GetString("comum_display_legenda_imagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Município.
        /// </summary>
        public static string comum_display_municipio {
            get {
                return ResourceManager.GetString("comum_display_municipio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a UF.
        /// </summary>
        public static string comum_display_uf {
            get {
                return ResourceManager.GetString("comum_display_uf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Baixar.
        /// </summary>
        public static string comum_download {
            get {
                return ResourceManager.GetString("comum_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a e.
        /// </summary>
        public static string comum_e {
            get {
                return ResourceManager.GetString("comum_e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Editar.
        /// </summary>
        public static string comum_editar {
            get {
                return ResourceManager.GetString("comum_editar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a em.
        /// </summary>
        public static string comum_em {
            get {
                return ResourceManager.GetString("comum_em", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a E-mail.
        /// </summary>
        public static string comum_email {
            get {
                return ResourceManager.GetString("comum_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Você solicitou uma nova senha para acessar o SisMentor.
        /// </summary>
        public static string comum_email_nova_senha_corpo_paragrafo_1 {
            get {
                return ResourceManager.GetString("comum_email_nova_senha_corpo_paragrafo_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Recebemos uma solicitação para recuperação da sua senha.
        /// </summary>
        public static string comum_email_recuperar_senha_corpo_paragrafo_1 {
            get {
                return ResourceManager.GetString("comum_email_recuperar_senha_corpo_paragrafo_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caso tenha enviado esta solicitação, clique no link abaixo para alterar sua senha. Caso não tenha solicitado, apenas ignore este e-mail e a senhe antiga continuará ativa..
        /// </summary>
        public static string comum_email_recuperar_senha_corpo_paragrafo_2 {
            get {
                return ResourceManager.GetString("comum_email_recuperar_senha_corpo_paragrafo_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro ao alterar o status.
        /// </summary>
        public static string comum_entidade_erro_alterar_status {
            get {
                return ResourceManager.GetString("comum_entidade_erro_alterar_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Entrar.
        /// </summary>
        public static string comum_entrar {
            get {
                return ResourceManager.GetString("comum_entrar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enviando arquivos....
        /// </summary>
        public static string comum_enviando_arquivos {
            get {
                return ResourceManager.GetString("comum_enviando_arquivos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enviar.
        /// </summary>
        public static string comum_enviar {
            get {
                return ResourceManager.GetString("comum_enviar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro.
        /// </summary>
        public static string comum_erro {
            get {
                return ResourceManager.GetString("comum_erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Extensão inválida do arquivo.
        /// </summary>
        public static string comum_erro_arquivo_extensao_invalida {
            get {
                return ResourceManager.GetString("comum_erro_arquivo_extensao_invalida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tamanho do arquivo excedeu o limite.
        /// </summary>
        public static string comum_erro_arquivo_tamanho_excedente {
            get {
                return ResourceManager.GetString("comum_erro_arquivo_tamanho_excedente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro ao ativar.
        /// </summary>
        public static string comum_erro_ativar {
            get {
                return ResourceManager.GetString("comum_erro_ativar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualizar.
        /// </summary>
        public static string comum_erro_browser_icones_atualizar {
            get {
                return ResourceManager.GetString("comum_erro_browser_icones_atualizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Se o problema persistir &lt;a href=&quot;{0}&quot;&gt;clique aqui&lt;/a&gt; para baixar uma versão atualizada do navegador..
        /// </summary>
        public static string comum_erro_browser_mensagem {
            get {
                return ResourceManager.GetString("comum_erro_browser_mensagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro ao enviar arquivo.
        /// </summary>
        public static string comum_erro_browser_titulo {
            get {
                return ResourceManager.GetString("comum_erro_browser_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} não foram encontradas.
        /// </summary>
        public static string comum_erro_busca_sem_resultado {
            get {
                return ResourceManager.GetString("comum_erro_busca_sem_resultado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O campo {0} é obrigatório.
        /// </summary>
        public static string comum_erro_campo_obrigatorio {
            get {
                return ResourceManager.GetString("comum_erro_campo_obrigatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Verifique os campos obrigatórios..
        /// </summary>
        public static string comum_erro_campos_obrigatorios {
            get {
                return ResourceManager.GetString("comum_erro_campos_obrigatorios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível completar sua solicitação. Tente novamente mais tarde..
        /// </summary>
        public static string comum_erro_comunicacao {
            get {
                return ResourceManager.GetString("comum_erro_comunicacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A data de término é menor que a data de início..
        /// </summary>
        public static string comum_erro_data_termino_menor {
            get {
                return ResourceManager.GetString("comum_erro_data_termino_menor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Extensão do arquivo inválida. Extensões permitidas: {0}.
        /// </summary>
        public static string comum_erro_extensao_invalida {
            get {
                return ResourceManager.GetString("comum_erro_extensao_invalida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Extensão do arquivo inválida. Formatos permitidos: jpg, jpeg, png, gif.
        /// </summary>
        public static string comum_erro_extensoes_imagem {
            get {
                return ResourceManager.GetString("comum_erro_extensoes_imagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sistema disponível somente dentro do horário: {0}.
        /// </summary>
        public static string comum_erro_fora_horario_trabalho {
            get {
                return ResourceManager.GetString("comum_erro_fora_horario_trabalho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Acesso negado. Você não tem permissão para acessar esta página.
        /// </summary>
        public static string comum_erro_http_exception_acesso_negado {
            get {
                return ResourceManager.GetString("comum_erro_http_exception_acesso_negado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Page Not Found.
        /// </summary>
        public static string comum_erro_http_exception_page_not_found {
            get {
                return ResourceManager.GetString("comum_erro_http_exception_page_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A página que você está tentando acessar não existe, tem o acesso restrito ou foi movida/removida.
        /// </summary>
        public static string comum_erro_http_exception_pagina_nao_encontrada {
            get {
                return ResourceManager.GetString("comum_erro_http_exception_pagina_nao_encontrada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível realizar a importação. Verifique o arquivo que você importou e tente novamente mais tarde..
        /// </summary>
        public static string comum_erro_importacao {
            get {
                return ResourceManager.GetString("comum_erro_importacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível realizar a importação. Verifique se o arquivo importado é separado em Ponto e Vírgula..
        /// </summary>
        public static string comum_erro_importacao_layout_errado {
            get {
                return ResourceManager.GetString("comum_erro_importacao_layout_errado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro ao inativar.
        /// </summary>
        public static string comum_erro_inativar {
            get {
                return ResourceManager.GetString("comum_erro_inativar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Desculpe-nos pelo incidente!
        ///
        ///No momento, estamos verificando o ocorrido e em breve retornaremos..
        /// </summary>
        public static string comum_erro_inesperado {
            get {
                return ResourceManager.GetString("comum_erro_inesperado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro inesperado:.
        /// </summary>
        public static string comum_erro_inesperado_titulo {
            get {
                return ResourceManager.GetString("comum_erro_inesperado_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nenhum arquivo selecionado.
        /// </summary>
        public static string comum_erro_sem_arquivo {
            get {
                return ResourceManager.GetString("comum_erro_sem_arquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não foi possível alterar a instituição do usuário uma vez que já existe sincronismo de login/logoff para a instituição antiga..
        /// </summary>
        public static string comum_erro_sincronismo_logoff_login {
            get {
                return ResourceManager.GetString("comum_erro_sincronismo_logoff_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O tamanho máximo para envio não foi determinado corretamente.
        /// </summary>
        public static string comum_erro_tamanho_limite_arquivos_nao_determinado {
            get {
                return ResourceManager.GetString("comum_erro_tamanho_limite_arquivos_nao_determinado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro no envio para o Amazon S3.
        /// </summary>
        public static string comum_erro_upload {
            get {
                return ResourceManager.GetString("comum_erro_upload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O usuário não tem permissão para acessar nenhum produto na Plataforma Gaia..
        /// </summary>
        public static string comum_erro_usuario_sem_produto {
            get {
                return ResourceManager.GetString("comum_erro_usuario_sem_produto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Escolher.
        /// </summary>
        public static string comum_escolher {
            get {
                return ResourceManager.GetString("comum_escolher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Escolher Imagem.
        /// </summary>
        public static string comum_escolher_imagem {
            get {
                return ResourceManager.GetString("comum_escolher_imagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Esforço Esperado.
        /// </summary>
        public static string comum_esforco_esperado {
            get {
                return ResourceManager.GetString("comum_esforco_esperado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Esqueceu sua senha?.
        /// </summary>
        public static string comum_esqueceu_senha {
            get {
                return ResourceManager.GetString("comum_esqueceu_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Esqueceu sua senha?.
        /// </summary>
        public static string comum_esqueci_minha_senha {
            get {
                return ResourceManager.GetString("comum_esqueci_minha_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Estado.
        /// </summary>
        public static string comum_estado {
            get {
                return ResourceManager.GetString("comum_estado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Excluir.
        /// </summary>
        public static string comum_excluir {
            get {
                return ResourceManager.GetString("comum_excluir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Exibir Menu.
        /// </summary>
        public static string comum_exibir_menu {
            get {
                return ResourceManager.GetString("comum_exibir_menu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Exportar lista.
        /// </summary>
        public static string comum_exportar_lista {
            get {
                return ResourceManager.GetString("comum_exportar_lista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fechar.
        /// </summary>
        public static string comum_fechar {
            get {
                return ResourceManager.GetString("comum_fechar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fechar janela.
        /// </summary>
        public static string comum_fechar_janela {
            get {
                return ResourceManager.GetString("comum_fechar_janela", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Filtrar.
        /// </summary>
        public static string comum_filtrar {
            get {
                return ResourceManager.GetString("comum_filtrar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Filtro ativo.
        /// </summary>
        public static string comum_filtro_ativo {
            get {
                return ResourceManager.GetString("comum_filtro_ativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a dd/MM/yyyy.
        /// </summary>
        public static string comum_formato_data_dia_mes_ano {
            get {
                return ResourceManager.GetString("comum_formato_data_dia_mes_ano", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a dd/MM/yyyy HH:mm.
        /// </summary>
        public static string comum_formato_data_dia_mes_ano_hora_minuto {
            get {
                return ResourceManager.GetString("comum_formato_data_dia_mes_ano_hora_minuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a HH:mm.
        /// </summary>
        public static string comum_formato_hora_minuto {
            get {
                return ResourceManager.GetString("comum_formato_hora_minuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0:n}.
        /// </summary>
        public static string comum_formato_moeda {
            get {
                return ResourceManager.GetString("comum_formato_moeda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fundo.
        /// </summary>
        public static string comum_fundo {
            get {
                return ResourceManager.GetString("comum_fundo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a há.
        /// </summary>
        public static string comum_ha {
            get {
                return ResourceManager.GetString("comum_ha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro em propriedade {0} do arquivo.
        /// </summary>
        public static string comum_helper_erro_propriedade_arquivo {
            get {
                return ResourceManager.GetString("comum_helper_erro_propriedade_arquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a hora.
        /// </summary>
        public static string comum_hora {
            get {
                return ResourceManager.GetString("comum_hora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a h.
        /// </summary>
        public static string comum_hora_h {
            get {
                return ResourceManager.GetString("comum_hora_h", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a horas.
        /// </summary>
        public static string comum_horas {
            get {
                return ResourceManager.GetString("comum_horas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a horas atrás.
        /// </summary>
        public static string comum_horas_atras {
            get {
                return ResourceManager.GetString("comum_horas_atras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar.
        /// </summary>
        public static string comum_importar {
            get {
                return ResourceManager.GetString("comum_importar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inativar.
        /// </summary>
        public static string comum_inativar {
            get {
                return ResourceManager.GetString("comum_inativar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Iniciar Upload.
        /// </summary>
        public static string comum_iniciar_upload {
            get {
                return ResourceManager.GetString("comum_iniciar_upload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Início.
        /// </summary>
        public static string comum_inicio {
            get {
                return ResourceManager.GetString("comum_inicio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inserir.
        /// </summary>
        public static string comum_inserir {
            get {
                return ResourceManager.GetString("comum_inserir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Legenda da Imagem.
        /// </summary>
        public static string comum_legenda_imagem {
            get {
                return ResourceManager.GetString("comum_legenda_imagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Letra.
        /// </summary>
        public static string comum_letra {
            get {
                return ResourceManager.GetString("comum_letra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Log de erro: {0} - {1}.
        /// </summary>
        public static string comum_log_erro {
            get {
                return ResourceManager.GetString("comum_log_erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Entrar.
        /// </summary>
        public static string comum_login {
            get {
                return ResourceManager.GetString("comum_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Minhas Solicitações.
        /// </summary>
        public static string comum_minhas_solicitacoes {
            get {
                return ResourceManager.GetString("comum_minhas_solicitacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Minhas Tarefas.
        /// </summary>
        public static string comum_minhas_tarefas {
            get {
                return ResourceManager.GetString("comum_minhas_tarefas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a minutos.
        /// </summary>
        public static string comum_minutos {
            get {
                return ResourceManager.GetString("comum_minutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a minutos atrás.
        /// </summary>
        public static string comum_minutos_atras {
            get {
                return ResourceManager.GetString("comum_minutos_atras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Módulo.
        /// </summary>
        public static string comum_modulo {
            get {
                return ResourceManager.GetString("comum_modulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Módulo do sistema.
        /// </summary>
        public static string comum_modulo_sistema {
            get {
                return ResourceManager.GetString("comum_modulo_sistema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não.
        /// </summary>
        public static string comum_nao {
            get {
                return ResourceManager.GetString("comum_nao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Não se preocupe, insira novamente o seu login e senha para entrar no sistema..
        /// </summary>
        public static string comum_nao_se_preocupe_login {
            get {
                return ResourceManager.GetString("comum_nao_se_preocupe_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nenhum arquivo selecionado.
        /// </summary>
        public static string comum_nenhum_arquivo {
            get {
                return ResourceManager.GetString("comum_nenhum_arquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nenhum resultado encontrado.
        /// </summary>
        public static string comum_nenhum_resultado_encontrado {
            get {
                return ResourceManager.GetString("comum_nenhum_resultado_encontrado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nome.
        /// </summary>
        public static string comum_nome {
            get {
                return ResourceManager.GetString("comum_nome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SisMentor.
        /// </summary>
        public static string comum_nome_sistema {
            get {
                return ResourceManager.GetString("comum_nome_sistema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nova Senha.
        /// </summary>
        public static string comum_nova_senha {
            get {
                return ResourceManager.GetString("comum_nova_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nova Versão.
        /// </summary>
        public static string comum_nova_versao {
            get {
                return ResourceManager.GetString("comum_nova_versao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Novo.
        /// </summary>
        public static string comum_novo {
            get {
                return ResourceManager.GetString("comum_novo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ocultar Tags.
        /// </summary>
        public static string comum_ocultar_tags {
            get {
                return ResourceManager.GetString("comum_ocultar_tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ok.
        /// </summary>
        public static string comum_ok {
            get {
                return ResourceManager.GetString("comum_ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ordenar por essa coluna.
        /// </summary>
        public static string comum_ordenar_coluna {
            get {
                return ResourceManager.GetString("comum_ordenar_coluna", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Origem.
        /// </summary>
        public static string comum_origem {
            get {
                return ResourceManager.GetString("comum_origem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Padrão.
        /// </summary>
        public static string comum_padrao {
            get {
                return ResourceManager.GetString("comum_padrao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro 404 - Página não encontrada.
        /// </summary>
        public static string comum_pagina_nao_encontrada {
            get {
                return ResourceManager.GetString("comum_pagina_nao_encontrada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nenhum item foi encontrado. Que tal criar um novo..
        /// </summary>
        public static string comum_painel_sem_itens {
            get {
                return ResourceManager.GetString("comum_painel_sem_itens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Para recuperar sua senha, clique.
        /// </summary>
        public static string comum_para_recuperar_senha {
            get {
                return ResourceManager.GetString("comum_para_recuperar_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Parâmetro alterado com sucesso..
        /// </summary>
        public static string comum_parametro_editado {
            get {
                return ResourceManager.GetString("comum_parametro_editado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Descrição deve foi preenchida incorretamente.
        /// </summary>
        public static string comum_parametro_erro_descricao_required {
            get {
                return ResourceManager.GetString("comum_parametro_erro_descricao_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Descrição deve conter no máximo {0} caracteres.
        /// </summary>
        public static string comum_parametro_erro_descricao_tamanho_maximo {
            get {
                return ResourceManager.GetString("comum_parametro_erro_descricao_tamanho_maximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Módulo do sistema deve ser preenchido e deve ser maior que zero..
        /// </summary>
        public static string comum_parametro_erro_modulo_sistema_required {
            get {
                return ResourceManager.GetString("comum_parametro_erro_modulo_sistema_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor deve ser preenchido corretamente..
        /// </summary>
        public static string comum_parametro_erro_valor_required {
            get {
                return ResourceManager.GetString("comum_parametro_erro_valor_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ao clicar em &quot;Salvar&quot; os parâmetros serão gravados e contabilizados.
        /// </summary>
        public static string comum_parametro_tela_cadastro {
            get {
                return ResourceManager.GetString("comum_parametro_tela_cadastro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ao clicar em &quot;Salvar&quot; os parâmetros serão alterados e contabilizados.
        /// </summary>
        public static string comum_parametro_tela_edicao {
            get {
                return ResourceManager.GetString("comum_parametro_tela_edicao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caso deseje entrar em contato conosco crie um chamado no menu a cima, inserindo o parâmetro informado com suas respectivas dúvidas ou sugestões..
        /// </summary>
        public static string comum_parametro_tela_listagem {
            get {
                return ResourceManager.GetString("comum_parametro_tela_listagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0}&lt;br&gt;Valor atual: {1}.
        /// </summary>
        public static string comum_parametro_texto_tela {
            get {
                return ResourceManager.GetString("comum_parametro_texto_tela", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Foi localizado um ou mais parâmetro(s) no sistema que NÃO estão descritos na aplicação..
        /// </summary>
        public static string comum_parametros {
            get {
                return ResourceManager.GetString("comum_parametros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Percentual.
        /// </summary>
        public static string comum_percentual {
            get {
                return ResourceManager.GetString("comum_percentual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Período Final.
        /// </summary>
        public static string comum_periodo_final {
            get {
                return ResourceManager.GetString("comum_periodo_final", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Período Inicial.
        /// </summary>
        public static string comum_periodo_inicial {
            get {
                return ResourceManager.GetString("comum_periodo_inicial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comentar....
        /// </summary>
        public static string comum_placeholder_comentario {
            get {
                return ResourceManager.GetString("comum_placeholder_comentario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Política de Privacidade.
        /// </summary>
        public static string comum_politica_privacidade {
            get {
                return ResourceManager.GetString("comum_politica_privacidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a por.
        /// </summary>
        public static string comum_por {
            get {
                return ResourceManager.GetString("comum_por", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Prioridade.
        /// </summary>
        public static string comum_prioridade {
            get {
                return ResourceManager.GetString("comum_prioridade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Quantidade.
        /// </summary>
        public static string comum_quantidade {
            get {
                return ResourceManager.GetString("comum_quantidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Recuperar Senha.
        /// </summary>
        public static string comum_recuperar_senha {
            get {
                return ResourceManager.GetString("comum_recuperar_senha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Registro de Esforço.
        /// </summary>
        public static string comum_registro_esforco {
            get {
                return ResourceManager.GetString("comum_registro_esforco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Relatório.
        /// </summary>
        public static string comum_relatorio {
            get {
                return ResourceManager.GetString("comum_relatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alcance do Relatório.
        /// </summary>
        public static string comum_relatorio_alcance_titulo_tela {
            get {
                return ResourceManager.GetString("comum_relatorio_alcance_titulo_tela", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Remover.
        /// </summary>
        public static string comum_remover {
            get {
                return ResourceManager.GetString("comum_remover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Resumo.
        /// </summary>
        public static string comum_resumo {
            get {
                return ResourceManager.GetString("comum_resumo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sair da Tela Cheia.
        /// </summary>
        public static string comum_sair_tela_cheia {
            get {
                return ResourceManager.GetString("comum_sair_tela_cheia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Salvar.
        /// </summary>
        public static string comum_salvar {
            get {
                return ResourceManager.GetString("comum_salvar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Salvar e continuar editando.
        /// </summary>
        public static string comum_salvar_continuar_editando {
            get {
                return ResourceManager.GetString("comum_salvar_continuar_editando", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecionar Todos.
        /// </summary>
        public static string comum_selecionar_todos {
            get {
                return ResourceManager.GetString("comum_selecionar_todos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione.
        /// </summary>
        public static string comum_selecione {
            get {
                return ResourceManager.GetString("comum_selecione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione área da foto para recorte.
        /// </summary>
        public static string comum_selecione_area_foto {
            get {
                return ResourceManager.GetString("comum_selecione_area_foto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecione um arquivo.
        /// </summary>
        public static string comum_selecione_um_arquivo {
            get {
                return ResourceManager.GetString("comum_selecione_um_arquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Você não tem permissão para executar essa ação..
        /// </summary>
        public static string comum_sem_permissao {
            get {
                return ResourceManager.GetString("comum_sem_permissao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nenhum registro encontrado.
        /// </summary>
        public static string comum_sem_registros {
            get {
                return ResourceManager.GetString("comum_sem_registros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Senha.
        /// </summary>
        public static string comum_senha_login {
            get {
                return ResourceManager.GetString("comum_senha_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sua sessão expirou. Realize o login novamente..
        /// </summary>
        public static string comum_sessao_expirada {
            get {
                return ResourceManager.GetString("comum_sessao_expirada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Severidade.
        /// </summary>
        public static string comum_severidade {
            get {
                return ResourceManager.GetString("comum_severidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sim.
        /// </summary>
        public static string comum_sim {
            get {
                return ResourceManager.GetString("comum_sim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Situação.
        /// </summary>
        public static string comum_situacao {
            get {
                return ResourceManager.GetString("comum_situacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sucesso.
        /// </summary>
        public static string comum_sucesso {
            get {
                return ResourceManager.GetString("comum_sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Registro alterado com sucesso.
        /// </summary>
        public static string comum_sucesso_alteracao {
            get {
                return ResourceManager.GetString("comum_sucesso_alteracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Registro ativado com sucesso.
        /// </summary>
        public static string comum_sucesso_ativar {
            get {
                return ResourceManager.GetString("comum_sucesso_ativar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Registro inserido com sucesso.
        /// </summary>
        public static string comum_sucesso_cadastro {
            get {
                return ResourceManager.GetString("comum_sucesso_cadastro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cronômetro cancelado com sucesso.
        /// </summary>
        public static string comum_sucesso_cancela_cronometro {
            get {
                return ResourceManager.GetString("comum_sucesso_cancela_cronometro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Registro removido com sucesso.
        /// </summary>
        public static string comum_sucesso_excluir {
            get {
                return ResourceManager.GetString("comum_sucesso_excluir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Registros importados com sucesso.
        /// </summary>
        public static string comum_sucesso_importacao {
            get {
                return ResourceManager.GetString("comum_sucesso_importacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Registro inativado com sucesso.
        /// </summary>
        public static string comum_sucesso_inativar {
            get {
                return ResourceManager.GetString("comum_sucesso_inativar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tag.
        /// </summary>
        public static string comum_tag {
            get {
                return ResourceManager.GetString("comum_tag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tags.
        /// </summary>
        public static string comum_tags {
            get {
                return ResourceManager.GetString("comum_tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a 999,99.
        /// </summary>
        public static string comum_tamanho_maximo_moeda {
            get {
                return ResourceManager.GetString("comum_tamanho_maximo_moeda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Quantidade máxima: {0}.
        /// </summary>
        public static string comum_tamanho_maximo_percentual {
            get {
                return ResourceManager.GetString("comum_tamanho_maximo_percentual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tela Cheia.
        /// </summary>
        public static string comum_tela_cheia {
            get {
                return ResourceManager.GetString("comum_tela_cheia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Término.
        /// </summary>
        public static string comum_termino {
            get {
                return ResourceManager.GetString("comum_termino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tipo.
        /// </summary>
        public static string comum_tipo {
            get {
                return ResourceManager.GetString("comum_tipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tipo de campo.
        /// </summary>
        public static string comum_tipo_campo {
            get {
                return ResourceManager.GetString("comum_tipo_campo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Todos.
        /// </summary>
        public static string comum_todos {
            get {
                return ResourceManager.GetString("comum_todos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Total.
        /// </summary>
        public static string comum_total {
            get {
                return ResourceManager.GetString("comum_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Transferir.
        /// </summary>
        public static string comum_transferir {
            get {
                return ResourceManager.GetString("comum_transferir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa a URL base do armazenamento de arquivos.
        /// </summary>
        public static string comum_url_amazon_s3 {
            get {
                return ResourceManager.GetString("comum_url_amazon_s3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Valor.
        /// </summary>
        public static string comum_valor {
            get {
                return ResourceManager.GetString("comum_valor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ver.
        /// </summary>
        public static string comum_ver {
            get {
                return ResourceManager.GetString("comum_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ver Imagem.
        /// </summary>
        public static string comum_ver_imagem {
            get {
                return ResourceManager.GetString("comum_ver_imagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Versão Sistema.
        /// </summary>
        public static string comum_versao_sistema {
            get {
                return ResourceManager.GetString("comum_versao_sistema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Visualizar.
        /// </summary>
        public static string comum_visualizar {
            get {
                return ResourceManager.GetString("comum_visualizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Você.
        /// </summary>
        public static string comum_voce {
            get {
                return ResourceManager.GetString("comum_voce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Voltar.
        /// </summary>
        public static string comum_voltar {
            get {
                return ResourceManager.GetString("comum_voltar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Voltar para tela de listagem?.
        /// </summary>
        public static string comum_voltar_tela_listagem {
            get {
                return ResourceManager.GetString("comum_voltar_tela_listagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro de acesso ao serviço de armazenamento..
        /// </summary>
        public static string storage_provider_erro_acesso {
            get {
                return ResourceManager.GetString("storage_provider_erro_acesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro de URL incorreta..
        /// </summary>
        public static string storage_provider_erro_url_incorreta {
            get {
                return ResourceManager.GetString("storage_provider_erro_url_incorreta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a URL está nula ou vazia..
        /// </summary>
        public static string storage_provider_erro_url_nula {
            get {
                return ResourceManager.GetString("storage_provider_erro_url_nula", resourceCulture);
            }
        }
    }
}
