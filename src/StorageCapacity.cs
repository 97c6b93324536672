/*
 * Twelve value types each wrap one decimal amount in a fixed storage unit, and explicit conversion
 * operators move an amount between any two of them by multiplying or dividing with powers of 1,024
 * and the factor 8 that separates each lowercase type from the uppercase type with the same
 * prefix. Arithmetic and comparison operators accept only two operands of the same type, or a type
 * and a decimal scalar, so mixing units needs a cast first, as in (kb)someMB + someKb. Implicit
 * conversions from the built-in numeric types let a bare number stand in for any unit, taken as
 * already being in that unit. No state is shared between the types; every operator builds a new
 * value from Value, and overflow or division by zero surfaces as the exceptions that decimal
 * arithmetic throws.
 */
namespace NStandard.Measures
{
    /// <summary>
    /// Holds no members of its own; it only groups the twelve structs so callers reach them as
    /// StorageCapacity.kb, StorageCapacity.MB and so on, and b and B stay distinct only through
    /// letter case.
    /// </summary>
    public static class StorageCapacity
    {
        /// <summary>
        /// Smallest unit here: every conversion into b multiplies, so converting into b never
        /// rounds but can overflow, while conversions out of b divide and can round.
        /// </summary>
        public struct b : IMeasurable<decimal>
        {
            /// <summary>
            /// The public setter lets a copy be changed in place, but no operator mutates its
            /// operands; each reads Value and returns a new struct. default(b) holds 0.
            /// </summary>
            public decimal Value { get; set; }

            /// <summary>
            /// Stores the decimal as given, including its scale, so new b(1.50m) keeps two decimal
            /// places and prints as 1.50 b.
            /// </summary>
            public b(decimal value)
            {
                Value = value;
            }

            /// <summary>
            /// The short, int, long, ushort, uint and ulong overloads widen to decimal without
            /// loss, since even ulong.MaxValue, about 1.8e19, is far below decimal's limit of about
            /// 7.9e28.
            /// </summary>
            public b(short value)
            {
                Value = value;
            }

            public b(int value)
            {
                Value = value;
            }

            public b(long value)
            {
                Value = value;
            }

            public b(ushort value)
            {
                Value = value;
            }

            public b(uint value)
            {
                Value = value;
            }

            public b(ulong value)
            {
                Value = value;
            }

            /// <summary>
            /// The explicit cast throws OverflowException for NaN, either infinity, or a magnitude
            /// beyond decimal's range, and keeps only about seven significant digits of the float.
            /// </summary>
            public b(float value)
            {
                Value = (decimal)value;
            }

            /// <summary>
            /// The same cast for double keeps about 15 significant digits, so 0.1 arrives as 0.1m
            /// rather than the full binary expansion; NaN or infinity throws OverflowException.
            /// </summary>
            public b(double value)
            {
                Value = (decimal)value;
            }

            /// <summary>
            /// Both sides must be b; an int or double on the right is first turned into b by the
            /// implicit conversions below, so x + 8 adds eight of this unit. Decimal overflow
            /// throws rather than wrapping.
            /// </summary>
            public static b operator +(b left, b right) => new(left.Value + right.Value);
            public static b operator -(b left, b right) => new(left.Value - right.Value);
            /// <summary>
            /// Scaling keeps the unit: new b(3) * 2.5m gives 7.5 b. The scalar must sit on the
            /// right, since b declares no operator that takes the decimal first.
            /// </summary>
            public static b operator *(b left, decimal right) => new(left.Value * right);
            /// <summary>
            /// A bare number such as 2 picks this overload over the b-by-b ratio below, because
            /// decimal converts implicitly to b but not the reverse, so x / 2 stays a b. A zero
            /// scalar throws DivideByZeroException.
            /// </summary>
            public static b operator /(b left, decimal right) => new(left.Value/right);
            /// <summary>
            /// Dividing two amounts of the same unit yields a plain decimal ratio. A zero divisor
            /// throws DivideByZeroException.
            /// </summary>
            public static decimal operator /(b left, b right) => left.Value/right.Value;
            /// <summary>
            /// Decimal equality ignores trailing zeros, so new b(1.0m) == new b(1.00m) is true even
            /// though the two print differently.
            /// </summary>
            public static bool operator ==(b left, b right) => left.Value == right.Value;
            public static bool operator !=(b left, b right) => left.Value != right.Value;
            /// <summary>
            /// Ordering works only between two b values; comparing with a kb needs a cast, as in x
            /// &lt; (b)y, which multiplies y into this unit first.
            /// </summary>
            public static bool operator <(b left, b right) => left.Value < right.Value;
            public static bool operator <=(b left, b right) => left.Value <= right.Value;
            public static bool operator >(b left, b right) => left.Value > right.Value;
            public static bool operator >=(b left, b right) => left.Value >= right.Value;

            /// <summary>
            /// (b)new kb(3) gives 3 * 1,024 = 3,072 b.
            /// </summary>
            public static explicit operator b(kb other) => new(other.Value * 1_024);
            /// <summary>
            /// The factors apply one at a time from left to right and decimal checks each product,
            /// so an overflow throws as soon as any intermediate result passes about 7.9e28.
            /// </summary>
            public static explicit operator b(mb other) => new(other.Value * 1_024 * 1_024);
            /// <summary>
            /// (b)new gb(1) traces as 1,024, then 1,048,576, then 1,073,741,824 b.
            /// </summary>
            public static explicit operator b(gb other) => new(other.Value * 1_024 * 1_024 * 1_024);
            /// <summary>
            /// The multiplier here is 2^40, so a tb above about 7.2e16 overflows.
            /// </summary>
            public static explicit operator b(tb other) => new(other.Value * 1_024 * 1_024 * 1_024 * 1_024);
            /// <summary>
            /// This is the largest multiplier among the bit units: 1,024^5 bits. Decimal arithmetic
            /// is checked, so a pb value above roughly 7e13 overflows here with an OverflowException
            /// rather than wrapping.
            /// </summary>
            public static explicit operator b(pb other) => new(other.Value * 1_024 * 1_024 * 1_024 * 1_024 * 1_024);

            /// <summary>
            /// Each uppercase type is 8 of the lowercase type with the same prefix, so (b)new B(3)
            /// gives 24 b; every conversion from an uppercase source in b appends * 8 to the
            /// matching lowercase chain.
            /// </summary>
            public static explicit operator b(B other) => new(other.Value * 8);
            public static explicit operator b(KB other) => new(other.Value * 1_024 * 8);
            /// <summary>
            /// (b)new MB(0.5m) gives 0.5 * 1,024 * 1,024 * 8 = 4,194,304.0 b; decimal
            /// multiplication adds the operands' scales, so the input's one decimal place survives
            /// and prints.
            /// </summary>
            public static explicit operator b(MB other) => new(other.Value * 1_024 * 1_024 * 8);
            public static explicit operator b(GB other) => new(other.Value * 1_024 * 1_024 * 1_024 * 8);
            public static explicit operator b(TB other) => new(other.Value * 1_024 * 1_024 * 1_024 * 1_024 * 8);
            /// <summary>
            /// The largest factor into b is 2^53, about 9.0e15, so a PB above roughly 8.8e12
            /// overflows here.
            /// </summary>
            public static explicit operator b(PB other) => new(other.Value * 1_024 * 1_024 * 1_024 * 1_024 * 1_024 * 8);

            /// <summary>
            /// Implicit conversions from each built-in numeric type let a bare number be assigned
            /// or passed where a b is expected, as in b size = 4096, with no scaling applied.
            /// </summary>
            public static implicit operator b(decimal value) => new(value);
            public static implicit operator b(short value) => new(value);
            public static implicit operator b(int value) => new(value);
            public static implicit operator b(long value) => new(value);
            public static implicit operator b(ushort value) => new(value);
            public static implicit operator b(uint value) => new(value);
            public static implicit operator b(ulong value) => new(value);
            /// <summary>
            /// These two route through the casting constructors, so an implicit conversion such as
            /// b x = double.NaN throws OverflowException at the assignment even though no cast is
            /// written.
            /// </summary>
            public static implicit operator b(float value) => new(value);
            public static implicit operator b(double value) => new(value);

            /// <summary>
            /// Only another boxed b can match; new b(8).Equals(new B(1)) is false although (b)new
            /// B(1) == new b(8) holds. A null obj fails the pattern and returns false.
            /// </summary>
            public override bool Equals(object obj) => obj is b other && Value == other.Value;
            /// <summary>
            /// The remainder keeps the sign and fraction and stays strictly inside int's range, so
            /// the cast cannot overflow; it then truncates toward zero, so 2.9 hashes to 2 and
            /// 2147483648 to 1. Amounts equal under decimal comparison, such as 1.0 and 1.00, hash
            /// alike, matching Equals.
            /// </summary>
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            /// <summary>
            /// Interpolation formats Value with the current culture, so where the decimal separator
            /// is a comma 1.5 shows as 1,5 b.
            /// </summary>
            public override string ToString() => $"{Value} b";
        }

        /// <summary>
        /// One prefix step above b: 1 kb equals 1,024 b or 128 B. Converting into kb divides only
        /// when the source is b or B and multiplies for every other source, so only those two can
        /// round.
        /// </summary>
        public struct kb : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public kb(decimal value)
            {
                Value = value;
            }

            public kb(short value)
            {
                Value = value;
            }

            public kb(int value)
            {
                Value = value;
            }

            public kb(long value)
            {
                Value = value;
            }

            public kb(ushort value)
            {
                Value = value;
            }

            public kb(uint value)
            {
                Value = value;
            }

            public kb(ulong value)
            {
                Value = value;
            }

            public kb(float value)
            {
                // new kb(0.1f) yields 0.1 kb, because the float cast keeps about seven significant
                // digits rather than the float's exact binary value.
                Value = (decimal)value;
            }

            public kb(double value)
            {
                // A double such as 1e30 lies beyond decimal's range, so this constructor, and the
                // implicit conversion that calls it, throws OverflowException.
                Value = (decimal)value;
            }

            public static kb operator +(kb left, kb right) => new(left.Value + right.Value);
            public static kb operator -(kb left, kb right) => new(left.Value - right.Value);
            public static kb operator *(kb left, decimal right) => new (left.Value * right);
            public static kb operator /(kb left, decimal right) => new (left.Value / right);
            /// <summary>
            /// The ratio of two kb amounts is a bare decimal, as in new kb(3) / new kb(4) = 0.75; a
            /// ratio across units, such as kb over mb, needs one side cast first.
            /// </summary>
            public static decimal operator /(kb left, kb right) => left.Value / right.Value;
            public static bool operator ==(kb left, kb right) => left.Value == right.Value;
            public static bool operator !=(kb left, kb right) => left.Value != right.Value;
            public static bool operator <(kb left, kb right) => left.Value < right.Value;
            public static bool operator <=(kb left, kb right) => left.Value <= right.Value;
            public static bool operator >(kb left, kb right) => left.Value > right.Value;
            public static bool operator >=(kb left, kb right) => left.Value >= right.Value;

            /// <summary>
            /// (kb)new b(1) is exactly 0.0009765625, but chains that divide by 1,024 three or more
            /// times need more than decimal's 28 decimal places and lose the tail.
            /// </summary>
            public static explicit operator kb(b other) => new(other.Value / 1024);
            public static explicit operator kb(mb other) => new(other.Value * 1_024);
            public static explicit operator kb(gb other) => new(other.Value * 1_024 * 1_024);
            public static explicit operator kb(tb other) => new(other.Value * 1_024 * 1_024 * 1_024);
            public static explicit operator kb(pb other) => new(other.Value * 1_024 * 1_024 * 1_024 * 1_024);

            /// <summary>
            /// The factor 8 / 1,024 is folded into a single division by 128, so (kb)new B(1024)
            /// gives 8 kb.
            /// </summary>
            public static explicit operator kb(B other) => new(other.Value / 128);
            /// <summary>
            /// (kb)new KB(2) gives 16 kb.
            /// </summary>
            public static explicit operator kb(KB other) => new(other.Value * 8);
            public static explicit operator kb(MB other) => new(other.Value * 1_024 * 8);
            public static explicit operator kb(GB other) => new(other.Value * 1_024 * 1_024 * 8);
            public static explicit operator kb(TB other) => new(other.Value * 1_024 * 1_024 * 1_024 * 8);
            /// <summary>
            /// The largest factor into kb is 2^43, about 8.8e12, so a PB above roughly 9.0e15
            /// overflows.
            /// </summary>
            public static explicit operator kb(PB other) => new(other.Value * 1_024 * 1_024 * 1_024 * 1_024 * 8);

            public static implicit operator kb(decimal value) => new(value);
            public static implicit operator kb(short value) => new(value);
            public static implicit operator kb(int value) => new(value);
            public static implicit operator kb(long value) => new(value);
            public static implicit operator kb(ushort value) => new(value);
            public static implicit operator kb(uint value) => new(value);
            public static implicit operator kb(ulong value) => new(value);
            public static implicit operator kb(float value) => new(value);
            public static implicit operator kb(double value) => new(value);

            public override bool Equals(object obj) => obj is kb other && Value == other.Value;
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} kb";
        }

        /// <summary>
        /// Two prefix steps above b: 1 mb is 1,048,576 b or 131,072 B. Sources b, kb, B and KB are
        /// divided and all the others multiplied.
        /// </summary>
        public struct mb : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public mb(decimal value)
            {
                Value = value;
            }

            public mb(short value)
            {
                Value = value;
            }

            public mb(int value)
            {
                Value = value;
            }

            public mb(long value)
            {
                Value = value;
            }

            public mb(ushort value)
            {
                Value = value;
            }

            public mb(uint value)
            {
                Value = value;
            }

            public mb(ulong value)
            {
                Value = value;
            }

            public mb(float value)
            {
                Value = (decimal)value;
            }

            public mb(double value)
            {
                Value = (decimal)value;
            }
            public static mb operator +(mb left, mb right) => new(left.Value + right.Value);
            public static mb operator -(mb left, mb right) => new(left.Value - right.Value);
            public static mb operator *(mb left, decimal right) => new(left.Value * right);
            public static mb operator /(mb left, decimal right) => new(left.Value / right);
            public static decimal operator /(mb left, mb right) => left.Value / right.Value;
            public static bool operator ==(mb left, mb right) => left.Value == right.Value;
            public static bool operator !=(mb left, mb right) => left.Value != right.Value;
            public static bool operator <(mb left, mb right) => left.Value < right.Value;
            public static bool operator <=(mb left, mb right) => left.Value <= right.Value;
            public static bool operator >(mb left, mb right) => left.Value > right.Value;
            public static bool operator >=(mb left, mb right) => left.Value >= right.Value;

            /// <summary>
            /// Each division rounds to decimal precision before the next starts: (mb)new b(3) is 3
            /// / 1,024 = 0.0029296875, then 0.00000286102294921875 mb, still exact at 20 places.
            /// </summary>
            public static explicit operator mb(b other) => new(other.Value / 1_024 / 1_024);
            public static explicit operator mb(kb other) => new(other.Value / 1_024);
            public static explicit operator mb(gb other) => new(other.Value * 1_024);
            public static explicit operator mb(tb other) => new(other.Value * 1_024 * 1_024);
            public static explicit operator mb(pb other) => new(other.Value * 1_024 * 1_024 * 1_024);

            /// <summary>
            /// (mb)new B(131072) gives 131072 / 1,024 = 128, then 128 / 128 = 1 mb.
            /// </summary>
            public static explicit operator mb(B other) => new(other.Value / 1_024 / 128);
            public static explicit operator mb(KB other) => new(other.Value / 128);
            /// <summary>
            /// (mb)new MB(1.25m) gives 10.00 mb, keeping the input's two decimal places in the
            /// printed result.
            /// </summary>
            public static explicit operator mb(MB other) => new(other.Value * 8);
            public static explicit operator mb(GB other) => new(other.Value * 1_024 * 8);
            public static explicit operator mb(TB other) => new(other.Value * 1_024 * 1_024 * 8);
            /// <summary>
            /// The multiplier is 2^33, so a PB above about 9.2e18 overflows.
            /// </summary>
            public static explicit operator mb(PB other) => new(other.Value * 1_024 * 1_024 * 1_024 * 8);

            /// <summary>
            /// Since every unit accepts an implicit int, a method overloaded on both mb and kb is
            /// ambiguous for a bare int argument, and the call site must name the unit, as in new
            /// mb(5).
            /// </summary>
            public static implicit operator mb(decimal value) => new(value);
            public static implicit operator mb(short value) => new(value);
            public static implicit operator mb(int value) => new(value);
            public static implicit operator mb(long value) => new(value);
            public static implicit operator mb(ushort value) => new(value);
            public static implicit operator mb(uint value) => new(value);
            public static implicit operator mb(ulong value) => new(value);
            public static implicit operator mb(float value) => new(value);
            public static implicit operator mb(double value) => new(value);

            public override bool Equals(object obj) => obj is mb other && Value == other.Value;
            /// <summary>
            /// Negative amounts hash to zero or below: -5.5 becomes -5, since the remainder keeps
            /// the dividend's sign and the cast truncates toward zero.
            /// </summary>
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} mb";
        }

        /// <summary>
        /// 1 gb is 2^30 b or 2^27 B. Sources b, kb, mb, B, KB and MB are divided; the rest are
        /// multiplied.
        /// </summary>
        public struct gb : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public gb(decimal value)
            {
                Value = value;
            }

            public gb(short value)
            {
                Value = value;
            }

            public gb(int value)
            {
                Value = value;
            }

            public gb(long value)
            {
                Value = value;
            }

            public gb(ushort value)
            {
                Value = value;
            }

            public gb(uint value)
            {
                Value = value;
            }

            public gb(ulong value)
            {
                Value = value;
            }

            public gb(float value)
            {
                Value = (decimal)value;
            }

            public gb(double value)
            {
                Value = (decimal)value;
            }
            public static gb operator +(gb left, gb right) => new(left.Value + right.Value);
            public static gb operator -(gb left, gb right) => new(left.Value - right.Value);
            public static gb operator *(gb left, decimal right) => new(left.Value * right);
            public static gb operator /(gb left, decimal right) => new(left.Value / right);
            public static decimal operator /(gb left, gb right) => left.Value / right.Value;
            public static bool operator ==(gb left, gb right) => left.Value == right.Value;
            public static bool operator !=(gb left, gb right) => left.Value != right.Value;
            public static bool operator <(gb left, gb right) => left.Value < right.Value;
            public static bool operator <=(gb left, gb right) => left.Value <= right.Value;
            public static bool operator >(gb left, gb right) => left.Value > right.Value;
            public static bool operator >=(gb left, gb right) => left.Value >= right.Value;

            /// <summary>
            /// Three divisions by 1,024 would need 30 decimal places, beyond decimal's 28, so
            /// (gb)new b(1) comes out as 0.0000000009313225746154785156 rather than exactly 2^-30.
            /// </summary>
            public static explicit operator gb(b other) => new(other.Value / 1_024 / 1_024 / 1_024);
            public static explicit operator gb(kb other) => new(other.Value / 1_024 / 1_024);
            public static explicit operator gb(mb other) => new(other.Value / 1_024);
            public static explicit operator gb(tb other) => new(other.Value * 1_024);
            public static explicit operator gb(pb other) => new(other.Value * 1_024 * 1_024);

            /// <summary>
            /// (gb)new B(134217728) divides to 131,072, then 128, then exactly 1 gb.
            /// </summary>
            public static explicit operator gb(B other) => new(other.Value / 1_024 / 1_024 / 128);
            public static explicit operator gb(KB other) => new(other.Value / 1_024 / 128);
            /// <summary>
            /// 256 MB becomes 2 gb; a source that is not a multiple of 128 gives a fraction.
            /// </summary>
            public static explicit operator gb(MB other) => new(other.Value / 128);
            public static explicit operator gb(GB other) => new(other.Value * 8);
            public static explicit operator gb(TB other) => new(other.Value * 1_024 * 8);
            /// <summary>
            /// The multiplier is 1,024^2 * 8 = 8,388,608.
            /// </summary>
            public static explicit operator gb(PB other) => new(other.Value * 1_024 * 1_024 * 8);

            public static implicit operator gb(decimal value) => new(value);
            public static implicit operator gb(short value) => new(value);
            public static implicit operator gb(int value) => new(value);
            public static implicit operator gb(long value) => new(value);
            public static implicit operator gb(ushort value) => new(value);
            public static implicit operator gb(uint value) => new(value);
            public static implicit operator gb(ulong value) => new(value);
            public static implicit operator gb(float value) => new(value);
            public static implicit operator gb(double value) => new(value);

            public override bool Equals(object obj) => obj is gb other && Value == other.Value;
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} gb";
        }

        /// <summary>
        /// 1 tb is 2^40 b or 2^37 B. Every source divides except pb, TB and PB, which multiply.
        /// </summary>
        public struct tb : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public tb(decimal value)
            {
                Value = value;
            }

            public tb(short value)
            {
                Value = value;
            }

            public tb(int value)
            {
                Value = value;
            }

            public tb(long value)
            {
                Value = value;
            }

            public tb(ushort value)
            {
                Value = value;
            }

            public tb(uint value)
            {
                Value = value;
            }

            public tb(ulong value)
            {
                Value = value;
            }

            public tb(float value)
            {
                Value = (decimal)value;
            }

            public tb(double value)
            {
                Value = (decimal)value;
            }
            public static tb operator +(tb left, tb right) => new(left.Value + right.Value);
            public static tb operator -(tb left, tb right) => new(left.Value - right.Value);
            public static tb operator *(tb left, decimal right) => new(left.Value * right);
            public static tb operator /(tb left, decimal right) => new(left.Value / right);
            public static decimal operator /(tb left, tb right) => left.Value / right.Value;
            public static bool operator ==(tb left, tb right) => left.Value == right.Value;
            public static bool operator !=(tb left, tb right) => left.Value != right.Value;
            public static bool operator <(tb left, tb right) => left.Value < right.Value;
            public static bool operator <=(tb left, tb right) => left.Value <= right.Value;
            public static bool operator >(tb left, tb right) => left.Value > right.Value;
            public static bool operator >=(tb left, tb right) => left.Value >= right.Value;

            /// <summary>
            /// Four divisions by 1,024 would need 40 decimal places for (tb)new b(1), so the result
            /// is rounded to 28 places and keeps about 16 significant digits.
            /// </summary>
            public static explicit operator tb(b other) => new(other.Value / 1_024 / 1_024 / 1_024 / 1_024);
            public static explicit operator tb(kb other) => new(other.Value / 1_024 / 1_024 / 1_024);
            public static explicit operator tb(mb other) => new(other.Value / 1_024 / 1_024);
            public static explicit operator tb(gb other) => new(other.Value / 1_024);
            /// <summary>
            /// (tb)new pb(2) gives 2,048 tb.
            /// </summary>
            public static explicit operator tb(pb other) => new(other.Value * 1_024);

            public static explicit operator tb(B other) => new(other.Value / 1_024 / 1_024 / 1_024 / 128);
            public static explicit operator tb(KB other) => new(other.Value / 1_024 / 1_024 / 128);
            public static explicit operator tb(MB other) => new(other.Value / 1_024 / 128);
            /// <summary>
            /// 100 GB becomes 0.78125 tb, since 100 / 128 has an exact decimal result.
            /// </summary>
            public static explicit operator tb(GB other) => new(other.Value / 128);
            public static explicit operator tb(TB other) => new(other.Value * 8);
            /// <summary>
            /// The multiplier is 1,024 * 8 = 8,192, so 1 PB is 8,192 tb.
            /// </summary>
            public static explicit operator tb(PB other) => new(other.Value * 1_024 * 8);

            public static implicit operator tb(decimal value) => new(value);
            public static implicit operator tb(short value) => new(value);
            public static implicit operator tb(int value) => new(value);
            public static implicit operator tb(long value) => new(value);
            public static implicit operator tb(ushort value) => new(value);
            public static implicit operator tb(uint value) => new(value);
            public static implicit operator tb(ulong value) => new(value);
            public static implicit operator tb(float value) => new(value);
            public static implicit operator tb(double value) => new(value);

            public override bool Equals(object obj) => obj is tb other && Value == other.Value;
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} tb";
        }

        /// <summary>
        /// The largest lowercase unit: every conversion into pb divides except from PB, which
        /// multiplies by 8, so here rounding from repeated division is heaviest.
        /// </summary>
        public struct pb : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public pb(decimal value)
            {
                Value = value;
            }

            public pb(short value)
            {
                Value = value;
            }

            public pb(int value)
            {
                Value = value;
            }

            public pb(long value)
            {
                Value = value;
            }

            public pb(ushort value)
            {
                Value = value;
            }

            public pb(uint value)
            {
                Value = value;
            }

            public pb(ulong value)
            {
                Value = value;
            }

            public pb(float value)
            {
                Value = (decimal)value;
            }

            public pb(double value)
            {
                Value = (decimal)value;
            }
            public static pb operator +(pb left, pb right) => new(left.Value + right.Value);
            public static pb operator -(pb left, pb right) => new(left.Value - right.Value);
            public static pb operator *(pb left, decimal right) => new(left.Value * right);
            public static pb operator /(pb left, decimal right) => new(left.Value / right);
            public static decimal operator /(pb left, pb right) => left.Value / right.Value;
            public static bool operator ==(pb left, pb right) => left.Value == right.Value;
            public static bool operator !=(pb left, pb right) => left.Value != right.Value;
            public static bool operator <(pb left, pb right) => left.Value < right.Value;
            public static bool operator <=(pb left, pb right) => left.Value <= right.Value;
            public static bool operator >(pb left, pb right) => left.Value > right.Value;
            public static bool operator >=(pb left, pb right) => left.Value >= right.Value;

            /// <summary>
            /// Five divisions by 1,024 leave (pb)new b(1) as 0.0000000000000008881784197001, since
            /// only 13 significant digits fit after the 15 leading zeros within 28 places.
            /// </summary>
            public static explicit operator pb(b other) => new(other.Value / 1_024 / 1_024 / 1_024 / 1_024 / 1_024);
            public static explicit operator pb(kb other) => new(other.Value / 1_024 / 1_024 / 1_024 / 1_024);
            public static explicit operator pb(mb other) => new(other.Value / 1_024 / 1_024 / 1_024);
            public static explicit operator pb(gb other) => new(other.Value / 1_024 / 1_024);
            public static explicit operator pb(tb other) => new(other.Value / 1_024);

            /// <summary>
            /// (pb)new B(140737488355328), which is 2^47, divides by 1,024 four times to 128, then
            /// by 128 to exactly 1 pb.
            /// </summary>
            public static explicit operator pb(B other) => new(other.Value / 1_024 / 1_024 / 1_024 / 1_024 / 128);
            public static explicit operator pb(KB other) => new(other.Value / 1_024 / 1_024 / 1_024 / 128);
            public static explicit operator pb(MB other) => new(other.Value / 1_024 / 1_024 / 128);
            public static explicit operator pb(GB other) => new(other.Value / 1_024 / 128);
            public static explicit operator pb(TB other) => new(other.Value / 128);
            /// <summary>
            /// The only multiplying conversion into pb: 1 PB equals 8 pb.
            /// </summary>
            public static explicit operator pb(PB other) => new(other.Value * 8);

            public static implicit operator pb(decimal value) => new(value);
            public static implicit operator pb(short value) => new(value);
            public static implicit operator pb(int value) => new(value);
            public static implicit operator pb(long value) => new(value);
            public static implicit operator pb(ushort value) => new(value);
            public static implicit operator pb(uint value) => new(value);
            public static implicit operator pb(ulong value) => new(value);
            public static implicit operator pb(float value) => new(value);
            public static implicit operator pb(double value) => new(value);

            public override bool Equals(object obj) => obj is pb other && Value == other.Value;
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} pb";
        }

        /// <summary>
        /// 1 B equals 8 b. Only the conversion from b divides; every other source is multiplied, by
        /// 128 for kb and another 1,024 per further lowercase prefix, or by 1,024 per uppercase
        /// prefix.
        /// </summary>
        public struct B : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public B(decimal value)
            {
                Value = value;
            }

            public B(short value)
            {
                Value = value;
            }

            public B(int value)
            {
                Value = value;
            }

            public B(long value)
            {
                Value = value;
            }

            public B(ushort value)
            {
                Value = value;
            }

            public B(uint value)
            {
                Value = value;
            }

            public B(ulong value)
            {
                Value = value;
            }

            public B(float value)
            {
                Value = (decimal)value;
            }

            public B(double value)
            {
                Value = (decimal)value;
            }
            public static B operator +(B left, B right) => new(left.Value + right.Value);
            public static B operator -(B left, B right) => new(left.Value - right.Value);
            public static B operator *(B left, decimal right) => new(left.Value * right);
            public static B operator /(B left, decimal right) => new(left.Value / right);
            public static decimal operator /(B left, B right) => left.Value / right.Value;
            public static bool operator ==(B left, B right) => left.Value == right.Value;
            public static bool operator !=(B left, B right) => left.Value != right.Value;
            public static bool operator <(B left, B right) => left.Value < right.Value;
            public static bool operator <=(B left, B right) => left.Value <= right.Value;
            public static bool operator >(B left, B right) => left.Value > right.Value;
            public static bool operator >=(B left, B right) => left.Value >= right.Value;

            /// <summary>
            /// A count not divisible by 8 leaves a fraction: 12 b becomes 1.5 B.
            /// </summary>
            public static explicit operator B(b other) => new(other.Value / 8);
            public static explicit operator B(kb other) => new(other.Value * 128);
            public static explicit operator B(mb other) => new(other.Value * 1_024 * 128);
            public static explicit operator B(gb other) => new(other.Value * 1_024 * 1_024 * 128);
            public static explicit operator B(tb other) => new(other.Value * 1_024 * 1_024 * 1_024 * 128);
            /// <summary>
            /// The multiplier is 1,024^4 * 128 = 2^47, so a pb above about 5.6e14 overflows.
            /// </summary>
            public static explicit operator B(pb other) => new(other.Value * 1_024 * 1_024 * 1_024 * 1_024 * 128);

            /// <summary>
            /// (B)new KB(1.5m) gives 1536.0 B, keeping the input's one decimal place.
            /// </summary>
            public static explicit operator B(KB other) => new(other.Value * 1024);
            public static explicit operator B(MB other) => new(other.Value * 1_024 * 1_024);
            public static explicit operator B(GB other) => new(other.Value * 1_024 * 1_024 * 1_024);
            public static explicit operator B(TB other) => new(other.Value * 1_024 * 1_024 * 1_024 * 1_024);
            /// <summary>
            /// The largest factor into B is 2^50, so a PB above about 7.0e13 overflows.
            /// </summary>
            public static explicit operator B(PB other) => new(other.Value * 1_024 * 1_024 * 1_024 * 1_024 * 1_024);

            public static implicit operator B(decimal value) => new(value);
            public static implicit operator B(short value) => new(value);
            public static implicit operator B(int value) => new(value);
            public static implicit operator B(long value) => new(value);
            public static implicit operator B(ushort value) => new(value);
            public static implicit operator B(uint value) => new(value);
            public static implicit operator B(ulong value) => new(value);
            public static implicit operator B(float value) => new(value);
            public static implicit operator B(double value) => new(value);

            public override bool Equals(object obj) => obj is B other && Value == other.Value;
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} B";
        }

        /// <summary>
        /// 1 KB equals 1,024 B or 8,192 b. Sources b, kb and B are divided; all others are
        /// multiplied.
        /// </summary>
        public struct KB : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public KB(decimal value)
            {
                Value = value;
            }

            public KB(short value)
            {
                Value = value;
            }

            public KB(int value)
            {
                Value = value;
            }

            public KB(long value)
            {
                Value = value;
            }

            public KB(ushort value)
            {
                Value = value;
            }

            public KB(uint value)
            {
                Value = value;
            }

            public KB(ulong value)
            {
                Value = value;
            }

            public KB(float value)
            {
                Value = (decimal)value;
            }

            public KB(double value)
            {
                Value = (decimal)value;
            }
            public static KB operator +(KB left, KB right) => new(left.Value + right.Value);
            public static KB operator -(KB left, KB right) => new(left.Value - right.Value);
            public static KB operator *(KB left, decimal right) => new(left.Value * right);
            public static KB operator /(KB left, decimal right) => new(left.Value / right);
            public static decimal operator /(KB left, KB right) => left.Value / right.Value;
            public static bool operator ==(KB left, KB right) => left.Value == right.Value;
            public static bool operator !=(KB left, KB right) => left.Value != right.Value;
            public static bool operator <(KB left, KB right) => left.Value < right.Value;
            public static bool operator <=(KB left, KB right) => left.Value <= right.Value;
            public static bool operator >(KB left, KB right) => left.Value > right.Value;
            public static bool operator >=(KB left, KB right) => left.Value >= right.Value;

            /// <summary>
            /// (KB)new b(8192) gives 8192 / 1,024 = 8, then 8 / 8 = 1 KB.
            /// </summary>
            public static explicit operator KB(b other) => new(other.Value / 1_024 / 8);
            /// <summary>
            /// (KB)new kb(1) gives 0.125 KB.
            /// </summary>
            public static explicit operator KB(kb other) => new(other.Value / 8);
            /// <summary>
            /// The factor 1,024 / 8 reduces to 128, so 1 mb is 128 KB.
            /// </summary>
            public static explicit operator KB(mb other) => new(other.Value * 128);
            public static explicit operator KB(gb other) => new(other.Value * 1_024 * 128);
            public static explicit operator KB(tb other) => new(other.Value * 1_024 * 1_024 * 128);
            public static explicit operator KB(pb other) => new(other.Value * 1_024 * 1_024 * 1_024 * 128);

            /// <summary>
            /// (KB)new B(512) gives 0.5 KB.
            /// </summary>
            public static explicit operator KB(B other) => new(other.Value / 1_024);
            public static explicit operator KB(MB other) => new(other.Value * 1_024);
            public static explicit operator KB(GB other) => new(other.Value * 1_024 * 1_024);
            public static explicit operator KB(TB other) => new(other.Value * 1_024 * 1_024 * 1_024);
            public static explicit operator KB(PB other) => new(other.Value * 1_024 * 1_024 * 1_024 * 1_024);

            public static implicit operator KB(decimal value) => new(value);
            public static implicit operator KB(short value) => new(value);
            public static implicit operator KB(int value) => new(value);
            public static implicit operator KB(long value) => new(value);
            public static implicit operator KB(ushort value) => new(value);
            public static implicit operator KB(uint value) => new(value);
            public static implicit operator KB(ulong value) => new(value);
            public static implicit operator KB(float value) => new(value);
            public static implicit operator KB(double value) => new(value);

            public override bool Equals(object obj) => obj is KB other && Value == other.Value;
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} KB";
        }

        /// <summary>
        /// 1 MB equals 2^20 B or 2^23 b. Sources b, kb, mb, B and KB are divided; the rest are
        /// multiplied.
        /// </summary>
        public struct MB : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public MB(decimal value)
            {
                Value = value;
            }

            public MB(short value)
            {
                Value = value;
            }

            public MB(int value)
            {
                Value = value;
            }

            public MB(long value)
            {
                Value = value;
            }

            public MB(ushort value)
            {
                Value = value;
            }

            public MB(uint value)
            {
                Value = value;
            }

            public MB(ulong value)
            {
                Value = value;
            }

            public MB(float value)
            {
                Value = (decimal)value;
            }

            public MB(double value)
            {
                Value = (decimal)value;
            }
            public static MB operator +(MB left, MB right) => new(left.Value + right.Value);
            public static MB operator -(MB left, MB right) => new(left.Value - right.Value);
            public static MB operator *(MB left, decimal right) => new(left.Value * right);
            public static MB operator /(MB left, decimal right) => new(left.Value / right);
            public static decimal operator /(MB left, MB right) => left.Value / right.Value;
            public static bool operator ==(MB left, MB right) => left.Value == right.Value;
            public static bool operator !=(MB left, MB right) => left.Value != right.Value;
            public static bool operator <(MB left, MB right) => left.Value < right.Value;
            public static bool operator <=(MB left, MB right) => left.Value <= right.Value;
            public static bool operator >(MB left, MB right) => left.Value > right.Value;
            public static bool operator >=(MB left, MB right) => left.Value >= right.Value;

            /// <summary>
            /// (MB)new b(8388608) traces as 8,192, then 8, then 1 MB.
            /// </summary>
            public static explicit operator MB(b other) => new(other.Value / 1_024 / 1_024 / 8);
            public static explicit operator MB(kb other) => new(other.Value / 1_024 / 8);
            /// <summary>
            /// The same-prefix factor is 8, so 4 mb is 0.5 MB.
            /// </summary>
            public static explicit operator MB(mb other) => new(other.Value / 8);
            public static explicit operator MB(gb other) => new(other.Value * 128);
            public static explicit operator MB(tb other) => new(other.Value * 1_024 * 128);
            public static explicit operator MB(pb other) => new(other.Value * 1_024 * 1_024 * 128);

            /// <summary>
            /// 1,000,000 B divides to 976.5625, then to 0.95367431640625 MB, exact in 14 decimal
            /// places.
            /// </summary>
            public static explicit operator MB(B other) => new(other.Value / 1_024 / 1_024);
            public static explicit operator MB(KB other) => new(other.Value / 1_024);
            public static explicit operator MB(GB other) => new(other.Value * 1_024);
            public static explicit operator MB(TB other) => new(other.Value * 1_024 * 1_024);
            /// <summary>
            /// The multiplier is 2^30, so a PB above about 7.4e19 overflows.
            /// </summary>
            public static explicit operator MB(PB other) => new(other.Value * 1_024 * 1_024 * 1_024);

            public static implicit operator MB(decimal value) => new(value);
            public static implicit operator MB(short value) => new(value);
            public static implicit operator MB(int value) => new(value);
            public static implicit operator MB(long value) => new(value);
            public static implicit operator MB(ushort value) => new(value);
            public static implicit operator MB(uint value) => new(value);
            public static implicit operator MB(ulong value) => new(value);
            public static implicit operator MB(float value) => new(value);
            public static implicit operator MB(double value) => new(value);

            public override bool Equals(object obj) => obj is MB other && Value == other.Value;
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} MB";
        }

        /// <summary>
        /// 1 GB equals 2^30 B. Sources up to gb on the lowercase side and up to MB on the uppercase
        /// side are divided; tb, pb, TB and PB are multiplied.
        /// </summary>
        public struct GB : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public GB(decimal value)
            {
                Value = value;
            }

            public GB(short value)
            {
                Value = value;
            }

            public GB(int value)
            {
                Value = value;
            }

            public GB(long value)
            {
                Value = value;
            }

            public GB(ushort value)
            {
                Value = value;
            }

            public GB(uint value)
            {
                Value = value;
            }

            public GB(ulong value)
            {
                Value = value;
            }

            public GB(float value)
            {
                Value = (decimal)value;
            }

            public GB(double value)
            {
                Value = (decimal)value;
            }
            public static GB operator +(GB left, GB right) => new(left.Value + right.Value);
            public static GB operator -(GB left, GB right) => new(left.Value - right.Value);
            public static GB operator *(GB left, decimal right) => new(left.Value * right);
            public static GB operator /(GB left, decimal right) => new(left.Value / right);
            public static decimal operator /(GB left, GB right) => left.Value / right.Value;
            public static bool operator ==(GB left, GB right) => left.Value == right.Value;
            public static bool operator !=(GB left, GB right) => left.Value != right.Value;
            public static bool operator <(GB left, GB right) => left.Value < right.Value;
            public static bool operator <=(GB left, GB right) => left.Value <= right.Value;
            public static bool operator >(GB left, GB right) => left.Value > right.Value;
            public static bool operator >=(GB left, GB right) => left.Value >= right.Value;

            /// <summary>
            /// (GB)new b(1) would need 33 decimal places, so the last division rounds it to 28.
            /// </summary>
            public static explicit operator GB(b other) => new(other.Value / 1_024 / 1_024 / 1_024 / 8);
            public static explicit operator GB(kb other) => new(other.Value / 1_024 / 1_024 / 8);
            public static explicit operator GB(mb other) => new(other.Value / 1_024 / 8);
            public static explicit operator GB(gb other) => new(other.Value / 8);
            public static explicit operator GB(tb other) => new(other.Value * 128);
            /// <summary>
            /// (GB)new pb(1) gives 1,024 * 128 = 131,072 GB.
            /// </summary>
            public static explicit operator GB(pb other) => new(other.Value * 1_024 * 128);

            /// <summary>
            /// (GB)new B(1073741824) gives exactly 1 GB.
            /// </summary>
            public static explicit operator GB(B other) => new(other.Value / 1_024 / 1_024 / 1_024);
            public static explicit operator GB(KB other) => new(other.Value / 1_024 / 1_024 );
            public static explicit operator GB(MB other) => new(other.Value / 1_024);
            public static explicit operator GB(TB other) => new(other.Value * 1_024);
            public static explicit operator GB(PB other) => new(other.Value * 1_024 * 1_024);

            public static implicit operator GB(decimal value) => new(value);
            public static implicit operator GB(short value) => new(value);
            public static implicit operator GB(int value) => new(value);
            public static implicit operator GB(long value) => new(value);
            public static implicit operator GB(ushort value) => new(value);
            public static implicit operator GB(uint value) => new(value);
            public static implicit operator GB(ulong value) => new(value);
            public static implicit operator GB(float value) => new(value);
            public static implicit operator GB(double value) => new(value);

            public override bool Equals(object obj) => obj is GB other && Value == other.Value;
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} GB";
        }

        /// <summary>
        /// 1 TB equals 2^40 B. Only pb and PB are multiplied; every other source is divided.
        /// </summary>
        public struct TB : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public TB(decimal value)
            {
                Value = value;
            }

            public TB(short value)
            {
                Value = value;
            }

            public TB(int value)
            {
                Value = value;
            }

            public TB(long value)
            {
                Value = value;
            }

            public TB(ushort value)
            {
                Value = value;
            }

            public TB(uint value)
            {
                Value = value;
            }

            public TB(ulong value)
            {
                Value = value;
            }

            public TB(float value)
            {
                Value = (decimal)value;
            }

            public TB(double value)
            {
                Value = (decimal)value;
            }

            public static TB operator +(TB left, TB right) => new(left.Value + right.Value);
            public static TB operator -(TB left, TB right) => new(left.Value - right.Value);
            public static TB operator *(TB left, decimal right) => new(left.Value * right);
            public static TB operator /(TB left, decimal right) => new(left.Value / right);
            public static decimal operator /(TB left, TB right) => left.Value / right.Value;
            public static bool operator ==(TB left, TB right) => left.Value == right.Value;
            public static bool operator !=(TB left, TB right) => left.Value != right.Value;
            public static bool operator <(TB left, TB right) => left.Value < right.Value;
            public static bool operator <=(TB left, TB right) => left.Value <= right.Value;
            public static bool operator >(TB left, TB right) => left.Value > right.Value;
            public static bool operator >=(TB left, TB right) => left.Value >= right.Value;

            /// <summary>
            /// Four divisions by 1,024 and one by 8, 2^43 in total, so (TB)new b(1) is rounded to
            /// 28 decimal places.
            /// </summary>
            public static explicit operator TB(b other) => new(other.Value / 1_024 / 1_024 / 1_024 / 1_024 / 8);
            public static explicit operator TB(kb other) => new(other.Value / 1_024 / 1_024 / 1_024 / 8);
            public static explicit operator TB(mb other) => new(other.Value / 1_024 / 1_024 / 8);
            public static explicit operator TB(gb other) => new(other.Value / 1_024 / 8);
            public static explicit operator TB(tb other) => new(other.Value / 8);
            /// <summary>
            /// 1 pb is 128 TB.
            /// </summary>
            public static explicit operator TB(pb other) => new(other.Value * 128);

            public static explicit operator TB(B other) => new(other.Value / 1_024 / 1_024 / 1_024 / 1_024);
            public static explicit operator TB(KB other) => new(other.Value / 1_024 / 1_024 / 1_024);
            public static explicit operator TB(MB other) => new(other.Value / 1_024 / 1_024);
            public static explicit operator TB(GB other) => new(other.Value / 1_024);
            /// <summary>
            /// (TB)new PB(0.5m) gives 512.0 TB.
            /// </summary>
            public static explicit operator TB(PB other) => new(other.Value * 1_024);

            public static implicit operator TB(decimal value) => new(value);
            public static implicit operator TB(short value) => new(value);
            public static implicit operator TB(int value) => new(value);
            public static implicit operator TB(long value) => new(value);
            public static implicit operator TB(ushort value) => new(value);
            public static implicit operator TB(uint value) => new(value);
            public static implicit operator TB(ulong value) => new(value);
            public static implicit operator TB(float value) => new(value);
            public static implicit operator TB(double value) => new(value);

            public override bool Equals(object obj) => obj is TB other && Value == other.Value;
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} TB";
        }

        /// <summary>
        /// The largest unit here: every conversion into PB divides by at least 8, so none can
        /// overflow from a finite source, but small sources round.
        /// </summary>
        public struct PB : IMeasurable<decimal>
        {
            public decimal Value { get; set; }

            public PB(decimal value)
            {
                Value = value;
            }

            public PB(short value)
            {
                Value = value;
            }

            public PB(int value)
            {
                Value = value;
            }

            public PB(long value)
            {
                Value = value;
            }

            public PB(ushort value)
            {
                Value = value;
            }

            public PB(uint value)
            {
                Value = value;
            }

            public PB(ulong value)
            {
                Value = value;
            }

            public PB(float value)
            {
                Value = (decimal)value;
            }

            public PB(double value)
            {
                Value = (decimal)value;
            }

            public static PB operator +(PB left, PB right) => new(left.Value + right.Value);
            public static PB operator -(PB left, PB right) => new(left.Value - right.Value);
            public static PB operator *(PB left, decimal right) => new(left.Value * right);
            public static PB operator /(PB left, decimal right) => new(left.Value / right);
            /// <summary>
            /// The ratio of two PB amounts comes back as a plain decimal. A zero divisor throws
            /// DivideByZeroException.
            /// </summary>
            public static decimal operator /(PB left, PB right) => left.Value / right.Value;
            public static bool operator ==(PB left, PB right) => left.Value == right.Value;
            public static bool operator !=(PB left, PB right) => left.Value != right.Value;
            public static bool operator <(PB left, PB right) => left.Value < right.Value;
            public static bool operator <=(PB left, PB right) => left.Value <= right.Value;
            public static bool operator >(PB left, PB right) => left.Value > right.Value;
            public static bool operator >=(PB left, PB right) => left.Value >= right.Value;

            /// <summary>
            /// Five divisions by 1,024 and one by 8 make 2^53, so (PB)new b(1) keeps only about 13
            /// significant digits within 28 decimal places.
            /// </summary>
            public static explicit operator PB(b other) => new(other.Value / 1_024 / 1_024 / 1_024 / 1_024 / 1_024 / 8);
            public static explicit operator PB(kb other) => new(other.Value / 1_024 / 1_024 / 1_024 / 1_024 / 8);
            public static explicit operator PB(mb other) => new(other.Value / 1_024 / 1_024 / 1_024 / 8);
            public static explicit operator PB(gb other) => new(other.Value / 1_024 / 1_024 / 8);
            public static explicit operator PB(tb other) => new(other.Value / 1_024 / 8);
            /// <summary>
            /// 8 pb gives 1 PB.
            /// </summary>
            public static explicit operator PB(pb other) => new(other.Value / 8);

            public static explicit operator PB(B other) => new(other.Value / 1_024 / 1_024 / 1_024 / 1_024 / 1_024);
            public static explicit operator PB(KB other) => new(other.Value / 1_024 / 1_024 / 1_024 / 1_024 );
            public static explicit operator PB(MB other) => new(other.Value / 1_024 / 1_024 / 1_024);
            public static explicit operator PB(GB other) => new(other.Value / 1_024 / 1_024);
            /// <summary>
            /// (PB)new TB(2560) gives 2.5 PB.
            /// </summary>
            public static explicit operator PB(TB other) => new(other.Value / 1_024);

            public static implicit operator PB(decimal value) => new(value);
            public static implicit operator PB(short value) => new(value);
            public static implicit operator PB(int value) => new(value);
            public static implicit operator PB(long value) => new(value);
            public static implicit operator PB(ushort value) => new(value);
            public static implicit operator PB(uint value) => new(value);
            public static implicit operator PB(ulong value) => new(value);
            public static implicit operator PB(float value) => new(value);
            public static implicit operator PB(double value) => new(value);

            public override bool Equals(object obj) => obj is PB other && Value == other.Value;
            /// <summary>
            /// Amounts that differ by a multiple of int.MaxValue share a hash, so 1 PB and
            /// 2,147,483,648 PB collide while Equals still tells them apart.
            /// </summary>
            public override int GetHashCode() => (int)(Value % int.MaxValue);
            public override string ToString() => $"{Value} PB";
        }
    }
}
