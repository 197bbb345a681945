/*
 * Builds one TranslationUnit for each error_ key and exposes it through a static property. The
 * unit is created the first time the property is read and then cached in a static backing field.
 * Every getter does the same thing: if the backing field is null it constructs a unit from the
 * shared TranslationManager, _translationConfiguration, the entry's own key field and a boolean
 * literal, stores it, and returns the stored instance. A unit therefore reflects what those two
 * shared members held when its property was first read. Most entries pass false as the flag.
 * Eleven pass true, and these include every entry whose name ends in _tpl.
 */
using Tlumach.Avalonia;

namespace QuadaRen.Translations;

public sealed partial class FunctionStrings
{
	/// <summary>
	/// Each entry ties three names to one stem: the property, a backing field with a leading
	/// underscore, and a key field with a Key suffix. Adding an entry needs its backing field and
	/// key field to exist, because the getter reads both.
	/// </summary>
	public static TranslationUnit error_avg_expects_at_least_1_arg
	{
		get
		{
			// Worked trace: the first read finds the field null, builds a unit from
			// TranslationManager, _translationConfiguration, error_avg_expects_at_least_1_argKey
			// and false, and stores it. A second read finds the field set, skips construction and
			// returns that same object.
			if (_error_avg_expects_at_least_1_arg == null)
				_error_avg_expects_at_least_1_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_avg_expects_at_least_1_argKey, false);
			// The getter assigns the field only while it is null, so it never rebuilds the unit. A
			// later change to TranslationManager or _translationConfiguration does not produce a
			// new unit for this key here.
			return (_error_avg_expects_at_least_1_arg);
		}
	}

	/// <summary>
	/// Unlike the avg entry above and the cagr_expects_arg entry below, this one passes true as the
	/// constructor's last argument. The literal is handed to TranslationUnit as written and stays
	/// with the cached unit.
	/// </summary>
	public static TranslationUnit error_cagr_arg_must_be_positive
	{
		get
		{
			if (_error_cagr_arg_must_be_positive == null)
				_error_cagr_arg_must_be_positive = new TranslationUnit(TranslationManager, _translationConfiguration, error_cagr_arg_must_be_positiveKey, true);
			return (_error_cagr_arg_must_be_positive);
		}
	}

	/// <summary>
	/// Shares the cagr prefix with the entry above but has its own key field, backing field and a
	/// false flag. The two units are separate objects, each created and cached independently.
	/// </summary>
	public static TranslationUnit error_cagr_expects_arg
	{
		get
		{
			if (_error_cagr_expects_arg == null)
				_error_cagr_expects_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_cagr_expects_argKey, false);
			return (_error_cagr_expects_arg);
		}
	}

	/// <summary>
	/// The three charcode entries each build their own unit on first read. Reading one leaves the
	/// other two backing fields null until those properties are read as well.
	/// </summary>
	public static TranslationUnit error_charcode_arg
	{
		get
		{
			if (_error_charcode_arg == null)
				_error_charcode_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_charcode_argKey, false);
			return (_error_charcode_arg);
		}
	}

	public static TranslationUnit error_charcode_arg_must_be_string
	{
		get
		{
			if (_error_charcode_arg_must_be_string == null)
				_error_charcode_arg_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_charcode_arg_must_be_stringKey, false);
			return (_error_charcode_arg_must_be_string);
		}
	}

	/// <summary>
	/// The longest charcode key still follows the same pattern: false flag, its own cache field,
	/// and no link to the other two charcode units.
	/// </summary>
	public static TranslationUnit error_charcode_arg_must_have_an_argument
	{
		get
		{
			if (_error_charcode_arg_must_have_an_argument == null)
				_error_charcode_arg_must_have_an_argument = new TranslationUnit(TranslationManager, _translationConfiguration, error_charcode_arg_must_have_an_argumentKey, false);
			return (_error_charcode_arg_must_have_an_argument);
		}
	}

	/// <summary>
	/// The char entries are distinct from the charcode ones despite the shared prefix. Each of the
	/// three reads its own key field and passes false.
	/// </summary>
	public static TranslationUnit error_char_arg
	{
		get
		{
			if (_error_char_arg == null)
				_error_char_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_char_argKey, false);
			return (_error_char_arg);
		}
	}

	public static TranslationUnit error_char_code_must_be_int
	{
		get
		{
			if (_error_char_code_must_be_int == null)
				_error_char_code_must_be_int = new TranslationUnit(TranslationManager, _translationConfiguration, error_char_code_must_be_intKey, false);
			return (_error_char_code_must_be_int);
		}
	}

	/// <summary>
	/// Passes false like the other two char entries. It is built only when this property is first
	/// read, even if the other char units already exist.
	/// </summary>
	public static TranslationUnit error_char_code_out_of_range
	{
		get
		{
			if (_error_char_code_out_of_range == null)
				_error_char_code_out_of_range = new TranslationUnit(TranslationManager, _translationConfiguration, error_char_code_out_of_rangeKey, false);
			return (_error_char_code_out_of_range);
		}
	}

	/// <summary>
	/// Its key name carries no function prefix, unlike the contrast, darken and desaturate entries
	/// nearby. Like them, it passes false.
	/// </summary>
	public static TranslationUnit error_color_value_out_of_range
	{
		get
		{
			if (_error_color_value_out_of_range == null)
				_error_color_value_out_of_range = new TranslationUnit(TranslationManager, _translationConfiguration, error_color_value_out_of_rangeKey, false);
			return (_error_color_value_out_of_range);
		}
	}

	/// <summary>
	/// The contrast pair has the same two-key shape used by the darken, desaturate and three deltae
	/// groups: one color_must_be_integer key and one expects_2_args key, all passing false. Darken
	/// and desaturate add a third key, amount_must_be_number.
	/// </summary>
	public static TranslationUnit error_contrast_color_must_be_integer
	{
		get
		{
			if (_error_contrast_color_must_be_integer == null)
				_error_contrast_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_contrast_color_must_be_integerKey, false);
			return (_error_contrast_color_must_be_integer);
		}
	}

	public static TranslationUnit error_contrast_expects_2_args
	{
		get
		{
			if (_error_contrast_expects_2_args == null)
				_error_contrast_expects_2_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_contrast_expects_2_argsKey, false);
			return (_error_contrast_expects_2_args);
		}
	}

	/// <summary>
	/// First of twelve convert entries in this block. Each has its own key field and its own static
	/// cache field.
	/// </summary>
	public static TranslationUnit error_convert_expects_3_arg
	{
		get
		{
			if (_error_convert_expects_3_arg == null)
				_error_convert_expects_3_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_expects_3_argKey, false);
			return (_error_convert_expects_3_arg);
		}
	}

	public static TranslationUnit error_convert_from_to_no_match
	{
		get
		{
			if (_error_convert_from_to_no_match == null)
				_error_convert_from_to_no_match = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_from_to_no_matchKey, false);
			return (_error_convert_from_to_no_match);
		}
	}

	public static TranslationUnit error_convert_invalid_from
	{
		get
		{
			if (_error_convert_invalid_from == null)
				_error_convert_invalid_from = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_invalid_fromKey, false);
			return (_error_convert_invalid_from);
		}
	}

	public static TranslationUnit error_convert_invalid_to
	{
		get
		{
			if (_error_convert_invalid_to == null)
				_error_convert_invalid_to = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_invalid_toKey, false);
			return (_error_convert_invalid_to);
		}
	}

	/// <summary>
	/// Five entries here end in _tpl, all of them in the convert block and each passing true. This
	/// is the first of them.
	/// </summary>
	public static TranslationUnit error_convert_no_conversion_formula_tpl
	{
		get
		{
			// The true literal sits where other getters pass false. Changing it alters only what
			// the TranslationUnit constructor receives for this key, not how the unit is cached or
			// returned.
			if (_error_convert_no_conversion_formula_tpl == null)
				_error_convert_no_conversion_formula_tpl = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_no_conversion_formula_tplKey, true);
			return (_error_convert_no_conversion_formula_tpl);
		}
	}

	public static TranslationUnit error_convert_unknown_unit_tpl
	{
		get
		{
			if (_error_convert_unknown_unit_tpl == null)
				_error_convert_unknown_unit_tpl = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_unknown_unit_tplKey, true);
			return (_error_convert_unknown_unit_tpl);
		}
	}

	/// <summary>
	/// The unrecognized_from entry and the unrecognized_from_tpl entry below differ in exactly two
	/// ways: their key fields, and the flag, which is false here and true there.
	/// </summary>
	public static TranslationUnit error_convert_unrecognized_from
	{
		get
		{
			if (_error_convert_unrecognized_from == null)
				_error_convert_unrecognized_from = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_unrecognized_fromKey, false);
			return (_error_convert_unrecognized_from);
		}
	}

	public static TranslationUnit error_convert_unrecognized_from_tpl
	{
		get
		{
			// Same caching steps as its plain sibling above, but with its own backing field.
			// Reading one of the pair never fills the other's field.
			if (_error_convert_unrecognized_from_tpl == null)
				_error_convert_unrecognized_from_tpl = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_unrecognized_from_tplKey, true);
			return (_error_convert_unrecognized_from_tpl);
		}
	}

	/// <summary>
	/// Mirrors the unrecognized_from pair: this plain entry passes false, while unrecognized_to_tpl
	/// below passes true.
	/// </summary>
	public static TranslationUnit error_convert_unrecognized_to
	{
		get
		{
			if (_error_convert_unrecognized_to == null)
				_error_convert_unrecognized_to = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_unrecognized_toKey, false);
			return (_error_convert_unrecognized_to);
		}
	}

	public static TranslationUnit error_convert_unrecognized_to_tpl
	{
		get
		{
			if (_error_convert_unrecognized_to_tpl == null)
				_error_convert_unrecognized_to_tpl = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_unrecognized_to_tplKey, true);
			return (_error_convert_unrecognized_to_tpl);
		}
	}

	/// <summary>
	/// The unrecognized_unit_tpl entry has no plain counterpart in this block. The unknown_unit_tpl
	/// entry above is a separate key with its own cache field, and both pass true.
	/// </summary>
	public static TranslationUnit error_convert_unrecognized_unit_tpl
	{
		get
		{
			if (_error_convert_unrecognized_unit_tpl == null)
				_error_convert_unrecognized_unit_tpl = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_unrecognized_unit_tplKey, true);
			return (_error_convert_unrecognized_unit_tpl);
		}
	}

	/// <summary>
	/// Last convert entry. It goes back to false after the run of _tpl entries that pass true.
	/// </summary>
	public static TranslationUnit error_convert_value_must_be_number
	{
		get
		{
			if (_error_convert_value_must_be_number == null)
				_error_convert_value_must_be_number = new TranslationUnit(TranslationManager, _translationConfiguration, error_convert_value_must_be_numberKey, false);
			return (_error_convert_value_must_be_number);
		}
	}

	/// <summary>
	/// In both the corr and cov groups, the different_elem_num and not_number_in_arg entries pass
	/// true. Corr has a third true entry, wrong_elem_num. Every other corr and cov entry passes
	/// false.
	/// </summary>
	public static TranslationUnit error_corr_different_elem_num
	{
		get
		{
			if (_error_corr_different_elem_num == null)
				_error_corr_different_elem_num = new TranslationUnit(TranslationManager, _translationConfiguration, error_corr_different_elem_numKey, true);
			return (_error_corr_different_elem_num);
		}
	}

	public static TranslationUnit error_corr_not_number_in_arg
	{
		get
		{
			if (_error_corr_not_number_in_arg == null)
				_error_corr_not_number_in_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_corr_not_number_in_argKey, true);
			return (_error_corr_not_number_in_arg);
		}
	}

	public static TranslationUnit error_corr_wrong_arg
	{
		get
		{
			if (_error_corr_wrong_arg == null)
				_error_corr_wrong_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_corr_wrong_argKey, false);
			return (_error_corr_wrong_arg);
		}
	}

	/// <summary>
	/// One of three corr entries that pass true. Its neighbours, wrong_arg above and zero_variance
	/// below, pass false.
	/// </summary>
	public static TranslationUnit error_corr_wrong_elem_num
	{
		get
		{
			if (_error_corr_wrong_elem_num == null)
				_error_corr_wrong_elem_num = new TranslationUnit(TranslationManager, _translationConfiguration, error_corr_wrong_elem_numKey, true);
			return (_error_corr_wrong_elem_num);
		}
	}

	public static TranslationUnit error_corr_zero_variance
	{
		get
		{
			if (_error_corr_zero_variance == null)
				_error_corr_zero_variance = new TranslationUnit(TranslationManager, _translationConfiguration, error_corr_zero_varianceKey, false);
			return (_error_corr_zero_variance);
		}
	}

	/// <summary>
	/// Sits alone between the corr and cov groups and passes false.
	/// </summary>
	public static TranslationUnit error_count_expects_arg
	{
		get
		{
			if (_error_count_expects_arg == null)
				_error_count_expects_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_count_expects_argKey, false);
			return (_error_count_expects_arg);
		}
	}

	/// <summary>
	/// Same key suffix and true flag as the matching corr entry, but its own key field. The corr
	/// and cov units are never the same object.
	/// </summary>
	public static TranslationUnit error_cov_different_elem_num
	{
		get
		{
			if (_error_cov_different_elem_num == null)
				_error_cov_different_elem_num = new TranslationUnit(TranslationManager, _translationConfiguration, error_cov_different_elem_numKey, true);
			return (_error_cov_different_elem_num);
		}
	}

	public static TranslationUnit error_cov_not_number_in_arg
	{
		get
		{
			if (_error_cov_not_number_in_arg == null)
				_error_cov_not_number_in_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_cov_not_number_in_argKey, true);
			return (_error_cov_not_number_in_arg);
		}
	}

	/// <summary>
	/// The cov keys include one_element and wrong_type, which have no corr counterpart here. Both
	/// pass false, as does wrong_arg.
	/// </summary>
	public static TranslationUnit error_cov_one_element
	{
		get
		{
			if (_error_cov_one_element == null)
				_error_cov_one_element = new TranslationUnit(TranslationManager, _translationConfiguration, error_cov_one_elementKey, false);
			return (_error_cov_one_element);
		}
	}

	public static TranslationUnit error_cov_wrong_arg
	{
		get
		{
			if (_error_cov_wrong_arg == null)
				_error_cov_wrong_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_cov_wrong_argKey, false);
			return (_error_cov_wrong_arg);
		}
	}

	public static TranslationUnit error_cov_wrong_type
	{
		get
		{
			if (_error_cov_wrong_type == null)
				_error_cov_wrong_type = new TranslationUnit(TranslationManager, _translationConfiguration, error_cov_wrong_typeKey, false);
			return (_error_cov_wrong_type);
		}
	}

	/// <summary>
	/// Darken has three keys, all passing false: the shared color_must_be_integer and
	/// expects_2_args pair plus amount_must_be_number. Desaturate uses the same layout further
	/// down.
	/// </summary>
	public static TranslationUnit error_darken_amount_must_be_number
	{
		get
		{
			if (_error_darken_amount_must_be_number == null)
				_error_darken_amount_must_be_number = new TranslationUnit(TranslationManager, _translationConfiguration, error_darken_amount_must_be_numberKey, false);
			return (_error_darken_amount_must_be_number);
		}
	}

	public static TranslationUnit error_darken_color_must_be_integer
	{
		get
		{
			if (_error_darken_color_must_be_integer == null)
				_error_darken_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_darken_color_must_be_integerKey, false);
			return (_error_darken_color_must_be_integer);
		}
	}

	public static TranslationUnit error_darken_expects_2_args
	{
		get
		{
			if (_error_darken_expects_2_args == null)
				_error_darken_expects_2_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_darken_expects_2_argsKey, false);
			return (_error_darken_expects_2_args);
		}
	}

	/// <summary>
	/// The datetoepochms and datetoepoch groups use the same three key suffixes, arg,
	/// arg_must_be_date and unknown_exception, with false throughout. Their key fields are
	/// separate, so their units are never shared.
	/// </summary>
	public static TranslationUnit error_datetoepochms_arg
	{
		get
		{
			if (_error_datetoepochms_arg == null)
				_error_datetoepochms_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_datetoepochms_argKey, false);
			return (_error_datetoepochms_arg);
		}
	}

	public static TranslationUnit error_datetoepochms_arg_must_be_date
	{
		get
		{
			if (_error_datetoepochms_arg_must_be_date == null)
				_error_datetoepochms_arg_must_be_date = new TranslationUnit(TranslationManager, _translationConfiguration, error_datetoepochms_arg_must_be_dateKey, false);
			return (_error_datetoepochms_arg_must_be_date);
		}
	}

	public static TranslationUnit error_datetoepochms_unknown_exception
	{
		get
		{
			if (_error_datetoepochms_unknown_exception == null)
				_error_datetoepochms_unknown_exception = new TranslationUnit(TranslationManager, _translationConfiguration, error_datetoepochms_unknown_exceptionKey, false);
			return (_error_datetoepochms_unknown_exception);
		}
	}

	/// <summary>
	/// Plain datetoepoch counterpart of the datetoepochms entry above. It is built from its own key
	/// and cached in its own field.
	/// </summary>
	public static TranslationUnit error_datetoepoch_arg
	{
		get
		{
			if (_error_datetoepoch_arg == null)
				_error_datetoepoch_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_datetoepoch_argKey, false);
			return (_error_datetoepoch_arg);
		}
	}

	public static TranslationUnit error_datetoepoch_arg_must_be_date
	{
		get
		{
			if (_error_datetoepoch_arg_must_be_date == null)
				_error_datetoepoch_arg_must_be_date = new TranslationUnit(TranslationManager, _translationConfiguration, error_datetoepoch_arg_must_be_dateKey, false);
			return (_error_datetoepoch_arg_must_be_date);
		}
	}

	public static TranslationUnit error_datetoepoch_unknown_exception
	{
		get
		{
			if (_error_datetoepoch_unknown_exception == null)
				_error_datetoepoch_unknown_exception = new TranslationUnit(TranslationManager, _translationConfiguration, error_datetoepoch_unknown_exceptionKey, false);
			return (_error_datetoepoch_unknown_exception);
		}
	}

	/// <summary>
	/// Six dcf entries follow, all passing false. Each is built only when its own property is first
	/// read.
	/// </summary>
	public static TranslationUnit error_dcf_discount_factor_became_zero
	{
		get
		{
			if (_error_dcf_discount_factor_became_zero == null)
				_error_dcf_discount_factor_became_zero = new TranslationUnit(TranslationManager, _translationConfiguration, error_dcf_discount_factor_became_zeroKey, false);
			return (_error_dcf_discount_factor_became_zero);
		}
	}

	public static TranslationUnit error_dcf_expects_all_numbers
	{
		get
		{
			if (_error_dcf_expects_all_numbers == null)
				_error_dcf_expects_all_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_dcf_expects_all_numbersKey, false);
			return (_error_dcf_expects_all_numbers);
		}
	}

	public static TranslationUnit error_dcf_expects_arg
	{
		get
		{
			if (_error_dcf_expects_arg == null)
				_error_dcf_expects_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_dcf_expects_argKey, false);
			return (_error_dcf_expects_arg);
		}
	}

	/// <summary>
	/// The invalid_arg_1 entry and the invalid_arg_3 entry below are separate keys with separate
	/// cache fields. The digits are part of the names and are not computed anywhere in these
	/// getters.
	/// </summary>
	public static TranslationUnit error_dcf_invalid_arg_1
	{
		get
		{
			if (_error_dcf_invalid_arg_1 == null)
				_error_dcf_invalid_arg_1 = new TranslationUnit(TranslationManager, _translationConfiguration, error_dcf_invalid_arg_1Key, false);
			return (_error_dcf_invalid_arg_1);
		}
	}

	public static TranslationUnit error_dcf_invalid_arg_3
	{
		get
		{
			if (_error_dcf_invalid_arg_3 == null)
				_error_dcf_invalid_arg_3 = new TranslationUnit(TranslationManager, _translationConfiguration, error_dcf_invalid_arg_3Key, false);
			return (_error_dcf_invalid_arg_3);
		}
	}

	public static TranslationUnit error_dcf_wrong_args
	{
		get
		{
			if (_error_dcf_wrong_args == null)
				_error_dcf_wrong_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_dcf_wrong_argsKey, false);
			return (_error_dcf_wrong_args);
		}
	}

	/// <summary>
	/// Decodebase16 has six keys, as many as dcf, and only convert has more here. All six pass
	/// false.
	/// </summary>
	public static TranslationUnit error_decodebase16_arg
	{
		get
		{
			if (_error_decodebase16_arg == null)
				_error_decodebase16_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodebase16_argKey, false);
			return (_error_decodebase16_arg);
		}
	}

	public static TranslationUnit error_decodebase16_arg_must_be_string
	{
		get
		{
			if (_error_decodebase16_arg_must_be_string == null)
				_error_decodebase16_arg_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodebase16_arg_must_be_stringKey, false);
			return (_error_decodebase16_arg_must_be_string);
		}
	}

	public static TranslationUnit error_decodebase16_arg_unknown_error
	{
		get
		{
			if (_error_decodebase16_arg_unknown_error == null)
				_error_decodebase16_arg_unknown_error = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodebase16_arg_unknown_errorKey, false);
			return (_error_decodebase16_arg_unknown_error);
		}
	}

	/// <summary>
	/// The format, invalid and invalid_length entries of decodebase16 each keep their own cached
	/// unit. Reading one does not build the others.
	/// </summary>
	public static TranslationUnit error_decodebase16_format
	{
		get
		{
			if (_error_decodebase16_format == null)
				_error_decodebase16_format = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodebase16_formatKey, false);
			return (_error_decodebase16_format);
		}
	}

	public static TranslationUnit error_decodebase16_invalid
	{
		get
		{
			if (_error_decodebase16_invalid == null)
				_error_decodebase16_invalid = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodebase16_invalidKey, false);
			return (_error_decodebase16_invalid);
		}
	}

	public static TranslationUnit error_decodebase16_invalid_length
	{
		get
		{
			if (_error_decodebase16_invalid_length == null)
				_error_decodebase16_invalid_length = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodebase16_invalid_lengthKey, false);
			return (_error_decodebase16_invalid_length);
		}
	}

	/// <summary>
	/// Decodebase64 has three keys and uses value_must_be_string where decodebase16 uses
	/// arg_must_be_string. Property, backing field and key field must match exactly as spelled.
	/// </summary>
	public static TranslationUnit error_decodebase64_arg
	{
		get
		{
			if (_error_decodebase64_arg == null)
				_error_decodebase64_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodebase64_argKey, false);
			return (_error_decodebase64_arg);
		}
	}

	public static TranslationUnit error_decodebase64_invalid
	{
		get
		{
			if (_error_decodebase64_invalid == null)
				_error_decodebase64_invalid = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodebase64_invalidKey, false);
			return (_error_decodebase64_invalid);
		}
	}

	public static TranslationUnit error_decodebase64_value_must_be_string
	{
		get
		{
			if (_error_decodebase64_value_must_be_string == null)
				_error_decodebase64_value_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodebase64_value_must_be_stringKey, false);
			return (_error_decodebase64_value_must_be_string);
		}
	}

	/// <summary>
	/// Decodejson follows the arg, arg_must_be_string and invalid layout and adds uknown_exception.
	/// That spelling is used identically for the property, backing field and key field, so all
	/// three must change together.
	/// </summary>
	public static TranslationUnit error_decodejson_arg
	{
		get
		{
			if (_error_decodejson_arg == null)
				_error_decodejson_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodejson_argKey, false);
			return (_error_decodejson_arg);
		}
	}

	public static TranslationUnit error_decodejson_arg_must_be_string
	{
		get
		{
			if (_error_decodejson_arg_must_be_string == null)
				_error_decodejson_arg_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodejson_arg_must_be_stringKey, false);
			return (_error_decodejson_arg_must_be_string);
		}
	}

	public static TranslationUnit error_decodejson_invalid
	{
		get
		{
			if (_error_decodejson_invalid == null)
				_error_decodejson_invalid = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodejson_invalidKey, false);
			return (_error_decodejson_invalid);
		}
	}

	public static TranslationUnit error_decodejson_uknown_exception
	{
		get
		{
			if (_error_decodejson_uknown_exception == null)
				_error_decodejson_uknown_exception = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodejson_uknown_exceptionKey, false);
			return (_error_decodejson_uknown_exception);
		}
	}

	/// <summary>
	/// Decodeurl uses arg_unknown_error, the same suffix as decodebase16, rather than the
	/// unknown_exception form used by decodejson and the datetoepoch groups.
	/// </summary>
	public static TranslationUnit error_decodeurl_arg
	{
		get
		{
			if (_error_decodeurl_arg == null)
				_error_decodeurl_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodeurl_argKey, false);
			return (_error_decodeurl_arg);
		}
	}

	public static TranslationUnit error_decodeurl_arg_must_be_string
	{
		get
		{
			if (_error_decodeurl_arg_must_be_string == null)
				_error_decodeurl_arg_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodeurl_arg_must_be_stringKey, false);
			return (_error_decodeurl_arg_must_be_string);
		}
	}

	public static TranslationUnit error_decodeurl_arg_unknown_error
	{
		get
		{
			if (_error_decodeurl_arg_unknown_error == null)
				_error_decodeurl_arg_unknown_error = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodeurl_arg_unknown_errorKey, false);
			return (_error_decodeurl_arg_unknown_error);
		}
	}

	public static TranslationUnit error_decodeurl_invalid
	{
		get
		{
			if (_error_decodeurl_invalid == null)
				_error_decodeurl_invalid = new TranslationUnit(TranslationManager, _translationConfiguration, error_decodeurl_invalidKey, false);
			return (_error_decodeurl_invalid);
		}
	}

	/// <summary>
	/// The three deltae groups, deltae2000, deltae76 and deltae, each have exactly the
	/// color_must_be_integer and expects_2_args keys. Their similar names still map to six
	/// independent units, all passing false.
	/// </summary>
	public static TranslationUnit error_deltae2000_color_must_be_integer
	{
		get
		{
			if (_error_deltae2000_color_must_be_integer == null)
				_error_deltae2000_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_deltae2000_color_must_be_integerKey, false);
			return (_error_deltae2000_color_must_be_integer);
		}
	}

	public static TranslationUnit error_deltae2000_expects_2_args
	{
		get
		{
			if (_error_deltae2000_expects_2_args == null)
				_error_deltae2000_expects_2_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_deltae2000_expects_2_argsKey, false);
			return (_error_deltae2000_expects_2_args);
		}
	}

	public static TranslationUnit error_deltae76_color_must_be_integer
	{
		get
		{
			if (_error_deltae76_color_must_be_integer == null)
				_error_deltae76_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_deltae76_color_must_be_integerKey, false);
			return (_error_deltae76_color_must_be_integer);
		}
	}

	public static TranslationUnit error_deltae76_expects_2_args
	{
		get
		{
			if (_error_deltae76_expects_2_args == null)
				_error_deltae76_expects_2_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_deltae76_expects_2_argsKey, false);
			return (_error_deltae76_expects_2_args);
		}
	}

	public static TranslationUnit error_deltae_color_must_be_integer
	{
		get
		{
			if (_error_deltae_color_must_be_integer == null)
				_error_deltae_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_deltae_color_must_be_integerKey, false);
			return (_error_deltae_color_must_be_integer);
		}
	}

	public static TranslationUnit error_deltae_expects_2_args
	{
		get
		{
			if (_error_deltae_expects_2_args == null)
				_error_deltae_expects_2_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_deltae_expects_2_argsKey, false);
			return (_error_deltae_expects_2_args);
		}
	}

	/// <summary>
	/// Desaturate repeats the darken layout of amount_must_be_number, color_must_be_integer and
	/// expects_2_args, each with false and its own cache field.
	/// </summary>
	public static TranslationUnit error_desaturate_amount_must_be_number
	{
		get
		{
			if (_error_desaturate_amount_must_be_number == null)
				_error_desaturate_amount_must_be_number = new TranslationUnit(TranslationManager, _translationConfiguration, error_desaturate_amount_must_be_numberKey, false);
			return (_error_desaturate_amount_must_be_number);
		}
	}

	public static TranslationUnit error_desaturate_color_must_be_integer
	{
		get
		{
			if (_error_desaturate_color_must_be_integer == null)
				_error_desaturate_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_desaturate_color_must_be_integerKey, false);
			return (_error_desaturate_color_must_be_integer);
		}
	}

	public static TranslationUnit error_desaturate_expects_2_args
	{
		get
		{
			if (_error_desaturate_expects_2_args == null)
				_error_desaturate_expects_2_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_desaturate_expects_2_argsKey, false);
			return (_error_desaturate_expects_2_args);
		}
	}

	/// <summary>
	/// The encode entries run base16, base64, json, then url. Base16 and base64 each have exactly
	/// arg and arg_must_be_string.
	/// </summary>
	public static TranslationUnit error_encodebase16_arg
	{
		get
		{
			if (_error_encodebase16_arg == null)
				_error_encodebase16_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_encodebase16_argKey, false);
			return (_error_encodebase16_arg);
		}
	}

	public static TranslationUnit error_encodebase16_arg_must_be_string
	{
		get
		{
			if (_error_encodebase16_arg_must_be_string == null)
				_error_encodebase16_arg_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_encodebase16_arg_must_be_stringKey, false);
			return (_error_encodebase16_arg_must_be_string);
		}
	}

	public static TranslationUnit error_encodebase64_arg
	{
		get
		{
			if (_error_encodebase64_arg == null)
				_error_encodebase64_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_encodebase64_argKey, false);
			return (_error_encodebase64_arg);
		}
	}

	public static TranslationUnit error_encodebase64_arg_must_be_string
	{
		get
		{
			if (_error_encodebase64_arg_must_be_string == null)
				_error_encodebase64_arg_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_encodebase64_arg_must_be_stringKey, false);
			return (_error_encodebase64_arg_must_be_string);
		}
	}

	public static TranslationUnit error_encodejson_arg
	{
		get
		{
			if (_error_encodejson_arg == null)
				_error_encodejson_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_encodejson_argKey, false);
			return (_error_encodejson_arg);
		}
	}

	/// <summary>
	/// Encodejson repeats the uknown_exception spelling of decodejson. Unlike encodebase16 and
	/// encodebase64, it names its type check value_must_be_string.
	/// </summary>
	public static TranslationUnit error_encodejson_uknown_exception
	{
		get
		{
			if (_error_encodejson_uknown_exception == null)
				_error_encodejson_uknown_exception = new TranslationUnit(TranslationManager, _translationConfiguration, error_encodejson_uknown_exceptionKey, false);
			return (_error_encodejson_uknown_exception);
		}
	}

	public static TranslationUnit error_encodejson_value_must_be_string
	{
		get
		{
			if (_error_encodejson_value_must_be_string == null)
				_error_encodejson_value_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_encodejson_value_must_be_stringKey, false);
			return (_error_encodejson_value_must_be_string);
		}
	}

	/// <summary>
	/// Last entry in this part of the class. It passes false and has no other key under the
	/// encodeurl prefix here.
	/// </summary>
	public static TranslationUnit error_encodeurl_arg
	{
		get
		{
			if (_error_encodeurl_arg == null)
				_error_encodeurl_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_encodeurl_argKey, false);
			return (_error_encodeurl_arg);
		}
	}
}
