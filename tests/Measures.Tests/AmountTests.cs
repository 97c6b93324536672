/*
 * Checks behaviour common to every unit family. Amounts print as value then unit. Equality and
 * hashing hold within a single unit type. Values are read and written through
 * IMeasurable<decimal>. Zero divisors and out-of-range conversions throw.
 */
using Xunit;

namespace NStandard.Measures.Tests;

public class AmountTests
{
    [Fact]
    public void Prints_value_then_own_unit()
    {
        Assert.Equal("-40 mm", new Length.mm(-40).ToString());

        var storage = new object[]
        {
            new StorageCapacity.b(3), new StorageCapacity.kb(3), new StorageCapacity.mb(3),
            new StorageCapacity.gb(3), new StorageCapacity.tb(3), new StorageCapacity.pb(3),
            new StorageCapacity.B(3), new StorageCapacity.KB(3), new StorageCapacity.MB(3),
            new StorageCapacity.GB(3), new StorageCapacity.TB(3), new StorageCapacity.PB(3),
        };
        // Bit units print with lowercase suffixes and byte units with uppercase ones, so the case
        // of the suffix alone tells them apart.
        Assert.Equal(
            new[] { "3 b", "3 kb", "3 mb", "3 gb", "3 tb", "3 pb", "3 B", "3 KB", "3 MB", "3 GB", "3 TB", "3 PB" },
            storage.Select(amount => amount.ToString()));
    }

    [Fact]
    public void Serves_as_a_key_where_Equals_and_GetHashCode_agree()
    {
        // 1.0m and 1.00m differ only in decimal scale, yet they must compare equal and hash alike
        // for the dictionary lookup with same to succeed.
        var one = new Length.m(1.0m);
        var same = new Length.m(1.00m);
        var prices = new Dictionary<Length.m, string> { [one] = "one metre" };

        Assert.True(one.Equals(same));
        Assert.Equal(one.GetHashCode(), same.GetHashCode());
        Assert.Equal("one metre", prices[same]);
        // Equals does not convert between unit types, so 1000 mm differs from 1 m until it is cast
        // to metres.
        Assert.False(new Length.mm(1000).Equals(one));
        Assert.True(((Length.m)new Length.mm(1000)).Equals(one));
        Assert.False(new StorageCapacity.B(1).Equals(new StorageCapacity.b(8)));
    }

    [Fact]
    public void Reads_and_sets_any_amount_through_the_interface()
    {
        // Each struct is boxed into the list, so setting Value through the interface changes the
        // stored copy that is printed afterwards.
        var amounts = new List<IMeasurable<decimal>> { new Length.cm(150), new Weight.kg(2), new StorageCapacity.MB(4) };
        foreach (var amount in amounts) amount.Value *= 2;

        Assert.Equal(new[] { "300 cm", "4 kg", "8 MB" }, amounts.Select(amount => amount.ToString()));
        Assert.Equal(new Weight.t(3), Doubled(new Weight.t(1.5m)));
    }

    /// <summary>
    /// With a struct T, the write changes only the local copy, which is why the doubled amount is
    /// returned.
    /// </summary>
    private static T Doubled<T>(T amount) where T : IMeasurable<decimal>
    {
        amount.Value = amount.Value * 2;
        return amount;
    }

    [Fact]
    public void A_zero_divisor_throws()
    {
        Assert.Throws<DivideByZeroException>(() => new Length.km(1) / 0m);
        Assert.Throws<DivideByZeroException>(() => new Weight.g(1) / new Weight.g(0));
        Assert.Throws<DivideByZeroException>(() => new StorageCapacity.KB(1) / new StorageCapacity.KB(0));
    }

    [Fact]
    public void A_conversion_past_the_decimal_range_throws()
    {
        // 1e15 pb times 1024^5 is about 1.1e30 bits, and 1e14 PB times 8 times 1024^5 is about
        // 9.0e29. Both are above the decimal maximum of about 7.9e28.
        Assert.Throws<OverflowException>(() => (StorageCapacity.b)new StorageCapacity.pb(1e15m));
        Assert.Throws<OverflowException>(() => (StorageCapacity.b)new StorageCapacity.PB(1e14m));
    }

    [Fact]
    public void Negative_amounts_are_kept()
    {
        Assert.Equal(new Length.m(-1.5m), (Length.m)new Length.cm(-150));
        Assert.True(new StorageCapacity.B(-8) < new StorageCapacity.B(0));
    }
}
