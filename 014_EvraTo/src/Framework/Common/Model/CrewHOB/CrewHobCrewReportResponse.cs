/*
 * Response with a success flag and message, and crew rows grouped under keys in
 * ValidatedVesselCrew entries. Each row can carry ValidationComment reasons.
 */
namespace EvraTo.Framework.Common.Model.CrewHOB
{
    using System.Collections.Generic;

    public class CrewHobCrewReportResponse
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public List<ValidatedVesselCrew> ValidatedVesselCrew { get; set; }
    }

    /// <summary>
    /// Hand-built key/value pair: Key groups a list of HobReportCrewDetailsResponse rows, so it
    /// serializes as an array of Key/Value objects.
    /// </summary>
    public class ValidatedVesselCrew
    {
        public string Key { get; set; }

        public List<HobReportCrewDetailsResponse> Value { get; set; }
    }

    /// <summary>
    /// HobReportCrewDetailsResponse.ValidationComments holds these, one Reason string each.
    /// </summary>
    public class ValidationComment
    {
        public string Reason { get; set; }
    }
}
