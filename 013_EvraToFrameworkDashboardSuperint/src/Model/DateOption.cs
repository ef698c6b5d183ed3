namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    using System;
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// Represent user's option of filter based on date.
    /// </summary>
    public class DateOption
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DateOption"/> class.
        /// </summary>
        /// <param name="label">Display text.</param>
        /// <param name="range">Date the option refers to.</param>
        public DateOption(string label, DateTime range)
        {
            // Both values are stored as given; no check is made for a null label.
            this.Label = label;
            // The range is a single date, not a span; the caller decides if it is a start or an
            // end.
            this.Range = range;
        }

        /// <summary>
        /// Gets or sets Display label.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the date the option refers to.
        /// </summary>
        public DateTime Range { get; set; }
    }
}
