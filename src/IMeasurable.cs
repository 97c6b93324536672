namespace NStandard.Measures;

/// <summary>
/// An amount in one unit; every unit struct exposes its amount through Value.
/// </summary>
public interface IMeasurable<T>
{
    T Value { get; set; }
}
