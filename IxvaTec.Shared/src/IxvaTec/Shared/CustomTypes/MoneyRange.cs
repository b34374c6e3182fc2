/*
 * Holds a range of amounts in one currency. An upper bound that was never set reads as the lower
 * bound, so a range can stand for a single amount. Whether the upper bound is set is kept through
 * cloning, and ToString uses it to choose between one amount and a min–max pair. Ranges order by
 * currency, then lower bound, then upper bound.
 */
using System;
using System.Xml.Serialization;

namespace IxvaTec.Shared.CustomTypes
{
    /// <summary>
    /// Диапазон значений в деньгах
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "http://cashdesk.example/CustomTypes/")]
    public class MoneyRange : ICloneable, IComparable
    {
        /// <summary>
        /// Нижняя граница диапазона
        /// </summary>
        public decimal MinValue { get; set; }

        /// <summary>
        /// Null until MaxValue is set; the setter takes a plain decimal, so it cannot be reset to
        /// null.
        /// </summary>
        private decimal? _maxValue;

        /// <summary>
        /// Верхняя граница диапазона
        /// </summary>
        public decimal MaxValue
        {
            get
            {
                return _maxValue.HasValue ? _maxValue.Value : MinValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        /// <summary>
        /// Денежная единица измерения
        /// </summary>
        public Currency Currency { get; set; }

        public MoneyRange()
        {

        }

        /// <summary>
        /// Leaves the upper bound unset, so MaxValue follows later changes to MinValue: built with
        /// 5, then MinValue set to 8, MaxValue reads 8.
        /// </summary>
        public MoneyRange(decimal value, Currency currency)
        {
            this.MinValue = value;
            this.Currency = currency;
        }

        public MoneyRange(decimal minValue, decimal maxValue, Currency currency)
        {
            this.MinValue = minValue;
            this.MaxValue = maxValue;
            this.Currency = currency;
        }

        /// <summary>
        /// Нижняя граница диапазона
        /// </summary>
        public Money GetMinValueAsMoney()
        {
            return new Money(this.MinValue, this.Currency);
        }

        /// <summary>
        /// Верхняя граница диапазона
        /// </summary>
        public Money GetMaxValueAsMoney()
        {
            return new Money(this.MaxValue, this.Currency);
        }

        #region helpers

        public string ToString(bool simple)
        {
            // The range form uses Currency as the format provider for the C format.
            return simple
                ? this.GetMinValueAsMoney().ToString()
                : string.Format(this.Currency, "{0:C} - {1:C}", this.MinValue, this.MaxValue);
        }

        public override string ToString()
        {
            // Uses the single form when the upper bound is unset or equals the lower one: 5–5
            // prints one amount, 5–7 prints both.
            return this.ToString((_maxValue.HasValue && (this.MinValue == this.MaxValue)) || !_maxValue.HasValue);
        }

        public object Clone()
        {
            Currency clonedCurrency = Currency.DeepCopy(this.Currency);

            // Choosing the constructor by whether the upper bound is set keeps an unset bound
            // unset in the copy.
            return _maxValue.HasValue ? new MoneyRange(this.MinValue, this.MaxValue, clonedCurrency) : new MoneyRange(this.MinValue, clonedCurrency);
        }

        public int CompareTo(object obj)
        {
            // Null, or an object that is not a MoneyRange, counts as smaller than this range.
            if (obj == null)
                return 1;

            MoneyRange money = obj as MoneyRange;

            if (money == null)
                return 1;

            int comparedCurrency = this.Currency.CompareTo(money.Currency);

            if (comparedCurrency != 0)
                return comparedCurrency;

            int comparedMin = this.MinValue.CompareTo(money.MinValue);
            // MaxValue includes the fallback, so an unset upper bound compares as the lower bound.
            return comparedMin != 0 ? comparedMin : this.MaxValue.CompareTo(money.MaxValue);
        }

        #endregion
    }
}
