/*
 * Shared base for single-value NHibernate user types. It stores the returned type, the SQL column
 * types and the mutability that NHibernate reads. It implements equality, hashing, Replace,
 * Assemble and Disassemble on top of the subclass's DeepCopy, and leaves reading, writing and
 * copying to subclasses. UserTypeBase<T> fixes the returned type to typeof(T), and its
 * constructors take one or more SqlTypes.
 */
using System;
using System.Data;
using System.Data.Common;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;

namespace IxvaTec.Encash.DataAccess.Types
{
    [Serializable]
    public abstract class UserTypeBase : IUserType
    {
        private readonly bool _isMutable;
        private readonly Type _returnedType;
        private readonly SqlType[] _sqlTypes;

        protected UserTypeBase(bool isMutable, Type returnedType, SqlType[] sqlTypes)
        {
            _isMutable = isMutable;
            _returnedType = returnedType;
            _sqlTypes = sqlTypes;
        }

        /// <summary>
        /// Without an explicit flag, the type is declared immutable.
        /// </summary>
        protected UserTypeBase(Type returnedType, SqlType[] sqlTypes)
            :this(false,returnedType,sqlTypes)
        {
        }

        protected UserTypeBase(Type returnedType, SqlType sqlType)
            : this(false, returnedType, new[] { sqlType })
        {
        }

        public virtual bool Equals(object x, object y)
        {
            // Reference equality also handles both arguments being null.
            if (x == y)
                return true;

            if (x == null || y == null) return false;
            return x.Equals(y);
        }

        public virtual int GetHashCode(object x)
        {
            // Every null hashes to the returned type's hash plus 323, so nulls of one type share a
            // hash.
            return x == null ? _returnedType.GetHashCode() + 323 : x.GetHashCode();
        }

        public abstract object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner);

        public abstract void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session);

        /// <summary>
        /// Merges, cache writes and cache reads each go through DeepCopy. A subclass that returns
        /// its argument there, as ColorUserType does, therefore shares the value instead of copying
        /// it.
        /// </summary>
        public virtual object Replace(object original, object target, object owner)
        {
            return DeepCopy(original);
        }

        public virtual object Assemble(object cached, object owner)
        {
            return DeepCopy(cached);
        }

        public virtual object Disassemble(object value)
        {
            return DeepCopy(value);
        }

        public abstract object DeepCopy(object value);

        #region Properties

        public virtual bool IsMutable { get { return _isMutable; } }
        public virtual Type ReturnedType { get { return _returnedType; } }
        public virtual SqlType[] SqlTypes { get { return _sqlTypes; } }

        #endregion
    }

    /// <summary>
    /// Each closed generic type gets its own static UserType, so UserTypeBase&lt;Color&gt; reports
    /// typeof(Color).
    /// </summary>
    [Serializable]
    public abstract class UserTypeBase<T> : UserTypeBase
    {
        //strong UserType!!! i.e 'UserType of T'
        private static readonly Type UserType = typeof(T);

        protected UserTypeBase(bool isMutable, SqlType[] sqlTypes) : base(isMutable,UserType,sqlTypes) { }
        protected UserTypeBase(SqlType[] sqlTypes) : this(false,sqlTypes) { }
        /// <summary>
        /// A single SqlType is wrapped in a one-element array, which gives one column.
        /// </summary>
        protected UserTypeBase(SqlType sqlType) : this(false, new[] { sqlType }) { }
    }
}
