/*
 * Lazily supplies two translation units of the partial FunctionStrings class: each getter builds
 * its unit on first read from the shared translation manager, the configuration and its own key,
 * then caches it in a static field.
 */
using Tlumach.Avalonia;

namespace QuadaRen.Translations
{
    public sealed partial class FunctionStrings
    {
        // parameter_zscore_value
        public static TranslationUnit parameter_zscore_value 
        {
            get
            {
                // Construction happens only while the backing field is null, so later reads reuse
                // the same unit.
                if (_parameter_zscore_value == null) _parameter_zscore_value = new TranslationUnit(TranslationManager, _translationConfiguration, parameter_zscore_valueKey, false);
                return _parameter_zscore_value;
            }
        }

        // space_or_space
        public static TranslationUnit space_or_space 
        {
            get
            {
                // Same lazy pattern, keyed by space_or_spaceKey.
                if (_space_or_space == null) _space_or_space = new TranslationUnit(TranslationManager, _translationConfiguration, space_or_spaceKey, false);
                return _space_or_space;
            }
        }
    }
}
