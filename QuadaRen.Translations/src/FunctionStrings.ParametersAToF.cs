#pragma warning disable CS1591

#nullable enable

using Tlumach.Avalonia;

namespace QuadaRen.Translations;

public sealed partial class FunctionStrings
{
    /// <summary>
    /// Trace of the shared pattern: the first read sees _parameter_alpha_alpha null, so the right
    /// side of ??= runs and the new unit is stored and returned. A second read sees the field
    /// non-null and returns the stored unit without constructing anything. If the constructor
    /// throws, nothing is assigned, the field stays null, and the next read tries again. Every
    /// property in this file repeats this shape with its own field and key.
    /// </summary>
    public static TranslationUnit parameter_alpha_alpha =>
        _parameter_alpha_alpha ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_alpha_alphaKey,
            false);

    /// <summary>
    /// TranslationManager is read only when this unit is first built, so the unit receives whatever
    /// TranslationManager yields at that moment. Replacing TranslationManager afterwards does not
    /// reach units already cached in their backing fields.
    /// </summary>
    public static TranslationUnit parameter_alpha_color =>
        _parameter_alpha_color ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_alpha_colorKey,
            false);

    /// <summary>
    /// The same _translationConfiguration is handed to every unit here, so all units share one
    /// configuration value and differ only in key and flag. The configuration must be set before
    /// the first read of any property.
    /// </summary>
    public static TranslationUnit parameter_alpha_result =>
        _parameter_alpha_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_alpha_resultKey,
            false);

    /// <summary>
    /// Each argb property has its own backing field and key, so the channel units and the result
    /// unit are built and cached independently. Reading parameter_argb_a builds only that unit and
    /// never touches the _b, _g, _r or _result fields.
    /// </summary>
    public static TranslationUnit parameter_argb_a =>
        _parameter_argb_a ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_argb_aKey,
            false);

    public static TranslationUnit parameter_argb_b =>
        _parameter_argb_b ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_argb_bKey,
            false);

    public static TranslationUnit parameter_argb_g =>
        _parameter_argb_g ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_argb_gKey,
            false);

    /// <summary>
    /// Members appear in name order, which places _r after _g. Nothing in this file depends on that
    /// order, so it is only a reading aid. A new property still needs its own backing field and Key
    /// member alongside it.
    /// </summary>
    public static TranslationUnit parameter_argb_r =>
        _parameter_argb_r ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_argb_rKey,
            false);

    public static TranslationUnit parameter_argb_result =>
        _parameter_argb_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_argb_resultKey,
            false);

    /// <summary>
    /// Unlike most neighbours, this name has no second part after the function name. Its key still
    /// follows the rule used throughout: the property name with Key appended, here
    /// parameter_asnumberKey.
    /// </summary>
    public static TranslationUnit parameter_asnumber =>
        _parameter_asnumber ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_asnumberKey,
            false);

    public static TranslationUnit parameter_avg_value =>
        _parameter_avg_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_avg_valueKey,
            false);

    /// <summary>
    /// The three cagr units are independent, and nothing here checks that a group is complete. To
    /// add a parameter to a group, add a property, a nullable backing field and a matching Key
    /// member together. A property that names a missing field or key does not compile.
    /// </summary>
    public static TranslationUnit parameter_cagr_future_value =>
        _parameter_cagr_future_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_cagr_future_valueKey,
            false);

    public static TranslationUnit parameter_cagr_initial_value =>
        _parameter_cagr_initial_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_cagr_initial_valueKey,
            false);

    public static TranslationUnit parameter_cagr_num_periods =>
        _parameter_cagr_num_periods ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_cagr_num_periodsKey,
            false);

    /// <summary>
    /// Like the others, this unit is not created until the property is first read. Code that never
    /// asks for the parameter_cbrt_value string never pays for its construction.
    /// </summary>
    public static TranslationUnit parameter_cbrt_value =>
        _parameter_cbrt_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_cbrt_valueKey,
            false);

    /// <summary>
    /// parameter_charcode_value and parameter_char_code, which follows, are separate members with
    /// separate keys and caches; the underscore is significant. When renaming either one, keep its
    /// property, field and Key names in step so that each stays paired with its own cache.
    /// </summary>
    public static TranslationUnit parameter_charcode_value =>
        _parameter_charcode_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_charcode_valueKey,
            false);

    public static TranslationUnit parameter_char_code =>
        _parameter_char_code ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_char_codeKey,
            false);

    /// <summary>
    /// The final argument is false here, as it is for every property in this file except
    /// parameter_error_message. Its effect lives inside TranslationUnit, so changing it in one
    /// property changes only that one unit.
    /// </summary>
    public static TranslationUnit parameter_contrast_color1 =>
        _parameter_contrast_color1 ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_contrast_color1Key,
            false);

    public static TranslationUnit parameter_contrast_color2 =>
        _parameter_contrast_color2 ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_contrast_color2Key,
            false);

    public static TranslationUnit parameter_contrast_result =>
        _parameter_contrast_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_contrast_resultKey,
            false);

    /// <summary>
    /// Nothing in this file clears a backing field. A unit built here therefore stays cached in its
    /// static field for as long as the type is loaded, and every later read returns it. Getting a
    /// fresh unit would require setting the field itself back to null.
    /// </summary>
    public static TranslationUnit parameter_convert_dest_unit =>
        _parameter_convert_dest_unit ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_convert_dest_unitKey,
            false);

    public static TranslationUnit parameter_convert_result =>
        _parameter_convert_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_convert_resultKey,
            false);

    public static TranslationUnit parameter_convert_source_unit =>
        _parameter_convert_source_unit ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_convert_source_unitKey,
            false);

    public static TranslationUnit parameter_convert_value =>
        _parameter_convert_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_convert_valueKey,
            false);

    /// <summary>
    /// The corr units, like the cov units further down, are cached per property. A shared x or y
    /// name across groups still means separate keys, separate fields and separate units.
    /// </summary>
    public static TranslationUnit parameter_corr_result =>
        _parameter_corr_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_corr_resultKey,
            false);

    public static TranslationUnit parameter_corr_x =>
        _parameter_corr_x ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_corr_xKey,
            false);

    public static TranslationUnit parameter_corr_y =>
        _parameter_corr_y ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_corr_yKey,
            false);

    public static TranslationUnit parameter_count_value =>
        _parameter_count_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_count_valueKey,
            false);

    public static TranslationUnit parameter_cov_result =>
        _parameter_cov_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_cov_resultKey,
            false);

    /// <summary>
    /// cov carries a _type parameter besides _x, _y and _result. It is one more independent unit
    /// with its own key, built and cached exactly like its siblings.
    /// </summary>
    public static TranslationUnit parameter_cov_type =>
        _parameter_cov_type ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_cov_typeKey,
            false);

    public static TranslationUnit parameter_cov_x =>
        _parameter_cov_x ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_cov_xKey,
            false);

    public static TranslationUnit parameter_cov_y =>
        _parameter_cov_y ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_cov_yKey,
            false);

    /// <summary>
    /// The darken group follows the amount, color and result shape also used by desaturate. Each of
    /// these units is still looked up by its own key, so equal suffixes do not share a string.
    /// </summary>
    public static TranslationUnit parameter_darken_amount =>
        _parameter_darken_amount ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_darken_amountKey,
            false);

    public static TranslationUnit parameter_darken_color =>
        _parameter_darken_color ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_darken_colorKey,
            false);

    public static TranslationUnit parameter_darken_result =>
        _parameter_darken_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_darken_resultKey,
            false);

    /// <summary>
    /// parameter_datetoepochms_value and parameter_datetoepoch_value differ only by ms in the name,
    /// yet they are distinct units with distinct keys and fields. Check the name carefully when
    /// referencing either one.
    /// </summary>
    public static TranslationUnit parameter_datetoepochms_value =>
        _parameter_datetoepochms_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_datetoepochms_valueKey,
            false);

    public static TranslationUnit parameter_datetoepoch_value =>
        _parameter_datetoepoch_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_datetoepoch_valueKey,
            false);

    /// <summary>
    /// The three dcf units are built separately. Reading parameter_dcf_values does not prepare
    /// _discount_rate or _startperiod; each is constructed on its own first read.
    /// </summary>
    public static TranslationUnit parameter_dcf_discount_rate =>
        _parameter_dcf_discount_rate ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_dcf_discount_rateKey,
            false);

    public static TranslationUnit parameter_dcf_startperiod =>
        _parameter_dcf_startperiod ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_dcf_startperiodKey,
            false);

    public static TranslationUnit parameter_dcf_values =>
        _parameter_dcf_values ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_dcf_valuesKey,
            false);

    /// <summary>
    /// The decode and encode groups each give one _value parameter per function. Every such unit
    /// has its own key, so the decodebase16 and encodebase16 strings never share a cache entry.
    /// </summary>
    public static TranslationUnit parameter_decodebase16_value =>
        _parameter_decodebase16_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_decodebase16_valueKey,
            false);

    public static TranslationUnit parameter_decodejson_value =>
        _parameter_decodejson_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_decodejson_valueKey,
            false);

    public static TranslationUnit parameter_decodeurl_value =>
        _parameter_decodeurl_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_decodeurl_valueKey,
            false);

    /// <summary>
    /// deltae2000 and deltae76 keep separate color1, color2 and result units. Six keys and six
    /// fields are involved, and none of them is reused across the two groups.
    /// </summary>
    public static TranslationUnit parameter_deltae2000_color1 =>
        _parameter_deltae2000_color1 ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_deltae2000_color1Key,
            false);

    public static TranslationUnit parameter_deltae2000_color2 =>
        _parameter_deltae2000_color2 ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_deltae2000_color2Key,
            false);

    public static TranslationUnit parameter_deltae2000_result =>
        _parameter_deltae2000_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_deltae2000_resultKey,
            false);

    public static TranslationUnit parameter_deltae76_color1 =>
        _parameter_deltae76_color1 ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_deltae76_color1Key,
            false);

    public static TranslationUnit parameter_deltae76_color2 =>
        _parameter_deltae76_color2 ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_deltae76_color2Key,
            false);

    public static TranslationUnit parameter_deltae76_result =>
        _parameter_deltae76_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_deltae76_resultKey,
            false);

    public static TranslationUnit parameter_desaturate_amount =>
        _parameter_desaturate_amount ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_desaturate_amountKey,
            false);

    public static TranslationUnit parameter_desaturate_color =>
        _parameter_desaturate_color ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_desaturate_colorKey,
            false);

    public static TranslationUnit parameter_desaturate_result =>
        _parameter_desaturate_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_desaturate_resultKey,
            false);

    /// <summary>
    /// encodebase64 has only an encode entry in this file's name range. It is built and cached like
    /// every other single-value parameter.
    /// </summary>
    public static TranslationUnit parameter_encodebase16_value =>
        _parameter_encodebase16_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_encodebase16_valueKey,
            false);

    public static TranslationUnit parameter_encodebase64_value =>
        _parameter_encodebase64_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_encodebase64_valueKey,
            false);

    public static TranslationUnit parameter_encodejson_value =>
        _parameter_encodejson_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_encodejson_valueKey,
            false);

    public static TranslationUnit parameter_encodeurl_value =>
        _parameter_encodeurl_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_encodeurl_valueKey,
            false);

    /// <summary>
    /// The epochmstodate and epochtodate units mirror the datetoepoch pair above and are likewise
    /// kept apart by the ms in their names and keys.
    /// </summary>
    public static TranslationUnit parameter_epochmstodate_value =>
        _parameter_epochmstodate_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_epochmstodate_valueKey,
            false);

    public static TranslationUnit parameter_epochtodate_value =>
        _parameter_epochtodate_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_epochtodate_valueKey,
            false);

    /// <summary>
    /// This is the only property in this file that passes true as the last constructor argument;
    /// every other unit gets false. Whatever TranslationUnit does with that flag applies to this
    /// unit alone. The neighbouring parameter_error_message_args still passes false.
    /// </summary>
    public static TranslationUnit parameter_error_message =>
        _parameter_error_message ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_error_messageKey,
            true);

    /// <summary>
    /// The args unit sits right after parameter_error_message but is built independently. Reading
    /// one never constructs the other, and their flags differ.
    /// </summary>
    public static TranslationUnit parameter_error_message_args =>
        _parameter_error_message_args ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_error_message_argsKey,
            false);

    public static TranslationUnit parameter_exp_power =>
        _parameter_exp_power ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_exp_powerKey,
            false);

    /// <summary>
    /// fromhex has a _hex input and a _result unit. As elsewhere, each has its own lazily filled
    /// field.
    /// </summary>
    public static TranslationUnit parameter_fromhex_hex =>
        _parameter_fromhex_hex ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromhex_hexKey,
            false);

    public static TranslationUnit parameter_fromhex_result =>
        _parameter_fromhex_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromhex_resultKey,
            false);

    /// <summary>
    /// Name ordering puts fromhsl_result between _l and _s, so a member's position says nothing
    /// about parameter order. The fromhsv, fromlab and other color groups below are laid out the
    /// same way.
    /// </summary>
    public static TranslationUnit parameter_fromhsl_h =>
        _parameter_fromhsl_h ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromhsl_hKey,
            false);

    public static TranslationUnit parameter_fromhsl_l =>
        _parameter_fromhsl_l ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromhsl_lKey,
            false);

    public static TranslationUnit parameter_fromhsl_result =>
        _parameter_fromhsl_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromhsl_resultKey,
            false);

    public static TranslationUnit parameter_fromhsl_s =>
        _parameter_fromhsl_s ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromhsl_sKey,
            false);

    /// <summary>
    /// The fromhsv units share no fields with fromhsl even though both have an _h parameter. Each
    /// group's keys are distinct, so each string is resolved on its own.
    /// </summary>
    public static TranslationUnit parameter_fromhsv_h =>
        _parameter_fromhsv_h ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromhsv_hKey,
            false);

    public static TranslationUnit parameter_fromhsv_result =>
        _parameter_fromhsv_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromhsv_resultKey,
            false);

    public static TranslationUnit parameter_fromhsv_s =>
        _parameter_fromhsv_s ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromhsv_sKey,
            false);

    public static TranslationUnit parameter_fromhsv_v =>
        _parameter_fromhsv_v ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromhsv_vKey,
            false);

    /// <summary>
    /// Here the Lab components are ordered a, b, l, result because of name sorting. Each component
    /// is a separate unit keyed by its own Key member.
    /// </summary>
    public static TranslationUnit parameter_fromlab_a =>
        _parameter_fromlab_a ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromlab_aKey,
            false);

    public static TranslationUnit parameter_fromlab_b =>
        _parameter_fromlab_b ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromlab_bKey,
            false);

    public static TranslationUnit parameter_fromlab_l =>
        _parameter_fromlab_l ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromlab_lKey,
            false);

    public static TranslationUnit parameter_fromlab_result =>
        _parameter_fromlab_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromlab_resultKey,
            false);

    /// <summary>
    /// The fromlch properties follow the same per-parameter caching. The _h unit here is distinct
    /// from the _h units of the fromhsl, fromhsv and fromoklch groups.
    /// </summary>
    public static TranslationUnit parameter_fromlch_c =>
        _parameter_fromlch_c ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromlch_cKey,
            false);

    public static TranslationUnit parameter_fromlch_h =>
        _parameter_fromlch_h ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromlch_hKey,
            false);

    public static TranslationUnit parameter_fromlch_l =>
        _parameter_fromlch_l ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromlch_lKey,
            false);

    public static TranslationUnit parameter_fromlch_result =>
        _parameter_fromlch_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromlch_resultKey,
            false);

    /// <summary>
    /// fromoklab and fromlab are separate groups with separate keys and fields, so changing one
    /// group's strings or flags does not affect the other.
    /// </summary>
    public static TranslationUnit parameter_fromoklab_a =>
        _parameter_fromoklab_a ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromoklab_aKey,
            false);

    public static TranslationUnit parameter_fromoklab_b =>
        _parameter_fromoklab_b ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromoklab_bKey,
            false);

    public static TranslationUnit parameter_fromoklab_l =>
        _parameter_fromoklab_l ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromoklab_lKey,
            false);

    public static TranslationUnit parameter_fromoklab_result =>
        _parameter_fromoklab_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromoklab_resultKey,
            false);

    /// <summary>
    /// The fromoklch units complete the color groups. As with fromlch, each of the c, h, l and
    /// result units is built on first read and then reused.
    /// </summary>
    public static TranslationUnit parameter_fromoklch_c =>
        _parameter_fromoklch_c ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromoklch_cKey,
            false);

    public static TranslationUnit parameter_fromoklch_h =>
        _parameter_fromoklch_h ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromoklch_hKey,
            false);

    public static TranslationUnit parameter_fromoklch_l =>
        _parameter_fromoklch_l ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromoklch_lKey,
            false);

    public static TranslationUnit parameter_fromoklch_result =>
        _parameter_fromoklch_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_fromoklch_resultKey,
            false);

    /// <summary>
    /// C# names are case-sensitive, so the upper-case FV in this property, its backing field and
    /// its Key member must match exactly. A lower-case fv spelling would name a different member.
    /// </summary>
    public static TranslationUnit parameter_FV_num_periods =>
        _parameter_FV_num_periods ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_FV_num_periodsKey,
            false);

    public static TranslationUnit parameter_FV_pmt =>
        _parameter_FV_pmt ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_FV_pmtKey,
            false);

    public static TranslationUnit parameter_FV_present_value =>
        _parameter_FV_present_value ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_FV_present_valueKey,
            false);

    public static TranslationUnit parameter_FV_rate =>
        _parameter_FV_rate ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_FV_rateKey,
            false);

    /// <summary>
    /// ??= takes no lock. If several threads read parameter_FV_result at once before it is cached,
    /// more than one unit may be constructed and one of them ends up stored. Each caller still
    /// receives a non-null unit, as every other property here also does.
    /// </summary>
    public static TranslationUnit parameter_FV_result =>
        _parameter_FV_result ??= new TranslationUnit(
            TranslationManager,
            _translationConfiguration,
            parameter_FV_resultKey,
            false);
}
