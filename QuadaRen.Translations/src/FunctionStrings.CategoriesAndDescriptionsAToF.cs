#pragma warning disable CS1591

namespace QuadaRen.Translations;

using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using Tlumach;
using Tlumach.Avalonia;
using Tlumach.Base;
using static Tlumach.Base.TranslationConfiguration;
using TranslationUnit = Tlumach.Avalonia.TranslationUnit;

public sealed partial class FunctionStrings
{
    /// <summary>
    /// Returns the object assigned in the static constructor. Because the class has an explicit
    /// static constructor, the first read of this property runs that constructor before the value
    /// is returned.
    /// </summary>
    public static TranslationConfiguration Configuration => _translationConfiguration;

    // Use the TranslationManager, if you want to refresh the translations while the application is running.
    public static TranslationManager TranslationManager { get; }

    /// <summary>
    /// The order of steps matters. _defaultFileLocale is assigned before the configuration reads
    /// it, and the configuration must exist before the TranslationManager is built from it. Every
    /// getter below also passes both objects on to each TranslationUnit. If any step here throws,
    /// the runtime reports TypeInitializationException on every later access to a static member of
    /// the class.
    /// </summary>
    static FunctionStrings()
    {
        // Set to null and then passed as the third argument of the configuration constructor on
        // the next line, so the configuration receives a null default file locale.
        _defaultFileLocale = null;
        // Configuration built from the source generator for 'FunctionStrings' translation interface.
        _translationConfiguration = new(typeof(FunctionStrings).Assembly, "FunctionStrings.toml", _defaultFileLocale, TextFormat.ICU) { DirectoryHint = "Translations" };
        // TranslationManager has only a getter, so this static constructor is the one place it can
        // be assigned. It wraps the same configuration instance that every getter passes to its
        // TranslationUnit, so the manager and all units work against one shared configuration
        // object.
        TranslationManager = new TranslationManager(_translationConfiguration);
        // Since we use TOML configuration files, we make sure that the parser is ready to use.
        TomlParser.Use();
    }

    // Translation of 'category_arithmetic'.
    public static TranslationUnit category_arithmetic
    {
        // Every getter in the class follows the same pattern: check the backing field, build the
        // unit if the field is null, then return the field. Only the property name, the field and
        // the key constant differ from one getter to the next.
        get
        {
            // On the first read, _category_arithmetic is null, so a unit is built from
            // category_arithmeticKey and stored. On a second read, the field is already set, so
            // construction is skipped and the stored unit is returned.
            if( _category_arithmetic == null ) _category_arithmetic = new TranslationUnit(TranslationManager, _translationConfiguration, category_arithmeticKey);
            // Once the field holds a unit, each read returns that same reference, so handlers
            // attached to it stay on the object that callers keep receiving.
            return _category_arithmetic;
        }
    }

    // Translation of 'category_color'.
    public static TranslationUnit category_color
    {
        // This getter and the ten category_ getters after it share the same TranslationManager and
        // configuration and differ only in the key they pass.
        get
        {
            // The null test is the only guard here; a unit is created just when _category_color
            // has not yet been set.
            if( _category_color == null ) _category_color = new TranslationUnit(TranslationManager, _translationConfiguration, category_colorKey);
            return _category_color;
        }
    }

    // Translation of 'category_conversion'.
    public static TranslationUnit category_conversion
    {
        get
        {
            // The configuration passed here is the same object that Configuration returns, so a
            // unit and its callers always see the same configuration.
            if( _category_conversion == null ) _category_conversion = new TranslationUnit(TranslationManager, _translationConfiguration, category_conversionKey);
            return _category_conversion;
        }
    }

    // Translation of 'category_dates'.
    public static TranslationUnit category_dates
    {
        get
        {
            // When _category_dates is null, a new unit is built with category_datesKey and stored
            // in the field; otherwise the stored one is reused.
            if( _category_dates == null ) _category_dates = new TranslationUnit(TranslationManager, _translationConfiguration, category_datesKey);
            return _category_dates;
        }
    }

    // Translation of 'category_financial'.
    public static TranslationUnit category_financial
    {
        get
        {
            // The key decides which entry this unit represents. Swapping category_financialKey for
            // another constant would silently point this property at a different string.
            if( _category_financial == null ) _category_financial = new TranslationUnit(TranslationManager, _translationConfiguration, category_financialKey);
            return _category_financial;
        }
    }

    // Translation of 'category_general'.
    public static TranslationUnit category_general
    {
        get
        {
            // The manager is passed as the first argument, before the configuration and the key,
            // matching every other getter in the class.
            if( _category_general == null ) _category_general = new TranslationUnit(TranslationManager, _translationConfiguration, category_generalKey);
            return _category_general;
        }
    }

    // Translation of 'category_scientific'.
    public static TranslationUnit category_scientific
    {
        get
        {
            // The unit is not created until category_scientific is first read, so categories that
            // are never shown never allocate a unit.
            if( _category_scientific == null ) _category_scientific = new TranslationUnit(TranslationManager, _translationConfiguration, category_scientificKey);
            return _category_scientific;
        }
    }

    // Translation of 'category_stat'.
    public static TranslationUnit category_stat
    {
        get
        {
            // The field and the key must belong to the same entry. Pairing _category_stat with
            // another key would cache the wrong unit under this property.
            if( _category_stat == null ) _category_stat = new TranslationUnit(TranslationManager, _translationConfiguration, category_statKey);
            return _category_stat;
        }
    }

    // Translation of 'category_string'.
    public static TranslationUnit category_string
    {
        get
        {
            // A read of category_string triggers construction only while _category_string is null;
            // after that, the assignment is skipped.
            if( _category_string == null ) _category_string = new TranslationUnit(TranslationManager, _translationConfiguration, category_stringKey);
            return _category_string;
        }
    }

    // Translation of 'category_trigonometry'.
    public static TranslationUnit category_trigonometry
    {
        get
        {
            // Built from category_trigonometryKey on first use, and reused afterwards through
            // _category_trigonometry.
            if( _category_trigonometry == null ) _category_trigonometry = new TranslationUnit(TranslationManager, _translationConfiguration, category_trigonometryKey);
            return _category_trigonometry;
        }
    }

    // Translation of 'category_user'.
    public static TranslationUnit category_user
    {
        get
        {
            // Last of the category_ getters; like the others, it uses the three-argument
            // TranslationUnit constructor.
            if( _category_user == null ) _category_user = new TranslationUnit(TranslationManager, _translationConfiguration, category_userKey);
            return _category_user;
        }
    }

    // Translation of 'color_name_black'.
    public static TranslationUnit color_name_black
    {
        // The color_name_ getters start here and follow the same lazy pattern as the category
        // getters above.
        get
        {
            // On the first read of color_name_black, a unit is built with color_name_blackKey and
            // cached in _color_name_black.
            if( _color_name_black == null ) _color_name_black = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_blackKey);
            return _color_name_black;
        }
    }

    // Translation of 'color_name_blue'.
    public static TranslationUnit color_name_blue
    {
        get
        {
            // Each color has its own cached field, so reading color_name_blue never creates or
            // touches the unit behind another color property.
            if( _color_name_blue == null ) _color_name_blue = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_blueKey);
            return _color_name_blue;
        }
    }

    // Translation of 'color_name_cyan'.
    public static TranslationUnit color_name_cyan
    {
        get
        {
            // The check-then-assign pair runs only when _color_name_cyan is null, so the
            // constructor call happens once per stored field value.
            if( _color_name_cyan == null ) _color_name_cyan = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_cyanKey);
            return _color_name_cyan;
        }
    }

    // Translation of 'color_name_darkblue'.
    public static TranslationUnit color_name_darkblue
    {
        get
        {
            // color_name_darkblue has its own key, separate from color_name_blue's, so the two
            // properties yield separate units.
            if( _color_name_darkblue == null ) _color_name_darkblue = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_darkblueKey);
            return _color_name_darkblue;
        }
    }

    // Translation of 'color_name_darkgreen'.
    public static TranslationUnit color_name_darkgreen
    {
        get
        {
            // Built lazily from color_name_darkgreenKey; the plain color_name_green property below
            // keeps its own field and key.
            if( _color_name_darkgreen == null ) _color_name_darkgreen = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_darkgreenKey);
            return _color_name_darkgreen;
        }
    }

    // Translation of 'color_name_darkred'.
    public static TranslationUnit color_name_darkred
    {
        get
        {
            // Reads after the first return the cached _color_name_darkred without creating another
            // unit.
            if( _color_name_darkred == null ) _color_name_darkred = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_darkredKey);
            return _color_name_darkred;
        }
    }

    // Translation of 'color_name_gray'.
    public static TranslationUnit color_name_gray
    {
        get
        {
            // color_name_gray and color_name_grey, the next property, use different keys and
            // different fields. Each spelling therefore gets its own TranslationUnit, and changing
            // one does not affect the other.
            if( _color_name_gray == null ) _color_name_gray = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_grayKey);
            return _color_name_gray;
        }
    }

    // Translation of 'color_name_green'.
    public static TranslationUnit color_name_green
    {
        get
        {
            // Same three arguments as the other color getters, with color_name_greenKey selecting
            // the entry.
            if( _color_name_green == null ) _color_name_green = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_greenKey);
            return _color_name_green;
        }
    }

    // Translation of 'color_name_grey'.
    public static TranslationUnit color_name_grey
    {
        get
        {
            // This is the second spelling of the gray entry, backed by _color_name_grey and
            // color_name_greyKey.
            if( _color_name_grey == null ) _color_name_grey = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_greyKey);
            return _color_name_grey;
        }
    }

    // Translation of 'color_name_lightblue'.
    public static TranslationUnit color_name_lightblue
    {
        get
        {
            // The light variants have keys distinct from their base colors, so
            // color_name_lightblue and color_name_blue cache independently.
            if( _color_name_lightblue == null ) _color_name_lightblue = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_lightblueKey);
            return _color_name_lightblue;
        }
    }

    // Translation of 'color_name_lightgreen'.
    public static TranslationUnit color_name_lightgreen
    {
        get
        {
            // Construction happens once _color_name_lightgreen is found null; afterwards the
            // getter only returns the field.
            if( _color_name_lightgreen == null ) _color_name_lightgreen = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_lightgreenKey);
            return _color_name_lightgreen;
        }
    }

    // Translation of 'color_name_lightred'.
    public static TranslationUnit color_name_lightred
    {
        get
        {
            // Uses color_name_lightredKey and does not share its cached unit with color_name_red
            // or color_name_darkred.
            if( _color_name_lightred == null ) _color_name_lightred = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_lightredKey);
            return _color_name_lightred;
        }
    }

    // Translation of 'color_name_magenta'.
    public static TranslationUnit color_name_magenta
    {
        get
        {
            // Creates the magenta unit on demand from color_name_magentaKey.
            if( _color_name_magenta == null ) _color_name_magenta = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_magentaKey);
            return _color_name_magenta;
        }
    }

    // Translation of 'color_name_red'.
    public static TranslationUnit color_name_red
    {
        get
        {
            // Reads after the first find _color_name_red set and return it directly.
            if( _color_name_red == null ) _color_name_red = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_redKey);
            return _color_name_red;
        }
    }

    // Translation of 'color_name_white'.
    public static TranslationUnit color_name_white
    {
        get
        {
            // The null check keeps a single stored unit for white instead of building a new one on
            // each read.
            if( _color_name_white == null ) _color_name_white = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_whiteKey);
            return _color_name_white;
        }
    }

    // Translation of 'color_name_yellow'.
    public static TranslationUnit color_name_yellow
    {
        get
        {
            // Last of the color_name_ getters; its unit is built from color_name_yellowKey on
            // first access.
            if( _color_name_yellow == null ) _color_name_yellow = new TranslationUnit(TranslationManager, _translationConfiguration, color_name_yellowKey);
            return _color_name_yellow;
        }
    }

    // Translation of 'decode_description_base64'.
    public static TranslationUnit decode_description_base64
    {
        // The two getters starting here use keys that begin with decode_ rather than description_,
        // but the getter logic is identical.
        get
        {
            // Built from decode_description_base64Key and cached in _decode_description_base64 on
            // first read.
            if( _decode_description_base64 == null ) _decode_description_base64 = new TranslationUnit(TranslationManager, _translationConfiguration, decode_description_base64Key);
            return _decode_description_base64;
        }
    }

    // Translation of 'decode_parameter_base64_value'.
    public static TranslationUnit decode_parameter_base64_value
    {
        get
        {
            // A parameter entry rather than a description, yet it is created through the same
            // three-argument constructor call.
            if( _decode_parameter_base64_value == null ) _decode_parameter_base64_value = new TranslationUnit(TranslationManager, _translationConfiguration, decode_parameter_base64_valueKey);
            return _decode_parameter_base64_value;
        }
    }

    // Translation of 'description_abs'.
    public static TranslationUnit description_abs
    {
        // From here the description_ getters run in key order; each one lazily builds its unit
        // from the matching description_ key.
        get
        {
            // First read: _description_abs is null, so a unit is built from description_absKey.
            // Later reads skip this line's assignment.
            if( _description_abs == null ) _description_abs = new TranslationUnit(TranslationManager, _translationConfiguration, description_absKey);
            return _description_abs;
        }
    }

    // Translation of 'description_acos'.
    public static TranslationUnit description_acos
    {
        get
        {
            // Its own field keeps the acos unit apart from the asin and atan units further down.
            if( _description_acos == null ) _description_acos = new TranslationUnit(TranslationManager, _translationConfiguration, description_acosKey);
            return _description_acos;
        }
    }

    // Translation of 'description_alpha'.
    public static TranslationUnit description_alpha
    {
        get
        {
            // Constructed on demand from description_alphaKey with the shared manager and
            // configuration.
            if( _description_alpha == null ) _description_alpha = new TranslationUnit(TranslationManager, _translationConfiguration, description_alphaKey);
            return _description_alpha;
        }
    }

    // Translation of 'description_arccot'.
    public static TranslationUnit description_arccot
    {
        get
        {
            // Same pattern; a unit is built from description_arccotKey only while the field is
            // empty.
            if( _description_arccot == null ) _description_arccot = new TranslationUnit(TranslationManager, _translationConfiguration, description_arccotKey);
            return _description_arccot;
        }
    }

    // Translation of 'description_arccsc'.
    public static TranslationUnit description_arccsc
    {
        get
        {
            // The arccsc unit is cached in _description_arccsc once created.
            if( _description_arccsc == null ) _description_arccsc = new TranslationUnit(TranslationManager, _translationConfiguration, description_arccscKey);
            return _description_arccsc;
        }
    }

    // Translation of 'description_arcsec'.
    public static TranslationUnit description_arcsec
    {
        get
        {
            // Creates the arcsec unit once and reuses it on later reads.
            if( _description_arcsec == null ) _description_arcsec = new TranslationUnit(TranslationManager, _translationConfiguration, description_arcsecKey);
            return _description_arcsec;
        }
    }

    // Translation of 'description_argb'.
    public static TranslationUnit description_argb
    {
        get
        {
            // description_argbKey selects the entry; the manager and configuration are the shared
            // static instances.
            if( _description_argb == null ) _description_argb = new TranslationUnit(TranslationManager, _translationConfiguration, description_argbKey);
            return _description_argb;
        }
    }

    // Translation of 'description_asin'.
    public static TranslationUnit description_asin
    {
        get
        {
            // Lazily built and cached in _description_asin.
            if( _description_asin == null ) _description_asin = new TranslationUnit(TranslationManager, _translationConfiguration, description_asinKey);
            return _description_asin;
        }
    }

    // Translation of 'description_atan'.
    public static TranslationUnit description_atan
    {
        get
        {
            // description_atan and description_atan2, just below, have different keys and fields,
            // so each gets its own unit.
            if( _description_atan == null ) _description_atan = new TranslationUnit(TranslationManager, _translationConfiguration, description_atanKey);
            return _description_atan;
        }
    }

    // Translation of 'description_atan2'.
    public static TranslationUnit description_atan2
    {
        get
        {
            // Backed by _description_atan2, separate from _description_atan.
            if( _description_atan2 == null ) _description_atan2 = new TranslationUnit(TranslationManager, _translationConfiguration, description_atan2Key);
            return _description_atan2;
        }
    }

    // Translation of 'description_avg'.
    public static TranslationUnit description_avg
    {
        get
        {
            // Built from description_avgKey the first time description_avg is read.
            if( _description_avg == null ) _description_avg = new TranslationUnit(TranslationManager, _translationConfiguration, description_avgKey);
            return _description_avg;
        }
    }

    // Translation of 'description_cagr'.
    public static TranslationUnit description_cagr
    {
        get
        {
            // Once _description_cagr is set, this construction is skipped on every later read.
            if( _description_cagr == null ) _description_cagr = new TranslationUnit(TranslationManager, _translationConfiguration, description_cagrKey);
            return _description_cagr;
        }
    }

    // Translation of 'description_cbrt'.
    public static TranslationUnit description_cbrt
    {
        get
        {
            // Creates the cbrt unit on demand from description_cbrtKey.
            if( _description_cbrt == null ) _description_cbrt = new TranslationUnit(TranslationManager, _translationConfiguration, description_cbrtKey);
            return _description_cbrt;
        }
    }

    // Translation of 'description_ceiling'.
    public static TranslationUnit description_ceiling
    {
        get
        {
            // Caches the ceiling unit; description_floor further down has its own field and key.
            if( _description_ceiling == null ) _description_ceiling = new TranslationUnit(TranslationManager, _translationConfiguration, description_ceilingKey);
            return _description_ceiling;
        }
    }

    // Translation of 'description_char'.
    public static TranslationUnit description_char
    {
        get
        {
            // description_char and description_charcode, the next property, use separate keys and
            // cached units.
            if( _description_char == null ) _description_char = new TranslationUnit(TranslationManager, _translationConfiguration, description_charKey);
            return _description_char;
        }
    }

    // Translation of 'description_charcode'.
    public static TranslationUnit description_charcode
    {
        get
        {
            // Built from description_charcodeKey and stored in _description_charcode.
            if( _description_charcode == null ) _description_charcode = new TranslationUnit(TranslationManager, _translationConfiguration, description_charcodeKey);
            return _description_charcode;
        }
    }

    // Translation of 'description_contrast'.
    public static TranslationUnit description_contrast
    {
        get
        {
            // Lazily creates the contrast unit with the shared manager and configuration.
            if( _description_contrast == null ) _description_contrast = new TranslationUnit(TranslationManager, _translationConfiguration, description_contrastKey);
            return _description_contrast;
        }
    }

    // Translation of 'description_convert_1'.
    public static TranslationUnit description_convert_1
    {
        get
        {
            // Unlike the other getters in the class, this one passes a fourth argument, true, to
            // the TranslationUnit constructor. Manager, configuration and key come first, as
            // everywhere else.
            if( _description_convert_1 == null ) _description_convert_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_1Key, true);
            return _description_convert_1;
        }
    }

    // Translation of 'description_convert_2'.
    public static TranslationUnit description_convert_2
    {
        get
        {
            // Uses the three-argument form without the extra true that description_convert_1
            // passes, even though both keys share the description_convert prefix.
            if( _description_convert_2 == null ) _description_convert_2 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_2Key);
            return _description_convert_2;
        }
    }

    // Translation of 'description_convert_area'.
    public static TranslationUnit description_convert_area
    {
        // Each unit type from here on, such as area, energy or force, comes as a pair: a plain key
        // and a _1 key, each with its own cached field.
        get
        {
            // Built from description_convert_areaKey; the _1 variant below is cached separately in
            // _description_convert_area_1.
            if( _description_convert_area == null ) _description_convert_area = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_areaKey);
            return _description_convert_area;
        }
    }

    // Translation of 'description_convert_area_1'.
    public static TranslationUnit description_convert_area_1
    {
        get
        {
            // Second member of the area pair, created independently of description_convert_area.
            if( _description_convert_area_1 == null ) _description_convert_area_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_area_1Key);
            return _description_convert_area_1;
        }
    }

    // Translation of 'description_convert_energy'.
    public static TranslationUnit description_convert_energy
    {
        get
        {
            // Reading description_convert_energy does not create the _1 unit; each property builds
            // only its own.
            if( _description_convert_energy == null ) _description_convert_energy = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_energyKey);
            return _description_convert_energy;
        }
    }

    // Translation of 'description_convert_energy_1'.
    public static TranslationUnit description_convert_energy_1
    {
        get
        {
            // Uses the plain three-argument constructor, like every getter except
            // description_convert_1.
            if( _description_convert_energy_1 == null ) _description_convert_energy_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_energy_1Key);
            return _description_convert_energy_1;
        }
    }

    // Translation of 'description_convert_force'.
    public static TranslationUnit description_convert_force
    {
        get
        {
            // First read builds the unit from description_convert_forceKey; later reads return
            // _description_convert_force.
            if( _description_convert_force == null ) _description_convert_force = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_forceKey);
            return _description_convert_force;
        }
    }

    // Translation of 'description_convert_force_1'.
    public static TranslationUnit description_convert_force_1
    {
        get
        {
            // Paired with description_convert_force but backed by its own key and field.
            if( _description_convert_force_1 == null ) _description_convert_force_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_force_1Key);
            return _description_convert_force_1;
        }
    }

    // Translation of 'description_convert_fuel'.
    public static TranslationUnit description_convert_fuel
    {
        get
        {
            // Lazily created fuel conversion unit, cached on first use.
            if( _description_convert_fuel == null ) _description_convert_fuel = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_fuelKey);
            return _description_convert_fuel;
        }
    }

    // Translation of 'description_convert_fuel_1'.
    public static TranslationUnit description_convert_fuel_1
    {
        get
        {
            // Second fuel entry; its null check is independent of _description_convert_fuel.
            if( _description_convert_fuel_1 == null ) _description_convert_fuel_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_fuel_1Key);
            return _description_convert_fuel_1;
        }
    }

    // Translation of 'description_convert_length'.
    public static TranslationUnit description_convert_length
    {
        get
        {
            // Built from description_convert_lengthKey when _description_convert_length is null.
            if( _description_convert_length == null ) _description_convert_length = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_lengthKey);
            return _description_convert_length;
        }
    }

    // Translation of 'description_convert_length_1'.
    public static TranslationUnit description_convert_length_1
    {
        get
        {
            // Separate cached unit for the _1 length key.
            if( _description_convert_length_1 == null ) _description_convert_length_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_length_1Key);
            return _description_convert_length_1;
        }
    }

    // Translation of 'description_convert_power'.
    public static TranslationUnit description_convert_power
    {
        get
        {
            // Created once from description_convert_powerKey and reused afterwards.
            if( _description_convert_power == null ) _description_convert_power = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_powerKey);
            return _description_convert_power;
        }
    }

    // Translation of 'description_convert_power_1'.
    public static TranslationUnit description_convert_power_1
    {
        get
        {
            // The _1 power unit has its own key, so the two power properties can carry different
            // texts.
            if( _description_convert_power_1 == null ) _description_convert_power_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_power_1Key);
            return _description_convert_power_1;
        }
    }

    // Translation of 'description_convert_pressure'.
    public static TranslationUnit description_convert_pressure
    {
        get
        {
            // Lazily built pressure conversion unit.
            if( _description_convert_pressure == null ) _description_convert_pressure = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_pressureKey);
            return _description_convert_pressure;
        }
    }

    // Translation of 'description_convert_pressure_1'.
    public static TranslationUnit description_convert_pressure_1
    {
        get
        {
            // Second pressure entry, backed by _description_convert_pressure_1.
            if( _description_convert_pressure_1 == null ) _description_convert_pressure_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_pressure_1Key);
            return _description_convert_pressure_1;
        }
    }

    // Translation of 'description_convert_speed'.
    public static TranslationUnit description_convert_speed
    {
        get
        {
            // Speed conversion unit, created only when first read.
            if( _description_convert_speed == null ) _description_convert_speed = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_speedKey);
            return _description_convert_speed;
        }
    }

    // Translation of 'description_convert_speed_1'.
    public static TranslationUnit description_convert_speed_1
    {
        get
        {
            // Paired speed entry with an independent cache field.
            if( _description_convert_speed_1 == null ) _description_convert_speed_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_speed_1Key);
            return _description_convert_speed_1;
        }
    }

    // Translation of 'description_convert_temperature'.
    public static TranslationUnit description_convert_temperature
    {
        get
        {
            // Built from description_convert_temperatureKey on first access.
            if( _description_convert_temperature == null ) _description_convert_temperature = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_temperatureKey);
            return _description_convert_temperature;
        }
    }

    // Translation of 'description_convert_temperature_1'.
    public static TranslationUnit description_convert_temperature_1
    {
        get
        {
            // Separate _1 temperature unit; reading it leaves _description_convert_temperature
            // untouched.
            if( _description_convert_temperature_1 == null ) _description_convert_temperature_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_temperature_1Key);
            return _description_convert_temperature_1;
        }
    }

    // Translation of 'description_convert_volume'.
    public static TranslationUnit description_convert_volume
    {
        get
        {
            // Volume conversion unit, constructed once and then reused.
            if( _description_convert_volume == null ) _description_convert_volume = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_volumeKey);
            return _description_convert_volume;
        }
    }

    // Translation of 'description_convert_volume_1'.
    public static TranslationUnit description_convert_volume_1
    {
        get
        {
            // Second volume entry with its own field and key.
            if( _description_convert_volume_1 == null ) _description_convert_volume_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_volume_1Key);
            return _description_convert_volume_1;
        }
    }

    // Translation of 'description_convert_weight'.
    public static TranslationUnit description_convert_weight
    {
        get
        {
            // Weight conversion unit, lazily created from description_convert_weightKey.
            if( _description_convert_weight == null ) _description_convert_weight = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_weightKey);
            return _description_convert_weight;
        }
    }

    // Translation of 'description_convert_weight_1'.
    public static TranslationUnit description_convert_weight_1
    {
        get
        {
            // Last of the conversion pairs, cached in _description_convert_weight_1.
            if( _description_convert_weight_1 == null ) _description_convert_weight_1 = new TranslationUnit(TranslationManager, _translationConfiguration, description_convert_weight_1Key);
            return _description_convert_weight_1;
        }
    }

    // Translation of 'description_corr'.
    public static TranslationUnit description_corr
    {
        get
        {
            // Built from description_corrKey; description_cov below has a separate key and field.
            if( _description_corr == null ) _description_corr = new TranslationUnit(TranslationManager, _translationConfiguration, description_corrKey);
            return _description_corr;
        }
    }

    // Translation of 'description_cos'.
    public static TranslationUnit description_cos
    {
        get
        {
            // Lazily creates the cos unit; the cosh unit below is distinct.
            if( _description_cos == null ) _description_cos = new TranslationUnit(TranslationManager, _translationConfiguration, description_cosKey);
            return _description_cos;
        }
    }

    // Translation of 'description_cosh'.
    public static TranslationUnit description_cosh
    {
        get
        {
            // Cached in _description_cosh once built.
            if( _description_cosh == null ) _description_cosh = new TranslationUnit(TranslationManager, _translationConfiguration, description_coshKey);
            return _description_cosh;
        }
    }

    // Translation of 'description_cot'.
    public static TranslationUnit description_cot
    {
        get
        {
            // description_cot and description_coth each build their own unit from their own key.
            if( _description_cot == null ) _description_cot = new TranslationUnit(TranslationManager, _translationConfiguration, description_cotKey);
            return _description_cot;
        }
    }

    // Translation of 'description_coth'.
    public static TranslationUnit description_coth
    {
        get
        {
            // Created on first read and returned unchanged afterwards.
            if( _description_coth == null ) _description_coth = new TranslationUnit(TranslationManager, _translationConfiguration, description_cothKey);
            return _description_coth;
        }
    }

    // Translation of 'description_count'.
    public static TranslationUnit description_count
    {
        get
        {
            // description_countKey selects this entry; construction runs only while the field is
            // null.
            if( _description_count == null ) _description_count = new TranslationUnit(TranslationManager, _translationConfiguration, description_countKey);
            return _description_count;
        }
    }

    // Translation of 'description_cov'.
    public static TranslationUnit description_cov
    {
        get
        {
            // Builds the cov unit once and keeps it in _description_cov.
            if( _description_cov == null ) _description_cov = new TranslationUnit(TranslationManager, _translationConfiguration, description_covKey);
            return _description_cov;
        }
    }

    // Translation of 'description_csc'.
    public static TranslationUnit description_csc
    {
        get
        {
            // csc and csch, just below, cache separately.
            if( _description_csc == null ) _description_csc = new TranslationUnit(TranslationManager, _translationConfiguration, description_cscKey);
            return _description_csc;
        }
    }

    // Translation of 'description_csch'.
    public static TranslationUnit description_csch
    {
        get
        {
            // Built from description_cschKey on first access.
            if( _description_csch == null ) _description_csch = new TranslationUnit(TranslationManager, _translationConfiguration, description_cschKey);
            return _description_csch;
        }
    }

    // Translation of 'description_darken'.
    public static TranslationUnit description_darken
    {
        get
        {
            // The darken unit is created lazily with the shared manager and configuration.
            if( _description_darken == null ) _description_darken = new TranslationUnit(TranslationManager, _translationConfiguration, description_darkenKey);
            return _description_darken;
        }
    }

    // Translation of 'description_datetoepoch'.
    public static TranslationUnit description_datetoepoch
    {
        get
        {
            // description_datetoepoch and description_datetoepochms use separate keys and separate
            // cached units.
            if( _description_datetoepoch == null ) _description_datetoepoch = new TranslationUnit(TranslationManager, _translationConfiguration, description_datetoepochKey);
            return _description_datetoepoch;
        }
    }

    // Translation of 'description_datetoepochms'.
    public static TranslationUnit description_datetoepochms
    {
        get
        {
            // The ms variant is backed by _description_datetoepochms and created independently.
            if( _description_datetoepochms == null ) _description_datetoepochms = new TranslationUnit(TranslationManager, _translationConfiguration, description_datetoepochmsKey);
            return _description_datetoepochms;
        }
    }

    // Translation of 'description_DCF'.
    public static TranslationUnit description_DCF
    {
        get
        {
            // The key keeps its uppercase DCF, and the property and field names match it exactly,
            // as the key-to-field pairing requires.
            if( _description_DCF == null ) _description_DCF = new TranslationUnit(TranslationManager, _translationConfiguration, description_DCFKey);
            return _description_DCF;
        }
    }

    // Translation of 'description_decodebase16'.
    public static TranslationUnit description_decodebase16
    {
        get
        {
            // Built from description_decodebase16Key; description_encodebase16 further down is a
            // separate unit.
            if( _description_decodebase16 == null ) _description_decodebase16 = new TranslationUnit(TranslationManager, _translationConfiguration, description_decodebase16Key);
            return _description_decodebase16;
        }
    }

    // Translation of 'description_decodejson'.
    public static TranslationUnit description_decodejson
    {
        get
        {
            // Lazily created and cached in _description_decodejson.
            if( _description_decodejson == null ) _description_decodejson = new TranslationUnit(TranslationManager, _translationConfiguration, description_decodejsonKey);
            return _description_decodejson;
        }
    }

    // Translation of 'description_decodeurl'.
    public static TranslationUnit description_decodeurl
    {
        get
        {
            // The decodeurl unit is built once and then reused.
            if( _description_decodeurl == null ) _description_decodeurl = new TranslationUnit(TranslationManager, _translationConfiguration, description_decodeurlKey);
            return _description_decodeurl;
        }
    }

    // Translation of 'description_deltae'.
    public static TranslationUnit description_deltae
    {
        get
        {
            // description_deltae, description_deltae2000 and description_deltae76 are three
            // separate keys, so each property gets its own unit.
            if( _description_deltae == null ) _description_deltae = new TranslationUnit(TranslationManager, _translationConfiguration, description_deltaeKey);
            return _description_deltae;
        }
    }

    // Translation of 'description_deltae2000'.
    public static TranslationUnit description_deltae2000
    {
        get
        {
            // Backed by _description_deltae2000, independent of the other deltae fields.
            if( _description_deltae2000 == null ) _description_deltae2000 = new TranslationUnit(TranslationManager, _translationConfiguration, description_deltae2000Key);
            return _description_deltae2000;
        }
    }

    // Translation of 'description_deltae76'.
    public static TranslationUnit description_deltae76
    {
        get
        {
            // Third deltae entry, created only on first read.
            if( _description_deltae76 == null ) _description_deltae76 = new TranslationUnit(TranslationManager, _translationConfiguration, description_deltae76Key);
            return _description_deltae76;
        }
    }

    // Translation of 'description_desaturate'.
    public static TranslationUnit description_desaturate
    {
        get
        {
            // Creates the desaturate unit on demand.
            if( _description_desaturate == null ) _description_desaturate = new TranslationUnit(TranslationManager, _translationConfiguration, description_desaturateKey);
            return _description_desaturate;
        }
    }

    // Translation of 'description_encodebase16'.
    public static TranslationUnit description_encodebase16
    {
        get
        {
            // Built from description_encodebase16Key and cached on first use.
            if( _description_encodebase16 == null ) _description_encodebase16 = new TranslationUnit(TranslationManager, _translationConfiguration, description_encodebase16Key);
            return _description_encodebase16;
        }
    }

    // Translation of 'description_encodebase64'.
    public static TranslationUnit description_encodebase64
    {
        get
        {
            // This encode entry uses the description_ prefix, unlike the decode_ keys near the
            // color getters.
            if( _description_encodebase64 == null ) _description_encodebase64 = new TranslationUnit(TranslationManager, _translationConfiguration, description_encodebase64Key);
            return _description_encodebase64;
        }
    }

    // Translation of 'description_encodejson'.
    public static TranslationUnit description_encodejson
    {
        get
        {
            // The encodejson unit is created once and reused.
            if( _description_encodejson == null ) _description_encodejson = new TranslationUnit(TranslationManager, _translationConfiguration, description_encodejsonKey);
            return _description_encodejson;
        }
    }

    // Translation of 'description_encodeurl'.
    public static TranslationUnit description_encodeurl
    {
        get
        {
            // Lazily built from description_encodeurlKey.
            if( _description_encodeurl == null ) _description_encodeurl = new TranslationUnit(TranslationManager, _translationConfiguration, description_encodeurlKey);
            return _description_encodeurl;
        }
    }

    // Translation of 'description_epochmstodate'.
    public static TranslationUnit description_epochmstodate
    {
        get
        {
            // description_epochmstodate and description_epochtodate below use distinct keys and
            // fields.
            if( _description_epochmstodate == null ) _description_epochmstodate = new TranslationUnit(TranslationManager, _translationConfiguration, description_epochmstodateKey);
            return _description_epochmstodate;
        }
    }

    // Translation of 'description_epochtodate'.
    public static TranslationUnit description_epochtodate
    {
        get
        {
            // Cached in _description_epochtodate after the first read.
            if( _description_epochtodate == null ) _description_epochtodate = new TranslationUnit(TranslationManager, _translationConfiguration, description_epochtodateKey);
            return _description_epochtodate;
        }
    }

    // Translation of 'description_error'.
    public static TranslationUnit description_error
    {
        get
        {
            // The error description unit is created on demand like every other entry.
            if( _description_error == null ) _description_error = new TranslationUnit(TranslationManager, _translationConfiguration, description_errorKey);
            return _description_error;
        }
    }

    // Translation of 'description_exp'.
    public static TranslationUnit description_exp
    {
        get
        {
            // Built from description_expKey the first time description_exp is read.
            if( _description_exp == null ) _description_exp = new TranslationUnit(TranslationManager, _translationConfiguration, description_expKey);
            return _description_exp;
        }
    }

    // Translation of 'description_floor'.
    public static TranslationUnit description_floor
    {
        get
        {
            // Cached floor unit, separate from the ceiling unit above.
            if( _description_floor == null ) _description_floor = new TranslationUnit(TranslationManager, _translationConfiguration, description_floorKey);
            return _description_floor;
        }
    }

    // Translation of 'description_fromhex'.
    public static TranslationUnit description_fromhex
    {
        get
        {
            // The fromhex unit is created lazily with the shared configuration.
            if( _description_fromhex == null ) _description_fromhex = new TranslationUnit(TranslationManager, _translationConfiguration, description_fromhexKey);
            return _description_fromhex;
        }
    }

    // Translation of 'description_fromhsl'.
    public static TranslationUnit description_fromhsl
    {
        get
        {
            // description_fromhsl and description_fromhsv each have their own key and cached unit.
            if( _description_fromhsl == null ) _description_fromhsl = new TranslationUnit(TranslationManager, _translationConfiguration, description_fromhslKey);
            return _description_fromhsl;
        }
    }

    // Translation of 'description_fromhsv'.
    public static TranslationUnit description_fromhsv
    {
        get
        {
            // Created once from description_fromhsvKey and returned on later reads.
            if( _description_fromhsv == null ) _description_fromhsv = new TranslationUnit(TranslationManager, _translationConfiguration, description_fromhsvKey);
            return _description_fromhsv;
        }
    }

    // Translation of 'description_fromlab'.
    public static TranslationUnit description_fromlab
    {
        get
        {
            // Builds the fromlab unit only while _description_fromlab is null.
            if( _description_fromlab == null ) _description_fromlab = new TranslationUnit(TranslationManager, _translationConfiguration, description_fromlabKey);
            return _description_fromlab;
        }
    }

    // Translation of 'description_fromlch'.
    public static TranslationUnit description_fromlch
    {
        get
        {
            // Last getter in this part of the class; like the others, it creates its unit from
            // description_fromlchKey once and caches it in _description_fromlch.
            if( _description_fromlch == null ) _description_fromlch = new TranslationUnit(TranslationManager, _translationConfiguration, description_fromlchKey);
            // From here on, each read returns the stored unit without calling the constructor
            // again.
            return _description_fromlch;
        }
    }
}
