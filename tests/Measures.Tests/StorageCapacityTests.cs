/*
 * Checks casts among bit units (lowercase) and byte units (uppercase), which step by 1024 with 8
 * bits to a byte. Also checks arithmetic and comparisons against bare numbers.
 */
using Xunit;

namespace NStandard.Measures.Tests;

public class StorageCapacityTests
{
    [Fact]
    public void Converts_between_bit_and_byte_units_by_explicit_cast()
    {
        Assert.Equal(new StorageCapacity.B(1.5m), (StorageCapacity.B)new StorageCapacity.b(12));
        // 256 B is 2048 bits, and 2048 / 1024 gives 2 kb.
        Assert.Equal(new StorageCapacity.kb(2), (StorageCapacity.kb)new StorageCapacity.B(256));
        // 1 PB is 8 × 1024^5 = 9,007,199,254,740,992 bits.
        Assert.Equal(new StorageCapacity.b(9_007_199_254_740_992), (StorageCapacity.b)new StorageCapacity.PB(1));
        Assert.Equal(new StorageCapacity.MB(2048), (StorageCapacity.MB)new StorageCapacity.GB(2));
        // 512 tb / 1024 gives 0.5 pb.
        Assert.Equal(new StorageCapacity.pb(0.5m), (StorageCapacity.pb)new StorageCapacity.tb(512));
    }

    [Fact]
    public void Calculates_and_compares_with_bare_numbers_as_amounts()
    {
        var four = new StorageCapacity.GB(4);

        Assert.Equal(new StorageCapacity.GB(5), four + 1);
        Assert.Equal(new StorageCapacity.GB(2.5m), four - 1.5m);
        Assert.Equal(new StorageCapacity.GB(12), four * 3);
        Assert.Equal(new StorageCapacity.GB(1), four / 4);
        // The ratio of two GB amounts is a bare decimal: 8 / 4 = 2.
        Assert.Equal<object>(2m, new StorageCapacity.GB(8) / four);
        Assert.True(four == 4 && four != 5 && four < 5 && four <= 4 && four > 3 && four >= 4);
        Assert.False(four < 4 || four > 4);
    }
}
