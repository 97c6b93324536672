/*
 * Checks that metric length units convert by explicit cast in powers of ten, and that arithmetic
 * and comparisons take bare numbers as amounts of the same unit.
 */
using Xunit;

namespace NStandard.Measures.Tests;

public class LengthTests
{
    [Fact]
    public void Converts_between_units_by_explicit_cast()
    {
        Assert.Equal(new Length.cm(150), (Length.cm)new Length.m(1.5));
        Assert.Equal(new Length.km(2.5m), (Length.km)new Length.mm(2_500_000));
        Assert.Equal(new Length.mm(30), (Length.mm)new Length.dm(0.3m));
    }

    [Fact]
    public void Calculates_and_compares_with_bare_numbers_as_amounts()
    {
        var two = new Length.m(2);

        Assert.Equal(new Length.m(5), two + 3);
        Assert.Equal(new Length.m(1.5m), two - 0.5m);
        Assert.Equal(new Length.m(6), two * 3);
        Assert.Equal(new Length.m(0.5m), two / 4);
        // Dividing two amounts of one unit yields a bare decimal ratio, so 8 m / 2 m gives 4m,
        // compared here as an object.
        Assert.Equal<object>(4m, new Length.m(8) / two);
        Assert.True(two == 2 && two != 3 && two < 3 && two <= 2 && two > 1 && two >= 2);
        Assert.False(two < 2 || two > 2);
    }
}
