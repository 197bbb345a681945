/*
 * Exposes one static read-only TranslationUnit property on FunctionStrings for each translation
 * key from parameter_FV_type through parameter_PV_rate. Each getter reads its own nullable backing
 * field and, only when that field is null, builds a TranslationUnit and stores it with the ??=
 * operator. The unit is built from TranslationManager, _translationConfiguration, the matching key
 * constant and a boolean flag. Later reads of the same property return the stored instance, so
 * callers share one unit per key. No property reads another, so they can be used in any order. The
 * only state they share is TranslationManager and _translationConfiguration, whose values at each
 * property's first read are the ones passed to that property's unit.
 */
using Tlumach.Avalonia;
using Tlumach.Base;

namespace QuadaRen.Translations
{
	/// <summary>
	/// The easy access Translators class.
	/// </summary>
	public sealed partial class FunctionStrings
	{
		/// <summary>
		/// Worked example of the pattern every property here follows. On the first read,
		/// _parameter_FV_type is null, so ??= calls the constructor with parameter_FV_typeKey and
		/// false, stores the new unit in the field and returns it. On the second read the field is
		/// non-null, so ??= skips the right-hand side, no constructor runs, and the same object
		/// comes back. If the field is ever set back to null, the next read builds a fresh unit
		/// from whatever TranslationManager and _translationConfiguration hold at that moment.
		/// </summary>
		public static TranslationUnit parameter_FV_type =>
			_parameter_FV_type ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_FV_typeKey, false);
		/// <summary>
		/// Naming rule for adding or editing an entry: the backing field is the property name with
		/// a leading underscore, and the key is the property name with a Key suffix. If two
		/// properties pointed at the same backing field, whichever was read first would fix the
		/// unit both return. If a property used another entry's key, it would return that entry's
		/// text.
		/// </summary>
		public static TranslationUnit parameter_gcd_a =>
			_parameter_gcd_a ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_gcd_aKey, false);
		public static TranslationUnit parameter_gcd_b =>
			_parameter_gcd_b ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_gcd_bKey, false);
		/// <summary>
		/// The generic_value, generic_x and generic_y entries have their own fields and keys. They
		/// are cached independently of the function-specific entries even where the last part of
		/// the name matches, such as gcd_a next to lcm_a.
		/// </summary>
		public static TranslationUnit parameter_generic_value =>
			_parameter_generic_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_generic_valueKey, false);
		public static TranslationUnit parameter_generic_x =>
			_parameter_generic_x ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_generic_xKey, false);
		public static TranslationUnit parameter_generic_y =>
			_parameter_generic_y ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_generic_yKey, false);
		public static TranslationUnit parameter_gm_value =>
			_parameter_gm_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_gm_valueKey, false);
		/// <summary>
		/// This is the only property in this group that passes true as the last constructor
		/// argument; every other entry passes false. The flag is a literal fixed at the first read
		/// and stored in the cached unit, so switching the flag for this key means editing this
		/// line, and it leaves the other entries unchanged.
		/// </summary>
		public static TranslationUnit parameter_guid_format =>
			_parameter_guid_format ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_guid_formatKey, true);
		/// <summary>
		/// Like its neighbours, this entry builds nothing until it is first read, so keys that are
		/// never displayed never cost a TranslationUnit allocation.
		/// </summary>
		public static TranslationUnit parameter_hashsha256_value =>
			_parameter_hashsha256_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_hashsha256_valueKey, false);
		public static TranslationUnit parameter_hex_color =>
			_parameter_hex_color ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_hex_colorKey, false);
		public static TranslationUnit parameter_hex_result =>
			_parameter_hex_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_hex_resultKey, false);
		public static TranslationUnit parameter_hm_value =>
			_parameter_hm_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_hm_valueKey, false);
		/// <summary>
		/// The three iff entries (condition, value_false, value_true) are separate units. Reading
		/// one does not create the other two, so each can be built at a different time.
		/// </summary>
		public static TranslationUnit parameter_iff_condition =>
			_parameter_iff_condition ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_iff_conditionKey, false);
		public static TranslationUnit parameter_iff_value_false =>
			_parameter_iff_value_false ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_iff_value_falseKey, false);
		public static TranslationUnit parameter_iff_value_true =>
			_parameter_iff_value_true ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_iff_value_trueKey, false);
		/// <summary>
		/// The ifs group has a numbered condition1 and value1 plus other and rest entries. Only the
		/// first numbered pair has its own property here, so any further numbered labels would need
		/// new field, key and property triples that follow the same naming rule.
		/// </summary>
		public static TranslationUnit parameter_ifs_condition1 =>
			_parameter_ifs_condition1 ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_ifs_condition1Key, false);
		public static TranslationUnit parameter_ifs_other =>
			_parameter_ifs_other ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_ifs_otherKey, false);
		public static TranslationUnit parameter_ifs_rest =>
			_parameter_ifs_rest ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_ifs_restKey, false);
		public static TranslationUnit parameter_ifs_value1 =>
			_parameter_ifs_value1 ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_ifs_value1Key, false);
		public static TranslationUnit parameter_in_haystack =>
			_parameter_in_haystack ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_in_haystackKey, false);
		public static TranslationUnit parameter_in_needle =>
			_parameter_in_needle ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_in_needleKey, false);
		/// <summary>
		/// The four irr entries (guess, iterations, tolerance, values) follow the same lazy pattern
		/// with false as the flag. Their order here has no effect on when or how they are built.
		/// </summary>
		public static TranslationUnit parameter_irr_guess =>
			_parameter_irr_guess ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_irr_guessKey, false);
		public static TranslationUnit parameter_irr_iterations =>
			_parameter_irr_iterations ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_irr_iterationsKey, false);
		public static TranslationUnit parameter_irr_tolerance =>
			_parameter_irr_tolerance ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_irr_toleranceKey, false);
		public static TranslationUnit parameter_irr_values =>
			_parameter_irr_values ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_irr_valuesKey, false);
		/// <summary>
		/// The lcm_a and lcm_b entries mirror gcd_a and gcd_b but use distinct fields and keys.
		/// Editing one pair's text or flag leaves the other pair unchanged.
		/// </summary>
		public static TranslationUnit parameter_lcm_a =>
			_parameter_lcm_a ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lcm_aKey, false);
		public static TranslationUnit parameter_lcm_b =>
			_parameter_lcm_b ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lcm_bKey, false);
		/// <summary>
		/// Three colour-blend families, lerpcolorlab, lerpcoloroklab and lerpcolor, each have
		/// color1, color2, result and t entries. That makes twelve independent units, and each is
		/// cached under its own field even though the final parts of the names repeat.
		/// </summary>
		public static TranslationUnit parameter_lerpcolorlab_color1 =>
			_parameter_lerpcolorlab_color1 ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcolorlab_color1Key, false);
		public static TranslationUnit parameter_lerpcolorlab_color2 =>
			_parameter_lerpcolorlab_color2 ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcolorlab_color2Key, false);
		public static TranslationUnit parameter_lerpcolorlab_result =>
			_parameter_lerpcolorlab_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcolorlab_resultKey, false);
		public static TranslationUnit parameter_lerpcolorlab_t =>
			_parameter_lerpcolorlab_t ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcolorlab_tKey, false);
		public static TranslationUnit parameter_lerpcoloroklab_color1 =>
			_parameter_lerpcoloroklab_color1 ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcoloroklab_color1Key, false);
		public static TranslationUnit parameter_lerpcoloroklab_color2 =>
			_parameter_lerpcoloroklab_color2 ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcoloroklab_color2Key, false);
		public static TranslationUnit parameter_lerpcoloroklab_result =>
			_parameter_lerpcoloroklab_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcoloroklab_resultKey, false);
		public static TranslationUnit parameter_lerpcoloroklab_t =>
			_parameter_lerpcoloroklab_t ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcoloroklab_tKey, false);
		public static TranslationUnit parameter_lerpcolor_color1 =>
			_parameter_lerpcolor_color1 ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcolor_color1Key, false);
		public static TranslationUnit parameter_lerpcolor_color2 =>
			_parameter_lerpcolor_color2 ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcolor_color2Key, false);
		public static TranslationUnit parameter_lerpcolor_result =>
			_parameter_lerpcolor_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcolor_resultKey, false);
		public static TranslationUnit parameter_lerpcolor_t =>
			_parameter_lerpcolor_t ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lerpcolor_tKey, false);
		/// <summary>
		/// The lighten entries (amount, color, result) are built only on first access. Their flag
		/// is false, like every entry here except guid_format.
		/// </summary>
		public static TranslationUnit parameter_lighten_amount =>
			_parameter_lighten_amount ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lighten_amountKey, false);
		public static TranslationUnit parameter_lighten_color =>
			_parameter_lighten_color ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lighten_colorKey, false);
		public static TranslationUnit parameter_lighten_result =>
			_parameter_lighten_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_lighten_resultKey, false);
		/// <summary>
		/// The log_base and log_value entries are two unrelated cache slots. Reading log_value does
		/// not build or touch log_base.
		/// </summary>
		public static TranslationUnit parameter_log_base =>
			_parameter_log_base ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_log_baseKey, false);
		public static TranslationUnit parameter_log_value =>
			_parameter_log_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_log_valueKey, false);
		/// <summary>
		/// The luminance entries cover a colour input and a result, each lazily created from its
		/// own key constant.
		/// </summary>
		public static TranslationUnit parameter_luminance_color =>
			_parameter_luminance_color ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_luminance_colorKey, false);
		public static TranslationUnit parameter_luminance_result =>
			_parameter_luminance_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_luminance_resultKey, false);
		/// <summary>
		/// The makelist and makestring entries each have size and value keys. They share no field,
		/// so a fix to one family's key leaves the other family's text intact.
		/// </summary>
		public static TranslationUnit parameter_makelist_size =>
			_parameter_makelist_size ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_makelist_sizeKey, false);
		public static TranslationUnit parameter_makelist_value =>
			_parameter_makelist_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_makelist_valueKey, false);
		public static TranslationUnit parameter_makestring_size =>
			_parameter_makestring_size ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_makestring_sizeKey, false);
		public static TranslationUnit parameter_makestring_value =>
			_parameter_makestring_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_makestring_valueKey, false);
		/// <summary>
		/// The max_value and min_value entries have no result counterpart in this group, while med
		/// and mode each have both value and result entries. Each is a separate lazily stored unit.
		/// </summary>
		public static TranslationUnit parameter_max_value =>
			_parameter_max_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_max_valueKey, false);
		public static TranslationUnit parameter_med_result =>
			_parameter_med_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_med_resultKey, false);
		public static TranslationUnit parameter_med_value =>
			_parameter_med_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_med_valueKey, false);
		public static TranslationUnit parameter_min_value =>
			_parameter_min_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_min_valueKey, false);
		public static TranslationUnit parameter_mode_result =>
			_parameter_mode_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_mode_resultKey, false);
		public static TranslationUnit parameter_mode_value =>
			_parameter_mode_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_mode_valueKey, false);
		/// <summary>
		/// The mstotime entries are created from the shared TranslationManager and
		/// _translationConfiguration as they stand at first read. Later reads do not pass those
		/// values again.
		/// </summary>
		public static TranslationUnit parameter_mstotime_result =>
			_parameter_mstotime_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_mstotime_resultKey, false);
		public static TranslationUnit parameter_mstotime_value =>
			_parameter_mstotime_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_mstotime_valueKey, false);
		/// <summary>
		/// The ncr and npr groups each have n, r and result entries, giving six independent units
		/// with six distinct backing fields.
		/// </summary>
		public static TranslationUnit parameter_ncr_n =>
			_parameter_ncr_n ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_ncr_nKey, false);
		public static TranslationUnit parameter_ncr_r =>
			_parameter_ncr_r ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_ncr_rKey, false);
		public static TranslationUnit parameter_ncr_result =>
			_parameter_ncr_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_ncr_resultKey, false);
		/// <summary>
		/// The norm_value entry stands alone in this group and uses the same
		/// null-check-then-construct path as every other entry.
		/// </summary>
		public static TranslationUnit parameter_norm_value =>
			_parameter_norm_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_norm_valueKey, false);
		/// <summary>
		/// The now_result and now_utc entries are separate units. Displaying one does not create
		/// the other.
		/// </summary>
		public static TranslationUnit parameter_now_result =>
			_parameter_now_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_now_resultKey, false);
		public static TranslationUnit parameter_now_utc =>
			_parameter_now_utc ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_now_utcKey, false);
		/// <summary>
		/// The six nper entries (future_value, payment, present_value, rate, result, type) are each
		/// built on demand from their own key, always with false as the flag.
		/// </summary>
		public static TranslationUnit parameter_nper_future_value =>
			_parameter_nper_future_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_nper_future_valueKey, false);
		public static TranslationUnit parameter_nper_payment =>
			_parameter_nper_payment ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_nper_paymentKey, false);
		public static TranslationUnit parameter_nper_present_value =>
			_parameter_nper_present_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_nper_present_valueKey, false);
		public static TranslationUnit parameter_nper_rate =>
			_parameter_nper_rate ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_nper_rateKey, false);
		public static TranslationUnit parameter_nper_result =>
			_parameter_nper_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_nper_resultKey, false);
		public static TranslationUnit parameter_nper_type =>
			_parameter_nper_type ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_nper_typeKey, false);
		public static TranslationUnit parameter_npr_n =>
			_parameter_npr_n ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_npr_nKey, false);
		public static TranslationUnit parameter_npr_r =>
			_parameter_npr_r ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_npr_rKey, false);
		public static TranslationUnit parameter_npr_result =>
			_parameter_npr_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_npr_resultKey, false);
		/// <summary>
		/// The npv entries (discount_rate, values) follow the shared pattern. Their units persist
		/// in their fields for as long as those fields are not reset.
		/// </summary>
		public static TranslationUnit parameter_npv_discount_rate =>
			_parameter_npv_discount_rate ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_npv_discount_rateKey, false);
		public static TranslationUnit parameter_npv_values =>
			_parameter_npv_values ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_npv_valuesKey, false);
		/// <summary>
		/// The nroot entries (degree, radicand) are independent cached units keyed by their own
		/// constants.
		/// </summary>
		public static TranslationUnit parameter_nroot_degree =>
			_parameter_nroot_degree ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_nroot_degreeKey, false);
		public static TranslationUnit parameter_nroot_radicand =>
			_parameter_nroot_radicand ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_nroot_radicandKey, false);
		/// <summary>
		/// The pctl and percentfunc groups are distinct prefixes with distinct fields. The pctl
		/// entries cover percentile and value, and the percentfunc entries cover x and y.
		/// </summary>
		public static TranslationUnit parameter_pctl_percentile =>
			_parameter_pctl_percentile ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_pctl_percentileKey, false);
		public static TranslationUnit parameter_pctl_value =>
			_parameter_pctl_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_pctl_valueKey, false);
		public static TranslationUnit parameter_percentfunc_x =>
			_parameter_percentfunc_x ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_percentfunc_xKey, false);
		public static TranslationUnit parameter_percentfunc_y =>
			_parameter_percentfunc_y ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_percentfunc_yKey, false);
		/// <summary>
		/// The PMT entries keep the upper-case prefix in property, field and key names alike.
		/// Because C# identifiers are case-sensitive, a reference must match that casing exactly.
		/// The group holds six units: future_value, num_periods, present_value, rate, result and
		/// type.
		/// </summary>
		public static TranslationUnit parameter_PMT_future_value =>
			_parameter_PMT_future_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_PMT_future_valueKey, false);
		public static TranslationUnit parameter_PMT_num_periods =>
			_parameter_PMT_num_periods ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_PMT_num_periodsKey, false);
		public static TranslationUnit parameter_PMT_present_value =>
			_parameter_PMT_present_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_PMT_present_valueKey, false);
		public static TranslationUnit parameter_PMT_rate =>
			_parameter_PMT_rate ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_PMT_rateKey, false);
		public static TranslationUnit parameter_PMT_result =>
			_parameter_PMT_result ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_PMT_resultKey, false);
		public static TranslationUnit parameter_PMT_type =>
			_parameter_PMT_type ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_PMT_typeKey, false);
		/// <summary>
		/// The pow_power entry sits between PMT and PV in an ordering that ignores letter case.
		/// Nothing in the code depends on the order of declarations, so a new entry can go anywhere
		/// in the class.
		/// </summary>
		public static TranslationUnit parameter_pow_power =>
			_parameter_pow_power ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_pow_powerKey, false);
		/// <summary>
		/// The PV group (future_value, num_periods, pmt, rate) ends this set. Each entry, like all
		/// those above, is built at most once while its field stays non-null, and is returned as
		/// the same instance on every later read.
		/// </summary>
		public static TranslationUnit parameter_PV_future_value =>
			_parameter_PV_future_value ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_PV_future_valueKey, false);
		public static TranslationUnit parameter_PV_num_periods =>
			_parameter_PV_num_periods ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_PV_num_periodsKey, false);
		public static TranslationUnit parameter_PV_pmt =>
			_parameter_PV_pmt ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_PV_pmtKey, false);
		public static TranslationUnit parameter_PV_rate =>
			_parameter_PV_rate ??= new TranslationUnit(TranslationManager, _translationConfiguration, parameter_PV_rateKey, false);
	}
}
