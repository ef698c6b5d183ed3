using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTaskAppointment
    /// </summary>
    public class UserTaskAppointment
    {
        /// <summary>
        /// Gets or Sets StartDateUTC
        /// </summary>
        public DateTime StartDateUTC { get; set; }

        /// <summary>
        /// Gets or Sets EndDateUTC
        /// </summary>
        public DateTime EndDateUTC { get; set; }

        /// <summary>
        /// Gets or Sets Sender
        /// </summary>
        public string Sender { get; set; }

        /// <summary>
        /// Gets or Sets Subject
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Gets or Sets Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or Sets ContactDetails
        /// </summary>
        public UserTaskContactDetails ContactDetails { get; set; }

        /// <summary>
        /// Gets or Sets Url
        /// </summary>
        public string Url { get; set; }
    }
}
