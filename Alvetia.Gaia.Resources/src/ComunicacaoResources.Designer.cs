namespace Alvetia.Gaia.Resources {
    /// <summary>
    ///   Uma classe de recurso fortemente tipados para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ComunicacaoResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ComunicacaoResources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvetia.Cronus.Comunicacao.Resources.ComunicacaoResources", typeof(ComunicacaoResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usem essa classe de recurso fortemente tipados.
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
        
        public static string comum_ajuda {
            get {
                return ResourceManager.GetString("comum_ajuda", resourceCulture);
            }
        }
        
        public static string comum_conteudo {
            get {
                return ResourceManager.GetString("comum_conteudo", resourceCulture);
            }
        }
        
        public static string comum_descricao {
            get {
                return ResourceManager.GetString("comum_descricao", resourceCulture);
            }
        }
        
        public static string comum_editar_tipo_mensagem {
            get {
                return ResourceManager.GetString("comum_editar_tipo_mensagem", resourceCulture);
            }
        }
        
        public static string comum_enviar_mensagem {
            get {
                return ResourceManager.GetString("comum_enviar_mensagem", resourceCulture);
            }
        }
        
        public static string comum_erro_descricao_required {
            get {
                return ResourceManager.GetString("comum_erro_descricao_required", resourceCulture);
            }
        }
        
        public static string comum_erro_descricao_tamanho_maximo {
            get {
                return ResourceManager.GetString("comum_erro_descricao_tamanho_maximo", resourceCulture);
            }
        }
        
        public static string comum_erro_sumario_tamanho_maximo {
            get {
                return ResourceManager.GetString("comum_erro_sumario_tamanho_maximo", resourceCulture);
            }
        }
        
        public static string comum_erro_tamanho_maximo {
            get {
                return ResourceManager.GetString("comum_erro_tamanho_maximo", resourceCulture);
            }
        }
        
        public static string comum_listagem_tipo_mensagem {
            get {
                return ResourceManager.GetString("comum_listagem_tipo_mensagem", resourceCulture);
            }
        }
        
        public static string comum_mensagem_conteudo_obrigatorio {
            get {
                return ResourceManager.GetString("comum_mensagem_conteudo_obrigatorio", resourceCulture);
            }
        }
        
        public static string comum_sumario {
            get {
                return ResourceManager.GetString("comum_sumario", resourceCulture);
            }
        }
        
        public static string comum_sumario_obrigatorio {
            get {
                return ResourceManager.GetString("comum_sumario_obrigatorio", resourceCulture);
            }
        }
        
        public static string comum_tamanho_maximo_nome {
            get {
                return ResourceManager.GetString("comum_tamanho_maximo_nome", resourceCulture);
            }
        }
        
        public static string comum_templates_tipo_mensagem {
            get {
                return ResourceManager.GetString("comum_templates_tipo_mensagem", resourceCulture);
            }
        }
        
        public static string comum_tipo_mensagem {
            get {
                return ResourceManager.GetString("comum_tipo_mensagem", resourceCulture);
            }
        }
        
        public static string enviar_mensagem_comum_label {
            get {
                return ResourceManager.GetString("enviar_mensagem_comum_label", resourceCulture);
            }
        }
        
        public static string enviar_mensagem_titulo_tela {
            get {
                return ResourceManager.GetString("enviar_mensagem_titulo_tela", resourceCulture);
            }
        }
        
        public static string template_tipo_mensagem_conteudo_obrigatorio {
            get {
                return ResourceManager.GetString("template_tipo_mensagem_conteudo_obrigatorio", resourceCulture);
            }
        }
        
        public static string template_tipo_mensagem_display_conteudo {
            get {
                return ResourceManager.GetString("template_tipo_mensagem_display_conteudo", resourceCulture);
            }
        }
        
        public static string template_tipo_mensagem_display_sumario {
            get {
                return ResourceManager.GetString("template_tipo_mensagem_display_sumario", resourceCulture);
            }
        }
        
        public static string template_tipo_mensagem_erro_sumario_tamanho_maximo {
            get {
                return ResourceManager.GetString("template_tipo_mensagem_erro_sumario_tamanho_maximo", resourceCulture);
            }
        }
        
        public static string template_tipo_mensagem_sumario_obrigatorio {
            get {
                return ResourceManager.GetString("template_tipo_mensagem_sumario_obrigatorio", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_breadcrumb_tipos_mensagem {
            get {
                return ResourceManager.GetString("tipo_mensagem_breadcrumb_tipos_mensagem", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_display_ajuda {
            get {
                return ResourceManager.GetString("tipo_mensagem_display_ajuda", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_display_descricao {
            get {
                return ResourceManager.GetString("tipo_mensagem_display_descricao", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_display_exibir_no_filtro {
            get {
                return ResourceManager.GetString("tipo_mensagem_display_exibir_no_filtro", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_display_nome {
            get {
                return ResourceManager.GetString("tipo_mensagem_display_nome", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_erro_ajuda_tamanho_maximo {
            get {
                return ResourceManager.GetString("tipo_mensagem_erro_ajuda_tamanho_maximo", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_erro_descricao_required {
            get {
                return ResourceManager.GetString("tipo_mensagem_erro_descricao_required", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_erro_descricao_tamanho_maximo {
            get {
                return ResourceManager.GetString("tipo_mensagem_erro_descricao_tamanho_maximo", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_label_editar {
            get {
                return ResourceManager.GetString("tipo_mensagem_label_editar", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_label_templates {
            get {
                return ResourceManager.GetString("tipo_mensagem_label_templates", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_nome_entidade {
            get {
                return ResourceManager.GetString("tipo_mensagem_nome_entidade", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_nome_maximo_tamanho {
            get {
                return ResourceManager.GetString("tipo_mensagem_nome_maximo_tamanho", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_titulo_tela_edicao {
            get {
                return ResourceManager.GetString("tipo_mensagem_titulo_tela_edicao", resourceCulture);
            }
        }
        
        public static string tipo_mensagem_titulo_tela_listagem {
            get {
                return ResourceManager.GetString("tipo_mensagem_titulo_tela_listagem", resourceCulture);
            }
        }
    }
}
