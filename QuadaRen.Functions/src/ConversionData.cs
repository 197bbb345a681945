/*
 * Holds the reference data for unit conversion: an inclusive integer range for each unit group,
 * and for each group a list of one-way formulas written as NCalc expression text over x. The
 * static constructor fills both dictionaries in a fixed order, ranges first and then one formula
 * list per group, and nothing in this class writes to them afterwards. FindUnitOfMeasurement turns
 * a unit name into its integer value, FindGroup maps that integer to a group by range, and a group
 * key selects that group's formula list in ConversionFunctionMap. FindUnitName turns an integer
 * back into a member name or a localized error text. The class does not evaluate the expressions
 * itself; ConversionExpressionOptions exposes the NCalc options that go with them.
 */
using NCalc.Helpers;
using QuadaRen.Base;
using QuadaRen.Translations;

namespace QuadaRen.Functions;

/// <summary>
/// Static table of unit groups and per-group conversion formulas, filled once in the static
/// constructor and then only read by the lookup methods below.
/// </summary>
public static class ConversionData
{
    /// <summary>
    /// A const copy of BuiltInFunctions.BaseExpressionOptions, so conversion expressions can be
    /// evaluated with the same NCalc option flags as the base functions. Because it is const, the
    /// value is fixed when this code is compiled, and a change to the base options takes effect
    /// here only after a rebuild.
    /// </summary>
    internal const NCalc.ExpressionOptions ConversionExpressionOptions = BuiltInFunctions.BaseExpressionOptions;

    /// <summary>
    /// Keyed by group, each list holds one-way formulas. A reverse conversion needs its own entry,
    /// and a pair that is not listed has no formula here even when both units share a group. Each
    /// Expression uses x for the input value.
    /// </summary>
    internal static Dictionary<UnitOfMeasurementGroup, List<ConversionFunction>> ConversionFunctionMap { get; private set; } = new Dictionary<UnitOfMeasurementGroup, List<ConversionFunction>>();
    /// <summary>
    /// The tuple names given in the initializer are lost because the declared type is (int, int),
    /// so readers must use Item1 (lowest unit value) and Item2 (highest unit value). Both bounds
    /// are inclusive.
    /// </summary>
    internal static Dictionary<UnitOfMeasurementGroup, (int, int)> UnitGroups { get; private set; } = new Dictionary<UnitOfMeasurementGroup, (int From, int To)>();

    /// <summary>
    /// Runs once, before the first use of the type. If any Add here throws, for example from a
    /// repeated group key, the type cannot be used for the rest of the process.
    /// </summary>
    static ConversionData()
    {
        // FindGroup depends on these ranges. Each enum member's integer value must fall inside its
        // group's range, and ranges must not overlap, or the first matching entry wins. Length
        // spans 1..30, which leaves room for 30 units.
        UnitGroups.Add(UnitOfMeasurementGroup.Length, (1, 30));
        // Area begins at 31, right after Length ends at 30. Across all eleven Adds the ranges run
        // from 1 to 280 with no gap and no overlap, so each value in that span falls into exactly
        // one group, and the order in which FindGroup scans them cannot change its answer.
        UnitGroups.Add(UnitOfMeasurementGroup.Area, (31, 60));
        // Volume covers 61..90. Example: FindGroup(61) returns Volume and FindGroup(60) returns
        // Area, because both bounds are inclusive.
        UnitGroups.Add(UnitOfMeasurementGroup.Volume, (61, 90));
        // Weight covers 91..120, the same thirty-value width as the first three groups.
        UnitGroups.Add(UnitOfMeasurementGroup.Weight, (91, 120));
        // Temperature gets a narrower span of 10 values (121..130), so it can hold at most ten
        // units before Speed begins at 131.
        UnitGroups.Add(UnitOfMeasurementGroup.Temperature, (121, 130));
        // Speed returns to the thirty-value width with 131..160.
        UnitGroups.Add(UnitOfMeasurementGroup.Speed, (131, 160));
        // Pressure covers 161..190, so a Pressure unit valued 191 would be reported as Force.
        UnitGroups.Add(UnitOfMeasurementGroup.Pressure, (161, 190));
        // Force and Power, on this line and the next, get twenty values each: 191..210 and
        // 211..230. A unit added to either group must fit inside its twenty slots, or FindGroup
        // files it under the neighbouring group.
        UnitGroups.Add(UnitOfMeasurementGroup.Force, (191, 210));
        UnitGroups.Add(UnitOfMeasurementGroup.Power, (211, 230));
        // Energy covers 231..260, back to thirty values, and Fuel follows directly from 261.
        UnitGroups.Add(UnitOfMeasurementGroup.Energy, (231, 260));
        // Fuel ends at 280. A unit valued above 280 or at 0 belongs to no group, and FindGroup
        // returns None for it.
        UnitGroups.Add(UnitOfMeasurementGroup.Fuel, (261, 280));

        // The same variable is reused for every group. A new list is assigned after each map Add,
        // so groups never share a list instance.
        List<ConversionFunction> conversionFunctions = new List<ConversionFunction>();
        // Length formulas mostly go through mm or m as hubs. For example, cm to in is not listed
        // directly here and would need two steps.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm, ToUnit = UnitOfMeasurement.cm, Expression = "x / 10" });
        // This is the inverse of the mm-to-cm entry above it. Example: 3.2 cm × 10 = 32 mm, and 32
        // / 10 gives 3.2 back.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.cm, ToUnit = UnitOfMeasurement.mm, Expression = "x * 10" });
        // mm to dm divides by 100. Example: 450 mm / 100 = 4.5 dm, and the next line multiplies it
        // back to 450.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm, ToUnit = UnitOfMeasurement.dm, Expression = "x / 100" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.dm, ToUnit = UnitOfMeasurement.mm, Expression = "x * 100" });
        // mm to m divides by 1000, and m to mm multiplies by 1000. Any unit with an mm pair is
        // therefore two entries away from m. Example: 1250 mm / 1000 = 1.25 m.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm, ToUnit = UnitOfMeasurement.m, Expression = "x / 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m, ToUnit = UnitOfMeasurement.mm, Expression = "x * 1000" });
        // Example: 2,500,000 mm / 1,000,000 = 2.5 km. There is no m↔km pair in this list, so m and
        // km meet only through mm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm, ToUnit = UnitOfMeasurement.km, Expression = "x / 1_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.km, ToUnit = UnitOfMeasurement.mm, Expression = "x * 1_000_000" });
        // Here the source is the smaller unit, so mkm to mm divides and mm to mkm multiplies, the
        // opposite signs of the mm-to-km pair. Example: 500 mkm / 1000 = 0.5 mm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mkm, ToUnit = UnitOfMeasurement.mm, Expression = "x / 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm, ToUnit = UnitOfMeasurement.mkm, Expression = "x * 1000" });
        // nm to mm divides by one million. Example: 250,000 nm → 0.25 mm. There is no nm↔mkm
        // entry, so that pair goes through mm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.nm, ToUnit = UnitOfMeasurement.mm, Expression = "x / 1_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm, ToUnit = UnitOfMeasurement.nm, Expression = "x * 1_000_000" });
        // 25.4 mm per inch is exact, so 2 in gives 50.8 mm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.@in, ToUnit = UnitOfMeasurement.mm, Expression = "x * 25.4" });
        // This is the reverse of the entry above: 50.8 mm / 25.4 = 2 in.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm, ToUnit = UnitOfMeasurement.@in, Expression = "x / 25.4" });
        // The m pair uses 25.4 / 1000. Example: 10 in × 0.0254 = 0.254 m, and 0.254 / 0.0254 = 10
        // in.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.@in, ToUnit = UnitOfMeasurement.m, Expression = "x * 0.0254" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m, ToUnit = UnitOfMeasurement.@in, Expression = "x / 0.0254" });
        // 304.8 mm is 12 × 25.4, so this agrees with the in↔mm and in↔ft pairs. Against mm only
        // the ft-to-mm direction is listed; ft is reached from m on the next line instead.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft, ToUnit = UnitOfMeasurement.mm, Expression = "x * 304.8" });
        // Example: 3.048 m / 0.3048 = 10 ft, and the next line turns 10 ft back into 3.048 m.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m, ToUnit = UnitOfMeasurement.ft, Expression = "x / 0.3048" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft, ToUnit = UnitOfMeasurement.m, Expression = "x * 0.3048" });
        // 914.4 mm is 3 × 304.8, so yd agrees with the ft entries. Example: 2 yd × 914.4 = 1828.8
        // mm. yd has mm pairs here but no m pair.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd, ToUnit = UnitOfMeasurement.mm, Expression = "x * 914.4" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm, ToUnit = UnitOfMeasurement.yd, Expression = "x / 914.4" });
        // 1 mi = 1,609,344 mm, which is 5280 ft × 304.8 mm. The mm, m and ft entries for miles
        // agree with each other.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mi, ToUnit = UnitOfMeasurement.mm, Expression = "x * 1_609_344" });
        // Example: 3,218,688 mm / 1,609,344 = 2 mi.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm, ToUnit = UnitOfMeasurement.mi, Expression = "x / 1_609_344" });
        // The m factor is the mm factor divided by 1000. Example: 5 mi × 1609.344 = 8046.72 m.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mi, ToUnit = UnitOfMeasurement.m, Expression = "x * 1609.344" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m, ToUnit = UnitOfMeasurement.mi, Expression = "x / 1609.344" });
        // Example: 0.5 mi × 5280 = 2640 ft, and 2640 / 5280 on the next line gives 0.5 mi again.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mi, ToUnit = UnitOfMeasurement.ft, Expression = "x * 5280" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft, ToUnit = UnitOfMeasurement.mi, Expression = "x / 5280" });
        // A yard is three feet here. Example: 6 ft / 3 = 2 yd.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft, ToUnit = UnitOfMeasurement.yd, Expression = "x / 3" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd, ToUnit = UnitOfMeasurement.ft, Expression = "x * 3" });
        // 1760 is 5280 / 3, so mi→yd gives the same result as mi→ft followed by ft→yd. Example: 2
        // mi → 3520 yd.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mi, ToUnit = UnitOfMeasurement.yd, Expression = "x * 1760" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd, ToUnit = UnitOfMeasurement.mi, Expression = "x / 1760" });
        // Example: 30 in / 12 = 2.5 ft.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.@in, ToUnit = UnitOfMeasurement.ft, Expression = "x / 12" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft, ToUnit = UnitOfMeasurement.@in, Expression = "x * 12" });
        // 36 is 12 × 3, so in→yd matches in→ft followed by ft→yd. Example: 72 in / 36 = 2 yd.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.@in, ToUnit = UnitOfMeasurement.yd, Expression = "x / 36" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd, ToUnit = UnitOfMeasurement.@in, Expression = "x * 36" });
        // 1,852,000 is 1852 m × 1000, which keeps the mm and m pairs for nmi consistent. Example:
        // 0.5 nmi → 926,000 mm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.nmi, ToUnit = UnitOfMeasurement.mm, Expression = "x * 1_852_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm, ToUnit = UnitOfMeasurement.nmi, Expression = "x / 1_852_000" });
        // Example: 3704 m / 1852 = 2 nmi.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.nmi, ToUnit = UnitOfMeasurement.m, Expression = "x * 1852" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m, ToUnit = UnitOfMeasurement.nmi, Expression = "x / 1852" });
        // A derived ratio (1852 / 0.9144 ≈ 2025.365) is rounded to 11 significant digits, so a
        // round trip through yd can pick up a small drift.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.nmi, ToUnit = UnitOfMeasurement.yd, Expression = "x * 2025.36498277" });
        // This divides by the same rounded factor as the line above. Example: 4050.72996554 yd /
        // 2025.36498277 = 2 nmi.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd, ToUnit = UnitOfMeasurement.nmi, Expression = "x / 2025.36498277" });
        // Length must be fully built before this Add, because the next line replaces the variable
        // with a fresh list.
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Length, conversionFunctions);
        // The code assigns a fresh list rather than calling Clear() on the old one. The map holds
        // a reference to the list just added, so clearing it would also empty Length's formulas.
        conversionFunctions = new List<ConversionFunction>();
        // Area factors are the squares of length factors: 10 mm per cm gives 100 mm2 per cm2.
        // Example: 250 mm2 / 100 = 2.5 cm2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm2, ToUnit = UnitOfMeasurement.cm2, Expression = "x / 100" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.cm2, ToUnit = UnitOfMeasurement.mm2, Expression = "x * 100" });
        // 10,000 is 100². Example: 30,000 mm2 / 10,000 = 3 dm2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm2, ToUnit = UnitOfMeasurement.dm2, Expression = "x / 10_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.dm2, ToUnit = UnitOfMeasurement.mm2, Expression = "x * 10_000" });
        // 1,000,000 is 1000². Example: 500,000 mm2 → 0.5 m2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mm2, ToUnit = UnitOfMeasurement.m2, Expression = "x / 1_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m2, ToUnit = UnitOfMeasurement.mm2, Expression = "x * 1_000_000" });
        // km2 is reached from m2, not from mm2. 1000 m per km, squared, gives 1,000,000. Example:
        // 3,000,000 m2 → 3 km2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m2, ToUnit = UnitOfMeasurement.km2, Expression = "x / 1_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.km2, ToUnit = UnitOfMeasurement.m2, Expression = "x * 1_000_000" });
        // The yd2 and ft2 factors are rounded to 6–7 digits. Results from these differ slightly
        // from a path through the exact in2/ft2/yd2 integer ratios below.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd2, ToUnit = UnitOfMeasurement.m2, Expression = "x / 1.19599" });
        // Example: 10 m2 × 1.19599 = 11.9599 yd2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m2, ToUnit = UnitOfMeasurement.yd2, Expression = "x * 1.19599" });
        // Example: 100 ft2 / 10.76391 ≈ 9.2903 m2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft2, ToUnit = UnitOfMeasurement.m2, Expression = "x / 10.76391" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m2, ToUnit = UnitOfMeasurement.ft2, Expression = "x * 10.76391" });
        // 4046.8252519 m2 per acre. The ac↔km2 pair uses its reciprocal scaled: 1,000,000 /
        // 4046.8252519 ≈ 247.105.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m2, ToUnit = UnitOfMeasurement.ac, Expression = "x / 4046.8252519" });
        // Example: 2 ac × 4046.8252519 = 8093.6505038 m2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ac, ToUnit = UnitOfMeasurement.m2, Expression = "x * 4046.8252519" });
        // Example: 494.21076293434 ac / 247.10538146717 = 2 km2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ac, ToUnit = UnitOfMeasurement.km2, Expression = "x / 247.10538146717" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.km2, ToUnit = UnitOfMeasurement.ac, Expression = "x * 247.10538146717" });
        // There are 10,000 m2 per ha. Example: 25,000 m2 / 10,000 = 2.5 ha.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m2, ToUnit = UnitOfMeasurement.ha, Expression = "x / 10_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ha, ToUnit = UnitOfMeasurement.m2, Expression = "x * 10_000" });
        // There are 100 m2 per ar. Example: 350 m2 → 3.5 ar. There is no ar↔ha pair, so ar and ha
        // meet only through m2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m2, ToUnit = UnitOfMeasurement.ar, Expression = "x / 100" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ar, ToUnit = UnitOfMeasurement.m2, Expression = "x * 100" });
        // 100 ha per km2 matches 1,000,000 / 10,000 from the m2 pairs above. Example: 1.5 km2 ×
        // 100 = 150 ha.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.km2, ToUnit = UnitOfMeasurement.ha, Expression = "x * 100" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ha, ToUnit = UnitOfMeasurement.km2, Expression = "x / 100" });
        // 6.4516 is 2.54². Example: 12.9032 cm2 / 6.4516 = 2 in2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.cm2, ToUnit = UnitOfMeasurement.in2, Expression = "x / 6.4516" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.in2, ToUnit = UnitOfMeasurement.cm2, Expression = "x * 6.4516" });
        // 1550.0031000062 is about 1 / 0.00064516, where 0.00064516 is 0.0254². So 1 m2 ≈ 1550
        // in2, and 1550.0031 in2 / 1550.0031000062 ≈ 1 m2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.in2, ToUnit = UnitOfMeasurement.m2, Expression = "x / 1550.0031000062" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m2, ToUnit = UnitOfMeasurement.in2, Expression = "x * 1550.0031000062" });
        // 144 is 12². Example: 288 in2 / 144 = 2 ft2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.in2, ToUnit = UnitOfMeasurement.ft2, Expression = "x / 144" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft2, ToUnit = UnitOfMeasurement.in2, Expression = "x * 144" });
        // 9 is 3². Example: 27 ft2 / 9 = 3 yd2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft2, ToUnit = UnitOfMeasurement.yd2, Expression = "x / 9" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd2, ToUnit = UnitOfMeasurement.ft2, Expression = "x * 9" });
        // 1296 is 36², the same as 144 × 9 through ft2. Example: 2592 in2 → 2 yd2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.in2, ToUnit = UnitOfMeasurement.yd2, Expression = "x / 1296" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd2, ToUnit = UnitOfMeasurement.in2, Expression = "x * 1296" });
        // 27,878,400 is 5280². Example: 13,939,200 ft2 / 27,878,400 = 0.5 mi2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft2, ToUnit = UnitOfMeasurement.mi2, Expression = "x / 27_878_400" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mi2, ToUnit = UnitOfMeasurement.ft2, Expression = "x * 27_878_400" });
        // 4,014,489,600 is 27,878,400 × 144, so this agrees with the ft2 and in2 pairs above.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.in2, ToUnit = UnitOfMeasurement.mi2, Expression = "x / 4_014_489_600" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mi2, ToUnit = UnitOfMeasurement.in2, Expression = "x * 4_014_489_600" });
        // 640 ac per mi2 equals 27,878,400 / 43,560 from the ft2 pairs. Example: 1280 ac / 640 = 2
        // mi2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ac, ToUnit = UnitOfMeasurement.mi2, Expression = "x / 640" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mi2, ToUnit = UnitOfMeasurement.ac, Expression = "x * 640" });
        // The ha↔ac factors are 4-digit approximations and are not exact reciprocals: 2.471 ×
        // 0.4047 ≈ 1.00001. A round trip is therefore slightly off 1.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ha, ToUnit = UnitOfMeasurement.ac, Expression = "x * 2.471" });
        // Example: 10 ac × 0.4047 = 4.047 ha, and 4.047 ha × 2.471 ≈ 10.0001 ac.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ac, ToUnit = UnitOfMeasurement.ha, Expression = "x * 0.4047" });
        // There are 43,560 ft2 per ac. Example: 87,120 ft2 / 43,560 = 2 ac.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft2, ToUnit = UnitOfMeasurement.ac, Expression = "x / 43_560" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ac, ToUnit = UnitOfMeasurement.ft2, Expression = "x * 43_560" });
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Area, conversionFunctions);
        conversionFunctions = new List<ConversionFunction>();
        // There are 100 ml per dl. Example: 250 ml / 100 = 2.5 dl. ml and l have no direct pair in
        // this list and connect through dl: 500 ml → 5 dl → 0.5 l.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.dl, Expression = "x / 100" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.dl, ToUnit = UnitOfMeasurement.ml, Expression = "x * 100" });
        // Example: 25 dl / 10 = 2.5 l, and 2.5 l × 10 on the next line gives 25 dl.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.dl, ToUnit = UnitOfMeasurement.l, Expression = "x / 10" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.dl, Expression = "x * 10" });
        // Example: 2500 l / 1000 = 2.5 m3. m3 links only to l, ft3 and yd3.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.m3, Expression = "x / 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m3, ToUnit = UnitOfMeasurement.l, Expression = "x * 1000" });
        // Example: 56.6336932 l / 28.3168466 = 2 ft3.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.ft3, Expression = "x / 28.3168466" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft3, ToUnit = UnitOfMeasurement.l, Expression = "x * 28.3168466" });
        // 16.387064 is 2.54³, the cubic inch in ml. Example: 32.774128 ml / 16.387064 = 2 in3.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.in3, Expression = "x / 16.387064" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.in3, ToUnit = UnitOfMeasurement.ml, Expression = "x * 16.387064" });
        // 61.0237441 is about 1000 / 16.387064, so going through ml gives nearly the same result.
        // Example: 2 l × 61.0237441 ≈ 122.05 in3 on the next line.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.in3, ToUnit = UnitOfMeasurement.l, Expression = "x / 61.0237441" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.in3, Expression = "x * 61.0237441" });
        // 1728 is 12³. Example: 3456 in3 / 1728 = 2 ft3.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.in3, ToUnit = UnitOfMeasurement.ft3, Expression = "x / 1728" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft3, ToUnit = UnitOfMeasurement.in3, Expression = "x * 1728" });
        // 46,656 is 36³, which equals 1728 × 27, so this matches in3→ft3→yd3.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.in3, ToUnit = UnitOfMeasurement.yd3, Expression = "x / 46656" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd3, ToUnit = UnitOfMeasurement.in3, Expression = "x * 46656" });
        // 27 is 3³. Example: 54 ft3 / 27 = 2 yd3.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft3, ToUnit = UnitOfMeasurement.yd3, Expression = "x / 27" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd3, ToUnit = UnitOfMeasurement.ft3, Expression = "x * 27" });
        // 35.3146667 is about 1000 / 28.3168466, consistent with the l↔ft3 pair. Example: 1 m3 ×
        // 35.3146667 ≈ 35.31 ft3.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ft3, ToUnit = UnitOfMeasurement.m3, Expression = "x / 35.3146667" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m3, ToUnit = UnitOfMeasurement.ft3, Expression = "x * 35.3146667" });
        // Example: 2 m3 × 1.30795062 ≈ 2.616 yd3.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.yd3, ToUnit = UnitOfMeasurement.m3, Expression = "x / 1.30795062" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.m3, ToUnit = UnitOfMeasurement.yd3, Expression = "x * 1.30795062" });
        // From here through the tbspus entries, each unit has an l pair and an ml pair that give
        // matching results, because the ml factor is the l factor scaled by 1000. Example:
        // 9.092184 l / 4.546092 = 2 galuk, and 9092.184 ml / 4546.092 also gives 2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.galuk, Expression = "x / 4.546092" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.galuk, ToUnit = UnitOfMeasurement.l, Expression = "x * 4.546092" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.galuk, Expression = "x / 4546.092" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.galuk, ToUnit = UnitOfMeasurement.ml, Expression = "x * 4546.092" });
        // Example: 7.57082356 l / 3.78541178 = 2 galus.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.galus, Expression = "x / 3.78541178" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.galus, ToUnit = UnitOfMeasurement.l, Expression = "x * 3.78541178" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.galus, Expression = "x / 3785.41178" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.galus, ToUnit = UnitOfMeasurement.ml, Expression = "x * 3785.41178" });
        // 1.136523 is 4.546092 / 4, so four qtuk make one galuk, though there is no direct
        // qtuk↔galuk entry.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.qtuk, Expression = "x / 1.136523" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.qtuk, ToUnit = UnitOfMeasurement.l, Expression = "x * 1.136523" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.qtuk, Expression = "x / 1136.523" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.qtuk, ToUnit = UnitOfMeasurement.ml, Expression = "x * 1136.523" });
        // 0.946352945 is 3.78541178 / 4, so four qtus make one galus.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.qtus, Expression = "x / 0.946352945" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.qtus, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.946352945" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.qtus, Expression = "x / 946.352945" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.qtus, ToUnit = UnitOfMeasurement.ml, Expression = "x * 946.352945" });
        // 0.5682615 is half of 1.136523, so two ptuk make one qtuk.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.ptuk, Expression = "x / 0.5682615" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ptuk, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.5682615" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.ptuk, Expression = "x / 568.2615" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ptuk, ToUnit = UnitOfMeasurement.ml, Expression = "x * 568.2615" });
        // 0.473176472 is about half of 0.946352945, so two ptus make about one qtus.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.ptus, Expression = "x / 0.473176472" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ptus, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.473176472" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.ptus, Expression = "x / 473.176472" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ptus, ToUnit = UnitOfMeasurement.ml, Expression = "x * 473.176472" });
        // 0.028413075 is 0.5682615 / 20, so twenty flozuk make one ptuk.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.flozuk, Expression = "x / 0.028413075" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.flozuk, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.028413075" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.flozuk, Expression = "x / 28.413075" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.flozuk, ToUnit = UnitOfMeasurement.ml, Expression = "x * 28.413075" });
        // 0.0295735295 is 0.473176472 / 16, so sixteen flozus make one ptus.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.flozus, Expression = "x / 0.0295735295" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.flozus, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.0295735295" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.flozus, Expression = "x / 29.5735295" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.flozus, ToUnit = UnitOfMeasurement.ml, Expression = "x * 29.5735295" });
        // Here a cup is taken as 250 ml, so 1 l = 4 cups. This sits apart from cupuk and cupus
        // below, which use their own factors.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.cup, Expression = "x * 4" });
        // Example: 6 cup / 4 = 1.5 l, and 1.5 l × 4 gives 6 cup again.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.cup, ToUnit = UnitOfMeasurement.l, Expression = "x / 4" });
        // This agrees with the l pair: 750 ml / 250 = 3 cup, and 0.75 l × 4 = 3 cup.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.cup, Expression = "x / 250" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.cup, ToUnit = UnitOfMeasurement.ml, Expression = "x * 250" });
        // 0.28413075 l is ten times the flozuk factor. Example: 0.5682615 l / 0.28413075 = 2
        // cupuk.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.cupuk, Expression = "x / 0.28413075" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.cupuk, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.28413075" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.cupuk, Expression = "x / 284.13075" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.cupuk, ToUnit = UnitOfMeasurement.ml, Expression = "x * 284.13075" });
        // 0.236588236 l is half of the ptus factor. Example: 0.473176472 l / 0.236588236 = 2
        // cupus.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.cupus, Expression = "x / 0.236588236" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.cupus, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.236588236" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.cupus, Expression = "x / 236.588236" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.cupus, ToUnit = UnitOfMeasurement.ml, Expression = "x * 236.588236" });
        // tspm is 5 ml, so 1 l = 200 tspm. Example: 15 ml / 5 = 3 tspm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.tspm, Expression = "x * 200" });
        // Example: 3 tspm / 200 = 0.015 l, which is the size of one tbsp below.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tspm, ToUnit = UnitOfMeasurement.l, Expression = "x / 200" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.tspm, Expression = "x / 5" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tspm, ToUnit = UnitOfMeasurement.ml, Expression = "x * 5" });
        // Example: 0.01183878124 l / 0.00591939062 = 2 tspuk.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.tspuk, Expression = "x / 0.00591939062" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tspuk, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.00591939062" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.tspuk, Expression = "x / 5.91939062" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tspuk, ToUnit = UnitOfMeasurement.ml, Expression = "x * 5.91939062" });
        // 4.92892159 ml is about 29.5735295 / 6, the flozus factor divided by six. Example:
        // 9.85784318 ml / 4.92892159 = 2 tspus.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.tspus, Expression = "x / 0.00492892159" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tspus, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.00492892159" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.tspus, Expression = "x / 4.92892159" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tspus, ToUnit = UnitOfMeasurement.ml, Expression = "x * 4.92892159" });
        // tbsp is 15 ml, three times the tspm factor. Example: 0.045 l / 0.015 = 3 tbsp.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.tbsp, Expression = "x / 0.015" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tbsp, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.015" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.tbsp, Expression = "x / 15" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tbsp, ToUnit = UnitOfMeasurement.ml, Expression = "x * 15" });
        // 17.7581719 is about 3 × 5.91939062, so three tspuk make about one tbspuk.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.tbspuk, Expression = "x / 0.0177581719" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tbspuk, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.0177581719" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.tbspuk, Expression = "x / 17.7581719" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tbspuk, ToUnit = UnitOfMeasurement.ml, Expression = "x * 17.7581719" });
        // 14.7867648 is about 3 × 4.92892159, so three tspus make about one tbspus.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.tbspus, Expression = "x / 0.0147867648" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tbspus, ToUnit = UnitOfMeasurement.l, Expression = "x * 0.0147867648" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ml, ToUnit = UnitOfMeasurement.tbspus, Expression = "x / 14.7867648" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tbspus, ToUnit = UnitOfMeasurement.ml, Expression = "x * 14.7867648" });
        // 42 galus per bbl. Together with 3.78541178 l per galus, this gives 158.987 l, which
        // matches the direct l↔bbl pair below.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.galus, ToUnit = UnitOfMeasurement.bbl, Expression = "x / 42" });
        // Example: 2 bbl × 42 = 84 galus.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.bbl, ToUnit = UnitOfMeasurement.galus, Expression = "x * 42" });
        // 158.987295 is 42 × 3.78541178, rounded. Example: 317.97459 l / 158.987295 = 2 bbl.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.l, ToUnit = UnitOfMeasurement.bbl, Expression = "x / 158.987295" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.bbl, ToUnit = UnitOfMeasurement.l, Expression = "x * 158.987295" });
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Volume, conversionFunctions);
        conversionFunctions = new List<ConversionFunction>();
        // Metric weight steps are powers of 1000. The 1000_000 literal means one million, written
        // with a separator in a different place.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.kg, Expression = "x / 1000" });
        // Example: 0.25 kg × 1000 = 250 g.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kg, ToUnit = UnitOfMeasurement.g, Expression = "x * 1000" });
        // Example: 1500 mg / 1000 = 1.5 g.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mg, ToUnit = UnitOfMeasurement.g, Expression = "x / 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.mg, Expression = "x * 1000" });
        // mg and kg also have this direct pair, three powers of 1000 apart. Example: 2,500,000 mg
        // → 2.5 kg.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mg, ToUnit = UnitOfMeasurement.kg, Expression = "x / 1000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kg, ToUnit = UnitOfMeasurement.mg, Expression = "x * 1000_000" });
        // Example: 3500 kg / 1000 = 3.5 t. t also has a direct g pair two lines down.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kg, ToUnit = UnitOfMeasurement.t, Expression = "x / 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.t, ToUnit = UnitOfMeasurement.kg, Expression = "x * 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.t, Expression = "x / 1000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.t, ToUnit = UnitOfMeasurement.g, Expression = "x * 1000_000" });
        // lb is the hub for the two long/short ton units: 2240 lb and 2000 lb. The kg and g pairs
        // restate the same ratios times 0.45359237.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lb, ToUnit = UnitOfMeasurement.tuk, Expression = "x / 2240" });
        // Example: 1.5 tuk × 2240 = 3360 lb.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tuk, ToUnit = UnitOfMeasurement.lb, Expression = "x * 2240" });
        // Example: 3000 lb / 2000 = 1.5 tus.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lb, ToUnit = UnitOfMeasurement.tus, Expression = "x / 2000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tus, ToUnit = UnitOfMeasurement.lb, Expression = "x * 2000" });
        // 1016.04691 is 2240 × 0.45359237, rounded, so this agrees with going through lb.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kg, ToUnit = UnitOfMeasurement.tuk, Expression = "x / 1016.04691" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tuk, ToUnit = UnitOfMeasurement.kg, Expression = "x * 1016.04691" });
        // The g pair scales the kg factor by 1000. Example: 2,032,093.82 g / 1,016,046.91 = 2 tuk.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.tuk, Expression = "x / 1016046.91" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tuk, ToUnit = UnitOfMeasurement.g, Expression = "x * 1016046.91" });
        // 907.18474 is exactly 2000 × 0.45359237. Example: 1814.36948 kg / 907.18474 = 2 tus.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kg, ToUnit = UnitOfMeasurement.tus, Expression = "x / 907.18474" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tus, ToUnit = UnitOfMeasurement.kg, Expression = "x * 907.18474" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.tus, Expression = "x / 907184.74" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tus, ToUnit = UnitOfMeasurement.g, Expression = "x * 907184.74" });
        // 6.35029317 is about 14 × 0.45359237, so fourteen lb make about one st.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kg, ToUnit = UnitOfMeasurement.st, Expression = "x / 6.35029317" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.st, ToUnit = UnitOfMeasurement.kg, Expression = "x * 6.35029317" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.st, Expression = "x / 6350.29317" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.st, ToUnit = UnitOfMeasurement.g, Expression = "x * 6350.29317" });
        // g to gr multiplies because one gram holds about 15.43 gr. Example: 2 g × 15.4323584 =
        // 30.8647168 gr.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.gr, Expression = "x * 15.4323584" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.gr, ToUnit = UnitOfMeasurement.g, Expression = "x / 15.4323584" });
        // 28.3495231 is 453.59237 / 16, rounded, so sixteen oz make one lb. Example: 56.6990462 g
        // / 28.3495231 = 2 oz.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.oz, Expression = "x / 28.3495231" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.oz, ToUnit = UnitOfMeasurement.g, Expression = "x * 28.3495231" });
        // ozt has its own factor, about 9.7% larger than the oz factor. Example: 62.2069536 g /
        // 31.1034768 = 2 ozt.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.ozt, Expression = "x / 31.1034768" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ozt, ToUnit = UnitOfMeasurement.g, Expression = "x * 31.1034768" });
        // Dividing by 0.45359237 turns kg into lb. Example: 0.90718474 kg / 0.45359237 = 2 lb.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kg, ToUnit = UnitOfMeasurement.lb, Expression = "x / 0.45359237" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lb, ToUnit = UnitOfMeasurement.kg, Expression = "x * 0.45359237" });
        // Example: 907.18474 g / 453.59237 = 2 lb.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.lb, Expression = "x / 453.59237" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lb, ToUnit = UnitOfMeasurement.g, Expression = "x * 453.59237" });
        // 1 ct = 0.2 g, so the reverse multiplies by 5 rather than dividing by 0.2. Both give the
        // same value: 1 g = 5 ct.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ct, ToUnit = UnitOfMeasurement.g, Expression = "x * 0.2" });
        // Example: 3 g × 5 = 15 ct, and 15 ct × 0.2 = 3 g.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.g, ToUnit = UnitOfMeasurement.ct, Expression = "x * 5" });
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Weight, conversionFunctions);
        conversionFunctions = new List<ConversionFunction>();
        // These are affine, not scale-only: order matters. Example: 100 c × 9 / 5 + 32 = 212 f,
        // and (212 − 32) × 5 / 9 = 100.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.c, ToUnit = UnitOfMeasurement.f, Expression = "x * 9 / 5 + 32" });
        // The parentheses matter: without them the formula would subtract 32 × 5 / 9 from x
        // instead of scaling x − 32. Example: 50 f → (50 − 32) × 5 / 9 = 10 c.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.f, ToUnit = UnitOfMeasurement.c, Expression = "(x - 32) * 5 / 9" });
        // Only c is linked to both f and k. There is no direct f↔k entry, so that pair has no
        // formula in this table.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.c, ToUnit = UnitOfMeasurement.k, Expression = "x + 273.15" });
        // Example: 300 k − 273.15 = 26.85 c. Going from f to k takes two entries: 212 f → 100 c →
        // 373.15 k.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.k, ToUnit = UnitOfMeasurement.c, Expression = "x - 273.15" });
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Temperature, conversionFunctions);
        conversionFunctions = new List<ConversionFunction>();
        // Example: 5 mps × 60 = 300 mpm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mps, ToUnit = UnitOfMeasurement.mpm, Expression = "x * 60" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mpm, ToUnit = UnitOfMeasurement.mps, Expression = "x / 60" });
        // Example: 2500 mps / 1000 = 2.5 kmps.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mps, ToUnit = UnitOfMeasurement.kmps, Expression = "x / 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kmps, ToUnit = UnitOfMeasurement.mps, Expression = "x * 1000" });
        // m/s × 3.6 gives km/h. Example: 10 mps → 36 kmph.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mps, ToUnit = UnitOfMeasurement.kmph, Expression = "x * 3.6" });
        // Example: 36 kmph / 3.6 = 10 mps.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kmph, ToUnit = UnitOfMeasurement.mps, Expression = "x / 3.6" });
        // Example: 3.048 mps / 0.3048 = 10 ftps. ftps, inps and ydps each link only to mps.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mps, ToUnit = UnitOfMeasurement.ftps, Expression = "x / 0.3048" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ftps, ToUnit = UnitOfMeasurement.mps, Expression = "x * 0.3048" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mps, ToUnit = UnitOfMeasurement.inps, Expression = "x / 0.0254" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.inps, ToUnit = UnitOfMeasurement.mps, Expression = "x * 0.0254" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mps, ToUnit = UnitOfMeasurement.ydps, Expression = "x / 0.9144" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ydps, ToUnit = UnitOfMeasurement.mps, Expression = "x * 0.9144" });
        // Example: 100 kmph / 1.609344 ≈ 62.137 mph.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kmph, ToUnit = UnitOfMeasurement.mph, Expression = "x / 1.609344" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mph, ToUnit = UnitOfMeasurement.kmph, Expression = "x * 1.609344" });
        // 0.44704 is 1.609344 / 3.6, so the mps and kmph routes to mph agree. Example: 4.4704 mps
        // / 0.44704 = 10 mph.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mps, ToUnit = UnitOfMeasurement.mph, Expression = "x / 0.44704" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mph, ToUnit = UnitOfMeasurement.mps, Expression = "x * 0.44704" });
        // Example: 18.52 kmph / 1.852 = 10 knot. knot links only to kmph.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kmph, ToUnit = UnitOfMeasurement.knot, Expression = "x / 1.852" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.knot, ToUnit = UnitOfMeasurement.kmph, Expression = "x * 1.852" });
        // Mach is fixed here at 343 m/s. 343 × 3.6 = 1234.8, which is the factor used for the kmph
        // pair below.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mps, ToUnit = UnitOfMeasurement.mach, Expression = "x / 343" });
        // Example: 1.5 mach × 343 = 514.5 mps.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mach, ToUnit = UnitOfMeasurement.mps, Expression = "x * 343" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kmph, ToUnit = UnitOfMeasurement.mach, Expression = "x / 1234.8" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mach, ToUnit = UnitOfMeasurement.kmph, Expression = "x * 1234.8" });
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Speed, conversionFunctions);
        conversionFunctions = new List<ConversionFunction>();
        // pa is the main hub. 1 atm = 101,325 pa, so the hpa pair uses the same number divided by
        // 100.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.pa, ToUnit = UnitOfMeasurement.atm, Expression = "x / 101_325" });
        // Example: 2 atm × 101,325 = 202,650 pa.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.atm, ToUnit = UnitOfMeasurement.pa, Expression = "x * 101_325" });
        // Example: 2026.5 hpa / 1013.25 = 2 atm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.hpa, ToUnit = UnitOfMeasurement.atm, Expression = "x / 1013.25" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.atm, ToUnit = UnitOfMeasurement.hpa, Expression = "x * 1013.25" });
        // Example: 250,000 pa / 100,000 = 2.5 bar.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.pa, ToUnit = UnitOfMeasurement.bar, Expression = "x / 100_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.bar, ToUnit = UnitOfMeasurement.pa, Expression = "x * 100_000" });
        // mbar and hpa use the same /100 factor from pa, but there is no direct mbar↔hpa entry, so
        // both go through pa. Example: 1500 pa → 15 mbar.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.pa, ToUnit = UnitOfMeasurement.mbar, Expression = "x / 100" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mbar, ToUnit = UnitOfMeasurement.pa, Expression = "x * 100" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.pa, ToUnit = UnitOfMeasurement.hpa, Expression = "x / 100" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.hpa, ToUnit = UnitOfMeasurement.pa, Expression = "x * 100" });
        // Example: 4500 pa / 1000 = 4.5 kpa.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.pa, ToUnit = UnitOfMeasurement.kpa, Expression = "x / 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kpa, ToUnit = UnitOfMeasurement.pa, Expression = "x * 1000" });
        // Example: 3,000,000 pa → 3 mpa.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.pa, ToUnit = UnitOfMeasurement.mpa, Expression = "x / 1_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mpa, ToUnit = UnitOfMeasurement.pa, Expression = "x * 1_000_000" });
        // This value equals the mbar and bar pairs below scaled by 100 and 1/100,000, so the three
        // stay consistent with each other.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.pa, ToUnit = UnitOfMeasurement.kgcm2, Expression = "x / 98066.543" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kgcm2, ToUnit = UnitOfMeasurement.pa, Expression = "x * 98066.543" });
        // Example: 266.644386 pa / 133.322193 = 2 mmhg.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.pa, ToUnit = UnitOfMeasurement.mmhg, Expression = "x / 133.322193" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mmhg, ToUnit = UnitOfMeasurement.pa, Expression = "x * 133.322193" });
        // 760 mmhg per atm is a defined ratio. The separate pa↔mmhg factor (133.322193) agrees
        // with it within rounding: 101325 / 760 ≈ 133.322.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mmhg, ToUnit = UnitOfMeasurement.atm, Expression = "x / 760" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.atm, ToUnit = UnitOfMeasurement.mmhg, Expression = "x * 760" });
        // Example: 59.8424 inhg / 29.9212 = 2 atm. Also 29.9212 × 3386.38816 ≈ 101,325, so this
        // agrees with the pa↔inhg pair further down.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.inhg, ToUnit = UnitOfMeasurement.atm, Expression = "x / 29.9212" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.atm, ToUnit = UnitOfMeasurement.inhg, Expression = "x * 29.9212" });
        // Example: 29.392 psi / 14.696 = 2 atm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.psi, ToUnit = UnitOfMeasurement.atm, Expression = "x / 14.696" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.atm, ToUnit = UnitOfMeasurement.psi, Expression = "x * 14.696" });
        // 6894.75729 × 14.696 ≈ 101,325.35, close to the 101,325 pa per atm used above, so the
        // routes through atm and through pa differ only slightly.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.psi, ToUnit = UnitOfMeasurement.pa, Expression = "x * 6894.75729" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.pa, ToUnit = UnitOfMeasurement.psi, Expression = "x / 6894.75729" });
        // A 4-digit factor. This path through kpa gives a slightly different result from the
        // direct pa↔inhg pair with 3386.38816.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kpa, ToUnit = UnitOfMeasurement.inhg, Expression = "x * 0.2953" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.inhg, ToUnit = UnitOfMeasurement.kpa, Expression = "x / 0.2953" });
        // Example: 6772.77632 pa / 3386.38816 = 2 inhg.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.pa, ToUnit = UnitOfMeasurement.inhg, Expression = "x / 3386.38816" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.inhg, ToUnit = UnitOfMeasurement.pa, Expression = "x * 3386.38816" });
        // Example: 1961.33086 mbar / 980.66543 = 2 kgcm2.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mbar, ToUnit = UnitOfMeasurement.kgcm2, Expression = "x / 980.66543" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kgcm2, ToUnit = UnitOfMeasurement.mbar, Expression = "x * 980.66543" });
        // Example: 2 kgcm2 × 0.98066543 ≈ 1.9613 bar.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.bar, ToUnit = UnitOfMeasurement.kgcm2, Expression = "x / 0.98066543" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kgcm2, ToUnit = UnitOfMeasurement.bar, Expression = "x * 0.98066543" });
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Pressure, conversionFunctions);
        conversionFunctions = new List<ConversionFunction>();
        // Example: 2500 n / 1000 = 2.5 kn.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.n, ToUnit = UnitOfMeasurement.kn, Expression = "x / 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kn, ToUnit = UnitOfMeasurement.n, Expression = "x * 1000" });
        // 1 n = 100,000 dyn. Example: 2 n → 200,000 dyn.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.n, ToUnit = UnitOfMeasurement.dyn, Expression = "x * 100_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.dyn, ToUnit = UnitOfMeasurement.n, Expression = "x / 100_000" });
        // kgf and gf share digits: 1 n ≈ 0.10197 kgf = 101.97 gf, a factor of 1000 apart.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.n, ToUnit = UnitOfMeasurement.kgf, Expression = "x * 0.101971621" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kgf, ToUnit = UnitOfMeasurement.n, Expression = "x / 0.101971621" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.n, ToUnit = UnitOfMeasurement.gf, Expression = "x * 101.971621" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.gf, ToUnit = UnitOfMeasurement.n, Expression = "x / 101.971621" });
        // lbf and ozf link only to n. Example: 10 n × 0.22480894 ≈ 2.248 lbf.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.n, ToUnit = UnitOfMeasurement.lbf, Expression = "x * 0.22480894" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lbf, ToUnit = UnitOfMeasurement.n, Expression = "x / 0.22480894" });
        // 3.59694309 is about 16 × 0.22480894, so sixteen ozf make about one lbf.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.n, ToUnit = UnitOfMeasurement.ozf, Expression = "x * 3.59694309" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ozf, ToUnit = UnitOfMeasurement.n, Expression = "x / 3.59694309" });
        // 9806.65 n = 1000 kgf. The tonfus pairs use 8896.44 n, or 907.18474 kgf, for the short
        // ton.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.n, ToUnit = UnitOfMeasurement.tonf, Expression = "x / 9806.65" });
        // Example: 2 tonf × 9806.65 = 19,613.3 n.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tonf, ToUnit = UnitOfMeasurement.n, Expression = "x * 9806.65" });
        // Example: 17,792.886461042 n / 8896.443230521 = 2 tonfus. tonfus is the only unit here
        // with a second link, to kgf, two lines down.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.n, ToUnit = UnitOfMeasurement.tonfus, Expression = "x / 8896.443230521" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tonfus, ToUnit = UnitOfMeasurement.n, Expression = "x * 8896.443230521" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kgf, ToUnit = UnitOfMeasurement.tonfus, Expression = "x / 907.18474" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.tonfus, ToUnit = UnitOfMeasurement.kgf, Expression = "x * 907.18474" });
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Force, conversionFunctions);
        conversionFunctions = new List<ConversionFunction>();
        // w is the only hub in this group. Every other power unit converts only to or from w.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.w, ToUnit = UnitOfMeasurement.hp, Expression = "x  / 745.699872" });
        // Example: 2 hp × 745.699872 = 1491.399744 w.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.hp, ToUnit = UnitOfMeasurement.w, Expression = "x * 745.699872" });
        // Example: 2500 w / 1000 = 2.5 kw.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.w, ToUnit = UnitOfMeasurement.kw, Expression = "x / 1_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kw, ToUnit = UnitOfMeasurement.w, Expression = "x * 1_000" });
        // Example: 3,000,000 w / 1,000,000 = 3 mw.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.w, ToUnit = UnitOfMeasurement.mw, Expression = "x / 1_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mw, ToUnit = UnitOfMeasurement.w, Expression = "x * 1_000_000" });
        // The billion factor is written in full. Example: 2.5e9 w → 2.5 gw.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.w, ToUnit = UnitOfMeasurement.gw, Expression = "x / 1_000_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.gw, ToUnit = UnitOfMeasurement.w, Expression = "x * 1_000_000_000" });
        // Example: 100 w / 0.29307107 ≈ 341.21 btuh.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.w, ToUnit = UnitOfMeasurement.btuh, Expression = "x / 0.29307107" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.btuh, ToUnit = UnitOfMeasurement.w, Expression = "x * 0.29307107" });
        // 1 w = 10,000,000 erg/s.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.w, ToUnit = UnitOfMeasurement.ergs, Expression = "x * 10_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ergs, ToUnit = UnitOfMeasurement.w, Expression = "x / 10_000_000" });
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Power, conversionFunctions);
        conversionFunctions = new List<ConversionFunction>();
        // Example: 4500 j / 1000 = 4.5 kj.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.kj, Expression = "x / 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kj, ToUnit = UnitOfMeasurement.j, Expression = "x * 1000" });
        // Example: 2,000,000 j → 2 mj.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.mj, Expression = "x / 1_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mj, ToUnit = UnitOfMeasurement.j, Expression = "x * 1_000_000" });
        // Example: 3,000,000,000 j → 3 gj.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.gj, Expression = "x / 1_000_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.gj, ToUnit = UnitOfMeasurement.j, Expression = "x * 1_000_000_000" });
        // 1 j ≈ 0.239 calories. The same factor links kj to kkal, because both sides scale by
        // 1000.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.kal, Expression = "x * 0.23900574" });
        // Dividing by 0.23900574 is the same as multiplying by about 4.184. Example: 1 kal → about
        // 4.184 j.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kal, ToUnit = UnitOfMeasurement.j, Expression = "x / 0.23900574" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kj, ToUnit = UnitOfMeasurement.kkal, Expression = "x * 0.23900574" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kkal, ToUnit = UnitOfMeasurement.kj, Expression = "x / 0.23900574" });
        // This is the previous factor divided by 1000, for j to kkal directly.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.kkal, Expression = "x * 0.00023900574" });
        // Dividing by 0.00023900574 is the same as multiplying by about 4184, so 1 kkal → about
        // 4184 j, which matches kkal→kj→j.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kkal, ToUnit = UnitOfMeasurement.j, Expression = "x / 0.00023900574" });
        // Example: 7200 j / 3600 = 2 wh.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.wh, Expression = "x / 3_600" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.wh, ToUnit = UnitOfMeasurement.j, Expression = "x * 3_600" });
        // Example: 9,000,000 j / 3,600,000 = 2.5 kwh.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.kwh, Expression = "x / 3_600_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kwh, ToUnit = UnitOfMeasurement.j, Expression = "x * 3_600_000" });
        // The source here is kj, so the factor is 3,600,000 rather than the 3.6e9 j in one mwh.
        // Example: 7,200,000 kj → 2 mwh. mwh has no j pair.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kj, ToUnit = UnitOfMeasurement.mwh, Expression = "x / 3_600_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mwh, ToUnit = UnitOfMeasurement.kj, Expression = "x * 3_600_000" });
        // This is also on a kj basis: 3.6e9 kj per gwh, a factor of 1000 below the direct j pair
        // that follows. Example: 7.2e9 kj → 2 gwh.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kj, ToUnit = UnitOfMeasurement.gwh, Expression = "x / 3_600_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.gwh, ToUnit = UnitOfMeasurement.kj, Expression = "x * 3_600_000_000" });
        // The largest literal in this group. 1 gwh = 3.6e12 j, which is 3600 s × 1e9 w.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.gwh, Expression = "x / 3_600_000_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.gwh, ToUnit = UnitOfMeasurement.j, Expression = "x * 3_600_000_000_000" });
        // Example: 10 j × 0.73756215 ≈ 7.3756 ftlb.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.ftlb, Expression = "x * 0.73756215" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ftlb, ToUnit = UnitOfMeasurement.j, Expression = "x / 0.73756215" });
        // Example: 10,000 j × 0.00094782 ≈ 9.4782 btu. The kj pair two lines down uses the same
        // digits scaled by 1000.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.btu, Expression = "x * 0.00094782" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.btu, ToUnit = UnitOfMeasurement.j, Expression = "x / 0.00094782" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kj, ToUnit = UnitOfMeasurement.btu, Expression = "x * 0.94782" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.btu, ToUnit = UnitOfMeasurement.kj, Expression = "x / 0.94782" });
        // Example: 3 j × 10,000,000 = 30,000,000 erg.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.erg, Expression = "x * 10_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.erg, ToUnit = UnitOfMeasurement.j, Expression = "x / 10_000_000" });
        // Uses exponent notation, unlike the other expressions. 1 j ≈ 6.24151e18 ev.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.j, ToUnit = UnitOfMeasurement.ev, Expression = "x * 6.24151E18" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ev, ToUnit = UnitOfMeasurement.j, Expression = "x / 6.24151E18" });
        // kev, mev and gev link only to ev, so reaching j from them takes two entries. Example: 2
        // kev → 2000 ev → 2000 / 6.24151E18 j.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kev, ToUnit = UnitOfMeasurement.ev, Expression = "x * 1000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ev, ToUnit = UnitOfMeasurement.kev, Expression = "x / 1000" });
        // Example: 1.5 mev × 1,000,000 = 1,500,000 ev.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mev, ToUnit = UnitOfMeasurement.ev, Expression = "x * 1_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ev, ToUnit = UnitOfMeasurement.mev, Expression = "x / 1_000_000" });
        // Example: 2 gev × 1,000,000,000 = 2,000,000,000 ev.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.gev, ToUnit = UnitOfMeasurement.ev, Expression = "x * 1_000_000_000" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ev, ToUnit = UnitOfMeasurement.gev, Expression = "x / 1_000_000_000" });
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Energy, conversionFunctions);
        conversionFunctions = new List<ConversionFunction>();
        // Fuel economy from volume-per-distance to distance-per-volume is a reciprocal. k / x is
        // its own inverse, so both directions use the same expression. Example: 10 lhkm → 23.52
        // mpg, and 23.52 mpg → 10 lhkm. An input of 0 divides by zero.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lhkm, ToUnit = UnitOfMeasurement.mpg, Expression = "235.214583 / x" });
        // This shows the self-inverse rule at work: 23.5214583 mpg → 235.214583 / 23.5214583 = 10
        // lhkm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mpg, ToUnit = UnitOfMeasurement.lhkm, Expression = "235.214583 / x" });
        // This uses the same reciprocal form with 282.481. Example: 10 lhkm → 28.2481 mpguk, and
        // 28.2481 mpguk → 10 lhkm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lhkm, ToUnit = UnitOfMeasurement.mpguk, Expression = "282.481 / x" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.mpguk, ToUnit = UnitOfMeasurement.lhkm, Expression = "282.481 / x" });
        // 100 / x with the same self-inverse rule. Example: 5 lhkm → 20 kml.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lhkm, ToUnit = UnitOfMeasurement.kml, Expression = "100 / x" });
        // Example: 20 kml → 100 / 20 = 5 lhkm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.kml, ToUnit = UnitOfMeasurement.lhkm, Expression = "100 / x" });
        // This and the pairs below are plain scale factors, not reciprocals, because both sides
        // measure volume per distance.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lhkm, ToUnit = UnitOfMeasurement.lkm, Expression = "x / 100" });
        // Example: 0.08 lkm × 100 = 8 lhkm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lkm, ToUnit = UnitOfMeasurement.lhkm, Expression = "x * 100" });
        // The factor is 235.214583 / 100, so this stays consistent with the mpg pair above.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lhkm, ToUnit = UnitOfMeasurement.ghmi, Expression = "x / 2.35214583" });
        // Example: 2 ghmi × 2.35214583 ≈ 4.7043 lhkm.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.ghmi, ToUnit = UnitOfMeasurement.lhkm, Expression = "x * 2.35214583" });
        // Example: 0.1 lkm × 1.609344 = 0.1609344 lmi.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lkm, ToUnit = UnitOfMeasurement.lmi, Expression = "x * 1.609344" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lmi, ToUnit = UnitOfMeasurement.lkm, Expression = "x / 1.609344" });
        // 0.01609344 is 1.609344 / 100, which folds the lhkm→lkm step into one factor. Example: 10
        // lhkm → 0.1609344 lmi, the same as 10 → 0.1 lkm → 0.1609344 lmi.
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lhkm, ToUnit = UnitOfMeasurement.lmi, Expression = "x * 0.01609344" });
        conversionFunctions.Add(new ConversionFunction() { FromUnit = UnitOfMeasurement.lmi, ToUnit = UnitOfMeasurement.lhkm, Expression = "x / 0.01609344" });
        ConversionFunctionMap.Add(UnitOfMeasurementGroup.Fuel, conversionFunctions);
    }

    /// <summary>
    /// Returns the unit's integer value for a member name, or null when parsing fails.
    /// Enum.TryParse is case-sensitive in this overload and also accepts numeric text and
    /// comma-separated names.
    /// </summary>
    public static object? FindUnitOfMeasurement(string name)
    {
        // Numeric text such as "5" parses even when no member has that value, so the result is not
        // proof that the unit exists.
        if (Enum.TryParse(typeof(UnitOfMeasurement), name, out object? parsedValue))
        {
            // Guards the nullable out value before it is inspected.
            if (parsedValue == null)
                return null;
            // If the helper treats the boxed value as a number, it is returned as is, and the
            // enum-to-int branch below is skipped.
            if (MathHelper.IsBoxedNumber(parsedValue))
                return parsedValue;
            else if (parsedValue is UnitOfMeasurement)
            {
                // Unboxing to the enum and then casting gives callers a plain int, which FindGroup
                // and FindUnitName take.
                UnitOfMeasurement result = (UnitOfMeasurement)parsedValue;
                // The cast keeps the member's underlying value unchanged, so the same number can
                // be passed to FindGroup and FindUnitName. For a member valued 31, FindGroup would
                // return Area.
                return (int)result;
            }
        }
        // This is reached when parsing fails, for example for an unknown name or an empty or
        // whitespace-only string, and also when a parsed value matches neither branch above.
        // Callers therefore see null as the single failure result.
        return null;
    }

    /// <summary>
    /// Returns the member name, or a translated error message when the value has no member. Callers
    /// get a string either way and cannot tell the two cases apart by type.
    /// </summary>
    public static string FindUnitName(int value)
    {
        // Enum.GetName returns null for an undefined value. That null triggers the localized
        // template, which is filled with the number.
        return Enum.GetName(typeof(UnitOfMeasurement), value) ?? string.Format(FunctionStrings.error_convert_unknown_unit_tpl.CurrentValue, value.ToString());
    }

    /// <summary>
    /// Maps a unit's integer value to its group by range, not by a per-unit table. This is why the
    /// enum values must stay inside the ranges set in the static constructor.
    /// </summary>
    public static UnitOfMeasurementGroup FindGroup(int unit)
    {
        // A linear scan over eleven entries. If ranges overlapped, the first match in enumeration
        // order would decide the result.
        foreach (var keyvalue in UnitGroups)
        {
            // Trace for unit 125: Length through Weight fail because 125 is above each of their
            // upper bounds, and Temperature matches because 121 ≤ 125 ≤ 130.
            var value = keyvalue.Value;
            var from = value.Item1;
            var to = value.Item2;
            // Both ends are inclusive. Example: 30 → Length, 31 → Area.
            if (unit >= from && unit <= to)
                return keyvalue.Key;
        }
        // Reached for 0, negative values and anything above 280.
        return UnitOfMeasurementGroup.None;
    }
}
