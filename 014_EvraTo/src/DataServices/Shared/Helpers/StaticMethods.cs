using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EvraTo.DataServices.Shared.Helpers
{
    /// <summary>
    /// Small shared rules: missing-value checks for validation, bit-flag packing, list chunking,
    /// id encoding for links and the propeller slip of a passage.
    /// </summary>
    public static class StaticMethods
    {
        /// <summary>
        /// Default number of items per chunk in <see cref="ChunkBy{T}"/>.
        /// </summary>
        public const int DefaultChunkSize = 500;

        /// <summary>
        /// Metres in one nautical mile.
        /// </summary>
        private const float MetresPerNauticalMile = 1852f;

        #region Missing value checks

        /// <summary>
        /// True when any value is null, empty or white space.
        /// </summary>
        public static bool IsMissingStr(params string[] values)
        {
            return values == null || values.Any(string.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// True when any date is null or unset (DateTime.MinValue).
        /// </summary>
        public static bool IsMissingDt(params DateTime?[] values)
        {
            return values == null || values.Any(x => !x.HasValue || x.Value == DateTime.MinValue);
        }

        /// <summary>
        /// True when any flag is null; false is an answer, not a missing value.
        /// </summary>
        public static bool IsMissingBool(params bool?[] values)
        {
            return values == null || values.Any(x => !x.HasValue);
        }

        /// <summary>
        /// True when any number is null; zero is a value.
        /// </summary>
        public static bool IsMissingDec(params decimal?[] values)
        {
            return values == null || values.Any(x => !x.HasValue);
        }

        #endregion

        #region Bit values

        /// <summary>
        /// Splits a packed attribute value into the bit values it holds, lowest first.
        /// A null or zero value holds none.
        /// </summary>
        public static List<long> GetBinaryValuesFromActualValue(long? actualValue)
        {
            var values = new List<long>();
            if (!actualValue.HasValue || actualValue.Value <= 0)
            {
                return values;
            }

            long remaining = actualValue.Value;
            long bit = 1;
            while (remaining > 0)
            {
                if ((remaining & bit) != 0)
                {
                    values.Add(bit);
                    remaining &= ~bit;
                }
                bit <<= 1;
            }
            return values;
        }

        /// <summary>
        /// Packs bit values into one attribute value. A bit given twice counts once.
        /// </summary>
        public static long GetActualValueFromBinaryValues(List<long> binaryValues)
        {
            long actualValue = 0;
            if (binaryValues != null)
            {
                foreach (var bit in binaryValues)
                {
                    actualValue |= bit;
                }
            }
            return actualValue;
        }

        #endregion

        /// <summary>
        /// Splits a list into consecutive chunks of at most chunkSize items, so that long id lists
        /// can be sent in several requests.
        /// </summary>
        public static List<List<T>> ChunkBy<T>(this List<T> source, int chunkSize = DefaultChunkSize)
        {
            if (chunkSize <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(chunkSize));
            }

            var chunks = new List<List<T>>();
            if (source == null)
            {
                return chunks;
            }

            for (int i = 0; i < source.Count; i += chunkSize)
            {
                chunks.Add(source.GetRange(i, Math.Min(chunkSize, source.Count - i)));
            }
            return chunks;
        }

        /// <summary>
        /// Encodes a value for use as a query string parameter of a link (Base64 of its UTF-8
        /// bytes, then escaped for the URL).
        /// </summary>
        public static string EncodeString(string value)
        {
            if (value == null)
            {
                return null;
            }
            return Uri.EscapeDataString(Convert.ToBase64String(Encoding.UTF8.GetBytes(value)));
        }

        /// <summary>
        /// Propeller slip of a passage in percent: the engine distance (revolutions times
        /// propeller pitch in metres) against the distance sailed in nautical miles.
        /// Null when a value is missing or the engine distance is zero.
        /// </summary>
        public static float? Calculate_SlipForVaoyage(float? totalRevolutions, float? distance, float? propellerPitch)
        {
            if (!totalRevolutions.HasValue || !distance.HasValue || !propellerPitch.HasValue)
            {
                return null;
            }

            float engineDistance = totalRevolutions.Value * propellerPitch.Value / MetresPerNauticalMile;
            if (engineDistance == 0)
            {
                return null;
            }
            return (engineDistance - distance.Value) / engineDistance * 100f;
        }
    }
}
