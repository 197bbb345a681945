/*
 * Registers the descriptions of the built-in conversion, date and financial functions by appending
 * FunctionItem objects to an ObservableCollection<FunctionItem> that the caller supplies. Each of
 * the three static methods adds a fixed set of entries in a fixed order. Each entry pairs a
 * function name with a handler method of BuiltInFunctions, a category, an ordered parameter list
 * and description parts taken from FunctionStrings. The methods share no state except the
 * collection passed in, and they neither clear it nor look for names already in it, so the caller
 * decides how often each one runs and in what order.
 */
using System.Collections.ObjectModel;
using Tlumach.Avalonia;
using QuadaRen.Translations;
using QuadaRen.Base;

namespace QuadaRen.Functions;

/// <summary>
/// Represents the class that implements built-in functions.
/// </summary>
public partial class BuiltInFunctions
{

    /// <summary>
    /// Adds exactly one entry, Convert. Nothing checks descriptions first, so a null collection
    /// throws NullReferenceException at the Add call. Because ObservableCollection raises
    /// CollectionChanged on every Add, anything bound to the collection sees the new entry as soon
    /// as it is added. Calling the method twice appends a second Convert entry rather than
    /// replacing the first.
    /// </summary>
    public static void PopulateConversionDescriptions(ObservableCollection<FunctionItem> descriptions)
    {

        // All four parameters are required and are listed in the order result, value, fromUnit,
        // toUnit, so the parameter list shows them in that order. The description has 24 parts:
        // two opening strings, then 11 pairs, each made of a unit-group string and its _1 string,
        // for length, area, volume, weight, temperature, speed, pressure, force, power, energy and
        // fuel. To add a unit group, add both strings of its pair here and define them in
        // FunctionStrings. The wording itself lives there, not in this file.
        descriptions.Add(new FunctionItem
        {
            Name = "Convert",
            HandlerFunction = HandleFuncConvert,
            CategoriesParts = [FunctionStrings.category_conversion],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_convert_result] },
                new FunctionParameterItem { Name = "value", DescriptionParts = [FunctionStrings.parameter_convert_value] },
                new FunctionParameterItem { Name = "fromUnit", DescriptionParts = [FunctionStrings.parameter_convert_source_unit] },
                new FunctionParameterItem { Name = "toUnit", DescriptionParts = [FunctionStrings.parameter_convert_dest_unit] },
            ],
            DescriptionParts =
            [
                FunctionStrings.description_convert_1,
                FunctionStrings.description_convert_2,
                FunctionStrings.description_convert_length,
                FunctionStrings.description_convert_length_1,
                FunctionStrings.description_convert_area,
                FunctionStrings.description_convert_area_1,
                FunctionStrings.description_convert_volume,
                FunctionStrings.description_convert_volume_1,
                FunctionStrings.description_convert_weight,
                FunctionStrings.description_convert_weight_1,
                FunctionStrings.description_convert_temperature,
                FunctionStrings.description_convert_temperature_1,
                FunctionStrings.description_convert_speed,
                FunctionStrings.description_convert_speed_1,
                FunctionStrings.description_convert_pressure,
                FunctionStrings.description_convert_pressure_1,
                FunctionStrings.description_convert_force,
                FunctionStrings.description_convert_force_1,
                FunctionStrings.description_convert_power,
                FunctionStrings.description_convert_power_1,
                FunctionStrings.description_convert_energy,
                FunctionStrings.description_convert_energy_1,
                FunctionStrings.description_convert_fuel,
                FunctionStrings.description_convert_fuel_1,
            ]
        });

    }

    /// <summary>
    /// Appends eight entries in this order: Today, Now, MSToTime, TimeToMS, DateToEpoch,
    /// DateToEpochMS, EpochToDate, EpochMSToDate. All of them use category_dates. As with the other
    /// methods, a null collection throws at the first Add, and a repeated call adds duplicate
    /// names.
    /// </summary>
    public static void PopulateDateDescriptions(ObservableCollection<FunctionItem> descriptions)
    {


        // The utc parameter is marked Optional but, unlike most optional financial parameters
        // below, sets no DefaultValue. It therefore keeps whatever value FunctionParameterItem
        // gives that property when it is not set.
        descriptions.Add(new FunctionItem
        {
            Name = "Today",
            HandlerFunction = HandleFuncToday,
            CategoriesParts = [FunctionStrings.category_dates],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_today_result] },
                new FunctionParameterItem { Name = "utc", DescriptionParts = [FunctionStrings.parameter_today_utc], Optional = true },
            ],
            DescriptionParts = [FunctionStrings.description_today]
        });

        // Has the same shape as Today, a required result followed by an optional utc with no
        // DefaultValue. It uses its own parameter_now_* and description_now strings, so the two
        // functions can be described differently without changing each other's text.
        descriptions.Add(new FunctionItem
        {
            Name = "Now",
            HandlerFunction = HandleFuncNow,
            CategoriesParts = [FunctionStrings.category_dates],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_now_result] },
                new FunctionParameterItem { Name = "utc", DescriptionParts = [FunctionStrings.parameter_now_utc], Optional = true },
            ],
            DescriptionParts = [FunctionStrings.description_now]
        });

        // MSToTime and TimeToMS, added next, are a matching pair. Each takes a required result and
        // a required value, and each has its own string keys, so changing the text of one leaves
        // the other unchanged.
        descriptions.Add(new FunctionItem
        {
            Name = "MSToTime",
            HandlerFunction = HandleFuncMSToTime,
            CategoriesParts = [FunctionStrings.category_dates],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_mstotime_result] },
                new FunctionParameterItem { Name = "value", DescriptionParts = [FunctionStrings.parameter_mstotime_value] },
            ],
            DescriptionParts = [FunctionStrings.description_mstotime]
        });

        // The entry after MSToTime, built the same way from the timetoms strings. Its handler is
        // HandleFuncTimeToMS.
        descriptions.Add(new FunctionItem
        {
            Name = "TimeToMS",
            HandlerFunction = HandleFuncTimeToMS,
            CategoriesParts = [FunctionStrings.category_dates],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_timetoms_result] },
                new FunctionParameterItem { Name = "value", DescriptionParts = [FunctionStrings.parameter_timetoms_value] },
            ],
            DescriptionParts = [FunctionStrings.description_timetoms]
        });

        // Lists only a value parameter, with no result entry. The three epoch entries that follow
        // have the same single-parameter shape, so any code that reads these lists must not assume
        // a result parameter comes first.
        descriptions.Add(new FunctionItem
        {
            Name = "DateToEpoch",
            HandlerFunction = HandleFuncDateToEpoch,
            CategoriesParts = [FunctionStrings.category_dates],
            Parameters =
            [
                new FunctionParameterItem { Name = "value", DescriptionParts = [FunctionStrings.parameter_datetoepoch_value] },
            ],
            DescriptionParts = [FunctionStrings.description_datetoepoch]
        });

        // The millisecond counterpart of DateToEpoch, with its own handler and its own
        // datetoepochms strings.
        descriptions.Add(new FunctionItem
        {
            Name = "DateToEpochMS",
            HandlerFunction = HandleFuncDateToEpochMS,
            CategoriesParts = [FunctionStrings.category_dates],
            Parameters =
            [
                new FunctionParameterItem { Name = "value", DescriptionParts = [FunctionStrings.parameter_datetoepochms_value] },
            ],
            DescriptionParts = [FunctionStrings.description_datetoepochms]
        });

        // The reverse direction of DateToEpoch. Again value is the only listed parameter.
        descriptions.Add(new FunctionItem
        {
            Name = "EpochToDate",
            HandlerFunction = HandleFuncEpochToDate,
            CategoriesParts = [FunctionStrings.category_dates],
            Parameters =
            [
                new FunctionParameterItem { Name = "value", DescriptionParts = [FunctionStrings.parameter_epochtodate_value] },
            ],
            DescriptionParts = [FunctionStrings.description_epochtodate]
        });

        // The reverse direction of DateToEpochMS and the last date entry. Any new date function
        // added after it appears at the end of the date group.
        descriptions.Add(new FunctionItem
        {
            Name = "EpochMSToDate",
            HandlerFunction = HandleFuncEpochMSToDate,
            CategoriesParts = [FunctionStrings.category_dates],
            Parameters =
            [
                new FunctionParameterItem { Name = "value", DescriptionParts = [FunctionStrings.parameter_epochmstodate_value] },
            ],
            DescriptionParts = [FunctionStrings.description_epochmstodate]
        });

    }

    /// <summary>
    /// Appends eleven entries in this order: CAGR, FV, IRR, DCF, NPER, NPV, PMT, PV, ROI, SKEW,
    /// SLD. Every one of them uses category_financial, including SKEW. Where DefaultValue is set,
    /// it sits next to Optional = true on the same parameter.
    /// </summary>
    public static void PopulateFinancialDescriptions(ObservableCollection<FunctionItem> descriptions)
    {
        // The optional fval, with DefaultValue 0, sits between the required ival and the required
        // num_periods. So in this list, optional parameters do not always come last. There is no
        // result entry.
        descriptions.Add(new FunctionItem
        {
            Name = "CAGR",
            HandlerFunction = HandleFuncCAGR,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "ival", DescriptionParts = [FunctionStrings.parameter_cagr_initial_value] },
                new FunctionParameterItem { Name = "fval", DescriptionParts = [FunctionStrings.parameter_cagr_future_value], Optional = true, DefaultValue = 0 },
                new FunctionParameterItem { Name = "num_periods", DescriptionParts = [FunctionStrings.parameter_cagr_num_periods] }
            ],
            DescriptionParts = [FunctionStrings.description_cagr]
        });

        // Of the six parameters, pval is Optional without a DefaultValue, while type is Optional
        // with DefaultValue 0. The first four, result, rate, num_periods and pmt, are required.
        descriptions.Add(new FunctionItem
        {
            Name = "FV",
            HandlerFunction = HandleFuncFV,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_FV_result] },
                new FunctionParameterItem { Name = "rate", DescriptionParts = [FunctionStrings.parameter_FV_rate] },
                new FunctionParameterItem { Name = "num_periods", DescriptionParts = [FunctionStrings.parameter_FV_num_periods] },
                new FunctionParameterItem { Name = "pmt", DescriptionParts = [FunctionStrings.parameter_FV_pmt] },
                new FunctionParameterItem { Name = "pval", DescriptionParts = [FunctionStrings.parameter_FV_present_value], Optional = true },
                new FunctionParameterItem { Name = "type", DescriptionParts = [FunctionStrings.parameter_FV_type], Optional = true, DefaultValue = 0 },
            ],
            DescriptionParts = [FunctionStrings.description_FV]
        });

        // Only values is required. The three optional parameters carry the declared defaults guess
        // 0.1, max_iterations 1000 and tolerance 1e-7, which equals 0.0000001. Changing these
        // numbers here changes only what the description shows. How the handler applies defaults
        // is decided in HandleFuncIRR.
        descriptions.Add(new FunctionItem
        {
            Name = "IRR",
            HandlerFunction = HandleFuncIRR,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "values", DescriptionParts = [FunctionStrings.parameter_irr_values] },
                new FunctionParameterItem { Name = "guess", DescriptionParts = [FunctionStrings.parameter_irr_guess], Optional = true, DefaultValue = 0.1 },
                new FunctionParameterItem { Name = "max_iterations", DescriptionParts = [FunctionStrings.parameter_irr_iterations], Optional = true, DefaultValue = 1000 },
                new FunctionParameterItem { Name = "tolerance", DescriptionParts = [FunctionStrings.parameter_irr_tolerance], Optional = true, DefaultValue = 1e-7 }
            ],
            DescriptionParts = [FunctionStrings.description_irr]
        });

        // Has three required parameters, discount_rate, values and start_period, with no optional
        // ones and no result entry.
        descriptions.Add(new FunctionItem
        {
            Name = "DCF",
            HandlerFunction = HandleFuncDCF,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "discount_rate", DescriptionParts = [FunctionStrings.parameter_dcf_discount_rate] },
                new FunctionParameterItem { Name = "values", DescriptionParts = [FunctionStrings.parameter_dcf_values] },
                new FunctionParameterItem { Name = "start_period", DescriptionParts = [FunctionStrings.parameter_dcf_startperiod] }
            ],
            DescriptionParts = [FunctionStrings.description_DCF]
        });

        // Of the six parameters, future_value and type are both Optional with DefaultValue 0. The
        // first four, result, rate, payment and present_value, are required.
        descriptions.Add(new FunctionItem
        {
            Name = "NPER",
            HandlerFunction = HandleFuncNPER,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_nper_result] },
                new FunctionParameterItem { Name = "rate", DescriptionParts = [FunctionStrings.parameter_nper_rate] },
                new FunctionParameterItem { Name = "payment", DescriptionParts = [FunctionStrings.parameter_nper_payment] },
                new FunctionParameterItem { Name = "present_value", DescriptionParts = [FunctionStrings.parameter_nper_present_value] },
                new FunctionParameterItem { Name = "future_value", DescriptionParts = [FunctionStrings.parameter_nper_future_value], Optional = true, DefaultValue = 0 },
                new FunctionParameterItem { Name = "type", DescriptionParts = [FunctionStrings.parameter_nper_type], Optional = true, DefaultValue = 0 }
            ],
            DescriptionParts = [FunctionStrings.description_NPER]
        });

        // The values are described by a single entry named "..." that follows discount_rate. Its
        // description is parameter_npv_values.
        descriptions.Add(new FunctionItem
        {
            Name = "NPV",
            HandlerFunction = HandleFuncNPV,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "discount_rate", DescriptionParts = [FunctionStrings.parameter_npv_discount_rate] },
                new FunctionParameterItem { Name = "...", DescriptionParts = [FunctionStrings.parameter_npv_values] }
            ],
            DescriptionParts = [FunctionStrings.description_NPV]
        });

        // Here pval is required, while fval and type are Optional with DefaultValue 0. This is the
        // reverse of FV, where the present value is the optional one.
        descriptions.Add(new FunctionItem
        {
            Name = "PMT",
            HandlerFunction = HandleFuncPMT,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_PMT_result] },
                new FunctionParameterItem { Name = "rate", DescriptionParts = [FunctionStrings.parameter_PMT_rate] },
                new FunctionParameterItem { Name = "num_periods", DescriptionParts = [FunctionStrings.parameter_PMT_num_periods] },
                new FunctionParameterItem { Name = "pval", DescriptionParts = [FunctionStrings.parameter_PMT_present_value] },
                new FunctionParameterItem { Name = "fval", DescriptionParts = [FunctionStrings.parameter_PMT_future_value], Optional = true, DefaultValue = 0 },
                new FunctionParameterItem { Name = "type", DescriptionParts = [FunctionStrings.parameter_PMT_type], Optional = true, DefaultValue = 0 },
            ],
            DescriptionParts = [FunctionStrings.description_PMT]
        });

        // Unlike PMT, fval is required here. Only type is Optional, with DefaultValue 0. The
        // trailing comma after num_periods has no effect on the list.
        descriptions.Add(new FunctionItem
        {
            Name = "PV",
            HandlerFunction = HandleFuncPV,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_PV_result] },
                new FunctionParameterItem { Name = "rate", DescriptionParts = [FunctionStrings.parameter_PV_rate] },
                new FunctionParameterItem { Name = "num_periods", DescriptionParts = [FunctionStrings.parameter_PV_num_periods], },
                new FunctionParameterItem { Name = "pmt", DescriptionParts = [FunctionStrings.parameter_PV_pmt] },
                new FunctionParameterItem { Name = "fval", DescriptionParts = [FunctionStrings.parameter_PV_future_value] },
                new FunctionParameterItem { Name = "type", DescriptionParts = [FunctionStrings.parameter_PV_type], Optional = true, DefaultValue = 0 },
            ],
            DescriptionParts = [FunctionStrings.description_PV]
        });

        // Has three required parameters: result, cost and return. The name return is only a string
        // here, so it does not clash with the C# keyword.
        descriptions.Add(new FunctionItem
        {
            Name = "ROI",
            HandlerFunction = HandleFuncROI,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_roi_result] },
                new FunctionParameterItem { Name = "cost", DescriptionParts = [FunctionStrings.parameter_roi_cost] },
                new FunctionParameterItem { Name = "return", DescriptionParts = [FunctionStrings.parameter_roi_return] },
            ],
            DescriptionParts = [FunctionStrings.description_ROI]
        });

        // The name is SKEW but the handler is HandleFuncSkew. The name string and the method name
        // are set separately, so renaming one does not rename the other. The values are again
        // described by a single "..." entry placed after result.
        descriptions.Add(new FunctionItem
        {
            Name = "SKEW",
            HandlerFunction = HandleFuncSkew,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "result", DescriptionParts = [FunctionStrings.parameter_skew_result] },
                new FunctionParameterItem { Name = "...", DescriptionParts = [FunctionStrings.parameter_skew_values] }
            ],
            DescriptionParts = [FunctionStrings.description_SKEW]
        });

        // The last financial entry, with three required parameters, cost, salvage_value and
        // useful_life, and no result entry. Any new financial function added after it appears at
        // the end of the financial group.
        descriptions.Add(new FunctionItem
        {
            Name = "SLD",
            HandlerFunction = HandleFuncSLD,
            CategoriesParts = [FunctionStrings.category_financial],
            Parameters =
            [
                new FunctionParameterItem { Name = "cost", DescriptionParts = [FunctionStrings.parameter_sld_cost] },
                new FunctionParameterItem { Name = "salvage_value", DescriptionParts = [FunctionStrings.parameter_sld_salvage] },
                new FunctionParameterItem { Name = "useful_life", DescriptionParts = [FunctionStrings.parameter_sld_life] },
            ],
            DescriptionParts = [FunctionStrings.description_SLD]
        });

    }

}
