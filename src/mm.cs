namespace NStandard.Measures
{
    public static partial class Length
    {
        /// <summary>
        /// Represents a measurement of length in millimeters.
        /// </summary>
        public struct mm : IMeasurable<decimal>
        {
            /// <summary>
            /// Gets or sets the value of the measurement.
            /// </summary>
            public decimal Value { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="mm"/> struct with the specified value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public mm(decimal value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="mm"/> struct with the specified value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public mm(short value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="mm"/> struct with the specified value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public mm(int value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="mm"/> struct with the specified value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public mm(long value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="mm"/> struct with the specified value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public mm(ushort value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="mm"/> struct with the specified value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public mm(uint value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="mm"/> struct with the specified value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public mm(ulong value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="mm"/> struct with the specified value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public mm(float value) { Value = (decimal)value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="mm"/> struct with the specified value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public mm(double value) { Value = (decimal)value; }

            /// <summary>
            /// Adds two measurements of length in millimeters.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>The sum of the two measurements.</returns>
            public static mm operator +(mm left, mm right) => new mm(left.Value + right.Value);

            /// <summary>
            /// Subtracts one measurement of length in millimeters from another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>The difference between the two measurements.</returns>
            public static mm operator -(mm left, mm right) => new mm(left.Value - right.Value);

            /// <summary>
            /// Multiplies a measurement of length in millimeters by a scalar value.
            /// </summary>
            /// <param name="left">The measurement operand.</param>
            /// <param name="right">The scalar operand.</param>
            /// <returns>The product of the measurement and the scalar value.</returns>
            public static mm operator *(mm left, decimal right) => new mm(left.Value * right);

            /// <summary>
            /// Divides a measurement of length in millimeters by a scalar value.
            /// </summary>
            /// <param name="left">The measurement operand.</param>
            /// <param name="right">The scalar operand.</param>
            /// <returns>The quotient of the measurement and the scalar value.</returns>
            public static mm operator /(mm left, decimal right) => new mm(left.Value / right);

            /// <summary>
            /// Divides a measurement of length in millimeters by another measurement of length in millimeters.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>The quotient of the two measurements.</returns>
            public static decimal operator /(mm left, mm right) => left.Value / right.Value;

            /// <summary>
            /// Determines whether two measurements of length in millimeters are equal.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the two measurements are equal; otherwise, false.</returns>
            public static bool operator ==(mm left, mm right) => left.Value == right.Value;

            /// <summary>
            /// Determines whether two measurements of length in millimeters are not equal.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the two measurements are not equal; otherwise, false.</returns>
            public static bool operator !=(mm left, mm right) => left.Value != right.Value;

            /// <summary>
            /// Determines whether one measurement of length in millimeters is less than another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left measurement is less than the right measurement; otherwise, false.</returns>
            public static bool operator <(mm left, mm right) => left.Value < right.Value;

            /// <summary>
            /// Determines whether one measurement of length in millimeters is less than or equal to another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left measurement is less than or equal to the right measurement; otherwise, false.</returns>
            public static bool operator <=(mm left, mm right) => left.Value <= right.Value;

            /// <summary>
            /// Determines whether one measurement of length in millimeters is greater than another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left measurement is greater than the right measurement; otherwise, false.</returns>
            public static bool operator >(mm left, mm right) => left.Value > right.Value;

            /// <summary>
            /// Determines whether one measurement of length in millimeters is greater than or equal to another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left measurement is greater than or equal to the right measurement; otherwise, false.</returns>
            public static bool operator >=(mm left, mm right) => left.Value >= right.Value;

            /// <summary>
            /// Converts a value from the specified unit to millimeters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in millimeters.</returns>
            public static explicit operator mm(cm other) => new mm(other.Value * 10);

            /// <summary>
            /// Converts a value from the specified unit to millimeters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in millimeters.</returns>
            public static explicit operator mm(dm other) => new mm(other.Value * 100);

            /// <summary>
            /// Converts a value from the specified unit to millimeters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in millimeters.</returns>
            public static explicit operator mm(m other) => new mm(other.Value * 1000);

            /// <summary>
            /// Converts a value from the specified unit to millimeters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in millimeters.</returns>
            public static explicit operator mm(km other) => new mm(other.Value * 1000000);

            // Implicit conversion
            /// <summary>
            /// Converts the value of a specified decimal to a millimeter value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The millimeter value.</returns>
            public static implicit operator mm(decimal value) => new mm(value);

            /// <summary>
            /// Converts the value of a specified short integer to a millimeter value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The millimeter value.</returns>
            public static implicit operator mm(short value) => new mm(value);

            /// <summary>
            /// Converts the value of a specified integer to a millimeter value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The millimeter value.</returns>
            public static implicit operator mm(int value) => new mm(value);

            /// <summary>
            /// Converts the value of a specified long integer to a millimeter value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The millimeter value.</returns>
            public static implicit operator mm(long value) => new mm(value);

            /// <summary>
            /// Converts the value of a specified unsigned short integer to a millimeter value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The millimeter value.</returns>
            public static implicit operator mm(ushort value) => new mm(value);

            /// <summary>
            /// Converts the value of a specified unsigned integer to a millimeter value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The millimeter value.</returns>
            public static implicit operator mm(uint value) => new mm(value);

            /// <summary>
            /// Converts the value of a specified unsigned long integer to a millimeter value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The millimeter value.</returns>
            public static implicit operator mm(ulong value) => new mm(value);

            /// <summary>
            /// Converts the value of a specified float to a millimeter value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The millimeter value.</returns>
            public static implicit operator mm(float value) => new mm(value);

            /// <summary>
            /// Converts the value of a specified double to a millimeter value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The millimeter value.</returns>
            public static implicit operator mm(double value) => new mm(value);

            /// <summary>
            /// Determines whether the specified object is equal to the current object.
            /// </summary>
            /// <param name="obj">The object to compare with the current object.</param>
            /// <returns>True if the specified object is equal to the current object; otherwise, false.</returns>
            public override bool Equals(object obj)
            {
                // Only a boxed mm can match, so a boxed cm, dm, m or km that stands for the same
                // physical length still compares unequal here, and a null argument returns false.
                // Convert explicitly first when lengths in different units must be compared.
                if (obj is not mm other) return false;

                // Decimal equality is by numeric value and ignores scale, so 1.0 mm equals 1.00 mm
                // even though ToString prints them differently. This must stay consistent with
                // operator == and with GetHashCode.
                return Value == other.Value;
            }

            /// <summary>
            /// Serves as a hash function for a particular type.
            /// </summary>
            /// <returns>The hash code for the current object.</returns>
            public override int GetHashCode()
            {
                // The remainder keeps the fraction and the sign, and the int cast truncates toward
                // zero. For example, 12.7 hashes to 12 and -12.7 hashes to -12. Values that differ
                // only in their fraction, such as 12.2 and 12.7, share a hash. The remainder's
                // magnitude is always below int.MaxValue, so the cast never overflows. Equal
                // values with different scales, such as 5.0 and 5.00, give the same hash, which
                // keeps this consistent with Equals.
                return (int)(Value % int.MaxValue);
            }

            /// <summary>
            /// Converts the value of the current millimeter object to its equivalent string representation.
            /// </summary>
            /// <returns>The string representation of the value of the current millimeter object.</returns>
            public override string ToString()
            {
                // The number is formatted with the current culture and keeps the decimal's own
                // scale. For example, 1.50 prints as "1.50 mm", or "1,50 mm" under a culture that
                // uses a comma separator. Do not parse this text back with a fixed culture.
                return $"{Value} mm";
            }
        }
    }
}
