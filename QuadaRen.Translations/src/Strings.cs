/*
 * Exposes each translatable string of the program as a lazily built static TranslationUnit tied to
 * one key of the file Strings.toml. Static field initializers create one TranslationConfiguration
 * from this assembly, that file name, a null default locale and the nested sections and arrays
 * format. The static constructor then sets a directory hint on it, builds the single
 * TranslationManager from it and registers the TOML parser. Each property getter passes that
 * manager, the same configuration object and its own key constant to a new unit on first read and
 * caches the unit in a private field. The public constants hold the exact key text, and reading
 * one of them does not run the static constructor, because const values are compiled into the code
 * that uses them.
 */
using System;
using Tlumach;
using Tlumach.Avalonia;
using Tlumach.Base;
using TranslationUnit = Tlumach.Avalonia.TranslationUnit;

namespace QuadaRen.Translations
{
  // This class provides the translation manager and the translated strings.
  //
  public sealed class Strings
  {
    // This is the language that will be assumed after loading the translation files.
    //
    private static String _defaultFileLocale = null;

    // Default configuration for the Tlumach implementation.
    //
    private static TranslationConfiguration _translationConfiguration = new TranslationConfiguration(
        typeof(Strings).Assembly,
        "Strings.toml", _defaultFileLocale, TextFormat.NestedSectionsAndArrays);

    // The static constructor initializes the translation manager for the strings class
    // and enables the TOML parser.

    static Strings()
    {
      // Static field initializers run before this body, so the configuration already exists here.
      // The directory hint is set before the manager is built from this configuration, so anything
      // the manager reads from it at construction time already includes the hint.
      _translationConfiguration.DirectoryHint = "Translations";
      // The manager is built once per process and shared by every translation unit below. Each
      // unit receives this same instance together with the same configuration object.
      TranslationManager = new TranslationManager(_translationConfiguration);
      // The TOML parser is registered here, inside the static constructor. The runtime runs the
      // static constructor before any static property or method of this class is first used, so
      // the parser is in place before the first translation unit is created.
      TomlParser.Use();
    }

    // Translation manager for this strings class.
    //
    public static TranslationManager TranslationManager { get; }

    // Translation configuration.
    //
    public static TranslationConfiguration Configuration => _translationConfiguration;


    //
    // TRANSLATION UNITS
    //

    public const string caption_aboutKey = "caption_about";
    /// <summary>
    /// Backing field for the lazily created unit. It stays null until the property is first read,
    /// and it is never reset afterwards, so every later read returns the same instance.
    /// </summary>
    private static TranslationUnit _caption_about;
    /// <summary>
    /// Each getter follows the same shape: check the backing field for null, construct the unit
    /// with the shared manager, shared configuration and key constant, then return the cached
    /// instance. Repeated reads never create a second unit for the same key.
    /// </summary>
    public static TranslationUnit caption_about
    {
      // Reading this property is the first point at which the unit for this key exists. Nothing is
      // created for keys the interface never reads.
      get
      {
        // The last constructor argument is false for this key. Each key has its own fixed value
        // for that argument, and other keys below pass true.
        if (_caption_about == null) _caption_about = new TranslationUnit(TranslationManager, _translationConfiguration, caption_aboutKey, false);
        // Returns the cached unit, so a binding that holds this reference keeps the same object
        // for the life of the process.
        return _caption_about;
      }
    }

    /// <summary>
    /// The key text must match the entry name in the translation file exactly, because lookup uses
    /// this string and not the property name. A const is compiled into every referencing assembly,
    /// so changing its value requires rebuilding those callers.
    /// </summary>
    public const string caption_about_nameKey = "caption_about_name";
    /// <summary>
    /// Holds the unit for caption_about_name once it is built. Like every backing field here it is
    /// private and the property has no setter, so only this getter can fill it and callers cannot
    /// swap in another unit.
    /// </summary>
    private static TranslationUnit _caption_about_name;
    public static TranslationUnit caption_about_name
    {
      get
      {
        // Unlike the previous unit, this one passes true as the last constructor argument. If the
        // key is copied to a new entry, that argument has to be copied with it.
        if (_caption_about_name == null) _caption_about_name = new TranslationUnit(TranslationManager, _translationConfiguration, caption_about_nameKey, true);
        // On the first read this returns the unit just built with true; on every later read the
        // null check fails and the stored instance comes back unchanged.
        return _caption_about_name;
      }
    }

    /// <summary>
    /// Key constant and property share one name with a "Key" suffix. Code that looks up the text by
    /// string can use the constant, so it does not repeat the literal.
    /// </summary>
    public const string caption_action_menu_add_to_cellKey = "caption_action_menu_add_to_cell";
    /// <summary>
    /// The field name is the property name with a leading underscore. A copied block must rename
    /// all four uses of it in the getter, or the getter reads and returns another key's unit.
    /// </summary>
    private static TranslationUnit _caption_action_menu_add_to_cell;
    public static TranslationUnit caption_action_menu_add_to_cell
    {
      get
      {
        // Passes false as the last argument, like most plain captions in this class.
        if (_caption_action_menu_add_to_cell == null) _caption_action_menu_add_to_cell = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_add_to_cellKey, false);
        return _caption_action_menu_add_to_cell;
      }
    }

    /// <summary>
    /// Two keys appear below with the same stem, one with a "_button" suffix and one without. They
    /// are separate entries in the translation file and separate units here.
    /// </summary>
    public const string caption_action_menu_allKey = "caption_action_menu_all";
    private static TranslationUnit _caption_action_menu_all;
    public static TranslationUnit caption_action_menu_all
    {
      get
      {
        // First read of caption_action_menu_all: the field is null, so a unit is built from the
        // shared manager, the configuration and the text caption_action_menu_all with false,
        // stored here, and then returned.
        if (_caption_action_menu_all == null) _caption_action_menu_all = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_allKey, false);
        return _caption_action_menu_all;
      }
    }

    /// <summary>
    /// This key is distinct from caption_action_menu_all. Each of the two gets its own cached unit.
    /// </summary>
    public const string caption_action_menu_all_buttonKey = "caption_action_menu_all_button";
    private static TranslationUnit _caption_action_menu_all_button;
    public static TranslationUnit caption_action_menu_all_button
    {
      get
      {
        // If the TranslationUnit constructor throws here, the assignment never happens, the field
        // stays null and the next read of this property tries to build the unit again.
        if (_caption_action_menu_all_button == null) _caption_action_menu_all_button = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_all_buttonKey, false);
        return _caption_action_menu_all_button;
      }
    }

    /// <summary>
    /// Reading this constant does not run the static constructor, because a const is substituted at
    /// the place of use; only the property below makes sure the manager exists first.
    /// </summary>
    public const string caption_action_menu_cellKey = "caption_action_menu_cell";
    private static TranslationUnit _caption_action_menu_cell;
    public static TranslationUnit caption_action_menu_cell
    {
      get
      {
        if (_caption_action_menu_cell == null) _caption_action_menu_cell = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_cellKey, false);
        return _caption_action_menu_cell;
      }
    }

    /// <summary>
    /// The key text and the property name are the same word, caption_action_menu_comment, so the
    /// constant without its Key suffix names the property that serves it.
    /// </summary>
    public const string caption_action_menu_commentKey = "caption_action_menu_comment";
    private static TranslationUnit _caption_action_menu_comment;
    public static TranslationUnit caption_action_menu_comment
    {
      get
      {
        if (_caption_action_menu_comment == null) _caption_action_menu_comment = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_commentKey, false);
        return _caption_action_menu_comment;
      }
    }

    public const string caption_action_menu_deleteKey = "caption_action_menu_delete";
    private static TranslationUnit _caption_action_menu_delete;
    public static TranslationUnit caption_action_menu_delete
    {
      get
      {
        // The if statement has no braces, so only the assignment depends on the check; a second
        // step added for first creation would need braces, or it would run on every read.
        if (_caption_action_menu_delete == null) _caption_action_menu_delete = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_deleteKey, false);
        return _caption_action_menu_delete;
      }
    }

    /// <summary>
    /// The expression caption and its "_button" variant follow the same pairing as the "all" keys
    /// above.
    /// </summary>
    public const string caption_action_menu_expressionKey = "caption_action_menu_expression";
    /// <summary>
    /// The field type comes from the alias at the top of the file, so it is the Tlumach.Avalonia
    /// unit even though Tlumach and Tlumach.Base are imported as well.
    /// </summary>
    private static TranslationUnit _caption_action_menu_expression;
    public static TranslationUnit caption_action_menu_expression
    {
      get
      {
        if (_caption_action_menu_expression == null) _caption_action_menu_expression = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_expressionKey, false);
        return _caption_action_menu_expression;
      }
    }

    /// <summary>
    /// Differs from caption_action_menu_expression only by the _button suffix. Each property reads
    /// only its own constant, so renaming one constant leaves the other property's lookup text as
    /// it was.
    /// </summary>
    public const string caption_action_menu_expression_buttonKey = "caption_action_menu_expression_button";
    private static TranslationUnit _caption_action_menu_expression_button;
    public static TranslationUnit caption_action_menu_expression_button
    {
      get
      {
        if (_caption_action_menu_expression_button == null) _caption_action_menu_expression_button = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_expression_buttonKey, false);
        return _caption_action_menu_expression_button;
      }
    }

    /// <summary>
    /// Passes false even though the key ends in _name; the caption_about and caption_menu keys with
    /// that ending pass true, so the suffix alone does not decide the argument.
    /// </summary>
    public const string caption_action_menu_nameKey = "caption_action_menu_name";
    private static TranslationUnit _caption_action_menu_name;
    public static TranslationUnit caption_action_menu_name
    {
      get
      {
        if (_caption_action_menu_name == null) _caption_action_menu_name = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_nameKey, false);
        return _caption_action_menu_name;
      }
    }

    /// <summary>
    /// The result caption and its "_button" variant are separate keys, each with its own cached
    /// unit.
    /// </summary>
    public const string caption_action_menu_resultKey = "caption_action_menu_result";
    private static TranslationUnit _caption_action_menu_result;
    public static TranslationUnit caption_action_menu_result
    {
      get
      {
        // First read: _caption_action_menu_result is null, so a unit for
        // caption_action_menu_result built with false is stored; a second read finds the field set
        // and returns that same reference.
        if (_caption_action_menu_result == null) _caption_action_menu_result = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_resultKey, false);
        return _caption_action_menu_result;
      }
    }

    /// <summary>
    /// The _button form of the result key. Its unit is built on its own, so reading this property
    /// never creates the unit of caption_action_menu_result, and the reverse holds too.
    /// </summary>
    public const string caption_action_menu_result_buttonKey = "caption_action_menu_result_button";
    private static TranslationUnit _caption_action_menu_result_button;
    public static TranslationUnit caption_action_menu_result_button
    {
      get
      {
        if (_caption_action_menu_result_button == null) _caption_action_menu_result_button = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_result_buttonKey, false);
        return _caption_action_menu_result_button;
      }
    }

    /// <summary>
    /// The selection caption and its "_button" variant are separate keys, each with its own cached
    /// unit.
    /// </summary>
    public const string caption_action_menu_selectionKey = "caption_action_menu_selection";
    /// <summary>
    /// Stays null until caption_action_menu_selection is read, so a window that never reads it
    /// never causes a unit for this key to be built.
    /// </summary>
    private static TranslationUnit _caption_action_menu_selection;
    public static TranslationUnit caption_action_menu_selection
    {
      get
      {
        if (_caption_action_menu_selection == null) _caption_action_menu_selection = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_selectionKey, false);
        return _caption_action_menu_selection;
      }
    }

    /// <summary>
    /// The fourth _button key of the action menu group, after all, expression and result; each of
    /// the four pairs with a plain key of the same stem.
    /// </summary>
    public const string caption_action_menu_selection_buttonKey = "caption_action_menu_selection_button";
    private static TranslationUnit _caption_action_menu_selection_button;
    public static TranslationUnit caption_action_menu_selection_button
    {
      get
      {
        if (_caption_action_menu_selection_button == null) _caption_action_menu_selection_button = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_selection_buttonKey, false);
        return _caption_action_menu_selection_button;
      }
    }

    /// <summary>
    /// Mirrors caption_action_menu_add_to_cell in naming. Both pass false, and neither getter
    /// touches the other's field.
    /// </summary>
    public const string caption_action_menu_subtract_from_cellKey = "caption_action_menu_subtract_from_cell";
    private static TranslationUnit _caption_action_menu_subtract_from_cell;
    public static TranslationUnit caption_action_menu_subtract_from_cell
    {
      get
      {
        if (_caption_action_menu_subtract_from_cell == null) _caption_action_menu_subtract_from_cell = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_subtract_from_cellKey, false);
        return _caption_action_menu_subtract_from_cell;
      }
    }

    /// <summary>
    /// The last caption_action_menu key in declaration order; like every key of that group, its
    /// unit is built with false.
    /// </summary>
    public const string caption_action_menu_valueKey = "caption_action_menu_value";
    private static TranslationUnit _caption_action_menu_value;
    public static TranslationUnit caption_action_menu_value
    {
      get
      {
        if (_caption_action_menu_value == null) _caption_action_menu_value = new TranslationUnit(TranslationManager, _translationConfiguration, caption_action_menu_valueKey, false);
        return _caption_action_menu_value;
      }
    }

    /// <summary>
    /// The angle format captions come in full and "_short" pairs. Each member of a pair is looked
    /// up independently.
    /// </summary>
    public const string caption_angle_format_degreesKey = "caption_angle_format_degrees";
    private static TranslationUnit _caption_angle_format_degrees;
    public static TranslationUnit caption_angle_format_degrees
    {
      get
      {
        // Built with false, as are all four angle format units; the full and the short variants
        // differ only in their key text.
        if (_caption_angle_format_degrees == null) _caption_angle_format_degrees = new TranslationUnit(TranslationManager, _translationConfiguration, caption_angle_format_degreesKey, false);
        return _caption_angle_format_degrees;
      }
    }

    /// <summary>
    /// The short variant has its own entry. If it is missing from the file, this key still does not
    /// read the full variant's text.
    /// </summary>
    public const string caption_angle_format_degrees_shortKey = "caption_angle_format_degrees_short";
    /// <summary>
    /// A separate field from _caption_angle_format_degrees, so the short and full degree captions
    /// are two distinct objects once both have been read.
    /// </summary>
    private static TranslationUnit _caption_angle_format_degrees_short;
    public static TranslationUnit caption_angle_format_degrees_short
    {
      get
      {
        if (_caption_angle_format_degrees_short == null) _caption_angle_format_degrees_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_angle_format_degrees_shortKey, false);
        return _caption_angle_format_degrees_short;
      }
    }

    /// <summary>
    /// The radians entry of the angle format keys; its unit is created on the first read of
    /// caption_angle_format_radians, whether or not the degree units exist yet.
    /// </summary>
    public const string caption_angle_format_radiansKey = "caption_angle_format_radians";
    private static TranslationUnit _caption_angle_format_radians;
    public static TranslationUnit caption_angle_format_radians
    {
      get
      {
        if (_caption_angle_format_radians == null) _caption_angle_format_radians = new TranslationUnit(TranslationManager, _translationConfiguration, caption_angle_format_radiansKey, false);
        return _caption_angle_format_radians;
      }
    }

    /// <summary>
    /// The getter below uses only this constant, never caption_angle_format_radiansKey, so the full
    /// and short radian entries never share one unit.
    /// </summary>
    public const string caption_angle_format_radians_shortKey = "caption_angle_format_radians_short";
    private static TranslationUnit _caption_angle_format_radians_short;
    public static TranslationUnit caption_angle_format_radians_short
    {
      get
      {
        if (_caption_angle_format_radians_short == null) _caption_angle_format_radians_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_angle_format_radians_shortKey, false);
        return _caption_angle_format_radians_short;
      }
    }

    /// <summary>
    /// The dialog button captions below each pass false as the last argument.
    /// </summary>
    public const string caption_button_abortKey = "caption_button_abort";
    private static TranslationUnit _caption_button_abort;
    public static TranslationUnit caption_button_abort
    {
      get
      {
        // First read builds a unit for caption_button_abort with false and stores it; later reads
        // return the stored unit, and this getter does not construct anything further.
        if (_caption_button_abort == null) _caption_button_abort = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_abortKey, false);
        return _caption_button_abort;
      }
    }

    /// <summary>
    /// The key text equals the property name, caption_button_apply; code holding only a string can
    /// compare with this constant, while bindings can use the property.
    /// </summary>
    public const string caption_button_applyKey = "caption_button_apply";
    private static TranslationUnit _caption_button_apply;
    public static TranslationUnit caption_button_apply
    {
      get
      {
        if (_caption_button_apply == null) _caption_button_apply = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_applyKey, false);
        return _caption_button_apply;
      }
    }

    /// <summary>
    /// The browse button key; like the other caption_button keys its unit is created with false and
    /// lives in its own private field.
    /// </summary>
    public const string caption_button_browseKey = "caption_button_browse";
    private static TranslationUnit _caption_button_browse;
    public static TranslationUnit caption_button_browse
    {
      get
      {
        if (_caption_button_browse == null) _caption_button_browse = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_browseKey, false);
        return _caption_button_browse;
      }
    }

    /// <summary>
    /// caption_button_cancel is looked up only by this exact text; the property name plays no part
    /// once the constant has been passed to the unit.
    /// </summary>
    public const string caption_button_cancelKey = "caption_button_cancel";
    private static TranslationUnit _caption_button_cancel;
    public static TranslationUnit caption_button_cancel
    {
      get
      {
        if (_caption_button_cancel == null) _caption_button_cancel = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_cancelKey, false);
        return _caption_button_cancel;
      }
    }

    /// <summary>
    /// Shares its stem with caption_option_check_for_updates further down, but the two are separate
    /// keys with separate fields and separate units.
    /// </summary>
    public const string caption_button_check_for_updatesKey = "caption_button_check_for_updates";
    private static TranslationUnit _caption_button_check_for_updates;
    public static TranslationUnit caption_button_check_for_updates
    {
      get
      {
        if (_caption_button_check_for_updates == null) _caption_button_check_for_updates = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_check_for_updatesKey, false);
        return _caption_button_check_for_updates;
      }
    }

    /// <summary>
    /// The no button and the yes button are independent units; reading caption_button_no does not
    /// build caption_button_yes.
    /// </summary>
    public const string caption_button_noKey = "caption_button_no";
    private static TranslationUnit _caption_button_no;
    public static TranslationUnit caption_button_no
    {
      get
      {
        if (_caption_button_no == null) _caption_button_no = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_noKey, false);
        return _caption_button_no;
      }
    }

    /// <summary>
    /// Trace: the first read of caption_button_ok finds _caption_button_ok null and stores a new
    /// unit built with false; every later read returns that unit.
    /// </summary>
    public const string caption_button_okKey = "caption_button_ok";
    private static TranslationUnit _caption_button_ok;
    public static TranslationUnit caption_button_ok
    {
      get
      {
        if (_caption_button_ok == null) _caption_button_ok = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_okKey, false);
        return _caption_button_ok;
      }
    }

    /// <summary>
    /// The open folder button key; its constant is public, so other assemblies can refer to
    /// caption_button_open_folder by name instead of repeating the text.
    /// </summary>
    public const string caption_button_open_folderKey = "caption_button_open_folder";
    private static TranslationUnit _caption_button_open_folder;
    public static TranslationUnit caption_button_open_folder
    {
      get
      {
        if (_caption_button_open_folder == null) _caption_button_open_folder = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_open_folderKey, false);
        return _caption_button_open_folder;
      }
    }

    /// <summary>
    /// Shares its stem with caption_option_reload_functions; the two constants differ in the middle
    /// word, so each reaches a different entry.
    /// </summary>
    public const string caption_button_reload_functionsKey = "caption_button_reload_functions";
    private static TranslationUnit _caption_button_reload_functions;
    public static TranslationUnit caption_button_reload_functions
    {
      get
      {
        if (_caption_button_reload_functions == null) _caption_button_reload_functions = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_reload_functionsKey, false);
        return _caption_button_reload_functions;
      }
    }

    /// <summary>
    /// The key text is used as written. Lookup depends only on the string value, whatever the
    /// caption refers to.
    /// </summary>
    public const string caption_button_show_in_finderKey = "caption_button_show_in_finder";
    private static TranslationUnit _caption_button_show_in_finder;
    public static TranslationUnit caption_button_show_in_finder
    {
      get
      {
        // The property returns the field as filled above, so a caller that reads this twice gets
        // the same reference both times.
        if (_caption_button_show_in_finder == null) _caption_button_show_in_finder = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_show_in_finderKey, false);
        return _caption_button_show_in_finder;
      }
    }

    /// <summary>
    /// The store button key; as with the other dialog buttons, the unit is built with false and
    /// only on the first read.
    /// </summary>
    public const string caption_button_storeKey = "caption_button_store";
    private static TranslationUnit _caption_button_store;
    public static TranslationUnit caption_button_store
    {
      get
      {
        if (_caption_button_store == null) _caption_button_store = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_storeKey, false);
        return _caption_button_store;
      }
    }

    /// <summary>
    /// The yes button key, declared last among the caption_button keys; its unit is independent of
    /// caption_button_no.
    /// </summary>
    public const string caption_button_yesKey = "caption_button_yes";
    private static TranslationUnit _caption_button_yes;
    public static TranslationUnit caption_button_yes
    {
      get
      {
        if (_caption_button_yes == null) _caption_button_yes = new TranslationUnit(TranslationManager, _translationConfiguration, caption_button_yesKey, false);
        return _caption_button_yes;
      }
    }

    /// <summary>
    /// This key is distinct from caption_menu_custom_functions, caption_side_menu_custom_functions
    /// and caption_tab_custom_functions. Each one is looked up by its own exact string.
    /// </summary>
    public const string caption_custom_functionsKey = "caption_custom_functions";
    private static TranslationUnit _caption_custom_functions;
    public static TranslationUnit caption_custom_functions
    {
      get
      {
        // On first read this builds the unit for caption_custom_functions with false; none of the
        // three similar keys named above is built by this read.
        if (_caption_custom_functions == null) _caption_custom_functions = new TranslationUnit(TranslationManager, _translationConfiguration, caption_custom_functionsKey, false);
        return _caption_custom_functions;
      }
    }

    /// <summary>
    /// caption_error has no suffix; its unit is built with false and cached like every other plain
    /// caption in this class.
    /// </summary>
    public const string caption_errorKey = "caption_error";
    private static TranslationUnit _caption_error;
    public static TranslationUnit caption_error
    {
      get
      {
        if (_caption_error == null) _caption_error = new TranslationUnit(TranslationManager, _translationConfiguration, caption_errorKey, false);
        return _caption_error;
      }
    }

    /// <summary>
    /// First of four number base captions, binary, decimal, hex and octal, all built with false and
    /// each cached in its own field.
    /// </summary>
    public const string caption_format_binaryKey = "caption_format_binary";
    private static TranslationUnit _caption_format_binary;
    public static TranslationUnit caption_format_binary
    {
      get
      {
        if (_caption_format_binary == null) _caption_format_binary = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_binaryKey, false);
        return _caption_format_binary;
      }
    }

    /// <summary>
    /// The decimal format key; it is distinct from caption_result_format_decimal_short further
    /// down, which has its own constant and unit.
    /// </summary>
    public const string caption_format_decimalKey = "caption_format_decimal";
    private static TranslationUnit _caption_format_decimal;
    public static TranslationUnit caption_format_decimal
    {
      get
      {
        if (_caption_format_decimal == null) _caption_format_decimal = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_decimalKey, false);
        return _caption_format_decimal;
      }
    }

    /// <summary>
    /// The hex format key; compare caption_result_format_hex_short below, a separate entry with a
    /// separate field.
    /// </summary>
    public const string caption_format_hexKey = "caption_format_hex";
    private static TranslationUnit _caption_format_hex;
    public static TranslationUnit caption_format_hex
    {
      get
      {
        if (_caption_format_hex == null) _caption_format_hex = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_hexKey, false);
        return _caption_format_hex;
      }
    }

    /// <summary>
    /// The octal format key, last of the four number base captions; like the others its unit is
    /// created on demand with false.
    /// </summary>
    public const string caption_format_octalKey = "caption_format_octal";
    private static TranslationUnit _caption_format_octal;
    public static TranslationUnit caption_format_octal
    {
      get
      {
        if (_caption_format_octal == null) _caption_format_octal = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_octalKey, false);
        return _caption_format_octal;
      }
    }

    /// <summary>
    /// The size-format keys use a digit followed by "s" or "u" as a suffix. The whole string is the
    /// lookup key, so the suffix is part of the name and must match the file.
    /// </summary>
    public const string caption_format_size_1sKey = "caption_format_size_1s";
    private static TranslationUnit _caption_format_size_1s;
    public static TranslationUnit caption_format_size_1s
    {
      get
      {
        // Trace for caption_format_size_1s: the first read stores a unit built with false under
        // this key; the 1u key below still has a null field until its own property is read.
        if (_caption_format_size_1s == null) _caption_format_size_1s = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_size_1sKey, false);
        return _caption_format_size_1s;
      }
    }

    /// <summary>
    /// The u companion of caption_format_size_1s; the pair differs in one letter of the key text,
    /// so each needs its own entry in the file.
    /// </summary>
    public const string caption_format_size_1uKey = "caption_format_size_1u";
    private static TranslationUnit _caption_format_size_1u;
    public static TranslationUnit caption_format_size_1u
    {
      get
      {
        if (_caption_format_size_1u == null) _caption_format_size_1u = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_size_1uKey, false);
        return _caption_format_size_1u;
      }
    }

    /// <summary>
    /// Digit 2, letter s. The eight size keys run 1, 2, 4 and 8, each in an s and a u form, all
    /// built with false.
    /// </summary>
    public const string caption_format_size_2sKey = "caption_format_size_2s";
    private static TranslationUnit _caption_format_size_2s;
    public static TranslationUnit caption_format_size_2s
    {
      get
      {
        if (_caption_format_size_2s == null) _caption_format_size_2s = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_size_2sKey, false);
        return _caption_format_size_2s;
      }
    }

    /// <summary>
    /// The u form for digit 2; its getter reads only caption_format_size_2uKey, never the s key
    /// above it.
    /// </summary>
    public const string caption_format_size_2uKey = "caption_format_size_2u";
    private static TranslationUnit _caption_format_size_2u;
    public static TranslationUnit caption_format_size_2u
    {
      get
      {
        if (_caption_format_size_2u == null) _caption_format_size_2u = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_size_2uKey, false);
        return _caption_format_size_2u;
      }
    }

    /// <summary>
    /// Digit 4, s form; the number sits inside the key string and is never read as a number by this
    /// class.
    /// </summary>
    public const string caption_format_size_4sKey = "caption_format_size_4s";
    private static TranslationUnit _caption_format_size_4s;
    public static TranslationUnit caption_format_size_4s
    {
      get
      {
        if (_caption_format_size_4s == null) _caption_format_size_4s = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_size_4sKey, false);
        return _caption_format_size_4s;
      }
    }

    /// <summary>
    /// Digit 4, u form; cached in _caption_format_size_4u, which no other getter reads.
    /// </summary>
    public const string caption_format_size_4uKey = "caption_format_size_4u";
    private static TranslationUnit _caption_format_size_4u;
    public static TranslationUnit caption_format_size_4u
    {
      get
      {
        if (_caption_format_size_4u == null) _caption_format_size_4u = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_size_4uKey, false);
        return _caption_format_size_4u;
      }
    }

    /// <summary>
    /// Digit 8, s form; like its neighbours it is built with false on first read.
    /// </summary>
    public const string caption_format_size_8sKey = "caption_format_size_8s";
    private static TranslationUnit _caption_format_size_8s;
    public static TranslationUnit caption_format_size_8s
    {
      get
      {
        if (_caption_format_size_8s == null) _caption_format_size_8s = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_size_8sKey, false);
        return _caption_format_size_8s;
      }
    }

    /// <summary>
    /// Digit 8, u form, the last of the eight size keys; after all eight have been read, eight
    /// separate units exist.
    /// </summary>
    public const string caption_format_size_8uKey = "caption_format_size_8u";
    private static TranslationUnit _caption_format_size_8u;
    public static TranslationUnit caption_format_size_8u
    {
      get
      {
        if (_caption_format_size_8u == null) _caption_format_size_8u = new TranslationUnit(TranslationManager, _translationConfiguration, caption_format_size_8uKey, false);
        return _caption_format_size_8u;
      }
    }

    /// <summary>
    /// The history item comment caption; it is a separate key from
    /// prompt_history_item_comment_colon near the end of the class.
    /// </summary>
    public const string caption_history_item_commentKey = "caption_history_item_comment";
    private static TranslationUnit _caption_history_item_comment;
    public static TranslationUnit caption_history_item_comment
    {
      get
      {
        if (_caption_history_item_comment == null) _caption_history_item_comment = new TranslationUnit(TranslationManager, _translationConfiguration, caption_history_item_commentKey, false);
        return _caption_history_item_comment;
      }
    }

    /// <summary>
    /// Passes true as the last argument, unlike the neighbouring menu captions that pass false.
    /// </summary>
    public const string caption_menu_about_nameKey = "caption_menu_about_name";
    private static TranslationUnit _caption_menu_about_name;
    public static TranslationUnit caption_menu_about_name
    {
      get
      {
        // Built with true. caption_menu_about_name and caption_about_name both end in _name and
        // both pass true, yet they are different keys with different units.
        if (_caption_menu_about_name == null) _caption_menu_about_name = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_about_nameKey, true);
        return _caption_menu_about_name;
      }
    }

    /// <summary>
    /// The calculator menu caption, built with false; it belongs to the caption_menu group,
    /// separate from the caption_side_menu and caption_tray_menu groups.
    /// </summary>
    public const string caption_menu_calculatorKey = "caption_menu_calculator";
    private static TranslationUnit _caption_menu_calculator;
    public static TranslationUnit caption_menu_calculator
    {
      get
      {
        if (_caption_menu_calculator == null) _caption_menu_calculator = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_calculatorKey, false);
        return _caption_menu_calculator;
      }
    }

    /// <summary>
    /// One of the four custom functions keys; this one is reached only through
    /// caption_menu_custom_functions and its own field.
    /// </summary>
    public const string caption_menu_custom_functionsKey = "caption_menu_custom_functions";
    private static TranslationUnit _caption_menu_custom_functions;
    public static TranslationUnit caption_menu_custom_functions
    {
      get
      {
        if (_caption_menu_custom_functions == null) _caption_menu_custom_functions = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_custom_functionsKey, false);
        return _caption_menu_custom_functions;
      }
    }

    /// <summary>
    /// The menu exit caption; caption_side_menu_exit below is a different key, so the two can carry
    /// different texts.
    /// </summary>
    public const string caption_menu_exitKey = "caption_menu_exit";
    private static TranslationUnit _caption_menu_exit;
    public static TranslationUnit caption_menu_exit
    {
      get
      {
        if (_caption_menu_exit == null) _caption_menu_exit = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_exitKey, false);
        return _caption_menu_exit;
      }
    }

    /// <summary>
    /// The help menu caption; a separate unit from caption_side_menu_help, even though both are
    /// built with false.
    /// </summary>
    public const string caption_menu_helpKey = "caption_menu_help";
    private static TranslationUnit _caption_menu_help;
    public static TranslationUnit caption_menu_help
    {
      get
      {
        if (_caption_menu_help == null) _caption_menu_help = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_helpKey, false);
        return _caption_menu_help;
      }
    }

    /// <summary>
    /// Passes true as the last argument, like caption_menu_about_name and caption_menu_quit_name.
    /// </summary>
    public const string caption_menu_hide_nameKey = "caption_menu_hide_name";
    private static TranslationUnit _caption_menu_hide_name;
    public static TranslationUnit caption_menu_hide_name
    {
      get
      {
        // First read stores a unit for caption_menu_hide_name built with true; the next key,
        // caption_menu_hide_others, passes false despite the shared stem.
        if (_caption_menu_hide_name == null) _caption_menu_hide_name = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_hide_nameKey, true);
        return _caption_menu_hide_name;
      }
    }

    /// <summary>
    /// Shares the stem caption_menu_hide with the key above but passes false, so the last argument
    /// has to be chosen per key when a new one is added.
    /// </summary>
    public const string caption_menu_hide_othersKey = "caption_menu_hide_others";
    private static TranslationUnit _caption_menu_hide_others;
    public static TranslationUnit caption_menu_hide_others
    {
      get
      {
        if (_caption_menu_hide_others == null) _caption_menu_hide_others = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_hide_othersKey, false);
        return _caption_menu_hide_others;
      }
    }

    /// <summary>
    /// Passes true as the last argument. Among the menu captions, only the three keys ending in
    /// "_name" do so.
    /// </summary>
    public const string caption_menu_quit_nameKey = "caption_menu_quit_name";
    private static TranslationUnit _caption_menu_quit_name;
    public static TranslationUnit caption_menu_quit_name
    {
      get
      {
        // The third true key in the menu group; its unit is cached in _caption_menu_quit_name,
        // separate from caption_tray_menu_quit further down.
        if (_caption_menu_quit_name == null) _caption_menu_quit_name = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_quit_nameKey, true);
        return _caption_menu_quit_name;
      }
    }

    /// <summary>
    /// The settings menu caption; caption_settings, caption_side_menu_settings and
    /// caption_tray_menu_settings are three further keys, each with its own unit.
    /// </summary>
    public const string caption_menu_settingsKey = "caption_menu_settings";
    private static TranslationUnit _caption_menu_settings;
    public static TranslationUnit caption_menu_settings
    {
      get
      {
        if (_caption_menu_settings == null) _caption_menu_settings = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_settingsKey, false);
        return _caption_menu_settings;
      }
    }

    /// <summary>
    /// The show all menu caption, built with false and cached on first read like the other menu
    /// captions.
    /// </summary>
    public const string caption_menu_show_allKey = "caption_menu_show_all";
    private static TranslationUnit _caption_menu_show_all;
    public static TranslationUnit caption_menu_show_all
    {
      get
      {
        if (_caption_menu_show_all == null) _caption_menu_show_all = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_show_allKey, false);
        return _caption_menu_show_all;
      }
    }

    /// <summary>
    /// The website menu caption; caption_side_menu_website is a separate key with its own field and
    /// unit.
    /// </summary>
    public const string caption_menu_websiteKey = "caption_menu_website";
    private static TranslationUnit _caption_menu_website;
    public static TranslationUnit caption_menu_website
    {
      get
      {
        if (_caption_menu_website == null) _caption_menu_website = new TranslationUnit(TranslationManager, _translationConfiguration, caption_menu_websiteKey, false);
        return _caption_menu_website;
      }
    }

    /// <summary>
    /// The plain and "_ex" variants pass different final arguments: false here and true for the
    /// "_ex" key below.
    /// </summary>
    public const string caption_new_version_availableKey = "caption_new_version_available";
    private static TranslationUnit _caption_new_version_available;
    public static TranslationUnit caption_new_version_available
    {
      get
      {
        // Built with false; the _ex key right below shares this stem but reaches a different entry
        // and passes true.
        if (_caption_new_version_available == null) _caption_new_version_available = new TranslationUnit(TranslationManager, _translationConfiguration, caption_new_version_availableKey, false);
        return _caption_new_version_available;
      }
    }

    /// <summary>
    /// Passes true as the last argument, while caption_new_version_available passes false.
    /// </summary>
    public const string caption_new_version_available_exKey = "caption_new_version_available_ex";
    private static TranslationUnit _caption_new_version_available_ex;
    public static TranslationUnit caption_new_version_available_ex
    {
      get
      {
        // First read stores a unit built with true for caption_new_version_available_ex; reading
        // it does not create the unit of the plain key above.
        if (_caption_new_version_available_ex == null) _caption_new_version_available_ex = new TranslationUnit(TranslationManager, _translationConfiguration, caption_new_version_available_exKey, true);
        return _caption_new_version_available_ex;
      }
    }

    /// <summary>
    /// The first of the caption_option keys, which make up the largest group in this class; every
    /// one of them passes false except caption_option_function_load_stats.
    /// </summary>
    public const string caption_option_always_on_topKey = "caption_option_always_on_top";
    private static TranslationUnit _caption_option_always_on_top;
    public static TranslationUnit caption_option_always_on_top
    {
      get
      {
        if (_caption_option_always_on_top == null) _caption_option_always_on_top = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_always_on_topKey, false);
        return _caption_option_always_on_top;
      }
    }

    /// <summary>
    /// caption_option_app_theme is both a key of its own and the stem of the dark, light and
    /// default theme keys below; each of those is a separate entry.
    /// </summary>
    public const string caption_option_app_themeKey = "caption_option_app_theme";
    private static TranslationUnit _caption_option_app_theme;
    public static TranslationUnit caption_option_app_theme
    {
      get
      {
        if (_caption_option_app_theme == null) _caption_option_app_theme = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_themeKey, false);
        return _caption_option_app_theme;
      }
    }

    /// <summary>
    /// caption_option_app_theme_dark is a key in its own right and also the prefix of the dark
    /// variant keys that follow.
    /// </summary>
    public const string caption_option_app_theme_darkKey = "caption_option_app_theme_dark";
    private static TranslationUnit _caption_option_app_theme_dark;
    public static TranslationUnit caption_option_app_theme_dark
    {
      get
      {
        if (_caption_option_app_theme_dark == null) _caption_option_app_theme_dark = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_darkKey, false);
        return _caption_option_app_theme_dark;
      }
    }

    /// <summary>
    /// The theme-variant keys nest the variant name under the dark or light prefix. A new theme
    /// needs a matching entry in the translation file under the same full key.
    /// </summary>
    public const string caption_option_app_theme_dark_brushed_metalKey = "caption_option_app_theme_dark_brushed_metal";
    private static TranslationUnit _caption_option_app_theme_dark_brushed_metal;
    public static TranslationUnit caption_option_app_theme_dark_brushed_metal
    {
      get
      {
        // First dark variant; the first read builds a unit for
        // caption_option_app_theme_dark_brushed_metal with false and stores it here.
        if (_caption_option_app_theme_dark_brushed_metal == null) _caption_option_app_theme_dark_brushed_metal = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_brushed_metalKey, false);
        return _caption_option_app_theme_dark_brushed_metal;
      }
    }

    /// <summary>
    /// A dark variant key; the variant words are only part of the key text and are not split or
    /// parsed here.
    /// </summary>
    public const string caption_option_app_theme_dark_cosmic_smokeKey = "caption_option_app_theme_dark_cosmic_smoke";
    private static TranslationUnit _caption_option_app_theme_dark_cosmic_smoke;
    public static TranslationUnit caption_option_app_theme_dark_cosmic_smoke
    {
      get
      {
        if (_caption_option_app_theme_dark_cosmic_smoke == null) _caption_option_app_theme_dark_cosmic_smoke = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_cosmic_smokeKey, false);
        return _caption_option_app_theme_dark_cosmic_smoke;
      }
    }

    /// <summary>
    /// Another dark variant; like the others it is built with false on the first read and kept
    /// afterwards.
    /// </summary>
    public const string caption_option_app_theme_dark_crumpled_paperKey = "caption_option_app_theme_dark_crumpled_paper";
    private static TranslationUnit _caption_option_app_theme_dark_crumpled_paper;
    public static TranslationUnit caption_option_app_theme_dark_crumpled_paper
    {
      get
      {
        if (_caption_option_app_theme_dark_crumpled_paper == null) _caption_option_app_theme_dark_crumpled_paper = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_crumpled_paperKey, false);
        return _caption_option_app_theme_dark_crumpled_paper;
      }
    }

    /// <summary>
    /// The word dark appears twice in this key, once as the prefix and once in the variant name;
    /// the whole string must appear exactly like that in the file.
    /// </summary>
    public const string caption_option_app_theme_dark_dark_cloudsKey = "caption_option_app_theme_dark_dark_clouds";
    private static TranslationUnit _caption_option_app_theme_dark_dark_clouds;
    public static TranslationUnit caption_option_app_theme_dark_dark_clouds
    {
      get
      {
        if (_caption_option_app_theme_dark_dark_clouds == null) _caption_option_app_theme_dark_dark_clouds = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_dark_cloudsKey, false);
        return _caption_option_app_theme_dark_dark_clouds;
      }
    }

    /// <summary>
    /// Also repeats dark after the prefix; it is a different key from
    /// caption_option_app_theme_dark_dark_clouds above.
    /// </summary>
    public const string caption_option_app_theme_dark_dark_oceanKey = "caption_option_app_theme_dark_dark_ocean";
    private static TranslationUnit _caption_option_app_theme_dark_dark_ocean;
    public static TranslationUnit caption_option_app_theme_dark_dark_ocean
    {
      get
      {
        if (_caption_option_app_theme_dark_dark_ocean == null) _caption_option_app_theme_dark_dark_ocean = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_dark_oceanKey, false);
        return _caption_option_app_theme_dark_dark_ocean;
      }
    }

    /// <summary>
    /// A dark variant with a three word name; the full underscore separated text is the lookup key.
    /// </summary>
    public const string caption_option_app_theme_dark_deep_blue_topographicKey = "caption_option_app_theme_dark_deep_blue_topographic";
    private static TranslationUnit _caption_option_app_theme_dark_deep_blue_topographic;
    public static TranslationUnit caption_option_app_theme_dark_deep_blue_topographic
    {
      get
      {
        if (_caption_option_app_theme_dark_deep_blue_topographic == null) _caption_option_app_theme_dark_deep_blue_topographic = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_deep_blue_topographicKey, false);
        return _caption_option_app_theme_dark_deep_blue_topographic;
      }
    }

    /// <summary>
    /// A dark variant; its unit exists only after caption_option_app_theme_dark_drops has been read
    /// once.
    /// </summary>
    public const string caption_option_app_theme_dark_dropsKey = "caption_option_app_theme_dark_drops";
    private static TranslationUnit _caption_option_app_theme_dark_drops;
    public static TranslationUnit caption_option_app_theme_dark_drops
    {
      get
      {
        if (_caption_option_app_theme_dark_drops == null) _caption_option_app_theme_dark_drops = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_dropsKey, false);
        return _caption_option_app_theme_dark_drops;
      }
    }

    /// <summary>
    /// A dark variant with a multiword name; its field is read only by this getter.
    /// </summary>
    public const string caption_option_app_theme_dark_foamy_sea_wavesKey = "caption_option_app_theme_dark_foamy_sea_waves";
    private static TranslationUnit _caption_option_app_theme_dark_foamy_sea_waves;
    public static TranslationUnit caption_option_app_theme_dark_foamy_sea_waves
    {
      get
      {
        if (_caption_option_app_theme_dark_foamy_sea_waves == null) _caption_option_app_theme_dark_foamy_sea_waves = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_foamy_sea_wavesKey, false);
        return _caption_option_app_theme_dark_foamy_sea_waves;
      }
    }

    /// <summary>
    /// A dark variant key, built with false and cached in
    /// _caption_option_app_theme_dark_forest_fruits.
    /// </summary>
    public const string caption_option_app_theme_dark_forest_fruitsKey = "caption_option_app_theme_dark_forest_fruits";
    private static TranslationUnit _caption_option_app_theme_dark_forest_fruits;
    public static TranslationUnit caption_option_app_theme_dark_forest_fruits
    {
      get
      {
        if (_caption_option_app_theme_dark_forest_fruits == null) _caption_option_app_theme_dark_forest_fruits = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_forest_fruitsKey, false);
        return _caption_option_app_theme_dark_forest_fruits;
      }
    }

    /// <summary>
    /// Shares the word frozen with caption_option_app_theme_light_frozen_crystal, but the dark and
    /// light prefixes make them unrelated keys.
    /// </summary>
    public const string caption_option_app_theme_dark_frozen_turquoiseKey = "caption_option_app_theme_dark_frozen_turquoise";
    private static TranslationUnit _caption_option_app_theme_dark_frozen_turquoise;
    public static TranslationUnit caption_option_app_theme_dark_frozen_turquoise
    {
      get
      {
        if (_caption_option_app_theme_dark_frozen_turquoise == null) _caption_option_app_theme_dark_frozen_turquoise = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_frozen_turquoiseKey, false);
        return _caption_option_app_theme_dark_frozen_turquoise;
      }
    }

    /// <summary>
    /// A dark variant; its constant can be used wherever code needs the key text without reading
    /// the property.
    /// </summary>
    public const string caption_option_app_theme_dark_marine_asphaltKey = "caption_option_app_theme_dark_marine_asphalt";
    private static TranslationUnit _caption_option_app_theme_dark_marine_asphalt;
    public static TranslationUnit caption_option_app_theme_dark_marine_asphalt
    {
      get
      {
        if (_caption_option_app_theme_dark_marine_asphalt == null) _caption_option_app_theme_dark_marine_asphalt = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_marine_asphaltKey, false);
        return _caption_option_app_theme_dark_marine_asphalt;
      }
    }

    /// <summary>
    /// A dark variant key; the first read builds its unit with the shared manager and
    /// configuration.
    /// </summary>
    public const string caption_option_app_theme_dark_molten_rockKey = "caption_option_app_theme_dark_molten_rock";
    private static TranslationUnit _caption_option_app_theme_dark_molten_rock;
    public static TranslationUnit caption_option_app_theme_dark_molten_rock
    {
      get
      {
        if (_caption_option_app_theme_dark_molten_rock == null) _caption_option_app_theme_dark_molten_rock = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_molten_rockKey, false);
        return _caption_option_app_theme_dark_molten_rock;
      }
    }

    /// <summary>
    /// A dark variant with a one word name; the key is caption_option_app_theme_dark_nebula as
    /// written.
    /// </summary>
    public const string caption_option_app_theme_dark_nebulaKey = "caption_option_app_theme_dark_nebula";
    private static TranslationUnit _caption_option_app_theme_dark_nebula;
    public static TranslationUnit caption_option_app_theme_dark_nebula
    {
      get
      {
        if (_caption_option_app_theme_dark_nebula == null) _caption_option_app_theme_dark_nebula = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_nebulaKey, false);
        return _caption_option_app_theme_dark_nebula;
      }
    }

    /// <summary>
    /// The longest dark variant key; however long, it is passed as one string to the unit
    /// constructor.
    /// </summary>
    public const string caption_option_app_theme_dark_night_sky_with_lightningKey = "caption_option_app_theme_dark_night_sky_with_lightning";
    private static TranslationUnit _caption_option_app_theme_dark_night_sky_with_lightning;
    public static TranslationUnit caption_option_app_theme_dark_night_sky_with_lightning
    {
      get
      {
        if (_caption_option_app_theme_dark_night_sky_with_lightning == null) _caption_option_app_theme_dark_night_sky_with_lightning = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_night_sky_with_lightningKey, false);
        return _caption_option_app_theme_dark_night_sky_with_lightning;
      }
    }

    /// <summary>
    /// A dark variant; like all theme keys it passes false.
    /// </summary>
    public const string caption_option_app_theme_dark_ripples_on_the_waterKey = "caption_option_app_theme_dark_ripples_on_the_water";
    private static TranslationUnit _caption_option_app_theme_dark_ripples_on_the_water;
    public static TranslationUnit caption_option_app_theme_dark_ripples_on_the_water
    {
      get
      {
        if (_caption_option_app_theme_dark_ripples_on_the_water == null) _caption_option_app_theme_dark_ripples_on_the_water = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_ripples_on_the_waterKey, false);
        return _caption_option_app_theme_dark_ripples_on_the_water;
      }
    }

    /// <summary>
    /// One of two stormy cloudscape keys that differ only in the final word, black here and blue
    /// below; each has its own unit.
    /// </summary>
    public const string caption_option_app_theme_dark_stormy_cloudscape_blackKey = "caption_option_app_theme_dark_stormy_cloudscape_black";
    private static TranslationUnit _caption_option_app_theme_dark_stormy_cloudscape_black;
    public static TranslationUnit caption_option_app_theme_dark_stormy_cloudscape_black
    {
      get
      {
        if (_caption_option_app_theme_dark_stormy_cloudscape_black == null) _caption_option_app_theme_dark_stormy_cloudscape_black = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_stormy_cloudscape_blackKey, false);
        return _caption_option_app_theme_dark_stormy_cloudscape_black;
      }
    }

    /// <summary>
    /// The blue stormy cloudscape key; reading it does not build the black variant above.
    /// </summary>
    public const string caption_option_app_theme_dark_stormy_cloudscape_blueKey = "caption_option_app_theme_dark_stormy_cloudscape_blue";
    private static TranslationUnit _caption_option_app_theme_dark_stormy_cloudscape_blue;
    public static TranslationUnit caption_option_app_theme_dark_stormy_cloudscape_blue
    {
      get
      {
        if (_caption_option_app_theme_dark_stormy_cloudscape_blue == null) _caption_option_app_theme_dark_stormy_cloudscape_blue = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_dark_stormy_cloudscape_blueKey, false);
        return _caption_option_app_theme_dark_stormy_cloudscape_blue;
      }
    }

    /// <summary>
    /// The default theme caption; it has neither the dark nor the light prefix, so it is not one of
    /// the variant families.
    /// </summary>
    public const string caption_option_app_theme_defaultKey = "caption_option_app_theme_default";
    private static TranslationUnit _caption_option_app_theme_default;
    public static TranslationUnit caption_option_app_theme_default
    {
      get
      {
        if (_caption_option_app_theme_default == null) _caption_option_app_theme_default = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_defaultKey, false);
        return _caption_option_app_theme_default;
      }
    }

    /// <summary>
    /// caption_option_app_theme_light is its own key and also the prefix of the light variants
    /// below.
    /// </summary>
    public const string caption_option_app_theme_lightKey = "caption_option_app_theme_light";
    private static TranslationUnit _caption_option_app_theme_light;
    public static TranslationUnit caption_option_app_theme_light
    {
      get
      {
        if (_caption_option_app_theme_light == null) _caption_option_app_theme_light = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_lightKey, false);
        return _caption_option_app_theme_light;
      }
    }

    /// <summary>
    /// First light variant; caption_option_app_theme_light_grey_marble and
    /// caption_option_app_theme_light_marble are separate keys despite the shared word.
    /// </summary>
    public const string caption_option_app_theme_light_blue_marbleKey = "caption_option_app_theme_light_blue_marble";
    private static TranslationUnit _caption_option_app_theme_light_blue_marble;
    public static TranslationUnit caption_option_app_theme_light_blue_marble
    {
      get
      {
        if (_caption_option_app_theme_light_blue_marble == null) _caption_option_app_theme_light_blue_marble = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_blue_marbleKey, false);
        return _caption_option_app_theme_light_blue_marble;
      }
    }

    /// <summary>
    /// A light variant key; built with false on first read and stored in its own field.
    /// </summary>
    public const string caption_option_app_theme_light_blue_sandKey = "caption_option_app_theme_light_blue_sand";
    private static TranslationUnit _caption_option_app_theme_light_blue_sand;
    public static TranslationUnit caption_option_app_theme_light_blue_sand
    {
      get
      {
        if (_caption_option_app_theme_light_blue_sand == null) _caption_option_app_theme_light_blue_sand = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_blue_sandKey, false);
        return _caption_option_app_theme_light_blue_sand;
      }
    }

    /// <summary>
    /// The light clouds key; unrelated to caption_option_app_theme_dark_dark_clouds apart from a
    /// shared word.
    /// </summary>
    public const string caption_option_app_theme_light_cloudsKey = "caption_option_app_theme_light_clouds";
    private static TranslationUnit _caption_option_app_theme_light_clouds;
    public static TranslationUnit caption_option_app_theme_light_clouds
    {
      get
      {
        if (_caption_option_app_theme_light_clouds == null) _caption_option_app_theme_light_clouds = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_cloudsKey, false);
        return _caption_option_app_theme_light_clouds;
      }
    }

    /// <summary>
    /// A light variant key; the text after the light prefix is part of the key and is not
    /// interpreted.
    /// </summary>
    public const string caption_option_app_theme_light_concreteKey = "caption_option_app_theme_light_concrete";
    private static TranslationUnit _caption_option_app_theme_light_concrete;
    public static TranslationUnit caption_option_app_theme_light_concrete
    {
      get
      {
        if (_caption_option_app_theme_light_concrete == null) _caption_option_app_theme_light_concrete = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_concreteKey, false);
        return _caption_option_app_theme_light_concrete;
      }
    }

    /// <summary>
    /// A light variant with a one word name, cached in _caption_option_app_theme_light_feather.
    /// </summary>
    public const string caption_option_app_theme_light_featherKey = "caption_option_app_theme_light_feather";
    private static TranslationUnit _caption_option_app_theme_light_feather;
    public static TranslationUnit caption_option_app_theme_light_feather
    {
      get
      {
        if (_caption_option_app_theme_light_feather == null) _caption_option_app_theme_light_feather = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_featherKey, false);
        return _caption_option_app_theme_light_feather;
      }
    }

    /// <summary>
    /// A light variant; distinct from the dark frozen turquoise key, as the prefixes differ.
    /// </summary>
    public const string caption_option_app_theme_light_frozen_crystalKey = "caption_option_app_theme_light_frozen_crystal";
    private static TranslationUnit _caption_option_app_theme_light_frozen_crystal;
    public static TranslationUnit caption_option_app_theme_light_frozen_crystal
    {
      get
      {
        if (_caption_option_app_theme_light_frozen_crystal == null) _caption_option_app_theme_light_frozen_crystal = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_frozen_crystalKey, false);
        return _caption_option_app_theme_light_frozen_crystal;
      }
    }

    /// <summary>
    /// The shortest light variant key; its unit is created only when the property is read.
    /// </summary>
    public const string caption_option_app_theme_light_furKey = "caption_option_app_theme_light_fur";
    private static TranslationUnit _caption_option_app_theme_light_fur;
    public static TranslationUnit caption_option_app_theme_light_fur
    {
      get
      {
        if (_caption_option_app_theme_light_fur == null) _caption_option_app_theme_light_fur = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_furKey, false);
        return _caption_option_app_theme_light_fur;
      }
    }

    /// <summary>
    /// The grey marble light variant; a different key from
    /// caption_option_app_theme_light_blue_marble and caption_option_app_theme_light_marble.
    /// </summary>
    public const string caption_option_app_theme_light_grey_marbleKey = "caption_option_app_theme_light_grey_marble";
    private static TranslationUnit _caption_option_app_theme_light_grey_marble;
    public static TranslationUnit caption_option_app_theme_light_grey_marble
    {
      get
      {
        if (_caption_option_app_theme_light_grey_marble == null) _caption_option_app_theme_light_grey_marble = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_grey_marbleKey, false);
        return _caption_option_app_theme_light_grey_marble;
      }
    }

    /// <summary>
    /// A light variant key built with false; the two words after the prefix are part of the lookup
    /// text.
    /// </summary>
    public const string caption_option_app_theme_light_icy_blueKey = "caption_option_app_theme_light_icy_blue";
    private static TranslationUnit _caption_option_app_theme_light_icy_blue;
    public static TranslationUnit caption_option_app_theme_light_icy_blue
    {
      get
      {
        if (_caption_option_app_theme_light_icy_blue == null) _caption_option_app_theme_light_icy_blue = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_icy_blueKey, false);
        return _caption_option_app_theme_light_icy_blue;
      }
    }

    /// <summary>
    /// A light variant; like every theme key it reaches its entry by the full constant text.
    /// </summary>
    public const string caption_option_app_theme_light_limestoneKey = "caption_option_app_theme_light_limestone";
    private static TranslationUnit _caption_option_app_theme_light_limestone;
    public static TranslationUnit caption_option_app_theme_light_limestone
    {
      get
      {
        if (_caption_option_app_theme_light_limestone == null) _caption_option_app_theme_light_limestone = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_limestoneKey, false);
        return _caption_option_app_theme_light_limestone;
      }
    }

    /// <summary>
    /// The plain marble light variant; the blue and grey marble keys are separate entries with
    /// their own units.
    /// </summary>
    public const string caption_option_app_theme_light_marbleKey = "caption_option_app_theme_light_marble";
    private static TranslationUnit _caption_option_app_theme_light_marble;
    public static TranslationUnit caption_option_app_theme_light_marble
    {
      get
      {
        if (_caption_option_app_theme_light_marble == null) _caption_option_app_theme_light_marble = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_marbleKey, false);
        return _caption_option_app_theme_light_marble;
      }
    }

    /// <summary>
    /// The last light variant in declaration order; a new variant would need a constant, a field
    /// and a property like this one.
    /// </summary>
    public const string caption_option_app_theme_light_watercolorKey = "caption_option_app_theme_light_watercolor";
    private static TranslationUnit _caption_option_app_theme_light_watercolor;
    public static TranslationUnit caption_option_app_theme_light_watercolor
    {
      get
      {
        if (_caption_option_app_theme_light_watercolor == null) _caption_option_app_theme_light_watercolor = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_app_theme_light_watercolorKey, false);
        return _caption_option_app_theme_light_watercolor;
      }
    }

    /// <summary>
    /// The first of the option keys after the theme block; built with false on the first read.
    /// </summary>
    public const string caption_option_auto_show_keyboardKey = "caption_option_auto_show_keyboard";
    private static TranslationUnit _caption_option_auto_show_keyboard;
    public static TranslationUnit caption_option_auto_show_keyboard
    {
      get
      {
        if (_caption_option_auto_show_keyboard == null) _caption_option_auto_show_keyboard = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_auto_show_keyboardKey, false);
        return _caption_option_auto_show_keyboard;
      }
    }

    /// <summary>
    /// Both caption_option_backspace_button_removes_result and
    /// caption_option_backspace_removes_result exist as separate keys. Removing one does not affect
    /// the other.
    /// </summary>
    public const string caption_option_backspace_button_removes_resultKey = "caption_option_backspace_button_removes_result";
    /// <summary>
    /// The key with button in the middle; the getter reads only this constant, so it cannot fall
    /// back to the shorter key below.
    /// </summary>
    private static TranslationUnit _caption_option_backspace_button_removes_result;
    public static TranslationUnit caption_option_backspace_button_removes_result
    {
      get
      {
        if (_caption_option_backspace_button_removes_result == null) _caption_option_backspace_button_removes_result = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_backspace_button_removes_resultKey, false);
        return _caption_option_backspace_button_removes_result;
      }
    }

    /// <summary>
    /// The shorter of the two backspace keys; its unit is independent of
    /// caption_option_backspace_button_removes_result.
    /// </summary>
    public const string caption_option_backspace_removes_resultKey = "caption_option_backspace_removes_result";
    private static TranslationUnit _caption_option_backspace_removes_result;
    public static TranslationUnit caption_option_backspace_removes_result
    {
      get
      {
        if (_caption_option_backspace_removes_result == null) _caption_option_backspace_removes_result = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_backspace_removes_resultKey, false);
        return _caption_option_backspace_removes_result;
      }
    }

    /// <summary>
    /// An option caption built with false; the property and the key share the text
    /// caption_option_calculate_intermediate_result.
    /// </summary>
    public const string caption_option_calculate_intermediate_resultKey = "caption_option_calculate_intermediate_result";
    private static TranslationUnit _caption_option_calculate_intermediate_result;
    public static TranslationUnit caption_option_calculate_intermediate_result
    {
      get
      {
        if (_caption_option_calculate_intermediate_result == null) _caption_option_calculate_intermediate_result = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_calculate_intermediate_resultKey, false);
        return _caption_option_calculate_intermediate_result;
      }
    }

    /// <summary>
    /// First of four change theme keys: restore, startup, time and the time interval keys; each one
    /// is built separately.
    /// </summary>
    public const string caption_option_change_theme_on_restoreKey = "caption_option_change_theme_on_restore";
    private static TranslationUnit _caption_option_change_theme_on_restore;
    public static TranslationUnit caption_option_change_theme_on_restore
    {
      get
      {
        if (_caption_option_change_theme_on_restore == null) _caption_option_change_theme_on_restore = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_change_theme_on_restoreKey, false);
        return _caption_option_change_theme_on_restore;
      }
    }

    /// <summary>
    /// The startup variant; distinct from the restore key above, with its own field and unit.
    /// </summary>
    public const string caption_option_change_theme_on_startupKey = "caption_option_change_theme_on_startup";
    private static TranslationUnit _caption_option_change_theme_on_startup;
    public static TranslationUnit caption_option_change_theme_on_startup
    {
      get
      {
        if (_caption_option_change_theme_on_startup == null) _caption_option_change_theme_on_startup = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_change_theme_on_startupKey, false);
        return _caption_option_change_theme_on_startup;
      }
    }

    /// <summary>
    /// caption_option_change_theme_on_time is a key of its own and also the stem of the interval
    /// keys that follow.
    /// </summary>
    public const string caption_option_change_theme_on_timeKey = "caption_option_change_theme_on_time";
    private static TranslationUnit _caption_option_change_theme_on_time;
    public static TranslationUnit caption_option_change_theme_on_time
    {
      get
      {
        if (_caption_option_change_theme_on_time == null) _caption_option_change_theme_on_time = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_change_theme_on_timeKey, false);
        return _caption_option_change_theme_on_time;
      }
    }

    /// <summary>
    /// The theme-change interval keys embed their number in the key text. For example, "15_minutes"
    /// and "1_minute" are two unrelated strings to the lookup, not values that are parsed.
    /// </summary>
    public const string caption_option_change_theme_on_time_15_minutesKey = "caption_option_change_theme_on_time_15_minutes";
    private static TranslationUnit _caption_option_change_theme_on_time_15_minutes;
    public static TranslationUnit caption_option_change_theme_on_time_15_minutes
    {
      get
      {
        // First read stores a unit for the 15 minutes key; the 1 minute, 5 minutes, 1 hour and 3
        // hours keys stay unbuilt until read.
        if (_caption_option_change_theme_on_time_15_minutes == null) _caption_option_change_theme_on_time_15_minutes = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_change_theme_on_time_15_minutesKey, false);
        return _caption_option_change_theme_on_time_15_minutes;
      }
    }

    /// <summary>
    /// The 1 hour interval key; note that declaration order follows the key text, so 1_hour comes
    /// before 1_minute.
    /// </summary>
    public const string caption_option_change_theme_on_time_1_hourKey = "caption_option_change_theme_on_time_1_hour";
    private static TranslationUnit _caption_option_change_theme_on_time_1_hour;
    public static TranslationUnit caption_option_change_theme_on_time_1_hour
    {
      get
      {
        if (_caption_option_change_theme_on_time_1_hour == null) _caption_option_change_theme_on_time_1_hour = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_change_theme_on_time_1_hourKey, false);
        return _caption_option_change_theme_on_time_1_hour;
      }
    }

    /// <summary>
    /// The 1 minute interval key; its unit is separate from the 1 hour key although both begin with
    /// 1.
    /// </summary>
    public const string caption_option_change_theme_on_time_1_minuteKey = "caption_option_change_theme_on_time_1_minute";
    private static TranslationUnit _caption_option_change_theme_on_time_1_minute;
    public static TranslationUnit caption_option_change_theme_on_time_1_minute
    {
      get
      {
        if (_caption_option_change_theme_on_time_1_minute == null) _caption_option_change_theme_on_time_1_minute = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_change_theme_on_time_1_minuteKey, false);
        return _caption_option_change_theme_on_time_1_minute;
      }
    }

    /// <summary>
    /// The 3 hours interval key, built with false; the number is text within the key.
    /// </summary>
    public const string caption_option_change_theme_on_time_3_hoursKey = "caption_option_change_theme_on_time_3_hours";
    private static TranslationUnit _caption_option_change_theme_on_time_3_hours;
    public static TranslationUnit caption_option_change_theme_on_time_3_hours
    {
      get
      {
        if (_caption_option_change_theme_on_time_3_hours == null) _caption_option_change_theme_on_time_3_hours = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_change_theme_on_time_3_hoursKey, false);
        return _caption_option_change_theme_on_time_3_hours;
      }
    }

    /// <summary>
    /// The 5 minutes interval key; it appears after 3 hours because declaration order follows the
    /// key text, not the length of the interval.
    /// </summary>
    public const string caption_option_change_theme_on_time_5_minutesKey = "caption_option_change_theme_on_time_5_minutes";
    private static TranslationUnit _caption_option_change_theme_on_time_5_minutes;
    public static TranslationUnit caption_option_change_theme_on_time_5_minutes
    {
      get
      {
        if (_caption_option_change_theme_on_time_5_minutes == null) _caption_option_change_theme_on_time_5_minutes = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_change_theme_on_time_5_minutesKey, false);
        return _caption_option_change_theme_on_time_5_minutes;
      }
    }

    /// <summary>
    /// The daily interval key, the last of the theme change keys; it has no number in its text.
    /// </summary>
    public const string caption_option_change_theme_on_time_dailyKey = "caption_option_change_theme_on_time_daily";
    private static TranslationUnit _caption_option_change_theme_on_time_daily;
    public static TranslationUnit caption_option_change_theme_on_time_daily
    {
      get
      {
        if (_caption_option_change_theme_on_time_daily == null) _caption_option_change_theme_on_time_daily = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_change_theme_on_time_dailyKey, false);
        return _caption_option_change_theme_on_time_daily;
      }
    }

    /// <summary>
    /// An option caption with the same tail as caption_button_check_for_updates; each has its own
    /// entry.
    /// </summary>
    public const string caption_option_check_for_updatesKey = "caption_option_check_for_updates";
    private static TranslationUnit _caption_option_check_for_updates;
    public static TranslationUnit caption_option_check_for_updates
    {
      get
      {
        if (_caption_option_check_for_updates == null) _caption_option_check_for_updates = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_check_for_updatesKey, false);
        return _caption_option_check_for_updates;
      }
    }

    /// <summary>
    /// The clear history option caption; a separate key from caption_option_save_history and
    /// caption_option_track_history.
    /// </summary>
    public const string caption_option_clear_historyKey = "caption_option_clear_history";
    private static TranslationUnit _caption_option_clear_history;
    public static TranslationUnit caption_option_clear_history
    {
      get
      {
        if (_caption_option_clear_history == null) _caption_option_clear_history = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_clear_historyKey, false);
        return _caption_option_clear_history;
      }
    }

    /// <summary>
    /// An option caption built with false; its unit is kept for the life of the process once read.
    /// </summary>
    public const string caption_option_close_pair_symbolsKey = "caption_option_close_pair_symbols";
    private static TranslationUnit _caption_option_close_pair_symbols;
    public static TranslationUnit caption_option_close_pair_symbols
    {
      get
      {
        if (_caption_option_close_pair_symbols == null) _caption_option_close_pair_symbols = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_close_pair_symbolsKey, false);
        return _caption_option_close_pair_symbols;
      }
    }

    /// <summary>
    /// The separator keys come in parallel sets for decimal, group, date and time, and for the curr
    /// prefix. Each set has its own cached unit per key.
    /// </summary>
    public const string caption_option_curr_decimal_separator_type_colonKey = "caption_option_curr_decimal_separator_type_colon";
    private static TranslationUnit _caption_option_curr_decimal_separator_type_colon;
    public static TranslationUnit caption_option_curr_decimal_separator_type_colon
    {
      get
      {
        // First read builds the unit for the curr decimal colon key with false; the culture,
        // custom and fixed keys of this set still have null fields.
        if (_caption_option_curr_decimal_separator_type_colon == null) _caption_option_curr_decimal_separator_type_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_curr_decimal_separator_type_colonKey, false);
        return _caption_option_curr_decimal_separator_type_colon;
      }
    }

    /// <summary>
    /// The culture entry of the curr decimal separator set; the same word appears in the date,
    /// decimal, group and time sets, each as a separate key.
    /// </summary>
    public const string caption_option_curr_decimal_separator_type_cultureKey = "caption_option_curr_decimal_separator_type_culture";
    private static TranslationUnit _caption_option_curr_decimal_separator_type_culture;
    public static TranslationUnit caption_option_curr_decimal_separator_type_culture
    {
      get
      {
        if (_caption_option_curr_decimal_separator_type_culture == null) _caption_option_curr_decimal_separator_type_culture = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_curr_decimal_separator_type_cultureKey, false);
        return _caption_option_curr_decimal_separator_type_culture;
      }
    }

    /// <summary>
    /// The custom entry of the curr decimal separator set;
    /// caption_option_custom_curr_decimal_separator_colon below is a different key.
    /// </summary>
    public const string caption_option_curr_decimal_separator_type_customKey = "caption_option_curr_decimal_separator_type_custom";
    private static TranslationUnit _caption_option_curr_decimal_separator_type_custom;
    public static TranslationUnit caption_option_curr_decimal_separator_type_custom
    {
      get
      {
        if (_caption_option_curr_decimal_separator_type_custom == null) _caption_option_curr_decimal_separator_type_custom = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_curr_decimal_separator_type_customKey, false);
        return _caption_option_curr_decimal_separator_type_custom;
      }
    }

    /// <summary>
    /// The fixed entry, last of the curr decimal separator set, built with false like the rest.
    /// </summary>
    public const string caption_option_curr_decimal_separator_type_fixedKey = "caption_option_curr_decimal_separator_type_fixed";
    private static TranslationUnit _caption_option_curr_decimal_separator_type_fixed;
    public static TranslationUnit caption_option_curr_decimal_separator_type_fixed
    {
      get
      {
        if (_caption_option_curr_decimal_separator_type_fixed == null) _caption_option_curr_decimal_separator_type_fixed = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_curr_decimal_separator_type_fixedKey, false);
        return _caption_option_curr_decimal_separator_type_fixed;
      }
    }

    /// <summary>
    /// The curr group set begins here; unlike the curr decimal set, it also has a skip entry.
    /// </summary>
    public const string caption_option_curr_group_separator_type_colonKey = "caption_option_curr_group_separator_type_colon";
    private static TranslationUnit _caption_option_curr_group_separator_type_colon;
    public static TranslationUnit caption_option_curr_group_separator_type_colon
    {
      get
      {
        if (_caption_option_curr_group_separator_type_colon == null) _caption_option_curr_group_separator_type_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_curr_group_separator_type_colonKey, false);
        return _caption_option_curr_group_separator_type_colon;
      }
    }

    /// <summary>
    /// The culture entry of the curr group separator set; independent of the culture key in the
    /// curr decimal set.
    /// </summary>
    public const string caption_option_curr_group_separator_type_cultureKey = "caption_option_curr_group_separator_type_culture";
    private static TranslationUnit _caption_option_curr_group_separator_type_culture;
    public static TranslationUnit caption_option_curr_group_separator_type_culture
    {
      get
      {
        if (_caption_option_curr_group_separator_type_culture == null) _caption_option_curr_group_separator_type_culture = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_curr_group_separator_type_cultureKey, false);
        return _caption_option_curr_group_separator_type_culture;
      }
    }

    /// <summary>
    /// The custom entry of the curr group set; its unit is cached in its own field.
    /// </summary>
    public const string caption_option_curr_group_separator_type_customKey = "caption_option_curr_group_separator_type_custom";
    private static TranslationUnit _caption_option_curr_group_separator_type_custom;
    public static TranslationUnit caption_option_curr_group_separator_type_custom
    {
      get
      {
        if (_caption_option_curr_group_separator_type_custom == null) _caption_option_curr_group_separator_type_custom = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_curr_group_separator_type_customKey, false);
        return _caption_option_curr_group_separator_type_custom;
      }
    }

    /// <summary>
    /// The fixed entry of the curr group set; built on the first read with false.
    /// </summary>
    public const string caption_option_curr_group_separator_type_fixedKey = "caption_option_curr_group_separator_type_fixed";
    private static TranslationUnit _caption_option_curr_group_separator_type_fixed;
    public static TranslationUnit caption_option_curr_group_separator_type_fixed
    {
      get
      {
        if (_caption_option_curr_group_separator_type_fixed == null) _caption_option_curr_group_separator_type_fixed = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_curr_group_separator_type_fixedKey, false);
        return _caption_option_curr_group_separator_type_fixed;
      }
    }

    /// <summary>
    /// The skip entry, found in the curr group and plain group sets but not in the decimal, date or
    /// time sets.
    /// </summary>
    public const string caption_option_curr_group_separator_type_skipKey = "caption_option_curr_group_separator_type_skip";
    private static TranslationUnit _caption_option_curr_group_separator_type_skip;
    public static TranslationUnit caption_option_curr_group_separator_type_skip
    {
      get
      {
        if (_caption_option_curr_group_separator_type_skip == null) _caption_option_curr_group_separator_type_skip = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_curr_group_separator_type_skipKey, false);
        return _caption_option_curr_group_separator_type_skip;
      }
    }

    /// <summary>
    /// The custom curr decimal colon key; the word custom comes right after option here, so it is
    /// not part of the curr_decimal_separator_type family.
    /// </summary>
    public const string caption_option_custom_curr_decimal_separator_colonKey = "caption_option_custom_curr_decimal_separator_colon";
    private static TranslationUnit _caption_option_custom_curr_decimal_separator_colon;
    public static TranslationUnit caption_option_custom_curr_decimal_separator_colon
    {
      get
      {
        if (_caption_option_custom_curr_decimal_separator_colon == null) _caption_option_custom_curr_decimal_separator_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_custom_curr_decimal_separator_colonKey, false);
        return _caption_option_custom_curr_decimal_separator_colon;
      }
    }

    /// <summary>
    /// The custom curr group colon key; separate from
    /// caption_option_curr_group_separator_type_custom above.
    /// </summary>
    public const string caption_option_custom_curr_group_separator_colonKey = "caption_option_custom_curr_group_separator_colon";
    private static TranslationUnit _caption_option_custom_curr_group_separator_colon;
    public static TranslationUnit caption_option_custom_curr_group_separator_colon
    {
      get
      {
        if (_caption_option_custom_curr_group_separator_colon == null) _caption_option_custom_curr_group_separator_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_custom_curr_group_separator_colonKey, false);
        return _caption_option_custom_curr_group_separator_colon;
      }
    }

    /// <summary>
    /// The custom date separator colon key, built with false and cached on first read.
    /// </summary>
    public const string caption_option_custom_date_separator_colonKey = "caption_option_custom_date_separator_colon";
    private static TranslationUnit _caption_option_custom_date_separator_colon;
    public static TranslationUnit caption_option_custom_date_separator_colon
    {
      get
      {
        if (_caption_option_custom_date_separator_colon == null) _caption_option_custom_date_separator_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_custom_date_separator_colonKey, false);
        return _caption_option_custom_date_separator_colon;
      }
    }

    /// <summary>
    /// The custom decimal separator colon key; differs from
    /// caption_option_custom_curr_decimal_separator_colon by the missing curr.
    /// </summary>
    public const string caption_option_custom_decimal_separator_colonKey = "caption_option_custom_decimal_separator_colon";
    private static TranslationUnit _caption_option_custom_decimal_separator_colon;
    public static TranslationUnit caption_option_custom_decimal_separator_colon
    {
      get
      {
        if (_caption_option_custom_decimal_separator_colon == null) _caption_option_custom_decimal_separator_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_custom_decimal_separator_colonKey, false);
        return _caption_option_custom_decimal_separator_colon;
      }
    }

    /// <summary>
    /// The custom group separator colon key; its getter reads only this constant.
    /// </summary>
    public const string caption_option_custom_group_separator_colonKey = "caption_option_custom_group_separator_colon";
    private static TranslationUnit _caption_option_custom_group_separator_colon;
    public static TranslationUnit caption_option_custom_group_separator_colon
    {
      get
      {
        if (_caption_option_custom_group_separator_colon == null) _caption_option_custom_group_separator_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_custom_group_separator_colonKey, false);
        return _caption_option_custom_group_separator_colon;
      }
    }

    /// <summary>
    /// The custom time separator colon key, the last of the six custom separator keys.
    /// </summary>
    public const string caption_option_custom_time_separator_colonKey = "caption_option_custom_time_separator_colon";
    private static TranslationUnit _caption_option_custom_time_separator_colon;
    public static TranslationUnit caption_option_custom_time_separator_colon
    {
      get
      {
        if (_caption_option_custom_time_separator_colon == null) _caption_option_custom_time_separator_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_custom_time_separator_colonKey, false);
        return _caption_option_custom_time_separator_colon;
      }
    }

    /// <summary>
    /// First of the date copy keys; each of them is a separate entry built with false.
    /// </summary>
    public const string caption_option_date_copy_long_formatKey = "caption_option_date_copy_long_format";
    private static TranslationUnit _caption_option_date_copy_long_format;
    public static TranslationUnit caption_option_date_copy_long_format
    {
      get
      {
        if (_caption_option_date_copy_long_format == null) _caption_option_date_copy_long_format = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_date_copy_long_formatKey, false);
        return _caption_option_date_copy_long_format;
      }
    }

    /// <summary>
    /// One of the with_seconds keys: always, colon, never and zero; they differ only in their last
    /// word.
    /// </summary>
    public const string caption_option_date_copy_with_seconds_alwaysKey = "caption_option_date_copy_with_seconds_always";
    private static TranslationUnit _caption_option_date_copy_with_seconds_always;
    public static TranslationUnit caption_option_date_copy_with_seconds_always
    {
      get
      {
        if (_caption_option_date_copy_with_seconds_always == null) _caption_option_date_copy_with_seconds_always = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_date_copy_with_seconds_alwaysKey, false);
        return _caption_option_date_copy_with_seconds_always;
      }
    }

    /// <summary>
    /// The colon entry of the with_seconds keys; the suffix is part of the key text.
    /// </summary>
    public const string caption_option_date_copy_with_seconds_colonKey = "caption_option_date_copy_with_seconds_colon";
    private static TranslationUnit _caption_option_date_copy_with_seconds_colon;
    public static TranslationUnit caption_option_date_copy_with_seconds_colon
    {
      get
      {
        if (_caption_option_date_copy_with_seconds_colon == null) _caption_option_date_copy_with_seconds_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_date_copy_with_seconds_colonKey, false);
        return _caption_option_date_copy_with_seconds_colon;
      }
    }

    /// <summary>
    /// The never entry of the with_seconds keys; its unit is independent of the always entry above.
    /// </summary>
    public const string caption_option_date_copy_with_seconds_neverKey = "caption_option_date_copy_with_seconds_never";
    private static TranslationUnit _caption_option_date_copy_with_seconds_never;
    public static TranslationUnit caption_option_date_copy_with_seconds_never
    {
      get
      {
        if (_caption_option_date_copy_with_seconds_never == null) _caption_option_date_copy_with_seconds_never = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_date_copy_with_seconds_neverKey, false);
        return _caption_option_date_copy_with_seconds_never;
      }
    }

    /// <summary>
    /// The zero entry of the with_seconds keys; compare caption_option_date_copy_zero_time below, a
    /// different key.
    /// </summary>
    public const string caption_option_date_copy_with_seconds_zeroKey = "caption_option_date_copy_with_seconds_zero";
    private static TranslationUnit _caption_option_date_copy_with_seconds_zero;
    public static TranslationUnit caption_option_date_copy_with_seconds_zero
    {
      get
      {
        if (_caption_option_date_copy_with_seconds_zero == null) _caption_option_date_copy_with_seconds_zero = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_date_copy_with_seconds_zeroKey, false);
        return _caption_option_date_copy_with_seconds_zero;
      }
    }

    /// <summary>
    /// The zero time key; it shares the word zero with the with_seconds_zero key but has no
    /// with_seconds part.
    /// </summary>
    public const string caption_option_date_copy_zero_timeKey = "caption_option_date_copy_zero_time";
    private static TranslationUnit _caption_option_date_copy_zero_time;
    public static TranslationUnit caption_option_date_copy_zero_time
    {
      get
      {
        if (_caption_option_date_copy_zero_time == null) _caption_option_date_copy_zero_time = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_date_copy_zero_timeKey, false);
        return _caption_option_date_copy_zero_time;
      }
    }

    /// <summary>
    /// The date separator set begins here with colon, culture, custom and fixed; there is no skip
    /// entry in this set.
    /// </summary>
    public const string caption_option_date_separator_type_colonKey = "caption_option_date_separator_type_colon";
    private static TranslationUnit _caption_option_date_separator_type_colon;
    public static TranslationUnit caption_option_date_separator_type_colon
    {
      get
      {
        if (_caption_option_date_separator_type_colon == null) _caption_option_date_separator_type_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_date_separator_type_colonKey, false);
        return _caption_option_date_separator_type_colon;
      }
    }

    /// <summary>
    /// The culture entry of the date separator set; built with false on first read.
    /// </summary>
    public const string caption_option_date_separator_type_cultureKey = "caption_option_date_separator_type_culture";
    private static TranslationUnit _caption_option_date_separator_type_culture;
    public static TranslationUnit caption_option_date_separator_type_culture
    {
      get
      {
        if (_caption_option_date_separator_type_culture == null) _caption_option_date_separator_type_culture = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_date_separator_type_cultureKey, false);
        return _caption_option_date_separator_type_culture;
      }
    }

    /// <summary>
    /// The custom entry of the date separator set; separate from
    /// caption_option_custom_date_separator_colon.
    /// </summary>
    public const string caption_option_date_separator_type_customKey = "caption_option_date_separator_type_custom";
    private static TranslationUnit _caption_option_date_separator_type_custom;
    public static TranslationUnit caption_option_date_separator_type_custom
    {
      get
      {
        if (_caption_option_date_separator_type_custom == null) _caption_option_date_separator_type_custom = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_date_separator_type_customKey, false);
        return _caption_option_date_separator_type_custom;
      }
    }

    /// <summary>
    /// The fixed entry, last of the date separator set.
    /// </summary>
    public const string caption_option_date_separator_type_fixedKey = "caption_option_date_separator_type_fixed";
    private static TranslationUnit _caption_option_date_separator_type_fixed;
    public static TranslationUnit caption_option_date_separator_type_fixed
    {
      get
      {
        if (_caption_option_date_separator_type_fixed == null) _caption_option_date_separator_type_fixed = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_date_separator_type_fixedKey, false);
        return _caption_option_date_separator_type_fixed;
      }
    }

    /// <summary>
    /// The decimal separator set begins here; unlike the curr decimal set, it has no curr in the
    /// key text.
    /// </summary>
    public const string caption_option_decimal_separator_type_colonKey = "caption_option_decimal_separator_type_colon";
    private static TranslationUnit _caption_option_decimal_separator_type_colon;
    public static TranslationUnit caption_option_decimal_separator_type_colon
    {
      get
      {
        if (_caption_option_decimal_separator_type_colon == null) _caption_option_decimal_separator_type_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_decimal_separator_type_colonKey, false);
        return _caption_option_decimal_separator_type_colon;
      }
    }

    /// <summary>
    /// The culture entry of the decimal separator set; cached in its own field.
    /// </summary>
    public const string caption_option_decimal_separator_type_cultureKey = "caption_option_decimal_separator_type_culture";
    private static TranslationUnit _caption_option_decimal_separator_type_culture;
    public static TranslationUnit caption_option_decimal_separator_type_culture
    {
      get
      {
        if (_caption_option_decimal_separator_type_culture == null) _caption_option_decimal_separator_type_culture = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_decimal_separator_type_cultureKey, false);
        return _caption_option_decimal_separator_type_culture;
      }
    }

    /// <summary>
    /// The custom entry of the decimal separator set; built on demand with false.
    /// </summary>
    public const string caption_option_decimal_separator_type_customKey = "caption_option_decimal_separator_type_custom";
    private static TranslationUnit _caption_option_decimal_separator_type_custom;
    public static TranslationUnit caption_option_decimal_separator_type_custom
    {
      get
      {
        if (_caption_option_decimal_separator_type_custom == null) _caption_option_decimal_separator_type_custom = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_decimal_separator_type_customKey, false);
        return _caption_option_decimal_separator_type_custom;
      }
    }

    /// <summary>
    /// The fixed entry of the decimal separator set, last of its four keys.
    /// </summary>
    public const string caption_option_decimal_separator_type_fixedKey = "caption_option_decimal_separator_type_fixed";
    private static TranslationUnit _caption_option_decimal_separator_type_fixed;
    public static TranslationUnit caption_option_decimal_separator_type_fixed
    {
      get
      {
        if (_caption_option_decimal_separator_type_fixed == null) _caption_option_decimal_separator_type_fixed = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_decimal_separator_type_fixedKey, false);
        return _caption_option_decimal_separator_type_fixed;
      }
    }

    /// <summary>
    /// An option key ending in colon; the colon suffix is part of the key text.
    /// </summary>
    public const string caption_option_editor_lines_colonKey = "caption_option_editor_lines_colon";
    private static TranslationUnit _caption_option_editor_lines_colon;
    public static TranslationUnit caption_option_editor_lines_colon
    {
      get
      {
        if (_caption_option_editor_lines_colon == null) _caption_option_editor_lines_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_editor_lines_colonKey, false);
        return _caption_option_editor_lines_colon;
      }
    }

    /// <summary>
    /// The enter removes expression key; a separate entry from
    /// caption_option_go_button_removes_expression.
    /// </summary>
    public const string caption_option_enter_removes_expressionKey = "caption_option_enter_removes_expression";
    private static TranslationUnit _caption_option_enter_removes_expression;
    public static TranslationUnit caption_option_enter_removes_expression
    {
      get
      {
        if (_caption_option_enter_removes_expression == null) _caption_option_enter_removes_expression = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_enter_removes_expressionKey, false);
        return _caption_option_enter_removes_expression;
      }
    }

    /// <summary>
    /// The first of two escape keys; the other one, escape hides window, has its own unit.
    /// </summary>
    public const string caption_option_escape_clears_editorKey = "caption_option_escape_clears_editor";
    private static TranslationUnit _caption_option_escape_clears_editor;
    public static TranslationUnit caption_option_escape_clears_editor
    {
      get
      {
        if (_caption_option_escape_clears_editor == null) _caption_option_escape_clears_editor = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_escape_clears_editorKey, false);
        return _caption_option_escape_clears_editor;
      }
    }

    /// <summary>
    /// The escape hides window key, built with false and independent of the escape clears editor
    /// key.
    /// </summary>
    public const string caption_option_escape_hides_windowKey = "caption_option_escape_hides_window";
    private static TranslationUnit _caption_option_escape_hides_window;
    public static TranslationUnit caption_option_escape_hides_window
    {
      get
      {
        if (_caption_option_escape_hides_window == null) _caption_option_escape_hides_window = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_escape_hides_windowKey, false);
        return _caption_option_escape_hides_window;
      }
    }

    /// <summary>
    /// The functions dir option key; caption_option_function_load_stats right below differs in text
    /// and in its last argument.
    /// </summary>
    public const string caption_option_functions_dirKey = "caption_option_functions_dir";
    private static TranslationUnit _caption_option_functions_dir;
    public static TranslationUnit caption_option_functions_dir
    {
      get
      {
        if (_caption_option_functions_dir == null) _caption_option_functions_dir = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_functions_dirKey, false);
        return _caption_option_functions_dir;
      }
    }

    /// <summary>
    /// Passes true as the last argument, unlike the surrounding option captions.
    /// </summary>
    public const string caption_option_function_load_statsKey = "caption_option_function_load_stats";
    private static TranslationUnit _caption_option_function_load_stats;
    public static TranslationUnit caption_option_function_load_stats
    {
      get
      {
        // First read stores a unit for caption_option_function_load_stats built with true, the
        // only value of true among the caption_option keys.
        if (_caption_option_function_load_stats == null) _caption_option_function_load_stats = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_function_load_statsKey, true);
        return _caption_option_function_load_stats;
      }
    }

    /// <summary>
    /// The go button removes expression key, built with false like its neighbours.
    /// </summary>
    public const string caption_option_go_button_removes_expressionKey = "caption_option_go_button_removes_expression";
    private static TranslationUnit _caption_option_go_button_removes_expression;
    public static TranslationUnit caption_option_go_button_removes_expression
    {
      get
      {
        if (_caption_option_go_button_removes_expression == null) _caption_option_go_button_removes_expression = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_go_button_removes_expressionKey, false);
        return _caption_option_go_button_removes_expression;
      }
    }

    /// <summary>
    /// The group separator set begins here with colon, culture, custom, fixed and skip, matching
    /// the curr group set in shape.
    /// </summary>
    public const string caption_option_group_separator_type_colonKey = "caption_option_group_separator_type_colon";
    private static TranslationUnit _caption_option_group_separator_type_colon;
    public static TranslationUnit caption_option_group_separator_type_colon
    {
      get
      {
        if (_caption_option_group_separator_type_colon == null) _caption_option_group_separator_type_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_group_separator_type_colonKey, false);
        return _caption_option_group_separator_type_colon;
      }
    }

    /// <summary>
    /// The culture entry of the group separator set; cached separately from the curr group culture
    /// key.
    /// </summary>
    public const string caption_option_group_separator_type_cultureKey = "caption_option_group_separator_type_culture";
    private static TranslationUnit _caption_option_group_separator_type_culture;
    public static TranslationUnit caption_option_group_separator_type_culture
    {
      get
      {
        if (_caption_option_group_separator_type_culture == null) _caption_option_group_separator_type_culture = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_group_separator_type_cultureKey, false);
        return _caption_option_group_separator_type_culture;
      }
    }

    /// <summary>
    /// The custom entry of the group separator set; separate from
    /// caption_option_custom_group_separator_colon.
    /// </summary>
    public const string caption_option_group_separator_type_customKey = "caption_option_group_separator_type_custom";
    private static TranslationUnit _caption_option_group_separator_type_custom;
    public static TranslationUnit caption_option_group_separator_type_custom
    {
      get
      {
        if (_caption_option_group_separator_type_custom == null) _caption_option_group_separator_type_custom = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_group_separator_type_customKey, false);
        return _caption_option_group_separator_type_custom;
      }
    }

    /// <summary>
    /// The fixed entry of the group separator set, built with false.
    /// </summary>
    public const string caption_option_group_separator_type_fixedKey = "caption_option_group_separator_type_fixed";
    private static TranslationUnit _caption_option_group_separator_type_fixed;
    public static TranslationUnit caption_option_group_separator_type_fixed
    {
      get
      {
        if (_caption_option_group_separator_type_fixed == null) _caption_option_group_separator_type_fixed = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_group_separator_type_fixedKey, false);
        return _caption_option_group_separator_type_fixed;
      }
    }

    /// <summary>
    /// The skip entry of the group separator set, the last of its five keys.
    /// </summary>
    public const string caption_option_group_separator_type_skipKey = "caption_option_group_separator_type_skip";
    private static TranslationUnit _caption_option_group_separator_type_skip;
    public static TranslationUnit caption_option_group_separator_type_skip
    {
      get
      {
        if (_caption_option_group_separator_type_skip == null) _caption_option_group_separator_type_skip = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_group_separator_type_skipKey, false);
        return _caption_option_group_separator_type_skip;
      }
    }

    /// <summary>
    /// The history value format key; a separate entry from
    /// caption_option_memory_value_format_colon.
    /// </summary>
    public const string caption_option_history_value_format_colonKey = "caption_option_history_value_format_colon";
    private static TranslationUnit _caption_option_history_value_format_colon;
    public static TranslationUnit caption_option_history_value_format_colon
    {
      get
      {
        if (_caption_option_history_value_format_colon == null) _caption_option_history_value_format_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_history_value_format_colonKey, false);
        return _caption_option_history_value_format_colon;
      }
    }

    /// <summary>
    /// An option key built with false; its unit is stored in _caption_option_insert_full_function.
    /// </summary>
    public const string caption_option_insert_full_functionKey = "caption_option_insert_full_function";
    private static TranslationUnit _caption_option_insert_full_function;
    public static TranslationUnit caption_option_insert_full_function
    {
      get
      {
        if (_caption_option_insert_full_function == null) _caption_option_insert_full_function = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_insert_full_functionKey, false);
        return _caption_option_insert_full_function;
      }
    }

    /// <summary>
    /// caption_option_language is a key of its own and the stem of the _default key below.
    /// </summary>
    public const string caption_option_languageKey = "caption_option_language";
    private static TranslationUnit _caption_option_language;
    public static TranslationUnit caption_option_language
    {
      get
      {
        if (_caption_option_language == null) _caption_option_language = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_languageKey, false);
        return _caption_option_language;
      }
    }

    /// <summary>
    /// The language default key; its unit is independent of caption_option_language above.
    /// </summary>
    public const string caption_option_language_defaultKey = "caption_option_language_default";
    private static TranslationUnit _caption_option_language_default;
    public static TranslationUnit caption_option_language_default
    {
      get
      {
        if (_caption_option_language_default == null) _caption_option_language_default = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_language_defaultKey, false);
        return _caption_option_language_default;
      }
    }

    /// <summary>
    /// The memory value format key, counterpart in shape to the history value format key.
    /// </summary>
    public const string caption_option_memory_value_format_colonKey = "caption_option_memory_value_format_colon";
    private static TranslationUnit _caption_option_memory_value_format_colon;
    public static TranslationUnit caption_option_memory_value_format_colon
    {
      get
      {
        if (_caption_option_memory_value_format_colon == null) _caption_option_memory_value_format_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_memory_value_format_colonKey, false);
        return _caption_option_memory_value_format_colon;
      }
    }

    /// <summary>
    /// The minimize on close option key, built with false on first read.
    /// </summary>
    public const string caption_option_minimize_on_closeKey = "caption_option_minimize_on_close";
    private static TranslationUnit _caption_option_minimize_on_close;
    public static TranslationUnit caption_option_minimize_on_close
    {
      get
      {
        if (_caption_option_minimize_on_close == null) _caption_option_minimize_on_close = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_minimize_on_closeKey, false);
        return _caption_option_minimize_on_close;
      }
    }

    /// <summary>
    /// The first of two number keys; caption_option_number_use_group_sep is separate.
    /// </summary>
    public const string caption_option_number_copy_localized_resultsKey = "caption_option_number_copy_localized_results";
    private static TranslationUnit _caption_option_number_copy_localized_results;
    public static TranslationUnit caption_option_number_copy_localized_results
    {
      get
      {
        if (_caption_option_number_copy_localized_results == null) _caption_option_number_copy_localized_results = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_number_copy_localized_resultsKey, false);
        return _caption_option_number_copy_localized_results;
      }
    }

    /// <summary>
    /// The use group sep number key; its text ends in sep, and that short form must match the file
    /// as written.
    /// </summary>
    public const string caption_option_number_use_group_sepKey = "caption_option_number_use_group_sep";
    private static TranslationUnit _caption_option_number_use_group_sep;
    public static TranslationUnit caption_option_number_use_group_sep
    {
      get
      {
        if (_caption_option_number_use_group_sep == null) _caption_option_number_use_group_sep = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_number_use_group_sepKey, false);
        return _caption_option_number_use_group_sep;
      }
    }

    /// <summary>
    /// The reload functions option key; separate from caption_button_reload_functions above.
    /// </summary>
    public const string caption_option_reload_functionsKey = "caption_option_reload_functions";
    private static TranslationUnit _caption_option_reload_functions;
    public static TranslationUnit caption_option_reload_functions
    {
      get
      {
        if (_caption_option_reload_functions == null) _caption_option_reload_functions = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_reload_functionsKey, false);
        return _caption_option_reload_functions;
      }
    }

    /// <summary>
    /// The save history option key; an independent unit from the clear, show and track history
    /// keys.
    /// </summary>
    public const string caption_option_save_historyKey = "caption_option_save_history";
    private static TranslationUnit _caption_option_save_history;
    public static TranslationUnit caption_option_save_history
    {
      get
      {
        if (_caption_option_save_history == null) _caption_option_save_history = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_save_historyKey, false);
        return _caption_option_save_history;
      }
    }

    /// <summary>
    /// The secondary decimal separator key ending in colon; it is not part of any of the separator
    /// type sets.
    /// </summary>
    public const string caption_option_secondary_decimal_separator_colonKey = "caption_option_secondary_decimal_separator_colon";
    private static TranslationUnit _caption_option_secondary_decimal_separator_colon;
    public static TranslationUnit caption_option_secondary_decimal_separator_colon
    {
      get
      {
        if (_caption_option_secondary_decimal_separator_colon == null) _caption_option_secondary_decimal_separator_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_secondary_decimal_separator_colonKey, false);
        return _caption_option_secondary_decimal_separator_colon;
      }
    }

    /// <summary>
    /// First of three select keys; each has its own field and unit.
    /// </summary>
    public const string caption_option_select_custom_functions_folderKey = "caption_option_select_custom_functions_folder";
    private static TranslationUnit _caption_option_select_custom_functions_folder;
    public static TranslationUnit caption_option_select_custom_functions_folder
    {
      get
      {
        if (_caption_option_select_custom_functions_folder == null) _caption_option_select_custom_functions_folder = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_select_custom_functions_folderKey, false);
        return _caption_option_select_custom_functions_folder;
      }
    }

    /// <summary>
    /// The select pasted text key, built with false.
    /// </summary>
    public const string caption_option_select_pasted_textKey = "caption_option_select_pasted_text";
    private static TranslationUnit _caption_option_select_pasted_text;
    public static TranslationUnit caption_option_select_pasted_text
    {
      get
      {
        if (_caption_option_select_pasted_text == null) _caption_option_select_pasted_text = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_select_pasted_textKey, false);
        return _caption_option_select_pasted_text;
      }
    }

    /// <summary>
    /// The select settings folder key; distinct from the custom functions folder key above.
    /// </summary>
    public const string caption_option_select_settings_folderKey = "caption_option_select_settings_folder";
    private static TranslationUnit _caption_option_select_settings_folder;
    public static TranslationUnit caption_option_select_settings_folder
    {
      get
      {
        if (_caption_option_select_settings_folder == null) _caption_option_select_settings_folder = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_select_settings_folderKey, false);
        return _caption_option_select_settings_folder;
      }
    }

    /// <summary>
    /// The settings location key, cached on first read in its own field.
    /// </summary>
    public const string caption_option_settings_locationKey = "caption_option_settings_location";
    private static TranslationUnit _caption_option_settings_location;
    public static TranslationUnit caption_option_settings_location
    {
      get
      {
        if (_caption_option_settings_location == null) _caption_option_settings_location = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_settings_locationKey, false);
        return _caption_option_settings_location;
      }
    }

    /// <summary>
    /// The first of the caption_option_show keys; each of them is an independent key built with
    /// false.
    /// </summary>
    public const string caption_option_show_function_listKey = "caption_option_show_function_list";
    private static TranslationUnit _caption_option_show_function_list;
    public static TranslationUnit caption_option_show_function_list
    {
      get
      {
        if (_caption_option_show_function_list == null) _caption_option_show_function_list = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_show_function_listKey, false);
        return _caption_option_show_function_list;
      }
    }

    /// <summary>
    /// The show history key; separate from caption_tip_show_hide_history further down.
    /// </summary>
    public const string caption_option_show_historyKey = "caption_option_show_history";
    private static TranslationUnit _caption_option_show_history;
    public static TranslationUnit caption_option_show_history
    {
      get
      {
        if (_caption_option_show_history == null) _caption_option_show_history = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_show_historyKey, false);
        return _caption_option_show_history;
      }
    }

    /// <summary>
    /// The show main menu key, built with false and stored on first read.
    /// </summary>
    public const string caption_option_show_main_menuKey = "caption_option_show_main_menu";
    private static TranslationUnit _caption_option_show_main_menu;
    public static TranslationUnit caption_option_show_main_menu
    {
      get
      {
        if (_caption_option_show_main_menu == null) _caption_option_show_main_menu = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_show_main_menuKey, false);
        return _caption_option_show_main_menu;
      }
    }

    /// <summary>
    /// caption_option_show_memory is a key of its own and the stem of the _buttons key below.
    /// </summary>
    public const string caption_option_show_memoryKey = "caption_option_show_memory";
    private static TranslationUnit _caption_option_show_memory;
    public static TranslationUnit caption_option_show_memory
    {
      get
      {
        if (_caption_option_show_memory == null) _caption_option_show_memory = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_show_memoryKey, false);
        return _caption_option_show_memory;
      }
    }

    /// <summary>
    /// The show memory buttons key; reading it does not build the show memory unit.
    /// </summary>
    public const string caption_option_show_memory_buttonsKey = "caption_option_show_memory_buttons";
    private static TranslationUnit _caption_option_show_memory_buttons;
    public static TranslationUnit caption_option_show_memory_buttons
    {
      get
      {
        if (_caption_option_show_memory_buttons == null) _caption_option_show_memory_buttons = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_show_memory_buttonsKey, false);
        return _caption_option_show_memory_buttons;
      }
    }

    /// <summary>
    /// The show result box key; its getter reads only its own constant.
    /// </summary>
    public const string caption_option_show_result_boxKey = "caption_option_show_result_box";
    private static TranslationUnit _caption_option_show_result_box;
    public static TranslationUnit caption_option_show_result_box
    {
      get
      {
        if (_caption_option_show_result_box == null) _caption_option_show_result_box = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_show_result_boxKey, false);
        return _caption_option_show_result_box;
      }
    }

    /// <summary>
    /// The show secondary result in history key, built with false like the other show keys.
    /// </summary>
    public const string caption_option_show_secondary_result_in_historyKey = "caption_option_show_secondary_result_in_history";
    private static TranslationUnit _caption_option_show_secondary_result_in_history;
    public static TranslationUnit caption_option_show_secondary_result_in_history
    {
      get
      {
        if (_caption_option_show_secondary_result_in_history == null) _caption_option_show_secondary_result_in_history = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_show_secondary_result_in_historyKey, false);
        return _caption_option_show_secondary_result_in_history;
      }
    }

    /// <summary>
    /// The show side panels key, last of the show keys in declaration order.
    /// </summary>
    public const string caption_option_show_side_panelsKey = "caption_option_show_side_panels";
    private static TranslationUnit _caption_option_show_side_panels;
    public static TranslationUnit caption_option_show_side_panels
    {
      get
      {
        if (_caption_option_show_side_panels == null) _caption_option_show_side_panels = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_show_side_panelsKey, false);
        return _caption_option_show_side_panels;
      }
    }

    /// <summary>
    /// The start with system option key; its unit exists only after this property is read.
    /// </summary>
    public const string caption_option_start_with_systemKey = "caption_option_start_with_system";
    private static TranslationUnit _caption_option_start_with_system;
    public static TranslationUnit caption_option_start_with_system
    {
      get
      {
        if (_caption_option_start_with_system == null) _caption_option_start_with_system = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_start_with_systemKey, false);
        return _caption_option_start_with_system;
      }
    }

    /// <summary>
    /// First of two synchronize keys; caption_option_synchronize_now has its own unit.
    /// </summary>
    public const string caption_option_synchronize_functionsKey = "caption_option_synchronize_functions";
    private static TranslationUnit _caption_option_synchronize_functions;
    public static TranslationUnit caption_option_synchronize_functions
    {
      get
      {
        if (_caption_option_synchronize_functions == null) _caption_option_synchronize_functions = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_synchronize_functionsKey, false);
        return _caption_option_synchronize_functions;
      }
    }

    /// <summary>
    /// The synchronize now key, built with false.
    /// </summary>
    public const string caption_option_synchronize_nowKey = "caption_option_synchronize_now";
    private static TranslationUnit _caption_option_synchronize_now;
    public static TranslationUnit caption_option_synchronize_now
    {
      get
      {
        if (_caption_option_synchronize_now == null) _caption_option_synchronize_now = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_synchronize_nowKey, false);
        return _caption_option_synchronize_now;
      }
    }

    /// <summary>
    /// The taskbar behavior key ending in colon; the caption_option_value keys below are separate
    /// entries.
    /// </summary>
    public const string caption_option_taskbar_behavior_colonKey = "caption_option_taskbar_behavior_colon";
    private static TranslationUnit _caption_option_taskbar_behavior_colon;
    public static TranslationUnit caption_option_taskbar_behavior_colon
    {
      get
      {
        if (_caption_option_taskbar_behavior_colon == null) _caption_option_taskbar_behavior_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_taskbar_behavior_colonKey, false);
        return _caption_option_taskbar_behavior_colon;
      }
    }

    /// <summary>
    /// The theme follows system mode key, built with false and cached in its field.
    /// </summary>
    public const string caption_option_theme_follows_system_modeKey = "caption_option_theme_follows_system_mode";
    private static TranslationUnit _caption_option_theme_follows_system_mode;
    public static TranslationUnit caption_option_theme_follows_system_mode
    {
      get
      {
        if (_caption_option_theme_follows_system_mode == null) _caption_option_theme_follows_system_mode = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_theme_follows_system_modeKey, false);
        return _caption_option_theme_follows_system_mode;
      }
    }

    /// <summary>
    /// The humane time result key; the humane_date keys near the end of the class are separate
    /// entries.
    /// </summary>
    public const string caption_option_time_present_result_as_humaneKey = "caption_option_time_present_result_as_humane";
    private static TranslationUnit _caption_option_time_present_result_as_humane;
    public static TranslationUnit caption_option_time_present_result_as_humane
    {
      get
      {
        if (_caption_option_time_present_result_as_humane == null) _caption_option_time_present_result_as_humane = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_time_present_result_as_humaneKey, false);
        return _caption_option_time_present_result_as_humane;
      }
    }

    /// <summary>
    /// The time separator set begins here with colon, culture, custom and fixed, matching the date
    /// set in shape.
    /// </summary>
    public const string caption_option_time_separator_type_colonKey = "caption_option_time_separator_type_colon";
    private static TranslationUnit _caption_option_time_separator_type_colon;
    public static TranslationUnit caption_option_time_separator_type_colon
    {
      get
      {
        if (_caption_option_time_separator_type_colon == null) _caption_option_time_separator_type_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_time_separator_type_colonKey, false);
        return _caption_option_time_separator_type_colon;
      }
    }

    /// <summary>
    /// The culture entry of the time separator set.
    /// </summary>
    public const string caption_option_time_separator_type_cultureKey = "caption_option_time_separator_type_culture";
    private static TranslationUnit _caption_option_time_separator_type_culture;
    public static TranslationUnit caption_option_time_separator_type_culture
    {
      get
      {
        if (_caption_option_time_separator_type_culture == null) _caption_option_time_separator_type_culture = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_time_separator_type_cultureKey, false);
        return _caption_option_time_separator_type_culture;
      }
    }

    /// <summary>
    /// The custom entry of the time separator set; separate from
    /// caption_option_custom_time_separator_colon.
    /// </summary>
    public const string caption_option_time_separator_type_customKey = "caption_option_time_separator_type_custom";
    private static TranslationUnit _caption_option_time_separator_type_custom;
    public static TranslationUnit caption_option_time_separator_type_custom
    {
      get
      {
        if (_caption_option_time_separator_type_custom == null) _caption_option_time_separator_type_custom = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_time_separator_type_customKey, false);
        return _caption_option_time_separator_type_custom;
      }
    }

    /// <summary>
    /// The fixed entry, last of the time separator set.
    /// </summary>
    public const string caption_option_time_separator_type_fixedKey = "caption_option_time_separator_type_fixed";
    private static TranslationUnit _caption_option_time_separator_type_fixed;
    public static TranslationUnit caption_option_time_separator_type_fixed
    {
      get
      {
        if (_caption_option_time_separator_type_fixed == null) _caption_option_time_separator_type_fixed = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_time_separator_type_fixedKey, false);
        return _caption_option_time_separator_type_fixed;
      }
    }

    /// <summary>
    /// The track history option key, built with false on first read.
    /// </summary>
    public const string caption_option_track_historyKey = "caption_option_track_history";
    private static TranslationUnit _caption_option_track_history;
    public static TranslationUnit caption_option_track_history
    {
      get
      {
        if (_caption_option_track_history == null) _caption_option_track_history = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_track_historyKey, false);
        return _caption_option_track_history;
      }
    }

    /// <summary>
    /// The typing removes result key; compare the two backspace keys above, which are separate
    /// entries.
    /// </summary>
    public const string caption_option_typing_removes_resultKey = "caption_option_typing_removes_result";
    private static TranslationUnit _caption_option_typing_removes_result;
    public static TranslationUnit caption_option_typing_removes_result
    {
      get
      {
        if (_caption_option_typing_removes_result == null) _caption_option_typing_removes_result = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_typing_removes_resultKey, false);
        return _caption_option_typing_removes_result;
      }
    }

    /// <summary>
    /// The first of three use keys: complex numbers, C style assignments and ternary logic.
    /// </summary>
    public const string caption_option_use_complex_numbersKey = "caption_option_use_complex_numbers";
    private static TranslationUnit _caption_option_use_complex_numbers;
    public static TranslationUnit caption_option_use_complex_numbers
    {
      get
      {
        if (_caption_option_use_complex_numbers == null) _caption_option_use_complex_numbers = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_use_complex_numbersKey, false);
        return _caption_option_use_complex_numbers;
      }
    }

    /// <summary>
    /// The key text spells cstyle as one word; the constant text is what the file must contain.
    /// </summary>
    public const string caption_option_use_cstyle_assignmentsKey = "caption_option_use_cstyle_assignments";
    private static TranslationUnit _caption_option_use_cstyle_assignments;
    public static TranslationUnit caption_option_use_cstyle_assignments
    {
      get
      {
        if (_caption_option_use_cstyle_assignments == null) _caption_option_use_cstyle_assignments = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_use_cstyle_assignmentsKey, false);
        return _caption_option_use_cstyle_assignments;
      }
    }

    /// <summary>
    /// The use ternary logic key, last of the three use keys.
    /// </summary>
    public const string caption_option_use_ternary_logicKey = "caption_option_use_ternary_logic";
    private static TranslationUnit _caption_option_use_ternary_logic;
    public static TranslationUnit caption_option_use_ternary_logic
    {
      get
      {
        if (_caption_option_use_ternary_logic == null) _caption_option_use_ternary_logic = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_use_ternary_logicKey, false);
        return _caption_option_use_ternary_logic;
      }
    }

    /// <summary>
    /// The caption_option_value keys start here; always_taskbar and always_tray differ only in the
    /// last word.
    /// </summary>
    public const string caption_option_value_always_taskbarKey = "caption_option_value_always_taskbar";
    private static TranslationUnit _caption_option_value_always_taskbar;
    public static TranslationUnit caption_option_value_always_taskbar
    {
      get
      {
        if (_caption_option_value_always_taskbar == null) _caption_option_value_always_taskbar = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_value_always_taskbarKey, false);
        return _caption_option_value_always_taskbar;
      }
    }

    /// <summary>
    /// The always tray key; independent of the always taskbar key above.
    /// </summary>
    public const string caption_option_value_always_trayKey = "caption_option_value_always_tray";
    private static TranslationUnit _caption_option_value_always_tray;
    public static TranslationUnit caption_option_value_always_tray
    {
      get
      {
        if (_caption_option_value_always_tray == null) _caption_option_value_always_tray = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_value_always_trayKey, false);
        return _caption_option_value_always_tray;
      }
    }

    /// <summary>
    /// The value format keys are clipboard, general and reuse; each is its own entry.
    /// </summary>
    public const string caption_option_value_format_clipboardKey = "caption_option_value_format_clipboard";
    private static TranslationUnit _caption_option_value_format_clipboard;
    public static TranslationUnit caption_option_value_format_clipboard
    {
      get
      {
        if (_caption_option_value_format_clipboard == null) _caption_option_value_format_clipboard = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_value_format_clipboardKey, false);
        return _caption_option_value_format_clipboard;
      }
    }

    /// <summary>
    /// The general value format key, built with false.
    /// </summary>
    public const string caption_option_value_format_generalKey = "caption_option_value_format_general";
    private static TranslationUnit _caption_option_value_format_general;
    public static TranslationUnit caption_option_value_format_general
    {
      get
      {
        if (_caption_option_value_format_general == null) _caption_option_value_format_general = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_value_format_generalKey, false);
        return _caption_option_value_format_general;
      }
    }

    /// <summary>
    /// The reuse value format key; separate from caption_tip_reuse further down.
    /// </summary>
    public const string caption_option_value_format_reuseKey = "caption_option_value_format_reuse";
    private static TranslationUnit _caption_option_value_format_reuse;
    public static TranslationUnit caption_option_value_format_reuse
    {
      get
      {
        if (_caption_option_value_format_reuse == null) _caption_option_value_format_reuse = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_value_format_reuseKey, false);
        return _caption_option_value_format_reuse;
      }
    }

    /// <summary>
    /// The minimize to tray key, last of the caption_option keys.
    /// </summary>
    public const string caption_option_value_minimize_to_trayKey = "caption_option_value_minimize_to_tray";
    private static TranslationUnit _caption_option_value_minimize_to_tray;
    public static TranslationUnit caption_option_value_minimize_to_tray
    {
      get
      {
        if (_caption_option_value_minimize_to_tray == null) _caption_option_value_minimize_to_tray = new TranslationUnit(TranslationManager, _translationConfiguration, caption_option_value_minimize_to_trayKey, false);
        return _caption_option_value_minimize_to_tray;
      }
    }

    /// <summary>
    /// The first of the caption_result_format keys, whose names mostly end in _short.
    /// </summary>
    public const string caption_result_format_bin_shortKey = "caption_result_format_bin_short";
    private static TranslationUnit _caption_result_format_bin_short;
    public static TranslationUnit caption_result_format_bin_short
    {
      get
      {
        if (_caption_result_format_bin_short == null) _caption_result_format_bin_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_bin_shortKey, false);
        return _caption_result_format_bin_short;
      }
    }

    /// <summary>
    /// The decimal short result format key; separate from caption_format_decimal above.
    /// </summary>
    public const string caption_result_format_decimal_shortKey = "caption_result_format_decimal_short";
    private static TranslationUnit _caption_result_format_decimal_short;
    public static TranslationUnit caption_result_format_decimal_short
    {
      get
      {
        if (_caption_result_format_decimal_short == null) _caption_result_format_decimal_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_decimal_shortKey, false);
        return _caption_result_format_decimal_short;
      }
    }

    /// <summary>
    /// The fixed-format keys run from 0 to 6, and each has a "_short" companion. The digit is only
    /// part of the key string; nothing here parses it.
    /// </summary>
    public const string caption_result_format_fixed0Key = "caption_result_format_fixed0";
    private static TranslationUnit _caption_result_format_fixed0;
    public static TranslationUnit caption_result_format_fixed0
    {
      get
      {
        // First read of caption_result_format_fixed0 stores a unit built with false; its _short
        // companion below stays null until read.
        if (_caption_result_format_fixed0 == null) _caption_result_format_fixed0 = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed0Key, false);
        return _caption_result_format_fixed0;
      }
    }

    /// <summary>
    /// The short form of fixed0; its getter reads only caption_result_format_fixed0_shortKey.
    /// </summary>
    public const string caption_result_format_fixed0_shortKey = "caption_result_format_fixed0_short";
    private static TranslationUnit _caption_result_format_fixed0_short;
    public static TranslationUnit caption_result_format_fixed0_short
    {
      get
      {
        if (_caption_result_format_fixed0_short == null) _caption_result_format_fixed0_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed0_shortKey, false);
        return _caption_result_format_fixed0_short;
      }
    }

    /// <summary>
    /// Digit 1 of the fixed keys; built with false on first read.
    /// </summary>
    public const string caption_result_format_fixed1Key = "caption_result_format_fixed1";
    private static TranslationUnit _caption_result_format_fixed1;
    public static TranslationUnit caption_result_format_fixed1
    {
      get
      {
        if (_caption_result_format_fixed1 == null) _caption_result_format_fixed1 = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed1Key, false);
        return _caption_result_format_fixed1;
      }
    }

    /// <summary>
    /// The short form of fixed1, with its own field.
    /// </summary>
    public const string caption_result_format_fixed1_shortKey = "caption_result_format_fixed1_short";
    private static TranslationUnit _caption_result_format_fixed1_short;
    public static TranslationUnit caption_result_format_fixed1_short
    {
      get
      {
        if (_caption_result_format_fixed1_short == null) _caption_result_format_fixed1_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed1_shortKey, false);
        return _caption_result_format_fixed1_short;
      }
    }

    /// <summary>
    /// Digit 2 of the fixed keys.
    /// </summary>
    public const string caption_result_format_fixed2Key = "caption_result_format_fixed2";
    private static TranslationUnit _caption_result_format_fixed2;
    public static TranslationUnit caption_result_format_fixed2
    {
      get
      {
        if (_caption_result_format_fixed2 == null) _caption_result_format_fixed2 = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed2Key, false);
        return _caption_result_format_fixed2;
      }
    }

    /// <summary>
    /// The short form of fixed2; independent of the full fixed2 key.
    /// </summary>
    public const string caption_result_format_fixed2_shortKey = "caption_result_format_fixed2_short";
    private static TranslationUnit _caption_result_format_fixed2_short;
    public static TranslationUnit caption_result_format_fixed2_short
    {
      get
      {
        if (_caption_result_format_fixed2_short == null) _caption_result_format_fixed2_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed2_shortKey, false);
        return _caption_result_format_fixed2_short;
      }
    }

    /// <summary>
    /// Digit 3 of the fixed keys.
    /// </summary>
    public const string caption_result_format_fixed3Key = "caption_result_format_fixed3";
    private static TranslationUnit _caption_result_format_fixed3;
    public static TranslationUnit caption_result_format_fixed3
    {
      get
      {
        if (_caption_result_format_fixed3 == null) _caption_result_format_fixed3 = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed3Key, false);
        return _caption_result_format_fixed3;
      }
    }

    /// <summary>
    /// The short form of fixed3.
    /// </summary>
    public const string caption_result_format_fixed3_shortKey = "caption_result_format_fixed3_short";
    private static TranslationUnit _caption_result_format_fixed3_short;
    public static TranslationUnit caption_result_format_fixed3_short
    {
      get
      {
        if (_caption_result_format_fixed3_short == null) _caption_result_format_fixed3_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed3_shortKey, false);
        return _caption_result_format_fixed3_short;
      }
    }

    /// <summary>
    /// Digit 4 of the fixed keys.
    /// </summary>
    public const string caption_result_format_fixed4Key = "caption_result_format_fixed4";
    private static TranslationUnit _caption_result_format_fixed4;
    public static TranslationUnit caption_result_format_fixed4
    {
      get
      {
        if (_caption_result_format_fixed4 == null) _caption_result_format_fixed4 = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed4Key, false);
        return _caption_result_format_fixed4;
      }
    }

    /// <summary>
    /// The short form of fixed4.
    /// </summary>
    public const string caption_result_format_fixed4_shortKey = "caption_result_format_fixed4_short";
    private static TranslationUnit _caption_result_format_fixed4_short;
    public static TranslationUnit caption_result_format_fixed4_short
    {
      get
      {
        if (_caption_result_format_fixed4_short == null) _caption_result_format_fixed4_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed4_shortKey, false);
        return _caption_result_format_fixed4_short;
      }
    }

    /// <summary>
    /// Digit 5 of the fixed keys.
    /// </summary>
    public const string caption_result_format_fixed5Key = "caption_result_format_fixed5";
    private static TranslationUnit _caption_result_format_fixed5;
    public static TranslationUnit caption_result_format_fixed5
    {
      get
      {
        if (_caption_result_format_fixed5 == null) _caption_result_format_fixed5 = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed5Key, false);
        return _caption_result_format_fixed5;
      }
    }

    /// <summary>
    /// The short form of fixed5.
    /// </summary>
    public const string caption_result_format_fixed5_shortKey = "caption_result_format_fixed5_short";
    private static TranslationUnit _caption_result_format_fixed5_short;
    public static TranslationUnit caption_result_format_fixed5_short
    {
      get
      {
        if (_caption_result_format_fixed5_short == null) _caption_result_format_fixed5_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed5_shortKey, false);
        return _caption_result_format_fixed5_short;
      }
    }

    /// <summary>
    /// Digit 6, the last of the numbered fixed keys.
    /// </summary>
    public const string caption_result_format_fixed6Key = "caption_result_format_fixed6";
    private static TranslationUnit _caption_result_format_fixed6;
    public static TranslationUnit caption_result_format_fixed6
    {
      get
      {
        if (_caption_result_format_fixed6 == null) _caption_result_format_fixed6 = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed6Key, false);
        return _caption_result_format_fixed6;
      }
    }

    /// <summary>
    /// The short form of fixed6; after this pair, all fourteen numbered fixed keys have been
    /// declared.
    /// </summary>
    public const string caption_result_format_fixed6_shortKey = "caption_result_format_fixed6_short";
    private static TranslationUnit _caption_result_format_fixed6_short;
    public static TranslationUnit caption_result_format_fixed6_short
    {
      get
      {
        if (_caption_result_format_fixed6_short == null) _caption_result_format_fixed6_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed6_shortKey, false);
        return _caption_result_format_fixed6_short;
      }
    }

    /// <summary>
    /// This key is separate from the numbered fixed variants and from their "_short" forms.
    /// </summary>
    public const string caption_result_format_fixed_shortKey = "caption_result_format_fixed_short";
    private static TranslationUnit _caption_result_format_fixed_short;
    public static TranslationUnit caption_result_format_fixed_short
    {
      get
      {
        // First read builds the unit for caption_result_format_fixed_short with false; no numbered
        // fixed unit is built by this read.
        if (_caption_result_format_fixed_short == null) _caption_result_format_fixed_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_fixed_shortKey, false);
        return _caption_result_format_fixed_short;
      }
    }

    /// <summary>
    /// The hex short result format key; separate from caption_format_hex.
    /// </summary>
    public const string caption_result_format_hex_shortKey = "caption_result_format_hex_short";
    private static TranslationUnit _caption_result_format_hex_short;
    public static TranslationUnit caption_result_format_hex_short
    {
      get
      {
        if (_caption_result_format_hex_short == null) _caption_result_format_hex_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_hex_shortKey, false);
        return _caption_result_format_hex_short;
      }
    }

    /// <summary>
    /// The octal short key; its text uses oct, not octal, so it differs from caption_format_octal.
    /// </summary>
    public const string caption_result_format_oct_shortKey = "caption_result_format_oct_short";
    private static TranslationUnit _caption_result_format_oct_short;
    public static TranslationUnit caption_result_format_oct_short
    {
      get
      {
        if (_caption_result_format_oct_short == null) _caption_result_format_oct_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_result_format_oct_shortKey, false);
        return _caption_result_format_oct_short;
      }
    }

    /// <summary>
    /// The search key ending in colon, built with false.
    /// </summary>
    public const string caption_search_colonKey = "caption_search_colon";
    private static TranslationUnit _caption_search_colon;
    public static TranslationUnit caption_search_colon
    {
      get
      {
        if (_caption_search_colon == null) _caption_search_colon = new TranslationUnit(TranslationManager, _translationConfiguration, caption_search_colonKey, false);
        return _caption_search_colon;
      }
    }

    /// <summary>
    /// The selected layout keys come as five names, financial, programmers, scientific, simple and
    /// statistics, each in a full and a _short form.
    /// </summary>
    public const string caption_selected_layout_financialKey = "caption_selected_layout_financial";
    private static TranslationUnit _caption_selected_layout_financial;
    public static TranslationUnit caption_selected_layout_financial
    {
      get
      {
        if (_caption_selected_layout_financial == null) _caption_selected_layout_financial = new TranslationUnit(TranslationManager, _translationConfiguration, caption_selected_layout_financialKey, false);
        return _caption_selected_layout_financial;
      }
    }

    /// <summary>
    /// The short form of the financial layout key.
    /// </summary>
    public const string caption_selected_layout_financial_shortKey = "caption_selected_layout_financial_short";
    private static TranslationUnit _caption_selected_layout_financial_short;
    public static TranslationUnit caption_selected_layout_financial_short
    {
      get
      {
        if (_caption_selected_layout_financial_short == null) _caption_selected_layout_financial_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_selected_layout_financial_shortKey, false);
        return _caption_selected_layout_financial_short;
      }
    }

    /// <summary>
    /// The programmers layout key; its short form follows.
    /// </summary>
    public const string caption_selected_layout_programmersKey = "caption_selected_layout_programmers";
    private static TranslationUnit _caption_selected_layout_programmers;
    public static TranslationUnit caption_selected_layout_programmers
    {
      get
      {
        if (_caption_selected_layout_programmers == null) _caption_selected_layout_programmers = new TranslationUnit(TranslationManager, _translationConfiguration, caption_selected_layout_programmersKey, false);
        return _caption_selected_layout_programmers;
      }
    }

    /// <summary>
    /// The short form of the programmers layout key.
    /// </summary>
    public const string caption_selected_layout_programmers_shortKey = "caption_selected_layout_programmers_short";
    private static TranslationUnit _caption_selected_layout_programmers_short;
    public static TranslationUnit caption_selected_layout_programmers_short
    {
      get
      {
        if (_caption_selected_layout_programmers_short == null) _caption_selected_layout_programmers_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_selected_layout_programmers_shortKey, false);
        return _caption_selected_layout_programmers_short;
      }
    }

    /// <summary>
    /// The scientific layout key.
    /// </summary>
    public const string caption_selected_layout_scientificKey = "caption_selected_layout_scientific";
    private static TranslationUnit _caption_selected_layout_scientific;
    public static TranslationUnit caption_selected_layout_scientific
    {
      get
      {
        if (_caption_selected_layout_scientific == null) _caption_selected_layout_scientific = new TranslationUnit(TranslationManager, _translationConfiguration, caption_selected_layout_scientificKey, false);
        return _caption_selected_layout_scientific;
      }
    }

    /// <summary>
    /// The short form of the scientific layout key.
    /// </summary>
    public const string caption_selected_layout_scientific_shortKey = "caption_selected_layout_scientific_short";
    private static TranslationUnit _caption_selected_layout_scientific_short;
    public static TranslationUnit caption_selected_layout_scientific_short
    {
      get
      {
        if (_caption_selected_layout_scientific_short == null) _caption_selected_layout_scientific_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_selected_layout_scientific_shortKey, false);
        return _caption_selected_layout_scientific_short;
      }
    }

    /// <summary>
    /// The simple layout key.
    /// </summary>
    public const string caption_selected_layout_simpleKey = "caption_selected_layout_simple";
    private static TranslationUnit _caption_selected_layout_simple;
    public static TranslationUnit caption_selected_layout_simple
    {
      get
      {
        if (_caption_selected_layout_simple == null) _caption_selected_layout_simple = new TranslationUnit(TranslationManager, _translationConfiguration, caption_selected_layout_simpleKey, false);
        return _caption_selected_layout_simple;
      }
    }

    /// <summary>
    /// The short form of the simple layout key.
    /// </summary>
    public const string caption_selected_layout_simple_shortKey = "caption_selected_layout_simple_short";
    private static TranslationUnit _caption_selected_layout_simple_short;
    public static TranslationUnit caption_selected_layout_simple_short
    {
      get
      {
        if (_caption_selected_layout_simple_short == null) _caption_selected_layout_simple_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_selected_layout_simple_shortKey, false);
        return _caption_selected_layout_simple_short;
      }
    }

    /// <summary>
    /// The statistics layout key, last of the five layout names.
    /// </summary>
    public const string caption_selected_layout_statisticsKey = "caption_selected_layout_statistics";
    private static TranslationUnit _caption_selected_layout_statistics;
    public static TranslationUnit caption_selected_layout_statistics
    {
      get
      {
        if (_caption_selected_layout_statistics == null) _caption_selected_layout_statistics = new TranslationUnit(TranslationManager, _translationConfiguration, caption_selected_layout_statisticsKey, false);
        return _caption_selected_layout_statistics;
      }
    }

    /// <summary>
    /// The short form of the statistics layout key, closing the layout pairs.
    /// </summary>
    public const string caption_selected_layout_statistics_shortKey = "caption_selected_layout_statistics_short";
    private static TranslationUnit _caption_selected_layout_statistics_short;
    public static TranslationUnit caption_selected_layout_statistics_short
    {
      get
      {
        if (_caption_selected_layout_statistics_short == null) _caption_selected_layout_statistics_short = new TranslationUnit(TranslationManager, _translationConfiguration, caption_selected_layout_statistics_shortKey, false);
        return _caption_selected_layout_statistics_short;
      }
    }

    /// <summary>
    /// The plain settings caption; distinct from caption_menu_settings, caption_side_menu_settings
    /// and caption_tray_menu_settings.
    /// </summary>
    public const string caption_settingsKey = "caption_settings";
    private static TranslationUnit _caption_settings;
    public static TranslationUnit caption_settings
    {
      get
      {
        if (_caption_settings == null) _caption_settings = new TranslationUnit(TranslationManager, _translationConfiguration, caption_settingsKey, false);
        return _caption_settings;
      }
    }

    /// <summary>
    /// The side menu custom functions key; one of the four custom functions keys, each with its own
    /// unit.
    /// </summary>
    public const string caption_side_menu_custom_functionsKey = "caption_side_menu_custom_functions";
    private static TranslationUnit _caption_side_menu_custom_functions;
    public static TranslationUnit caption_side_menu_custom_functions
    {
      get
      {
        if (_caption_side_menu_custom_functions == null) _caption_side_menu_custom_functions = new TranslationUnit(TranslationManager, _translationConfiguration, caption_side_menu_custom_functionsKey, false);
        return _caption_side_menu_custom_functions;
      }
    }

    /// <summary>
    /// The side menu exit key; separate from caption_menu_exit.
    /// </summary>
    public const string caption_side_menu_exitKey = "caption_side_menu_exit";
    private static TranslationUnit _caption_side_menu_exit;
    public static TranslationUnit caption_side_menu_exit
    {
      get
      {
        if (_caption_side_menu_exit == null) _caption_side_menu_exit = new TranslationUnit(TranslationManager, _translationConfiguration, caption_side_menu_exitKey, false);
        return _caption_side_menu_exit;
      }
    }

    /// <summary>
    /// The side menu help key; separate from caption_menu_help.
    /// </summary>
    public const string caption_side_menu_helpKey = "caption_side_menu_help";
    private static TranslationUnit _caption_side_menu_help;
    public static TranslationUnit caption_side_menu_help
    {
      get
      {
        if (_caption_side_menu_help == null) _caption_side_menu_help = new TranslationUnit(TranslationManager, _translationConfiguration, caption_side_menu_helpKey, false);
        return _caption_side_menu_help;
      }
    }

    /// <summary>
    /// The side menu settings key.
    /// </summary>
    public const string caption_side_menu_settingsKey = "caption_side_menu_settings";
    private static TranslationUnit _caption_side_menu_settings;
    public static TranslationUnit caption_side_menu_settings
    {
      get
      {
        if (_caption_side_menu_settings == null) _caption_side_menu_settings = new TranslationUnit(TranslationManager, _translationConfiguration, caption_side_menu_settingsKey, false);
        return _caption_side_menu_settings;
      }
    }

    /// <summary>
    /// The side menu website key, last of the side menu group, built with false.
    /// </summary>
    public const string caption_side_menu_websiteKey = "caption_side_menu_website";
    private static TranslationUnit _caption_side_menu_website;
    public static TranslationUnit caption_side_menu_website
    {
      get
      {
        if (_caption_side_menu_website == null) _caption_side_menu_website = new TranslationUnit(TranslationManager, _translationConfiguration, caption_side_menu_websiteKey, false);
        return _caption_side_menu_website;
      }
    }

    /// <summary>
    /// Passes true as the last argument.
    /// </summary>
    public const string caption_skip_this_versionKey = "caption_skip_this_version";
    private static TranslationUnit _caption_skip_this_version;
    public static TranslationUnit caption_skip_this_version
    {
      get
      {
        // First read stores a unit for caption_skip_this_version built with true; no other caption
        // outside the menu, about, version and option keys noted above passes true.
        if (_caption_skip_this_version == null) _caption_skip_this_version = new TranslationUnit(TranslationManager, _translationConfiguration, caption_skip_this_versionKey, true);
        return _caption_skip_this_version;
      }
    }

    /// <summary>
    /// The caption_tab keys start here; each tab caption is its own entry built with false.
    /// </summary>
    public const string caption_tab_calculationKey = "caption_tab_calculation";
    private static TranslationUnit _caption_tab_calculation;
    public static TranslationUnit caption_tab_calculation
    {
      get
      {
        if (_caption_tab_calculation == null) _caption_tab_calculation = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tab_calculationKey, false);
        return _caption_tab_calculation;
      }
    }

    /// <summary>
    /// The tab custom functions key, one of the four custom functions keys.
    /// </summary>
    public const string caption_tab_custom_functionsKey = "caption_tab_custom_functions";
    private static TranslationUnit _caption_tab_custom_functions;
    public static TranslationUnit caption_tab_custom_functions
    {
      get
      {
        if (_caption_tab_custom_functions == null) _caption_tab_custom_functions = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tab_custom_functionsKey, false);
        return _caption_tab_custom_functions;
      }
    }

    /// <summary>
    /// The formats tab key.
    /// </summary>
    public const string caption_tab_formatsKey = "caption_tab_formats";
    private static TranslationUnit _caption_tab_formats;
    public static TranslationUnit caption_tab_formats
    {
      get
      {
        if (_caption_tab_formats == null) _caption_tab_formats = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tab_formatsKey, false);
        return _caption_tab_formats;
      }
    }

    /// <summary>
    /// The functions tab key; distinct from caption_tab_custom_functions.
    /// </summary>
    public const string caption_tab_functionsKey = "caption_tab_functions";
    private static TranslationUnit _caption_tab_functions;
    public static TranslationUnit caption_tab_functions
    {
      get
      {
        if (_caption_tab_functions == null) _caption_tab_functions = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tab_functionsKey, false);
        return _caption_tab_functions;
      }
    }

    /// <summary>
    /// The general tab key; separate from caption_option_value_format_general.
    /// </summary>
    public const string caption_tab_generalKey = "caption_tab_general";
    private static TranslationUnit _caption_tab_general;
    public static TranslationUnit caption_tab_general
    {
      get
      {
        if (_caption_tab_general == null) _caption_tab_general = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tab_generalKey, false);
        return _caption_tab_general;
      }
    }

    /// <summary>
    /// The history tab key.
    /// </summary>
    public const string caption_tab_historyKey = "caption_tab_history";
    private static TranslationUnit _caption_tab_history;
    public static TranslationUnit caption_tab_history
    {
      get
      {
        if (_caption_tab_history == null) _caption_tab_history = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tab_historyKey, false);
        return _caption_tab_history;
      }
    }

    /// <summary>
    /// The interface tab key.
    /// </summary>
    public const string caption_tab_interfaceKey = "caption_tab_interface";
    private static TranslationUnit _caption_tab_interface;
    public static TranslationUnit caption_tab_interface
    {
      get
      {
        if (_caption_tab_interface == null) _caption_tab_interface = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tab_interfaceKey, false);
        return _caption_tab_interface;
      }
    }

    /// <summary>
    /// The keys tab key; the word keys is part of the key text and has no link to the Key suffix of
    /// the constant.
    /// </summary>
    public const string caption_tab_keysKey = "caption_tab_keys";
    private static TranslationUnit _caption_tab_keys;
    public static TranslationUnit caption_tab_keys
    {
      get
      {
        if (_caption_tab_keys == null) _caption_tab_keys = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tab_keysKey, false);
        return _caption_tab_keys;
      }
    }

    /// <summary>
    /// The memory tab key, last of the tab captions.
    /// </summary>
    public const string caption_tab_memoryKey = "caption_tab_memory";
    private static TranslationUnit _caption_tab_memory;
    public static TranslationUnit caption_tab_memory
    {
      get
      {
        if (_caption_tab_memory == null) _caption_tab_memory = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tab_memoryKey, false);
        return _caption_tab_memory;
      }
    }

    /// <summary>
    /// The caption_tip keys start here; each tip is a separate entry built with false.
    /// </summary>
    public const string caption_tip_add_to_memoryKey = "caption_tip_add_to_memory";
    private static TranslationUnit _caption_tip_add_to_memory;
    public static TranslationUnit caption_tip_add_to_memory
    {
      get
      {
        if (_caption_tip_add_to_memory == null) _caption_tip_add_to_memory = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_add_to_memoryKey, false);
        return _caption_tip_add_to_memory;
      }
    }

    /// <summary>
    /// The auto copy after calc tip key; calc is written in that short form in the key text.
    /// </summary>
    public const string caption_tip_auto_copy_after_calcKey = "caption_tip_auto_copy_after_calc";
    private static TranslationUnit _caption_tip_auto_copy_after_calc;
    public static TranslationUnit caption_tip_auto_copy_after_calc
    {
      get
      {
        if (_caption_tip_auto_copy_after_calc == null) _caption_tip_auto_copy_after_calc = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_auto_copy_after_calcKey, false);
        return _caption_tip_auto_copy_after_calc;
      }
    }

    /// <summary>
    /// The clear editor tip key; separate from caption_option_escape_clears_editor.
    /// </summary>
    public const string caption_tip_clear_editorKey = "caption_tip_clear_editor";
    private static TranslationUnit _caption_tip_clear_editor;
    public static TranslationUnit caption_tip_clear_editor
    {
      get
      {
        if (_caption_tip_clear_editor == null) _caption_tip_clear_editor = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_clear_editorKey, false);
        return _caption_tip_clear_editor;
      }
    }

    /// <summary>
    /// The clear memory tip key.
    /// </summary>
    public const string caption_tip_clear_memoryKey = "caption_tip_clear_memory";
    private static TranslationUnit _caption_tip_clear_memory;
    public static TranslationUnit caption_tip_clear_memory
    {
      get
      {
        if (_caption_tip_clear_memory == null) _caption_tip_clear_memory = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_clear_memoryKey, false);
        return _caption_tip_clear_memory;
      }
    }

    /// <summary>
    /// caption_tip_copy is a key of its own and the stem of caption_tip_copy_to_clipboard below.
    /// </summary>
    public const string caption_tip_copyKey = "caption_tip_copy";
    private static TranslationUnit _caption_tip_copy;
    public static TranslationUnit caption_tip_copy
    {
      get
      {
        if (_caption_tip_copy == null) _caption_tip_copy = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_copyKey, false);
        return _caption_tip_copy;
      }
    }

    /// <summary>
    /// The copy to clipboard tip key; reading it does not build caption_tip_copy.
    /// </summary>
    public const string caption_tip_copy_to_clipboardKey = "caption_tip_copy_to_clipboard";
    private static TranslationUnit _caption_tip_copy_to_clipboard;
    public static TranslationUnit caption_tip_copy_to_clipboard
    {
      get
      {
        if (_caption_tip_copy_to_clipboard == null) _caption_tip_copy_to_clipboard = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_copy_to_clipboardKey, false);
        return _caption_tip_copy_to_clipboard;
      }
    }

    /// <summary>
    /// The evaluate expression tip key.
    /// </summary>
    public const string caption_tip_evaluate_expressionKey = "caption_tip_evaluate_expression";
    private static TranslationUnit _caption_tip_evaluate_expression;
    public static TranslationUnit caption_tip_evaluate_expression
    {
      get
      {
        if (_caption_tip_evaluate_expression == null) _caption_tip_evaluate_expression = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_evaluate_expressionKey, false);
        return _caption_tip_evaluate_expression;
      }
    }

    /// <summary>
    /// The function info tip key; the function insert key below is separate.
    /// </summary>
    public const string caption_tip_function_infoKey = "caption_tip_function_info";
    private static TranslationUnit _caption_tip_function_info;
    public static TranslationUnit caption_tip_function_info
    {
      get
      {
        if (_caption_tip_function_info == null) _caption_tip_function_info = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_function_infoKey, false);
        return _caption_tip_function_info;
      }
    }

    /// <summary>
    /// The function insert tip key; distinct from caption_tip_insert.
    /// </summary>
    public const string caption_tip_function_insertKey = "caption_tip_function_insert";
    private static TranslationUnit _caption_tip_function_insert;
    public static TranslationUnit caption_tip_function_insert
    {
      get
      {
        if (_caption_tip_function_insert == null) _caption_tip_function_insert = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_function_insertKey, false);
        return _caption_tip_function_insert;
      }
    }

    /// <summary>
    /// caption_tip_insert is a key of its own and the stem of caption_tip_insert_memory.
    /// </summary>
    public const string caption_tip_insertKey = "caption_tip_insert";
    private static TranslationUnit _caption_tip_insert;
    public static TranslationUnit caption_tip_insert
    {
      get
      {
        if (_caption_tip_insert == null) _caption_tip_insert = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_insertKey, false);
        return _caption_tip_insert;
      }
    }

    /// <summary>
    /// The insert memory tip key.
    /// </summary>
    public const string caption_tip_insert_memoryKey = "caption_tip_insert_memory";
    private static TranslationUnit _caption_tip_insert_memory;
    public static TranslationUnit caption_tip_insert_memory
    {
      get
      {
        if (_caption_tip_insert_memory == null) _caption_tip_insert_memory = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_insert_memoryKey, false);
        return _caption_tip_insert_memory;
      }
    }

    /// <summary>
    /// The paste from clipboard tip key.
    /// </summary>
    public const string caption_tip_paste_from_clipboardKey = "caption_tip_paste_from_clipboard";
    private static TranslationUnit _caption_tip_paste_from_clipboard;
    public static TranslationUnit caption_tip_paste_from_clipboard
    {
      get
      {
        if (_caption_tip_paste_from_clipboard == null) _caption_tip_paste_from_clipboard = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_paste_from_clipboardKey, false);
        return _caption_tip_paste_from_clipboard;
      }
    }

    /// <summary>
    /// The reuse tip key; separate from caption_option_value_format_reuse.
    /// </summary>
    public const string caption_tip_reuseKey = "caption_tip_reuse";
    private static TranslationUnit _caption_tip_reuse;
    public static TranslationUnit caption_tip_reuse
    {
      get
      {
        if (_caption_tip_reuse == null) _caption_tip_reuse = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_reuseKey, false);
        return _caption_tip_reuse;
      }
    }

    /// <summary>
    /// The select layout tip key.
    /// </summary>
    public const string caption_tip_select_layoutKey = "caption_tip_select_layout";
    private static TranslationUnit _caption_tip_select_layout;
    public static TranslationUnit caption_tip_select_layout
    {
      get
      {
        if (_caption_tip_select_layout == null) _caption_tip_select_layout = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_select_layoutKey, false);
        return _caption_tip_select_layout;
      }
    }

    /// <summary>
    /// The set memory tip key.
    /// </summary>
    public const string caption_tip_set_memoryKey = "caption_tip_set_memory";
    private static TranslationUnit _caption_tip_set_memory;
    public static TranslationUnit caption_tip_set_memory
    {
      get
      {
        if (_caption_tip_set_memory == null) _caption_tip_set_memory = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_set_memoryKey, false);
        return _caption_tip_set_memory;
      }
    }

    /// <summary>
    /// The show hide history tip key; hide is part of the key text, so it does not match
    /// caption_option_show_history.
    /// </summary>
    public const string caption_tip_show_hide_historyKey = "caption_tip_show_hide_history";
    private static TranslationUnit _caption_tip_show_hide_history;
    public static TranslationUnit caption_tip_show_hide_history
    {
      get
      {
        if (_caption_tip_show_hide_history == null) _caption_tip_show_hide_history = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_show_hide_historyKey, false);
        return _caption_tip_show_hide_history;
      }
    }

    /// <summary>
    /// The show hide memory tip key.
    /// </summary>
    public const string caption_tip_show_hide_memoryKey = "caption_tip_show_hide_memory";
    private static TranslationUnit _caption_tip_show_hide_memory;
    public static TranslationUnit caption_tip_show_hide_memory
    {
      get
      {
        if (_caption_tip_show_hide_memory == null) _caption_tip_show_hide_memory = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_show_hide_memoryKey, false);
        return _caption_tip_show_hide_memory;
      }
    }

    /// <summary>
    /// The show settings tip key.
    /// </summary>
    public const string caption_tip_show_settingsKey = "caption_tip_show_settings";
    private static TranslationUnit _caption_tip_show_settings;
    public static TranslationUnit caption_tip_show_settings
    {
      get
      {
        if (_caption_tip_show_settings == null) _caption_tip_show_settings = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_show_settingsKey, false);
        return _caption_tip_show_settings;
      }
    }

    /// <summary>
    /// The subtract from memory tip key; compare caption_tip_add_to_memory, a separate entry.
    /// </summary>
    public const string caption_tip_subtract_from_memoryKey = "caption_tip_subtract_from_memory";
    private static TranslationUnit _caption_tip_subtract_from_memory;
    public static TranslationUnit caption_tip_subtract_from_memory
    {
      get
      {
        if (_caption_tip_subtract_from_memory == null) _caption_tip_subtract_from_memory = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_subtract_from_memoryKey, false);
        return _caption_tip_subtract_from_memory;
      }
    }

    /// <summary>
    /// The switch angle tip key.
    /// </summary>
    public const string caption_tip_switch_angleKey = "caption_tip_switch_angle";
    private static TranslationUnit _caption_tip_switch_angle;
    public static TranslationUnit caption_tip_switch_angle
    {
      get
      {
        if (_caption_tip_switch_angle == null) _caption_tip_switch_angle = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_switch_angleKey, false);
        return _caption_tip_switch_angle;
      }
    }

    /// <summary>
    /// The switch output format tip key, last of the tip group.
    /// </summary>
    public const string caption_tip_switch_output_formatKey = "caption_tip_switch_output_format";
    private static TranslationUnit _caption_tip_switch_output_format;
    public static TranslationUnit caption_tip_switch_output_format
    {
      get
      {
        if (_caption_tip_switch_output_format == null) _caption_tip_switch_output_format = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tip_switch_output_formatKey, false);
        return _caption_tip_switch_output_format;
      }
    }

    /// <summary>
    /// The caption_tray_menu keys are hide, quit, settings and show, all built with false.
    /// </summary>
    public const string caption_tray_menu_hideKey = "caption_tray_menu_hide";
    private static TranslationUnit _caption_tray_menu_hide;
    public static TranslationUnit caption_tray_menu_hide
    {
      get
      {
        if (_caption_tray_menu_hide == null) _caption_tray_menu_hide = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tray_menu_hideKey, false);
        return _caption_tray_menu_hide;
      }
    }

    /// <summary>
    /// The tray quit key; unlike caption_menu_quit_name, it passes false.
    /// </summary>
    public const string caption_tray_menu_quitKey = "caption_tray_menu_quit";
    private static TranslationUnit _caption_tray_menu_quit;
    public static TranslationUnit caption_tray_menu_quit
    {
      get
      {
        if (_caption_tray_menu_quit == null) _caption_tray_menu_quit = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tray_menu_quitKey, false);
        return _caption_tray_menu_quit;
      }
    }

    /// <summary>
    /// The tray settings key.
    /// </summary>
    public const string caption_tray_menu_settingsKey = "caption_tray_menu_settings";
    private static TranslationUnit _caption_tray_menu_settings;
    public static TranslationUnit caption_tray_menu_settings
    {
      get
      {
        if (_caption_tray_menu_settings == null) _caption_tray_menu_settings = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tray_menu_settingsKey, false);
        return _caption_tray_menu_settings;
      }
    }

    /// <summary>
    /// The tray show key, last of the tray menu group.
    /// </summary>
    public const string caption_tray_menu_showKey = "caption_tray_menu_show";
    private static TranslationUnit _caption_tray_menu_show;
    public static TranslationUnit caption_tray_menu_show
    {
      get
      {
        if (_caption_tray_menu_show == null) _caption_tray_menu_show = new TranslationUnit(TranslationManager, _translationConfiguration, caption_tray_menu_showKey, false);
        return _caption_tray_menu_show;
      }
    }

    /// <summary>
    /// The key keeps the spelling "capton" in both the constant and the property. Changing either
    /// one alone breaks the match with the translation file.
    /// </summary>
    public const string capton_text_copied_to_clipboardKey = "capton_text_copied_to_clipboard";
    private static TranslationUnit _capton_text_copied_to_clipboard;
    public static TranslationUnit capton_text_copied_to_clipboard
    {
      get
      {
        // First read stores a unit built with false under the key text exactly as the constant
        // spells it.
        if (_capton_text_copied_to_clipboard == null) _capton_text_copied_to_clipboard = new TranslationUnit(TranslationManager, _translationConfiguration, capton_text_copied_to_clipboardKey, false);
        return _capton_text_copied_to_clipboard;
      }
    }

    /// <summary>
    /// The humane date keys form two families, "indicator" and "period_indicators". Each key is
    /// looked up independently.
    /// </summary>
    public const string humane_date_indicator_daysKey = "humane_date_indicator_days";
    private static TranslationUnit _humane_date_indicator_days;
    public static TranslationUnit humane_date_indicator_days
    {
      get
      {
        // First read stores the unit for humane_date_indicator_days; the other indicator keys stay
        // unbuilt until read.
        if (_humane_date_indicator_days == null) _humane_date_indicator_days = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_indicator_daysKey, false);
        return _humane_date_indicator_days;
      }
    }

    /// <summary>
    /// The hours indicator key.
    /// </summary>
    public const string humane_date_indicator_hoursKey = "humane_date_indicator_hours";
    private static TranslationUnit _humane_date_indicator_hours;
    public static TranslationUnit humane_date_indicator_hours
    {
      get
      {
        if (_humane_date_indicator_hours == null) _humane_date_indicator_hours = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_indicator_hoursKey, false);
        return _humane_date_indicator_hours;
      }
    }

    /// <summary>
    /// The minutes indicator key.
    /// </summary>
    public const string humane_date_indicator_minutesKey = "humane_date_indicator_minutes";
    private static TranslationUnit _humane_date_indicator_minutes;
    public static TranslationUnit humane_date_indicator_minutes
    {
      get
      {
        if (_humane_date_indicator_minutes == null) _humane_date_indicator_minutes = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_indicator_minutesKey, false);
        return _humane_date_indicator_minutes;
      }
    }

    /// <summary>
    /// The msec indicator key; msec is written in that form in the key text.
    /// </summary>
    public const string humane_date_indicator_msecKey = "humane_date_indicator_msec";
    private static TranslationUnit _humane_date_indicator_msec;
    public static TranslationUnit humane_date_indicator_msec
    {
      get
      {
        if (_humane_date_indicator_msec == null) _humane_date_indicator_msec = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_indicator_msecKey, false);
        return _humane_date_indicator_msec;
      }
    }

    /// <summary>
    /// The seconds indicator key.
    /// </summary>
    public const string humane_date_indicator_secondsKey = "humane_date_indicator_seconds";
    private static TranslationUnit _humane_date_indicator_seconds;
    public static TranslationUnit humane_date_indicator_seconds
    {
      get
      {
        if (_humane_date_indicator_seconds == null) _humane_date_indicator_seconds = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_indicator_secondsKey, false);
        return _humane_date_indicator_seconds;
      }
    }

    /// <summary>
    /// The weeks indicator key, last of the indicator family.
    /// </summary>
    public const string humane_date_indicator_weeksKey = "humane_date_indicator_weeks";
    private static TranslationUnit _humane_date_indicator_weeks;
    public static TranslationUnit humane_date_indicator_weeks
    {
      get
      {
        if (_humane_date_indicator_weeks == null) _humane_date_indicator_weeks = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_indicator_weeksKey, false);
        return _humane_date_indicator_weeks;
      }
    }

    /// <summary>
    /// The period_indicators family starts here; its keys use singular words, unlike the plural
    /// indicator keys above.
    /// </summary>
    public const string humane_date_period_indicators_dayKey = "humane_date_period_indicators_day";
    private static TranslationUnit _humane_date_period_indicators_day;
    public static TranslationUnit humane_date_period_indicators_day
    {
      get
      {
        if (_humane_date_period_indicators_day == null) _humane_date_period_indicators_day = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_dayKey, false);
        return _humane_date_period_indicators_day;
      }
    }

    /// <summary>
    /// The future period indicator key; humane_date_period_indicators_past below is separate.
    /// </summary>
    public const string humane_date_period_indicators_futureKey = "humane_date_period_indicators_future";
    private static TranslationUnit _humane_date_period_indicators_future;
    public static TranslationUnit humane_date_period_indicators_future
    {
      get
      {
        if (_humane_date_period_indicators_future == null) _humane_date_period_indicators_future = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_futureKey, false);
        return _humane_date_period_indicators_future;
      }
    }

    /// <summary>
    /// The hour period indicator key; separate from humane_date_indicator_hours.
    /// </summary>
    public const string humane_date_period_indicators_hourKey = "humane_date_period_indicators_hour";
    private static TranslationUnit _humane_date_period_indicators_hour;
    public static TranslationUnit humane_date_period_indicators_hour
    {
      get
      {
        if (_humane_date_period_indicators_hour == null) _humane_date_period_indicators_hour = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_hourKey, false);
        return _humane_date_period_indicators_hour;
      }
    }

    /// <summary>
    /// The minute period indicator key.
    /// </summary>
    public const string humane_date_period_indicators_minuteKey = "humane_date_period_indicators_minute";
    private static TranslationUnit _humane_date_period_indicators_minute;
    public static TranslationUnit humane_date_period_indicators_minute
    {
      get
      {
        if (_humane_date_period_indicators_minute == null) _humane_date_period_indicators_minute = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_minuteKey, false);
        return _humane_date_period_indicators_minute;
      }
    }

    /// <summary>
    /// The month period indicator key; the indicator family has no month key.
    /// </summary>
    public const string humane_date_period_indicators_monthKey = "humane_date_period_indicators_month";
    private static TranslationUnit _humane_date_period_indicators_month;
    public static TranslationUnit humane_date_period_indicators_month
    {
      get
      {
        if (_humane_date_period_indicators_month == null) _humane_date_period_indicators_month = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_monthKey, false);
        return _humane_date_period_indicators_month;
      }
    }

    /// <summary>
    /// The msec period indicator key; separate from humane_date_indicator_msec.
    /// </summary>
    public const string humane_date_period_indicators_msecKey = "humane_date_period_indicators_msec";
    private static TranslationUnit _humane_date_period_indicators_msec;
    public static TranslationUnit humane_date_period_indicators_msec
    {
      get
      {
        if (_humane_date_period_indicators_msec == null) _humane_date_period_indicators_msec = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_msecKey, false);
        return _humane_date_period_indicators_msec;
      }
    }

    /// <summary>
    /// The now period indicator key.
    /// </summary>
    public const string humane_date_period_indicators_nowKey = "humane_date_period_indicators_now";
    private static TranslationUnit _humane_date_period_indicators_now;
    public static TranslationUnit humane_date_period_indicators_now
    {
      get
      {
        if (_humane_date_period_indicators_now == null) _humane_date_period_indicators_now = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_nowKey, false);
        return _humane_date_period_indicators_now;
      }
    }

    /// <summary>
    /// The past period indicator key.
    /// </summary>
    public const string humane_date_period_indicators_pastKey = "humane_date_period_indicators_past";
    private static TranslationUnit _humane_date_period_indicators_past;
    public static TranslationUnit humane_date_period_indicators_past
    {
      get
      {
        if (_humane_date_period_indicators_past == null) _humane_date_period_indicators_past = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_pastKey, false);
        return _humane_date_period_indicators_past;
      }
    }

    /// <summary>
    /// The second period indicator key.
    /// </summary>
    public const string humane_date_period_indicators_secondKey = "humane_date_period_indicators_second";
    private static TranslationUnit _humane_date_period_indicators_second;
    public static TranslationUnit humane_date_period_indicators_second
    {
      get
      {
        if (_humane_date_period_indicators_second == null) _humane_date_period_indicators_second = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_secondKey, false);
        return _humane_date_period_indicators_second;
      }
    }

    /// <summary>
    /// The today period indicator key; tomorrow and yesterday are separate keys.
    /// </summary>
    public const string humane_date_period_indicators_todayKey = "humane_date_period_indicators_today";
    private static TranslationUnit _humane_date_period_indicators_today;
    public static TranslationUnit humane_date_period_indicators_today
    {
      get
      {
        if (_humane_date_period_indicators_today == null) _humane_date_period_indicators_today = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_todayKey, false);
        return _humane_date_period_indicators_today;
      }
    }

    /// <summary>
    /// The tomorrow period indicator key.
    /// </summary>
    public const string humane_date_period_indicators_tomorrowKey = "humane_date_period_indicators_tomorrow";
    private static TranslationUnit _humane_date_period_indicators_tomorrow;
    public static TranslationUnit humane_date_period_indicators_tomorrow
    {
      get
      {
        if (_humane_date_period_indicators_tomorrow == null) _humane_date_period_indicators_tomorrow = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_tomorrowKey, false);
        return _humane_date_period_indicators_tomorrow;
      }
    }

    /// <summary>
    /// The week period indicator key.
    /// </summary>
    public const string humane_date_period_indicators_weekKey = "humane_date_period_indicators_week";
    private static TranslationUnit _humane_date_period_indicators_week;
    public static TranslationUnit humane_date_period_indicators_week
    {
      get
      {
        if (_humane_date_period_indicators_week == null) _humane_date_period_indicators_week = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_weekKey, false);
        return _humane_date_period_indicators_week;
      }
    }

    /// <summary>
    /// The year period indicator key.
    /// </summary>
    public const string humane_date_period_indicators_yearKey = "humane_date_period_indicators_year";
    private static TranslationUnit _humane_date_period_indicators_year;
    public static TranslationUnit humane_date_period_indicators_year
    {
      get
      {
        if (_humane_date_period_indicators_year == null) _humane_date_period_indicators_year = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_yearKey, false);
        return _humane_date_period_indicators_year;
      }
    }

    /// <summary>
    /// The yesterday period indicator key, last of the humane date keys.
    /// </summary>
    public const string humane_date_period_indicators_yesterdayKey = "humane_date_period_indicators_yesterday";
    private static TranslationUnit _humane_date_period_indicators_yesterday;
    public static TranslationUnit humane_date_period_indicators_yesterday
    {
      get
      {
        if (_humane_date_period_indicators_yesterday == null) _humane_date_period_indicators_yesterday = new TranslationUnit(TranslationManager, _translationConfiguration, humane_date_period_indicators_yesterdayKey, false);
        return _humane_date_period_indicators_yesterday;
      }
    }

    /// <summary>
    /// The message keys start here; unlike the caption keys, they use mixed case after the message_
    /// prefix.
    /// </summary>
    public const string message_CannotAddSubtractBigIntAndFloatKey = "message_CannotAddSubtractBigIntAndFloat";
    private static TranslationUnit _message_CannotAddSubtractBigIntAndFloat;
    public static TranslationUnit message_CannotAddSubtractBigIntAndFloat
    {
      get
      {
        if (_message_CannotAddSubtractBigIntAndFloat == null) _message_CannotAddSubtractBigIntAndFloat = new TranslationUnit(TranslationManager, _translationConfiguration, message_CannotAddSubtractBigIntAndFloatKey, false);
        return _message_CannotAddSubtractBigIntAndFloat;
      }
    }

    /// <summary>
    /// A message key without a suffix, so it passes false.
    /// </summary>
    public const string message_CannotAddSubtractIncompatibleTypesKey = "message_CannotAddSubtractIncompatibleTypes";
    private static TranslationUnit _message_CannotAddSubtractIncompatibleTypes;
    public static TranslationUnit message_CannotAddSubtractIncompatibleTypes
    {
      get
      {
        if (_message_CannotAddSubtractIncompatibleTypes == null) _message_CannotAddSubtractIncompatibleTypes = new TranslationUnit(TranslationManager, _translationConfiguration, message_CannotAddSubtractIncompatibleTypesKey, false);
        return _message_CannotAddSubtractIncompatibleTypes;
      }
    }

    /// <summary>
    /// The third CannotAddSubtract key; each of the three is its own entry.
    /// </summary>
    public const string message_CannotAddSubtractStringCharKey = "message_CannotAddSubtractStringChar";
    private static TranslationUnit _message_CannotAddSubtractStringChar;
    public static TranslationUnit message_CannotAddSubtractStringChar
    {
      get
      {
        if (_message_CannotAddSubtractStringChar == null) _message_CannotAddSubtractStringChar = new TranslationUnit(TranslationManager, _translationConfiguration, message_CannotAddSubtractStringCharKey, false);
        return _message_CannotAddSubtractStringChar;
      }
    }

    /// <summary>
    /// Passes true as the last argument. Among the message keys, those with a suffix such as _S1,
    /// _I1, _IS, _S2, _SIIS or _SI2/_SI3 do so, and the others pass false.
    /// </summary>
    public const string message_CannotChangeConstantValue_S1Key = "message_CannotChangeConstantValue_S1";
    private static TranslationUnit _message_CannotChangeConstantValue_S1;
    public static TranslationUnit message_CannotChangeConstantValue_S1
    {
      get
      {
        // First read stores a unit for message_CannotChangeConstantValue_S1 built with true.
        if (_message_CannotChangeConstantValue_S1 == null) _message_CannotChangeConstantValue_S1 = new TranslationUnit(TranslationManager, _translationConfiguration, message_CannotChangeConstantValue_S1Key, true);
        return _message_CannotChangeConstantValue_S1;
      }
    }

    /// <summary>
    /// Shares the CannotChange stem with the _S1 key above but has no suffix and passes false.
    /// </summary>
    public const string message_CannotChangeValueOfNullKey = "message_CannotChangeValueOfNull";
    private static TranslationUnit _message_CannotChangeValueOfNull;
    public static TranslationUnit message_CannotChangeValueOfNull
    {
      get
      {
        if (_message_CannotChangeValueOfNull == null) _message_CannotChangeValueOfNull = new TranslationUnit(TranslationManager, _translationConfiguration, message_CannotChangeValueOfNullKey, false);
        return _message_CannotChangeValueOfNull;
      }
    }

    /// <summary>
    /// A message key without a suffix, built with false.
    /// </summary>
    public const string message_CellNotANumberKey = "message_CellNotANumber";
    private static TranslationUnit _message_CellNotANumber;
    public static TranslationUnit message_CellNotANumber
    {
      get
      {
        if (_message_CellNotANumber == null) _message_CellNotANumber = new TranslationUnit(TranslationManager, _translationConfiguration, message_CellNotANumberKey, false);
        return _message_CellNotANumber;
      }
    }

    /// <summary>
    /// A message key without a suffix, built with false.
    /// </summary>
    public const string message_ClipboardNotAvailableKey = "message_ClipboardNotAvailable";
    private static TranslationUnit _message_ClipboardNotAvailable;
    public static TranslationUnit message_ClipboardNotAvailable
    {
      get
      {
        if (_message_ClipboardNotAvailable == null) _message_ClipboardNotAvailable = new TranslationUnit(TranslationManager, _translationConfiguration, message_ClipboardNotAvailableKey, false);
        return _message_ClipboardNotAvailable;
      }
    }

    /// <summary>
    /// Passes true as the last argument, like the other suffixed message keys.
    /// </summary>
    public const string message_CustomFunctionFilesFound_I1Key = "message_CustomFunctionFilesFound_I1";
    private static TranslationUnit _message_CustomFunctionFilesFound_I1;
    public static TranslationUnit message_CustomFunctionFilesFound_I1
    {
      get
      {
        // First read stores a unit built with true for message_CustomFunctionFilesFound_I1.
        if (_message_CustomFunctionFilesFound_I1 == null) _message_CustomFunctionFilesFound_I1 = new TranslationUnit(TranslationManager, _translationConfiguration, message_CustomFunctionFilesFound_I1Key, true);
        return _message_CustomFunctionFilesFound_I1;
      }
    }

    /// <summary>
    /// A message key without a suffix; built with false despite its custom functions neighbours
    /// passing true.
    /// </summary>
    public const string message_CustomFunctionsDirectoryMustBeSpecifiedKey = "message_CustomFunctionsDirectoryMustBeSpecified";
    private static TranslationUnit _message_CustomFunctionsDirectoryMustBeSpecified;
    public static TranslationUnit message_CustomFunctionsDirectoryMustBeSpecified
    {
      get
      {
        if (_message_CustomFunctionsDirectoryMustBeSpecified == null) _message_CustomFunctionsDirectoryMustBeSpecified = new TranslationUnit(TranslationManager, _translationConfiguration, message_CustomFunctionsDirectoryMustBeSpecifiedKey, false);
        return _message_CustomFunctionsDirectoryMustBeSpecified;
      }
    }

    /// <summary>
    /// Passes true as the last argument. The suffix is part of the key string and must match the
    /// file.
    /// </summary>
    public const string message_CustomFunctionsFound_ISKey = "message_CustomFunctionsFound_IS";
    private static TranslationUnit _message_CustomFunctionsFound_IS;
    public static TranslationUnit message_CustomFunctionsFound_IS
    {
      get
      {
        // First read stores a unit built with true for message_CustomFunctionsFound_IS.
        if (_message_CustomFunctionsFound_IS == null) _message_CustomFunctionsFound_IS = new TranslationUnit(TranslationManager, _translationConfiguration, message_CustomFunctionsFound_ISKey, true);
        return _message_CustomFunctionsFound_IS;
      }
    }

    /// <summary>
    /// A message key without a suffix, built with false.
    /// </summary>
    public const string message_ErrorOccurredKey = "message_ErrorOccurred";
    private static TranslationUnit _message_ErrorOccurred;
    public static TranslationUnit message_ErrorOccurred
    {
      get
      {
        if (_message_ErrorOccurred == null) _message_ErrorOccurred = new TranslationUnit(TranslationManager, _translationConfiguration, message_ErrorOccurredKey, false);
        return _message_ErrorOccurred;
      }
    }

    /// <summary>
    /// The shortest message key, built with false.
    /// </summary>
    public const string message_FailureKey = "message_Failure";
    private static TranslationUnit _message_Failure;
    public static TranslationUnit message_Failure
    {
      get
      {
        if (_message_Failure == null) _message_Failure = new TranslationUnit(TranslationManager, _translationConfiguration, message_FailureKey, false);
        return _message_Failure;
      }
    }

    /// <summary>
    /// Passes true as the last argument.
    /// </summary>
    public const string message_FunctionDirectoryMissing_S1Key = "message_FunctionDirectoryMissing_S1";
    private static TranslationUnit _message_FunctionDirectoryMissing_S1;
    public static TranslationUnit message_FunctionDirectoryMissing_S1
    {
      get
      {
        // First read stores a unit built with true for message_FunctionDirectoryMissing_S1.
        if (_message_FunctionDirectoryMissing_S1 == null) _message_FunctionDirectoryMissing_S1 = new TranslationUnit(TranslationManager, _translationConfiguration, message_FunctionDirectoryMissing_S1Key, true);
        return _message_FunctionDirectoryMissing_S1;
      }
    }

    /// <summary>
    /// A message key without a suffix; separate from message_OctalFormatNotSupportedForBigDecimal
    /// below.
    /// </summary>
    public const string message_HexFormatNotSupportedForBigDecimalKey = "message_HexFormatNotSupportedForBigDecimal";
    private static TranslationUnit _message_HexFormatNotSupportedForBigDecimal;
    public static TranslationUnit message_HexFormatNotSupportedForBigDecimal
    {
      get
      {
        if (_message_HexFormatNotSupportedForBigDecimal == null) _message_HexFormatNotSupportedForBigDecimal = new TranslationUnit(TranslationManager, _translationConfiguration, message_HexFormatNotSupportedForBigDecimalKey, false);
        return _message_HexFormatNotSupportedForBigDecimal;
      }
    }

    /// <summary>
    /// Passes true as the last argument.
    /// </summary>
    public const string message_LoaderErrorFileNameMessage_S2Key = "message_LoaderErrorFileNameMessage_S2";
    private static TranslationUnit _message_LoaderErrorFileNameMessage_S2;
    public static TranslationUnit message_LoaderErrorFileNameMessage_S2
    {
      get
      {
        // First read stores a unit built with true for message_LoaderErrorFileNameMessage_S2.
        if (_message_LoaderErrorFileNameMessage_S2 == null) _message_LoaderErrorFileNameMessage_S2 = new TranslationUnit(TranslationManager, _translationConfiguration, message_LoaderErrorFileNameMessage_S2Key, true);
        return _message_LoaderErrorFileNameMessage_S2;
      }
    }

    /// <summary>
    /// Passes true as the last argument. The full string, suffix included, is the lookup key.
    /// </summary>
    public const string message_LoaderErrorFileNamePositionMessage_SIISKey = "message_LoaderErrorFileNamePositionMessage_SIIS";
    private static TranslationUnit _message_LoaderErrorFileNamePositionMessage_SIIS;
    public static TranslationUnit message_LoaderErrorFileNamePositionMessage_SIIS
    {
      get
      {
        // First read stores a unit built with true for
        // message_LoaderErrorFileNamePositionMessage_SIIS.
        if (_message_LoaderErrorFileNamePositionMessage_SIIS == null) _message_LoaderErrorFileNamePositionMessage_SIIS = new TranslationUnit(TranslationManager, _translationConfiguration, message_LoaderErrorFileNamePositionMessage_SIISKey, true);
        return _message_LoaderErrorFileNamePositionMessage_SIIS;
      }
    }

    /// <summary>
    /// Passes true as the last argument.
    /// </summary>
    public const string message_LoadingCustomFunctionFile_S1Key = "message_LoadingCustomFunctionFile_S1";
    private static TranslationUnit _message_LoadingCustomFunctionFile_S1;
    public static TranslationUnit message_LoadingCustomFunctionFile_S1
    {
      get
      {
        // First read stores a unit built with true for message_LoadingCustomFunctionFile_S1.
        if (_message_LoadingCustomFunctionFile_S1 == null) _message_LoadingCustomFunctionFile_S1 = new TranslationUnit(TranslationManager, _translationConfiguration, message_LoadingCustomFunctionFile_S1Key, true);
        return _message_LoadingCustomFunctionFile_S1;
      }
    }

    /// <summary>
    /// Passes true as the last argument.
    /// </summary>
    public const string message_LoadingCustomFunctionsFrom_S1Key = "message_LoadingCustomFunctionsFrom_S1";
    private static TranslationUnit _message_LoadingCustomFunctionsFrom_S1;
    public static TranslationUnit message_LoadingCustomFunctionsFrom_S1
    {
      get
      {
        // First read stores a unit built with true for message_LoadingCustomFunctionsFrom_S1.
        if (_message_LoadingCustomFunctionsFrom_S1 == null) _message_LoadingCustomFunctionsFrom_S1 = new TranslationUnit(TranslationManager, _translationConfiguration, message_LoadingCustomFunctionsFrom_S1Key, true);
        return _message_LoadingCustomFunctionsFrom_S1;
      }
    }

    /// <summary>
    /// A message key without a suffix, built with false.
    /// </summary>
    public const string message_NoMSStoreLicenseKey = "message_NoMSStoreLicense";
    private static TranslationUnit _message_NoMSStoreLicense;
    public static TranslationUnit message_NoMSStoreLicense
    {
      get
      {
        if (_message_NoMSStoreLicense == null) _message_NoMSStoreLicense = new TranslationUnit(TranslationManager, _translationConfiguration, message_NoMSStoreLicenseKey, false);
        return _message_NoMSStoreLicense;
      }
    }

    /// <summary>
    /// message_NoResult is a key of its own and the stem of message_NoResultToStore below.
    /// </summary>
    public const string message_NoResultKey = "message_NoResult";
    private static TranslationUnit _message_NoResult;
    public static TranslationUnit message_NoResult
    {
      get
      {
        if (_message_NoResult == null) _message_NoResult = new TranslationUnit(TranslationManager, _translationConfiguration, message_NoResultKey, false);
        return _message_NoResult;
      }
    }

    /// <summary>
    /// The NoResultToStore key; its unit is independent of message_NoResult.
    /// </summary>
    public const string message_NoResultToStoreKey = "message_NoResultToStore";
    private static TranslationUnit _message_NoResultToStore;
    public static TranslationUnit message_NoResultToStore
    {
      get
      {
        if (_message_NoResultToStore == null) _message_NoResultToStore = new TranslationUnit(TranslationManager, _translationConfiguration, message_NoResultToStoreKey, false);
        return _message_NoResultToStore;
      }
    }

    /// <summary>
    /// A message key without a suffix; message_NoValue below is separate.
    /// </summary>
    public const string message_NotAValueKey = "message_NotAValue";
    private static TranslationUnit _message_NotAValue;
    public static TranslationUnit message_NotAValue
    {
      get
      {
        if (_message_NotAValue == null) _message_NotAValue = new TranslationUnit(TranslationManager, _translationConfiguration, message_NotAValueKey, false);
        return _message_NotAValue;
      }
    }

    /// <summary>
    /// A message key without a suffix, built with false.
    /// </summary>
    public const string message_NothingToCopyKey = "message_NothingToCopy";
    private static TranslationUnit _message_NothingToCopy;
    public static TranslationUnit message_NothingToCopy
    {
      get
      {
        if (_message_NothingToCopy == null) _message_NothingToCopy = new TranslationUnit(TranslationManager, _translationConfiguration, message_NothingToCopyKey, false);
        return _message_NothingToCopy;
      }
    }

    /// <summary>
    /// A message key without a suffix, built with false.
    /// </summary>
    public const string message_NoUpdatesFoundKey = "message_NoUpdatesFound";
    private static TranslationUnit _message_NoUpdatesFound;
    public static TranslationUnit message_NoUpdatesFound
    {
      get
      {
        if (_message_NoUpdatesFound == null) _message_NoUpdatesFound = new TranslationUnit(TranslationManager, _translationConfiguration, message_NoUpdatesFoundKey, false);
        return _message_NoUpdatesFound;
      }
    }

    /// <summary>
    /// A message key without a suffix; separate from message_NotAValue above.
    /// </summary>
    public const string message_NoValueKey = "message_NoValue";
    private static TranslationUnit _message_NoValue;
    public static TranslationUnit message_NoValue
    {
      get
      {
        if (_message_NoValue == null) _message_NoValue = new TranslationUnit(TranslationManager, _translationConfiguration, message_NoValueKey, false);
        return _message_NoValue;
      }
    }

    /// <summary>
    /// The octal counterpart of the hex format message; each has its own unit.
    /// </summary>
    public const string message_OctalFormatNotSupportedForBigDecimalKey = "message_OctalFormatNotSupportedForBigDecimal";
    private static TranslationUnit _message_OctalFormatNotSupportedForBigDecimal;
    public static TranslationUnit message_OctalFormatNotSupportedForBigDecimal
    {
      get
      {
        if (_message_OctalFormatNotSupportedForBigDecimal == null) _message_OctalFormatNotSupportedForBigDecimal = new TranslationUnit(TranslationManager, _translationConfiguration, message_OctalFormatNotSupportedForBigDecimalKey, false);
        return _message_OctalFormatNotSupportedForBigDecimal;
      }
    }

    /// <summary>
    /// A message key without a suffix, built with false.
    /// </summary>
    public const string message_OperationWithMemoryHasFailedKey = "message_OperationWithMemoryHasFailed";
    private static TranslationUnit _message_OperationWithMemoryHasFailed;
    public static TranslationUnit message_OperationWithMemoryHasFailed
    {
      get
      {
        if (_message_OperationWithMemoryHasFailed == null) _message_OperationWithMemoryHasFailed = new TranslationUnit(TranslationManager, _translationConfiguration, message_OperationWithMemoryHasFailedKey, false);
        return _message_OperationWithMemoryHasFailed;
      }
    }

    /// <summary>
    /// A message key without a suffix, built with false.
    /// </summary>
    public const string message_OptionsNotAppliedApplyNowKey = "message_OptionsNotAppliedApplyNow";
    private static TranslationUnit _message_OptionsNotAppliedApplyNow;
    public static TranslationUnit message_OptionsNotAppliedApplyNow
    {
      get
      {
        if (_message_OptionsNotAppliedApplyNow == null) _message_OptionsNotAppliedApplyNow = new TranslationUnit(TranslationManager, _translationConfiguration, message_OptionsNotAppliedApplyNowKey, false);
        return _message_OptionsNotAppliedApplyNow;
      }
    }

    /// <summary>
    /// A message key without a suffix, built with false.
    /// </summary>
    public const string message_UpdateCheckFailedKey = "message_UpdateCheckFailed";
    private static TranslationUnit _message_UpdateCheckFailed;
    public static TranslationUnit message_UpdateCheckFailed
    {
      get
      {
        if (_message_UpdateCheckFailed == null) _message_UpdateCheckFailed = new TranslationUnit(TranslationManager, _translationConfiguration, message_UpdateCheckFailedKey, false);
        return _message_UpdateCheckFailed;
      }
    }

    /// <summary>
    /// The two wrong-argument-count keys differ only in their final digit. Each is a separate entry
    /// with its own cached unit.
    /// </summary>
    public const string message_WrongNumberOfArgumentsInUserFunctionCall_SI2Key = "message_WrongNumberOfArgumentsInUserFunctionCall_SI2";
    private static TranslationUnit _message_WrongNumberOfArgumentsInUserFunctionCall_SI2;
    public static TranslationUnit message_WrongNumberOfArgumentsInUserFunctionCall_SI2
    {
      get
      {
        // First read stores a unit built with true for the key ending in SI2.
        if (_message_WrongNumberOfArgumentsInUserFunctionCall_SI2 == null) _message_WrongNumberOfArgumentsInUserFunctionCall_SI2 = new TranslationUnit(TranslationManager, _translationConfiguration, message_WrongNumberOfArgumentsInUserFunctionCall_SI2Key, true);
        return _message_WrongNumberOfArgumentsInUserFunctionCall_SI2;
      }
    }

    /// <summary>
    /// Passes true as the last argument, like its companion key ending in 2.
    /// </summary>
    public const string message_WrongNumberOfArgumentsInUserFunctionCall_SI3Key = "message_WrongNumberOfArgumentsInUserFunctionCall_SI3";
    private static TranslationUnit _message_WrongNumberOfArgumentsInUserFunctionCall_SI3;
    public static TranslationUnit message_WrongNumberOfArgumentsInUserFunctionCall_SI3
    {
      get
      {
        // First read stores a unit built with true for the key ending in SI3, the last message
        // key.
        if (_message_WrongNumberOfArgumentsInUserFunctionCall_SI3 == null) _message_WrongNumberOfArgumentsInUserFunctionCall_SI3 = new TranslationUnit(TranslationManager, _translationConfiguration, message_WrongNumberOfArgumentsInUserFunctionCall_SI3Key, true);
        return _message_WrongNumberOfArgumentsInUserFunctionCall_SI3;
      }
    }

    /// <summary>
    /// The only key with the prompt_ prefix; separate from caption_history_item_comment.
    /// </summary>
    public const string prompt_history_item_comment_colonKey = "prompt_history_item_comment_colon";
    private static TranslationUnit _prompt_history_item_comment_colon;
    public static TranslationUnit prompt_history_item_comment_colon
    {
      get
      {
        if (_prompt_history_item_comment_colon == null) _prompt_history_item_comment_colon = new TranslationUnit(TranslationManager, _translationConfiguration, prompt_history_item_comment_colonKey, false);
        return _prompt_history_item_comment_colon;
      }
    }

    /// <summary>
    /// The weekday keys are declared alphabetically, not in week order. Code that needs week order
    /// has to arrange these units itself.
    /// </summary>
    public const string weekday_fridayKey = "weekday_friday";
    private static TranslationUnit _weekday_friday;
    public static TranslationUnit weekday_friday
    {
      get
      {
        // First read stores the unit for weekday_friday with false; the other weekday units are
        // built only when read.
        if (_weekday_friday == null) _weekday_friday = new TranslationUnit(TranslationManager, _translationConfiguration, weekday_fridayKey, false);
        return _weekday_friday;
      }
    }

    /// <summary>
    /// The monday key.
    /// </summary>
    public const string weekday_mondayKey = "weekday_monday";
    private static TranslationUnit _weekday_monday;
    public static TranslationUnit weekday_monday
    {
      get
      {
        if (_weekday_monday == null) _weekday_monday = new TranslationUnit(TranslationManager, _translationConfiguration, weekday_mondayKey, false);
        return _weekday_monday;
      }
    }

    /// <summary>
    /// The saturday key.
    /// </summary>
    public const string weekday_saturdayKey = "weekday_saturday";
    private static TranslationUnit _weekday_saturday;
    public static TranslationUnit weekday_saturday
    {
      get
      {
        if (_weekday_saturday == null) _weekday_saturday = new TranslationUnit(TranslationManager, _translationConfiguration, weekday_saturdayKey, false);
        return _weekday_saturday;
      }
    }

    /// <summary>
    /// The sunday key.
    /// </summary>
    public const string weekday_sundayKey = "weekday_sunday";
    private static TranslationUnit _weekday_sunday;
    public static TranslationUnit weekday_sunday
    {
      get
      {
        if (_weekday_sunday == null) _weekday_sunday = new TranslationUnit(TranslationManager, _translationConfiguration, weekday_sundayKey, false);
        return _weekday_sunday;
      }
    }

    /// <summary>
    /// The thursday key.
    /// </summary>
    public const string weekday_thursdayKey = "weekday_thursday";
    private static TranslationUnit _weekday_thursday;
    public static TranslationUnit weekday_thursday
    {
      get
      {
        if (_weekday_thursday == null) _weekday_thursday = new TranslationUnit(TranslationManager, _translationConfiguration, weekday_thursdayKey, false);
        return _weekday_thursday;
      }
    }

    /// <summary>
    /// The tuesday key.
    /// </summary>
    public const string weekday_tuesdayKey = "weekday_tuesday";
    private static TranslationUnit _weekday_tuesday;
    public static TranslationUnit weekday_tuesday
    {
      get
      {
        if (_weekday_tuesday == null) _weekday_tuesday = new TranslationUnit(TranslationManager, _translationConfiguration, weekday_tuesdayKey, false);
        return _weekday_tuesday;
      }
    }

    /// <summary>
    /// The wednesday key, last in declaration order and the last unit in this class.
    /// </summary>
    public const string weekday_wednesdayKey = "weekday_wednesday";
    private static TranslationUnit _weekday_wednesday;
    public static TranslationUnit weekday_wednesday
    {
      get
      {
        if (_weekday_wednesday == null) _weekday_wednesday = new TranslationUnit(TranslationManager, _translationConfiguration, weekday_wednesdayKey, false);
        return _weekday_wednesday;
      }
    }
  }

  // Imported by BuiltInFunctions (using static) and HomeView (using); no member of either is read.
  public static class ExceptionStrings { }
}

namespace QuadaRen.Translations.Extensions { public static class TranslationExtensions { } }
