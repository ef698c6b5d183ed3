/*
 * Holds one work-and-rest error record: two ids, a short code, a description, a week flag, a slot
 * position and an hour count. Setting HalfHour also sets TimeSpan, turning a slot number from 1 to
 * 48 into a time of day in half-hour steps, so callers read TimeSpan after assigning HalfHour
 * instead of computing the time themselves. TimeSpan keeps its own public setter, so whichever of
 * the two is assigned last decides its value.
 */
using System;


namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CrewErrors
    {
        public string WetId { get; set; }
        public string WktId { get; set; }
        public string ErrorShortCode { get; set; }
        public string ErrorDescription { get; set; }
        public bool IsWeekError { get; set; }
        /// <summary>
        /// Backing store for HalfHour; as a private property with no attribute, Newtonsoft.Json
        /// does not serialize it, so only HalfHour and TimeSpan appear in JSON.
        /// </summary>
        private int _halfHour { get; set; }
        /// <summary>
        /// The setter stores the raw value before mapping it, so the getter returns exactly what
        /// was assigned, even a value outside 1 to 48 that produced no TimeSpan change.
        /// </summary>
        public int HalfHour
        {
            get { return _halfHour; }
            set
            {
                _halfHour = value;
                // Case N sets TimeSpan to (N - 1) * 30 minutes: hours are (N - 1) / 2, and minutes
                // are 30 when N is even. For example 1 gives 00:00, 2 gives 00:30, 5 gives 02:00
                // and 48 gives 23:30. There is no default branch, so 0, negatives or values above
                // 48 leave TimeSpan as it was: TimeSpan.Zero on a new object, or the time from an
                // earlier assignment.
                switch (_halfHour)
                {
                    // Slot 1 is midnight, so the slot number is one more than a zero-based
                    // half-hour index.
                    case 1:
                        TimeSpan = new TimeSpan(0, 0, 0);
                        break;
                    case 2:
                        TimeSpan = new TimeSpan(0, 30, 0);
                        break;
                    case 3:
                        TimeSpan = new TimeSpan(1, 0, 0);
                        break;
                    case 4:
                        TimeSpan = new TimeSpan(1, 30, 0);
                        break;
                    case 5:
                        TimeSpan = new TimeSpan(2, 0, 0);
                        break;
                    case 6:
                        TimeSpan = new TimeSpan(2, 30, 0);
                        break;
                    case 7:
                        TimeSpan = new TimeSpan(3, 0, 0);
                        break;
                    case 8:
                        TimeSpan = new TimeSpan(3, 30, 0);
                        break;
                    case 9:
                        TimeSpan = new TimeSpan(4, 0, 0);
                        break;
                    case 10:
                        TimeSpan = new TimeSpan(4, 30, 0);
                        break;
                    case 11:
                        TimeSpan = new TimeSpan(5, 0, 0);
                        break;
                    case 12:
                        TimeSpan = new TimeSpan(5, 30, 0);
                        break;
                    case 13:
                        TimeSpan = new TimeSpan(6, 0, 0);
                        break;
                    case 14:
                        TimeSpan = new TimeSpan(6, 30, 0);
                        break;
                    case 15:
                        TimeSpan = new TimeSpan(7, 0, 0);
                        break;
                    case 16:
                        TimeSpan = new TimeSpan(7, 30, 0);
                        break;
                    case 17:
                        TimeSpan = new TimeSpan(8, 0, 0);
                        break;
                    case 18:
                        TimeSpan = new TimeSpan(8, 30, 0);
                        break;
                    case 19:
                        TimeSpan = new TimeSpan(9, 0, 0);
                        break;
                    case 20:
                        TimeSpan = new TimeSpan(9, 30, 0);
                        break;
                    case 21:
                        TimeSpan = new TimeSpan(10, 0, 0);
                        break;
                    case 22:
                        TimeSpan = new TimeSpan(10, 30, 0);
                        break;
                    case 23:
                        TimeSpan = new TimeSpan(11, 0, 0);
                        break;
                    case 24:
                        TimeSpan = new TimeSpan(11, 30, 0);
                        break;
                    case 25:
                        TimeSpan = new TimeSpan(12, 0, 0);
                        break;
                    case 26:
                        TimeSpan = new TimeSpan(12, 30, 0);
                        break;
                    case 27:
                        TimeSpan = new TimeSpan(13, 0, 0);
                        break;
                    case 28:
                        TimeSpan = new TimeSpan(13, 30, 0);
                        break;
                    case 29:
                        TimeSpan = new TimeSpan(14, 0, 0);
                        break;
                    case 30:
                        TimeSpan = new TimeSpan(14, 30, 0);
                        break;
                    case 31:
                        TimeSpan = new TimeSpan(15, 0, 0);
                        break;
                    case 32:
                        TimeSpan = new TimeSpan(15, 30, 0);
                        break;
                    case 33:
                        TimeSpan = new TimeSpan(16, 0, 0);
                        break;
                    case 34:
                        TimeSpan = new TimeSpan(16, 30, 0);
                        break;
                    case 35:
                        TimeSpan = new TimeSpan(17, 0, 0);
                        break;
                    case 36:
                        TimeSpan = new TimeSpan(17, 30, 0);
                        break;
                    case 37:
                        TimeSpan = new TimeSpan(18, 0, 0);
                        break;
                    case 38:
                        TimeSpan = new TimeSpan(18, 30, 0);
                        break;
                    case 39:
                        TimeSpan = new TimeSpan(19, 0, 0);
                        break;
                    case 40:
                        TimeSpan = new TimeSpan(19, 30, 0);
                        break;
                    case 41:
                        TimeSpan = new TimeSpan(20, 0, 0);
                        break;
                    case 42:
                        TimeSpan = new TimeSpan(20, 30, 0);
                        break;
                    case 43:
                        TimeSpan = new TimeSpan(21, 0, 0);
                        break;
                    case 44:
                        TimeSpan = new TimeSpan(21, 30, 0);
                        break;
                    case 45:
                        TimeSpan = new TimeSpan(22, 0, 0);
                        break;
                    case 46:
                        TimeSpan = new TimeSpan(22, 30, 0);
                        break;
                    case 47:
                        TimeSpan = new TimeSpan(23, 0, 0);
                        break;
                    // Final case: 48 slots cover a 24-hour day, the last starting at 23:30, so no
                    // slot maps to 24:00 or beyond.
                    case 48:
                        TimeSpan = new TimeSpan(23, 30, 0);
                        break;
                }
            }
        }
        /// <summary>
        /// Derived from HalfHour by its setter, but also publicly settable. Assigning it directly
        /// after HalfHour overrides the mapped time, and assigning HalfHour again with a value from
        /// 1 to 48 overwrites it. During deserialization, the order in which the two properties are
        /// assigned decides the result.
        /// </summary>
        public TimeSpan TimeSpan { get; set; }
        /// <summary>
        /// Independent of HalfHour; nothing in this class relates it to the slot number or to
        /// TimeSpan.
        /// </summary>
        public int HourCount { get; set; }
    }
}
