/*
 * Maps an immutable Money value to two columns: a decimal amount and an Int32 currency code. The
 * names in InternalPropertyNames, the two NHibernate types and the indices in GetPropertyValue,
 * NullSafeGet and NullSafeSet all use the same order, Amount first and Currency second, so they
 * must change together.
 */
using System;
using IxvaTec.Encash.DomainModel;
using IxvaTec.Shared.CustomTypes;
using NHibernate;
using NHibernate.Engine;
using NHibernate.Type;

namespace IxvaTec.Encash.DataAccess.Types
{
    [Serializable]
    public class MoneyCompositeType : CompositeUserTypeBase<Money>
    {
        /// <summary>
        /// The order is fixed: index 0 is Amount and index 1 is Currency.
        /// </summary>
        public static readonly string[] InternalPropertyNames = new[] { "Amount", "Currency" };

        public static string[] GenerateColumnNames(string prefix)
        {
            return GenerateColumnNames(InternalPropertyNames, prefix);
        }

        public MoneyCompositeType()
            : base(false, new IType[] { NHibernateUtil.Decimal, NHibernateUtil.Int32 }, InternalPropertyNames)
        {
        }

        public override object GetPropertyValue(object component, int property)
        {
            if (!(component is Money))
                throw new Exception(String.Format("Component must be {0}", typeof(Money).Name));

            var money = (Money)component;

            // Index 0 gives the decimal amount, index 1 gives the currency's ISO numeric code, and
            // any other index gives null.
            switch (property)
            {
                case 0:
                    return money.ToDecimal();
                case 1:
                    return money.Currency.IsoNumericCode;
            }
            return null;
        }

        public override void SetPropertyValue(object component, int property, object value)
        {
            //Money is an immutable object
            throw new InvalidOperationException("Money is an immutable object. SetPropertyValue isn't supported.");
        }

        public override object NullSafeGet(System.Data.Common.DbDataReader dr, string[] names, ISessionImplementor session, object owner)
        {
            if (dr == null)
                return null;

            // names holds the two column aliases in InternalPropertyNames order.
            string amountName = names[0];
            string currencyCodeName = names[1];

            var amount = (decimal?)NHibernateUtil.Decimal.NullSafeGet(dr, amountName, session, owner);
            var currencyCodeOrdinal = (int?)NHibernateUtil.Int32.NullSafeGet(dr, currencyCodeName, session, owner);

            // There are four cases. Both null gives Money.Empty(). Only a code gives an empty
            // Money in that currency. Only an amount gives new Money(amount) with no currency
            // argument. Both give new Money(amount, currency); for example, 12.50 with 840 becomes
            // new Money(12.50, new Currency(840)).
            return
                amount == null ?
                    currencyCodeOrdinal == null ?
                        Money.Empty() :
                        Money.Empty(new Currency(currencyCodeOrdinal.Value)) :
                    currencyCodeOrdinal == null ?
                        new Money(amount.Value) :
                        new Money(amount.Value, new Currency(currencyCodeOrdinal.Value));
        }

        public override void NullSafeSet(System.Data.Common.DbCommand cmd, object value, int index, bool[] settable, ISessionImplementor session)
        {
            object amount = null;
            object currencyOrdinal = null;

            // A null or non-Money value writes null to both columns.
            if (value != null && value is Money)
            {
                amount = ((Money)value).ToDecimal();
                currencyOrdinal = ((Money)value).Currency.IsoNumericCode;
            }

            NHibernateUtil.Decimal.NullSafeSet(cmd, amount, index, session);
            // The currency parameter follows the amount, at index + 1.
            NHibernateUtil.Int32.NullSafeSet(cmd, currencyOrdinal, index + 1, session);
        }

        public override object DeepCopy(object value)
        {
            return Money.DeepCopy((Money)value);
        }
    }
}
