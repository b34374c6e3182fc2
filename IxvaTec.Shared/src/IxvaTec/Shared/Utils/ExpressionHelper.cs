/*
 * Returns the name of the member that a lambda such as () => Total reads.
 */
using System;
using System.Linq.Expressions;

namespace IxvaTec.Shared.Utils
{
    public static class ExpressionHelper
    {
        /// <summary>
        /// Имя свойства из выражения вида () => Property.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            // With T as object, () => Count on an int is wrapped in a Convert node and throws.
            var member = propertyExpression.Body as MemberExpression;
            if (member == null)
                throw new ArgumentException("Expression must be a property access: () => Property.", "propertyExpression");

            return member.Member.Name;
        }
    }
}
