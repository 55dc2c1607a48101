/*
 * Lets LINQ queries call AddHours on a DateTime? value by translating the call into an HQL
 * AddHours(date, hours) call, which the custom dialect renders as SQL.
 */
using NHibernate.Hql.Ast;
using NHibernate.Linq;
using NHibernate.Linq.Functions;
using NHibernate.Linq.Visitors;
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Reflection;

namespace Alvetia.Gaia.Repository.NHibernate.HqlGenerators
{
    public class AddHoursGenerator : BaseHqlGeneratorForMethod
    {
        public AddHoursGenerator()
        {
            // The lambda only identifies the AddHours method. It is never run, so its 0 argument
            // has no meaning.
            SupportedMethods = new[] { ReflectionHelper.GetMethodDefinition<DateTime?>(d => d.Value.AddHours(0)) };
        }

        public override HqlTreeNode BuildHql(MethodInfo method, Expression targetObject, ReadOnlyCollection<Expression> arguments, HqlTreeBuilder treeBuilder, IHqlExpressionVisitor visitor)
        {
            return treeBuilder.MethodCall("AddHours", visitor.Visit(targetObject).AsExpression(), visitor.Visit(arguments[0]).AsExpression());
        }
    }
}
