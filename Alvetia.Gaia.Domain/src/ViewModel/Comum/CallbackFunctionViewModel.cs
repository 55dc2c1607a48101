
namespace Alvetia.Gaia.Domain.ViewModel.Comum
{
    public class CallbackFunctionViewModel
    {
        /// <summary>
        /// Nome da PartialView que terá função callback para ser executado, tipo: /Administracao/Acesso/Usuario/Details
        /// </summary>
        public string PartialViewName { get; set; }

        /// <summary>
        /// Nome da Função que será executado dentro da PartialView
        /// </summary>
        public string FunctionName { get; set; }


        /// <summary>
        /// Parameterless constructor left in so the MVC model binder can create the object before
        /// setting the properties.
        /// </summary>
        public CallbackFunctionViewModel()
        {

        }
        /// <summary>
        /// Both values are stored as given, with no check, so null or empty names pass through to
        /// the partial view unchanged.
        /// </summary>
        public CallbackFunctionViewModel(string partialName, string functionName)
        {
            this.PartialViewName = partialName;
            this.FunctionName = functionName;
        }
    }



}
