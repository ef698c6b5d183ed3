/*
 * One flight leg inside a freight entry. It has from and to places with their codes, a flight
 * number, departure and arrival times, an update stamp, the parent OtdId and a row GUID.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderFlightEntityDetails
    {
        public string OfdId { get; set; }
        public string OfdFrom { get; set; }
        public string OfdTo { get; set; }
        public string OfdFlightNo { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset departure or arrival reads as DateTime.MinValue.
        /// </summary>
        public DateTime OfdDateDep { get; set; }
        public DateTime OfdDateArv { get; set; }
        public DateTime OfdUpdatedOn { get; set; }
        public string OfdUpdatedBy { get; set; }
        public string OtdId { get; set; }
        public Guid Rowguid { get; set; }
        public string OfdFromCode { get; set; }
        public string OfdToCode { get; set; }
    }
}
