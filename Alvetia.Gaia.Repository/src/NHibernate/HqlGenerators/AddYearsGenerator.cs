/*
 * Lets NHibernate LINQ queries translate AddYears, called on a nullable DateTime value, into an
 * HQL function call named AddYears.
 */
using NHibernate.Linq.Functions;
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Reflection;
using NHibernate.Hql.Ast;
using NHibernate.Linq;
using NHibernate.Linq.Visitors;

namespace Alvetia.Gaia.Repository.NHibernate.HqlGenerators
{
    public class AddYearsGenerator : BaseHqlGeneratorForMethod
    {
        public AddYearsGenerator()
        {
            // The lambda only identifies the method, and its argument 0 is never evaluated.
            SupportedMethods =
            new[]
            {
                ReflectionHelper.GetMethodDefinition<DateTime?>(d => d.Value.AddYears(0)),
            };
        }

        public override HqlTreeNode BuildHql(MethodInfo method, Expression targetObject, ReadOnlyCollection<Expression> arguments, HqlTreeBuilder treeBuilder, IHqlExpressionVisitor visitor)
        {
            // The visited date expression becomes the first HQL argument and the visited year
            // count the second, and the method parameter is not used.
            return
                treeBuilder.MethodCall("AddYears",
                                       new[]
                                       {
                                           visitor.Visit(targetObject).AsExpression(),
                                           visitor.Visit(arguments[0]).AsExpression()
                                       });
        }
    }
}
