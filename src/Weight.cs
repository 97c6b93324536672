namespace NStandard.Measures;

public static partial class Weight
{
}
