/*
 * A named memory slot holding a value of any type. CalcModel turns that value into three text
 * forms: one for display, one for reinserting into input and one for the clipboard, each using the
 * current NumberResultFormat. Because the display text depends on app options, the constructor
 * subscribes to AppOptions and re-raises DisplayValue when the memory or number format changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using System.Text.Json.Serialization;

namespace QuadaRen.Models
{
    public partial class MemoryItem : ObservableObject
    {
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(DisplayValue))]
        object _value;

        [JsonIgnore]
        public string DisplayValue => CalcModel.Instance.GetValueAsText(Value, RenderParameters(AppOptions.Instance.MemoryValueFormat));
        [JsonIgnore]
        public string InsertValue => CalcModel.Instance.GetValueAsText(Value, RenderParameters(FormatTarget.Reuse));
        [JsonIgnore]
        public string CopyValue => CalcModel.Instance.GetValueAsText(Value, RenderParameters(FormatTarget.Clipboard));
        public string Name { get; set; }

        public MemoryItem(string name)
        {
            Name = name;
            AppOptions.Instance.PropertyChanged += (s, e) =>
            {
                // Only DisplayValue is re-raised here, because InsertValue and CopyValue are read
                // on demand.
                if(e.PropertyName is nameof(AppOptions.MemoryValueFormat) or nameof(AppOptions.NumberResultFormat))
                {
                    OnPropertyChanged(nameof(DisplayValue));
                }
            };
        }

        /// <summary>
        /// Fresh parameters are built on each call, so every text form reflects the options in
        /// effect at that moment.
        /// </summary>
        private NumberFormatParameters RenderParameters(FormatTarget target)
        {
            return new NumberFormatParameters
            {
                Target = target,
                NumberResultFormat = AppOptions.Instance.NumberResultFormat
            };
        }
    }
}
