/*
 * Holds a mass in kilograms as a decimal, with arithmetic, comparison and equality that act on
 * that number alone. Grams and tonnes come in only by explicit cast, scaled by a thousand. Plain
 * numbers convert implicitly as kilograms, with no scaling.
 */
namespace NStandard.Measures;

public static partial class Weight
{
    public struct kg : IMeasurable<decimal>
    {
        public decimal Value { get; set; }
        public kg(decimal value) { Value = value; }
        public kg(short value) { Value = value; }
        public kg(int value) { Value = value; }
        public kg(long value) { Value = value; }
        public kg(ushort value) { Value = value; }
        public kg(uint value) { Value = value; }
        public kg(ulong value) { Value = value; }
        /// <summary>
        /// Casting a float to decimal throws OverflowException for NaN, infinity or values past the
        /// decimal range, and the implicit float and double conversions below go through here too.
        /// </summary>
        public kg(float value) { Value = (decimal)value; }
        public kg(double value) { Value = (decimal)value; }

        // Syntax

        public static kg operator +(kg left, kg right) => new(left.Value + right.Value);
        public static kg operator -(kg left, kg right) => new(left.Value - right.Value);
        public static kg operator *(kg left, decimal right) => new(left.Value * right);
        public static kg operator /(kg left, decimal right) => new(left.Value / right);
        /// <summary>
        /// Dividing one mass by another gives a plain ratio, e.g. 3 kg / 1.5 kg is 2; a zero
        /// divisor throws DivideByZeroException.
        /// </summary>
        public static decimal operator /(kg left, kg right) => left.Value / right.Value;
        public static bool operator ==(kg left, kg right) => left.Value == right.Value;
        public static bool operator !=(kg left, kg right) => left.Value != right.Value;
        public static bool operator <(kg left, kg right) => left.Value < right.Value;
        public static bool operator <=(kg left, kg right) => left.Value <= right.Value;
        public static bool operator >(kg left, kg right) => left.Value > right.Value;
        public static bool operator >=(kg left, kg right) => left.Value >= right.Value;

        /// <summary>
        /// Grams shrink by a thousand, e.g. 2500 g becomes 2.5 kg.
        /// </summary>
        public static explicit operator kg(g other) => new(other.Value / 1_000M);
        public static explicit operator kg(t other) => new(other.Value * 1_000M);

        // Convert
        public static implicit operator kg(decimal value) => new(value);
        public static implicit operator kg(short value) => new(value);
        /// <summary>
        /// With these in place, kg + 3 compiles as kg + new kg(3), so the bare number is read as
        /// kilograms.
        /// </summary>
        public static implicit operator kg(int value) => new(value);
        public static implicit operator kg(long value) => new(value);
        public static implicit operator kg(ushort value) => new(value);
        public static implicit operator kg(uint value) => new(value);
        public static implicit operator kg(ulong value) => new(value);
        public static implicit operator kg(float value) => new(value);
        public static implicit operator kg(double value) => new(value);

        public override bool Equals(object? obj) => obj is kg other && Value == other.Value;
        /// <summary>
        /// The remainder keeps its fraction and the cast drops it, so 1.2 kg and 1.7 kg both hash
        /// to 1; equal values still hash alike.
        /// </summary>
        public override int GetHashCode() => (int)(Value % int.MaxValue);
        public override string ToString() => $"{Value} kg";
    }
}
