using System.Numerics;
using Tlumach;
using Tlumach.Base;
using TlumachAvalonia = Tlumach.Avalonia;

namespace QuadaRen.Translations
{
    /// <summary>
    /// Strongly typed access to the "FunctionStrings" translation group.
    /// </summary>
    public sealed partial class FunctionStrings
    {
        /// <summary>
        /// Static, so one default locale serves every caller of this group. It stays null until
        /// something assigns it, so nothing here may assume it holds a value.
        /// </summary>
        private static string _defaultFileLocale;
        /// <summary>
        /// One shared configuration for the whole group. Every unit field below is static too, so
        /// all of them rely on this single instance, not on a per-object copy.
        /// </summary>
        private static TranslationConfiguration _translationConfiguration;


        #region Translation unit keys

        /// <summary>
        /// Translation unit <c>category_arithmetic</c>
        /// </summary>
        public const string category_arithmeticKey = "category_arithmetic";
        /// <summary>
        /// Each unit field is static and starts as null; nothing shown assigns it. The public Key
        /// constant above it is a const, so the C# compiler copies its text into every calling
        /// assembly. Changing a key's value therefore takes effect in a caller only after that
        /// caller is rebuilt. Keep each constant's text and its field's suffix the same, since the
        /// two are paired by name only.
        /// </summary>
        private static TlumachAvalonia.TranslationUnit _category_arithmetic;

        /// <summary>
        /// Translation unit <c>category_color</c>
        /// </summary>
        public const string category_colorKey = "category_color";
        private static TlumachAvalonia.TranslationUnit _category_color;

        /// <summary>
        /// Translation unit <c>category_conversion</c>
        /// </summary>
        public const string category_conversionKey = "category_conversion";
        private static TlumachAvalonia.TranslationUnit _category_conversion;

        /// <summary>
        /// Translation unit <c>category_dates</c>
        /// </summary>
        public const string category_datesKey = "category_dates";
        private static TlumachAvalonia.TranslationUnit _category_dates;

        /// <summary>
        /// Translation unit <c>category_financial</c>
        /// </summary>
        public const string category_financialKey = "category_financial";
        private static TlumachAvalonia.TranslationUnit _category_financial;

        /// <summary>
        /// Translation unit <c>category_general</c>
        /// </summary>
        public const string category_generalKey = "category_general";
        private static TlumachAvalonia.TranslationUnit _category_general;

        /// <summary>
        /// Translation unit <c>category_scientific</c>
        /// </summary>
        public const string category_scientificKey = "category_scientific";
        private static TlumachAvalonia.TranslationUnit _category_scientific;

        /// <summary>
        /// Translation unit <c>category_stat</c>
        /// </summary>
        public const string category_statKey = "category_stat";
        private static TlumachAvalonia.TranslationUnit _category_stat;

        /// <summary>
        /// Translation unit <c>category_string</c>
        /// </summary>
        public const string category_stringKey = "category_string";
        private static TlumachAvalonia.TranslationUnit _category_string;

        /// <summary>
        /// Translation unit <c>category_trigonometry</c>
        /// </summary>
        public const string category_trigonometryKey = "category_trigonometry";
        private static TlumachAvalonia.TranslationUnit _category_trigonometry;

        /// <summary>
        /// Translation unit <c>category_user</c>
        /// </summary>
        public const string category_userKey = "category_user";
        private static TlumachAvalonia.TranslationUnit _category_user;

        /// <summary>
        /// Translation unit <c>color_name_black</c>
        /// </summary>
        public const string color_name_blackKey = "color_name_black";
        /// <summary>
        /// Each colour name has its own key and its own field. Adding a colour means adding both
        /// the constant and the unit field as a pair.
        /// </summary>
        private static TlumachAvalonia.TranslationUnit _color_name_black;

        /// <summary>
        /// Translation unit <c>color_name_blue</c>
        /// </summary>
        public const string color_name_blueKey = "color_name_blue";
        private static TlumachAvalonia.TranslationUnit _color_name_blue;

        /// <summary>
        /// Translation unit <c>color_name_cyan</c>
        /// </summary>
        public const string color_name_cyanKey = "color_name_cyan";
        private static TlumachAvalonia.TranslationUnit _color_name_cyan;

        /// <summary>
        /// Translation unit <c>color_name_darkblue</c>
        /// </summary>
        public const string color_name_darkblueKey = "color_name_darkblue";
        private static TlumachAvalonia.TranslationUnit _color_name_darkblue;

        /// <summary>
        /// Translation unit <c>color_name_darkgreen</c>
        /// </summary>
        public const string color_name_darkgreenKey = "color_name_darkgreen";
        private static TlumachAvalonia.TranslationUnit _color_name_darkgreen;

        /// <summary>
        /// Translation unit <c>color_name_darkred</c>
        /// </summary>
        public const string color_name_darkredKey = "color_name_darkred";
        private static TlumachAvalonia.TranslationUnit _color_name_darkred;

        /// <summary>
        /// Translation unit <c>color_name_gray</c>
        /// </summary>
        public const string color_name_grayKey = "color_name_gray";
        /// <summary>
        /// The gray and grey entries below are two separate keys with two separate fields. A lookup
        /// by one spelling never reaches the other, so each needs its own translated text.
        /// </summary>
        private static TlumachAvalonia.TranslationUnit _color_name_gray;

        /// <summary>
        /// Translation unit <c>color_name_green</c>
        /// </summary>
        public const string color_name_greenKey = "color_name_green";
        private static TlumachAvalonia.TranslationUnit _color_name_green;

        /// <summary>
        /// Translation unit <c>color_name_grey</c>
        /// </summary>
        public const string color_name_greyKey = "color_name_grey";
        private static TlumachAvalonia.TranslationUnit _color_name_grey;

        /// <summary>
        /// Translation unit <c>color_name_lightblue</c>
        /// </summary>
        public const string color_name_lightblueKey = "color_name_lightblue";
        private static TlumachAvalonia.TranslationUnit _color_name_lightblue;

        /// <summary>
        /// Translation unit <c>color_name_lightgreen</c>
        /// </summary>
        public const string color_name_lightgreenKey = "color_name_lightgreen";
        private static TlumachAvalonia.TranslationUnit _color_name_lightgreen;

        /// <summary>
        /// Translation unit <c>color_name_lightred</c>
        /// </summary>
        public const string color_name_lightredKey = "color_name_lightred";
        private static TlumachAvalonia.TranslationUnit _color_name_lightred;

        /// <summary>
        /// Translation unit <c>color_name_magenta</c>
        /// </summary>
        public const string color_name_magentaKey = "color_name_magenta";
        private static TlumachAvalonia.TranslationUnit _color_name_magenta;

        /// <summary>
        /// Translation unit <c>color_name_red</c>
        /// </summary>
        public const string color_name_redKey = "color_name_red";
        private static TlumachAvalonia.TranslationUnit _color_name_red;

        /// <summary>
        /// Translation unit <c>color_name_white</c>
        /// </summary>
        public const string color_name_whiteKey = "color_name_white";
        private static TlumachAvalonia.TranslationUnit _color_name_white;

        /// <summary>
        /// Translation unit <c>color_name_yellow</c>
        /// </summary>
        public const string color_name_yellowKey = "color_name_yellow";
        private static TlumachAvalonia.TranslationUnit _color_name_yellow;

        /// <summary>
        /// Translation unit <c>decode_description_base64</c>
        /// </summary>
        public const string decode_description_base64Key = "decode_description_base64";
        private static TlumachAvalonia.TranslationUnit _decode_description_base64;

        /// <summary>
        /// Translation unit <c>decode_parameter_base64_value</c>
        /// </summary>
        public const string decode_parameter_base64_valueKey = "decode_parameter_base64_value";
        private static TlumachAvalonia.TranslationUnit _decode_parameter_base64_value;

        /// <summary>
        /// Translation unit <c>description_abs</c>
        /// </summary>
        public const string description_absKey = "description_abs";
        private static TlumachAvalonia.TranslationUnit _description_abs;

        /// <summary>
        /// Translation unit <c>description_acos</c>
        /// </summary>
        public const string description_acosKey = "description_acos";
        private static TlumachAvalonia.TranslationUnit _description_acos;

        /// <summary>
        /// Translation unit <c>description_alpha</c>
        /// </summary>
        public const string description_alphaKey = "description_alpha";
        private static TlumachAvalonia.TranslationUnit _description_alpha;

        /// <summary>
        /// Translation unit <c>description_arccot</c>
        /// </summary>
        public const string description_arccotKey = "description_arccot";
        private static TlumachAvalonia.TranslationUnit _description_arccot;

        /// <summary>
        /// Translation unit <c>description_arccsc</c>
        /// </summary>
        public const string description_arccscKey = "description_arccsc";
        private static TlumachAvalonia.TranslationUnit _description_arccsc;

        /// <summary>
        /// Translation unit <c>description_arcsec</c>
        /// </summary>
        public const string description_arcsecKey = "description_arcsec";
        private static TlumachAvalonia.TranslationUnit _description_arcsec;

        /// <summary>
        /// Translation unit <c>description_argb</c>
        /// </summary>
        public const string description_argbKey = "description_argb";
        private static TlumachAvalonia.TranslationUnit _description_argb;

        /// <summary>
        /// Translation unit <c>description_asin</c>
        /// </summary>
        public const string description_asinKey = "description_asin";
        private static TlumachAvalonia.TranslationUnit _description_asin;

        /// <summary>
        /// Translation unit <c>description_atan</c>
        /// </summary>
        public const string description_atanKey = "description_atan";
        private static TlumachAvalonia.TranslationUnit _description_atan;

        /// <summary>
        /// Translation unit <c>description_atan2</c>
        /// </summary>
        public const string description_atan2Key = "description_atan2";
        private static TlumachAvalonia.TranslationUnit _description_atan2;

        /// <summary>
        /// Translation unit <c>description_avg</c>
        /// </summary>
        public const string description_avgKey = "description_avg";
        private static TlumachAvalonia.TranslationUnit _description_avg;

        /// <summary>
        /// Translation unit <c>description_cagr</c>
        /// </summary>
        public const string description_cagrKey = "description_cagr";
        private static TlumachAvalonia.TranslationUnit _description_cagr;

        /// <summary>
        /// Translation unit <c>description_cbrt</c>
        /// </summary>
        public const string description_cbrtKey = "description_cbrt";
        private static TlumachAvalonia.TranslationUnit _description_cbrt;

        /// <summary>
        /// Translation unit <c>description_ceiling</c>
        /// </summary>
        public const string description_ceilingKey = "description_ceiling";
        private static TlumachAvalonia.TranslationUnit _description_ceiling;

        /// <summary>
        /// Translation unit <c>description_char</c>
        /// </summary>
        public const string description_charKey = "description_char";
        private static TlumachAvalonia.TranslationUnit _description_char;

        /// <summary>
        /// Translation unit <c>description_charcode</c>
        /// </summary>
        public const string description_charcodeKey = "description_charcode";
        private static TlumachAvalonia.TranslationUnit _description_charcode;

        /// <summary>
        /// Translation unit <c>description_contrast</c>
        /// </summary>
        public const string description_contrastKey = "description_contrast";
        private static TlumachAvalonia.TranslationUnit _description_contrast;

        /// <summary>
        /// Translation unit <c>description_convert_1</c>
        /// </summary>
        public const string description_convert_1Key = "description_convert_1";
        /// <summary>
        /// The _1 and _2 variants are distinct keys, not indexes into one unit. Each needs its own
        /// entry.
        /// </summary>
        private static TlumachAvalonia.TranslationUnit _description_convert_1;

        /// <summary>
        /// Translation unit <c>description_convert_2</c>
        /// </summary>
        public const string description_convert_2Key = "description_convert_2";
        private static TlumachAvalonia.TranslationUnit _description_convert_2;

        /// <summary>
        /// Translation unit <c>description_convert_area</c>
        /// </summary>
        public const string description_convert_areaKey = "description_convert_area";
        private static TlumachAvalonia.TranslationUnit _description_convert_area;

        /// <summary>
        /// Translation unit <c>description_convert_area_1</c>
        /// </summary>
        public const string description_convert_area_1Key = "description_convert_area_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_area_1;

        /// <summary>
        /// Translation unit <c>description_convert_energy</c>
        /// </summary>
        public const string description_convert_energyKey = "description_convert_energy";
        private static TlumachAvalonia.TranslationUnit _description_convert_energy;

        /// <summary>
        /// Translation unit <c>description_convert_energy_1</c>
        /// </summary>
        public const string description_convert_energy_1Key = "description_convert_energy_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_energy_1;

        /// <summary>
        /// Translation unit <c>description_convert_force</c>
        /// </summary>
        public const string description_convert_forceKey = "description_convert_force";
        private static TlumachAvalonia.TranslationUnit _description_convert_force;

        /// <summary>
        /// Translation unit <c>description_convert_force_1</c>
        /// </summary>
        public const string description_convert_force_1Key = "description_convert_force_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_force_1;

        /// <summary>
        /// Translation unit <c>description_convert_fuel</c>
        /// </summary>
        public const string description_convert_fuelKey = "description_convert_fuel";
        private static TlumachAvalonia.TranslationUnit _description_convert_fuel;

        /// <summary>
        /// Translation unit <c>description_convert_fuel_1</c>
        /// </summary>
        public const string description_convert_fuel_1Key = "description_convert_fuel_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_fuel_1;

        /// <summary>
        /// Translation unit <c>description_convert_length</c>
        /// </summary>
        public const string description_convert_lengthKey = "description_convert_length";
        private static TlumachAvalonia.TranslationUnit _description_convert_length;

        /// <summary>
        /// Translation unit <c>description_convert_length_1</c>
        /// </summary>
        public const string description_convert_length_1Key = "description_convert_length_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_length_1;

        /// <summary>
        /// Translation unit <c>description_convert_power</c>
        /// </summary>
        public const string description_convert_powerKey = "description_convert_power";
        private static TlumachAvalonia.TranslationUnit _description_convert_power;

        /// <summary>
        /// Translation unit <c>description_convert_power_1</c>
        /// </summary>
        public const string description_convert_power_1Key = "description_convert_power_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_power_1;

        /// <summary>
        /// Translation unit <c>description_convert_pressure</c>
        /// </summary>
        public const string description_convert_pressureKey = "description_convert_pressure";
        private static TlumachAvalonia.TranslationUnit _description_convert_pressure;

        /// <summary>
        /// Translation unit <c>description_convert_pressure_1</c>
        /// </summary>
        public const string description_convert_pressure_1Key = "description_convert_pressure_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_pressure_1;

        /// <summary>
        /// Translation unit <c>description_convert_speed</c>
        /// </summary>
        public const string description_convert_speedKey = "description_convert_speed";
        private static TlumachAvalonia.TranslationUnit _description_convert_speed;

        /// <summary>
        /// Translation unit <c>description_convert_speed_1</c>
        /// </summary>
        public const string description_convert_speed_1Key = "description_convert_speed_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_speed_1;

        /// <summary>
        /// Translation unit <c>description_convert_temperature</c>
        /// </summary>
        public const string description_convert_temperatureKey = "description_convert_temperature";
        private static TlumachAvalonia.TranslationUnit _description_convert_temperature;

        /// <summary>
        /// Translation unit <c>description_convert_temperature_1</c>
        /// </summary>
        public const string description_convert_temperature_1Key = "description_convert_temperature_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_temperature_1;

        /// <summary>
        /// Translation unit <c>description_convert_volume</c>
        /// </summary>
        public const string description_convert_volumeKey = "description_convert_volume";
        private static TlumachAvalonia.TranslationUnit _description_convert_volume;

        /// <summary>
        /// Translation unit <c>description_convert_volume_1</c>
        /// </summary>
        public const string description_convert_volume_1Key = "description_convert_volume_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_volume_1;

        /// <summary>
        /// Translation unit <c>description_convert_weight</c>
        /// </summary>
        public const string description_convert_weightKey = "description_convert_weight";
        private static TlumachAvalonia.TranslationUnit _description_convert_weight;

        /// <summary>
        /// Translation unit <c>description_convert_weight_1</c>
        /// </summary>
        public const string description_convert_weight_1Key = "description_convert_weight_1";
        private static TlumachAvalonia.TranslationUnit _description_convert_weight_1;

        /// <summary>
        /// Translation unit <c>description_corr</c>
        /// </summary>
        public const string description_corrKey = "description_corr";
        private static TlumachAvalonia.TranslationUnit _description_corr;

        /// <summary>
        /// Translation unit <c>description_cos</c>
        /// </summary>
        public const string description_cosKey = "description_cos";
        private static TlumachAvalonia.TranslationUnit _description_cos;

        /// <summary>
        /// Translation unit <c>description_cosh</c>
        /// </summary>
        public const string description_coshKey = "description_cosh";
        private static TlumachAvalonia.TranslationUnit _description_cosh;

        /// <summary>
        /// Translation unit <c>description_cot</c>
        /// </summary>
        public const string description_cotKey = "description_cot";
        private static TlumachAvalonia.TranslationUnit _description_cot;

        /// <summary>
        /// Translation unit <c>description_coth</c>
        /// </summary>
        public const string description_cothKey = "description_coth";
        private static TlumachAvalonia.TranslationUnit _description_coth;

        /// <summary>
        /// Translation unit <c>description_count</c>
        /// </summary>
        public const string description_countKey = "description_count";
        private static TlumachAvalonia.TranslationUnit _description_count;

        /// <summary>
        /// Translation unit <c>description_cov</c>
        /// </summary>
        public const string description_covKey = "description_cov";
        private static TlumachAvalonia.TranslationUnit _description_cov;

        /// <summary>
        /// Translation unit <c>description_csc</c>
        /// </summary>
        public const string description_cscKey = "description_csc";
        private static TlumachAvalonia.TranslationUnit _description_csc;

        /// <summary>
        /// Translation unit <c>description_csch</c>
        /// </summary>
        public const string description_cschKey = "description_csch";
        private static TlumachAvalonia.TranslationUnit _description_csch;

        /// <summary>
        /// Translation unit <c>description_darken</c>
        /// </summary>
        public const string description_darkenKey = "description_darken";
        private static TlumachAvalonia.TranslationUnit _description_darken;

        /// <summary>
        /// Translation unit <c>description_datetoepoch</c>
        /// </summary>
        public const string description_datetoepochKey = "description_datetoepoch";
        private static TlumachAvalonia.TranslationUnit _description_datetoepoch;

        /// <summary>
        /// Translation unit <c>description_datetoepochms</c>
        /// </summary>
        public const string description_datetoepochmsKey = "description_datetoepochms";
        private static TlumachAvalonia.TranslationUnit _description_datetoepochms;

        /// <summary>
        /// Translation unit <c>description_DCF</c>
        /// </summary>
        public const string description_DCFKey = "description_DCF";
        /// <summary>
        /// Some keys mix upper case, such as DCF, FV, NPV and PMT. Lookups use the exact constant
        /// text, so the casing must match wherever the key is stored.
        /// </summary>
        private static TlumachAvalonia.TranslationUnit _description_DCF;

        /// <summary>
        /// Translation unit <c>description_decodebase16</c>
        /// </summary>
        public const string description_decodebase16Key = "description_decodebase16";
        private static TlumachAvalonia.TranslationUnit _description_decodebase16;

        /// <summary>
        /// Translation unit <c>description_decodejson</c>
        /// </summary>
        public const string description_decodejsonKey = "description_decodejson";
        private static TlumachAvalonia.TranslationUnit _description_decodejson;

        /// <summary>
        /// Translation unit <c>description_decodeurl</c>
        /// </summary>
        public const string description_decodeurlKey = "description_decodeurl";
        private static TlumachAvalonia.TranslationUnit _description_decodeurl;

        /// <summary>
        /// Translation unit <c>description_deltae</c>
        /// </summary>
        public const string description_deltaeKey = "description_deltae";
        private static TlumachAvalonia.TranslationUnit _description_deltae;

        /// <summary>
        /// Translation unit <c>description_deltae2000</c>
        /// </summary>
        public const string description_deltae2000Key = "description_deltae2000";
        private static TlumachAvalonia.TranslationUnit _description_deltae2000;

        /// <summary>
        /// Translation unit <c>description_deltae76</c>
        /// </summary>
        public const string description_deltae76Key = "description_deltae76";
        private static TlumachAvalonia.TranslationUnit _description_deltae76;

        /// <summary>
        /// Translation unit <c>description_desaturate</c>
        /// </summary>
        public const string description_desaturateKey = "description_desaturate";
        private static TlumachAvalonia.TranslationUnit _description_desaturate;

        /// <summary>
        /// Translation unit <c>description_encodebase16</c>
        /// </summary>
        public const string description_encodebase16Key = "description_encodebase16";
        private static TlumachAvalonia.TranslationUnit _description_encodebase16;

        /// <summary>
        /// Translation unit <c>description_encodebase64</c>
        /// </summary>
        public const string description_encodebase64Key = "description_encodebase64";
        private static TlumachAvalonia.TranslationUnit _description_encodebase64;

        /// <summary>
        /// Translation unit <c>description_encodejson</c>
        /// </summary>
        public const string description_encodejsonKey = "description_encodejson";
        private static TlumachAvalonia.TranslationUnit _description_encodejson;

        /// <summary>
        /// Translation unit <c>description_encodeurl</c>
        /// </summary>
        public const string description_encodeurlKey = "description_encodeurl";
        private static TlumachAvalonia.TranslationUnit _description_encodeurl;

        /// <summary>
        /// Translation unit <c>description_epochmstodate</c>
        /// </summary>
        public const string description_epochmstodateKey = "description_epochmstodate";
        private static TlumachAvalonia.TranslationUnit _description_epochmstodate;

        /// <summary>
        /// Translation unit <c>description_epochtodate</c>
        /// </summary>
        public const string description_epochtodateKey = "description_epochtodate";
        private static TlumachAvalonia.TranslationUnit _description_epochtodate;

        /// <summary>
        /// Translation unit <c>description_error</c>
        /// </summary>
        public const string description_errorKey = "description_error";
        private static TlumachAvalonia.TranslationUnit _description_error;

        /// <summary>
        /// Translation unit <c>description_exp</c>
        /// </summary>
        public const string description_expKey = "description_exp";
        private static TlumachAvalonia.TranslationUnit _description_exp;

        /// <summary>
        /// Translation unit <c>description_floor</c>
        /// </summary>
        public const string description_floorKey = "description_floor";
        private static TlumachAvalonia.TranslationUnit _description_floor;

        /// <summary>
        /// Translation unit <c>description_fromhex</c>
        /// </summary>
        public const string description_fromhexKey = "description_fromhex";
        private static TlumachAvalonia.TranslationUnit _description_fromhex;

        /// <summary>
        /// Translation unit <c>description_fromhsl</c>
        /// </summary>
        public const string description_fromhslKey = "description_fromhsl";
        private static TlumachAvalonia.TranslationUnit _description_fromhsl;

        /// <summary>
        /// Translation unit <c>description_fromhsv</c>
        /// </summary>
        public const string description_fromhsvKey = "description_fromhsv";
        private static TlumachAvalonia.TranslationUnit _description_fromhsv;

        /// <summary>
        /// Translation unit <c>description_fromlab</c>
        /// </summary>
        public const string description_fromlabKey = "description_fromlab";
        private static TlumachAvalonia.TranslationUnit _description_fromlab;

        /// <summary>
        /// Translation unit <c>description_fromlch</c>
        /// </summary>
        public const string description_fromlchKey = "description_fromlch";
        private static TlumachAvalonia.TranslationUnit _description_fromlch;

        /// <summary>
        /// Translation unit <c>description_fromoklab</c>
        /// </summary>
        public const string description_fromoklabKey = "description_fromoklab";
        private static TlumachAvalonia.TranslationUnit _description_fromoklab;

        /// <summary>
        /// Translation unit <c>description_fromoklch</c>
        /// </summary>
        public const string description_fromoklchKey = "description_fromoklch";
        private static TlumachAvalonia.TranslationUnit _description_fromoklch;

        /// <summary>
        /// Translation unit <c>description_FV</c>
        /// </summary>
        public const string description_FVKey = "description_FV";
        private static TlumachAvalonia.TranslationUnit _description_FV;

        /// <summary>
        /// Translation unit <c>description_gcd</c>
        /// </summary>
        public const string description_gcdKey = "description_gcd";
        private static TlumachAvalonia.TranslationUnit _description_gcd;

        /// <summary>
        /// Translation unit <c>description_gm</c>
        /// </summary>
        public const string description_gmKey = "description_gm";
        private static TlumachAvalonia.TranslationUnit _description_gm;

        /// <summary>
        /// Translation unit <c>description_guid</c>
        /// </summary>
        public const string description_guidKey = "description_guid";
        private static TlumachAvalonia.TranslationUnit _description_guid;

        /// <summary>
        /// Translation unit <c>description_hashsha256</c>
        /// </summary>
        public const string description_hashsha256Key = "description_hashsha256";
        private static TlumachAvalonia.TranslationUnit _description_hashsha256;

        /// <summary>
        /// Translation unit <c>description_hex</c>
        /// </summary>
        public const string description_hexKey = "description_hex";
        private static TlumachAvalonia.TranslationUnit _description_hex;

        /// <summary>
        /// Translation unit <c>description_hm</c>
        /// </summary>
        public const string description_hmKey = "description_hm";
        private static TlumachAvalonia.TranslationUnit _description_hm;

        /// <summary>
        /// Translation unit <c>description_iff</c>
        /// </summary>
        public const string description_iffKey = "description_iff";
        private static TlumachAvalonia.TranslationUnit _description_iff;

        /// <summary>
        /// Translation unit <c>description_ifs</c>
        /// </summary>
        public const string description_ifsKey = "description_ifs";
        private static TlumachAvalonia.TranslationUnit _description_ifs;

        /// <summary>
        /// Translation unit <c>description_in</c>
        /// </summary>
        public const string description_inKey = "description_in";
        private static TlumachAvalonia.TranslationUnit _description_in;

        /// <summary>
        /// Translation unit <c>description_iqr</c>
        /// </summary>
        public const string description_iqrKey = "description_iqr";
        private static TlumachAvalonia.TranslationUnit _description_iqr;

        /// <summary>
        /// Translation unit <c>description_irr</c>
        /// </summary>
        public const string description_irrKey = "description_irr";
        private static TlumachAvalonia.TranslationUnit _description_irr;

        /// <summary>
        /// Translation unit <c>description_isprime</c>
        /// </summary>
        public const string description_isprimeKey = "description_isprime";
        private static TlumachAvalonia.TranslationUnit _description_isprime;

        /// <summary>
        /// Translation unit <c>description_lcm</c>
        /// </summary>
        public const string description_lcmKey = "description_lcm";
        private static TlumachAvalonia.TranslationUnit _description_lcm;

        /// <summary>
        /// Translation unit <c>description_lerpcolor</c>
        /// </summary>
        public const string description_lerpcolorKey = "description_lerpcolor";
        private static TlumachAvalonia.TranslationUnit _description_lerpcolor;

        /// <summary>
        /// Translation unit <c>description_lerpcolorlab</c>
        /// </summary>
        public const string description_lerpcolorlabKey = "description_lerpcolorlab";
        private static TlumachAvalonia.TranslationUnit _description_lerpcolorlab;

        /// <summary>
        /// Translation unit <c>description_lerpcoloroklab</c>
        /// </summary>
        public const string description_lerpcoloroklabKey = "description_lerpcoloroklab";
        private static TlumachAvalonia.TranslationUnit _description_lerpcoloroklab;

        /// <summary>
        /// Translation unit <c>description_lighten</c>
        /// </summary>
        public const string description_lightenKey = "description_lighten";
        private static TlumachAvalonia.TranslationUnit _description_lighten;

        /// <summary>
        /// Translation unit <c>description_ln</c>
        /// </summary>
        public const string description_lnKey = "description_ln";
        private static TlumachAvalonia.TranslationUnit _description_ln;

        /// <summary>
        /// Translation unit <c>description_log</c>
        /// </summary>
        public const string description_logKey = "description_log";
        private static TlumachAvalonia.TranslationUnit _description_log;

        /// <summary>
        /// Translation unit <c>description_log10</c>
        /// </summary>
        public const string description_log10Key = "description_log10";
        private static TlumachAvalonia.TranslationUnit _description_log10;

        /// <summary>
        /// Translation unit <c>description_log2</c>
        /// </summary>
        public const string description_log2Key = "description_log2";
        private static TlumachAvalonia.TranslationUnit _description_log2;

        /// <summary>
        /// Translation unit <c>description_luminance</c>
        /// </summary>
        public const string description_luminanceKey = "description_luminance";
        private static TlumachAvalonia.TranslationUnit _description_luminance;

        /// <summary>
        /// Translation unit <c>description_makelist</c>
        /// </summary>
        public const string description_makelistKey = "description_makelist";
        private static TlumachAvalonia.TranslationUnit _description_makelist;

        /// <summary>
        /// Translation unit <c>description_makestring</c>
        /// </summary>
        public const string description_makestringKey = "description_makestring";
        private static TlumachAvalonia.TranslationUnit _description_makestring;

        /// <summary>
        /// Translation unit <c>description_max</c>
        /// </summary>
        public const string description_maxKey = "description_max";
        private static TlumachAvalonia.TranslationUnit _description_max;

        /// <summary>
        /// Translation unit <c>description_med</c>
        /// </summary>
        public const string description_medKey = "description_med";
        private static TlumachAvalonia.TranslationUnit _description_med;

        /// <summary>
        /// Translation unit <c>description_min</c>
        /// </summary>
        public const string description_minKey = "description_min";
        private static TlumachAvalonia.TranslationUnit _description_min;

        /// <summary>
        /// Translation unit <c>description_mode</c>
        /// </summary>
        public const string description_modeKey = "description_mode";
        private static TlumachAvalonia.TranslationUnit _description_mode;

        /// <summary>
        /// Translation unit <c>description_mstotime</c>
        /// </summary>
        public const string description_mstotimeKey = "description_mstotime";
        private static TlumachAvalonia.TranslationUnit _description_mstotime;

        /// <summary>
        /// Translation unit <c>description_ncr</c>
        /// </summary>
        public const string description_ncrKey = "description_ncr";
        private static TlumachAvalonia.TranslationUnit _description_ncr;

        /// <summary>
        /// Translation unit <c>description_norm</c>
        /// </summary>
        public const string description_normKey = "description_norm";
        private static TlumachAvalonia.TranslationUnit _description_norm;

        /// <summary>
        /// Translation unit <c>description_now</c>
        /// </summary>
        public const string description_nowKey = "description_now";
        private static TlumachAvalonia.TranslationUnit _description_now;

        /// <summary>
        /// Translation unit <c>description_NPER</c>
        /// </summary>
        public const string description_NPERKey = "description_NPER";
        private static TlumachAvalonia.TranslationUnit _description_NPER;

        /// <summary>
        /// Translation unit <c>description_npr</c>
        /// </summary>
        public const string description_nprKey = "description_npr";
        private static TlumachAvalonia.TranslationUnit _description_npr;

        /// <summary>
        /// Translation unit <c>description_NPV</c>
        /// </summary>
        public const string description_NPVKey = "description_NPV";
        private static TlumachAvalonia.TranslationUnit _description_NPV;

        /// <summary>
        /// Translation unit <c>description_nroot</c>
        /// </summary>
        public const string description_nrootKey = "description_nroot";
        private static TlumachAvalonia.TranslationUnit _description_nroot;

        /// <summary>
        /// Translation unit <c>description_pctl</c>
        /// </summary>
        public const string description_pctlKey = "description_pctl";
        private static TlumachAvalonia.TranslationUnit _description_pctl;

        /// <summary>
        /// Translation unit <c>description_percentdiff</c>
        /// </summary>
        public const string description_percentdiffKey = "description_percentdiff";
        private static TlumachAvalonia.TranslationUnit _description_percentdiff;

        /// <summary>
        /// Translation unit <c>description_percentof</c>
        /// </summary>
        public const string description_percentofKey = "description_percentof";
        private static TlumachAvalonia.TranslationUnit _description_percentof;

        /// <summary>
        /// Translation unit <c>description_PMT</c>
        /// </summary>
        public const string description_PMTKey = "description_PMT";
        private static TlumachAvalonia.TranslationUnit _description_PMT;

        /// <summary>
        /// Translation unit <c>description_pow</c>
        /// </summary>
        public const string description_powKey = "description_pow";
        private static TlumachAvalonia.TranslationUnit _description_pow;

        /// <summary>
        /// Translation unit <c>description_PV</c>
        /// </summary>
        public const string description_PVKey = "description_PV";
        private static TlumachAvalonia.TranslationUnit _description_PV;

        /// <summary>
        /// Translation unit <c>description_q1</c>
        /// </summary>
        public const string description_q1Key = "description_q1";
        private static TlumachAvalonia.TranslationUnit _description_q1;

        /// <summary>
        /// Translation unit <c>description_q3</c>
        /// </summary>
        public const string description_q3Key = "description_q3";
        private static TlumachAvalonia.TranslationUnit _description_q3;

        /// <summary>
        /// Translation unit <c>description_range</c>
        /// </summary>
        public const string description_rangeKey = "description_range";
        private static TlumachAvalonia.TranslationUnit _description_range;

        /// <summary>
        /// Translation unit <c>description_remainder</c>
        /// </summary>
        public const string description_remainderKey = "description_remainder";
        private static TlumachAvalonia.TranslationUnit _description_remainder;

        /// <summary>
        /// Translation unit <c>description_rgb</c>
        /// </summary>
        public const string description_rgbKey = "description_rgb";
        private static TlumachAvalonia.TranslationUnit _description_rgb;

        /// <summary>
        /// Translation unit <c>description_rgba</c>
        /// </summary>
        public const string description_rgbaKey = "description_rgba";
        private static TlumachAvalonia.TranslationUnit _description_rgba;

        /// <summary>
        /// Translation unit <c>description_rnd</c>
        /// </summary>
        public const string description_rndKey = "description_rnd";
        private static TlumachAvalonia.TranslationUnit _description_rnd;

        /// <summary>
        /// Translation unit <c>description_ROI</c>
        /// </summary>
        public const string description_ROIKey = "description_ROI";
        private static TlumachAvalonia.TranslationUnit _description_ROI;

        /// <summary>
        /// Translation unit <c>description_rotatehue</c>
        /// </summary>
        public const string description_rotatehueKey = "description_rotatehue";
        private static TlumachAvalonia.TranslationUnit _description_rotatehue;

        /// <summary>
        /// Translation unit <c>description_round</c>
        /// </summary>
        public const string description_roundKey = "description_round";
        private static TlumachAvalonia.TranslationUnit _description_round;

        /// <summary>
        /// Translation unit <c>description_saturate</c>
        /// </summary>
        public const string description_saturateKey = "description_saturate";
        private static TlumachAvalonia.TranslationUnit _description_saturate;

        /// <summary>
        /// Translation unit <c>description_sec</c>
        /// </summary>
        public const string description_secKey = "description_sec";
        private static TlumachAvalonia.TranslationUnit _description_sec;

        /// <summary>
        /// Translation unit <c>description_sech</c>
        /// </summary>
        public const string description_sechKey = "description_sech";
        private static TlumachAvalonia.TranslationUnit _description_sech;

        /// <summary>
        /// Translation unit <c>description_sign</c>
        /// </summary>
        public const string description_signKey = "description_sign";
        private static TlumachAvalonia.TranslationUnit _description_sign;

        /// <summary>
        /// Translation unit <c>description_sin</c>
        /// </summary>
        public const string description_sinKey = "description_sin";
        private static TlumachAvalonia.TranslationUnit _description_sin;

        /// <summary>
        /// Translation unit <c>description_sinh</c>
        /// </summary>
        public const string description_sinhKey = "description_sinh";
        private static TlumachAvalonia.TranslationUnit _description_sinh;

        /// <summary>
        /// Translation unit <c>description_SKEW</c>
        /// </summary>
        public const string description_SKEWKey = "description_SKEW";
        private static TlumachAvalonia.TranslationUnit _description_SKEW;

        /// <summary>
        /// Translation unit <c>description_SLD</c>
        /// </summary>
        public const string description_SLDKey = "description_SLD";
        private static TlumachAvalonia.TranslationUnit _description_SLD;

        /// <summary>
        /// Translation unit <c>description_sqrt</c>
        /// </summary>
        public const string description_sqrtKey = "description_sqrt";
        private static TlumachAvalonia.TranslationUnit _description_sqrt;

        /// <summary>
        /// Translation unit <c>description_std</c>
        /// </summary>
        public const string description_stdKey = "description_std";
        private static TlumachAvalonia.TranslationUnit _description_std;

        /// <summary>
        /// Translation unit <c>description_strformat</c>
        /// </summary>
        public const string description_strformatKey = "description_strformat";
        private static TlumachAvalonia.TranslationUnit _description_strformat;

        /// <summary>
        /// Translation unit <c>description_strlastpos</c>
        /// </summary>
        public const string description_strlastposKey = "description_strlastpos";
        private static TlumachAvalonia.TranslationUnit _description_strlastpos;

        /// <summary>
        /// Translation unit <c>description_strlastposz</c>
        /// </summary>
        public const string description_strlastposzKey = "description_strlastposz";
        private static TlumachAvalonia.TranslationUnit _description_strlastposz;

        /// <summary>
        /// Translation unit <c>description_strlen</c>
        /// </summary>
        public const string description_strlenKey = "description_strlen";
        private static TlumachAvalonia.TranslationUnit _description_strlen;

        /// <summary>
        /// Translation unit <c>description_strlower</c>
        /// </summary>
        public const string description_strlowerKey = "description_strlower";
        private static TlumachAvalonia.TranslationUnit _description_strlower;

        /// <summary>
        /// Translation unit <c>description_strltrim</c>
        /// </summary>
        public const string description_strltrimKey = "description_strltrim";
        private static TlumachAvalonia.TranslationUnit _description_strltrim;

        /// <summary>
        /// Translation unit <c>description_strpadleft</c>
        /// </summary>
        public const string description_strpadleftKey = "description_strpadleft";
        private static TlumachAvalonia.TranslationUnit _description_strpadleft;

        /// <summary>
        /// Translation unit <c>description_strpadright</c>
        /// </summary>
        public const string description_strpadrightKey = "description_strpadright";
        private static TlumachAvalonia.TranslationUnit _description_strpadright;

        /// <summary>
        /// Translation unit <c>description_strpos</c>
        /// </summary>
        public const string description_strposKey = "description_strpos";
        private static TlumachAvalonia.TranslationUnit _description_strpos;

        /// <summary>
        /// Translation unit <c>description_strposz</c>
        /// </summary>
        public const string description_strposzKey = "description_strposz";
        private static TlumachAvalonia.TranslationUnit _description_strposz;

        /// <summary>
        /// Translation unit <c>description_strreplace</c>
        /// </summary>
        public const string description_strreplaceKey = "description_strreplace";
        private static TlumachAvalonia.TranslationUnit _description_strreplace;

        /// <summary>
        /// Translation unit <c>description_strrtrim</c>
        /// </summary>
        public const string description_strrtrimKey = "description_strrtrim";
        private static TlumachAvalonia.TranslationUnit _description_strrtrim;

        /// <summary>
        /// Translation unit <c>description_strupper</c>
        /// </summary>
        public const string description_strupperKey = "description_strupper";
        private static TlumachAvalonia.TranslationUnit _description_strupper;

        /// <summary>
        /// Translation unit <c>description_substr</c>
        /// </summary>
        public const string description_substrKey = "description_substr";
        private static TlumachAvalonia.TranslationUnit _description_substr;

        /// <summary>
        /// Translation unit <c>description_substrz</c>
        /// </summary>
        public const string description_substrzKey = "description_substrz";
        private static TlumachAvalonia.TranslationUnit _description_substrz;

        /// <summary>
        /// Translation unit <c>description_sum</c>
        /// </summary>
        public const string description_sumKey = "description_sum";
        private static TlumachAvalonia.TranslationUnit _description_sum;

        /// <summary>
        /// Translation unit <c>description_tan</c>
        /// </summary>
        public const string description_tanKey = "description_tan";
        private static TlumachAvalonia.TranslationUnit _description_tan;

        /// <summary>
        /// Translation unit <c>description_tanh</c>
        /// </summary>
        public const string description_tanhKey = "description_tanh";
        private static TlumachAvalonia.TranslationUnit _description_tanh;

        /// <summary>
        /// Translation unit <c>description_timetoms</c>
        /// </summary>
        public const string description_timetomsKey = "description_timetoms";
        private static TlumachAvalonia.TranslationUnit _description_timetoms;

        /// <summary>
        /// Translation unit <c>description_today</c>
        /// </summary>
        public const string description_todayKey = "description_today";
        private static TlumachAvalonia.TranslationUnit _description_today;

        /// <summary>
        /// Translation unit <c>description_tohsl</c>
        /// </summary>
        public const string description_tohslKey = "description_tohsl";
        private static TlumachAvalonia.TranslationUnit _description_tohsl;

        /// <summary>
        /// Translation unit <c>description_tohsv</c>
        /// </summary>
        public const string description_tohsvKey = "description_tohsv";
        private static TlumachAvalonia.TranslationUnit _description_tohsv;

        /// <summary>
        /// Translation unit <c>description_tolab</c>
        /// </summary>
        public const string description_tolabKey = "description_tolab";
        private static TlumachAvalonia.TranslationUnit _description_tolab;

        /// <summary>
        /// Translation unit <c>description_tolch</c>
        /// </summary>
        public const string description_tolchKey = "description_tolch";
        private static TlumachAvalonia.TranslationUnit _description_tolch;

        /// <summary>
        /// Translation unit <c>description_tooklab</c>
        /// </summary>
        public const string description_tooklabKey = "description_tooklab";
        private static TlumachAvalonia.TranslationUnit _description_tooklab;

        /// <summary>
        /// Translation unit <c>description_tooklch</c>
        /// </summary>
        public const string description_tooklchKey = "description_tooklch";
        private static TlumachAvalonia.TranslationUnit _description_tooklch;

        /// <summary>
        /// Translation unit <c>description_tostring</c>
        /// </summary>
        public const string description_tostringKey = "description_tostring";
        private static TlumachAvalonia.TranslationUnit _description_tostring;

        /// <summary>
        /// Translation unit <c>description_trim</c>
        /// </summary>
        public const string description_trimKey = "description_trim";
        private static TlumachAvalonia.TranslationUnit _description_trim;

        /// <summary>
        /// Translation unit <c>description_truncate</c>
        /// </summary>
        public const string description_truncateKey = "description_truncate";
        private static TlumachAvalonia.TranslationUnit _description_truncate;

        /// <summary>
        /// Translation unit <c>description_ulid</c>
        /// </summary>
        public const string description_ulidKey = "description_ulid";
        private static TlumachAvalonia.TranslationUnit _description_ulid;

        /// <summary>
        /// Translation unit <c>description_var</c>
        /// </summary>
        public const string description_varKey = "description_var";
        private static TlumachAvalonia.TranslationUnit _description_var;

        /// <summary>
        /// Translation unit <c>description_wa</c>
        /// </summary>
        public const string description_waKey = "description_wa";
        private static TlumachAvalonia.TranslationUnit _description_wa;

        /// <summary>
        /// Translation unit <c>description_weekday</c>
        /// </summary>
        public const string description_weekdayKey = "description_weekday";
        private static TlumachAvalonia.TranslationUnit _description_weekday;

        /// <summary>
        /// Translation unit <c>description_zscore</c>
        /// </summary>
        public const string description_zscoreKey = "description_zscore";
        private static TlumachAvalonia.TranslationUnit _description_zscore;

        /// <summary>
        /// Translation unit <c>error_alpha_alpha_must_be_integer</c>
        /// </summary>
        public const string error_alpha_alpha_must_be_integerKey = "error_alpha_alpha_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_alpha_alpha_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_alpha_alpha_out_of_range</c>
        /// </summary>
        public const string error_alpha_alpha_out_of_rangeKey = "error_alpha_alpha_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_alpha_alpha_out_of_range;

        /// <summary>
        /// Translation unit <c>error_alpha_color_must_be_integer</c>
        /// </summary>
        public const string error_alpha_color_must_be_integerKey = "error_alpha_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_alpha_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_alpha_expects_2_args</c>
        /// </summary>
        public const string error_alpha_expects_2_argsKey = "error_alpha_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_alpha_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_argb_channel_must_be_integer</c>
        /// </summary>
        public const string error_argb_channel_must_be_integerKey = "error_argb_channel_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_argb_channel_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_argb_channel_out_of_range</c>
        /// </summary>
        public const string error_argb_channel_out_of_rangeKey = "error_argb_channel_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_argb_channel_out_of_range;

        /// <summary>
        /// Translation unit <c>error_argb_expects_4_args</c>
        /// </summary>
        public const string error_argb_expects_4_argsKey = "error_argb_expects_4_args";
        private static TlumachAvalonia.TranslationUnit _error_argb_expects_4_args;

        /// <summary>
        /// Translation unit <c>error_asnumber_must_be_boolean</c>
        /// </summary>
        public const string error_asnumber_must_be_booleanKey = "error_asnumber_must_be_boolean";
        private static TlumachAvalonia.TranslationUnit _error_asnumber_must_be_boolean;

        /// <summary>
        /// Translation unit <c>error_avg_expects_all_numbers</c>
        /// </summary>
        public const string error_avg_expects_all_numbersKey = "error_avg_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_avg_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_avg_expects_at_least_1_arg</c>
        /// </summary>
        public const string error_avg_expects_at_least_1_argKey = "error_avg_expects_at_least_1_arg";
        private static TlumachAvalonia.TranslationUnit _error_avg_expects_at_least_1_arg;

        /// <summary>
        /// Translation unit <c>error_cagr_arg_must_be_positive</c>
        /// </summary>
        public const string error_cagr_arg_must_be_positiveKey = "error_cagr_arg_must_be_positive";
        private static TlumachAvalonia.TranslationUnit _error_cagr_arg_must_be_positive;

        /// <summary>
        /// Translation unit <c>error_cagr_expects_arg</c>
        /// </summary>
        public const string error_cagr_expects_argKey = "error_cagr_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_cagr_expects_arg;

        /// <summary>
        /// Translation unit <c>error_charcode_arg</c>
        /// </summary>
        public const string error_charcode_argKey = "error_charcode_arg";
        private static TlumachAvalonia.TranslationUnit _error_charcode_arg;

        /// <summary>
        /// Translation unit <c>error_charcode_arg_must_be_string</c>
        /// </summary>
        public const string error_charcode_arg_must_be_stringKey = "error_charcode_arg_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_charcode_arg_must_be_string;

        /// <summary>
        /// Translation unit <c>error_charcode_arg_must_have_an_argument</c>
        /// </summary>
        public const string error_charcode_arg_must_have_an_argumentKey = "error_charcode_arg_must_have_an_argument";
        private static TlumachAvalonia.TranslationUnit _error_charcode_arg_must_have_an_argument;

        /// <summary>
        /// Translation unit <c>error_char_arg</c>
        /// </summary>
        public const string error_char_argKey = "error_char_arg";
        private static TlumachAvalonia.TranslationUnit _error_char_arg;

        /// <summary>
        /// Translation unit <c>error_char_code_must_be_int</c>
        /// </summary>
        public const string error_char_code_must_be_intKey = "error_char_code_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_char_code_must_be_int;

        /// <summary>
        /// Translation unit <c>error_char_code_out_of_range</c>
        /// </summary>
        public const string error_char_code_out_of_rangeKey = "error_char_code_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_char_code_out_of_range;

        /// <summary>
        /// Translation unit <c>error_color_value_out_of_range</c>
        /// </summary>
        public const string error_color_value_out_of_rangeKey = "error_color_value_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_color_value_out_of_range;

        /// <summary>
        /// Translation unit <c>error_contrast_color_must_be_integer</c>
        /// </summary>
        public const string error_contrast_color_must_be_integerKey = "error_contrast_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_contrast_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_contrast_expects_2_args</c>
        /// </summary>
        public const string error_contrast_expects_2_argsKey = "error_contrast_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_contrast_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_convert_expects_3_arg</c>
        /// </summary>
        public const string error_convert_expects_3_argKey = "error_convert_expects_3_arg";
        private static TlumachAvalonia.TranslationUnit _error_convert_expects_3_arg;

        /// <summary>
        /// Translation unit <c>error_convert_from_to_no_match</c>
        /// </summary>
        public const string error_convert_from_to_no_matchKey = "error_convert_from_to_no_match";
        private static TlumachAvalonia.TranslationUnit _error_convert_from_to_no_match;

        /// <summary>
        /// Translation unit <c>error_convert_invalid_from</c>
        /// </summary>
        public const string error_convert_invalid_fromKey = "error_convert_invalid_from";
        private static TlumachAvalonia.TranslationUnit _error_convert_invalid_from;

        /// <summary>
        /// Translation unit <c>error_convert_invalid_to</c>
        /// </summary>
        public const string error_convert_invalid_toKey = "error_convert_invalid_to";
        private static TlumachAvalonia.TranslationUnit _error_convert_invalid_to;

        /// <summary>
        /// Translation unit <c>error_convert_no_conversion_formula_tpl</c>
        /// </summary>
        public const string error_convert_no_conversion_formula_tplKey = "error_convert_no_conversion_formula_tpl";
        private static TlumachAvalonia.TranslationUnit _error_convert_no_conversion_formula_tpl;

        /// <summary>
        /// Translation unit <c>error_convert_unknown_unit_tpl</c>
        /// </summary>
        public const string error_convert_unknown_unit_tplKey = "error_convert_unknown_unit_tpl";
        private static TlumachAvalonia.TranslationUnit _error_convert_unknown_unit_tpl;

        /// <summary>
        /// Translation unit <c>error_convert_unrecognized_from</c>
        /// </summary>
        public const string error_convert_unrecognized_fromKey = "error_convert_unrecognized_from";
        private static TlumachAvalonia.TranslationUnit _error_convert_unrecognized_from;

        /// <summary>
        /// Translation unit <c>error_convert_unrecognized_from_tpl</c>
        /// </summary>
        public const string error_convert_unrecognized_from_tplKey = "error_convert_unrecognized_from_tpl";
        private static TlumachAvalonia.TranslationUnit _error_convert_unrecognized_from_tpl;

        /// <summary>
        /// Translation unit <c>error_convert_unrecognized_to</c>
        /// </summary>
        public const string error_convert_unrecognized_toKey = "error_convert_unrecognized_to";
        private static TlumachAvalonia.TranslationUnit _error_convert_unrecognized_to;

        /// <summary>
        /// Translation unit <c>error_convert_unrecognized_to_tpl</c>
        /// </summary>
        public const string error_convert_unrecognized_to_tplKey = "error_convert_unrecognized_to_tpl";
        private static TlumachAvalonia.TranslationUnit _error_convert_unrecognized_to_tpl;

        /// <summary>
        /// Translation unit <c>error_convert_unrecognized_unit_tpl</c>
        /// </summary>
        public const string error_convert_unrecognized_unit_tplKey = "error_convert_unrecognized_unit_tpl";
        private static TlumachAvalonia.TranslationUnit _error_convert_unrecognized_unit_tpl;

        /// <summary>
        /// Translation unit <c>error_convert_value_must_be_number</c>
        /// </summary>
        public const string error_convert_value_must_be_numberKey = "error_convert_value_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_convert_value_must_be_number;

        /// <summary>
        /// Translation unit <c>error_corr_different_elem_num</c>
        /// </summary>
        public const string error_corr_different_elem_numKey = "error_corr_different_elem_num";
        private static TlumachAvalonia.TranslationUnit _error_corr_different_elem_num;

        /// <summary>
        /// Translation unit <c>error_corr_not_number_in_arg</c>
        /// </summary>
        public const string error_corr_not_number_in_argKey = "error_corr_not_number_in_arg";
        private static TlumachAvalonia.TranslationUnit _error_corr_not_number_in_arg;

        /// <summary>
        /// Translation unit <c>error_corr_wrong_arg</c>
        /// </summary>
        public const string error_corr_wrong_argKey = "error_corr_wrong_arg";
        private static TlumachAvalonia.TranslationUnit _error_corr_wrong_arg;

        /// <summary>
        /// Translation unit <c>error_corr_wrong_elem_num</c>
        /// </summary>
        public const string error_corr_wrong_elem_numKey = "error_corr_wrong_elem_num";
        private static TlumachAvalonia.TranslationUnit _error_corr_wrong_elem_num;

        /// <summary>
        /// Translation unit <c>error_corr_zero_variance</c>
        /// </summary>
        public const string error_corr_zero_varianceKey = "error_corr_zero_variance";
        private static TlumachAvalonia.TranslationUnit _error_corr_zero_variance;

        /// <summary>
        /// Translation unit <c>error_count_expects_arg</c>
        /// </summary>
        public const string error_count_expects_argKey = "error_count_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_count_expects_arg;

        /// <summary>
        /// Translation unit <c>error_cov_different_elem_num</c>
        /// </summary>
        public const string error_cov_different_elem_numKey = "error_cov_different_elem_num";
        private static TlumachAvalonia.TranslationUnit _error_cov_different_elem_num;

        /// <summary>
        /// Translation unit <c>error_cov_not_number_in_arg</c>
        /// </summary>
        public const string error_cov_not_number_in_argKey = "error_cov_not_number_in_arg";
        private static TlumachAvalonia.TranslationUnit _error_cov_not_number_in_arg;

        /// <summary>
        /// Translation unit <c>error_cov_one_element</c>
        /// </summary>
        public const string error_cov_one_elementKey = "error_cov_one_element";
        private static TlumachAvalonia.TranslationUnit _error_cov_one_element;

        /// <summary>
        /// Translation unit <c>error_cov_wrong_arg</c>
        /// </summary>
        public const string error_cov_wrong_argKey = "error_cov_wrong_arg";
        private static TlumachAvalonia.TranslationUnit _error_cov_wrong_arg;

        /// <summary>
        /// Translation unit <c>error_cov_wrong_type</c>
        /// </summary>
        public const string error_cov_wrong_typeKey = "error_cov_wrong_type";
        private static TlumachAvalonia.TranslationUnit _error_cov_wrong_type;

        /// <summary>
        /// Translation unit <c>error_darken_amount_must_be_number</c>
        /// </summary>
        public const string error_darken_amount_must_be_numberKey = "error_darken_amount_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_darken_amount_must_be_number;

        /// <summary>
        /// Translation unit <c>error_darken_color_must_be_integer</c>
        /// </summary>
        public const string error_darken_color_must_be_integerKey = "error_darken_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_darken_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_darken_expects_2_args</c>
        /// </summary>
        public const string error_darken_expects_2_argsKey = "error_darken_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_darken_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_datetoepochms_arg</c>
        /// </summary>
        public const string error_datetoepochms_argKey = "error_datetoepochms_arg";
        private static TlumachAvalonia.TranslationUnit _error_datetoepochms_arg;

        /// <summary>
        /// Translation unit <c>error_datetoepochms_arg_must_be_date</c>
        /// </summary>
        public const string error_datetoepochms_arg_must_be_dateKey = "error_datetoepochms_arg_must_be_date";
        private static TlumachAvalonia.TranslationUnit _error_datetoepochms_arg_must_be_date;

        /// <summary>
        /// Translation unit <c>error_datetoepochms_unknown_exception</c>
        /// </summary>
        public const string error_datetoepochms_unknown_exceptionKey = "error_datetoepochms_unknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_datetoepochms_unknown_exception;

        /// <summary>
        /// Translation unit <c>error_datetoepoch_arg</c>
        /// </summary>
        public const string error_datetoepoch_argKey = "error_datetoepoch_arg";
        private static TlumachAvalonia.TranslationUnit _error_datetoepoch_arg;

        /// <summary>
        /// Translation unit <c>error_datetoepoch_arg_must_be_date</c>
        /// </summary>
        public const string error_datetoepoch_arg_must_be_dateKey = "error_datetoepoch_arg_must_be_date";
        private static TlumachAvalonia.TranslationUnit _error_datetoepoch_arg_must_be_date;

        /// <summary>
        /// Translation unit <c>error_datetoepoch_unknown_exception</c>
        /// </summary>
        public const string error_datetoepoch_unknown_exceptionKey = "error_datetoepoch_unknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_datetoepoch_unknown_exception;

        /// <summary>
        /// Translation unit <c>error_dcf_discount_factor_became_zero</c>
        /// </summary>
        public const string error_dcf_discount_factor_became_zeroKey = "error_dcf_discount_factor_became_zero";
        private static TlumachAvalonia.TranslationUnit _error_dcf_discount_factor_became_zero;

        /// <summary>
        /// Translation unit <c>error_dcf_expects_all_numbers</c>
        /// </summary>
        public const string error_dcf_expects_all_numbersKey = "error_dcf_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_dcf_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_dcf_expects_arg</c>
        /// </summary>
        public const string error_dcf_expects_argKey = "error_dcf_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_dcf_expects_arg;

        /// <summary>
        /// Translation unit <c>error_dcf_invalid_arg_1</c>
        /// </summary>
        public const string error_dcf_invalid_arg_1Key = "error_dcf_invalid_arg_1";
        private static TlumachAvalonia.TranslationUnit _error_dcf_invalid_arg_1;

        /// <summary>
        /// Translation unit <c>error_dcf_invalid_arg_3</c>
        /// </summary>
        public const string error_dcf_invalid_arg_3Key = "error_dcf_invalid_arg_3";
        private static TlumachAvalonia.TranslationUnit _error_dcf_invalid_arg_3;

        /// <summary>
        /// Translation unit <c>error_dcf_wrong_args</c>
        /// </summary>
        public const string error_dcf_wrong_argsKey = "error_dcf_wrong_args";
        private static TlumachAvalonia.TranslationUnit _error_dcf_wrong_args;

        /// <summary>
        /// Translation unit <c>error_decodebase16_arg</c>
        /// </summary>
        public const string error_decodebase16_argKey = "error_decodebase16_arg";
        private static TlumachAvalonia.TranslationUnit _error_decodebase16_arg;

        /// <summary>
        /// Translation unit <c>error_decodebase16_arg_must_be_string</c>
        /// </summary>
        public const string error_decodebase16_arg_must_be_stringKey = "error_decodebase16_arg_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_decodebase16_arg_must_be_string;

        /// <summary>
        /// Translation unit <c>error_decodebase16_arg_unknown_error</c>
        /// </summary>
        public const string error_decodebase16_arg_unknown_errorKey = "error_decodebase16_arg_unknown_error";
        private static TlumachAvalonia.TranslationUnit _error_decodebase16_arg_unknown_error;

        /// <summary>
        /// Translation unit <c>error_decodebase16_format</c>
        /// </summary>
        public const string error_decodebase16_formatKey = "error_decodebase16_format";
        private static TlumachAvalonia.TranslationUnit _error_decodebase16_format;

        /// <summary>
        /// Translation unit <c>error_decodebase16_invalid</c>
        /// </summary>
        public const string error_decodebase16_invalidKey = "error_decodebase16_invalid";
        private static TlumachAvalonia.TranslationUnit _error_decodebase16_invalid;

        /// <summary>
        /// Translation unit <c>error_decodebase16_invalid_length</c>
        /// </summary>
        public const string error_decodebase16_invalid_lengthKey = "error_decodebase16_invalid_length";
        private static TlumachAvalonia.TranslationUnit _error_decodebase16_invalid_length;

        /// <summary>
        /// Translation unit <c>error_decodebase64_arg</c>
        /// </summary>
        public const string error_decodebase64_argKey = "error_decodebase64_arg";
        private static TlumachAvalonia.TranslationUnit _error_decodebase64_arg;

        /// <summary>
        /// Translation unit <c>error_decodebase64_invalid</c>
        /// </summary>
        public const string error_decodebase64_invalidKey = "error_decodebase64_invalid";
        private static TlumachAvalonia.TranslationUnit _error_decodebase64_invalid;

        /// <summary>
        /// Translation unit <c>error_decodebase64_value_must_be_string</c>
        /// </summary>
        public const string error_decodebase64_value_must_be_stringKey = "error_decodebase64_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_decodebase64_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_decodejson_arg</c>
        /// </summary>
        public const string error_decodejson_argKey = "error_decodejson_arg";
        private static TlumachAvalonia.TranslationUnit _error_decodejson_arg;

        /// <summary>
        /// Translation unit <c>error_decodejson_arg_must_be_string</c>
        /// </summary>
        public const string error_decodejson_arg_must_be_stringKey = "error_decodejson_arg_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_decodejson_arg_must_be_string;

        /// <summary>
        /// Translation unit <c>error_decodejson_invalid</c>
        /// </summary>
        public const string error_decodejson_invalidKey = "error_decodejson_invalid";
        private static TlumachAvalonia.TranslationUnit _error_decodejson_invalid;

        /// <summary>
        /// Translation unit <c>error_decodejson_uknown_exception</c>
        /// </summary>
        public const string error_decodejson_uknown_exceptionKey = "error_decodejson_uknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_decodejson_uknown_exception;

        /// <summary>
        /// Translation unit <c>error_decodeurl_arg</c>
        /// </summary>
        public const string error_decodeurl_argKey = "error_decodeurl_arg";
        private static TlumachAvalonia.TranslationUnit _error_decodeurl_arg;

        /// <summary>
        /// Translation unit <c>error_decodeurl_arg_must_be_string</c>
        /// </summary>
        public const string error_decodeurl_arg_must_be_stringKey = "error_decodeurl_arg_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_decodeurl_arg_must_be_string;

        /// <summary>
        /// Translation unit <c>error_decodeurl_arg_unknown_error</c>
        /// </summary>
        public const string error_decodeurl_arg_unknown_errorKey = "error_decodeurl_arg_unknown_error";
        private static TlumachAvalonia.TranslationUnit _error_decodeurl_arg_unknown_error;

        /// <summary>
        /// Translation unit <c>error_decodeurl_invalid</c>
        /// </summary>
        public const string error_decodeurl_invalidKey = "error_decodeurl_invalid";
        private static TlumachAvalonia.TranslationUnit _error_decodeurl_invalid;

        /// <summary>
        /// Translation unit <c>error_deltae2000_color_must_be_integer</c>
        /// </summary>
        public const string error_deltae2000_color_must_be_integerKey = "error_deltae2000_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_deltae2000_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_deltae2000_expects_2_args</c>
        /// </summary>
        public const string error_deltae2000_expects_2_argsKey = "error_deltae2000_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_deltae2000_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_deltae76_color_must_be_integer</c>
        /// </summary>
        public const string error_deltae76_color_must_be_integerKey = "error_deltae76_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_deltae76_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_deltae76_expects_2_args</c>
        /// </summary>
        public const string error_deltae76_expects_2_argsKey = "error_deltae76_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_deltae76_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_deltae_color_must_be_integer</c>
        /// </summary>
        public const string error_deltae_color_must_be_integerKey = "error_deltae_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_deltae_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_deltae_expects_2_args</c>
        /// </summary>
        public const string error_deltae_expects_2_argsKey = "error_deltae_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_deltae_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_desaturate_amount_must_be_number</c>
        /// </summary>
        public const string error_desaturate_amount_must_be_numberKey = "error_desaturate_amount_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_desaturate_amount_must_be_number;

        /// <summary>
        /// Translation unit <c>error_desaturate_color_must_be_integer</c>
        /// </summary>
        public const string error_desaturate_color_must_be_integerKey = "error_desaturate_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_desaturate_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_desaturate_expects_2_args</c>
        /// </summary>
        public const string error_desaturate_expects_2_argsKey = "error_desaturate_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_desaturate_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_encodebase16_arg</c>
        /// </summary>
        public const string error_encodebase16_argKey = "error_encodebase16_arg";
        private static TlumachAvalonia.TranslationUnit _error_encodebase16_arg;

        /// <summary>
        /// Translation unit <c>error_encodebase16_arg_must_be_string</c>
        /// </summary>
        public const string error_encodebase16_arg_must_be_stringKey = "error_encodebase16_arg_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_encodebase16_arg_must_be_string;

        /// <summary>
        /// Translation unit <c>error_encodebase64_arg</c>
        /// </summary>
        public const string error_encodebase64_argKey = "error_encodebase64_arg";
        private static TlumachAvalonia.TranslationUnit _error_encodebase64_arg;

        /// <summary>
        /// Translation unit <c>error_encodebase64_arg_must_be_string</c>
        /// </summary>
        public const string error_encodebase64_arg_must_be_stringKey = "error_encodebase64_arg_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_encodebase64_arg_must_be_string;

        /// <summary>
        /// Translation unit <c>error_encodejson_arg</c>
        /// </summary>
        public const string error_encodejson_argKey = "error_encodejson_arg";
        private static TlumachAvalonia.TranslationUnit _error_encodejson_arg;

        /// <summary>
        /// Translation unit <c>error_encodejson_uknown_exception</c>
        /// </summary>
        public const string error_encodejson_uknown_exceptionKey = "error_encodejson_uknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_encodejson_uknown_exception;

        /// <summary>
        /// Translation unit <c>error_encodejson_value_must_be_string</c>
        /// </summary>
        public const string error_encodejson_value_must_be_stringKey = "error_encodejson_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_encodejson_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_encodeurl_arg</c>
        /// </summary>
        public const string error_encodeurl_argKey = "error_encodeurl_arg";
        private static TlumachAvalonia.TranslationUnit _error_encodeurl_arg;

        /// <summary>
        /// Translation unit <c>error_encodeurl_uknown_exception</c>
        /// </summary>
        public const string error_encodeurl_uknown_exceptionKey = "error_encodeurl_uknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_encodeurl_uknown_exception;

        /// <summary>
        /// Translation unit <c>error_encodeurl_value_must_be_string</c>
        /// </summary>
        public const string error_encodeurl_value_must_be_stringKey = "error_encodeurl_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_encodeurl_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_epochmstodate_arg</c>
        /// </summary>
        public const string error_epochmstodate_argKey = "error_epochmstodate_arg";
        private static TlumachAvalonia.TranslationUnit _error_epochmstodate_arg;

        /// <summary>
        /// Translation unit <c>error_epochmstodate_arg_must_be_number</c>
        /// </summary>
        public const string error_epochmstodate_arg_must_be_numberKey = "error_epochmstodate_arg_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_epochmstodate_arg_must_be_number;

        /// <summary>
        /// Translation unit <c>error_epochtodate_arg</c>
        /// </summary>
        public const string error_epochtodate_argKey = "error_epochtodate_arg";
        private static TlumachAvalonia.TranslationUnit _error_epochtodate_arg;

        /// <summary>
        /// Translation unit <c>error_epochtodate_arg_must_be_number</c>
        /// </summary>
        public const string error_epochtodate_arg_must_be_numberKey = "error_epochtodate_arg_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_epochtodate_arg_must_be_number;

        /// <summary>
        /// Translation unit <c>error_epochtodate_unknown_exception</c>
        /// </summary>
        public const string error_epochtodate_unknown_exceptionKey = "error_epochtodate_unknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_epochtodate_unknown_exception;

        /// <summary>
        /// Translation unit <c>error_error_message_must_be_string</c>
        /// </summary>
        public const string error_error_message_must_be_stringKey = "error_error_message_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_error_message_must_be_string;

        /// <summary>
        /// Translation unit <c>error_error_wrong_args</c>
        /// </summary>
        public const string error_error_wrong_argsKey = "error_error_wrong_args";
        private static TlumachAvalonia.TranslationUnit _error_error_wrong_args;

        /// <summary>
        /// Translation unit <c>error_formatting_exception_SIS</c>
        /// </summary>
        public const string error_formatting_exception_SISKey = "error_formatting_exception_SIS";
        private static TlumachAvalonia.TranslationUnit _error_formatting_exception_SIS;

        /// <summary>
        /// Translation unit <c>error_fromhex_arg_must_be_string</c>
        /// </summary>
        public const string error_fromhex_arg_must_be_stringKey = "error_fromhex_arg_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_fromhex_arg_must_be_string;

        /// <summary>
        /// Translation unit <c>error_fromhex_expects_1_arg</c>
        /// </summary>
        public const string error_fromhex_expects_1_argKey = "error_fromhex_expects_1_arg";
        private static TlumachAvalonia.TranslationUnit _error_fromhex_expects_1_arg;

        /// <summary>
        /// Translation unit <c>error_fromhex_invalid_format</c>
        /// </summary>
        public const string error_fromhex_invalid_formatKey = "error_fromhex_invalid_format";
        private static TlumachAvalonia.TranslationUnit _error_fromhex_invalid_format;

        /// <summary>
        /// Translation unit <c>error_fromhsl_args_must_be_numbers</c>
        /// </summary>
        public const string error_fromhsl_args_must_be_numbersKey = "error_fromhsl_args_must_be_numbers";
        private static TlumachAvalonia.TranslationUnit _error_fromhsl_args_must_be_numbers;

        /// <summary>
        /// Translation unit <c>error_fromhsl_expects_3_args</c>
        /// </summary>
        public const string error_fromhsl_expects_3_argsKey = "error_fromhsl_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_fromhsl_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_fromhsl_l_out_of_range</c>
        /// </summary>
        public const string error_fromhsl_l_out_of_rangeKey = "error_fromhsl_l_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_fromhsl_l_out_of_range;

        /// <summary>
        /// Translation unit <c>error_fromhsl_s_out_of_range</c>
        /// </summary>
        public const string error_fromhsl_s_out_of_rangeKey = "error_fromhsl_s_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_fromhsl_s_out_of_range;

        /// <summary>
        /// Translation unit <c>error_fromhsv_args_must_be_numbers</c>
        /// </summary>
        public const string error_fromhsv_args_must_be_numbersKey = "error_fromhsv_args_must_be_numbers";
        private static TlumachAvalonia.TranslationUnit _error_fromhsv_args_must_be_numbers;

        /// <summary>
        /// Translation unit <c>error_fromhsv_expects_3_args</c>
        /// </summary>
        public const string error_fromhsv_expects_3_argsKey = "error_fromhsv_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_fromhsv_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_fromhsv_s_out_of_range</c>
        /// </summary>
        public const string error_fromhsv_s_out_of_rangeKey = "error_fromhsv_s_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_fromhsv_s_out_of_range;

        /// <summary>
        /// Translation unit <c>error_fromhsv_v_out_of_range</c>
        /// </summary>
        public const string error_fromhsv_v_out_of_rangeKey = "error_fromhsv_v_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_fromhsv_v_out_of_range;

        /// <summary>
        /// Translation unit <c>error_fromlab_args_must_be_numbers</c>
        /// </summary>
        public const string error_fromlab_args_must_be_numbersKey = "error_fromlab_args_must_be_numbers";
        private static TlumachAvalonia.TranslationUnit _error_fromlab_args_must_be_numbers;

        /// <summary>
        /// Translation unit <c>error_fromlab_expects_3_args</c>
        /// </summary>
        public const string error_fromlab_expects_3_argsKey = "error_fromlab_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_fromlab_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_fromlch_args_must_be_numbers</c>
        /// </summary>
        public const string error_fromlch_args_must_be_numbersKey = "error_fromlch_args_must_be_numbers";
        private static TlumachAvalonia.TranslationUnit _error_fromlch_args_must_be_numbers;

        /// <summary>
        /// Translation unit <c>error_fromlch_expects_3_args</c>
        /// </summary>
        public const string error_fromlch_expects_3_argsKey = "error_fromlch_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_fromlch_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_fromoklab_args_must_be_numbers</c>
        /// </summary>
        public const string error_fromoklab_args_must_be_numbersKey = "error_fromoklab_args_must_be_numbers";
        private static TlumachAvalonia.TranslationUnit _error_fromoklab_args_must_be_numbers;

        /// <summary>
        /// Translation unit <c>error_fromoklab_expects_3_args</c>
        /// </summary>
        public const string error_fromoklab_expects_3_argsKey = "error_fromoklab_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_fromoklab_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_fromoklch_args_must_be_numbers</c>
        /// </summary>
        public const string error_fromoklch_args_must_be_numbersKey = "error_fromoklch_args_must_be_numbers";
        private static TlumachAvalonia.TranslationUnit _error_fromoklch_args_must_be_numbers;

        /// <summary>
        /// Translation unit <c>error_fromoklch_expects_3_args</c>
        /// </summary>
        public const string error_fromoklch_expects_3_argsKey = "error_fromoklch_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_fromoklch_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_func_expects_all_numbers</c>
        /// </summary>
        public const string error_func_expects_all_numbersKey = "error_func_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_func_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_func_expects_at_least_one_arg</c>
        /// </summary>
        public const string error_func_expects_at_least_one_argKey = "error_func_expects_at_least_one_arg";
        private static TlumachAvalonia.TranslationUnit _error_func_expects_at_least_one_arg;

        /// <summary>
        /// Translation unit <c>error_func_expects_int_param</c>
        /// </summary>
        public const string error_func_expects_int_paramKey = "error_func_expects_int_param";
        private static TlumachAvalonia.TranslationUnit _error_func_expects_int_param;

        /// <summary>
        /// Translation unit <c>error_func_expects_numeric_param</c>
        /// </summary>
        public const string error_func_expects_numeric_paramKey = "error_func_expects_numeric_param";
        private static TlumachAvalonia.TranslationUnit _error_func_expects_numeric_param;

        /// <summary>
        /// Translation unit <c>error_func_expects_one_arg_S1</c>
        /// </summary>
        public const string error_func_expects_one_arg_S1Key = "error_func_expects_one_arg_S1";
        private static TlumachAvalonia.TranslationUnit _error_func_expects_one_arg_S1;

        /// <summary>
        /// Translation unit <c>error_func_expects_one_numeric_arg_S1</c>
        /// </summary>
        public const string error_func_expects_one_numeric_arg_S1Key = "error_func_expects_one_numeric_arg_S1";
        private static TlumachAvalonia.TranslationUnit _error_func_expects_one_numeric_arg_S1;

        /// <summary>
        /// Translation unit <c>error_func_expects_percent_param</c>
        /// </summary>
        public const string error_func_expects_percent_paramKey = "error_func_expects_percent_param";
        private static TlumachAvalonia.TranslationUnit _error_func_expects_percent_param;

        /// <summary>
        /// Translation unit <c>error_func_expects_two_or_three_args_S1</c>
        /// </summary>
        public const string error_func_expects_two_or_three_args_S1Key = "error_func_expects_two_or_three_args_S1";
        private static TlumachAvalonia.TranslationUnit _error_func_expects_two_or_three_args_S1;

        /// <summary>
        /// Translation unit <c>error_fv_expects_3_5_arg</c>
        /// </summary>
        public const string error_fv_expects_3_5_argKey = "error_fv_expects_3_5_arg";
        private static TlumachAvalonia.TranslationUnit _error_fv_expects_3_5_arg;

        /// <summary>
        /// Translation unit <c>error_fv_invalid_arg_5</c>
        /// </summary>
        public const string error_fv_invalid_arg_5Key = "error_fv_invalid_arg_5";
        private static TlumachAvalonia.TranslationUnit _error_fv_invalid_arg_5;

        /// <summary>
        /// Translation unit <c>error_fv_nper_must_be_positive</c>
        /// </summary>
        public const string error_fv_nper_must_be_positiveKey = "error_fv_nper_must_be_positive";
        private static TlumachAvalonia.TranslationUnit _error_fv_nper_must_be_positive;

        /// <summary>
        /// Translation unit <c>error_gcd_args_must_be_int</c>
        /// </summary>
        public const string error_gcd_args_must_be_intKey = "error_gcd_args_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_gcd_args_must_be_int;

        /// <summary>
        /// Translation unit <c>error_gcd_wrong_args</c>
        /// </summary>
        public const string error_gcd_wrong_argsKey = "error_gcd_wrong_args";
        private static TlumachAvalonia.TranslationUnit _error_gcd_wrong_args;

        /// <summary>
        /// Translation unit <c>error_gm_non_positive_elements</c>
        /// </summary>
        public const string error_gm_non_positive_elementsKey = "error_gm_non_positive_elements";
        private static TlumachAvalonia.TranslationUnit _error_gm_non_positive_elements;

        /// <summary>
        /// Translation unit <c>error_gm_not_number_in_arg</c>
        /// </summary>
        public const string error_gm_not_number_in_argKey = "error_gm_not_number_in_arg";
        private static TlumachAvalonia.TranslationUnit _error_gm_not_number_in_arg;

        /// <summary>
        /// Translation unit <c>error_gm_wrong_arg</c>
        /// </summary>
        public const string error_gm_wrong_argKey = "error_gm_wrong_arg";
        private static TlumachAvalonia.TranslationUnit _error_gm_wrong_arg;

        /// <summary>
        /// Translation unit <c>error_guid_arg</c>
        /// </summary>
        public const string error_guid_argKey = "error_guid_arg";
        private static TlumachAvalonia.TranslationUnit _error_guid_arg;

        /// <summary>
        /// Translation unit <c>error_guid_format</c>
        /// </summary>
        public const string error_guid_formatKey = "error_guid_format";
        private static TlumachAvalonia.TranslationUnit _error_guid_format;

        /// <summary>
        /// Translation unit <c>error_hashsha256_arg</c>
        /// </summary>
        public const string error_hashsha256_argKey = "error_hashsha256_arg";
        private static TlumachAvalonia.TranslationUnit _error_hashsha256_arg;

        /// <summary>
        /// Translation unit <c>error_hex_arg_must_be_integer</c>
        /// </summary>
        public const string error_hex_arg_must_be_integerKey = "error_hex_arg_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_hex_arg_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_hex_expects_1_arg</c>
        /// </summary>
        public const string error_hex_expects_1_argKey = "error_hex_expects_1_arg";
        private static TlumachAvalonia.TranslationUnit _error_hex_expects_1_arg;

        /// <summary>
        /// Translation unit <c>error_hm_not_number_in_arg</c>
        /// </summary>
        public const string error_hm_not_number_in_argKey = "error_hm_not_number_in_arg";
        private static TlumachAvalonia.TranslationUnit _error_hm_not_number_in_arg;

        /// <summary>
        /// Translation unit <c>error_hm_wrong_arg</c>
        /// </summary>
        public const string error_hm_wrong_argKey = "error_hm_wrong_arg";
        private static TlumachAvalonia.TranslationUnit _error_hm_wrong_arg;

        /// <summary>
        /// Translation unit <c>error_hm_zero_elements</c>
        /// </summary>
        public const string error_hm_zero_elementsKey = "error_hm_zero_elements";
        private static TlumachAvalonia.TranslationUnit _error_hm_zero_elements;

        /// <summary>
        /// Translation unit <c>error_in_expects_arg</c>
        /// </summary>
        public const string error_in_expects_argKey = "error_in_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_in_expects_arg;

        /// <summary>
        /// Translation unit <c>error_in_wrong_args</c>
        /// </summary>
        public const string error_in_wrong_argsKey = "error_in_wrong_args";
        private static TlumachAvalonia.TranslationUnit _error_in_wrong_args;

        /// <summary>
        /// Translation unit <c>error_irr_did_not_converge</c>
        /// </summary>
        public const string error_irr_did_not_convergeKey = "error_irr_did_not_converge";
        private static TlumachAvalonia.TranslationUnit _error_irr_did_not_converge;

        /// <summary>
        /// Translation unit <c>error_irr_expects_1_4_arg</c>
        /// </summary>
        public const string error_irr_expects_1_4_argKey = "error_irr_expects_1_4_arg";
        private static TlumachAvalonia.TranslationUnit _error_irr_expects_1_4_arg;

        /// <summary>
        /// Translation unit <c>error_irr_expects_all_numbers</c>
        /// </summary>
        public const string error_irr_expects_all_numbersKey = "error_irr_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_irr_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_irr_expects_number_s1</c>
        /// </summary>
        public const string error_irr_expects_number_s1Key = "error_irr_expects_number_s1";
        private static TlumachAvalonia.TranslationUnit _error_irr_expects_number_s1;

        /// <summary>
        /// Translation unit <c>error_irr_wrong_args</c>
        /// </summary>
        public const string error_irr_wrong_argsKey = "error_irr_wrong_args";
        private static TlumachAvalonia.TranslationUnit _error_irr_wrong_args;

        /// <summary>
        /// Translation unit <c>error_isprime_arg</c>
        /// </summary>
        public const string error_isprime_argKey = "error_isprime_arg";
        private static TlumachAvalonia.TranslationUnit _error_isprime_arg;

        /// <summary>
        /// Translation unit <c>error_isprime_value_must_be_int</c>
        /// </summary>
        public const string error_isprime_value_must_be_intKey = "error_isprime_value_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_isprime_value_must_be_int;

        /// <summary>
        /// Translation unit <c>error_lcm_args_must_be_int</c>
        /// </summary>
        public const string error_lcm_args_must_be_intKey = "error_lcm_args_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_lcm_args_must_be_int;

        /// <summary>
        /// Translation unit <c>error_lcm_wrong_args</c>
        /// </summary>
        public const string error_lcm_wrong_argsKey = "error_lcm_wrong_args";
        private static TlumachAvalonia.TranslationUnit _error_lcm_wrong_args;

        /// <summary>
        /// Translation unit <c>error_lerpcolorlab_color_must_be_integer</c>
        /// </summary>
        public const string error_lerpcolorlab_color_must_be_integerKey = "error_lerpcolorlab_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_lerpcolorlab_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_lerpcolorlab_expects_3_args</c>
        /// </summary>
        public const string error_lerpcolorlab_expects_3_argsKey = "error_lerpcolorlab_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_lerpcolorlab_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_lerpcolorlab_t_must_be_number</c>
        /// </summary>
        public const string error_lerpcolorlab_t_must_be_numberKey = "error_lerpcolorlab_t_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_lerpcolorlab_t_must_be_number;

        /// <summary>
        /// Translation unit <c>error_lerpcoloroklab_color_must_be_integer</c>
        /// </summary>
        public const string error_lerpcoloroklab_color_must_be_integerKey = "error_lerpcoloroklab_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_lerpcoloroklab_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_lerpcoloroklab_expects_3_args</c>
        /// </summary>
        public const string error_lerpcoloroklab_expects_3_argsKey = "error_lerpcoloroklab_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_lerpcoloroklab_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_lerpcoloroklab_t_must_be_number</c>
        /// </summary>
        public const string error_lerpcoloroklab_t_must_be_numberKey = "error_lerpcoloroklab_t_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_lerpcoloroklab_t_must_be_number;

        /// <summary>
        /// Translation unit <c>error_lerpcolor_color_must_be_integer</c>
        /// </summary>
        public const string error_lerpcolor_color_must_be_integerKey = "error_lerpcolor_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_lerpcolor_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_lerpcolor_expects_3_args</c>
        /// </summary>
        public const string error_lerpcolor_expects_3_argsKey = "error_lerpcolor_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_lerpcolor_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_lerpcolor_t_must_be_number</c>
        /// </summary>
        public const string error_lerpcolor_t_must_be_numberKey = "error_lerpcolor_t_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_lerpcolor_t_must_be_number;

        /// <summary>
        /// Translation unit <c>error_lighten_amount_must_be_number</c>
        /// </summary>
        public const string error_lighten_amount_must_be_numberKey = "error_lighten_amount_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_lighten_amount_must_be_number;

        /// <summary>
        /// Translation unit <c>error_lighten_color_must_be_integer</c>
        /// </summary>
        public const string error_lighten_color_must_be_integerKey = "error_lighten_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_lighten_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_lighten_expects_2_args</c>
        /// </summary>
        public const string error_lighten_expects_2_argsKey = "error_lighten_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_lighten_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_luminance_arg_must_be_integer</c>
        /// </summary>
        public const string error_luminance_arg_must_be_integerKey = "error_luminance_arg_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_luminance_arg_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_luminance_expects_1_arg</c>
        /// </summary>
        public const string error_luminance_expects_1_argKey = "error_luminance_expects_1_arg";
        private static TlumachAvalonia.TranslationUnit _error_luminance_expects_1_arg;

        /// <summary>
        /// Translation unit <c>error_max_expects_all_numbers</c>
        /// </summary>
        public const string error_max_expects_all_numbersKey = "error_max_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_max_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_max_expects_arg</c>
        /// </summary>
        public const string error_max_expects_argKey = "error_max_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_max_expects_arg;

        /// <summary>
        /// Translation unit <c>error_med_expects_all_numbers</c>
        /// </summary>
        public const string error_med_expects_all_numbersKey = "error_med_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_med_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_med_expects_arg</c>
        /// </summary>
        public const string error_med_expects_argKey = "error_med_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_med_expects_arg;

        /// <summary>
        /// Translation unit <c>error_min_expects_all_numbers</c>
        /// </summary>
        public const string error_min_expects_all_numbersKey = "error_min_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_min_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_min_expects_arg</c>
        /// </summary>
        public const string error_min_expects_argKey = "error_min_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_min_expects_arg;

        /// <summary>
        /// Translation unit <c>error_mode_expects_all_numbers</c>
        /// </summary>
        public const string error_mode_expects_all_numbersKey = "error_mode_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_mode_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_mode_expects_arg</c>
        /// </summary>
        public const string error_mode_expects_argKey = "error_mode_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_mode_expects_arg;

        /// <summary>
        /// Translation unit <c>error_mstotime_args</c>
        /// </summary>
        public const string error_mstotime_argsKey = "error_mstotime_args";
        private static TlumachAvalonia.TranslationUnit _error_mstotime_args;

        /// <summary>
        /// Translation unit <c>error_mstotime_arg_type</c>
        /// </summary>
        public const string error_mstotime_arg_typeKey = "error_mstotime_arg_type";
        private static TlumachAvalonia.TranslationUnit _error_mstotime_arg_type;

        /// <summary>
        /// Translation unit <c>error_ncr_n_smaller_r</c>
        /// </summary>
        public const string error_ncr_n_smaller_rKey = "error_ncr_n_smaller_r";
        private static TlumachAvalonia.TranslationUnit _error_ncr_n_smaller_r;

        /// <summary>
        /// Translation unit <c>error_ncr_wrong_args</c>
        /// </summary>
        public const string error_ncr_wrong_argsKey = "error_ncr_wrong_args";
        private static TlumachAvalonia.TranslationUnit _error_ncr_wrong_args;

        /// <summary>
        /// Translation unit <c>error_norm_expects_all_numbers</c>
        /// </summary>
        public const string error_norm_expects_all_numbersKey = "error_norm_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_norm_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_norm_expects_arg</c>
        /// </summary>
        public const string error_norm_expects_argKey = "error_norm_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_norm_expects_arg;

        /// <summary>
        /// Translation unit <c>error_now_extra_args</c>
        /// </summary>
        public const string error_now_extra_argsKey = "error_now_extra_args";
        private static TlumachAvalonia.TranslationUnit _error_now_extra_args;

        /// <summary>
        /// Translation unit <c>error_now_utc_arg_type</c>
        /// </summary>
        public const string error_now_utc_arg_typeKey = "error_now_utc_arg_type";
        private static TlumachAvalonia.TranslationUnit _error_now_utc_arg_type;

        /// <summary>
        /// Translation unit <c>error_nper_did_not_converge</c>
        /// </summary>
        public const string error_nper_did_not_convergeKey = "error_nper_did_not_converge";
        private static TlumachAvalonia.TranslationUnit _error_nper_did_not_converge;

        /// <summary>
        /// Translation unit <c>error_nper_expects_3_5_arg</c>
        /// </summary>
        public const string error_nper_expects_3_5_argKey = "error_nper_expects_3_5_arg";
        private static TlumachAvalonia.TranslationUnit _error_nper_expects_3_5_arg;

        /// <summary>
        /// Translation unit <c>error_nper_invalid_arg_5</c>
        /// </summary>
        public const string error_nper_invalid_arg_5Key = "error_nper_invalid_arg_5";
        private static TlumachAvalonia.TranslationUnit _error_nper_invalid_arg_5;

        /// <summary>
        /// Translation unit <c>error_npr_n_smaller_r</c>
        /// </summary>
        public const string error_npr_n_smaller_rKey = "error_npr_n_smaller_r";
        private static TlumachAvalonia.TranslationUnit _error_npr_n_smaller_r;

        /// <summary>
        /// Translation unit <c>error_npr_wrong_args</c>
        /// </summary>
        public const string error_npr_wrong_argsKey = "error_npr_wrong_args";
        private static TlumachAvalonia.TranslationUnit _error_npr_wrong_args;

        /// <summary>
        /// Translation unit <c>error_npv_expects_all_numbers</c>
        /// </summary>
        public const string error_npv_expects_all_numbersKey = "error_npv_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_npv_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_npv_expects_arg</c>
        /// </summary>
        public const string error_npv_expects_argKey = "error_npv_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_npv_expects_arg;

        /// <summary>
        /// Translation unit <c>error_npv_wrong_args</c>
        /// </summary>
        public const string error_npv_wrong_argsKey = "error_npv_wrong_args";
        private static TlumachAvalonia.TranslationUnit _error_npv_wrong_args;

        /// <summary>
        /// Translation unit <c>error_nroot_degree_must_be_int</c>
        /// </summary>
        public const string error_nroot_degree_must_be_intKey = "error_nroot_degree_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_nroot_degree_must_be_int;

        /// <summary>
        /// Translation unit <c>error_nroot_radicand_must_be_num</c>
        /// </summary>
        public const string error_nroot_radicand_must_be_numKey = "error_nroot_radicand_must_be_num";
        private static TlumachAvalonia.TranslationUnit _error_nroot_radicand_must_be_num;

        /// <summary>
        /// Translation unit <c>error_nroot_takes_2_args</c>
        /// </summary>
        public const string error_nroot_takes_2_argsKey = "error_nroot_takes_2_args";
        private static TlumachAvalonia.TranslationUnit _error_nroot_takes_2_args;

        /// <summary>
        /// Translation unit <c>error_pctl_expects_2_args</c>
        /// </summary>
        public const string error_pctl_expects_2_argsKey = "error_pctl_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_pctl_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_pctl_expects_all_numbers</c>
        /// </summary>
        public const string error_pctl_expects_all_numbersKey = "error_pctl_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_pctl_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_pmt_expects_3_5_arg</c>
        /// </summary>
        public const string error_pmt_expects_3_5_argKey = "error_pmt_expects_3_5_arg";
        private static TlumachAvalonia.TranslationUnit _error_pmt_expects_3_5_arg;

        /// <summary>
        /// Translation unit <c>error_pmt_invalid_arg_5</c>
        /// </summary>
        public const string error_pmt_invalid_arg_5Key = "error_pmt_invalid_arg_5";
        private static TlumachAvalonia.TranslationUnit _error_pmt_invalid_arg_5;

        /// <summary>
        /// Translation unit <c>error_pmt_nper_must_be_positive</c>
        /// </summary>
        public const string error_pmt_nper_must_be_positiveKey = "error_pmt_nper_must_be_positive";
        private static TlumachAvalonia.TranslationUnit _error_pmt_nper_must_be_positive;

        /// <summary>
        /// Translation unit <c>error_pv_expects_4_5_arg</c>
        /// </summary>
        public const string error_pv_expects_4_5_argKey = "error_pv_expects_4_5_arg";
        private static TlumachAvalonia.TranslationUnit _error_pv_expects_4_5_arg;

        /// <summary>
        /// Translation unit <c>error_pv_invalid_arg_5</c>
        /// </summary>
        public const string error_pv_invalid_arg_5Key = "error_pv_invalid_arg_5";
        private static TlumachAvalonia.TranslationUnit _error_pv_invalid_arg_5;

        /// <summary>
        /// Translation unit <c>error_pv_nper_must_be_positive</c>
        /// </summary>
        public const string error_pv_nper_must_be_positiveKey = "error_pv_nper_must_be_positive";
        private static TlumachAvalonia.TranslationUnit _error_pv_nper_must_be_positive;

        /// <summary>
        /// Translation unit <c>error_quartiles_expects_all_numbers</c>
        /// </summary>
        public const string error_quartiles_expects_all_numbersKey = "error_quartiles_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_quartiles_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_quartiles_expects_arg</c>
        /// </summary>
        public const string error_quartiles_expects_argKey = "error_quartiles_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_quartiles_expects_arg;

        /// <summary>
        /// Translation unit <c>error_range_expects_all_numbers</c>
        /// </summary>
        public const string error_range_expects_all_numbersKey = "error_range_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_range_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_range_expects_arg</c>
        /// </summary>
        public const string error_range_expects_argKey = "error_range_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_range_expects_arg;

        /// <summary>
        /// Translation unit <c>error_require_alpha_must_be_integer_or_percent</c>
        /// </summary>
        public const string error_require_alpha_must_be_integer_or_percentKey = "error_require_alpha_must_be_integer_or_percent";
        private static TlumachAvalonia.TranslationUnit _error_require_alpha_must_be_integer_or_percent;

        /// <summary>
        /// Translation unit <c>error_require_alpha_out_of_range</c>
        /// </summary>
        public const string error_require_alpha_out_of_rangeKey = "error_require_alpha_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_require_alpha_out_of_range;

        /// <summary>
        /// Translation unit <c>error_require_color_invalid_format</c>
        /// </summary>
        public const string error_require_color_invalid_formatKey = "error_require_color_invalid_format";
        private static TlumachAvalonia.TranslationUnit _error_require_color_invalid_format;

        /// <summary>
        /// Translation unit <c>error_require_color_unknown_name</c>
        /// </summary>
        public const string error_require_color_unknown_nameKey = "error_require_color_unknown_name";
        private static TlumachAvalonia.TranslationUnit _error_require_color_unknown_name;

        /// <summary>
        /// Translation unit <c>error_rgba_channel_must_be_integer</c>
        /// </summary>
        public const string error_rgba_channel_must_be_integerKey = "error_rgba_channel_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_rgba_channel_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_rgba_channel_out_of_range</c>
        /// </summary>
        public const string error_rgba_channel_out_of_rangeKey = "error_rgba_channel_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_rgba_channel_out_of_range;

        /// <summary>
        /// Translation unit <c>error_rgba_expects_4_args</c>
        /// </summary>
        public const string error_rgba_expects_4_argsKey = "error_rgba_expects_4_args";
        private static TlumachAvalonia.TranslationUnit _error_rgba_expects_4_args;

        /// <summary>
        /// Translation unit <c>error_rgb_channel_must_be_integer</c>
        /// </summary>
        public const string error_rgb_channel_must_be_integerKey = "error_rgb_channel_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_rgb_channel_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_rgb_channel_out_of_range</c>
        /// </summary>
        public const string error_rgb_channel_out_of_rangeKey = "error_rgb_channel_out_of_range";
        private static TlumachAvalonia.TranslationUnit _error_rgb_channel_out_of_range;

        /// <summary>
        /// Translation unit <c>error_rgb_expects_3_args</c>
        /// </summary>
        public const string error_rgb_expects_3_argsKey = "error_rgb_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_rgb_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_rnd_arg</c>
        /// </summary>
        public const string error_rnd_argKey = "error_rnd_arg";
        private static TlumachAvalonia.TranslationUnit _error_rnd_arg;

        /// <summary>
        /// Translation unit <c>error_rnd_exp</c>
        /// </summary>
        public const string error_rnd_expKey = "error_rnd_exp";
        private static TlumachAvalonia.TranslationUnit _error_rnd_exp;

        /// <summary>
        /// Translation unit <c>error_rnd_higher_bound_must_be_num</c>
        /// </summary>
        public const string error_rnd_higher_bound_must_be_numKey = "error_rnd_higher_bound_must_be_num";
        private static TlumachAvalonia.TranslationUnit _error_rnd_higher_bound_must_be_num;

        /// <summary>
        /// Translation unit <c>error_rnd_lower_bound_equal_higher_bound</c>
        /// </summary>
        public const string error_rnd_lower_bound_equal_higher_boundKey = "error_rnd_lower_bound_equal_higher_bound";
        private static TlumachAvalonia.TranslationUnit _error_rnd_lower_bound_equal_higher_bound;

        /// <summary>
        /// Translation unit <c>error_rnd_lower_bound_greater_than_higher_bound</c>
        /// </summary>
        public const string error_rnd_lower_bound_greater_than_higher_boundKey = "error_rnd_lower_bound_greater_than_higher_bound";
        private static TlumachAvalonia.TranslationUnit _error_rnd_lower_bound_greater_than_higher_bound;

        /// <summary>
        /// Translation unit <c>error_rnd_lower_bound_must_be_num</c>
        /// </summary>
        public const string error_rnd_lower_bound_must_be_numKey = "error_rnd_lower_bound_must_be_num";
        private static TlumachAvalonia.TranslationUnit _error_rnd_lower_bound_must_be_num;

        /// <summary>
        /// Translation unit <c>error_roi_cost_must_be_number</c>
        /// </summary>
        public const string error_roi_cost_must_be_numberKey = "error_roi_cost_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_roi_cost_must_be_number;

        /// <summary>
        /// Translation unit <c>error_roi_expects_arg</c>
        /// </summary>
        public const string error_roi_expects_argKey = "error_roi_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_roi_expects_arg;

        /// <summary>
        /// Translation unit <c>error_roi_return_must_be_number</c>
        /// </summary>
        public const string error_roi_return_must_be_numberKey = "error_roi_return_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_roi_return_must_be_number;

        /// <summary>
        /// Translation unit <c>error_rotatehue_color_must_be_integer</c>
        /// </summary>
        public const string error_rotatehue_color_must_be_integerKey = "error_rotatehue_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_rotatehue_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_rotatehue_degrees_must_be_number</c>
        /// </summary>
        public const string error_rotatehue_degrees_must_be_numberKey = "error_rotatehue_degrees_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_rotatehue_degrees_must_be_number;

        /// <summary>
        /// Translation unit <c>error_rotatehue_expects_2_args</c>
        /// </summary>
        public const string error_rotatehue_expects_2_argsKey = "error_rotatehue_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_rotatehue_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_round_expects_one_to_three_args</c>
        /// </summary>
        public const string error_round_expects_one_to_three_argsKey = "error_round_expects_one_to_three_args";
        private static TlumachAvalonia.TranslationUnit _error_round_expects_one_to_three_args;

        /// <summary>
        /// Translation unit <c>error_round_precision_must_be_int</c>
        /// </summary>
        public const string error_round_precision_must_be_intKey = "error_round_precision_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_round_precision_must_be_int;

        /// <summary>
        /// Translation unit <c>error_round_rounding_must_be_int</c>
        /// </summary>
        public const string error_round_rounding_must_be_intKey = "error_round_rounding_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_round_rounding_must_be_int;

        /// <summary>
        /// Translation unit <c>error_saturate_amount_must_be_number</c>
        /// </summary>
        public const string error_saturate_amount_must_be_numberKey = "error_saturate_amount_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_saturate_amount_must_be_number;

        /// <summary>
        /// Translation unit <c>error_saturate_color_must_be_integer</c>
        /// </summary>
        public const string error_saturate_color_must_be_integerKey = "error_saturate_color_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_saturate_color_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_saturate_expects_2_args</c>
        /// </summary>
        public const string error_saturate_expects_2_argsKey = "error_saturate_expects_2_args";
        private static TlumachAvalonia.TranslationUnit _error_saturate_expects_2_args;

        /// <summary>
        /// Translation unit <c>error_skew_expects_all_numbers</c>
        /// </summary>
        public const string error_skew_expects_all_numbersKey = "error_skew_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_skew_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_skew_expects_arg</c>
        /// </summary>
        public const string error_skew_expects_argKey = "error_skew_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_skew_expects_arg;

        /// <summary>
        /// Translation unit <c>error_skew_expects_three_numbers</c>
        /// </summary>
        public const string error_skew_expects_three_numbersKey = "error_skew_expects_three_numbers";
        private static TlumachAvalonia.TranslationUnit _error_skew_expects_three_numbers;

        /// <summary>
        /// Translation unit <c>error_skew_undefined_for_zero_variance</c>
        /// </summary>
        public const string error_skew_undefined_for_zero_varianceKey = "error_skew_undefined_for_zero_variance";
        private static TlumachAvalonia.TranslationUnit _error_skew_undefined_for_zero_variance;

        /// <summary>
        /// Translation unit <c>error_sld_cost_must_be_number</c>
        /// </summary>
        public const string error_sld_cost_must_be_numberKey = "error_sld_cost_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_sld_cost_must_be_number;

        /// <summary>
        /// Translation unit <c>error_sld_expects_arg</c>
        /// </summary>
        public const string error_sld_expects_argKey = "error_sld_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_sld_expects_arg;

        /// <summary>
        /// Translation unit <c>error_sld_life_must_be_number</c>
        /// </summary>
        public const string error_sld_life_must_be_numberKey = "error_sld_life_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_sld_life_must_be_number;

        /// <summary>
        /// Translation unit <c>error_sld_salvage_must_be_number</c>
        /// </summary>
        public const string error_sld_salvage_must_be_numberKey = "error_sld_salvage_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_sld_salvage_must_be_number;

        /// <summary>
        /// Translation unit <c>error_std_not_number_in_arg</c>
        /// </summary>
        public const string error_std_not_number_in_argKey = "error_std_not_number_in_arg";
        private static TlumachAvalonia.TranslationUnit _error_std_not_number_in_arg;

        /// <summary>
        /// Translation unit <c>error_std_one_element</c>
        /// </summary>
        public const string error_std_one_elementKey = "error_std_one_element";
        private static TlumachAvalonia.TranslationUnit _error_std_one_element;

        /// <summary>
        /// Translation unit <c>error_std_wrong_arg</c>
        /// </summary>
        public const string error_std_wrong_argKey = "error_std_wrong_arg";
        private static TlumachAvalonia.TranslationUnit _error_std_wrong_arg;

        /// <summary>
        /// Translation unit <c>error_std_wrong_type</c>
        /// </summary>
        public const string error_std_wrong_typeKey = "error_std_wrong_type";
        private static TlumachAvalonia.TranslationUnit _error_std_wrong_type;

        /// <summary>
        /// Translation unit <c>error_std_zero_elements</c>
        /// </summary>
        public const string error_std_zero_elementsKey = "error_std_zero_elements";
        private static TlumachAvalonia.TranslationUnit _error_std_zero_elements;

        /// <summary>
        /// Translation unit <c>error_strformat_message_must_be_string</c>
        /// </summary>
        public const string error_strformat_message_must_be_stringKey = "error_strformat_message_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_strformat_message_must_be_string;

        /// <summary>
        /// Translation unit <c>error_strformat_wrong_args</c>
        /// </summary>
        public const string error_strformat_wrong_argsKey = "error_strformat_wrong_args";
        private static TlumachAvalonia.TranslationUnit _error_strformat_wrong_args;

        /// <summary>
        /// Translation unit <c>error_strlastpos_arg</c>
        /// </summary>
        public const string error_strlastpos_argKey = "error_strlastpos_arg";
        private static TlumachAvalonia.TranslationUnit _error_strlastpos_arg;

        /// <summary>
        /// Translation unit <c>error_strlen_arg</c>
        /// </summary>
        public const string error_strlen_argKey = "error_strlen_arg";
        private static TlumachAvalonia.TranslationUnit _error_strlen_arg;

        /// <summary>
        /// Translation unit <c>error_strlen_arg_by_type</c>
        /// </summary>
        public const string error_strlen_arg_by_typeKey = "error_strlen_arg_by_type";
        private static TlumachAvalonia.TranslationUnit _error_strlen_arg_by_type;

        /// <summary>
        /// Translation unit <c>error_strlower_arg</c>
        /// </summary>
        public const string error_strlower_argKey = "error_strlower_arg";
        private static TlumachAvalonia.TranslationUnit _error_strlower_arg;

        /// <summary>
        /// Translation unit <c>error_strlower_unknown_exception</c>
        /// </summary>
        public const string error_strlower_unknown_exceptionKey = "error_strlower_unknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_strlower_unknown_exception;

        /// <summary>
        /// Translation unit <c>error_strlower_value_must_be_string</c>
        /// </summary>
        public const string error_strlower_value_must_be_stringKey = "error_strlower_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_strlower_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_strltrim_arg</c>
        /// </summary>
        public const string error_strltrim_argKey = "error_strltrim_arg";
        private static TlumachAvalonia.TranslationUnit _error_strltrim_arg;

        /// <summary>
        /// Translation unit <c>error_strltrim_specific_chars_must_be_string</c>
        /// </summary>
        public const string error_strltrim_specific_chars_must_be_stringKey = "error_strltrim_specific_chars_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_strltrim_specific_chars_must_be_string;

        /// <summary>
        /// Translation unit <c>error_strltrim_unknown_exception</c>
        /// </summary>
        public const string error_strltrim_unknown_exceptionKey = "error_strltrim_unknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_strltrim_unknown_exception;

        /// <summary>
        /// Translation unit <c>error_strltrim_value_must_be_string</c>
        /// </summary>
        public const string error_strltrim_value_must_be_stringKey = "error_strltrim_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_strltrim_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_strpadleft_first_arg_must_be_string</c>
        /// </summary>
        public const string error_strpadleft_first_arg_must_be_stringKey = "error_strpadleft_first_arg_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_strpadleft_first_arg_must_be_string;

        /// <summary>
        /// Translation unit <c>error_strpadleft_second_arg_must_be_int</c>
        /// </summary>
        public const string error_strpadleft_second_arg_must_be_intKey = "error_strpadleft_second_arg_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_strpadleft_second_arg_must_be_int;

        /// <summary>
        /// Translation unit <c>error_strpadleft_takes_2_or_3_args</c>
        /// </summary>
        public const string error_strpadleft_takes_2_or_3_argsKey = "error_strpadleft_takes_2_or_3_args";
        private static TlumachAvalonia.TranslationUnit _error_strpadleft_takes_2_or_3_args;

        /// <summary>
        /// Translation unit <c>error_strpadleft_third_arg_cannot_be_empty</c>
        /// </summary>
        public const string error_strpadleft_third_arg_cannot_be_emptyKey = "error_strpadleft_third_arg_cannot_be_empty";
        private static TlumachAvalonia.TranslationUnit _error_strpadleft_third_arg_cannot_be_empty;

        /// <summary>
        /// Translation unit <c>error_strpadleft_third_arg_must_be_char</c>
        /// </summary>
        public const string error_strpadleft_third_arg_must_be_charKey = "error_strpadleft_third_arg_must_be_char";
        private static TlumachAvalonia.TranslationUnit _error_strpadleft_third_arg_must_be_char;

        /// <summary>
        /// Translation unit <c>error_strpadleft_third_arg_must_be_single_character</c>
        /// </summary>
        public const string error_strpadleft_third_arg_must_be_single_characterKey = "error_strpadleft_third_arg_must_be_single_character";
        private static TlumachAvalonia.TranslationUnit _error_strpadleft_third_arg_must_be_single_character;

        /// <summary>
        /// Translation unit <c>error_strpadleft_totalwidth_must_be_non_negative</c>
        /// </summary>
        public const string error_strpadleft_totalwidth_must_be_non_negativeKey = "error_strpadleft_totalwidth_must_be_non_negative";
        private static TlumachAvalonia.TranslationUnit _error_strpadleft_totalwidth_must_be_non_negative;

        /// <summary>
        /// Translation unit <c>error_strpadright_first_arg_must_be_string</c>
        /// </summary>
        public const string error_strpadright_first_arg_must_be_stringKey = "error_strpadright_first_arg_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_strpadright_first_arg_must_be_string;

        /// <summary>
        /// Translation unit <c>error_strpadright_second_arg_must_be_int</c>
        /// </summary>
        public const string error_strpadright_second_arg_must_be_intKey = "error_strpadright_second_arg_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_strpadright_second_arg_must_be_int;

        /// <summary>
        /// Translation unit <c>error_strpadright_takes_2_or_3_args</c>
        /// </summary>
        public const string error_strpadright_takes_2_or_3_argsKey = "error_strpadright_takes_2_or_3_args";
        private static TlumachAvalonia.TranslationUnit _error_strpadright_takes_2_or_3_args;

        /// <summary>
        /// Translation unit <c>error_strpadright_third_arg_cannot_be_empty</c>
        /// </summary>
        public const string error_strpadright_third_arg_cannot_be_emptyKey = "error_strpadright_third_arg_cannot_be_empty";
        private static TlumachAvalonia.TranslationUnit _error_strpadright_third_arg_cannot_be_empty;

        /// <summary>
        /// Translation unit <c>error_strpadright_third_arg_must_be_char</c>
        /// </summary>
        public const string error_strpadright_third_arg_must_be_charKey = "error_strpadright_third_arg_must_be_char";
        private static TlumachAvalonia.TranslationUnit _error_strpadright_third_arg_must_be_char;

        /// <summary>
        /// Translation unit <c>error_strpadright_third_arg_must_be_single_character</c>
        /// </summary>
        public const string error_strpadright_third_arg_must_be_single_characterKey = "error_strpadright_third_arg_must_be_single_character";
        private static TlumachAvalonia.TranslationUnit _error_strpadright_third_arg_must_be_single_character;

        /// <summary>
        /// Translation unit <c>error_strpadright_totalwidth_must_be_non_negative</c>
        /// </summary>
        public const string error_strpadright_totalwidth_must_be_non_negativeKey = "error_strpadright_totalwidth_must_be_non_negative";
        private static TlumachAvalonia.TranslationUnit _error_strpadright_totalwidth_must_be_non_negative;

        /// <summary>
        /// Translation unit <c>error_strpos_arg</c>
        /// </summary>
        public const string error_strpos_argKey = "error_strpos_arg";
        private static TlumachAvalonia.TranslationUnit _error_strpos_arg;

        /// <summary>
        /// Translation unit <c>error_strreplace_expects_3_args</c>
        /// </summary>
        public const string error_strreplace_expects_3_argsKey = "error_strreplace_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_strreplace_expects_3_args;

        /// <summary>
        /// Translation unit <c>error_strreplace_newvalue_must_be_charstr</c>
        /// </summary>
        public const string error_strreplace_newvalue_must_be_charstrKey = "error_strreplace_newvalue_must_be_charstr";
        private static TlumachAvalonia.TranslationUnit _error_strreplace_newvalue_must_be_charstr;

        /// <summary>
        /// Translation unit <c>error_strreplace_oldvalue_must_be_charstr</c>
        /// </summary>
        public const string error_strreplace_oldvalue_must_be_charstrKey = "error_strreplace_oldvalue_must_be_charstr";
        private static TlumachAvalonia.TranslationUnit _error_strreplace_oldvalue_must_be_charstr;

        /// <summary>
        /// Translation unit <c>error_strreplace_value_must_be_string</c>
        /// </summary>
        public const string error_strreplace_value_must_be_stringKey = "error_strreplace_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_strreplace_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_strrtrim_arg</c>
        /// </summary>
        public const string error_strrtrim_argKey = "error_strrtrim_arg";
        private static TlumachAvalonia.TranslationUnit _error_strrtrim_arg;

        /// <summary>
        /// Translation unit <c>error_strrtrim_specific_chars_must_be_string</c>
        /// </summary>
        public const string error_strrtrim_specific_chars_must_be_stringKey = "error_strrtrim_specific_chars_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_strrtrim_specific_chars_must_be_string;

        /// <summary>
        /// Translation unit <c>error_strrtrim_unknown_exception</c>
        /// </summary>
        public const string error_strrtrim_unknown_exceptionKey = "error_strrtrim_unknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_strrtrim_unknown_exception;

        /// <summary>
        /// Translation unit <c>error_strrtrim_value_must_be_string</c>
        /// </summary>
        public const string error_strrtrim_value_must_be_stringKey = "error_strrtrim_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_strrtrim_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_strupper_arg</c>
        /// </summary>
        public const string error_strupper_argKey = "error_strupper_arg";
        private static TlumachAvalonia.TranslationUnit _error_strupper_arg;

        /// <summary>
        /// Translation unit <c>error_strupper_unknown_exception</c>
        /// </summary>
        public const string error_strupper_unknown_exceptionKey = "error_strupper_unknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_strupper_unknown_exception;

        /// <summary>
        /// Translation unit <c>error_strupper_value_must_be_string</c>
        /// </summary>
        public const string error_strupper_value_must_be_stringKey = "error_strupper_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_strupper_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_substrz_arg_must_be_int</c>
        /// </summary>
        public const string error_substrz_arg_must_be_intKey = "error_substrz_arg_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_substrz_arg_must_be_int;

        /// <summary>
        /// Translation unit <c>error_substrz_expects_2_or_3_args</c>
        /// </summary>
        public const string error_substrz_expects_2_or_3_argsKey = "error_substrz_expects_2_or_3_args";
        private static TlumachAvalonia.TranslationUnit _error_substrz_expects_2_or_3_args;

        /// <summary>
        /// Translation unit <c>error_substrz_invalid_number</c>
        /// </summary>
        public const string error_substrz_invalid_numberKey = "error_substrz_invalid_number";
        private static TlumachAvalonia.TranslationUnit _error_substrz_invalid_number;

        /// <summary>
        /// Translation unit <c>error_substrz_start_gt_length</c>
        /// </summary>
        public const string error_substrz_start_gt_lengthKey = "error_substrz_start_gt_length";
        private static TlumachAvalonia.TranslationUnit _error_substrz_start_gt_length;

        /// <summary>
        /// Translation unit <c>error_substrz_value_must_be_string</c>
        /// </summary>
        public const string error_substrz_value_must_be_stringKey = "error_substrz_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_substrz_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_substr_arg_must_be_int</c>
        /// </summary>
        public const string error_substr_arg_must_be_intKey = "error_substr_arg_must_be_int";
        private static TlumachAvalonia.TranslationUnit _error_substr_arg_must_be_int;

        /// <summary>
        /// Translation unit <c>error_substr_expects_2_or_3_args</c>
        /// </summary>
        public const string error_substr_expects_2_or_3_argsKey = "error_substr_expects_2_or_3_args";
        private static TlumachAvalonia.TranslationUnit _error_substr_expects_2_or_3_args;

        /// <summary>
        /// Translation unit <c>error_substr_invalid_number</c>
        /// </summary>
        public const string error_substr_invalid_numberKey = "error_substr_invalid_number";
        private static TlumachAvalonia.TranslationUnit _error_substr_invalid_number;

        /// <summary>
        /// Translation unit <c>error_substr_start_gt_length</c>
        /// </summary>
        public const string error_substr_start_gt_lengthKey = "error_substr_start_gt_length";
        private static TlumachAvalonia.TranslationUnit _error_substr_start_gt_length;

        /// <summary>
        /// Translation unit <c>error_substr_value_must_be_string</c>
        /// </summary>
        public const string error_substr_value_must_be_stringKey = "error_substr_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_substr_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_sum_expects_all_numbers</c>
        /// </summary>
        public const string error_sum_expects_all_numbersKey = "error_sum_expects_all_numbers";
        private static TlumachAvalonia.TranslationUnit _error_sum_expects_all_numbers;

        /// <summary>
        /// Translation unit <c>error_sum_expects_arg</c>
        /// </summary>
        public const string error_sum_expects_argKey = "error_sum_expects_arg";
        private static TlumachAvalonia.TranslationUnit _error_sum_expects_arg;

        /// <summary>
        /// Translation unit <c>error_timetoms_args</c>
        /// </summary>
        public const string error_timetoms_argsKey = "error_timetoms_args";
        private static TlumachAvalonia.TranslationUnit _error_timetoms_args;

        /// <summary>
        /// Translation unit <c>error_timetoms_arg_type</c>
        /// </summary>
        public const string error_timetoms_arg_typeKey = "error_timetoms_arg_type";
        private static TlumachAvalonia.TranslationUnit _error_timetoms_arg_type;

        /// <summary>
        /// Translation unit <c>error_today_extra_args</c>
        /// </summary>
        public const string error_today_extra_argsKey = "error_today_extra_args";
        private static TlumachAvalonia.TranslationUnit _error_today_extra_args;

        /// <summary>
        /// Translation unit <c>error_today_utc_arg_type</c>
        /// </summary>
        public const string error_today_utc_arg_typeKey = "error_today_utc_arg_type";
        private static TlumachAvalonia.TranslationUnit _error_today_utc_arg_type;

        /// <summary>
        /// Translation unit <c>error_tohsl_arg_must_be_integer</c>
        /// </summary>
        public const string error_tohsl_arg_must_be_integerKey = "error_tohsl_arg_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_tohsl_arg_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_tohsl_expects_1_arg</c>
        /// </summary>
        public const string error_tohsl_expects_1_argKey = "error_tohsl_expects_1_arg";
        private static TlumachAvalonia.TranslationUnit _error_tohsl_expects_1_arg;

        /// <summary>
        /// Translation unit <c>error_tohsv_arg_must_be_integer</c>
        /// </summary>
        public const string error_tohsv_arg_must_be_integerKey = "error_tohsv_arg_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_tohsv_arg_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_tohsv_expects_1_arg</c>
        /// </summary>
        public const string error_tohsv_expects_1_argKey = "error_tohsv_expects_1_arg";
        private static TlumachAvalonia.TranslationUnit _error_tohsv_expects_1_arg;

        /// <summary>
        /// Translation unit <c>error_tolab_arg_must_be_integer</c>
        /// </summary>
        public const string error_tolab_arg_must_be_integerKey = "error_tolab_arg_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_tolab_arg_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_tolab_expects_1_arg</c>
        /// </summary>
        public const string error_tolab_expects_1_argKey = "error_tolab_expects_1_arg";
        private static TlumachAvalonia.TranslationUnit _error_tolab_expects_1_arg;

        /// <summary>
        /// Translation unit <c>error_tolch_arg_must_be_integer</c>
        /// </summary>
        public const string error_tolch_arg_must_be_integerKey = "error_tolch_arg_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_tolch_arg_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_tolch_expects_1_arg</c>
        /// </summary>
        public const string error_tolch_expects_1_argKey = "error_tolch_expects_1_arg";
        private static TlumachAvalonia.TranslationUnit _error_tolch_expects_1_arg;

        /// <summary>
        /// Translation unit <c>error_tooklab_arg_must_be_integer</c>
        /// </summary>
        public const string error_tooklab_arg_must_be_integerKey = "error_tooklab_arg_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_tooklab_arg_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_tooklab_expects_1_arg</c>
        /// </summary>
        public const string error_tooklab_expects_1_argKey = "error_tooklab_expects_1_arg";
        private static TlumachAvalonia.TranslationUnit _error_tooklab_expects_1_arg;

        /// <summary>
        /// Translation unit <c>error_tooklch_arg_must_be_integer</c>
        /// </summary>
        public const string error_tooklch_arg_must_be_integerKey = "error_tooklch_arg_must_be_integer";
        private static TlumachAvalonia.TranslationUnit _error_tooklch_arg_must_be_integer;

        /// <summary>
        /// Translation unit <c>error_tooklch_expects_1_arg</c>
        /// </summary>
        public const string error_tooklch_expects_1_argKey = "error_tooklch_expects_1_arg";
        private static TlumachAvalonia.TranslationUnit _error_tooklch_expects_1_arg;

        /// <summary>
        /// Translation unit <c>error_tostring_arg</c>
        /// </summary>
        public const string error_tostring_argKey = "error_tostring_arg";
        private static TlumachAvalonia.TranslationUnit _error_tostring_arg;

        /// <summary>
        /// Translation unit <c>error_tostring_unknown_exception</c>
        /// </summary>
        public const string error_tostring_unknown_exceptionKey = "error_tostring_unknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_tostring_unknown_exception;

        /// <summary>
        /// Translation unit <c>error_tostring_value_must_be_csharp_possible_arguments</c>
        /// </summary>
        public const string error_tostring_value_must_be_csharp_possible_argumentsKey = "error_tostring_value_must_be_csharp_possible_arguments";
        private static TlumachAvalonia.TranslationUnit _error_tostring_value_must_be_csharp_possible_arguments;

        /// <summary>
        /// Translation unit <c>error_trim_arg</c>
        /// </summary>
        public const string error_trim_argKey = "error_trim_arg";
        private static TlumachAvalonia.TranslationUnit _error_trim_arg;

        /// <summary>
        /// Translation unit <c>error_trim_specific_chars_must_be_string</c>
        /// </summary>
        public const string error_trim_specific_chars_must_be_stringKey = "error_trim_specific_chars_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_trim_specific_chars_must_be_string;

        /// <summary>
        /// Translation unit <c>error_trim_unknown_exception</c>
        /// </summary>
        public const string error_trim_unknown_exceptionKey = "error_trim_unknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_trim_unknown_exception;

        /// <summary>
        /// Translation unit <c>error_trim_value_must_be_string</c>
        /// </summary>
        public const string error_trim_value_must_be_stringKey = "error_trim_value_must_be_string";
        private static TlumachAvalonia.TranslationUnit _error_trim_value_must_be_string;

        /// <summary>
        /// Translation unit <c>error_ulid_arg</c>
        /// </summary>
        public const string error_ulid_argKey = "error_ulid_arg";
        private static TlumachAvalonia.TranslationUnit _error_ulid_arg;

        /// <summary>
        /// Translation unit <c>error_var_not_number_in_arg</c>
        /// </summary>
        public const string error_var_not_number_in_argKey = "error_var_not_number_in_arg";
        private static TlumachAvalonia.TranslationUnit _error_var_not_number_in_arg;

        /// <summary>
        /// Translation unit <c>error_var_one_element</c>
        /// </summary>
        public const string error_var_one_elementKey = "error_var_one_element";
        private static TlumachAvalonia.TranslationUnit _error_var_one_element;

        /// <summary>
        /// Translation unit <c>error_var_wrong_arg</c>
        /// </summary>
        public const string error_var_wrong_argKey = "error_var_wrong_arg";
        private static TlumachAvalonia.TranslationUnit _error_var_wrong_arg;

        /// <summary>
        /// Translation unit <c>error_var_wrong_type</c>
        /// </summary>
        public const string error_var_wrong_typeKey = "error_var_wrong_type";
        private static TlumachAvalonia.TranslationUnit _error_var_wrong_type;

        /// <summary>
        /// Translation unit <c>error_var_zero_elements</c>
        /// </summary>
        public const string error_var_zero_elementsKey = "error_var_zero_elements";
        private static TlumachAvalonia.TranslationUnit _error_var_zero_elements;

        /// <summary>
        /// Translation unit <c>error_wa_different_elem_num</c>
        /// </summary>
        public const string error_wa_different_elem_numKey = "error_wa_different_elem_num";
        private static TlumachAvalonia.TranslationUnit _error_wa_different_elem_num;

        /// <summary>
        /// Translation unit <c>error_wa_not_number_in_arg</c>
        /// </summary>
        public const string error_wa_not_number_in_argKey = "error_wa_not_number_in_arg";
        private static TlumachAvalonia.TranslationUnit _error_wa_not_number_in_arg;

        /// <summary>
        /// Translation unit <c>error_wa_wrong_arg</c>
        /// </summary>
        public const string error_wa_wrong_argKey = "error_wa_wrong_arg";
        private static TlumachAvalonia.TranslationUnit _error_wa_wrong_arg;

        /// <summary>
        /// Translation unit <c>error_wa_zero_weight_sum</c>
        /// </summary>
        public const string error_wa_zero_weight_sumKey = "error_wa_zero_weight_sum";
        private static TlumachAvalonia.TranslationUnit _error_wa_zero_weight_sum;

        /// <summary>
        /// Translation unit <c>error_weekday_arg</c>
        /// </summary>
        public const string error_weekday_argKey = "error_weekday_arg";
        private static TlumachAvalonia.TranslationUnit _error_weekday_arg;

        /// <summary>
        /// Translation unit <c>error_weekday_arg_must_be_date</c>
        /// </summary>
        public const string error_weekday_arg_must_be_dateKey = "error_weekday_arg_must_be_date";
        private static TlumachAvalonia.TranslationUnit _error_weekday_arg_must_be_date;

        /// <summary>
        /// Translation unit <c>error_weekday_unknown_exception</c>
        /// </summary>
        public const string error_weekday_unknown_exceptionKey = "error_weekday_unknown_exception";
        private static TlumachAvalonia.TranslationUnit _error_weekday_unknown_exception;

        /// <summary>
        /// Translation unit <c>error_zscore_arg_must_be_number</c>
        /// </summary>
        public const string error_zscore_arg_must_be_numberKey = "error_zscore_arg_must_be_number";
        private static TlumachAvalonia.TranslationUnit _error_zscore_arg_must_be_number;

        /// <summary>
        /// Translation unit <c>error_zscore_expects_3_args</c>
        /// </summary>
        public const string error_zscore_expects_3_argsKey = "error_zscore_expects_3_args";
        private static TlumachAvalonia.TranslationUnit _error_zscore_expects_3_args;

        /// <summary>
        /// Translation unit <c>or_space</c>
        /// </summary>
        public const string or_spaceKey = "or_space";
        /// <summary>
        /// or_space and space_or_space (further down) are separate keys with separate fields. Code
        /// that joins text with one of them gets only that unit's text.
        /// </summary>
        private static TlumachAvalonia.TranslationUnit _or_space;

        /// <summary>
        /// Translation unit <c>parameter_alpha_alpha</c>
        /// </summary>
        public const string parameter_alpha_alphaKey = "parameter_alpha_alpha";
        private static TlumachAvalonia.TranslationUnit _parameter_alpha_alpha;

        /// <summary>
        /// Translation unit <c>parameter_alpha_color</c>
        /// </summary>
        public const string parameter_alpha_colorKey = "parameter_alpha_color";
        private static TlumachAvalonia.TranslationUnit _parameter_alpha_color;

        /// <summary>
        /// Translation unit <c>parameter_alpha_result</c>
        /// </summary>
        public const string parameter_alpha_resultKey = "parameter_alpha_result";
        private static TlumachAvalonia.TranslationUnit _parameter_alpha_result;

        /// <summary>
        /// Translation unit <c>parameter_argb_a</c>
        /// </summary>
        public const string parameter_argb_aKey = "parameter_argb_a";
        private static TlumachAvalonia.TranslationUnit _parameter_argb_a;

        /// <summary>
        /// Translation unit <c>parameter_argb_b</c>
        /// </summary>
        public const string parameter_argb_bKey = "parameter_argb_b";
        private static TlumachAvalonia.TranslationUnit _parameter_argb_b;

        /// <summary>
        /// Translation unit <c>parameter_argb_g</c>
        /// </summary>
        public const string parameter_argb_gKey = "parameter_argb_g";
        private static TlumachAvalonia.TranslationUnit _parameter_argb_g;

        /// <summary>
        /// Translation unit <c>parameter_argb_r</c>
        /// </summary>
        public const string parameter_argb_rKey = "parameter_argb_r";
        private static TlumachAvalonia.TranslationUnit _parameter_argb_r;

        /// <summary>
        /// Translation unit <c>parameter_argb_result</c>
        /// </summary>
        public const string parameter_argb_resultKey = "parameter_argb_result";
        private static TlumachAvalonia.TranslationUnit _parameter_argb_result;

        /// <summary>
        /// Translation unit <c>parameter_asnumber</c>
        /// </summary>
        public const string parameter_asnumberKey = "parameter_asnumber";
        private static TlumachAvalonia.TranslationUnit _parameter_asnumber;

        /// <summary>
        /// Translation unit <c>parameter_avg_value</c>
        /// </summary>
        public const string parameter_avg_valueKey = "parameter_avg_value";
        private static TlumachAvalonia.TranslationUnit _parameter_avg_value;

        /// <summary>
        /// Translation unit <c>parameter_cagr_future_value</c>
        /// </summary>
        public const string parameter_cagr_future_valueKey = "parameter_cagr_future_value";
        private static TlumachAvalonia.TranslationUnit _parameter_cagr_future_value;

        /// <summary>
        /// Translation unit <c>parameter_cagr_initial_value</c>
        /// </summary>
        public const string parameter_cagr_initial_valueKey = "parameter_cagr_initial_value";
        private static TlumachAvalonia.TranslationUnit _parameter_cagr_initial_value;

        /// <summary>
        /// Translation unit <c>parameter_cagr_num_periods</c>
        /// </summary>
        public const string parameter_cagr_num_periodsKey = "parameter_cagr_num_periods";
        private static TlumachAvalonia.TranslationUnit _parameter_cagr_num_periods;

        /// <summary>
        /// Translation unit <c>parameter_cbrt_value</c>
        /// </summary>
        public const string parameter_cbrt_valueKey = "parameter_cbrt_value";
        private static TlumachAvalonia.TranslationUnit _parameter_cbrt_value;

        /// <summary>
        /// Translation unit <c>parameter_charcode_value</c>
        /// </summary>
        public const string parameter_charcode_valueKey = "parameter_charcode_value";
        private static TlumachAvalonia.TranslationUnit _parameter_charcode_value;

        /// <summary>
        /// Translation unit <c>parameter_char_code</c>
        /// </summary>
        public const string parameter_char_codeKey = "parameter_char_code";
        private static TlumachAvalonia.TranslationUnit _parameter_char_code;

        /// <summary>
        /// Translation unit <c>parameter_contrast_color1</c>
        /// </summary>
        public const string parameter_contrast_color1Key = "parameter_contrast_color1";
        private static TlumachAvalonia.TranslationUnit _parameter_contrast_color1;

        /// <summary>
        /// Translation unit <c>parameter_contrast_color2</c>
        /// </summary>
        public const string parameter_contrast_color2Key = "parameter_contrast_color2";
        private static TlumachAvalonia.TranslationUnit _parameter_contrast_color2;

        /// <summary>
        /// Translation unit <c>parameter_contrast_result</c>
        /// </summary>
        public const string parameter_contrast_resultKey = "parameter_contrast_result";
        private static TlumachAvalonia.TranslationUnit _parameter_contrast_result;

        /// <summary>
        /// Translation unit <c>parameter_convert_dest_unit</c>
        /// </summary>
        public const string parameter_convert_dest_unitKey = "parameter_convert_dest_unit";
        private static TlumachAvalonia.TranslationUnit _parameter_convert_dest_unit;

        /// <summary>
        /// Translation unit <c>parameter_convert_result</c>
        /// </summary>
        public const string parameter_convert_resultKey = "parameter_convert_result";
        private static TlumachAvalonia.TranslationUnit _parameter_convert_result;

        /// <summary>
        /// Translation unit <c>parameter_convert_source_unit</c>
        /// </summary>
        public const string parameter_convert_source_unitKey = "parameter_convert_source_unit";
        private static TlumachAvalonia.TranslationUnit _parameter_convert_source_unit;

        /// <summary>
        /// Translation unit <c>parameter_convert_value</c>
        /// </summary>
        public const string parameter_convert_valueKey = "parameter_convert_value";
        private static TlumachAvalonia.TranslationUnit _parameter_convert_value;

        /// <summary>
        /// Translation unit <c>parameter_corr_result</c>
        /// </summary>
        public const string parameter_corr_resultKey = "parameter_corr_result";
        private static TlumachAvalonia.TranslationUnit _parameter_corr_result;

        /// <summary>
        /// Translation unit <c>parameter_corr_x</c>
        /// </summary>
        public const string parameter_corr_xKey = "parameter_corr_x";
        private static TlumachAvalonia.TranslationUnit _parameter_corr_x;

        /// <summary>
        /// Translation unit <c>parameter_corr_y</c>
        /// </summary>
        public const string parameter_corr_yKey = "parameter_corr_y";
        private static TlumachAvalonia.TranslationUnit _parameter_corr_y;

        /// <summary>
        /// Translation unit <c>parameter_count_value</c>
        /// </summary>
        public const string parameter_count_valueKey = "parameter_count_value";
        private static TlumachAvalonia.TranslationUnit _parameter_count_value;

        /// <summary>
        /// Translation unit <c>parameter_cov_result</c>
        /// </summary>
        public const string parameter_cov_resultKey = "parameter_cov_result";
        private static TlumachAvalonia.TranslationUnit _parameter_cov_result;

        /// <summary>
        /// Translation unit <c>parameter_cov_type</c>
        /// </summary>
        public const string parameter_cov_typeKey = "parameter_cov_type";
        private static TlumachAvalonia.TranslationUnit _parameter_cov_type;

        /// <summary>
        /// Translation unit <c>parameter_cov_x</c>
        /// </summary>
        public const string parameter_cov_xKey = "parameter_cov_x";
        private static TlumachAvalonia.TranslationUnit _parameter_cov_x;

        /// <summary>
        /// Translation unit <c>parameter_cov_y</c>
        /// </summary>
        public const string parameter_cov_yKey = "parameter_cov_y";
        private static TlumachAvalonia.TranslationUnit _parameter_cov_y;

        /// <summary>
        /// Translation unit <c>parameter_darken_amount</c>
        /// </summary>
        public const string parameter_darken_amountKey = "parameter_darken_amount";
        private static TlumachAvalonia.TranslationUnit _parameter_darken_amount;

        /// <summary>
        /// Translation unit <c>parameter_darken_color</c>
        /// </summary>
        public const string parameter_darken_colorKey = "parameter_darken_color";
        private static TlumachAvalonia.TranslationUnit _parameter_darken_color;

        /// <summary>
        /// Translation unit <c>parameter_darken_result</c>
        /// </summary>
        public const string parameter_darken_resultKey = "parameter_darken_result";
        private static TlumachAvalonia.TranslationUnit _parameter_darken_result;

        /// <summary>
        /// Translation unit <c>parameter_datetoepochms_value</c>
        /// </summary>
        public const string parameter_datetoepochms_valueKey = "parameter_datetoepochms_value";
        private static TlumachAvalonia.TranslationUnit _parameter_datetoepochms_value;

        /// <summary>
        /// Translation unit <c>parameter_datetoepoch_value</c>
        /// </summary>
        public const string parameter_datetoepoch_valueKey = "parameter_datetoepoch_value";
        private static TlumachAvalonia.TranslationUnit _parameter_datetoepoch_value;

        /// <summary>
        /// Translation unit <c>parameter_dcf_discount_rate</c>
        /// </summary>
        public const string parameter_dcf_discount_rateKey = "parameter_dcf_discount_rate";
        private static TlumachAvalonia.TranslationUnit _parameter_dcf_discount_rate;

        /// <summary>
        /// Translation unit <c>parameter_dcf_startperiod</c>
        /// </summary>
        public const string parameter_dcf_startperiodKey = "parameter_dcf_startperiod";
        private static TlumachAvalonia.TranslationUnit _parameter_dcf_startperiod;

        /// <summary>
        /// Translation unit <c>parameter_dcf_values</c>
        /// </summary>
        public const string parameter_dcf_valuesKey = "parameter_dcf_values";
        private static TlumachAvalonia.TranslationUnit _parameter_dcf_values;

        /// <summary>
        /// Translation unit <c>parameter_decodebase16_value</c>
        /// </summary>
        public const string parameter_decodebase16_valueKey = "parameter_decodebase16_value";
        private static TlumachAvalonia.TranslationUnit _parameter_decodebase16_value;

        /// <summary>
        /// Translation unit <c>parameter_decodejson_value</c>
        /// </summary>
        public const string parameter_decodejson_valueKey = "parameter_decodejson_value";
        private static TlumachAvalonia.TranslationUnit _parameter_decodejson_value;

        /// <summary>
        /// Translation unit <c>parameter_decodeurl_value</c>
        /// </summary>
        public const string parameter_decodeurl_valueKey = "parameter_decodeurl_value";
        private static TlumachAvalonia.TranslationUnit _parameter_decodeurl_value;

        /// <summary>
        /// Translation unit <c>parameter_deltae2000_color1</c>
        /// </summary>
        public const string parameter_deltae2000_color1Key = "parameter_deltae2000_color1";
        private static TlumachAvalonia.TranslationUnit _parameter_deltae2000_color1;

        /// <summary>
        /// Translation unit <c>parameter_deltae2000_color2</c>
        /// </summary>
        public const string parameter_deltae2000_color2Key = "parameter_deltae2000_color2";
        private static TlumachAvalonia.TranslationUnit _parameter_deltae2000_color2;

        /// <summary>
        /// Translation unit <c>parameter_deltae2000_result</c>
        /// </summary>
        public const string parameter_deltae2000_resultKey = "parameter_deltae2000_result";
        private static TlumachAvalonia.TranslationUnit _parameter_deltae2000_result;

        /// <summary>
        /// Translation unit <c>parameter_deltae76_color1</c>
        /// </summary>
        public const string parameter_deltae76_color1Key = "parameter_deltae76_color1";
        private static TlumachAvalonia.TranslationUnit _parameter_deltae76_color1;

        /// <summary>
        /// Translation unit <c>parameter_deltae76_color2</c>
        /// </summary>
        public const string parameter_deltae76_color2Key = "parameter_deltae76_color2";
        private static TlumachAvalonia.TranslationUnit _parameter_deltae76_color2;

        /// <summary>
        /// Translation unit <c>parameter_deltae76_result</c>
        /// </summary>
        public const string parameter_deltae76_resultKey = "parameter_deltae76_result";
        private static TlumachAvalonia.TranslationUnit _parameter_deltae76_result;

        /// <summary>
        /// Translation unit <c>parameter_desaturate_amount</c>
        /// </summary>
        public const string parameter_desaturate_amountKey = "parameter_desaturate_amount";
        private static TlumachAvalonia.TranslationUnit _parameter_desaturate_amount;

        /// <summary>
        /// Translation unit <c>parameter_desaturate_color</c>
        /// </summary>
        public const string parameter_desaturate_colorKey = "parameter_desaturate_color";
        private static TlumachAvalonia.TranslationUnit _parameter_desaturate_color;

        /// <summary>
        /// Translation unit <c>parameter_desaturate_result</c>
        /// </summary>
        public const string parameter_desaturate_resultKey = "parameter_desaturate_result";
        private static TlumachAvalonia.TranslationUnit _parameter_desaturate_result;

        /// <summary>
        /// Translation unit <c>parameter_encodebase16_value</c>
        /// </summary>
        public const string parameter_encodebase16_valueKey = "parameter_encodebase16_value";
        private static TlumachAvalonia.TranslationUnit _parameter_encodebase16_value;

        /// <summary>
        /// Translation unit <c>parameter_encodebase64_value</c>
        /// </summary>
        public const string parameter_encodebase64_valueKey = "parameter_encodebase64_value";
        private static TlumachAvalonia.TranslationUnit _parameter_encodebase64_value;

        /// <summary>
        /// Translation unit <c>parameter_encodejson_value</c>
        /// </summary>
        public const string parameter_encodejson_valueKey = "parameter_encodejson_value";
        private static TlumachAvalonia.TranslationUnit _parameter_encodejson_value;

        /// <summary>
        /// Translation unit <c>parameter_encodeurl_value</c>
        /// </summary>
        public const string parameter_encodeurl_valueKey = "parameter_encodeurl_value";
        private static TlumachAvalonia.TranslationUnit _parameter_encodeurl_value;

        /// <summary>
        /// Translation unit <c>parameter_epochmstodate_value</c>
        /// </summary>
        public const string parameter_epochmstodate_valueKey = "parameter_epochmstodate_value";
        private static TlumachAvalonia.TranslationUnit _parameter_epochmstodate_value;

        /// <summary>
        /// Translation unit <c>parameter_epochtodate_value</c>
        /// </summary>
        public const string parameter_epochtodate_valueKey = "parameter_epochtodate_value";
        private static TlumachAvalonia.TranslationUnit _parameter_epochtodate_value;

        /// <summary>
        /// Translation unit <c>parameter_error_message</c>
        /// </summary>
        public const string parameter_error_messageKey = "parameter_error_message";
        private static TlumachAvalonia.TranslationUnit _parameter_error_message;

        /// <summary>
        /// Translation unit <c>parameter_error_message_args</c>
        /// </summary>
        public const string parameter_error_message_argsKey = "parameter_error_message_args";
        private static TlumachAvalonia.TranslationUnit _parameter_error_message_args;

        /// <summary>
        /// Translation unit <c>parameter_exp_power</c>
        /// </summary>
        public const string parameter_exp_powerKey = "parameter_exp_power";
        private static TlumachAvalonia.TranslationUnit _parameter_exp_power;

        /// <summary>
        /// Translation unit <c>parameter_fromhex_hex</c>
        /// </summary>
        public const string parameter_fromhex_hexKey = "parameter_fromhex_hex";
        private static TlumachAvalonia.TranslationUnit _parameter_fromhex_hex;

        /// <summary>
        /// Translation unit <c>parameter_fromhex_result</c>
        /// </summary>
        public const string parameter_fromhex_resultKey = "parameter_fromhex_result";
        private static TlumachAvalonia.TranslationUnit _parameter_fromhex_result;

        /// <summary>
        /// Translation unit <c>parameter_fromhsl_h</c>
        /// </summary>
        public const string parameter_fromhsl_hKey = "parameter_fromhsl_h";
        private static TlumachAvalonia.TranslationUnit _parameter_fromhsl_h;

        /// <summary>
        /// Translation unit <c>parameter_fromhsl_l</c>
        /// </summary>
        public const string parameter_fromhsl_lKey = "parameter_fromhsl_l";
        private static TlumachAvalonia.TranslationUnit _parameter_fromhsl_l;

        /// <summary>
        /// Translation unit <c>parameter_fromhsl_result</c>
        /// </summary>
        public const string parameter_fromhsl_resultKey = "parameter_fromhsl_result";
        private static TlumachAvalonia.TranslationUnit _parameter_fromhsl_result;

        /// <summary>
        /// Translation unit <c>parameter_fromhsl_s</c>
        /// </summary>
        public const string parameter_fromhsl_sKey = "parameter_fromhsl_s";
        private static TlumachAvalonia.TranslationUnit _parameter_fromhsl_s;

        /// <summary>
        /// Translation unit <c>parameter_fromhsv_h</c>
        /// </summary>
        public const string parameter_fromhsv_hKey = "parameter_fromhsv_h";
        private static TlumachAvalonia.TranslationUnit _parameter_fromhsv_h;

        /// <summary>
        /// Translation unit <c>parameter_fromhsv_result</c>
        /// </summary>
        public const string parameter_fromhsv_resultKey = "parameter_fromhsv_result";
        private static TlumachAvalonia.TranslationUnit _parameter_fromhsv_result;

        /// <summary>
        /// Translation unit <c>parameter_fromhsv_s</c>
        /// </summary>
        public const string parameter_fromhsv_sKey = "parameter_fromhsv_s";
        private static TlumachAvalonia.TranslationUnit _parameter_fromhsv_s;

        /// <summary>
        /// Translation unit <c>parameter_fromhsv_v</c>
        /// </summary>
        public const string parameter_fromhsv_vKey = "parameter_fromhsv_v";
        private static TlumachAvalonia.TranslationUnit _parameter_fromhsv_v;

        /// <summary>
        /// Translation unit <c>parameter_fromlab_a</c>
        /// </summary>
        public const string parameter_fromlab_aKey = "parameter_fromlab_a";
        private static TlumachAvalonia.TranslationUnit _parameter_fromlab_a;

        /// <summary>
        /// Translation unit <c>parameter_fromlab_b</c>
        /// </summary>
        public const string parameter_fromlab_bKey = "parameter_fromlab_b";
        private static TlumachAvalonia.TranslationUnit _parameter_fromlab_b;

        /// <summary>
        /// Translation unit <c>parameter_fromlab_l</c>
        /// </summary>
        public const string parameter_fromlab_lKey = "parameter_fromlab_l";
        private static TlumachAvalonia.TranslationUnit _parameter_fromlab_l;

        /// <summary>
        /// Translation unit <c>parameter_fromlab_result</c>
        /// </summary>
        public const string parameter_fromlab_resultKey = "parameter_fromlab_result";
        private static TlumachAvalonia.TranslationUnit _parameter_fromlab_result;

        /// <summary>
        /// Translation unit <c>parameter_fromlch_c</c>
        /// </summary>
        public const string parameter_fromlch_cKey = "parameter_fromlch_c";
        private static TlumachAvalonia.TranslationUnit _parameter_fromlch_c;

        /// <summary>
        /// Translation unit <c>parameter_fromlch_h</c>
        /// </summary>
        public const string parameter_fromlch_hKey = "parameter_fromlch_h";
        private static TlumachAvalonia.TranslationUnit _parameter_fromlch_h;

        /// <summary>
        /// Translation unit <c>parameter_fromlch_l</c>
        /// </summary>
        public const string parameter_fromlch_lKey = "parameter_fromlch_l";
        private static TlumachAvalonia.TranslationUnit _parameter_fromlch_l;

        /// <summary>
        /// Translation unit <c>parameter_fromlch_result</c>
        /// </summary>
        public const string parameter_fromlch_resultKey = "parameter_fromlch_result";
        private static TlumachAvalonia.TranslationUnit _parameter_fromlch_result;

        /// <summary>
        /// Translation unit <c>parameter_fromoklab_a</c>
        /// </summary>
        public const string parameter_fromoklab_aKey = "parameter_fromoklab_a";
        private static TlumachAvalonia.TranslationUnit _parameter_fromoklab_a;

        /// <summary>
        /// Translation unit <c>parameter_fromoklab_b</c>
        /// </summary>
        public const string parameter_fromoklab_bKey = "parameter_fromoklab_b";
        private static TlumachAvalonia.TranslationUnit _parameter_fromoklab_b;

        /// <summary>
        /// Translation unit <c>parameter_fromoklab_l</c>
        /// </summary>
        public const string parameter_fromoklab_lKey = "parameter_fromoklab_l";
        private static TlumachAvalonia.TranslationUnit _parameter_fromoklab_l;

        /// <summary>
        /// Translation unit <c>parameter_fromoklab_result</c>
        /// </summary>
        public const string parameter_fromoklab_resultKey = "parameter_fromoklab_result";
        private static TlumachAvalonia.TranslationUnit _parameter_fromoklab_result;

        /// <summary>
        /// Translation unit <c>parameter_fromoklch_c</c>
        /// </summary>
        public const string parameter_fromoklch_cKey = "parameter_fromoklch_c";
        private static TlumachAvalonia.TranslationUnit _parameter_fromoklch_c;

        /// <summary>
        /// Translation unit <c>parameter_fromoklch_h</c>
        /// </summary>
        public const string parameter_fromoklch_hKey = "parameter_fromoklch_h";
        private static TlumachAvalonia.TranslationUnit _parameter_fromoklch_h;

        /// <summary>
        /// Translation unit <c>parameter_fromoklch_l</c>
        /// </summary>
        public const string parameter_fromoklch_lKey = "parameter_fromoklch_l";
        private static TlumachAvalonia.TranslationUnit _parameter_fromoklch_l;

        /// <summary>
        /// Translation unit <c>parameter_fromoklch_result</c>
        /// </summary>
        public const string parameter_fromoklch_resultKey = "parameter_fromoklch_result";
        private static TlumachAvalonia.TranslationUnit _parameter_fromoklch_result;

        /// <summary>
        /// Translation unit <c>parameter_FV_num_periods</c>
        /// </summary>
        public const string parameter_FV_num_periodsKey = "parameter_FV_num_periods";
        private static TlumachAvalonia.TranslationUnit _parameter_FV_num_periods;

        /// <summary>
        /// Translation unit <c>parameter_FV_pmt</c>
        /// </summary>
        public const string parameter_FV_pmtKey = "parameter_FV_pmt";
        private static TlumachAvalonia.TranslationUnit _parameter_FV_pmt;

        /// <summary>
        /// Translation unit <c>parameter_FV_present_value</c>
        /// </summary>
        public const string parameter_FV_present_valueKey = "parameter_FV_present_value";
        private static TlumachAvalonia.TranslationUnit _parameter_FV_present_value;

        /// <summary>
        /// Translation unit <c>parameter_FV_rate</c>
        /// </summary>
        public const string parameter_FV_rateKey = "parameter_FV_rate";
        private static TlumachAvalonia.TranslationUnit _parameter_FV_rate;

        /// <summary>
        /// Translation unit <c>parameter_FV_result</c>
        /// </summary>
        public const string parameter_FV_resultKey = "parameter_FV_result";
        private static TlumachAvalonia.TranslationUnit _parameter_FV_result;

        /// <summary>
        /// Translation unit <c>parameter_FV_type</c>
        /// </summary>
        public const string parameter_FV_typeKey = "parameter_FV_type";
        private static TlumachAvalonia.TranslationUnit _parameter_FV_type;

        /// <summary>
        /// Translation unit <c>parameter_gcd_a</c>
        /// </summary>
        public const string parameter_gcd_aKey = "parameter_gcd_a";
        private static TlumachAvalonia.TranslationUnit _parameter_gcd_a;

        /// <summary>
        /// Translation unit <c>parameter_gcd_b</c>
        /// </summary>
        public const string parameter_gcd_bKey = "parameter_gcd_b";
        private static TlumachAvalonia.TranslationUnit _parameter_gcd_b;

        /// <summary>
        /// Translation unit <c>parameter_generic_value</c>
        /// </summary>
        public const string parameter_generic_valueKey = "parameter_generic_value";
        private static TlumachAvalonia.TranslationUnit _parameter_generic_value;

        /// <summary>
        /// Translation unit <c>parameter_generic_x</c>
        /// </summary>
        public const string parameter_generic_xKey = "parameter_generic_x";
        private static TlumachAvalonia.TranslationUnit _parameter_generic_x;

        /// <summary>
        /// Translation unit <c>parameter_generic_y</c>
        /// </summary>
        public const string parameter_generic_yKey = "parameter_generic_y";
        private static TlumachAvalonia.TranslationUnit _parameter_generic_y;

        /// <summary>
        /// Translation unit <c>parameter_gm_value</c>
        /// </summary>
        public const string parameter_gm_valueKey = "parameter_gm_value";
        private static TlumachAvalonia.TranslationUnit _parameter_gm_value;

        /// <summary>
        /// Translation unit <c>parameter_guid_format</c>
        /// </summary>
        public const string parameter_guid_formatKey = "parameter_guid_format";
        private static TlumachAvalonia.TranslationUnit _parameter_guid_format;

        /// <summary>
        /// Translation unit <c>parameter_hashsha256_value</c>
        /// </summary>
        public const string parameter_hashsha256_valueKey = "parameter_hashsha256_value";
        private static TlumachAvalonia.TranslationUnit _parameter_hashsha256_value;

        /// <summary>
        /// Translation unit <c>parameter_hex_color</c>
        /// </summary>
        public const string parameter_hex_colorKey = "parameter_hex_color";
        private static TlumachAvalonia.TranslationUnit _parameter_hex_color;

        /// <summary>
        /// Translation unit <c>parameter_hex_result</c>
        /// </summary>
        public const string parameter_hex_resultKey = "parameter_hex_result";
        private static TlumachAvalonia.TranslationUnit _parameter_hex_result;

        /// <summary>
        /// Translation unit <c>parameter_hm_value</c>
        /// </summary>
        public const string parameter_hm_valueKey = "parameter_hm_value";
        private static TlumachAvalonia.TranslationUnit _parameter_hm_value;

        /// <summary>
        /// Translation unit <c>parameter_iff_condition</c>
        /// </summary>
        public const string parameter_iff_conditionKey = "parameter_iff_condition";
        private static TlumachAvalonia.TranslationUnit _parameter_iff_condition;

        /// <summary>
        /// Translation unit <c>parameter_iff_value_false</c>
        /// </summary>
        public const string parameter_iff_value_falseKey = "parameter_iff_value_false";
        private static TlumachAvalonia.TranslationUnit _parameter_iff_value_false;

        /// <summary>
        /// Translation unit <c>parameter_iff_value_true</c>
        /// </summary>
        public const string parameter_iff_value_trueKey = "parameter_iff_value_true";
        private static TlumachAvalonia.TranslationUnit _parameter_iff_value_true;

        /// <summary>
        /// Translation unit <c>parameter_ifs_condition1</c>
        /// </summary>
        public const string parameter_ifs_condition1Key = "parameter_ifs_condition1";
        private static TlumachAvalonia.TranslationUnit _parameter_ifs_condition1;

        /// <summary>
        /// Translation unit <c>parameter_ifs_other</c>
        /// </summary>
        public const string parameter_ifs_otherKey = "parameter_ifs_other";
        private static TlumachAvalonia.TranslationUnit _parameter_ifs_other;

        /// <summary>
        /// Translation unit <c>parameter_ifs_rest</c>
        /// </summary>
        public const string parameter_ifs_restKey = "parameter_ifs_rest";
        private static TlumachAvalonia.TranslationUnit _parameter_ifs_rest;

        /// <summary>
        /// Translation unit <c>parameter_ifs_value1</c>
        /// </summary>
        public const string parameter_ifs_value1Key = "parameter_ifs_value1";
        private static TlumachAvalonia.TranslationUnit _parameter_ifs_value1;

        /// <summary>
        /// Translation unit <c>parameter_in_haystack</c>
        /// </summary>
        public const string parameter_in_haystackKey = "parameter_in_haystack";
        private static TlumachAvalonia.TranslationUnit _parameter_in_haystack;

        /// <summary>
        /// Translation unit <c>parameter_in_needle</c>
        /// </summary>
        public const string parameter_in_needleKey = "parameter_in_needle";
        private static TlumachAvalonia.TranslationUnit _parameter_in_needle;

        /// <summary>
        /// Translation unit <c>parameter_irr_guess</c>
        /// </summary>
        public const string parameter_irr_guessKey = "parameter_irr_guess";
        private static TlumachAvalonia.TranslationUnit _parameter_irr_guess;

        /// <summary>
        /// Translation unit <c>parameter_irr_iterations</c>
        /// </summary>
        public const string parameter_irr_iterationsKey = "parameter_irr_iterations";
        private static TlumachAvalonia.TranslationUnit _parameter_irr_iterations;

        /// <summary>
        /// Translation unit <c>parameter_irr_tolerance</c>
        /// </summary>
        public const string parameter_irr_toleranceKey = "parameter_irr_tolerance";
        private static TlumachAvalonia.TranslationUnit _parameter_irr_tolerance;

        /// <summary>
        /// Translation unit <c>parameter_irr_values</c>
        /// </summary>
        public const string parameter_irr_valuesKey = "parameter_irr_values";
        private static TlumachAvalonia.TranslationUnit _parameter_irr_values;

        /// <summary>
        /// Translation unit <c>parameter_lcm_a</c>
        /// </summary>
        public const string parameter_lcm_aKey = "parameter_lcm_a";
        private static TlumachAvalonia.TranslationUnit _parameter_lcm_a;

        /// <summary>
        /// Translation unit <c>parameter_lcm_b</c>
        /// </summary>
        public const string parameter_lcm_bKey = "parameter_lcm_b";
        private static TlumachAvalonia.TranslationUnit _parameter_lcm_b;

        /// <summary>
        /// Translation unit <c>parameter_lerpcolorlab_color1</c>
        /// </summary>
        public const string parameter_lerpcolorlab_color1Key = "parameter_lerpcolorlab_color1";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcolorlab_color1;

        /// <summary>
        /// Translation unit <c>parameter_lerpcolorlab_color2</c>
        /// </summary>
        public const string parameter_lerpcolorlab_color2Key = "parameter_lerpcolorlab_color2";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcolorlab_color2;

        /// <summary>
        /// Translation unit <c>parameter_lerpcolorlab_result</c>
        /// </summary>
        public const string parameter_lerpcolorlab_resultKey = "parameter_lerpcolorlab_result";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcolorlab_result;

        /// <summary>
        /// Translation unit <c>parameter_lerpcolorlab_t</c>
        /// </summary>
        public const string parameter_lerpcolorlab_tKey = "parameter_lerpcolorlab_t";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcolorlab_t;

        /// <summary>
        /// Translation unit <c>parameter_lerpcoloroklab_color1</c>
        /// </summary>
        public const string parameter_lerpcoloroklab_color1Key = "parameter_lerpcoloroklab_color1";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcoloroklab_color1;

        /// <summary>
        /// Translation unit <c>parameter_lerpcoloroklab_color2</c>
        /// </summary>
        public const string parameter_lerpcoloroklab_color2Key = "parameter_lerpcoloroklab_color2";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcoloroklab_color2;

        /// <summary>
        /// Translation unit <c>parameter_lerpcoloroklab_result</c>
        /// </summary>
        public const string parameter_lerpcoloroklab_resultKey = "parameter_lerpcoloroklab_result";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcoloroklab_result;

        /// <summary>
        /// Translation unit <c>parameter_lerpcoloroklab_t</c>
        /// </summary>
        public const string parameter_lerpcoloroklab_tKey = "parameter_lerpcoloroklab_t";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcoloroklab_t;

        /// <summary>
        /// Translation unit <c>parameter_lerpcolor_color1</c>
        /// </summary>
        public const string parameter_lerpcolor_color1Key = "parameter_lerpcolor_color1";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcolor_color1;

        /// <summary>
        /// Translation unit <c>parameter_lerpcolor_color2</c>
        /// </summary>
        public const string parameter_lerpcolor_color2Key = "parameter_lerpcolor_color2";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcolor_color2;

        /// <summary>
        /// Translation unit <c>parameter_lerpcolor_result</c>
        /// </summary>
        public const string parameter_lerpcolor_resultKey = "parameter_lerpcolor_result";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcolor_result;

        /// <summary>
        /// Translation unit <c>parameter_lerpcolor_t</c>
        /// </summary>
        public const string parameter_lerpcolor_tKey = "parameter_lerpcolor_t";
        private static TlumachAvalonia.TranslationUnit _parameter_lerpcolor_t;

        /// <summary>
        /// Translation unit <c>parameter_lighten_amount</c>
        /// </summary>
        public const string parameter_lighten_amountKey = "parameter_lighten_amount";
        private static TlumachAvalonia.TranslationUnit _parameter_lighten_amount;

        /// <summary>
        /// Translation unit <c>parameter_lighten_color</c>
        /// </summary>
        public const string parameter_lighten_colorKey = "parameter_lighten_color";
        private static TlumachAvalonia.TranslationUnit _parameter_lighten_color;

        /// <summary>
        /// Translation unit <c>parameter_lighten_result</c>
        /// </summary>
        public const string parameter_lighten_resultKey = "parameter_lighten_result";
        private static TlumachAvalonia.TranslationUnit _parameter_lighten_result;

        /// <summary>
        /// Translation unit <c>parameter_log_base</c>
        /// </summary>
        public const string parameter_log_baseKey = "parameter_log_base";
        private static TlumachAvalonia.TranslationUnit _parameter_log_base;

        /// <summary>
        /// Translation unit <c>parameter_log_value</c>
        /// </summary>
        public const string parameter_log_valueKey = "parameter_log_value";
        private static TlumachAvalonia.TranslationUnit _parameter_log_value;

        /// <summary>
        /// Translation unit <c>parameter_luminance_color</c>
        /// </summary>
        public const string parameter_luminance_colorKey = "parameter_luminance_color";
        private static TlumachAvalonia.TranslationUnit _parameter_luminance_color;

        /// <summary>
        /// Translation unit <c>parameter_luminance_result</c>
        /// </summary>
        public const string parameter_luminance_resultKey = "parameter_luminance_result";
        private static TlumachAvalonia.TranslationUnit _parameter_luminance_result;

        /// <summary>
        /// Translation unit <c>parameter_makelist_size</c>
        /// </summary>
        public const string parameter_makelist_sizeKey = "parameter_makelist_size";
        private static TlumachAvalonia.TranslationUnit _parameter_makelist_size;

        /// <summary>
        /// Translation unit <c>parameter_makelist_value</c>
        /// </summary>
        public const string parameter_makelist_valueKey = "parameter_makelist_value";
        private static TlumachAvalonia.TranslationUnit _parameter_makelist_value;

        /// <summary>
        /// Translation unit <c>parameter_makestring_size</c>
        /// </summary>
        public const string parameter_makestring_sizeKey = "parameter_makestring_size";
        private static TlumachAvalonia.TranslationUnit _parameter_makestring_size;

        /// <summary>
        /// Translation unit <c>parameter_makestring_value</c>
        /// </summary>
        public const string parameter_makestring_valueKey = "parameter_makestring_value";
        private static TlumachAvalonia.TranslationUnit _parameter_makestring_value;

        /// <summary>
        /// Translation unit <c>parameter_max_value</c>
        /// </summary>
        public const string parameter_max_valueKey = "parameter_max_value";
        private static TlumachAvalonia.TranslationUnit _parameter_max_value;

        /// <summary>
        /// Translation unit <c>parameter_med_result</c>
        /// </summary>
        public const string parameter_med_resultKey = "parameter_med_result";
        private static TlumachAvalonia.TranslationUnit _parameter_med_result;

        /// <summary>
        /// Translation unit <c>parameter_med_value</c>
        /// </summary>
        public const string parameter_med_valueKey = "parameter_med_value";
        private static TlumachAvalonia.TranslationUnit _parameter_med_value;

        /// <summary>
        /// Translation unit <c>parameter_min_value</c>
        /// </summary>
        public const string parameter_min_valueKey = "parameter_min_value";
        private static TlumachAvalonia.TranslationUnit _parameter_min_value;

        /// <summary>
        /// Translation unit <c>parameter_mode_result</c>
        /// </summary>
        public const string parameter_mode_resultKey = "parameter_mode_result";
        private static TlumachAvalonia.TranslationUnit _parameter_mode_result;

        /// <summary>
        /// Translation unit <c>parameter_mode_value</c>
        /// </summary>
        public const string parameter_mode_valueKey = "parameter_mode_value";
        private static TlumachAvalonia.TranslationUnit _parameter_mode_value;

        /// <summary>
        /// Translation unit <c>parameter_mstotime_result</c>
        /// </summary>
        public const string parameter_mstotime_resultKey = "parameter_mstotime_result";
        private static TlumachAvalonia.TranslationUnit _parameter_mstotime_result;

        /// <summary>
        /// Translation unit <c>parameter_mstotime_value</c>
        /// </summary>
        public const string parameter_mstotime_valueKey = "parameter_mstotime_value";
        private static TlumachAvalonia.TranslationUnit _parameter_mstotime_value;

        /// <summary>
        /// Translation unit <c>parameter_ncr_n</c>
        /// </summary>
        public const string parameter_ncr_nKey = "parameter_ncr_n";
        private static TlumachAvalonia.TranslationUnit _parameter_ncr_n;

        /// <summary>
        /// Translation unit <c>parameter_ncr_r</c>
        /// </summary>
        public const string parameter_ncr_rKey = "parameter_ncr_r";
        private static TlumachAvalonia.TranslationUnit _parameter_ncr_r;

        /// <summary>
        /// Translation unit <c>parameter_ncr_result</c>
        /// </summary>
        public const string parameter_ncr_resultKey = "parameter_ncr_result";
        private static TlumachAvalonia.TranslationUnit _parameter_ncr_result;

        /// <summary>
        /// Translation unit <c>parameter_norm_value</c>
        /// </summary>
        public const string parameter_norm_valueKey = "parameter_norm_value";
        private static TlumachAvalonia.TranslationUnit _parameter_norm_value;

        /// <summary>
        /// Translation unit <c>parameter_now_result</c>
        /// </summary>
        public const string parameter_now_resultKey = "parameter_now_result";
        private static TlumachAvalonia.TranslationUnit _parameter_now_result;

        /// <summary>
        /// Translation unit <c>parameter_now_utc</c>
        /// </summary>
        public const string parameter_now_utcKey = "parameter_now_utc";
        private static TlumachAvalonia.TranslationUnit _parameter_now_utc;

        /// <summary>
        /// Translation unit <c>parameter_nper_future_value</c>
        /// </summary>
        public const string parameter_nper_future_valueKey = "parameter_nper_future_value";
        private static TlumachAvalonia.TranslationUnit _parameter_nper_future_value;

        /// <summary>
        /// Translation unit <c>parameter_nper_payment</c>
        /// </summary>
        public const string parameter_nper_paymentKey = "parameter_nper_payment";
        private static TlumachAvalonia.TranslationUnit _parameter_nper_payment;

        /// <summary>
        /// Translation unit <c>parameter_nper_present_value</c>
        /// </summary>
        public const string parameter_nper_present_valueKey = "parameter_nper_present_value";
        private static TlumachAvalonia.TranslationUnit _parameter_nper_present_value;

        /// <summary>
        /// Translation unit <c>parameter_nper_rate</c>
        /// </summary>
        public const string parameter_nper_rateKey = "parameter_nper_rate";
        private static TlumachAvalonia.TranslationUnit _parameter_nper_rate;

        /// <summary>
        /// Translation unit <c>parameter_nper_result</c>
        /// </summary>
        public const string parameter_nper_resultKey = "parameter_nper_result";
        private static TlumachAvalonia.TranslationUnit _parameter_nper_result;

        /// <summary>
        /// Translation unit <c>parameter_nper_type</c>
        /// </summary>
        public const string parameter_nper_typeKey = "parameter_nper_type";
        private static TlumachAvalonia.TranslationUnit _parameter_nper_type;

        /// <summary>
        /// Translation unit <c>parameter_npr_n</c>
        /// </summary>
        public const string parameter_npr_nKey = "parameter_npr_n";
        private static TlumachAvalonia.TranslationUnit _parameter_npr_n;

        /// <summary>
        /// Translation unit <c>parameter_npr_r</c>
        /// </summary>
        public const string parameter_npr_rKey = "parameter_npr_r";
        private static TlumachAvalonia.TranslationUnit _parameter_npr_r;

        /// <summary>
        /// Translation unit <c>parameter_npr_result</c>
        /// </summary>
        public const string parameter_npr_resultKey = "parameter_npr_result";
        private static TlumachAvalonia.TranslationUnit _parameter_npr_result;

        /// <summary>
        /// Translation unit <c>parameter_npv_discount_rate</c>
        /// </summary>
        public const string parameter_npv_discount_rateKey = "parameter_npv_discount_rate";
        private static TlumachAvalonia.TranslationUnit _parameter_npv_discount_rate;

        /// <summary>
        /// Translation unit <c>parameter_npv_values</c>
        /// </summary>
        public const string parameter_npv_valuesKey = "parameter_npv_values";
        private static TlumachAvalonia.TranslationUnit _parameter_npv_values;

        /// <summary>
        /// Translation unit <c>parameter_nroot_degree</c>
        /// </summary>
        public const string parameter_nroot_degreeKey = "parameter_nroot_degree";
        private static TlumachAvalonia.TranslationUnit _parameter_nroot_degree;

        /// <summary>
        /// Translation unit <c>parameter_nroot_radicand</c>
        /// </summary>
        public const string parameter_nroot_radicandKey = "parameter_nroot_radicand";
        private static TlumachAvalonia.TranslationUnit _parameter_nroot_radicand;

        /// <summary>
        /// Translation unit <c>parameter_pctl_percentile</c>
        /// </summary>
        public const string parameter_pctl_percentileKey = "parameter_pctl_percentile";
        private static TlumachAvalonia.TranslationUnit _parameter_pctl_percentile;

        /// <summary>
        /// Translation unit <c>parameter_pctl_value</c>
        /// </summary>
        public const string parameter_pctl_valueKey = "parameter_pctl_value";
        private static TlumachAvalonia.TranslationUnit _parameter_pctl_value;

        /// <summary>
        /// Translation unit <c>parameter_percentfunc_x</c>
        /// </summary>
        public const string parameter_percentfunc_xKey = "parameter_percentfunc_x";
        private static TlumachAvalonia.TranslationUnit _parameter_percentfunc_x;

        /// <summary>
        /// Translation unit <c>parameter_percentfunc_y</c>
        /// </summary>
        public const string parameter_percentfunc_yKey = "parameter_percentfunc_y";
        private static TlumachAvalonia.TranslationUnit _parameter_percentfunc_y;

        /// <summary>
        /// Translation unit <c>parameter_PMT_future_value</c>
        /// </summary>
        public const string parameter_PMT_future_valueKey = "parameter_PMT_future_value";
        private static TlumachAvalonia.TranslationUnit _parameter_PMT_future_value;

        /// <summary>
        /// Translation unit <c>parameter_PMT_num_periods</c>
        /// </summary>
        public const string parameter_PMT_num_periodsKey = "parameter_PMT_num_periods";
        private static TlumachAvalonia.TranslationUnit _parameter_PMT_num_periods;

        /// <summary>
        /// Translation unit <c>parameter_PMT_present_value</c>
        /// </summary>
        public const string parameter_PMT_present_valueKey = "parameter_PMT_present_value";
        private static TlumachAvalonia.TranslationUnit _parameter_PMT_present_value;

        /// <summary>
        /// Translation unit <c>parameter_PMT_rate</c>
        /// </summary>
        public const string parameter_PMT_rateKey = "parameter_PMT_rate";
        private static TlumachAvalonia.TranslationUnit _parameter_PMT_rate;

        /// <summary>
        /// Translation unit <c>parameter_PMT_result</c>
        /// </summary>
        public const string parameter_PMT_resultKey = "parameter_PMT_result";
        private static TlumachAvalonia.TranslationUnit _parameter_PMT_result;

        /// <summary>
        /// Translation unit <c>parameter_PMT_type</c>
        /// </summary>
        public const string parameter_PMT_typeKey = "parameter_PMT_type";
        private static TlumachAvalonia.TranslationUnit _parameter_PMT_type;

        /// <summary>
        /// Translation unit <c>parameter_pow_power</c>
        /// </summary>
        public const string parameter_pow_powerKey = "parameter_pow_power";
        private static TlumachAvalonia.TranslationUnit _parameter_pow_power;

        /// <summary>
        /// Translation unit <c>parameter_PV_future_value</c>
        /// </summary>
        public const string parameter_PV_future_valueKey = "parameter_PV_future_value";
        private static TlumachAvalonia.TranslationUnit _parameter_PV_future_value;

        /// <summary>
        /// Translation unit <c>parameter_PV_num_periods</c>
        /// </summary>
        public const string parameter_PV_num_periodsKey = "parameter_PV_num_periods";
        private static TlumachAvalonia.TranslationUnit _parameter_PV_num_periods;

        /// <summary>
        /// Translation unit <c>parameter_PV_pmt</c>
        /// </summary>
        public const string parameter_PV_pmtKey = "parameter_PV_pmt";
        private static TlumachAvalonia.TranslationUnit _parameter_PV_pmt;

        /// <summary>
        /// Translation unit <c>parameter_PV_rate</c>
        /// </summary>
        public const string parameter_PV_rateKey = "parameter_PV_rate";
        private static TlumachAvalonia.TranslationUnit _parameter_PV_rate;

        /// <summary>
        /// Translation unit <c>parameter_PV_result</c>
        /// </summary>
        public const string parameter_PV_resultKey = "parameter_PV_result";
        private static TlumachAvalonia.TranslationUnit _parameter_PV_result;

        /// <summary>
        /// Translation unit <c>parameter_PV_type</c>
        /// </summary>
        public const string parameter_PV_typeKey = "parameter_PV_type";
        private static TlumachAvalonia.TranslationUnit _parameter_PV_type;

        /// <summary>
        /// Translation unit <c>parameter_quartiles_value</c>
        /// </summary>
        public const string parameter_quartiles_valueKey = "parameter_quartiles_value";
        private static TlumachAvalonia.TranslationUnit _parameter_quartiles_value;

        /// <summary>
        /// Translation unit <c>parameter_range_value</c>
        /// </summary>
        public const string parameter_range_valueKey = "parameter_range_value";
        private static TlumachAvalonia.TranslationUnit _parameter_range_value;

        /// <summary>
        /// Translation unit <c>parameter_result</c>
        /// </summary>
        public const string parameter_resultKey = "parameter_result";
        private static TlumachAvalonia.TranslationUnit _parameter_result;

        /// <summary>
        /// Translation unit <c>parameter_rgba_a</c>
        /// </summary>
        public const string parameter_rgba_aKey = "parameter_rgba_a";
        private static TlumachAvalonia.TranslationUnit _parameter_rgba_a;

        /// <summary>
        /// Translation unit <c>parameter_rgba_b</c>
        /// </summary>
        public const string parameter_rgba_bKey = "parameter_rgba_b";
        private static TlumachAvalonia.TranslationUnit _parameter_rgba_b;

        /// <summary>
        /// Translation unit <c>parameter_rgba_g</c>
        /// </summary>
        public const string parameter_rgba_gKey = "parameter_rgba_g";
        private static TlumachAvalonia.TranslationUnit _parameter_rgba_g;

        /// <summary>
        /// Translation unit <c>parameter_rgba_r</c>
        /// </summary>
        public const string parameter_rgba_rKey = "parameter_rgba_r";
        private static TlumachAvalonia.TranslationUnit _parameter_rgba_r;

        /// <summary>
        /// Translation unit <c>parameter_rgba_result</c>
        /// </summary>
        public const string parameter_rgba_resultKey = "parameter_rgba_result";
        private static TlumachAvalonia.TranslationUnit _parameter_rgba_result;

        /// <summary>
        /// Translation unit <c>parameter_rgb_b</c>
        /// </summary>
        public const string parameter_rgb_bKey = "parameter_rgb_b";
        private static TlumachAvalonia.TranslationUnit _parameter_rgb_b;

        /// <summary>
        /// Translation unit <c>parameter_rgb_g</c>
        /// </summary>
        public const string parameter_rgb_gKey = "parameter_rgb_g";
        private static TlumachAvalonia.TranslationUnit _parameter_rgb_g;

        /// <summary>
        /// Translation unit <c>parameter_rgb_r</c>
        /// </summary>
        public const string parameter_rgb_rKey = "parameter_rgb_r";
        private static TlumachAvalonia.TranslationUnit _parameter_rgb_r;

        /// <summary>
        /// Translation unit <c>parameter_rgb_result</c>
        /// </summary>
        public const string parameter_rgb_resultKey = "parameter_rgb_result";
        private static TlumachAvalonia.TranslationUnit _parameter_rgb_result;

        /// <summary>
        /// Translation unit <c>parameter_rnd_lower_bound</c>
        /// </summary>
        public const string parameter_rnd_lower_boundKey = "parameter_rnd_lower_bound";
        private static TlumachAvalonia.TranslationUnit _parameter_rnd_lower_bound;

        /// <summary>
        /// Translation unit <c>parameter_rnd_upper_bound</c>
        /// </summary>
        public const string parameter_rnd_upper_boundKey = "parameter_rnd_upper_bound";
        private static TlumachAvalonia.TranslationUnit _parameter_rnd_upper_bound;

        /// <summary>
        /// Translation unit <c>parameter_roi_cost</c>
        /// </summary>
        public const string parameter_roi_costKey = "parameter_roi_cost";
        private static TlumachAvalonia.TranslationUnit _parameter_roi_cost;

        /// <summary>
        /// Translation unit <c>parameter_roi_result</c>
        /// </summary>
        public const string parameter_roi_resultKey = "parameter_roi_result";
        private static TlumachAvalonia.TranslationUnit _parameter_roi_result;

        /// <summary>
        /// Translation unit <c>parameter_roi_return</c>
        /// </summary>
        public const string parameter_roi_returnKey = "parameter_roi_return";
        private static TlumachAvalonia.TranslationUnit _parameter_roi_return;

        /// <summary>
        /// Translation unit <c>parameter_rotatehue_color</c>
        /// </summary>
        public const string parameter_rotatehue_colorKey = "parameter_rotatehue_color";
        private static TlumachAvalonia.TranslationUnit _parameter_rotatehue_color;

        /// <summary>
        /// Translation unit <c>parameter_rotatehue_degrees</c>
        /// </summary>
        public const string parameter_rotatehue_degreesKey = "parameter_rotatehue_degrees";
        private static TlumachAvalonia.TranslationUnit _parameter_rotatehue_degrees;

        /// <summary>
        /// Translation unit <c>parameter_rotatehue_result</c>
        /// </summary>
        public const string parameter_rotatehue_resultKey = "parameter_rotatehue_result";
        private static TlumachAvalonia.TranslationUnit _parameter_rotatehue_result;

        /// <summary>
        /// Translation unit <c>parameter_round_away_from_zero</c>
        /// </summary>
        public const string parameter_round_away_from_zeroKey = "parameter_round_away_from_zero";
        private static TlumachAvalonia.TranslationUnit _parameter_round_away_from_zero;

        /// <summary>
        /// Translation unit <c>parameter_round_precision</c>
        /// </summary>
        public const string parameter_round_precisionKey = "parameter_round_precision";
        private static TlumachAvalonia.TranslationUnit _parameter_round_precision;

        /// <summary>
        /// Translation unit <c>parameter_saturate_amount</c>
        /// </summary>
        public const string parameter_saturate_amountKey = "parameter_saturate_amount";
        private static TlumachAvalonia.TranslationUnit _parameter_saturate_amount;

        /// <summary>
        /// Translation unit <c>parameter_saturate_color</c>
        /// </summary>
        public const string parameter_saturate_colorKey = "parameter_saturate_color";
        private static TlumachAvalonia.TranslationUnit _parameter_saturate_color;

        /// <summary>
        /// Translation unit <c>parameter_saturate_result</c>
        /// </summary>
        public const string parameter_saturate_resultKey = "parameter_saturate_result";
        private static TlumachAvalonia.TranslationUnit _parameter_saturate_result;

        /// <summary>
        /// Translation unit <c>parameter_skew_result</c>
        /// </summary>
        public const string parameter_skew_resultKey = "parameter_skew_result";
        private static TlumachAvalonia.TranslationUnit _parameter_skew_result;

        /// <summary>
        /// Translation unit <c>parameter_skew_values</c>
        /// </summary>
        public const string parameter_skew_valuesKey = "parameter_skew_values";
        private static TlumachAvalonia.TranslationUnit _parameter_skew_values;

        /// <summary>
        /// Translation unit <c>parameter_sld_cost</c>
        /// </summary>
        public const string parameter_sld_costKey = "parameter_sld_cost";
        private static TlumachAvalonia.TranslationUnit _parameter_sld_cost;

        /// <summary>
        /// Translation unit <c>parameter_sld_life</c>
        /// </summary>
        public const string parameter_sld_lifeKey = "parameter_sld_life";
        private static TlumachAvalonia.TranslationUnit _parameter_sld_life;

        /// <summary>
        /// Translation unit <c>parameter_sld_salvage</c>
        /// </summary>
        public const string parameter_sld_salvageKey = "parameter_sld_salvage";
        private static TlumachAvalonia.TranslationUnit _parameter_sld_salvage;

        /// <summary>
        /// Translation unit <c>parameter_sqrt_value</c>
        /// </summary>
        public const string parameter_sqrt_valueKey = "parameter_sqrt_value";
        private static TlumachAvalonia.TranslationUnit _parameter_sqrt_value;

        /// <summary>
        /// Translation unit <c>parameter_std_type</c>
        /// </summary>
        public const string parameter_std_typeKey = "parameter_std_type";
        private static TlumachAvalonia.TranslationUnit _parameter_std_type;

        /// <summary>
        /// Translation unit <c>parameter_std_value</c>
        /// </summary>
        public const string parameter_std_valueKey = "parameter_std_value";
        private static TlumachAvalonia.TranslationUnit _parameter_std_value;

        /// <summary>
        /// Translation unit <c>parameter_strformat_message</c>
        /// </summary>
        public const string parameter_strformat_messageKey = "parameter_strformat_message";
        private static TlumachAvalonia.TranslationUnit _parameter_strformat_message;

        /// <summary>
        /// Translation unit <c>parameter_strformat_message_args</c>
        /// </summary>
        public const string parameter_strformat_message_argsKey = "parameter_strformat_message_args";
        private static TlumachAvalonia.TranslationUnit _parameter_strformat_message_args;

        /// <summary>
        /// Translation unit <c>parameter_strlastpos_haystack</c>
        /// </summary>
        public const string parameter_strlastpos_haystackKey = "parameter_strlastpos_haystack";
        private static TlumachAvalonia.TranslationUnit _parameter_strlastpos_haystack;

        /// <summary>
        /// Translation unit <c>parameter_strlastpos_needle</c>
        /// </summary>
        public const string parameter_strlastpos_needleKey = "parameter_strlastpos_needle";
        private static TlumachAvalonia.TranslationUnit _parameter_strlastpos_needle;

        /// <summary>
        /// Translation unit <c>parameter_strlen_length</c>
        /// </summary>
        public const string parameter_strlen_lengthKey = "parameter_strlen_length";
        private static TlumachAvalonia.TranslationUnit _parameter_strlen_length;

        /// <summary>
        /// Translation unit <c>parameter_strlen_value</c>
        /// </summary>
        public const string parameter_strlen_valueKey = "parameter_strlen_value";
        private static TlumachAvalonia.TranslationUnit _parameter_strlen_value;

        /// <summary>
        /// Translation unit <c>parameter_strlower_value</c>
        /// </summary>
        public const string parameter_strlower_valueKey = "parameter_strlower_value";
        private static TlumachAvalonia.TranslationUnit _parameter_strlower_value;

        /// <summary>
        /// Translation unit <c>parameter_strltrim_trimchars</c>
        /// </summary>
        public const string parameter_strltrim_trimcharsKey = "parameter_strltrim_trimchars";
        private static TlumachAvalonia.TranslationUnit _parameter_strltrim_trimchars;

        /// <summary>
        /// Translation unit <c>parameter_strpadleft_paddingchar</c>
        /// </summary>
        public const string parameter_strpadleft_paddingcharKey = "parameter_strpadleft_paddingchar";
        private static TlumachAvalonia.TranslationUnit _parameter_strpadleft_paddingchar;

        /// <summary>
        /// Translation unit <c>parameter_strpadleft_totalwidth</c>
        /// </summary>
        public const string parameter_strpadleft_totalwidthKey = "parameter_strpadleft_totalwidth";
        private static TlumachAvalonia.TranslationUnit _parameter_strpadleft_totalwidth;

        /// <summary>
        /// Translation unit <c>parameter_strpadleft_value</c>
        /// </summary>
        public const string parameter_strpadleft_valueKey = "parameter_strpadleft_value";
        private static TlumachAvalonia.TranslationUnit _parameter_strpadleft_value;

        /// <summary>
        /// Translation unit <c>parameter_strpadright_paddingchar</c>
        /// </summary>
        public const string parameter_strpadright_paddingcharKey = "parameter_strpadright_paddingchar";
        private static TlumachAvalonia.TranslationUnit _parameter_strpadright_paddingchar;

        /// <summary>
        /// Translation unit <c>parameter_strpadright_totalwidth</c>
        /// </summary>
        public const string parameter_strpadright_totalwidthKey = "parameter_strpadright_totalwidth";
        private static TlumachAvalonia.TranslationUnit _parameter_strpadright_totalwidth;

        /// <summary>
        /// Translation unit <c>parameter_strpadright_value</c>
        /// </summary>
        public const string parameter_strpadright_valueKey = "parameter_strpadright_value";
        private static TlumachAvalonia.TranslationUnit _parameter_strpadright_value;

        /// <summary>
        /// Translation unit <c>parameter_strpos_haystack</c>
        /// </summary>
        public const string parameter_strpos_haystackKey = "parameter_strpos_haystack";
        private static TlumachAvalonia.TranslationUnit _parameter_strpos_haystack;

        /// <summary>
        /// Translation unit <c>parameter_strpos_needle</c>
        /// </summary>
        public const string parameter_strpos_needleKey = "parameter_strpos_needle";
        private static TlumachAvalonia.TranslationUnit _parameter_strpos_needle;

        /// <summary>
        /// Translation unit <c>parameter_strreplace_newvalue</c>
        /// </summary>
        public const string parameter_strreplace_newvalueKey = "parameter_strreplace_newvalue";
        private static TlumachAvalonia.TranslationUnit _parameter_strreplace_newvalue;

        /// <summary>
        /// Translation unit <c>parameter_strreplace_oldvalue</c>
        /// </summary>
        public const string parameter_strreplace_oldvalueKey = "parameter_strreplace_oldvalue";
        private static TlumachAvalonia.TranslationUnit _parameter_strreplace_oldvalue;

        /// <summary>
        /// Translation unit <c>parameter_strreplace_value</c>
        /// </summary>
        public const string parameter_strreplace_valueKey = "parameter_strreplace_value";
        private static TlumachAvalonia.TranslationUnit _parameter_strreplace_value;

        /// <summary>
        /// Translation unit <c>parameter_strrtrim_trimchars</c>
        /// </summary>
        public const string parameter_strrtrim_trimcharsKey = "parameter_strrtrim_trimchars";
        private static TlumachAvalonia.TranslationUnit _parameter_strrtrim_trimchars;

        /// <summary>
        /// Translation unit <c>parameter_strrtrim_value</c>
        /// </summary>
        public const string parameter_strrtrim_valueKey = "parameter_strrtrim_value";
        private static TlumachAvalonia.TranslationUnit _parameter_strrtrim_value;

        /// <summary>
        /// Translation unit <c>parameter_strupper_value</c>
        /// </summary>
        public const string parameter_strupper_valueKey = "parameter_strupper_value";
        private static TlumachAvalonia.TranslationUnit _parameter_strupper_value;

        /// <summary>
        /// Translation unit <c>parameter_substrz_length</c>
        /// </summary>
        public const string parameter_substrz_lengthKey = "parameter_substrz_length";
        private static TlumachAvalonia.TranslationUnit _parameter_substrz_length;

        /// <summary>
        /// Translation unit <c>parameter_substrz_number</c>
        /// </summary>
        public const string parameter_substrz_numberKey = "parameter_substrz_number";
        private static TlumachAvalonia.TranslationUnit _parameter_substrz_number;

        /// <summary>
        /// Translation unit <c>parameter_substrz_position</c>
        /// </summary>
        public const string parameter_substrz_positionKey = "parameter_substrz_position";
        private static TlumachAvalonia.TranslationUnit _parameter_substrz_position;

        /// <summary>
        /// Translation unit <c>parameter_substrz_source</c>
        /// </summary>
        public const string parameter_substrz_sourceKey = "parameter_substrz_source";
        private static TlumachAvalonia.TranslationUnit _parameter_substrz_source;

        /// <summary>
        /// Translation unit <c>parameter_substr_length</c>
        /// </summary>
        public const string parameter_substr_lengthKey = "parameter_substr_length";
        private static TlumachAvalonia.TranslationUnit _parameter_substr_length;

        /// <summary>
        /// Translation unit <c>parameter_substr_number</c>
        /// </summary>
        public const string parameter_substr_numberKey = "parameter_substr_number";
        private static TlumachAvalonia.TranslationUnit _parameter_substr_number;

        /// <summary>
        /// Translation unit <c>parameter_substr_position</c>
        /// </summary>
        public const string parameter_substr_positionKey = "parameter_substr_position";
        private static TlumachAvalonia.TranslationUnit _parameter_substr_position;

        /// <summary>
        /// Translation unit <c>parameter_substr_source</c>
        /// </summary>
        public const string parameter_substr_sourceKey = "parameter_substr_source";
        private static TlumachAvalonia.TranslationUnit _parameter_substr_source;

        /// <summary>
        /// Translation unit <c>parameter_sum_value</c>
        /// </summary>
        public const string parameter_sum_valueKey = "parameter_sum_value";
        private static TlumachAvalonia.TranslationUnit _parameter_sum_value;

        /// <summary>
        /// Translation unit <c>parameter_timetoms_result</c>
        /// </summary>
        public const string parameter_timetoms_resultKey = "parameter_timetoms_result";
        private static TlumachAvalonia.TranslationUnit _parameter_timetoms_result;

        /// <summary>
        /// Translation unit <c>parameter_timetoms_value</c>
        /// </summary>
        public const string parameter_timetoms_valueKey = "parameter_timetoms_value";
        private static TlumachAvalonia.TranslationUnit _parameter_timetoms_value;

        /// <summary>
        /// Translation unit <c>parameter_today_result</c>
        /// </summary>
        public const string parameter_today_resultKey = "parameter_today_result";
        private static TlumachAvalonia.TranslationUnit _parameter_today_result;

        /// <summary>
        /// Translation unit <c>parameter_today_utc</c>
        /// </summary>
        public const string parameter_today_utcKey = "parameter_today_utc";
        private static TlumachAvalonia.TranslationUnit _parameter_today_utc;

        /// <summary>
        /// Translation unit <c>parameter_tohsl_color</c>
        /// </summary>
        public const string parameter_tohsl_colorKey = "parameter_tohsl_color";
        private static TlumachAvalonia.TranslationUnit _parameter_tohsl_color;

        /// <summary>
        /// Translation unit <c>parameter_tohsl_result</c>
        /// </summary>
        public const string parameter_tohsl_resultKey = "parameter_tohsl_result";
        private static TlumachAvalonia.TranslationUnit _parameter_tohsl_result;

        /// <summary>
        /// Translation unit <c>parameter_tohsv_color</c>
        /// </summary>
        public const string parameter_tohsv_colorKey = "parameter_tohsv_color";
        private static TlumachAvalonia.TranslationUnit _parameter_tohsv_color;

        /// <summary>
        /// Translation unit <c>parameter_tohsv_result</c>
        /// </summary>
        public const string parameter_tohsv_resultKey = "parameter_tohsv_result";
        private static TlumachAvalonia.TranslationUnit _parameter_tohsv_result;

        /// <summary>
        /// Translation unit <c>parameter_tolab_color</c>
        /// </summary>
        public const string parameter_tolab_colorKey = "parameter_tolab_color";
        private static TlumachAvalonia.TranslationUnit _parameter_tolab_color;

        /// <summary>
        /// Translation unit <c>parameter_tolab_result</c>
        /// </summary>
        public const string parameter_tolab_resultKey = "parameter_tolab_result";
        private static TlumachAvalonia.TranslationUnit _parameter_tolab_result;

        /// <summary>
        /// Translation unit <c>parameter_tolch_color</c>
        /// </summary>
        public const string parameter_tolch_colorKey = "parameter_tolch_color";
        private static TlumachAvalonia.TranslationUnit _parameter_tolch_color;

        /// <summary>
        /// Translation unit <c>parameter_tolch_result</c>
        /// </summary>
        public const string parameter_tolch_resultKey = "parameter_tolch_result";
        private static TlumachAvalonia.TranslationUnit _parameter_tolch_result;

        /// <summary>
        /// Translation unit <c>parameter_tooklab_color</c>
        /// </summary>
        public const string parameter_tooklab_colorKey = "parameter_tooklab_color";
        private static TlumachAvalonia.TranslationUnit _parameter_tooklab_color;

        /// <summary>
        /// Translation unit <c>parameter_tooklab_result</c>
        /// </summary>
        public const string parameter_tooklab_resultKey = "parameter_tooklab_result";
        private static TlumachAvalonia.TranslationUnit _parameter_tooklab_result;

        /// <summary>
        /// Translation unit <c>parameter_tooklch_color</c>
        /// </summary>
        public const string parameter_tooklch_colorKey = "parameter_tooklch_color";
        private static TlumachAvalonia.TranslationUnit _parameter_tooklch_color;

        /// <summary>
        /// Translation unit <c>parameter_tooklch_result</c>
        /// </summary>
        public const string parameter_tooklch_resultKey = "parameter_tooklch_result";
        private static TlumachAvalonia.TranslationUnit _parameter_tooklch_result;

        /// <summary>
        /// Translation unit <c>parameter_tostring_value</c>
        /// </summary>
        public const string parameter_tostring_valueKey = "parameter_tostring_value";
        private static TlumachAvalonia.TranslationUnit _parameter_tostring_value;

        /// <summary>
        /// Translation unit <c>parameter_trim_trimchars</c>
        /// </summary>
        public const string parameter_trim_trimcharsKey = "parameter_trim_trimchars";
        private static TlumachAvalonia.TranslationUnit _parameter_trim_trimchars;

        /// <summary>
        /// Translation unit <c>parameter_trim_value</c>
        /// </summary>
        public const string parameter_trim_valueKey = "parameter_trim_value";
        private static TlumachAvalonia.TranslationUnit _parameter_trim_value;

        /// <summary>
        /// Translation unit <c>parameter_var_type</c>
        /// </summary>
        public const string parameter_var_typeKey = "parameter_var_type";
        private static TlumachAvalonia.TranslationUnit _parameter_var_type;

        /// <summary>
        /// Translation unit <c>parameter_var_value</c>
        /// </summary>
        public const string parameter_var_valueKey = "parameter_var_value";
        private static TlumachAvalonia.TranslationUnit _parameter_var_value;

        /// <summary>
        /// Translation unit <c>parameter_wa_values</c>
        /// </summary>
        public const string parameter_wa_valuesKey = "parameter_wa_values";
        private static TlumachAvalonia.TranslationUnit _parameter_wa_values;

        /// <summary>
        /// Translation unit <c>parameter_wa_weights</c>
        /// </summary>
        public const string parameter_wa_weightsKey = "parameter_wa_weights";
        private static TlumachAvalonia.TranslationUnit _parameter_wa_weights;

        /// <summary>
        /// Translation unit <c>parameter_weekday_value</c>
        /// </summary>
        public const string parameter_weekday_valueKey = "parameter_weekday_value";
        private static TlumachAvalonia.TranslationUnit _parameter_weekday_value;

        /// <summary>
        /// Translation unit <c>parameter_zscore_mean</c>
        /// </summary>
        public const string parameter_zscore_meanKey = "parameter_zscore_mean";
        private static TlumachAvalonia.TranslationUnit _parameter_zscore_mean;

        /// <summary>
        /// Translation unit <c>parameter_zscore_stddev</c>
        /// </summary>
        public const string parameter_zscore_stddevKey = "parameter_zscore_stddev";
        private static TlumachAvalonia.TranslationUnit _parameter_zscore_stddev;

        /// <summary>
        /// Translation unit <c>parameter_zscore_value</c>
        /// </summary>
        public const string parameter_zscore_valueKey = "parameter_zscore_value";
        private static TlumachAvalonia.TranslationUnit _parameter_zscore_value;

        /// <summary>
        /// Translation unit <c>space_or_space</c>
        /// </summary>
        public const string space_or_spaceKey = "space_or_space";
        /// <summary>
        /// Last unit in the group. New keys follow the same pattern: a public const Key and a
        /// private static unit field of the Avalonia TranslationUnit type, declared in order.
        /// </summary>
        private static TlumachAvalonia.TranslationUnit _space_or_space;

        #endregion

    }
}
