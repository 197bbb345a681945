using Tlumach.Avalonia;
namespace QuadaRen.Translations
{
	/// <summary>
	/// Translatable strings
	/// </summary>
	/// <remarks>Unless mentioend otherwise, all arguments in messages are numbered starting from 0</remarks>
	public sealed partial class FunctionStrings
	{
		/// <summary>
		/// [en] &quot;strltrim expects 1 argument: value&quot;
		/// </summary>
		public static TranslationUnit error_strltrim_arg => _error_strltrim_arg ??= new(TranslationManager, _translationConfiguration, error_strltrim_argKey, false);
		
		/// <summary>
		/// [en] &quot;An error occurred in the strltrim function when specifying the characters to trim from the end. The specific chars argument must be a string.&quot;
		/// </summary>
		public static TranslationUnit error_strltrim_specific_chars_must_be_string => _error_strltrim_specific_chars_must_be_string ??= new(TranslationManager, _translationConfiguration, error_strltrim_specific_chars_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;An error occurred in the strltrim function when trimming characters from the end.&quot;
		/// </summary>
		public static TranslationUnit error_strltrim_unknown_exception => _error_strltrim_unknown_exception ??= new(TranslationManager, _translationConfiguration, error_strltrim_unknown_exceptionKey, false);
		
		/// <summary>
		/// [en] &quot;The strltrim function expects a string as its first argument.&quot;
		/// </summary>
		public static TranslationUnit error_strltrim_value_must_be_string => _error_strltrim_value_must_be_string ??= new(TranslationManager, _translationConfiguration, error_strltrim_value_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadleft function expects a string as its first argument.&quot;
		/// </summary>
		public static TranslationUnit error_strpadleft_first_arg_must_be_string => _error_strpadleft_first_arg_must_be_string ??= new(TranslationManager, _translationConfiguration, error_strpadleft_first_arg_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadleft function expects a number as its second argument.&quot;
		/// </summary>
		public static TranslationUnit error_strpadleft_second_arg_must_be_int => _error_strpadleft_second_arg_must_be_int ??= new(TranslationManager, _translationConfiguration, error_strpadleft_second_arg_must_be_intKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadleft function expects 2 or 3 arguments: value, totalWidth and optionally paddingChar.&quot;
		/// </summary>
		public static TranslationUnit error_strpadleft_takes_2_or_3_args => _error_strpadleft_takes_2_or_3_args ??= new(TranslationManager, _translationConfiguration, error_strpadleft_takes_2_or_3_argsKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadleft function expects a character as its third argument. The third argument cannot be an empty string.&quot;
		/// </summary>
		public static TranslationUnit error_strpadleft_third_arg_cannot_be_empty => _error_strpadleft_third_arg_cannot_be_empty ??= new(TranslationManager, _translationConfiguration, error_strpadleft_third_arg_cannot_be_emptyKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadleft function expects a character as its third argument.&quot;
		/// </summary>
		public static TranslationUnit error_strpadleft_third_arg_must_be_char => _error_strpadleft_third_arg_must_be_char ??= new(TranslationManager, _translationConfiguration, error_strpadleft_third_arg_must_be_charKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadleft function expects a character, not a string, as its third argument. The third argument must be a single character.&quot;
		/// </summary>
		public static TranslationUnit error_strpadleft_third_arg_must_be_single_character => _error_strpadleft_third_arg_must_be_single_character ??= new(TranslationManager, _translationConfiguration, error_strpadleft_third_arg_must_be_single_characterKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadleft function expects totalWidth as its second argument. totalWidth must positive or zero.&quot;
		/// </summary>
		public static TranslationUnit error_strpadleft_totalwidth_must_be_non_negative => _error_strpadleft_totalwidth_must_be_non_negative ??= new(TranslationManager, _translationConfiguration, error_strpadleft_totalwidth_must_be_non_negativeKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadright function expects a string as its first argument.&quot;
		/// </summary>
		public static TranslationUnit error_strpadright_first_arg_must_be_string => _error_strpadright_first_arg_must_be_string ??= new(TranslationManager, _translationConfiguration, error_strpadright_first_arg_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadright function expects a number as its second argument.&quot;
		/// </summary>
		public static TranslationUnit error_strpadright_second_arg_must_be_int => _error_strpadright_second_arg_must_be_int ??= new(TranslationManager, _translationConfiguration, error_strpadright_second_arg_must_be_intKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadright function expects 2 or 3 arguments: value, totalWidth and optionally paddingChar.&quot;
		/// </summary>
		public static TranslationUnit error_strpadright_takes_2_or_3_args => _error_strpadright_takes_2_or_3_args ??= new(TranslationManager, _translationConfiguration, error_strpadright_takes_2_or_3_argsKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadright function expects a character as its third argument. The third argument cannot be an empty string.&quot;
		/// </summary>
		public static TranslationUnit error_strpadright_third_arg_cannot_be_empty => _error_strpadright_third_arg_cannot_be_empty ??= new(TranslationManager, _translationConfiguration, error_strpadright_third_arg_cannot_be_emptyKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadright function expects a character as its third argument.&quot;
		/// </summary>
		public static TranslationUnit error_strpadright_third_arg_must_be_char => _error_strpadright_third_arg_must_be_char ??= new(TranslationManager, _translationConfiguration, error_strpadright_third_arg_must_be_charKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadright function expects a character, not a string, as its third argument. The third argument must be a single character.&quot;
		/// </summary>
		public static TranslationUnit error_strpadright_third_arg_must_be_single_character => _error_strpadright_third_arg_must_be_single_character ??= new(TranslationManager, _translationConfiguration, error_strpadright_third_arg_must_be_single_characterKey, false);
		
		/// <summary>
		/// [en] &quot;The strpadright function expects totalWidth as its second argument. totalWidth must positive or zero.&quot;
		/// </summary>
		public static TranslationUnit error_strpadright_totalwidth_must_be_non_negative => _error_strpadright_totalwidth_must_be_non_negative ??= new(TranslationManager, _translationConfiguration, error_strpadright_totalwidth_must_be_non_negativeKey, false);
		
		/// <summary>
		/// [en] &quot;strpos expects 2 arguments: string and substring&quot;
		/// </summary>
		public static TranslationUnit error_strpos_arg => _error_strpos_arg ??= new(TranslationManager, _translationConfiguration, error_strpos_argKey, false);
		
		/// <summary>
		/// [en] &quot;strreplace expects 3 arguments: value, old value, new value&quot;
		/// </summary>
		public static TranslationUnit error_strreplace_expects_3_args => _error_strreplace_expects_3_args ??= new(TranslationManager, _translationConfiguration, error_strreplace_expects_3_argsKey, false);
		
		/// <summary>
		/// [en] &quot;The strreplace function expects a character or a string as its newValue argument.&quot;
		/// </summary>
		public static TranslationUnit error_strreplace_newvalue_must_be_charstr => _error_strreplace_newvalue_must_be_charstr ??= new(TranslationManager, _translationConfiguration, error_strreplace_newvalue_must_be_charstrKey, false);
		
		/// <summary>
		/// [en] &quot;The strreplace function expects a character or a string as its oldValue argument.&quot;
		/// </summary>
		public static TranslationUnit error_strreplace_oldvalue_must_be_charstr => _error_strreplace_oldvalue_must_be_charstr ??= new(TranslationManager, _translationConfiguration, error_strreplace_oldvalue_must_be_charstrKey, false);
		
		/// <summary>
		/// [en] &quot;The strreplace function expects a string as its first argument.&quot;
		/// </summary>
		public static TranslationUnit error_strreplace_value_must_be_string => _error_strreplace_value_must_be_string ??= new(TranslationManager, _translationConfiguration, error_strreplace_value_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;strrtrim expects 1 argument: value&quot;
		/// </summary>
		public static TranslationUnit error_strrtrim_arg => _error_strrtrim_arg ??= new(TranslationManager, _translationConfiguration, error_strrtrim_argKey, false);
		
		/// <summary>
		/// [en] &quot;An error occurred in the strrtrim function when specifying the characters to trim from the end. The specific chars argument must be a string.&quot;
		/// </summary>
		public static TranslationUnit error_strrtrim_specific_chars_must_be_string => _error_strrtrim_specific_chars_must_be_string ??= new(TranslationManager, _translationConfiguration, error_strrtrim_specific_chars_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;An error occurred in the strrtrim function when trimming characters from the end.&quot;
		/// </summary>
		public static TranslationUnit error_strrtrim_unknown_exception => _error_strrtrim_unknown_exception ??= new(TranslationManager, _translationConfiguration, error_strrtrim_unknown_exceptionKey, false);
		
		/// <summary>
		/// [en] &quot;The strrtrim function expects a string as its first argument.&quot;
		/// </summary>
		public static TranslationUnit error_strrtrim_value_must_be_string => _error_strrtrim_value_must_be_string ??= new(TranslationManager, _translationConfiguration, error_strrtrim_value_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;strupper expects 1 argument: value&quot;
		/// </summary>
		public static TranslationUnit error_strupper_arg => _error_strupper_arg ??= new(TranslationManager, _translationConfiguration, error_strupper_argKey, false);
		
		/// <summary>
		/// [en] &quot;An error occurred in the strupper function when converting a value to uppercase.&quot;
		/// </summary>
		public static TranslationUnit error_strupper_unknown_exception => _error_strupper_unknown_exception ??= new(TranslationManager, _translationConfiguration, error_strupper_unknown_exceptionKey, false);
		
		/// <summary>
		/// [en] &quot;The strupper function expects a string as its argument.&quot;
		/// </summary>
		public static TranslationUnit error_strupper_value_must_be_string => _error_strupper_value_must_be_string ??= new(TranslationManager, _translationConfiguration, error_strupper_value_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;substrz arg must be an integer!&quot;
		/// </summary>
		public static TranslationUnit error_substrz_arg_must_be_int => _error_substrz_arg_must_be_int ??= new(TranslationManager, _translationConfiguration, error_substrz_arg_must_be_intKey, true);
		
		/// <summary>
		/// [en] &quot;The substrz function expects 2 or 3 arguments: value, start and optionally the number of characters to return.&quot;
		/// </summary>
		public static TranslationUnit error_substrz_expects_2_or_3_args => _error_substrz_expects_2_or_3_args ??= new(TranslationManager, _translationConfiguration, error_substrz_expects_2_or_3_argsKey, false);
		
		/// <summary>
		/// [en] &quot;The substrz number of characters must be greater than zero. Zero or negative values starting from the back of the string are not frequently used, so that would be an estimated behavior of this function.
		///
		///To obtain estimated or expected output, use the shorter syntax with two arguments: value and start.&quot;
		/// </summary>
		public static TranslationUnit error_substrz_invalid_number => _error_substrz_invalid_number ??= new(TranslationManager, _translationConfiguration, error_substrz_invalid_numberKey, false);
		
		/// <summary>
		/// [en] &quot;substrz start must be less then or equal to the string length: {0}-&gt;{1}&quot;
		/// </summary>
		public static TranslationUnit error_substrz_start_gt_length => _error_substrz_start_gt_length ??= new(TranslationManager, _translationConfiguration, error_substrz_start_gt_lengthKey, true);
		
		/// <summary>
		/// [en] &quot;The substrz function expects a number as its argument.&quot;
		/// </summary>
		public static TranslationUnit error_substrz_value_must_be_string => _error_substrz_value_must_be_string ??= new(TranslationManager, _translationConfiguration, error_substrz_value_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;substr arg must be an integer!&quot;
		/// </summary>
		public static TranslationUnit error_substr_arg_must_be_int => _error_substr_arg_must_be_int ??= new(TranslationManager, _translationConfiguration, error_substr_arg_must_be_intKey, true);
		
		/// <summary>
		/// [en] &quot;The substr function expects 2 or 3 arguments: value, start and optionally the number of characters to return.&quot;
		/// </summary>
		public static TranslationUnit error_substr_expects_2_or_3_args => _error_substr_expects_2_or_3_args ??= new(TranslationManager, _translationConfiguration, error_substr_expects_2_or_3_argsKey, false);
		
		/// <summary>
		/// [en] &quot;The substr number of characters to return should be positive or zero. If expected output ends up empty, please use another minimal count of characters.
		///
		///To obtain the behavior of this function as in the original 1C implementation for an argument with negative values, use the &quot;substrz&quot; function.&quot;
		/// </summary>
		public static TranslationUnit error_substr_invalid_number => _error_substr_invalid_number ??= new(TranslationManager, _translationConfiguration, error_substr_invalid_numberKey, false);
		
		/// <summary>
		/// [en] &quot;substr start must be less then or equal to the string length: {0}-&gt;{1}&quot;
		/// </summary>
		public static TranslationUnit error_substr_start_gt_length => _error_substr_start_gt_length ??= new(TranslationManager, _translationConfiguration, error_substr_start_gt_lengthKey, true);
		
		/// <summary>
		/// [en] &quot;The substr function expects a number as its argument.&quot;
		/// </summary>
		public static TranslationUnit error_substr_value_must_be_string => _error_substr_value_must_be_string ??= new(TranslationManager, _translationConfiguration, error_substr_value_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;Sum expects all numbers as arguments!&quot;
		/// </summary>
		public static TranslationUnit error_sum_expects_all_numbers => _error_sum_expects_all_numbers ??= new(TranslationManager, _translationConfiguration, error_sum_expects_all_numbersKey, false);
		
		/// <summary>
		/// [en] &quot;Sum expects at least 1 argument!&quot;
		/// </summary>
		public static TranslationUnit error_sum_expects_arg => _error_sum_expects_arg ??= new(TranslationManager, _translationConfiguration, error_sum_expects_argKey, false);
		
		/// <summary>
		/// [en] &quot;timetoms arg cannot be parsed! Expects: &apos;hh[:mm[:ss]]&apos;&quot;
		/// </summary>
		public static TranslationUnit error_timetoms_args => _error_timetoms_args ??= new(TranslationManager, _translationConfiguration, error_timetoms_argsKey, false);
		
		/// <summary>
		/// [en] &quot;timetoms expects 1 string argument: time string!&quot;
		/// </summary>
		public static TranslationUnit error_timetoms_arg_type => _error_timetoms_arg_type ??= new(TranslationManager, _translationConfiguration, error_timetoms_arg_typeKey, false);
		
		/// <summary>
		/// [en] &quot;today expects 0 or 1 arguments: bool isUtc&quot;
		/// </summary>
		public static TranslationUnit error_today_extra_args => _error_today_extra_args ??= new(TranslationManager, _translationConfiguration, error_today_extra_argsKey, false);
		
		/// <summary>
		/// [en] &quot;today(gtm) expects the first argument to be a GTM shift flag.&quot;
		/// </summary>
		public static TranslationUnit error_today_utc_arg_type => _error_today_utc_arg_type ??= new(TranslationManager, _translationConfiguration, error_today_utc_arg_typeKey, false);
		
		/// <summary>
		/// [en] &quot;tohsl expects first argument as integer!&quot;
		/// </summary>
		public static TranslationUnit error_tohsl_arg_must_be_integer => _error_tohsl_arg_must_be_integer ??= new(TranslationManager, _translationConfiguration, error_tohsl_arg_must_be_integerKey, false);
		
		/// <summary>
		/// [en] &quot;Tohsl expects 1 argument!&quot;
		/// </summary>
		public static TranslationUnit error_tohsl_expects_1_arg => _error_tohsl_expects_1_arg ??= new(TranslationManager, _translationConfiguration, error_tohsl_expects_1_argKey, false);
		
		/// <summary>
		/// [en] &quot;tohsv expects first argument as integer!&quot;
		/// </summary>
		public static TranslationUnit error_tohsv_arg_must_be_integer => _error_tohsv_arg_must_be_integer ??= new(TranslationManager, _translationConfiguration, error_tohsv_arg_must_be_integerKey, false);
		
		/// <summary>
		/// [en] &quot;Tohsv expects 1 argument!&quot;
		/// </summary>
		public static TranslationUnit error_tohsv_expects_1_arg => _error_tohsv_expects_1_arg ??= new(TranslationManager, _translationConfiguration, error_tohsv_expects_1_argKey, false);
		
		/// <summary>
		/// [en] &quot;Tolab expects first argument as integer!&quot;
		/// </summary>
		public static TranslationUnit error_tolab_arg_must_be_integer => _error_tolab_arg_must_be_integer ??= new(TranslationManager, _translationConfiguration, error_tolab_arg_must_be_integerKey, false);
		
		/// <summary>
		/// [en] &quot;tolab expects 1 argument!&quot;
		/// </summary>
		public static TranslationUnit error_tolab_expects_1_arg => _error_tolab_expects_1_arg ??= new(TranslationManager, _translationConfiguration, error_tolab_expects_1_argKey, false);
		
		/// <summary>
		/// [en] &quot;tolch expects first argument as integer!&quot;
		/// </summary>
		public static TranslationUnit error_tolch_arg_must_be_integer => _error_tolch_arg_must_be_integer ??= new(TranslationManager, _translationConfiguration, error_tolch_arg_must_be_integerKey, false);
		
		/// <summary>
		/// [en] &quot;tolch expects 1 argument!&quot;
		/// </summary>
		public static TranslationUnit error_tolch_expects_1_arg => _error_tolch_expects_1_arg ??= new(TranslationManager, _translationConfiguration, error_tolch_expects_1_argKey, false);
		
		/// <summary>
		/// [en] &quot;tooklab expects first argument as integer!&quot;
		/// </summary>
		public static TranslationUnit error_tooklab_arg_must_be_integer => _error_tooklab_arg_must_be_integer ??= new(TranslationManager, _translationConfiguration, error_tooklab_arg_must_be_integerKey, false);
		
		/// <summary>
		/// [en] &quot;tooklab expects 1 argument!&quot;
		/// </summary>
		public static TranslationUnit error_tooklab_expects_1_arg => _error_tooklab_expects_1_arg ??= new(TranslationManager, _translationConfiguration, error_tooklab_expects_1_argKey, false);
		
		/// <summary>
		/// [en] &quot;tooklch expects first argument as integer!&quot;
		/// </summary>
		public static TranslationUnit error_tooklch_arg_must_be_integer => _error_tooklch_arg_must_be_integer ??= new(TranslationManager, _translationConfiguration, error_tooklch_arg_must_be_integerKey, false);
		
		/// <summary>
		/// [en] &quot;tooklch expects 1 argument!&quot;
		/// </summary>
		public static TranslationUnit error_tooklch_expects_1_arg => _error_tooklch_expects_1_arg ??= new(TranslationManager, _translationConfiguration, error_tooklch_expects_1_argKey, false);
		
		/// <summary>
		/// [en] &quot;tostring expects first argument as a value!&quot;
		/// </summary>
		public static TranslationUnit error_tostring_arg => _error_tostring_arg ??= new(TranslationManager, _translationConfiguration, error_tostring_argKey, false);
		
		/// <summary>
		/// [en] &quot;tostring unknown exception: {0}!&quot;
		/// </summary>
		public static TranslationUnit error_tostring_unknown_exception => _error_tostring_unknown_exception ??= new(TranslationManager, _translationConfiguration, error_tostring_unknown_exceptionKey, false);
		
		/// <summary>
		/// [en] &quot;tostring expects first argument: S, string or csharp format argument string, like:
		/// {0:000} - number formatter up to 3 leading zeroes,
		/// {0:X4} - six-digit hex, like &apos;0x00001bcd&apos;
		/// {0:0.0#} - float formatting with one digit as minimal decimals and 2 as maximum.
		/// {0:N2} - fixed-point with 2 decimals and group separators
		/// {0:P1} - percentage — e.g. 0.1234 → 12.3%
		/// {0:E3} - scientific (exponential) — e.g. 1234.5678 → 1.235E+003
		/// {0:d} - Short date pattern — e.g. 30.10.2025
		/// {0:D} - Long date pattern — e.g. Thursday, October 30, 2025
		/// {0:yyyy-MM-dd} - ISO-like numeric date — e.g. 2025-10-30
		/// {0:t} - Short time — e.g. 13:45
		/// {0:T} - Long time — e.g. 13:45:07
		/// {0:HH:mm:ss.fff} - 24-hour with milliseconds — e.g. 13:45:07.123
		/// {0:f} - Full date + short time — e.g. Thursday, October 30, 2025 13:45
		/// {0:F} - Same as above, but with full seconds — e.g. ... 13:45:07
		/// {0:g} - General date + short time — e.g. 10/30/2025 13:45
		/// {0:G} - General date + long time — e.g. 10/30/2025 13:45:07
		/// {0:yyyy-MM-dd HH:mm:ss} - Custom — e.g. 2025-10-30 13:45:07
		///&quot;
		/// </summary>
		public static TranslationUnit error_tostring_value_must_be_csharp_possible_arguments => _error_tostring_value_must_be_csharp_possible_arguments ??= new(TranslationManager, _translationConfiguration, error_tostring_value_must_be_csharp_possible_argumentsKey, false);
		
		/// <summary>
		/// [en] &quot;trim expects 1 argument: value&quot;
		/// </summary>
		public static TranslationUnit error_trim_arg => _error_trim_arg ??= new(TranslationManager, _translationConfiguration, error_trim_argKey, false);
		
		/// <summary>
		/// [en] &quot;An error occurred in the trim function when trimming specific characters from the start. The specific chars argument must be a string.&quot;
		/// </summary>
		public static TranslationUnit error_trim_specific_chars_must_be_string => _error_trim_specific_chars_must_be_string ??= new(TranslationManager, _translationConfiguration, error_trim_specific_chars_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;An error occurred in the trim function when trimming characters from the start and end.&quot;
		/// </summary>
		public static TranslationUnit error_trim_unknown_exception => _error_trim_unknown_exception ??= new(TranslationManager, _translationConfiguration, error_trim_unknown_exceptionKey, false);
		
		/// <summary>
		/// [en] &quot;The trim function expects a string as its first argument.&quot;
		/// </summary>
		public static TranslationUnit error_trim_value_must_be_string => _error_trim_value_must_be_string ??= new(TranslationManager, _translationConfiguration, error_trim_value_must_be_stringKey, false);
		
		/// <summary>
		/// [en] &quot;ulid expects 0 or 1 argument: quantity&quot;
		/// </summary>
		public static TranslationUnit error_ulid_arg => _error_ulid_arg ??= new(TranslationManager, _translationConfiguration, error_ulid_argKey, false);
		
		/// <summary>
		/// [en] &quot;&apos;{0}&apos; is considered as string (not number) in &apos;{1}&apos; function.&quot;
		/// </summary>
		public static TranslationUnit error_var_not_number_in_arg => _error_var_not_number_in_arg ??= new(TranslationManager, _translationConfiguration, error_var_not_number_in_argKey, false);
		
		/// <summary>
		/// [en] &quot;Var with one element can not be made!&quot;
		/// </summary>
		public static TranslationUnit error_var_one_element => _error_var_one_element ??= new(TranslationManager, _translationConfiguration, error_var_one_elementKey, false);
		
		/// <summary>
		/// [en] &quot;var expects number or array of numbers in &apos;{0}&apos; argument!&quot;
		/// </summary>
		public static TranslationUnit error_var_wrong_arg => _error_var_wrong_arg ??= new(TranslationManager, _translationConfiguration, error_var_wrong_argKey, false);
		
		/// <summary>
		/// [en] &quot;Can&apos;t process incoming type &apos;{0}&apos; in &apos;{1}&apos; expression!
		/// Do you want to point to an array with key: arr.arr2.key?&quot;
		/// </summary>
		public static TranslationUnit error_var_wrong_type => _error_var_wrong_type ??= new(TranslationManager, _translationConfiguration, error_var_wrong_typeKey, false);
		
		/// <summary>
		/// [en] &quot;Var with zero elements can not be made!&quot;
		/// </summary>
		public static TranslationUnit error_var_zero_elements => _error_var_zero_elements ??= new(TranslationManager, _translationConfiguration, error_var_zero_elementsKey, false);
		
		/// <summary>
		/// [en] &quot;wa accepts arrays which have equal number of elements! Arrays have zero, one or more elements {0} in &apos;{1}&apos; argument!&quot;
		/// </summary>
		public static TranslationUnit error_wa_different_elem_num => _error_wa_different_elem_num ??= new(TranslationManager, _translationConfiguration, error_wa_different_elem_numKey, true);
		
		/// <summary>
		/// [en] &quot;&apos;{0}&apos; is considered as string in &apos;{1}&apos; function (not number)&quot;
		/// </summary>
		public static TranslationUnit error_wa_not_number_in_arg => _error_wa_not_number_in_arg ??= new(TranslationManager, _translationConfiguration, error_wa_not_number_in_argKey, true);
		
		/// <summary>
		/// [en] &quot;Wa expects 2 arrays in &apos;{0}&apos; argument!&quot;
		/// </summary>
		public static TranslationUnit error_wa_wrong_arg => _error_wa_wrong_arg ??= new(TranslationManager, _translationConfiguration, error_wa_wrong_argKey, false);
		
		/// <summary>
		/// [en] &quot;wa expects non-zero weights!&quot;
		/// </summary>
		public static TranslationUnit error_wa_zero_weight_sum => _error_wa_zero_weight_sum ??= new(TranslationManager, _translationConfiguration, error_wa_zero_weight_sumKey, false);
		
		/// <summary>
		/// [en] &quot;weekday expects 1 argument: Date&quot;
		/// </summary>
		public static TranslationUnit error_weekday_arg => _error_weekday_arg ??= new(TranslationManager, _translationConfiguration, error_weekday_argKey, false);
		
		/// <summary>
		/// [en] &quot;weekday expects 1 argument: Date!&quot;
		/// </summary>
		public static TranslationUnit error_weekday_arg_must_be_date => _error_weekday_arg_must_be_date ??= new(TranslationManager, _translationConfiguration, error_weekday_arg_must_be_dateKey, false);
		
		/// <summary>
		/// [en] &quot;weekday unknown DateTime exception!&quot;
		/// </summary>
		public static TranslationUnit error_weekday_unknown_exception => _error_weekday_unknown_exception ??= new(TranslationManager, _translationConfiguration, error_weekday_unknown_exceptionKey, false);
		
		/// <summary>
		/// [en] &quot;zscore arg must be a number! {0}/{1}-&gt;{2}&quot;
		/// </summary>
		public static TranslationUnit error_zscore_arg_must_be_number => _error_zscore_arg_must_be_number ??= new(TranslationManager, _translationConfiguration, error_zscore_arg_must_be_numberKey, true);
		
		/// <summary>
		/// [en] &quot;zscore expect 3 args: average, stdev, value&quot;
		/// </summary>
		public static TranslationUnit error_zscore_expects_3_args => _error_zscore_expects_3_args ??= new(TranslationManager, _translationConfiguration, error_zscore_expects_3_argsKey, false);
		
		/// <summary>
		/// [en] &quot; or &quot;
		/// </summary>
		public static TranslationUnit or_space => _or_space ??= new(TranslationManager, _translationConfiguration, or_spaceKey, false);
	}
}
