/*
 * Describes one calculation kept in history: its expression, result texts, time and an editable
 * comment. Only the plain properties are serialized; the display properties are computed on each
 * read and marked JsonIgnore.
 */
using System;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace QuadaRen.Models;

public partial class HistoryItem
    : ObservableObject, IDisposable
{
    [JsonIgnore]
    public string ItemDate => GetDisplayDate();

    [JsonIgnore]
    public string FullExpression => $"{Expression} = {DisplayResult}";

    /// <summary>
    /// Each new item gets an ID made from a new ULID converted to a Guid; deserialization can
    /// overwrite it through the setter.
    /// </summary>
    public Guid Id { get; set; } = Ulid.NewUlid().ToGuid();
    public DateTime RecordedAt { get; set; } = DateTime.Now;
    public string Expression { get; set; } = string.Empty;
    public string Result { get; set; } = string.Empty;
    public string RenderedResult { get; set; } = string.Empty;
    public string DisplayResult { get; set; } = string.Empty;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CommentVisible))]
    private string _comment = string.Empty;

    public HistoryItem()
    {
        // Used by JSON serialization
    }
    
    [JsonIgnore]
    public bool CommentVisible => !string.IsNullOrEmpty(Comment);
    
    /// <summary>
    /// Formats RecordedAt relative to the current local day. The same day shows the short time,
    /// under 7 days shows month-day plus time, under 365 days shows month-day only, and anything
    /// older shows the short date. A RecordedAt on a later day gives a negative difference and
    /// takes the under-7 branch.
    /// </summary>
    private string GetDisplayDate()
    {
        var date = DateTime.Now;

        if (date.Date.Equals(RecordedAt.Date)) return RecordedAt.ToString("t");

        var dateDiffInDays = (date.Date - RecordedAt.Date).TotalDays;

        if (dateDiffInDays < 7) return $"{RecordedAt:m} {RecordedAt:t}";
        if (dateDiffInDays < 365) return $"{RecordedAt:m}";

        return $"{RecordedAt:d}";
    }
    
    private bool _disposedValue = false;

    /// <summary>
    /// Only marks the item as disposed; it releases nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!_disposedValue)
        {
            _disposedValue = true;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
