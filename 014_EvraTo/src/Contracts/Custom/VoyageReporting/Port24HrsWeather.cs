/*
 * One weather record at a port. It has a required recording time, ids for wind force and for wind
 * and swell direction, current or wave direction as text, an optional wind speed, and a deleted
 * flag.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class Port24HrsWeather
    {
        public DateTime RecorderAt { get; set; }

        public string WindForceId { get; set; }

        public string WindDirectionId { get; set; }

        public string SwellDirectionId { get; set; }

        public string CurrentWaveDirection { get; set; }

        public decimal? WindSpeed { get; set; }       

        public string PphId { get; set; }

        public bool IsDeleted { get; set; }

        public string PsfId { get; set; }
    }
}
