namespace NStandard.Measures;

public static partial class Weight
{
    public struct g : IMeasurable<decimal>
    {
        public decimal Value { get; set; }
        public g(decimal value) { Value = value; }
        public g(short value) { Value = value; }
        public g(int value) { Value = value; }
        public g(long value) { Value = value; }
        public g(ushort value) { Value = value; }
        public g(uint value) { Value = value; }
        public g(ulong value) { Value = value; }
        public g(float value) { Value = (decimal)value; }
        public g(double value) { Value = (decimal)value; }

        // Syntax

        public static g operator +(g left, g right) => new(left.Value + right.Value);
        public static g operator -(g left, g right) => new(left.Value - right.Value);
        public static g operator *(g left, decimal right) => new(left.Value * right);
        public static g operator /(g left, decimal right) => new(left.Value / right);
        public static decimal operator /(g left, g right) => left.Value / right.Value;
        public static bool operator ==(g left, g right) => left.Value == right.Value;
        public static bool operator !=(g left, g right) => left.Value != right.Value;
        public static bool operator <(g left, g right) => left.Value < right.Value;
        public static bool operator <=(g left, g right) => left.Value <= right.Value;
        public static bool operator >(g left, g right) => left.Value > right.Value;
        public static bool operator >=(g left, g right) => left.Value >= right.Value;

        public static explicit operator g(kg other) => new(other.Value * 1_000M);
        public static explicit operator g(t other) => new(other.Value * 1_000_000M);

        // Convert
        public static implicit operator g(decimal value) => new(value);
        public static implicit operator g(short value) => new(value);
        public static implicit operator g(int value) => new(value);
        public static implicit operator g(long value) => new(value);
        public static implicit operator g(ushort value) => new(value);
        public static implicit operator g(uint value) => new(value);
        public static implicit operator g(ulong value) => new(value);
        public static implicit operator g(float value) => new(value);
        public static implicit operator g(double value) => new(value);

        public override bool Equals(object? obj) => obj is g other && Value == other.Value;
        public override int GetHashCode() => (int)(Value % int.MaxValue);
        public override string ToString() => $"{Value} g";
    }
}
