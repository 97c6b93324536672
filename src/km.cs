namespace NStandard.Measures
{
    public static partial class Length
    {
        /// <summary>
        /// Represents a measurement of length in kilometers.
        /// </summary>
        public struct km : IMeasurable<decimal>
        {
            /// <summary>
            /// Gets or sets the value of the measurement.
            /// </summary>
            public decimal Value { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="km"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public km(decimal value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="km"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public km(short value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="km"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public km(int value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="km"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public km(long value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="km"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public km(ushort value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="km"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public km(uint value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="km"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public km(ulong value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="km"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public km(float value) { Value = (decimal)value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="km"/> struct with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public km(double value) { Value = (decimal)value; }

            /// <summary>
            /// Adds two measurements of length in kilometers.
            /// </summary>
            /// <param name="left">The left measurement.</param>
            /// <param name="right">The right measurement.</param>
            /// <returns>The sum of the two measurements.</returns>
            public static km operator +(km left, km right) => new km(left.Value + right.Value);

            /// <summary>
            /// Subtracts one measurement of length in kilometers from another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>The difference between the two measurements.</returns>
            public static km operator -(km left, km right) => new km(left.Value - right.Value);

            /// <summary>
            /// Multiplies a measurement of length in kilometers by a scalar value.
            /// </summary>
            /// <param name="left">The measurement of length in kilometers.</param>
            /// <param name="right">The scalar value.</param>
            /// <returns>The product of the measurement of length and the scalar value.</returns>
            public static km operator *(km left, decimal right) => new km(left.Value * right);

            /// <summary>
            /// Divides a measurement of length in kilometers by a scalar value.
            /// </summary>
            /// <param name="left">The measurement of length in kilometers to be divided.</param>
            /// <param name="right">The scalar value to divide by.</param>
            /// <returns>The result of dividing the measurement of length in kilometers by the scalar value.</returns>
            public static km operator /(km left, decimal right) => new km(left.Value / right);

            /// <summary>
            /// Divides a measurement of length in kilometers by another measurement of length in kilometers.
            /// </summary>
            /// <param name="left">The dividend.</param>
            /// <param name="right">The divisor.</param>
            /// <returns>The quotient of the division.</returns>
            public static decimal operator /(km left, km right) => left.Value / right.Value;

            /// <summary>
            /// Determines whether two measurements of length in kilometers are equal.
            /// </summary>
            /// <param name="left">The first measurement to compare.</param>
            /// <param name="right">The second measurement to compare.</param>
            /// <returns>True if the two measurements are equal, false otherwise.</returns>
            public static bool operator ==(km left, km right) => left.Value == right.Value;

            /// <summary>
            /// Determines whether two instances of the <see cref="km"/> struct are not equal.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>true if the two instances are not equal; otherwise, false.</returns>
            public static bool operator !=(km left, km right) => left.Value != right.Value;

            /// <summary>
            /// Determines whether one measurement of length in kilometers is less than another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left operand is less than the right operand, false otherwise.</returns>
            public static bool operator <(km left, km right) => left.Value < right.Value;

            /// <summary>
            /// Determines whether one measurement of length in kilometers is less than or equal to another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left operand is less than or equal to the right operand, false otherwise.</returns>
            public static bool operator <=(km left, km right) => left.Value <= right.Value;

            /// <summary>
            /// Determines whether one measurement of length in kilometers is greater than another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left operand is greater than the right operand, false otherwise.</returns>
            public static bool operator >(km left, km right) => left.Value > right.Value;

            /// <summary>
            /// Determines whether one measurement of length in kilometers is greater than or equal to another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left operand is greater than or equal to the right operand, false otherwise.</returns>
            public static bool operator >=(km left, km right) => left.Value >= right.Value;

            /// <summary>
            /// Converts a value from the specified unit to kilometers.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in kilometers.</returns>
            public static explicit operator km(mm other) => new km(other.Value / 1000000);

            /// <summary>
            /// Converts a value from the specified unit to kilometers.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in kilometers.</returns>
            public static explicit operator km(cm other) => new km(other.Value / 100000);

            /// <summary>
            /// Converts a value from the specified unit to kilometers.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in kilometers.</returns>
            public static explicit operator km(dm other) => new km(other.Value / 10000);

            /// <summary>
            /// Converts a value from the specified unit to kilometers.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in kilometers.</returns>
            public static explicit operator km(m other) => new km(other.Value / 1000);

            // Implicit conversion
            /// <summary>
            /// Converts the value of a specified decimal to a kilometer value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The kilometer value.</returns>
            public static implicit operator km(decimal value) => new km(value);

            /// <summary>
            /// Converts the value of a specified short integer to a kilometer value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The kilometer value.</returns>
            public static implicit operator km(short value) => new km(value);

            /// <summary>
            /// Converts the value of a specified integer to a kilometer value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The kilometer value.</returns>
            public static implicit operator km(int value) => new km(value);

            /// <summary>
            /// Converts the value of a specified long integer to a kilometer value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The kilometer value.</returns>
            public static implicit operator km(long value) => new km(value);

            /// <summary>
            /// Converts the value of a specified unsigned short integer to a kilometer value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The kilometer value.</returns>
            public static implicit operator km(ushort value) => new km(value);

            /// <summary>
            /// Converts the value of a specified unsigned integer to a kilometer value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The kilometer value.</returns>
            public static implicit operator km(uint value) => new km(value);

            /// <summary>
            /// Converts the value of a specified unsigned long integer to a kilometer value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The kilometer value.</returns>
            public static implicit operator km(ulong value) => new km(value);

            /// <summary>
            /// Converts the value of a specified float to a kilometer value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The kilometer value.</returns>
            public static implicit operator km(float value) => new km(value);

            /// <summary>
            /// Converts the value of a specified double to a kilometer value.
            /// </summary>
            /// <param name="value">The value to convert.</param>
            /// <returns>The kilometer value.</returns>
            public static implicit operator km(double value) => new km(value);

            /// <summary>
            /// Determines whether the specified object is equal to the current object.
            /// </summary>
            /// <param name="obj">The object to compare with the current object.</param>
            /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
            public override bool Equals(object obj)
            {
                // Only a boxed km is accepted. Null returns false, and so does a boxed m holding
                // 1000, even though it is the same length as 1 km.
                if (obj is not km other) return false;

                // Scale does not affect equality. (km)new m(1500) stores 1.5 and equals new
                // km(1.50m). This stays in step with operator == and with GetHashCode.
                return Value == other.Value;
            }

            /// <summary>
            /// Serves as a hash function for a particular type.
            /// </summary>
            /// <returns>A hash code for the current object.</returns>
            public override int GetHashCode()
            {
                // The hash keeps only the integer part of the value modulo int.MaxValue. Many
                // small kilometre values share a hash, for example 0.001 km and 0.999 km both hash
                // to 0, so hash-based collections with many sub-kilometre values see collisions.
                // The remainder's magnitude is always below int.MaxValue, so the cast does not
                // overflow.
                return (int)(Value % int.MaxValue);
            }

            /// <summary>
            /// Converts the value of the current instance to its equivalent string representation, using kilometers as the unit of measurement.
            /// </summary>
            /// <returns>The string representation of the current value, with kilometers as the unit of measurement.</returns>
            public override string ToString()
            {
                // The value is formatted with the current culture and the stored scale. A value
                // converted from 2500 m holds 2.5 and prints "2.5 km". Division such as (km)new
                // mm(1) keeps the exact quotient 0.000001 rather than rounding it away.
                return $"{Value} km";
            }
        }
    }
}
