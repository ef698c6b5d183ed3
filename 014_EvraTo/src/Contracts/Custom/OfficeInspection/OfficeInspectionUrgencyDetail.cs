/*
 * Pairs an inspection urgency, serialized by enum name, with its count, and maps the urgency to a
 * fixed sort position.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.OfficeInspection
{
    public class OfficeInspectionUrgencyDetail
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public InspectionUrgencyType Urgency { get; set; }

        public int Value { get; set; }

        /// <summary>
        /// Red sorts to 0, Amber to 1, Green to 2 and White to 3; any other value throws, and
        /// because the getter is public, Json.NET serialization reads it too.
        /// </summary>
        public int SortOrder
        {
            get
            {
                switch (Urgency)
                {
                    case InspectionUrgencyType.Red:
                        return 0;
                    case InspectionUrgencyType.Amber:
                        return 1;
                    case InspectionUrgencyType.Green:
                        return 2;
                    case InspectionUrgencyType.White:
                        return 3;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
