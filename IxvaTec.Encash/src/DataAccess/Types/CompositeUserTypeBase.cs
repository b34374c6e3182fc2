/*
 * Shared base for NHibernate composite user types, which spread one value over several columns.
 * The non-generic class stores the property names, property types, returned class and mutability
 * that NHibernate reads. It also supplies equality, hashing and cache handling, all routed through
 * DeepCopy. Subclasses supply property access, reading, writing and copying, and the generic
 * subclass fixes the returned class to T.
 */
using System;
using System.Data;
using System.Data.Common;
using NHibernate.Engine;
using NHibernate.Type;
using NHibernate.UserTypes;

namespace IxvaTec.Encash.DataAccess.Types
{
    [Serializable]
    public abstract class CompositeUserTypeBase : ICompositeUserType
    {
        private readonly bool _isMutable;
        private readonly Type _returnedClass;
        private readonly IType[] _propertyTypes;
        private readonly string[] _propertyNames;

        public abstract object GetPropertyValue(object component, int property);

        public abstract void SetPropertyValue(object component, int property, object value);

        /// <summary>
        /// Prefixes each internal name and keeps the input order, so "Amount" and "Currency" with
        /// prefix "Price" give "PriceAmount" and "PriceCurrency".
        /// </summary>
        public static string[] GenerateColumnNames(string[] internalColumnNames, string prefix)
        {
            var output = new string[internalColumnNames.Length];
            for (int i = 0; i < internalColumnNames.Length; i++)
            {
                output[i] = prefix + internalColumnNames[i];
            }
            return output;
        }

        /// <summary>
        /// propertyTypes and propertyNames are parallel arrays, because NHibernate pairs them by
        /// index with GetPropertyValue.
        /// </summary>
        protected CompositeUserTypeBase(bool isMutable, Type returnedClass, IType[] propertyTypes, string[] propertyNames)
        {
            _isMutable = isMutable;
            _propertyNames = propertyNames;
            _returnedClass = returnedClass;
            _propertyTypes = propertyTypes;
        }

        /// <summary>
        /// Types built through this constructor or the next one are immutable.
        /// </summary>
        protected CompositeUserTypeBase(Type returnedType, IType[] propertyTypes, string[] propertyNames)
            : this(false, returnedType, propertyTypes, propertyNames)
        {
            _propertyNames = propertyNames;
        }

        protected CompositeUserTypeBase(Type returnedType, IType propertyType, string propertyName)
            : this(false, returnedType, new[] { propertyType }, new[] { propertyName })
        {
        }

        public virtual bool Equals(object x, object y)
        {
            // Reference equality also covers the case where both arguments are null.
            if (x == y)
                return true;

            if (null == x || null == y)
                return false;

            return x.Equals(y);
        }

        public virtual int GetHashCode(object x)
        {
            // Every null of this returned class hashes to the same value, which is its type's hash
            // plus 323.
            if (x == null)
                return this._returnedClass.GetHashCode() + 323;

            return x.GetHashCode();
        }

        /// <summary>
        /// Caching, assembling and merging all store or return a DeepCopy, so the result is only as
        /// independent as the subclass's DeepCopy makes it.
        /// </summary>
        public virtual object Disassemble(object value, ISessionImplementor session)
        {
            return DeepCopy(value);
        }

        public virtual object Assemble(object cached, ISessionImplementor session, object owner)
        {
            return DeepCopy(cached);
        }

        public virtual object Replace(object original, object target, ISessionImplementor session, object owner)
        {
            return DeepCopy(original);
        }

        public abstract void NullSafeSet(DbCommand cmd, object value, int index, bool[] settable, ISessionImplementor session);

        public abstract object NullSafeGet(DbDataReader dr, string[] names, ISessionImplementor session, object owner);

        public abstract object DeepCopy(object value);

        #region Properties

        public virtual string[] PropertyNames { get { return _propertyNames; } }
        public virtual IType[] PropertyTypes { get { return _propertyTypes; } }
        public virtual Type ReturnedClass { get { return _returnedClass; } }
        public virtual bool IsMutable { get { return _isMutable; } }

        #endregion
    }

    [Serializable]
    public abstract class CompositeUserTypeBase<T> : CompositeUserTypeBase
    {
        //strong UserType!!! i.e 'CompositeUserType of T'
        static private readonly Type UserType = typeof(T);

        protected CompositeUserTypeBase(bool isMutable, IType[] propertyTypes, string[] propertyNames)
            : base(isMutable, UserType, propertyTypes, propertyNames) { }

        /// <summary>
        /// Like the matching non-generic overloads, these two constructors make the type immutable.
        /// </summary>
        protected CompositeUserTypeBase(IType[] propertyTypes, string[] propertyNames) : base(UserType, propertyTypes, propertyNames) { }

        protected CompositeUserTypeBase(IType propertyType, string propertyName) : base(UserType, propertyType, propertyName) { }
    }
}
