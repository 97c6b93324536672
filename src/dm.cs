namespace NStandard.Measures
{
    public static partial class Length
    {
        /// <summary>
        /// Represents a measurement of length in decimeters.
        /// </summary>
        public struct dm : IMeasurable<decimal>
        {
            /// <summary>
            /// Gets or sets the value of the measurement.
            /// </summary>
            public decimal Value { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="dm"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public dm(decimal value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="dm"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public dm(short value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="dm"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public dm(int value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="dm"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public dm(long value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="dm"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public dm(ushort value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="dm"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public dm(uint value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="dm"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public dm(ulong value) { Value = value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="dm"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public dm(float value) { Value = (decimal)value; }

            /// <summary>
            /// Initializes a new instance of the <see cref="dm"/> structure with the given value.
            /// </summary>
            /// <param name="value">The value of the measurement.</param>
            public dm(double value) { Value = (decimal)value; }

            /// <summary>
            /// Adds two measurements of length in decimeters.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>The sum of the two measurements.</returns>
            public static dm operator +(dm left, dm right) => new dm(left.Value + right.Value);

            /// <summary>
            /// Subtracts one measurement of length in decimeters from another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>The difference between the two measurements.</returns>
            public static dm operator -(dm left, dm right) => new dm(left.Value - right.Value);

            /// <summary>
            /// Multiplies a measurement of length in decimeters by a scalar value.
            /// </summary>
            /// <param name="left">The measurement operand.</param>
            /// <param name="right">The scalar operand.</param>
            /// <returns>The product of the measurement and the scalar value.</returns>
            public static dm operator *(dm left, decimal right) => new dm(left.Value * right);

            /// <summary>
            /// Divides a measurement of length in decimeters by a scalar value.
            /// </summary>
            /// <param name="left">The measurement operand.</param>
            /// <param name="right">The scalar operand.</param>
            /// <returns>The quotient of the measurement and the scalar value.</returns>
            public static dm operator /(dm left, decimal right) => new dm(left.Value / right);

            /// <summary>
            /// Divides one measurement of length in decimeters by another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>The quotient of the two measurements.</returns>
            public static decimal operator /(dm left, dm right) => left.Value / right.Value;

            /// <summary>
            /// Checks if two measurements of length in decimeters are equal.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the two measurements are equal, false otherwise.</returns>
            public static bool operator ==(dm left, dm right) => left.Value == right.Value;

            /// <summary>
            /// Checks if two measurements of length in decimeters are not equal.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the two measurements are not equal, false otherwise.</returns>
            public static bool operator !=(dm left, dm right) => left.Value != right.Value;

            /// <summary>
            /// Checks if one measurement of length in decimeters is less than another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left measurement is less than the right measurement, false otherwise.</returns>
            public static bool operator <(dm left, dm right) => left.Value < right.Value;

            /// <summary>
            /// Checks if one measurement of length in decimeters is less than or equal to another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left measurement is less than or equal to the right measurement, false otherwise.</returns>
            public static bool operator <=(dm left, dm right) => left.Value <= right.Value;

            /// <summary>
            /// Checks if one measurement of length in decimeters is greater than another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left measurement is greater than the right measurement, false otherwise.</returns>
            public static bool operator >(dm left, dm right) => left.Value > right.Value;

            /// <summary>
            /// Checks if one measurement of length in decimeters is greater than or equal to another.
            /// </summary>
            /// <param name="left">The left operand.</param>
            /// <param name="right">The right operand.</param>
            /// <returns>True if the left measurement is greater than or equal to the right measurement, false otherwise.</returns>
            public static bool operator >=(dm left, dm right) => left.Value >= right.Value;

            /// <summary>
            /// Converts a value from the specified unit to decimeters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in decimeters.</returns>
            public static explicit operator dm(mm other) => new dm(other.Value / 100);

            /// <summary>
            /// Converts a value from the specified unit to decimeters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in decimeters.</returns>
            public static explicit operator dm(cm other) => new dm(other.Value / 10);

            /// <summary>
            /// Converts a value from the specified unit to decimeters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in decimeters.</returns>
            public static explicit operator dm(m other) => new dm(other.Value * 10);

            /// <summary>
            /// Converts a value from the specified unit to decimeters.
            /// </summary>
            /// <param name="other">The value in the specified unit.</param>
            /// <returns>The value in decimeters.</returns>
            public static explicit operator dm(km other) => new dm(other.Value * 10000);

            // Implicit conversion
            public static implicit operator dm(decimal value) => new dm(value);
            /// <summary>
            /// This and the following implicit conversions let a plain number stand where a dm is
            /// expected, for example dm d = 5;. The number is taken as decimetres with no scaling.
            /// </summary>
            public static implicit operator dm(short value) => new dm(value);
            /// <summary>
            /// An int always fits a decimal exactly, so no value is lost.
            /// </summary>
            public static implicit operator dm(int value) => new dm(value);
            /// <summary>
            /// A long always fits a decimal exactly.
            /// </summary>
            public static implicit operator dm(long value) => new dm(value);
            /// <summary>
            /// A ushort always fits a decimal exactly.
            /// </summary>
            public static implicit operator dm(ushort value) => new dm(value);
            /// <summary>
            /// A uint always fits a decimal exactly.
            /// </summary>
            public static implicit operator dm(uint value) => new dm(value);
            /// <summary>
            /// Even ulong.MaxValue fits within decimal's 96-bit integer range, so this conversion
            /// is exact.
            /// </summary>
            public static implicit operator dm(ulong value) => new dm(value);
            /// <summary>
            /// The float-to-decimal cast throws OverflowException for NaN, infinity, or magnitudes
            /// beyond decimal's range, and very small magnitudes become 0. The result keeps only
            /// about 7 significant digits, so 0.1f becomes 0.1 rather than the float's full binary
            /// value.
            /// </summary>
            public static implicit operator dm(float value) => new dm(value);
            /// <summary>
            /// The double-to-decimal cast throws OverflowException for NaN, infinity, or values
            /// beyond about 7.9e28, and the result is rounded to about 15 significant digits. A
            /// literal such as dm d = 0.1; therefore stores 0.1 exactly as a decimal.
            /// </summary>
            public static implicit operator dm(double value) => new dm(value);

            /// <summary>
            /// Determines whether the specified object is equal to the current object.
            /// </summary>
            /// <param name="obj">The object to compare with the current object.</param>
            /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
            public override bool Equals(object obj)
            {
                // Only a boxed dm is accepted. Null, or a length of the same size in another unit,
                // returns false.
                if (obj is not dm other) return false;

                // Scale is ignored, so 4.0 dm equals 4.00 dm. This agrees with operator == and
                // with GetHashCode.
                return Value == other.Value;
            }

            /// <summary>
            /// Serves as a hash function for a particular type.
            /// </summary>
            /// <returns>A hash code for the current object.</returns>
            public override int GetHashCode()
            {
                // The fraction is truncated after the remainder, so 7.25 dm and 7.9 dm both hash
                // to 7. The remainder's magnitude is always below int.MaxValue, so the cast cannot
                // overflow, and numerically equal values always hash alike.
                return (int)(Value % int.MaxValue);
            }

            /// <summary>
            /// Returns a string that represents the current object.
            /// </summary>
            /// <returns>A string that represents the current object.</returns>
            public override string ToString()
            {
                // The value is printed in the current culture with its stored scale. For example,
                // (dm)new cm(25) holds 2.5 and prints "2.5 dm".
                return $"{Value} dm";
            }
        }
    }
}
