/*
 * Marker attribute with no data, placed at most once on a class or method and not inherited by
 * subclasses.
 */
using System;

namespace Alvetia.Gaia.Service.Comum.Atividade
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public sealed class EnviarAtividadeAttribute : Attribute
    {
        public EnviarAtividadeAttribute()
        {

        }
    }
}
