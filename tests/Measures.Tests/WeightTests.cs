/*
 * Checks that gram, kilogram and tonne convert by explicit cast in steps of 1000, and that
 * arithmetic and comparisons take bare numbers as amounts of the same unit.
 */
using Xunit;

namespace NStandard.Measures.Tests;

public class WeightTests
{
    [Fact]
    public void Converts_between_units_by_explicit_cast()
    {
        Assert.Equal(new Weight.kg(2.5m), (Weight.kg)new Weight.g(2500));
        Assert.Equal(new Weight.t(0.75m), (Weight.t)new Weight.kg(750));
        // The expected value needs the float 1.2f to arrive as exactly 1.2 t, which times
        // 1,000,000 gives 1,200,000 g.
        Assert.Equal(new Weight.g(1_200_000), (Weight.g)new Weight.t(1.2f));
    }

    [Fact]
    public void Calculates_and_compares_with_bare_numbers_as_amounts()
    {
        var three = new Weight.kg(3);

        Assert.Equal(new Weight.kg(4.5m), three + 1.5m);
        Assert.Equal(new Weight.kg(1), three - 2);
        Assert.Equal(new Weight.kg(7.5m), three * 2.5m);
        Assert.Equal(new Weight.kg(1.5m), three / 2);
        Assert.Equal<object>(2m, new Weight.kg(6) / three);
        Assert.True(three == 3 && three != 4 && three < 4 && three <= 3 && three > 2 && three >= 3);
        Assert.False(three < 3 || three > 3);
    }
}
