namespace NStandard.Measures
{
    public static partial class Length
    {
        /// <summary>
        /// Represents a measurement of length in centimeters.
        /// </summary>
        public struct cm : IMeasurable<decimal>
        {
            /// <summary>
            /// Gets or sets the value of the measurement.
            /// </summary>
            public decimal Value { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="cm"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public cm(decimal value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="cm"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public cm(short value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="cm"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public cm(int value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="cm"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public cm(long value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="cm"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public cm(ushort value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="cm"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public cm(uint value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="cm"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public cm(ulong value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="cm"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public cm(float value) { Value = (decimal)value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="cm"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public cm(double value) { Value = (decimal)value; }

            /// <summary>
            /// Adds two measurements of length in centimeters.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>The sum of the two measurements.</returns>
            public static cm operator +(cm left, cm right) => new cm(left.Value + right.Value);

            /// <summary>
            /// Subtracts two measurements of length in centimeters.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>The difference between the two measurements.</returns>
            public static cm operator -(cm left, cm right) => new cm(left.Value - right.Value);

            /// <summary>
            /// Multiplies a measurement of length in centimeters by a scalar value.
            /// </summary>
            /// <param name="left">The measurement operand.</param>
            /// <param name="right">The scalar operand.</param>
            /// <returns>The product of the measurement and the scalar value.</returns>
            public static cm operator *(cm left, decimal right) => new cm(left.Value * right);

            /// <summary>
            /// Divides a measurement of length in centimeters by a scalar value.
            /// </summary>
            /// <param name="left">The measurement operand.</param>
            /// <param name="right">The scalar operand.</param>
            /// <returns>The quotient of the measurement and the scalar value.</returns>
            public static cm operator /(cm left, decimal right) => new cm(left.Value / right);

            /// <summary>
            /// Divides a measurement of length in centimeters by another measurement of length in centimeters.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>The quotient of the two measurements.</returns>
            public static decimal operator /(cm left, cm right) => left.Value / right.Value;

            /// <summary>
            /// Checks whether two measurements of length in centimeters are equal.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns><c>true</c> if the two measurements are equal; otherwise, <c>false</c>.</returns>
            public static bool operator ==(cm left, cm right) => left.Value == right.Value;

            /// <summary>
            /// Checks whether two measurements of length in centimeters are not equal.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns><c>true</c> if the two measurements are not equal; otherwise, <c>false</c>.</returns>
            public static bool operator !=(cm left, cm right) => left.Value != right.Value;

            /// <summary>
            /// Checks whether one measurement of length in centimeters is less than another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns><c>true</c> if the left measurement is less than the right measurement; otherwise, <c>false</c>.</returns>
            public static bool operator <(cm left, cm right) => left.Value < right.Value;

            /// <summary>
            /// Checks whether one measurement of length in centimeters is less than or equal to another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns><c>true</c> if the left measurement is less than or equal to the right measurement; otherwise, <c>false</c>.</returns>
            public static bool operator <=(cm left, cm right) => left.Value <= right.Value;

            /// <summary>
            /// Checks whether one measurement of length in centimeters is greater than another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns><c>true</c> if the left measurement is greater than the right measurement; otherwise, <c>false</c>.</returns>
            public static bool operator >(cm left, cm right) => left.Value > right.Value;

            /// <summary>
            /// Checks whether one measurement of length in centimeters is greater than or equal to another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns><c>true</c> if the left measurement is greater than or equal to the right measurement; otherwise, <c>false</c>.</returns>
            public static bool operator >=(cm left, cm right) => left.Value >= right.Value;

            /// <summary>
            /// Converts a value from the specified unit to centimeters.
            /// </summary>
            /// <param name="other">The value to convert.</param>
            /// <returns>The value converted to centimeters.</returns>
            public static explicit operator cm(mm other) => new cm(other.Value / 10);

            /// <summary>
            /// Converts a value from the specified unit to centimeters.
            /// </summary>
            /// <param name="other">The value to convert.</param>
            /// <returns>The value converted to centimeters.</returns>
            public static explicit operator cm(dm other) => new cm(other.Value * 10);

            /// <summary>
            /// Converts a value from the specified unit to centimeters.
            /// </summary>
            /// <param name="other">The value to convert.</param>
            /// <returns>The value converted to centimeters.</returns>
            public static explicit operator cm(m other) => new cm(other.Value * 100);

            /// <summary>
            /// Converts a value from the specified unit to centimeters.
            /// </summary>
            /// <param name="other">The value to convert.</param>
            /// <returns>The value converted to centimeters.</returns>
            public static explicit operator cm(km other) => new cm(other.Value * 100000);

            // Implicit conversion
            /// <summary>
            /// Converts the specified decimal value to a measurement in centimeters.
            /// </summary>
            /// <param name="value">The decimal value to convert.</param>
            /// <returns>The measurement in centimeters.</returns>
            public static implicit operator cm(decimal value) => new cm(value);

            /// <summary>
            /// Converts the specified short value to a measurement in centimeters.
            /// </summary>
            /// <param name="value">The short value to convert.</param>
            /// <returns>The measurement in centimeters.</returns>
            public static implicit operator cm(short value) => new cm(value);

            /// <summary>
            /// Converts the specified int value to a measurement in centimeters.
            /// </summary>
            /// <param name="value">The int value to convert.</param>
            /// <returns>The measurement in centimeters.</returns>
            public static implicit operator cm(int value) => new cm(value);

            /// <summary>
            /// Converts the specified long value to a measurement in centimeters.
            /// </summary>
            /// <param name="value">The long value to convert.</param>
            /// <returns>The measurement in centimeters.</returns>
            public static implicit operator cm(long value) => new cm(value);

            /// <summary>
            /// Converts the specified ushort value to a measurement in centimeters.
            /// </summary>
            /// <param name="value">The ushort value to convert.</param>
            /// <returns>The measurement in centimeters.</returns>
            public static implicit operator cm(ushort value) => new cm(value);

            /// <summary>
            /// Converts the specified uint value to a measurement in centimeters.
            /// </summary>
            /// <param name="value">The uint value to convert.</param>
            /// <returns>The measurement in centimeters.</returns>
            public static implicit operator cm(uint value) => new cm(value);

            /// <summary>
            /// Converts the specified ulong value to a measurement in centimeters.
            /// </summary>
            /// <param name="value">The ulong value to convert.</param>
            /// <returns>The measurement in centimeters.</returns>
            public static implicit operator cm(ulong value) => new cm(value);

            /// <summary>
            /// Converts the specified float value to a measurement in centimeters.
            /// </summary>
            /// <param name="value">The float value to convert.</param>
            /// <returns>The measurement in centimeters.</returns>
            public static implicit operator cm(float value) => new cm(value);

            /// <summary>
            /// Converts the specified double value to a measurement in centimeters.
            /// </summary>
            /// <param name="value">The double value to convert.</param>
            /// <returns>The measurement in centimeters.</returns>
            public static implicit operator cm(double value) => new cm(value);

            /// <summary>
            /// Determines whether the specified object is equal to the current object.
            /// </summary>
            /// <param name="obj">The object to compare with the current object.</param>
            /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
            public override bool Equals(object obj)
            {
                // Only a boxed cm can match. A boxed mm, dm, m or km of the same physical length
                // compares unequal, and null returns false. To compare across units, convert
                // explicitly first, for example (cm)someMm.
                if (obj is not cm other) return false;

                // Decimal comparison ignores trailing zeros, so 2.0 cm and 2.00 cm are equal. This
                // matches operator == and the hash below, which must agree for dictionary and set
                // lookups.
                return Value == other.Value;
            }

            /// <summary>
            /// Serves as a hash function for a particular type.
            /// </summary>
            /// <returns>A hash code for the current object.</returns>
            public override int GetHashCode()
            {
                // The hash is the integer part of the value modulo int.MaxValue, with the fraction
                // dropped by the cast. For example, 3.9 cm gives 3 and -3.9 cm gives -3, so all
                // values between 3 and 4 share one bucket. Because the remainder is always smaller
                // in magnitude than int.MaxValue, the cast cannot overflow, even for
                // decimal.MaxValue.
                return (int)(Value % int.MaxValue);
            }

            /// <summary>
            /// Converts the value of the current instance to its equivalent string representation, using centimeters as the unit of measurement.
            /// </summary>
            /// <returns>The string representation of the current value, with centimeters as the unit of measurement.</returns>
            public override string ToString()
            {
                // Current-culture formatting applies, and the decimal keeps its scale. A value
                // produced by (cm)new mm(15), which is 15 / 10, prints as "1.5 cm". Output can
                // vary by culture, for example "1,5 cm".
                return $"{Value} cm";
            }
        }
    }
}
