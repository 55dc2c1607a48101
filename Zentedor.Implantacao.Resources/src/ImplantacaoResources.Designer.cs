namespace Zentedor.Implantacao.Resources {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ImplantacaoResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ImplantacaoResources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache utilizada por esta classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zentedor.Implantacao.Resources.ImplantacaoResources", typeof(ImplantacaoResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que utilizam essa classe de recurso de tipo de alta segurança.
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

        public static string comum_confirmacao_logoff {
            get {
                return ResourceManager.GetString("comum_confirmacao_logoff", resourceCulture);
            }
        }
        
        public static string comum_erro {
            get {
                return ResourceManager.GetString("comum_erro", resourceCulture);
            }
        }
        
        public static string comum_erro_envio_requisicao {
            get {
                return ResourceManager.GetString("comum_erro_envio_requisicao", resourceCulture);
            }
        }
        
        public static string comum_erro_inicializacao_sistema {
            get {
                return ResourceManager.GetString("comum_erro_inicializacao_sistema", resourceCulture);
            }
        }
        
        public static string comum_erro_processo_background {
            get {
                return ResourceManager.GetString("comum_erro_processo_background", resourceCulture);
            }
        }
        
        public static string comum_erro_selecione_linha {
            get {
                return ResourceManager.GetString("comum_erro_selecione_linha", resourceCulture);
            }
        }
        
        public static string comum_erro_sincronizar_parametros {
            get {
                return ResourceManager.GetString("comum_erro_sincronizar_parametros", resourceCulture);
            }
        }
        
        public static string comum_erro_tipo_requisicao {
            get {
                return ResourceManager.GetString("comum_erro_tipo_requisicao", resourceCulture);
            }
        }
        
        public static string comum_erro_usuario_nao_logado {
            get {
                return ResourceManager.GetString("comum_erro_usuario_nao_logado", resourceCulture);
            }
        }
        
        public static string comum_nome_sistema {
            get {
                return ResourceManager.GetString("comum_nome_sistema", resourceCulture);
            }
        }
        
        public static string controle_envio_bloqueado_sem_registro {
            get {
                return ResourceManager.GetString("controle_envio_bloqueado_sem_registro", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Favicon {
            get {
                object obj = ResourceManager.GetObject("Favicon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string historico_finalizacao_forcada_tempo {
            get {
                return ResourceManager.GetString("historico_finalizacao_forcada_tempo", resourceCulture);
            }
        }
        
        public static string sincronizacao_aguarde {
            get {
                return ResourceManager.GetString("sincronizacao_aguarde", resourceCulture);
            }
        }
        
        public static string sincronizacao_aguarde_contratos {
            get {
                return ResourceManager.GetString("sincronizacao_aguarde_contratos", resourceCulture);
            }
        }
        
        public static string sincronizacao_aguarde_erros {
            get {
                return ResourceManager.GetString("sincronizacao_aguarde_erros", resourceCulture);
            }
        }
        
        public static string sincronizacao_aguarde_parametros {
            get {
                return ResourceManager.GetString("sincronizacao_aguarde_parametros", resourceCulture);
            }
        }
        
        public static string sincronizacao_conexao_erro_nome_required {
            get {
                return ResourceManager.GetString("sincronizacao_conexao_erro_nome_required", resourceCulture);
            }
        }
        
        public static string sincronizacao_confirmacao {
            get {
                return ResourceManager.GetString("sincronizacao_confirmacao", resourceCulture);
            }
        }
        
        public static string sincronizacao_controle_expressao_cron_padrao {
            get {
                return ResourceManager.GetString("sincronizacao_controle_expressao_cron_padrao", resourceCulture);
            }
        }
        
        public static string sincronizacao_controle_mensagem_ajuda_cron {
            get {
                return ResourceManager.GetString("sincronizacao_controle_mensagem_ajuda_cron", resourceCulture);
            }
        }
        
        public static string sincronizacao_controle_mensagem_ajuda_cron_link {
            get {
                return ResourceManager.GetString("sincronizacao_controle_mensagem_ajuda_cron_link", resourceCulture);
            }
        }
        
        public static string sincronizacao_erro {
            get {
                return ResourceManager.GetString("sincronizacao_erro", resourceCulture);
            }
        }
        
        public static string sincronizacao_erro_controle_conexao_required {
            get {
                return ResourceManager.GetString("sincronizacao_erro_controle_conexao_required", resourceCulture);
            }
        }
        
        public static string sincronizacao_erro_endereco_required {
            get {
                return ResourceManager.GetString("sincronizacao_erro_endereco_required", resourceCulture);
            }
        }
        
        public static string sincronizacao_erro_linha_sem_log {
            get {
                return ResourceManager.GetString("sincronizacao_erro_linha_sem_log", resourceCulture);
            }
        }
        
        public static string sincronizacao_sucesso {
            get {
                return ResourceManager.GetString("sincronizacao_sucesso", resourceCulture);
            }
        }
    }
}
