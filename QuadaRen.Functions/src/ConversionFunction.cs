/*
 * Pairs a source and target unit with their conversion expression.
 */
namespace QuadaRen.Functions;

internal struct ConversionFunction
{
    internal UnitOfMeasurement FromUnit { get; set; }
    internal UnitOfMeasurement ToUnit { get; set; }
    internal string Expression { get; set; }
}
