/*
 * Holds one calculator history entry: the expression, its result strings, an optional comment and
 * the time it was recorded. Id and RecordedAt get values at construction and, like the other
 * settable properties, are serialized, while ItemDate, CommentVisible and FullExpression are
 * computed on read and excluded from JSON. Setting Comment raises change notifications for both
 * Comment and CommentVisible.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using System.Text.Json.Serialization;
using System;

namespace QuadaRen.Models
{
    public partial class HistoryItem : ObservableObject, IDisposable
    {
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(CommentVisible))]
        string _comment = string.Empty;

        private bool _disposedValue;

        public Guid Id { get; set; } = Ulid.NewUlid().ToGuid();
        public DateTime RecordedAt { get; set; } = DateTime.Now;

        [JsonIgnore]
        public string ItemDate => GetDisplayDate();
        [JsonIgnore]
        public bool CommentVisible => !string.IsNullOrEmpty(Comment);

        public string Expression { get; set; } = string.Empty;
        public string Result { get; set; } = string.Empty;
        public string RenderedResult { get; set; } = string.Empty;
        public string DisplayResult { get; set; } = string.Empty;
        [JsonIgnore]
        public string FullExpression => string.Join(" = ", Expression, DisplayResult);

        public HistoryItem()
        {
        }

        /// <summary>
        /// Picks a coarser format as the entry ages: the same day gives the short time only, under
        /// 7 days gives month-day plus time, under 365 days gives month-day, and older entries give
        /// the short date. For example, an entry from 3 days ago gets month-day and time.
        /// </summary>
        private string GetDisplayDate()
        {
            var current = DateTime.Now;
            if(current.Date.Equals(RecordedAt.Date))
            {
                return RecordedAt.ToString("t");
            }

            // Days are counted between calendar dates, not timestamps, so an entry from 23:59
            // yesterday counts as 1 day old.
            var daysElapsed = (current.Date - RecordedAt.Date).TotalDays;
            if(daysElapsed < 7)
            {
                return string.Join(' ', RecordedAt.ToString("m"), RecordedAt.ToString("t"));
            }

            if(daysElapsed < 365)
            {
                return RecordedAt.ToString("m");
            }

            return RecordedAt.ToString("d");
        }

        protected virtual void Dispose(bool disposing)
        {
            if(!_disposedValue)
            {
                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
