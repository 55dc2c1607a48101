namespace Alvetia.Gaia.Domain.ViewModel.Helpers
{
    public class BuscaInfinitaViewModel
    {
        ///<summary>   
        ///Obtem ou define o número total de paginas
        ///</summary>  
        public object Pagina { get; set; }

        /// <summary>
        /// Obtém ou define o texto da acão que será exibido para o usuário
        /// Exemplo: Pesquisar, Exportar, Proximo, Anterior.
        /// </summary>
        public string DisplayText { get; set; }

        /// <summary>
        /// Obtém ou define o texto que será exibido para o usuário contendo furmação sobre a paginação. Ex: Exibindo de {0} a {1} de {2}
        /// </summary>
        public string InfoResultText { get; set; }

        /// <summary>
        /// Obtém ou define o id do formulário que será serializado para enviar informações além da url
        /// </summary>
        public string IdFormToSerialize { get; set; }

        /// <summary>
        /// Obtém ou define o id da tag que contém o total de registros exibidos na página
        /// </summary>
        public string IdRegistrosExibidos { get; set; }

        /// <summary>
        /// Obtém ou define a Action que deverá ser executada
        /// </summary>
        public string UrlAction { get; set; }

        /// <summary>
        /// Obtém ou define o elementos em que os registros serão imprimidos.
        /// </summary>
        public string DomElementAppend { get; set; }

        /// <summary>
        /// Obtém ou define a classe de estilo
        /// </summary>
        public string CssClass { get; set; }

        /// <summary>
        /// When true, the page count text is shown along with the results; it is the only option
        /// switched on by default.
        /// </summary>
        public bool ExibirContagemPaginas { get; set; }

        /// <summary>
        /// Indica se o botão é um botao ladda (No Gaia.Domain colocar namespace Gaia.Web.Html para poder usar method extension txtfInfinitScroll(this HtmlHelper htmlHelper, BuscaInfinitaViewModel obj))
        /// </summary>
        public bool IsLaddaButton { get; set; }
        /// <summary>
        /// Page counting is shown unless a caller turns it off; every other property starts at its
        /// default, so strings are null and IsLaddaButton is false.
        /// </summary>
        public BuscaInfinitaViewModel()
        {
            ExibirContagemPaginas = true;
        }
    }
}
