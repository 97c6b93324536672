namespace NStandard.Measures
{
    public static partial class Length
    {
        /// <summary>
        /// Represents a measurement of length in meters.
        /// </summary>
        public struct m : IMeasurable<decimal>
        {
            /// <summary>
            /// Gets or sets the value of the measurement.
            /// </summary>
            public decimal Value { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="m"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public m(decimal value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="m"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public m(short value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="m"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public m(int value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="m"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public m(long value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="m"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public m(ushort value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="m"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public m(uint value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="m"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public m(ulong value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="m"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public m(float value) { Value = (decimal)value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="m"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public m(double value) { Value = (decimal)value; }

            /// <summary>
            /// Adds two measurements of length in meters.
            /// </summary>
            /// <param name="left">The first measurement.</param>
            /// <param name="right">The second measurement.</param>
            /// <returns>The sum of the two measurements.</returns>
            public static m operator +(m left, m right) => new m(left.Value + right.Value);

            /// <summary>
            /// Subtracts the second measurement of length in meters from the first measurement of length in meters.
            /// </summary>
            /// <param name="left">The first measurement.</param>
            /// <param name="right">The second measurement.</param>
            /// <returns>The difference between the two measurements.</returns>
            public static m operator -(m left, m right) => new m(left.Value - right.Value);

            /// <summary>
            /// Multiplies a measurement of length in meters by a scalar value.
            /// </summary>
            /// <param name="left">The measurement of length in meters.</param>
            /// <param name="right">The scalar value.</param>
            /// <returns>The product of the measurement of length in meters and the scalar value.</returns>
            public static m operator *(m left, decimal right) => new m(left.Value * right);

            /// <summary>
            /// Divides a measurement of length in meters by a scalar value.
            /// </summary>
            /// <param name="left">The measurement of length in meters to be divided.</param>
            /// <param name="right">The scalar value to divide by.</param>
            /// <returns>The result of dividing the measurement of length in meters by the scalar value.</returns>
            public static m operator /(m left, decimal right) => new m(left.Value / right);

            /// <summary>
            /// Divides a measurement of length in meters by another measurement of length in meters.
            /// </summary>
            /// <param name="left">The dividend.</param>
            /// <param name="right">The divisor.</param>
            /// <returns>The quotient of the two measurements.</returns>
            public static decimal operator /(m left, m right) => left.Value / right.Value;

            /// <summary>
            /// Determines whether two measurements of length in meters are equal.
            /// </summary>
            /// <param name="left">The first measurement.</param>
            /// <param name="right">The second measurement.</param>
            /// <returns>True if the two measurements are equal, false otherwise.</returns>
            public static bool operator ==(m left, m right) => left.Value == right.Value;

            /// <summary>
            /// Determines whether two measurements of length in meters are not equal.
            /// </summary>
            /// <param name="left">The first measurement of length in meters.</param>
            /// <param name="right">The second measurement of length in meters.</param>
            /// <returns>True if the two measurements are not equal, false otherwise.</returns>
            public static bool operator !=(m left, m right) => left.Value != right.Value;

            /// <summary>
            /// Determines whether one measurement of length in meters is less than another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left measurement is less than the right measurement, false otherwise.</returns>
            public static bool operator <(m left, m right) => left.Value < right.Value;

            /// <summary>
            /// Determines whether one measurement of length in meters is less than or equal to another.
            /// </summary>
            /// <param name="left">The first measurement.</param>
            /// <param name="right">The second measurement.</param>
            /// <returns>True if the first measurement is less than or equal to the second measurement, false otherwise.</returns>
            public static bool operator <=(m left, m right) => left.Value <= right.Value;

            /// <summary>
            /// Determines whether one measurement of length in meters is greater than another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left measurement is greater than the right measurement, false otherwise.</returns>
            public static bool operator >(m left, m right) => left.Value > right.Value;

            /// <summary>
            /// Determines whether one measurement of length in meters is greater than or equal to another.
            /// </summary>
            /// <param name="left">The first measurement.</param>
            /// <param name="right">The second measurement.</param>
            /// <returns>True if the first measurement is greater than or equal to the second measurement, false otherwise.</returns>
            public static bool operator >=(m left, m right) => left.Value >= right.Value;

            /// <summary>
            /// Converts a value from the specified unit to meters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in meters.</returns>
            public static explicit operator m(mm other) => new m(other.Value / 1000);

            /// <summary>
            /// Converts a value from the specified unit to meters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in meters.</returns>
            public static explicit operator m(cm other) => new m(other.Value / 100);

            /// <summary>
            /// Converts a value from the specified unit to meters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in meters.</returns>
            public static explicit operator m(dm other) => new m(other.Value / 10);

            /// <summary>
            /// Converts a value from the specified unit to meters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in meters.</returns>
            public static explicit operator m(km other) => new m(other.Value * 1000);

            // Implicit conversion
            public static implicit operator m(decimal value) => new m(value);
            /// <summary>
            /// This and the following lines turn a plain number into metres unchanged, so m x = 3;
            /// means 3 metres, not a value in any other unit.
            /// </summary>
            public static implicit operator m(short value) => new m(value);
            /// <summary>
            /// An int converts to decimal exactly.
            /// </summary>
            public static implicit operator m(int value) => new m(value);
            /// <summary>
            /// A long converts to decimal exactly.
            /// </summary>
            public static implicit operator m(long value) => new m(value);
            /// <summary>
            /// A ushort converts to decimal exactly.
            /// </summary>
            public static implicit operator m(ushort value) => new m(value);
            /// <summary>
            /// A uint converts to decimal exactly.
            /// </summary>
            public static implicit operator m(uint value) => new m(value);
            /// <summary>
            /// Any ulong fits decimal's integer range, so the stored metres are exact.
            /// </summary>
            public static implicit operator m(ulong value) => new m(value);
            /// <summary>
            /// The cast throws OverflowException for NaN, infinity or out-of-range magnitudes, and
            /// keeps about 7 significant digits. For example, 1.23456789f is stored as about
            /// 1.234568.
            /// </summary>
            public static implicit operator m(float value) => new m(value);
            /// <summary>
            /// The cast throws OverflowException for NaN, infinity, or values beyond decimal's
            /// range of about 7.9e28, and rounds to about 15 significant digits. Tiny values can
            /// become 0.
            /// </summary>
            public static implicit operator m(double value) => new m(value);

            /// <summary>
            /// Determines whether the specified object is equal to the current object.
            /// </summary>
            /// <param name="obj">The object to compare with the current object.</param>
            /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
            public override bool Equals(object obj)
            {
                // A boxed value of another length unit never matches, even if it stands for the
                // same length. Null also returns false.
                if (obj is not m other) return false;

                // Decimal equality is by value, not scale. For example, (m)new mm(1000) holds 1
                // and equals new m(1).
                return Value == other.Value;
            }

            /// <summary>
            /// Serves as a hash function for a particular type.
            /// </summary>
            /// <returns>A hash code for the current object.</returns>
            public override int GetHashCode()
            {
                // The integer part modulo int.MaxValue becomes the hash, so 0.2 m and 0.9 m both
                // hash to 0. That is acceptable because equal values still get equal hashes. The
                // cast never overflows, because the remainder's magnitude is always below
                // int.MaxValue.
                return (int)(Value % int.MaxValue);
            }

            /// <summary>
            /// Returns a string that represents the current object.
            /// </summary>
            /// <returns>A string that represents the current object.</returns>
            public override string ToString()
            {
                // The output follows the current culture and the stored scale. For example, (m)new
                // cm(150) holds 1.5 and prints "1.5 m", or "1,5 m" under a comma culture.
                return $"{Value} m";
            }
        }
    }
}
