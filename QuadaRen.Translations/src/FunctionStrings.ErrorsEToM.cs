/*
 * Supplies TranslationUnit objects for error entries, one static read-only property per entry,
 * each built the first time it is read and then cached in its own static backing field. Every
 * getter passes the same shared TranslationManager and _translationConfiguration to the
 * TranslationUnit constructor, plus its own key constant and a boolean flag. Entries are grouped
 * by the name segment that follows error_, such as fromhsl, irr or lerpcolor. Because a unit is
 * built only on first read, it uses whatever manager and configuration values exist at that
 * moment. This getter never rebuilds it later.
 */
namespace QuadaRen.Translations;
using Tlumach.Avalonia;

public sealed partial class FunctionStrings
{
  /// <summary>
  /// Being static, one unit per entry is shared by every caller in the process. The only state this
  /// property owns is its private backing field, where null means the unit has not been built yet.
  /// </summary>
  public static TranslationUnit error_encodeurl_uknown_exception
  {
    get
    {
      // Worked trace: the first read finds the field null. It constructs a unit from the shared
      // manager and configuration, error_encodeurl_uknown_exceptionKey and false, then stores it.
      // A second read finds the field set and skips the constructor, so both reads get the same
      // reference.
      if (_error_encodeurl_uknown_exception is null) _error_encodeurl_uknown_exception = new TranslationUnit(TranslationManager, _translationConfiguration, error_encodeurl_uknown_exceptionKey, false);
      // Every read after the first yields the object stored above. Two reads of this property
      // therefore compare equal by reference, and callers receive the unit itself, not text
      // resolved from it.
      return _error_encodeurl_uknown_exception;
    }
  }

  public static TranslationUnit error_encodeurl_value_must_be_string
  {
    get
    {
      // Construction hinges only on this null test. If the backing field were ever set back to
      // null, the next read would build a fresh unit from the manager and configuration current at
      // that later moment.
      if (_error_encodeurl_value_must_be_string is null) _error_encodeurl_value_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_encodeurl_value_must_be_stringKey, false);
      return _error_encodeurl_value_must_be_string;
    }
  }

  public static TranslationUnit error_epochmstodate_arg
  {
    get
    {
      // Each entry has its own backing field, so reading error_epochmstodate_arg builds only this
      // unit. The neighbouring error_epochmstodate_arg_must_be_number stays unbuilt until it is
      // read itself, and the order in which entries are first read does not matter.
      if (_error_epochmstodate_arg is null) _error_epochmstodate_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_epochmstodate_argKey, false);
      return _error_epochmstodate_arg;
    }
  }

  public static TranslationUnit error_epochmstodate_arg_must_be_number
  {
    get
    {
      // Apart from field names, only two inputs change from one getter to the next: the key
      // constant and the final boolean. TranslationManager and _translationConfiguration are the
      // same two shared values for every entry in this file.
      if (_error_epochmstodate_arg_must_be_number is null) _error_epochmstodate_arg_must_be_number = new TranslationUnit(TranslationManager, _translationConfiguration, error_epochmstodate_arg_must_be_numberKey, false);
      return _error_epochmstodate_arg_must_be_number;
    }
  }

  public static TranslationUnit error_epochtodate_arg
  {
    get
    {
      // Each getter passes a key constant spelled as the property name plus a Key suffix, and that
      // pairing is what ties the property to its entry. Renaming a property therefore leaves the
      // key it passes unchanged unless the constant is renamed as well.
      if (_error_epochtodate_arg is null) _error_epochtodate_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_epochtodate_argKey, false);
      return _error_epochtodate_arg;
    }
  }

  public static TranslationUnit error_epochtodate_arg_must_be_number
  {
    get
    {
      if (_error_epochtodate_arg_must_be_number is null) _error_epochtodate_arg_must_be_number = new TranslationUnit(TranslationManager, _translationConfiguration, error_epochtodate_arg_must_be_numberKey, false);
      return _error_epochtodate_arg_must_be_number;
    }
  }

  public static TranslationUnit error_epochtodate_unknown_exception
  {
    get
    {
      // After the first read, each access costs only a null check and a field read. Entries that
      // are never read never run the TranslationUnit constructor at all.
      if (_error_epochtodate_unknown_exception is null) _error_epochtodate_unknown_exception = new TranslationUnit(TranslationManager, _translationConfiguration, error_epochtodate_unknown_exceptionKey, false);
      return _error_epochtodate_unknown_exception;
    }
  }

  public static TranslationUnit error_error_message_must_be_string
  {
    get
    {
      // Both error_error_ entries pass false, like most entries here. Their names repeat the error
      // segment and must be referenced exactly as spelled.
      if (_error_error_message_must_be_string is null) _error_error_message_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_error_message_must_be_stringKey, false);
      return _error_error_message_must_be_string;
    }
  }

  public static TranslationUnit error_error_wrong_args
  {
    get
    {
      if (_error_error_wrong_args is null) _error_error_wrong_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_error_wrong_argsKey, false);
      return _error_error_wrong_args;
    }
  }

  public static TranslationUnit error_formatting_exception_SIS
  {
    get
    {
      // This is the first entry here that passes true as the last argument. In this file true
      // appears only here, in the eight error_func_ entries and in error_irr_expects_number_s1.
      // Every other entry passes false, so copying a getter means copying the right flag along
      // with the key.
      if (_error_formatting_exception_SIS is null) _error_formatting_exception_SIS = new TranslationUnit(TranslationManager, _translationConfiguration, error_formatting_exception_SISKey, true);
      return _error_formatting_exception_SIS;
    }
  }

  public static TranslationUnit error_fromhex_arg_must_be_string
  {
    get
    {
      // The three fromhex entries are separate units with separate keys: argument type here,
      // argument count next, then format. A caller reads whichever one matches its failed check,
      // and only that one gets built.
      if (_error_fromhex_arg_must_be_string is null) _error_fromhex_arg_must_be_string = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhex_arg_must_be_stringKey, false);
      return _error_fromhex_arg_must_be_string;
    }
  }

  public static TranslationUnit error_fromhex_expects_1_arg
  {
    get
    {
      if (_error_fromhex_expects_1_arg is null) _error_fromhex_expects_1_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhex_expects_1_argKey, false);
      return _error_fromhex_expects_1_arg;
    }
  }

  public static TranslationUnit error_fromhex_invalid_format
  {
    get
    {
      if (_error_fromhex_invalid_format is null) _error_fromhex_invalid_format = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhex_invalid_formatKey, false);
      return _error_fromhex_invalid_format;
    }
  }

  public static TranslationUnit error_fromhsl_args_must_be_numbers
  {
    get
    {
      // The fromhsl group has four entries: argument types, argument count, and separate
      // out-of-range entries for l and s. Each uses the same construction pattern with false.
      if (_error_fromhsl_args_must_be_numbers is null) _error_fromhsl_args_must_be_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhsl_args_must_be_numbersKey, false);
      return _error_fromhsl_args_must_be_numbers;
    }
  }

  public static TranslationUnit error_fromhsl_expects_3_args
  {
    get
    {
      if (_error_fromhsl_expects_3_args is null) _error_fromhsl_expects_3_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhsl_expects_3_argsKey, false);
      return _error_fromhsl_expects_3_args;
    }
  }

  public static TranslationUnit error_fromhsl_l_out_of_range
  {
    get
    {
      // The l and s range entries are independent units. Code reporting an out-of-range l reads
      // only this property, so the s unit's field can remain null for the whole run.
      if (_error_fromhsl_l_out_of_range is null) _error_fromhsl_l_out_of_range = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhsl_l_out_of_rangeKey, false);
      return _error_fromhsl_l_out_of_range;
    }
  }

  public static TranslationUnit error_fromhsl_s_out_of_range
  {
    get
    {
      if (_error_fromhsl_s_out_of_range is null) _error_fromhsl_s_out_of_range = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhsl_s_out_of_rangeKey, false);
      return _error_fromhsl_s_out_of_range;
    }
  }

  public static TranslationUnit error_fromhsv_args_must_be_numbers
  {
    get
    {
      // The fromhsv group mirrors fromhsl with four entries, but its range entries are for s and v
      // rather than l and s. All pass false.
      if (_error_fromhsv_args_must_be_numbers is null) _error_fromhsv_args_must_be_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhsv_args_must_be_numbersKey, false);
      return _error_fromhsv_args_must_be_numbers;
    }
  }

  public static TranslationUnit error_fromhsv_expects_3_args
  {
    get
    {
      // Like every getter here, this one takes no arguments and has no setter. The key and flag
      // chosen in this line fix what unit callers receive for the life of the cached field.
      if (_error_fromhsv_expects_3_args is null) _error_fromhsv_expects_3_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhsv_expects_3_argsKey, false);
      return _error_fromhsv_expects_3_args;
    }
  }

  public static TranslationUnit error_fromhsv_s_out_of_range
  {
    get
    {
      if (_error_fromhsv_s_out_of_range is null) _error_fromhsv_s_out_of_range = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhsv_s_out_of_rangeKey, false);
      return _error_fromhsv_s_out_of_range;
    }
  }

  public static TranslationUnit error_fromhsv_v_out_of_range
  {
    get
    {
      if (_error_fromhsv_v_out_of_range is null) _error_fromhsv_v_out_of_range = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromhsv_v_out_of_rangeKey, false);
      return _error_fromhsv_v_out_of_range;
    }
  }

  public static TranslationUnit error_fromlab_args_must_be_numbers
  {
    get
    {
      // The fromlab, fromlch, fromoklab and fromoklch groups each have exactly two entries, one
      // for argument types and one for argument count. None of these four groups has a range
      // entry, and all pass false.
      if (_error_fromlab_args_must_be_numbers is null) _error_fromlab_args_must_be_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromlab_args_must_be_numbersKey, false);
      return _error_fromlab_args_must_be_numbers;
    }
  }

  public static TranslationUnit error_fromlab_expects_3_args
  {
    get
    {
      if (_error_fromlab_expects_3_args is null) _error_fromlab_expects_3_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromlab_expects_3_argsKey, false);
      return _error_fromlab_expects_3_args;
    }
  }

  public static TranslationUnit error_fromlch_args_must_be_numbers
  {
    get
    {
      // Same two-entry shape as fromlab: this unit and the expects_3_args unit below are built
      // independently on their own first reads.
      if (_error_fromlch_args_must_be_numbers is null) _error_fromlch_args_must_be_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromlch_args_must_be_numbersKey, false);
      return _error_fromlch_args_must_be_numbers;
    }
  }

  public static TranslationUnit error_fromlch_expects_3_args
  {
    get
    {
      if (_error_fromlch_expects_3_args is null) _error_fromlch_expects_3_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromlch_expects_3_argsKey, false);
      return _error_fromlch_expects_3_args;
    }
  }

  public static TranslationUnit error_fromoklab_args_must_be_numbers
  {
    get
    {
      // The fromoklab pair follows the fromlab pattern with its own keys. Reading
      // error_fromlab_args_must_be_numbers never builds this unit, even though the names differ
      // only by the ok segment.
      if (_error_fromoklab_args_must_be_numbers is null) _error_fromoklab_args_must_be_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromoklab_args_must_be_numbersKey, false);
      return _error_fromoklab_args_must_be_numbers;
    }
  }

  public static TranslationUnit error_fromoklab_expects_3_args
  {
    get
    {
      if (_error_fromoklab_expects_3_args is null) _error_fromoklab_expects_3_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromoklab_expects_3_argsKey, false);
      return _error_fromoklab_expects_3_args;
    }
  }

  public static TranslationUnit error_fromoklch_args_must_be_numbers
  {
    get
    {
      // Last of the two-entry color-space groups. Its key,
      // error_fromoklch_args_must_be_numbersKey, is distinct from the fromlch key above.
      if (_error_fromoklch_args_must_be_numbers is null) _error_fromoklch_args_must_be_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromoklch_args_must_be_numbersKey, false);
      return _error_fromoklch_args_must_be_numbers;
    }
  }

  public static TranslationUnit error_fromoklch_expects_3_args
  {
    get
    {
      if (_error_fromoklch_expects_3_args is null) _error_fromoklch_expects_3_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_fromoklch_expects_3_argsKey, false);
      return _error_fromoklch_expects_3_args;
    }
  }

  public static TranslationUnit error_func_expects_all_numbers
  {
    get
    {
      // The error_func_ group starts here, and every one of its eight entries passes true. It is
      // the only group in this file where the flag is true throughout.
      if (_error_func_expects_all_numbers is null) _error_func_expects_all_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_func_expects_all_numbersKey, true);
      return _error_func_expects_all_numbers;
    }
  }

  public static TranslationUnit error_func_expects_at_least_one_arg
  {
    get
    {
      // Still true here, although this name carries no S1 or SIS suffix. The flag follows the
      // entry, not the suffix, so it must be checked per entry rather than inferred from the name.
      if (_error_func_expects_at_least_one_arg is null) _error_func_expects_at_least_one_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_func_expects_at_least_one_argKey, true);
      return _error_func_expects_at_least_one_arg;
    }
  }

  public static TranslationUnit error_func_expects_int_param
  {
    get
    {
      if (_error_func_expects_int_param is null) _error_func_expects_int_param = new TranslationUnit(TranslationManager, _translationConfiguration, error_func_expects_int_paramKey, true);
      return _error_func_expects_int_param;
    }
  }

  public static TranslationUnit error_func_expects_numeric_param
  {
    get
    {
      if (_error_func_expects_numeric_param is null) _error_func_expects_numeric_param = new TranslationUnit(TranslationManager, _translationConfiguration, error_func_expects_numeric_paramKey, true);
      return _error_func_expects_numeric_param;
    }
  }

  public static TranslationUnit error_func_expects_one_arg_S1
  {
    get
    {
      // The S1 suffix appears on three func entries: this one, the one-numeric-arg entry and the
      // two-or-three-args entry. All three pass true, as do their unsuffixed neighbours.
      if (_error_func_expects_one_arg_S1 is null) _error_func_expects_one_arg_S1 = new TranslationUnit(TranslationManager, _translationConfiguration, error_func_expects_one_arg_S1Key, true);
      return _error_func_expects_one_arg_S1;
    }
  }

  public static TranslationUnit error_func_expects_one_numeric_arg_S1
  {
    get
    {
      if (_error_func_expects_one_numeric_arg_S1 is null) _error_func_expects_one_numeric_arg_S1 = new TranslationUnit(TranslationManager, _translationConfiguration, error_func_expects_one_numeric_arg_S1Key, true);
      return _error_func_expects_one_numeric_arg_S1;
    }
  }

  public static TranslationUnit error_func_expects_percent_param
  {
    get
    {
      if (_error_func_expects_percent_param is null) _error_func_expects_percent_param = new TranslationUnit(TranslationManager, _translationConfiguration, error_func_expects_percent_paramKey, true);
      return _error_func_expects_percent_param;
    }
  }

  public static TranslationUnit error_func_expects_two_or_three_args_S1
  {
    get
    {
      // Last of the true-flag func entries; the next entry returns to false.
      if (_error_func_expects_two_or_three_args_S1 is null) _error_func_expects_two_or_three_args_S1 = new TranslationUnit(TranslationManager, _translationConfiguration, error_func_expects_two_or_three_args_S1Key, true);
      return _error_func_expects_two_or_three_args_S1;
    }
  }

  public static TranslationUnit error_fv_expects_3_5_arg
  {
    get
    {
      // From here the flag is false for every entry until error_irr_expects_number_s1. The three
      // fv entries each get their own key and field.
      if (_error_fv_expects_3_5_arg is null) _error_fv_expects_3_5_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_fv_expects_3_5_argKey, false);
      return _error_fv_expects_3_5_arg;
    }
  }

  public static TranslationUnit error_fv_invalid_arg_5
  {
    get
    {
      if (_error_fv_invalid_arg_5 is null) _error_fv_invalid_arg_5 = new TranslationUnit(TranslationManager, _translationConfiguration, error_fv_invalid_arg_5Key, false);
      return _error_fv_invalid_arg_5;
    }
  }

  public static TranslationUnit error_fv_nper_must_be_positive
  {
    get
    {
      // Reading this entry does not build the other fv units, and building it does not depend on
      // them having been read first.
      if (_error_fv_nper_must_be_positive is null) _error_fv_nper_must_be_positive = new TranslationUnit(TranslationManager, _translationConfiguration, error_fv_nper_must_be_positiveKey, false);
      return _error_fv_nper_must_be_positive;
    }
  }

  public static TranslationUnit error_gcd_args_must_be_int
  {
    get
    {
      // The gcd pair and the lcm pair further down have the same shape: an args_must_be_int entry
      // and a wrong_args entry, each with false.
      if (_error_gcd_args_must_be_int is null) _error_gcd_args_must_be_int = new TranslationUnit(TranslationManager, _translationConfiguration, error_gcd_args_must_be_intKey, false);
      return _error_gcd_args_must_be_int;
    }
  }

  public static TranslationUnit error_gcd_wrong_args
  {
    get
    {
      if (_error_gcd_wrong_args is null) _error_gcd_wrong_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_gcd_wrong_argsKey, false);
      return _error_gcd_wrong_args;
    }
  }

  public static TranslationUnit error_gm_non_positive_elements
  {
    get
    {
      // The three gm entries are each built lazily on their own first read: non_positive_elements
      // here, then not_number_in_arg and wrong_arg.
      if (_error_gm_non_positive_elements is null) _error_gm_non_positive_elements = new TranslationUnit(TranslationManager, _translationConfiguration, error_gm_non_positive_elementsKey, false);
      return _error_gm_non_positive_elements;
    }
  }

  public static TranslationUnit error_gm_not_number_in_arg
  {
    get
    {
      if (_error_gm_not_number_in_arg is null) _error_gm_not_number_in_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_gm_not_number_in_argKey, false);
      return _error_gm_not_number_in_arg;
    }
  }

  public static TranslationUnit error_gm_wrong_arg
  {
    get
    {
      if (_error_gm_wrong_arg is null) _error_gm_wrong_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_gm_wrong_argKey, false);
      return _error_gm_wrong_arg;
    }
  }

  public static TranslationUnit error_guid_arg
  {
    get
    {
      // The two guid entries, arg here and format next, have separate keys and fields like every
      // other pair.
      if (_error_guid_arg is null) _error_guid_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_guid_argKey, false);
      return _error_guid_arg;
    }
  }

  public static TranslationUnit error_guid_format
  {
    get
    {
      if (_error_guid_format is null) _error_guid_format = new TranslationUnit(TranslationManager, _translationConfiguration, error_guid_formatKey, false);
      return _error_guid_format;
    }
  }

  public static TranslationUnit error_hashsha256_arg
  {
    get
    {
      // The only hashsha256 entry in this file, built with false on first read like the rest.
      if (_error_hashsha256_arg is null) _error_hashsha256_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_hashsha256_argKey, false);
      return _error_hashsha256_arg;
    }
  }

  public static TranslationUnit error_hex_arg_must_be_integer
  {
    get
    {
      // The hex entries are separate from the fromhex entries above. Their keys differ, so a hex
      // caller never causes a fromhex unit to be built.
      if (_error_hex_arg_must_be_integer is null) _error_hex_arg_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_hex_arg_must_be_integerKey, false);
      return _error_hex_arg_must_be_integer;
    }
  }

  public static TranslationUnit error_hex_expects_1_arg
  {
    get
    {
      if (_error_hex_expects_1_arg is null) _error_hex_expects_1_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_hex_expects_1_argKey, false);
      return _error_hex_expects_1_arg;
    }
  }

  public static TranslationUnit error_hm_not_number_in_arg
  {
    get
    {
      // The three hm entries follow the same three-entry pattern as gm, with zero_elements in
      // place of non_positive_elements. All pass false.
      if (_error_hm_not_number_in_arg is null) _error_hm_not_number_in_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_hm_not_number_in_argKey, false);
      return _error_hm_not_number_in_arg;
    }
  }

  public static TranslationUnit error_hm_wrong_arg
  {
    get
    {
      if (_error_hm_wrong_arg is null) _error_hm_wrong_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_hm_wrong_argKey, false);
      return _error_hm_wrong_arg;
    }
  }

  public static TranslationUnit error_hm_zero_elements
  {
    get
    {
      if (_error_hm_zero_elements is null) _error_hm_zero_elements = new TranslationUnit(TranslationManager, _translationConfiguration, error_hm_zero_elementsKey, false);
      return _error_hm_zero_elements;
    }
  }

  public static TranslationUnit error_in_expects_arg
  {
    get
    {
      // The two in entries, expects_arg and wrong_args, pass false and share nothing but the
      // manager and configuration.
      if (_error_in_expects_arg is null) _error_in_expects_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_in_expects_argKey, false);
      return _error_in_expects_arg;
    }
  }

  public static TranslationUnit error_in_wrong_args
  {
    get
    {
      if (_error_in_wrong_args is null) _error_in_wrong_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_in_wrong_argsKey, false);
      return _error_in_wrong_args;
    }
  }

  public static TranslationUnit error_irr_did_not_converge
  {
    get
    {
      // The irr group has five entries, the largest in this file after func. Four pass false; only
      // error_irr_expects_number_s1 passes true.
      if (_error_irr_did_not_converge is null) _error_irr_did_not_converge = new TranslationUnit(TranslationManager, _translationConfiguration, error_irr_did_not_convergeKey, false);
      return _error_irr_did_not_converge;
    }
  }

  public static TranslationUnit error_irr_expects_1_4_arg
  {
    get
    {
      if (_error_irr_expects_1_4_arg is null) _error_irr_expects_1_4_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_irr_expects_1_4_argKey, false);
      return _error_irr_expects_1_4_arg;
    }
  }

  public static TranslationUnit error_irr_expects_all_numbers
  {
    get
    {
      if (_error_irr_expects_all_numbers is null) _error_irr_expects_all_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_irr_expects_all_numbersKey, false);
      return _error_irr_expects_all_numbers;
    }
  }

  public static TranslationUnit error_irr_expects_number_s1
  {
    get
    {
      // The one irr entry passing true, so the flag differs from its four neighbours. The key name
      // uses a lowercase s1, and it must be kept exactly as spelled for the constant to match.
      if (_error_irr_expects_number_s1 is null) _error_irr_expects_number_s1 = new TranslationUnit(TranslationManager, _translationConfiguration, error_irr_expects_number_s1Key, true);
      return _error_irr_expects_number_s1;
    }
  }

  public static TranslationUnit error_irr_wrong_args
  {
    get
    {
      if (_error_irr_wrong_args is null) _error_irr_wrong_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_irr_wrong_argsKey, false);
      return _error_irr_wrong_args;
    }
  }

  public static TranslationUnit error_isprime_arg
  {
    get
    {
      // The isprime pair, arg here and value_must_be_int next, passes false.
      if (_error_isprime_arg is null) _error_isprime_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_isprime_argKey, false);
      return _error_isprime_arg;
    }
  }

  public static TranslationUnit error_isprime_value_must_be_int
  {
    get
    {
      if (_error_isprime_value_must_be_int is null) _error_isprime_value_must_be_int = new TranslationUnit(TranslationManager, _translationConfiguration, error_isprime_value_must_be_intKey, false);
      return _error_isprime_value_must_be_int;
    }
  }

  public static TranslationUnit error_lcm_args_must_be_int
  {
    get
    {
      // Same shape as the gcd pair: args_must_be_int plus wrong_args, each its own lazily built
      // unit.
      if (_error_lcm_args_must_be_int is null) _error_lcm_args_must_be_int = new TranslationUnit(TranslationManager, _translationConfiguration, error_lcm_args_must_be_intKey, false);
      return _error_lcm_args_must_be_int;
    }
  }

  public static TranslationUnit error_lcm_wrong_args
  {
    get
    {
      if (_error_lcm_wrong_args is null) _error_lcm_wrong_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_lcm_wrong_argsKey, false);
      return _error_lcm_wrong_args;
    }
  }

  public static TranslationUnit error_lerpcolorlab_color_must_be_integer
  {
    get
    {
      // The lerpcolorlab, lerpcoloroklab and lerpcolor groups each have three entries, in the
      // order color, argument count, then t. All nine pass false.
      if (_error_lerpcolorlab_color_must_be_integer is null) _error_lerpcolorlab_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_lerpcolorlab_color_must_be_integerKey, false);
      return _error_lerpcolorlab_color_must_be_integer;
    }
  }

  public static TranslationUnit error_lerpcolorlab_expects_3_args
  {
    get
    {
      if (_error_lerpcolorlab_expects_3_args is null) _error_lerpcolorlab_expects_3_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_lerpcolorlab_expects_3_argsKey, false);
      return _error_lerpcolorlab_expects_3_args;
    }
  }

  public static TranslationUnit error_lerpcolorlab_t_must_be_number
  {
    get
    {
      if (_error_lerpcolorlab_t_must_be_number is null) _error_lerpcolorlab_t_must_be_number = new TranslationUnit(TranslationManager, _translationConfiguration, error_lerpcolorlab_t_must_be_numberKey, false);
      return _error_lerpcolorlab_t_must_be_number;
    }
  }

  public static TranslationUnit error_lerpcoloroklab_color_must_be_integer
  {
    get
    {
      // The oklab variant has its own keys, so reading error_lerpcolorlab_color_must_be_integer
      // never builds this unit.
      if (_error_lerpcoloroklab_color_must_be_integer is null) _error_lerpcoloroklab_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_lerpcoloroklab_color_must_be_integerKey, false);
      return _error_lerpcoloroklab_color_must_be_integer;
    }
  }

  public static TranslationUnit error_lerpcoloroklab_expects_3_args
  {
    get
    {
      if (_error_lerpcoloroklab_expects_3_args is null) _error_lerpcoloroklab_expects_3_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_lerpcoloroklab_expects_3_argsKey, false);
      return _error_lerpcoloroklab_expects_3_args;
    }
  }

  public static TranslationUnit error_lerpcoloroklab_t_must_be_number
  {
    get
    {
      if (_error_lerpcoloroklab_t_must_be_number is null) _error_lerpcoloroklab_t_must_be_number = new TranslationUnit(TranslationManager, _translationConfiguration, error_lerpcoloroklab_t_must_be_numberKey, false);
      return _error_lerpcoloroklab_t_must_be_number;
    }
  }

  public static TranslationUnit error_lerpcolor_color_must_be_integer
  {
    get
    {
      // Plain lerpcolor entries come after the lab and oklab ones here. Each still maps to its own
      // key constant.
      if (_error_lerpcolor_color_must_be_integer is null) _error_lerpcolor_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_lerpcolor_color_must_be_integerKey, false);
      return _error_lerpcolor_color_must_be_integer;
    }
  }

  public static TranslationUnit error_lerpcolor_expects_3_args
  {
    get
    {
      if (_error_lerpcolor_expects_3_args is null) _error_lerpcolor_expects_3_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_lerpcolor_expects_3_argsKey, false);
      return _error_lerpcolor_expects_3_args;
    }
  }

  public static TranslationUnit error_lerpcolor_t_must_be_number
  {
    get
    {
      if (_error_lerpcolor_t_must_be_number is null) _error_lerpcolor_t_must_be_number = new TranslationUnit(TranslationManager, _translationConfiguration, error_lerpcolor_t_must_be_numberKey, false);
      return _error_lerpcolor_t_must_be_number;
    }
  }

  public static TranslationUnit error_lighten_amount_must_be_number
  {
    get
    {
      // The three lighten entries, for amount, color and argument count, pass false like the
      // lerpcolor entries.
      if (_error_lighten_amount_must_be_number is null) _error_lighten_amount_must_be_number = new TranslationUnit(TranslationManager, _translationConfiguration, error_lighten_amount_must_be_numberKey, false);
      return _error_lighten_amount_must_be_number;
    }
  }

  public static TranslationUnit error_lighten_color_must_be_integer
  {
    get
    {
      if (_error_lighten_color_must_be_integer is null) _error_lighten_color_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_lighten_color_must_be_integerKey, false);
      return _error_lighten_color_must_be_integer;
    }
  }

  public static TranslationUnit error_lighten_expects_2_args
  {
    get
    {
      if (_error_lighten_expects_2_args is null) _error_lighten_expects_2_args = new TranslationUnit(TranslationManager, _translationConfiguration, error_lighten_expects_2_argsKey, false);
      return _error_lighten_expects_2_args;
    }
  }

  public static TranslationUnit error_luminance_arg_must_be_integer
  {
    get
    {
      // The luminance pair, arg type here and argument count next, builds only the unit actually
      // read.
      if (_error_luminance_arg_must_be_integer is null) _error_luminance_arg_must_be_integer = new TranslationUnit(TranslationManager, _translationConfiguration, error_luminance_arg_must_be_integerKey, false);
      return _error_luminance_arg_must_be_integer;
    }
  }

  public static TranslationUnit error_luminance_expects_1_arg
  {
    get
    {
      if (_error_luminance_expects_1_arg is null) _error_luminance_expects_1_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_luminance_expects_1_argKey, false);
      return _error_luminance_expects_1_arg;
    }
  }

  public static TranslationUnit error_max_expects_all_numbers
  {
    get
    {
      // The max pair and the med pair below share one shape, expects_all_numbers and expects_arg,
      // all with false.
      if (_error_max_expects_all_numbers is null) _error_max_expects_all_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_max_expects_all_numbersKey, false);
      return _error_max_expects_all_numbers;
    }
  }

  public static TranslationUnit error_max_expects_arg
  {
    get
    {
      if (_error_max_expects_arg is null) _error_max_expects_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_max_expects_argKey, false);
      return _error_max_expects_arg;
    }
  }

  public static TranslationUnit error_med_expects_all_numbers
  {
    get
    {
      if (_error_med_expects_all_numbers is null) _error_med_expects_all_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, error_med_expects_all_numbersKey, false);
      return _error_med_expects_all_numbers;
    }
  }

  public static TranslationUnit error_med_expects_arg
  {
    get
    {
      // Last entry in this file. Like the others, it builds its unit on first read with false and
      // returns that cached instance on every read after.
      if (_error_med_expects_arg is null) _error_med_expects_arg = new TranslationUnit(TranslationManager, _translationConfiguration, error_med_expects_argKey, false);
      return _error_med_expects_arg;
    }
  }
}
