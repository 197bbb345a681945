/*
 * Holds one named memory value and exposes it as text in three forms through CalcModel, each with
 * the current number result format. DisplayValue uses the memory value format option, InsertValue
 * uses the Reuse target and CopyValue uses the Clipboard target.
 */
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace QuadaRen.Models;

public partial class MemoryItem
    : ObservableObject
{
    public string Name { get; set; }

    /// <summary>
    /// Setting Value also raises a change notice for DisplayValue. InsertValue and CopyValue get no
    /// notice and are read fresh each time.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DisplayValue))]
    private object? _value;

    [JsonIgnore]
    public string DisplayValue =>
        CalcModel.Instance.GetValueAsText(Value, new NumberFormatParameters
        {
            Target                 = AppOptions.Instance.MemoryValueFormat,
            NumberResultFormat = AppOptions.Instance.NumberResultFormat
        });

    [JsonIgnore]
    public string InsertValue =>
        CalcModel.Instance.GetValueAsText(Value, new NumberFormatParameters
        {
            Target                 = FormatTarget.Reuse,
            NumberResultFormat = AppOptions.Instance.NumberResultFormat
        });

    [JsonIgnore]
    public string CopyValue =>
        CalcModel.Instance.GetValueAsText(Value, new NumberFormatParameters
        {
            Target                 = FormatTarget.Clipboard,
            NumberResultFormat = AppOptions.Instance.NumberResultFormat
        });
    
    public MemoryItem(string name)
    {
        Name = name;
        
        // The singleton AppOptions holds this handler, and through it the item, for as long as
        // AppOptions lives. The handler refreshes DisplayValue when either format option changes.
        AppOptions.Instance.PropertyChanged += (s, e) =>
        {
            if ((e.PropertyName == nameof(AppOptions.MemoryValueFormat)) ||
                (e.PropertyName == nameof(AppOptions.NumberResultFormat)))
            {
                OnPropertyChanged(nameof(DisplayValue));
            }
        };
    }
}
