using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Fenteren.Shared.CustomTypes.Annotations;

namespace IxvaTec.Shared.CustomTypes
{
    /// <summary>
    /// Represents a monetary value
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "https://fenteren.com/CustomTypes/")]
    public sealed class Money : INotifyPropertyChanged, IEquatable<Money>, IComparable<Money>, IFormattable, IConvertible, IComparable, IXmlSerializable
    {
        #region Fields and Properties
        [XmlElement(ElementName = "val")] private decimal _value;
        /// <summary>
        /// Currency is fixed at construction or when read from XML. Only the amount can change after
        /// that.
        /// </summary>
        [XmlElement(ElementName = "cur")] private Currency _currency;
        /// <summary>
        /// The dirty flag is excluded from serialization, so a deserialized instance starts clean.
        /// </summary>
        [NonSerialized()] private bool _isDirty = false;

        /// <summary>
        /// Checks if a money value changed since last set clean
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
        }

        public void SetDirty()
        {
            _isDirty = true;
        }

        public void SetClean()
        {
            _isDirty = false;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Represents a monetary value
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Money()
            : this(0)
        {
        }

        /// <summary>
        /// Represents a monetary value with the specified decimal value
        /// </summary>
        /// <param name="value">The numerical value</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Money(decimal value)
            : this(value, Currency.FromCurrentCulture())
        {
        }

        /// <summary>
        /// Represents a monetary value
        /// </summary>
        /// <param name="value">The numerical value</param>
        /// <param name="currency">The currency in which the money value is measured</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Money(decimal value, Currency currency)
        {
            // Assigning through the property rounds the amount and marks the instance dirty. For
            // example, new Money(5.678m) stores 5.68 and starts dirty, while new Money(0) leaves
            // IsDirty false because the setter returns early when the value is already zero.
            Value = value;
            _currency = currency;
        }

        #endregion

        #region Factory Methods
        /// <summary>
        /// Returns an empty monetary value which represents a value of decimal.Zero in the currency of the current culture
        /// </summary>
        public static Money Empty()
        {
            return new Money(decimal.Zero);
        }

        /// <summary>
        /// Returns an empty monetary value that represents a value of decimal.Zero in the specified currency
        /// </summary>
        /// <param name="currency">The Currency to assign to the money value</param>
        public static Money Empty(Currency currency)
        {
            return new Money(decimal.Zero, currency);
        }

        /// <summary>
        /// Returns a copy of the specified monetary value, or null if the source is null
        /// </summary>
        /// <param name="source">The source Money value to copy</param>
        public static Money DeepCopy(Money source)
        {
            // The copy's dirty flag comes from the constructor, not the source, so a nonzero copy
            // starts dirty.
            return source == null ? null : new Money(source.ToDecimal(), source.Currency);
        }
        #endregion

        #region Properties
        public Currency Currency
        {
            get { return _currency; }
        }

        public decimal Value
        {
            get { return _value; }
            set
            {
                // The incoming value is compared before rounding. Setting 1.231 over a stored 1.23
                // stores 1.23 again but still raises the notification and marks the value dirty.
                if (_value == value)
                    return;

                // Two decimal places, with midpoints rounded away from zero: 2.345 becomes 2.35
                // and -2.345 becomes -2.35.
                _value = Round(value);

                OnPropertyChanged("Value");
            }
        }

        public string ValueString
        {
            get { return ToString(); }
        }

        public decimal Amount
        {
            get { return Value; }
        }

        public long GetManetaryAmount()
        {
            // The stored value is already rounded to cents, so this product is whole. For example,
            // 12.34 gives 1234. decimal.ToInt64 throws OverflowException outside the long range.
            return decimal.ToInt64(_value * 100);
        }
        #endregion

        #region Operations
        /// <summary>
        /// Adds a value to the monetary value
        /// </summary>
        /// <param name="value">The value to add</param>
        public Money Add(decimal value)
        {
            // Returns a new rounded instance and leaves this one unchanged.
            return new Money(_value + value, _currency);
        }

        /// <summary>
        /// Subtracts a value from the monetary value
        /// </summary>
        /// <param name="value">The value to subtract</param>
        public Money Substract(decimal value)
        {
            return new Money(_value - value, _currency);
        }

        #endregion

        #region Type Conversions

        public override int GetHashCode()
        {
            // Decimal equality and hashing ignore trailing zeros, so 1.0 and 1.00 hash alike and
            // remain consistent with Equals.
            return 207501131 ^ _value.GetHashCode() ^ _currency.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return obj is Money && Equals((Money)obj);
        }

        public override string ToString()
        {
            // The Currency serves as the format provider, so it supplies the currency symbol and
            // layout.
            return _value.ToString("C", _currency);
        }

        public string ToString(string format)
        {
            // Unlike ToString(), this formats with the current culture and ignores the currency.
            return _value.ToString(format);
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Rounds a floating point value to the closest monetary equivalent
        /// </summary>
        /// <param name="value">The value</param>
        /// <returns>The monetary value</returns>
        public static decimal Round(decimal value)
        {
            return decimal.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        private void CheckCurrencies(Money other)
        {
            CheckCurrencies(this, other);
        }

        private static void CheckCurrencies(Money left, Money right)
        {
            if (left.Currency != right.Currency)
                throw new InvalidOperationException(
                    "Money values are in different currencies. Convert to the same currency before performing operations on the values.");
        }
        #endregion

        #region Equality

        /// <summary>
        /// Returns whether this instance is known to be equal to another monetary value
        /// </summary>
        /// <param name="other">The other Money value that this instance is compared to</param>
        /// <returns>True if both instances are and considered to be equal; otherwise False.</returns>
        public bool Equals(Money other)
        {
            return
                other != null
                && Currency == other.Currency
                && Value == other.Value;
        }

        #endregion

        #region Comparison

        /// <summary>
        /// Compares this money value to another Money value
        /// </summary>
        /// <param name="other">The object to compare to</param>
        /// <returns>0 if both values are equal, 1 if the val of this instance is greater, -1 if the value of this instance is lesser than other</returns>
        public int CompareTo(Money other)
        {
            // Throws InvalidOperationException when the currencies differ, and
            // NullReferenceException when other is null.
            CheckCurrencies(other);

            return _value.CompareTo(other._value);
        }

        #endregion

        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return _value.ToString(format, formatProvider);
        }

        #endregion

        #region IConvertible Members

        public TypeCode GetTypeCode()
        {
            return TypeCode.Object;
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            // True for any nonzero amount, including negatives.
            return _value != 0;
        }

        public char ToChar(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            // The integral conversions truncate toward zero, so 12.99 gives 12. They throw
            // OverflowException when the amount is outside the target range.
            return (sbyte)_value;
        }

        public byte ToByte(IFormatProvider provider)
        {
            return (byte)_value;
        }

        public short ToInt16(IFormatProvider provider)
        {
            return (short)_value;
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            return (ushort)_value;
        }

        public int ToInt32(IFormatProvider provider)
        {
            return (int)_value;
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            return (uint)_value;
        }

        public long ToInt64(IFormatProvider provider)
        {
            return (long)_value;
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            return (ulong)_value;
        }

        public float ToSingle(IFormatProvider provider)
        {
            return (float)_value;
        }

        public double ToDouble(IFormatProvider provider)
        {
            return (double)_value;
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            return _value;
        }

        public decimal ToDecimal()
        {
            return ToDecimal(null);
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        public string ToString(IFormatProvider provider)
        {
            return _value.ToString(provider);
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IXmlSerializable Members

        // XmlSerializer skips private fields, so the amount and the currency code are written here
        // as "val" and "cur".
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            reader.ReadStartElement();
            _value = XmlConvert.ToDecimal(reader.ReadElementString("val"));
            _currency = new Currency(XmlConvert.ToInt32(reader.ReadElementString("cur")));
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("val", XmlConvert.ToString(_value));
            writer.WriteElementString("cur", XmlConvert.ToString(_currency.IsoNumericCode));
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// Unlike CompareTo(Money), this never throws on mismatched currencies. It orders by
        /// currency first and then by amount, and it sorts null or non-Money objects before this
        /// instance.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
                return 1;

            if (!(obj is Money))
                return 1;

            var other = (Money)obj;

            // The cast to object selects the Currency's non-generic CompareTo.
            var orderByCurrency = Currency.CompareTo((object)other.Currency);

            return orderByCurrency != 0 ? orderByCurrency : _value.CompareTo(other._value);
        }

        #endregion

        #region Operators

        public static explicit operator Money(double value)
        {
            return new Money((decimal)value);
        }

        public static explicit operator Money(decimal value)
        {
            return new Money(value);
        }

        /// <summary>
        /// A null Money converts to zero rather than throwing.
        /// </summary>
        public static implicit operator decimal(Money value)
        {
            if (value == null)
                return decimal.Zero;

            return value.ToDecimal();
        }

        public static Money operator +(Money left, Money right)
        {
            // Money-to-Money arithmetic requires matching currencies. The decimal overloads always
            // keep the left operand's currency.
            CheckCurrencies(left, right);

            return new Money(left._value + right._value, left.Currency);
        }

        public static Money operator +(Money left, decimal right)
        {
            return new Money(left._value + right, left.Currency);
        }

        public static Money operator -(Money value)
        {
            return new Money(-value._value, value._currency);
        }

        public static Money operator -(Money left, Money right)
        {
            CheckCurrencies(left, right);
            // Subtracting is done as adding the negation. Both steps round, but the values are
            // already at two places, so the result is exact.
            return left + -right;
        }

        public static Money operator -(Money left, decimal right)
        {
            return new Money(left._value - right, left.Currency);
        }

        public static Money operator *(Money left, int right)
        {
            return left * (decimal)right;
        }

        public static Money operator *(Money left, double right)
        {
            // Converting a double to decimal throws OverflowException for NaN, infinity or
            // magnitudes beyond the decimal range.
            return left * (decimal)right;
        }

        public static Money operator *(Money left, decimal right)
        {
            return new Money(left._value * right, left.Currency);
        }

        public static Money operator /(Money left, int right)
        {
            return left / (decimal)right;
        }

        public static Money operator /(Money left, double right)
        {
            return left / (decimal)right;
        }

        public static Money operator /(Money left, decimal right)
        {
            // A zero divisor throws DivideByZeroException. The quotient is rounded, so 10.00 / 3
            // gives 3.33.
            return new Money(left._value / right, left.Currency);
        }

        public static bool operator ==(Money left, Money right)
        {
            // ReferenceEquals avoids re-entering this operator when checking for null.
            if (ReferenceEquals(left, null))
                return ReferenceEquals(right, null);

            return left.Equals(right);
        }

        public static bool operator !=(Money left, Money right)
        {
            if (ReferenceEquals(left, null))
                return !ReferenceEquals(right, null);

            return !left.Equals(right);
        }

        public static bool operator >(Money left, Money right)
        {
            // Null orders before every non-null value. Two nulls satisfy >= and <= but not > or <.
            if (ReferenceEquals(left, null))
            {
                return false;
            }

            // The cast routes through the currency-first CompareTo(object), so the ordering
            // operators never throw on mismatched currencies. A null right operand yields 1, so
            // any value is greater than null.
            return left.CompareTo((object)right) > 0;
        }

        public static bool operator <(Money left, Money right)
        {
            if (ReferenceEquals(left, null))
            {
                return ReferenceEquals(right, null) ? false : true;
            }

            return left.CompareTo((object)right) < 0;
        }


        public static bool operator >=(Money left, Money right)
        {
            if (ReferenceEquals(left, null))
            {
                return ReferenceEquals(right, null) ? true : false;
            }

            return left.CompareTo((object)right) >= 0;
        }

        public static bool operator <=(Money left, Money right)
        {
            if (ReferenceEquals(left, null))
            {
                return true;
            }

            return left.CompareTo((object)right) <= 0;
        }

        #endregion

        /// <summary>
        /// The field target keeps subscribers out of serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged(string propertyName = null)
        {
            // Marking dirty before notifying lets handlers observe IsDirty as true.
            SetDirty();
            // Copying to a local keeps the null check and the call on the same delegate if a
            // subscriber detaches in between.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
