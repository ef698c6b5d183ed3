using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Language test result. OverallScore is nullable while the part scores are not, so a missing
    /// part score shows as 0.
    /// </summary>
    public class DummyEntityMarlinsEnglish : BaseViewModel
    {
        /// <summary>
        /// Gets or sets Last updated on date
        /// </summary>
        public DateTime UpdatedOn
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Location
        /// </summary>
        public string Location
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Overall score
        /// </summary>
        public int? OverallScore
        {
            // Stored, not computed from the part scores.
            get; set;
        }
        /// <summary>
        /// Gets or sets SpokenLevel
        /// </summary>
        public string SpokenLevel
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Grade
        /// </summary>
        public string Grade
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Listening Score
        /// </summary>
        public int ListeningScore
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Grammer score
        /// </summary>
        public int GrammerScore
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Reading score
        /// </summary>
        public int ReadingScore
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Vocublary score
        /// </summary>
        public int VocublaryScore
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Time taken
        /// </summary>
        public DateTime? Timetaken
        {
            // Held as a nullable DateTime rather than a TimeSpan.
            get; set;
        }
    }
}
