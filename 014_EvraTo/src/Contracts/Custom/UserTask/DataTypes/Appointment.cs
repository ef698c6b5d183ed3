/*
 * Appointment payload implementing IDataType, with start and end times, sender, subject, text,
 * contact details and a URL. The DateTime values are plain, so nothing in the type enforces the
 * UTC that their names state.
 */
using System;

namespace EvraTo.Contracts.Custom.UserTask.DataTypes
{
    public class Appointment : IDataType
    {
        public DateTime StartDateUTC { get; set; }
        public DateTime EndDateUTC { get; set; }
        public string Sender { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }
        public ContactDetails ContactDetails { get; set; }
        public string Url { get; set; }
    }
}
