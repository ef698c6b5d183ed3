/*
 * Holds a non-nullable day count and an optional end date.
 */
using System;

namespace EvraTo.Contracts.DtoClasses
{
    public class CrewDetails
    {
        public int DaysLeft { get; set; }
        public DateTime? SetEndDate { get; set; }
    }
}
