/*
 * Persists a Currency as its ISO numeric code in a single Int32 column and rebuilds it from that
 * code when reading.
 */
using System;
using System.Data;
using System.Data.Common;
using IxvaTec.Shared.CustomTypes;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.Type;

namespace IxvaTec.Encash.DataAccess.Types
{
    [Serializable]
    public class CurrencyType : UserTypeBase<Currency>
    {
        public CurrencyType() : base(SqlTypeFactory.Int32) { }

        public override object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            if (rs == null)
                return null;

            // The column value is taken as an int and passed to the Currency constructor, so a
            // stored 978 comes back as new Currency(978).
            return new Currency((int)NHibernateUtil.Int32.NullSafeGet(rs, names[0], session));

        }

        public override void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            // Anything that is not a Currency, including null, is written as a database null.
            if (value != null && value is Currency)
            {
                NHibernateUtil.Int32.NullSafeSet(cmd, ((Currency)value).IsoNumericCode, index, session);
            }
            else
            {
                NHibernateUtil.Int32.NullSafeSet(cmd, null, index, session);
            }
        }

        public override object DeepCopy(object value)
        {
            // Copying is delegated to Currency.DeepCopy.
            return Currency.DeepCopy((Currency)value);
        }
    }
}
