/*
 * Attribute that tags a class or method with an activity type, a kind string, a flag for using the
 * method's return value and a list of property types. It can be applied several times to the same
 * target, and derived classes do not inherit it.
 */
using System;

namespace Alvetia.Gaia.Service.Comum.Atividade
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = false, AllowMultiple = true)]
    public sealed class RegistrarAtividadeAttribute : Attribute
    {
        public Type TypeOfAtividade { get; private set; }

        public string TipoAtividade { get; private set; }

        public Type[] TypeOfPropertiesAtividade { get; private set; }

        public bool UseMethodReturn { get; private set; }

        public RegistrarAtividadeAttribute(Type typeOfAtividade, string tipoAtividade, bool useMethodReturn, params Type[] typeOfPropertiesAtividade)
        {
            this.TypeOfAtividade = typeOfAtividade;
            this.TipoAtividade = tipoAtividade;
            this.TypeOfPropertiesAtividade = typeOfPropertiesAtividade;
            this.UseMethodReturn = useMethodReturn;
        }

        /// <summary>
        /// This shorter constructor sets UseMethodReturn to false and forwards the other arguments
        /// unchanged.
        /// </summary>
        public RegistrarAtividadeAttribute(Type typeOfAtividade, string tipoAtividade, params Type[] typeOfPropertiesAtividade) : this(typeOfAtividade, tipoAtividade, false, typeOfPropertiesAtividade)
        {
        }
    }
}
