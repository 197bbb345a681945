namespace QuadaRen.Functions;

/// <summary>
/// Unit groups of Convert; ConversionData.UnitGroups gives each its range of unit values.
/// </summary>
public enum UnitOfMeasurementGroup
{
    None, Length, Area, Volume, Weight, Temperature, Speed, Pressure, Force, Power, Energy, Fuel
}

/// <summary>
/// Units of Convert. Names are the lower-case ids users type; each value lies in its group's range
/// (ConversionData.UnitGroups), which is how FindGroup finds the group.
/// </summary>
public enum UnitOfMeasurement
{
    // Length
    mm = 1, cm, dm, m, km, mkm, nm, @in, ft, yd, mi, nmi,
    // Area
    mm2 = 31, cm2, dm2, m2, km2, yd2, ft2, ac, ha, ar, in2, mi2,
    // Volume
    ml = 61, dl, l, m3, ft3, in3, yd3, galuk, galus, qtuk, qtus, ptuk, ptus, flozuk, flozus, cup, cupuk, cupus, tspm, tspuk, tspus, tbsp, tbspuk, tbspus, bbl,
    // Weight
    g = 91, kg, mg, t, lb, tuk, tus, st, gr, oz, ozt, ct,
    // Temperature
    c = 121, f, k,
    // Speed
    mps = 131, mpm, kmps, kmph, ftps, inps, ydps, mph, knot, mach,
    // Pressure
    pa = 161, atm, hpa, bar, mbar, kpa, mpa, kgcm2, mmhg, inhg, psi,
    // Force
    n = 191, kn, dyn, kgf, gf, lbf, ozf, tonf, tonfus,
    // Power
    w = 211, hp, kw, mw, gw, btuh, ergs,
    // Energy
    j = 231, kj, mj, gj, kal, kkal, wh, kwh, mwh, gwh, ftlb, btu, erg, ev, kev, mev, gev,
    // Fuel
    lhkm = 261, mpg, mpguk, kml, lkm, ghmi, lmi
}
