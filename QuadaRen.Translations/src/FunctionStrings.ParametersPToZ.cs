/*
 * Exposes one lazily created Tlumach.Avalonia.TranslationUnit per translation key in this part of
 * the partial FunctionStrings class, each as a static property. Every getter follows the same
 * path: it reads its own static backing field, and on the first read, while that field is still
 * null, builds a unit from the shared TranslationManager, the shared _translationConfiguration and
 * the matching ...Key member, stores it, and returns it. Later reads return the stored instance.
 * The getters share the manager and configuration but no other state, and none of them needs
 * another to have run first.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Tlumach;
using Tlumach.Base;

namespace QuadaRen.Translations;

public sealed partial class FunctionStrings {

    /// <summary>
    /// This is the template for every property in the file. The null-check getter caches one
    /// TranslationUnit in _parameter_PV_result, so the first read pays for construction and each
    /// later read gets that same object back. Because the field is static, the one cached unit is
    /// shared by every reader of this property. Callers can keep the reference or compare it by
    /// identity.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_PV_result { get {
      // The unit is built from whatever TranslationManager and _translationConfiguration hold at
      // the moment of the first read. Once the field is non-null this line is skipped for good, so
      // later changes to those two members never reach a unit that already exists. The final false
      // is the value passed by all getters here except one.
      if (_parameter_PV_result is null) _parameter_PV_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_PV_resultKey, false);
      // Returning the field, rather than a local, keeps a single exit. On the first read it is the
      // object just stored, and on any later read it is the one stored earlier.
      return _parameter_PV_result;
    }}

    /// <summary>
    /// This has the same caching shape as parameter_PV_result but its own field and key. Reading
    /// either PV unit never creates the other one.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_PV_type { get {
      if (_parameter_PV_type is null) _parameter_PV_type = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_PV_typeKey, false);
      return _parameter_PV_type;
    }}

    /// <summary>
    /// Worked trace: the first read finds _parameter_quartiles_value null, builds a unit with
    /// parameter_quartiles_valueKey and stores it. A second read skips the if and returns that same
    /// reference, so the two reads yield reference-equal objects.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_quartiles_value { get {
      if (_parameter_quartiles_value is null) _parameter_quartiles_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_quartiles_valueKey, false);
      return _parameter_quartiles_value;
    }}

    /// <summary>
    /// Each property passes its own ...Key member. If a getter were paired with another property's
    /// key, it would silently serve that other entry's unit under this name, and nothing in the
    /// getter would catch the mismatch.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_range_value { get {
      if (_parameter_range_value is null) _parameter_range_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_range_valueKey, false);
      return _parameter_range_value;
    }}

    /// <summary>
    /// Despite the shared suffix, parameter_result is a separate unit from parameter_PV_result and
    /// the other ..._result properties above and below. Each has its own backing field and key.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_result { get {
      if (_parameter_result is null) _parameter_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_resultKey, false);
      return _parameter_result;
    }}

    /// <summary>
    /// The four rgba units (_a, _b, _g, _r) are cached independently. Binding to parameter_rgba_a
    /// builds only that unit, and the other three stay null until they are read.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_rgba_a { get {
      if (_parameter_rgba_a is null) _parameter_rgba_a = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rgba_aKey, false);
      return _parameter_rgba_a;
    }}

    /// <summary>
    /// This follows the same lazy path as parameter_rgba_a, keyed by parameter_rgba_bKey.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_rgba_b { get {
      if (_parameter_rgba_b is null) _parameter_rgba_b = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rgba_bKey, false);
      return _parameter_rgba_b;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_rgba_g { get {
      if (_parameter_rgba_g is null) _parameter_rgba_g = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rgba_gKey, false);
      return _parameter_rgba_g;
    }}

    /// <summary>
    /// The declaration order runs a, b, g, r, which only affects where the properties sit in the
    /// source. Construction order is set solely by which property a caller reads first.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_rgba_r { get {
      if (_parameter_rgba_r is null) _parameter_rgba_r = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rgba_rKey, false);
      return _parameter_rgba_r;
    }}

    /// <summary>
    /// parameter_rgba_result is cached apart from the four rgba component units, so reading it
    /// leaves them untouched.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_rgba_result { get {
      if (_parameter_rgba_result is null) _parameter_rgba_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rgba_resultKey, false);
      return _parameter_rgba_result;
    }}

    /// <summary>
    /// The rgb_* units mirror the rgba_* group but use their own fields and keys. Neither group
    /// shares a cached instance with the other.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_rgb_b { get {
      if (_parameter_rgb_b is null) _parameter_rgb_b = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rgb_bKey, false);
      return _parameter_rgb_b;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_rgb_g { get {
      if (_parameter_rgb_g is null) _parameter_rgb_g = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rgb_gKey, false);
      return _parameter_rgb_g;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_rgb_r { get {
      if (_parameter_rgb_r is null) _parameter_rgb_r = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rgb_rKey, false);
      return _parameter_rgb_r;
    }}

    /// <summary>
    /// Like the other ..._result properties, this builds one unit on first read and returns it
    /// unchanged afterwards.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_rgb_result { get {
      if (_parameter_rgb_result is null) _parameter_rgb_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rgb_resultKey, false);
      return _parameter_rgb_result;
    }}

    /// <summary>
    /// The rnd bound units are independent of each other. Reading parameter_rnd_lower_bound creates
    /// nothing for parameter_rnd_upper_bound.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_rnd_lower_bound { get {
      if (_parameter_rnd_lower_bound is null) _parameter_rnd_lower_bound = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rnd_lower_boundKey, false);
      return _parameter_rnd_lower_bound;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_rnd_upper_bound { get {
      if (_parameter_rnd_upper_bound is null) _parameter_rnd_upper_bound = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rnd_upper_boundKey, false);
      return _parameter_rnd_upper_bound;
    }}

    /// <summary>
    /// The three roi units (cost, result, return) each hold their own cached instance, built on
    /// their own first read.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_roi_cost { get {
      if (_parameter_roi_cost is null) _parameter_roi_cost = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_roi_costKey, false);
      return _parameter_roi_cost;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_roi_result { get {
      if (_parameter_roi_result is null) _parameter_roi_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_roi_resultKey, false);
      return _parameter_roi_result;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_roi_return { get {
      if (_parameter_roi_return is null) _parameter_roi_return = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_roi_returnKey, false);
      return _parameter_roi_return;
    }}

    /// <summary>
    /// The rotatehue group has three properties (color, degrees, result), and each passes false as
    /// the last constructor argument.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_rotatehue_color { get {
      if (_parameter_rotatehue_color is null) _parameter_rotatehue_color = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rotatehue_colorKey, false);
      return _parameter_rotatehue_color;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_rotatehue_degrees { get {
      if (_parameter_rotatehue_degrees is null) _parameter_rotatehue_degrees = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rotatehue_degreesKey, false);
      return _parameter_rotatehue_degrees;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_rotatehue_result { get {
      if (_parameter_rotatehue_result is null) _parameter_rotatehue_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_rotatehue_resultKey, false);
      return _parameter_rotatehue_result;
    }}

    /// <summary>
    /// The two round units follow the standard pattern. Their creation depends only on whether this
    /// property has been read before, not on parameter_round_precision.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_round_away_from_zero { get {
      if (_parameter_round_away_from_zero is null) _parameter_round_away_from_zero = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_round_away_from_zeroKey, false);
      return _parameter_round_away_from_zero;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_round_precision { get {
      if (_parameter_round_precision is null) _parameter_round_precision = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_round_precisionKey, false);
      return _parameter_round_precision;
    }}

    /// <summary>
    /// The saturate group, like the rotatehue group, splits into amount, color and result units
    /// with separate keys.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_saturate_amount { get {
      if (_parameter_saturate_amount is null) _parameter_saturate_amount = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_saturate_amountKey, false);
      return _parameter_saturate_amount;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_saturate_color { get {
      if (_parameter_saturate_color is null) _parameter_saturate_color = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_saturate_colorKey, false);
      return _parameter_saturate_color;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_saturate_result { get {
      if (_parameter_saturate_result is null) _parameter_saturate_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_saturate_resultKey, false);
      return _parameter_saturate_result;
    }}

    /// <summary>
    /// The skew result and values units are cached apart, one field each.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_skew_result { get {
      if (_parameter_skew_result is null) _parameter_skew_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_skew_resultKey, false);
      return _parameter_skew_result;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_skew_values { get {
      if (_parameter_skew_values is null) _parameter_skew_values = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_skew_valuesKey, false);
      return _parameter_skew_values;
    }}

    /// <summary>
    /// The three sld units (cost, life, salvage) follow the standard lazy pattern and are not
    /// created together.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_sld_cost { get {
      if (_parameter_sld_cost is null) _parameter_sld_cost = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_sld_costKey, false);
      return _parameter_sld_cost;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_sld_life { get {
      if (_parameter_sld_life is null) _parameter_sld_life = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_sld_lifeKey, false);
      return _parameter_sld_life;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_sld_salvage { get {
      if (_parameter_sld_salvage is null) _parameter_sld_salvage = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_sld_salvageKey, false);
      return _parameter_sld_salvage;
    }}

    /// <summary>
    /// The construction arguments match every false-flag getter here, so this unit differs from its
    /// neighbours only by parameter_sqrt_valueKey.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_sqrt_value { get {
      if (_parameter_sqrt_value is null) _parameter_sqrt_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_sqrt_valueKey, false);
      return _parameter_sqrt_value;
    }}

    /// <summary>
    /// parameter_std_type and parameter_std_value keep separate caches, and so do
    /// parameter_var_type and parameter_var_value further down.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_std_type { get {
      if (_parameter_std_type is null) _parameter_std_type = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_std_typeKey, false);
      return _parameter_std_type;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_std_value { get {
      if (_parameter_std_value is null) _parameter_std_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_std_valueKey, false);
      return _parameter_std_value;
    }}

    /// <summary>
    /// This is the one property in the file whose unit is built with true as the last constructor
    /// argument. Every other getter, including the message_args one just below it, passes false.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strformat_message { get {
      // The true value must stay on this line only. Copying the body from a neighbouring getter
      // would switch this unit to false without any compiler error, since both values are valid
      // for the parameter.
      if (_parameter_strformat_message is null) _parameter_strformat_message = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strformat_messageKey, true);
      return _parameter_strformat_message;
    }}

    /// <summary>
    /// Although it shares the strformat prefix with parameter_strformat_message, this unit is built
    /// with false. The two members of the pair are not constructed alike.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strformat_message_args { get {
      if (_parameter_strformat_message_args is null) _parameter_strformat_message_args = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strformat_message_argsKey, false);
      return _parameter_strformat_message_args;
    }}

    /// <summary>
    /// The strlastpos haystack and needle units cache independently, as do the strpos pair further
    /// down.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strlastpos_haystack { get {
      if (_parameter_strlastpos_haystack is null) _parameter_strlastpos_haystack = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strlastpos_haystackKey, false);
      return _parameter_strlastpos_haystack;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strlastpos_needle { get {
      if (_parameter_strlastpos_needle is null) _parameter_strlastpos_needle = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strlastpos_needleKey, false);
      return _parameter_strlastpos_needle;
    }}

    /// <summary>
    /// strlen has two units, length and value, each built on its own first read.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strlen_length { get {
      if (_parameter_strlen_length is null) _parameter_strlen_length = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strlen_lengthKey, false);
      return _parameter_strlen_length;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strlen_value { get {
      if (_parameter_strlen_value is null) _parameter_strlen_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strlen_valueKey, false);
      return _parameter_strlen_value;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strlower_value { get {
      if (_parameter_strlower_value is null) _parameter_strlower_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strlower_valueKey, false);
      return _parameter_strlower_value;
    }}

    /// <summary>
    /// The trim-chars units for strltrim, strrtrim and trim are three distinct properties with
    /// three distinct keys. Reading one creates none of the others.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strltrim_trimchars { get {
      if (_parameter_strltrim_trimchars is null) _parameter_strltrim_trimchars = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strltrim_trimcharsKey, false);
      return _parameter_strltrim_trimchars;
    }}

    /// <summary>
    /// The strpadleft group has three units (paddingchar, totalwidth, value), and they mirror the
    /// strpadright group below without sharing any field.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strpadleft_paddingchar { get {
      if (_parameter_strpadleft_paddingchar is null) _parameter_strpadleft_paddingchar = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strpadleft_paddingcharKey, false);
      return _parameter_strpadleft_paddingchar;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strpadleft_totalwidth { get {
      if (_parameter_strpadleft_totalwidth is null) _parameter_strpadleft_totalwidth = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strpadleft_totalwidthKey, false);
      return _parameter_strpadleft_totalwidth;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strpadleft_value { get {
      if (_parameter_strpadleft_value is null) _parameter_strpadleft_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strpadleft_valueKey, false);
      return _parameter_strpadleft_value;
    }}

    /// <summary>
    /// This matches parameter_strpadleft_paddingchar in shape but is keyed by
    /// parameter_strpadright_paddingcharKey.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strpadright_paddingchar { get {
      if (_parameter_strpadright_paddingchar is null) _parameter_strpadright_paddingchar = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strpadright_paddingcharKey, false);
      return _parameter_strpadright_paddingchar;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strpadright_totalwidth { get {
      if (_parameter_strpadright_totalwidth is null) _parameter_strpadright_totalwidth = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strpadright_totalwidthKey, false);
      return _parameter_strpadright_totalwidth;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strpadright_value { get {
      if (_parameter_strpadright_value is null) _parameter_strpadright_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strpadright_valueKey, false);
      return _parameter_strpadright_value;
    }}

    /// <summary>
    /// Here the same null-check, construct, store and return steps run for
    /// parameter_strpos_haystackKey.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strpos_haystack { get {
      if (_parameter_strpos_haystack is null) _parameter_strpos_haystack = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strpos_haystackKey, false);
      return _parameter_strpos_haystack;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strpos_needle { get {
      if (_parameter_strpos_needle is null) _parameter_strpos_needle = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strpos_needleKey, false);
      return _parameter_strpos_needle;
    }}

    /// <summary>
    /// strreplace has three units (newvalue, oldvalue, value). The declaration order of these
    /// properties has no effect on when any of them is built.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strreplace_newvalue { get {
      if (_parameter_strreplace_newvalue is null) _parameter_strreplace_newvalue = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strreplace_newvalueKey, false);
      return _parameter_strreplace_newvalue;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strreplace_oldvalue { get {
      if (_parameter_strreplace_oldvalue is null) _parameter_strreplace_oldvalue = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strreplace_oldvalueKey, false);
      return _parameter_strreplace_oldvalue;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strreplace_value { get {
      if (_parameter_strreplace_value is null) _parameter_strreplace_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strreplace_valueKey, false);
      return _parameter_strreplace_value;
    }}

    /// <summary>
    /// The strrtrim pair follows the same pattern, and its trimchars unit is separate from the
    /// strltrim and trim ones.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strrtrim_trimchars { get {
      if (_parameter_strrtrim_trimchars is null) _parameter_strrtrim_trimchars = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strrtrim_trimcharsKey, false);
      return _parameter_strrtrim_trimchars;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_strrtrim_value { get {
      if (_parameter_strrtrim_value is null) _parameter_strrtrim_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strrtrim_valueKey, false);
      return _parameter_strrtrim_value;
    }}

    /// <summary>
    /// strupper has a single value unit, cached like all the rest.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_strupper_value { get {
      if (_parameter_strupper_value is null) _parameter_strupper_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_strupper_valueKey, false);
      return _parameter_strupper_value;
    }}

    /// <summary>
    /// The substrz and substr groups both expose length, number, position and source units, but the
    /// eight properties use eight separate fields and keys. A unit cached for one group is never
    /// returned by the other.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_substrz_length { get {
      if (_parameter_substrz_length is null) _parameter_substrz_length = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_substrz_lengthKey, false);
      return _parameter_substrz_length;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_substrz_number { get {
      if (_parameter_substrz_number is null) _parameter_substrz_number = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_substrz_numberKey, false);
      return _parameter_substrz_number;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_substrz_position { get {
      if (_parameter_substrz_position is null) _parameter_substrz_position = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_substrz_positionKey, false);
      return _parameter_substrz_position;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_substrz_source { get {
      if (_parameter_substrz_source is null) _parameter_substrz_source = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_substrz_sourceKey, false);
      return _parameter_substrz_source;
    }}

    /// <summary>
    /// This is the substr counterpart of parameter_substrz_length, cached in its own field.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_substr_length { get {
      if (_parameter_substr_length is null) _parameter_substr_length = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_substr_lengthKey, false);
      return _parameter_substr_length;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_substr_number { get {
      if (_parameter_substr_number is null) _parameter_substr_number = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_substr_numberKey, false);
      return _parameter_substr_number;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_substr_position { get {
      if (_parameter_substr_position is null) _parameter_substr_position = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_substr_positionKey, false);
      return _parameter_substr_position;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_substr_source { get {
      if (_parameter_substr_source is null) _parameter_substr_source = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_substr_sourceKey, false);
      return _parameter_substr_source;
    }}

    /// <summary>
    /// parameter_sum_value is a single unit that uses the standard lazy getter.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_sum_value { get {
      if (_parameter_sum_value is null) _parameter_sum_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_sum_valueKey, false);
      return _parameter_sum_value;
    }}

    /// <summary>
    /// The timetoms result and value units are independent caches with separate keys.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_timetoms_result { get {
      if (_parameter_timetoms_result is null) _parameter_timetoms_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_timetoms_resultKey, false);
      return _parameter_timetoms_result;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_timetoms_value { get {
      if (_parameter_timetoms_value is null) _parameter_timetoms_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_timetoms_valueKey, false);
      return _parameter_timetoms_value;
    }}

    /// <summary>
    /// The today_result and today_utc units are built separately, each on its own first read.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_today_result { get {
      if (_parameter_today_result is null) _parameter_today_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_today_resultKey, false);
      return _parameter_today_result;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_today_utc { get {
      if (_parameter_today_utc is null) _parameter_today_utc = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_today_utcKey, false);
      return _parameter_today_utc;
    }}

    /// <summary>
    /// Each of the colour-space groups that follow (tohsl, tohsv, tolab, tolch, tooklab, tooklch)
    /// has a color unit and a result unit. That makes twelve independent cached properties, all
    /// passing false.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_tohsl_color { get {
      if (_parameter_tohsl_color is null) _parameter_tohsl_color = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tohsl_colorKey, false);
      return _parameter_tohsl_color;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_tohsl_result { get {
      if (_parameter_tohsl_result is null) _parameter_tohsl_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tohsl_resultKey, false);
      return _parameter_tohsl_result;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_tohsv_color { get {
      if (_parameter_tohsv_color is null) _parameter_tohsv_color = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tohsv_colorKey, false);
      return _parameter_tohsv_color;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_tohsv_result { get {
      if (_parameter_tohsv_result is null) _parameter_tohsv_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tohsv_resultKey, false);
      return _parameter_tohsv_result;
    }}

    /// <summary>
    /// This is the tolab color unit, created on its first read from the manager and configuration
    /// current at that moment.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_tolab_color { get {
      if (_parameter_tolab_color is null) _parameter_tolab_color = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tolab_colorKey, false);
      return _parameter_tolab_color;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_tolab_result { get {
      if (_parameter_tolab_result is null) _parameter_tolab_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tolab_resultKey, false);
      return _parameter_tolab_result;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_tolch_color { get {
      if (_parameter_tolch_color is null) _parameter_tolch_color = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tolch_colorKey, false);
      return _parameter_tolch_color;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_tolch_result { get {
      if (_parameter_tolch_result is null) _parameter_tolch_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tolch_resultKey, false);
      return _parameter_tolch_result;
    }}

    /// <summary>
    /// Despite the similar names, the tooklab units share no state with the tolab ones. Each pair
    /// has its own two fields and keys.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_tooklab_color { get {
      if (_parameter_tooklab_color is null) _parameter_tooklab_color = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tooklab_colorKey, false);
      return _parameter_tooklab_color;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_tooklab_result { get {
      if (_parameter_tooklab_result is null) _parameter_tooklab_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tooklab_resultKey, false);
      return _parameter_tooklab_result;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_tooklch_color { get {
      if (_parameter_tooklch_color is null) _parameter_tooklch_color = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tooklch_colorKey, false);
      return _parameter_tooklch_color;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_tooklch_result { get {
      if (_parameter_tooklch_result is null) _parameter_tooklch_result = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tooklch_resultKey, false);
      return _parameter_tooklch_result;
    }}

    /// <summary>
    /// parameter_tostring_value uses the standard lazy getter with its own key.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_tostring_value { get {
      if (_parameter_tostring_value is null) _parameter_tostring_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_tostring_valueKey, false);
      return _parameter_tostring_value;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_trim_trimchars { get {
      if (_parameter_trim_trimchars is null) _parameter_trim_trimchars = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_trim_trimcharsKey, false);
      return _parameter_trim_trimchars;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_trim_value { get {
      if (_parameter_trim_value is null) _parameter_trim_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_trim_valueKey, false);
      return _parameter_trim_value;
    }}

    /// <summary>
    /// The var type and value units mirror the std pair above, again with separate caches.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_var_type { get {
      if (_parameter_var_type is null) _parameter_var_type = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_var_typeKey, false);
      return _parameter_var_type;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_var_value { get {
      if (_parameter_var_value is null) _parameter_var_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_var_valueKey, false);
      return _parameter_var_value;
    }}

    /// <summary>
    /// The wa values and weights units are cached independently, so reading one leaves the other's
    /// field null.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_wa_values { get {
      if (_parameter_wa_values is null) _parameter_wa_values = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_wa_valuesKey, false);
      return _parameter_wa_values;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_wa_weights { get {
      if (_parameter_wa_weights is null) _parameter_wa_weights = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_wa_weightsKey, false);
      return _parameter_wa_weights;
    }}

    /// <summary>
    /// The weekday value unit follows the same pattern as every other getter in this part of the
    /// class.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_weekday_value { get {
      if (_parameter_weekday_value is null) _parameter_weekday_value = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_weekday_valueKey, false);
      return _parameter_weekday_value;
    }}

    /// <summary>
    /// The zscore mean and stddev units close the file. Like every other property here, each builds
    /// its unit once on first read and returns that same instance afterwards.
    /// </summary>
    public static Tlumach.Avalonia.TranslationUnit parameter_zscore_mean { get {
      if (_parameter_zscore_mean is null) _parameter_zscore_mean = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_zscore_meanKey, false);
      return _parameter_zscore_mean;
    }}

    public static Tlumach.Avalonia.TranslationUnit parameter_zscore_stddev { get {
      if (_parameter_zscore_stddev is null) _parameter_zscore_stddev = new Tlumach.Avalonia.TranslationUnit(TranslationManager, _translationConfiguration, parameter_zscore_stddevKey, false);
      return _parameter_zscore_stddev;
    }}
}
