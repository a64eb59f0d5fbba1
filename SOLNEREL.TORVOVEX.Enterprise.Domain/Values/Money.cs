/*
 * Wraps a decimal amount, formats it through the currency converter when printed, and converts
 * implicitly to and from decimal, so callers can pass either form.
 */
using SOLNEREL.TORVOVEX.Enterprise.CrossCutting.ValueConverters;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Values
{
    public class Money
    {
        private decimal _value { get; set; }

        /// <summary>
        /// The amount defaults to 0 when none is given.
        /// </summary>
        public Money(decimal value = 0)
        {
            _value = value;
        }

        public decimal Value
        {
            get { return _value; }
            set
            {
                if (_value == value) return;

                _value = value;
            }
        }

        public override string ToString()
        {
            return CurrencyConverter.DecimalToCurrencyString(Value);
        }

        public static implicit operator Money(decimal value)
        {
            return new Money(value);
        }

        /// <summary>
        /// Converting a null Money throws NullReferenceException.
        /// </summary>
        public static implicit operator decimal(Money money)
        {
            return money.Value;
        }
    }
}
