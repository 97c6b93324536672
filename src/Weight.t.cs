/*
 * Holds a mass in tonnes as a decimal, with the same arithmetic, comparison and equality as the
 * other mass types, all on the number alone. Grams and kilograms come in only by explicit cast,
 * divided by a million or a thousand. Plain numbers convert implicitly and are read as tonnes.
 */
namespace NStandard.Measures;

public static partial class Weight
{
    public struct t : IMeasurable<decimal>
    {
        public decimal Value { get; set; }
        public t(decimal value) { Value = value; }
        public t(short value) { Value = value; }
        public t(int value) { Value = value; }
        public t(long value) { Value = value; }
        public t(ushort value) { Value = value; }
        public t(uint value) { Value = value; }
        public t(ulong value) { Value = value; }
        public t(float value) { Value = (decimal)value; }
        /// <summary>
        /// A double that is NaN, infinite or past the decimal range makes this cast throw
        /// OverflowException.
        /// </summary>
        public t(double value) { Value = (decimal)value; }

        // Syntax

        public static t operator +(t left, t right) => new(left.Value + right.Value);
        public static t operator -(t left, t right) => new(left.Value - right.Value);
        public static t operator *(t left, decimal right) => new(left.Value * right);
        public static t operator /(t left, decimal right) => new(left.Value / right);
        /// <summary>
        /// The result is a unitless ratio, e.g. 6 t / 4 t is 1.5; a zero divisor throws
        /// DivideByZeroException.
        /// </summary>
        public static decimal operator /(t left, t right) => left.Value / right.Value;
        public static bool operator ==(t left, t right) => left.Value == right.Value;
        public static bool operator !=(t left, t right) => left.Value != right.Value;
        public static bool operator <(t left, t right) => left.Value < right.Value;
        public static bool operator <=(t left, t right) => left.Value <= right.Value;
        public static bool operator >(t left, t right) => left.Value > right.Value;
        public static bool operator >=(t left, t right) => left.Value >= right.Value;

        // Convert
        public static explicit operator t(g other) => new(other.Value / 1_000_000M);
        /// <summary>
        /// 250 kg divided by a thousand gives 0.25 t, and the gram cast gives the same from 250000
        /// g by dividing by a million.
        /// </summary>
        public static explicit operator t(kg other) => new(other.Value / 1_000M);

        public static implicit operator t(decimal value) => new(value);
        public static implicit operator t(short value) => new(value);
        public static implicit operator t(int value) => new(value);
        public static implicit operator t(long value) => new(value);
        public static implicit operator t(ushort value) => new(value);
        public static implicit operator t(uint value) => new(value);
        public static implicit operator t(ulong value) => new(value);
        public static implicit operator t(float value) => new(value);
        public static implicit operator t(double value) => new(value);

        /// <summary>
        /// Decimal equality ignores trailing zeros, so 1.0 t equals 1.00 t, though ToString prints
        /// each with its own scale.
        /// </summary>
        public override bool Equals(object? obj) => obj is t other && Value == other.Value;
        /// <summary>
        /// Truncation keeps equal values hashing alike, but negative masses give negative hashes
        /// and fractions are dropped, e.g. 2.9 t hashes to 2.
        /// </summary>
        public override int GetHashCode() => (int)(Value % int.MaxValue);
        public override string ToString() => $"{Value} t";
    }
}
