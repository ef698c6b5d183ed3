/*
 * Parses a position string such as "12-30.5N" into degree, minutes and an upper-case direction
 * letter through an implicit string conversion. Letters are stripped, the rest is split on '-' and
 * each piece is parsed with the invariant culture, while the direction is taken from the original
 * string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    public class ExternalPosDetails
    {

        public decimal? Degree { get; private set; }

        public decimal? Minutes { get; private set; }

        public string Direction { get; private set; }

        public ExternalPosDetails(decimal? deg, decimal? min, string dir)
        {
            Degree = deg;
            Minutes = min;
            Direction = dir;
        }

        /// <summary>
        /// Traced: "12-30.5N" loses its letter to give "12-30.5", splits into [12, 30.5] and yields
        /// degree 12, minutes 30.5 and direction "N".
        /// </summary>
        public static implicit operator ExternalPosDetails(string inputStr)
        {
            ExternalPosDetails vExternalPosDetails = null;
            try
            {
                var vNumericList = GetDegMinuteNumericList(inputStr);
                vExternalPosDetails = new ExternalPosDetails(GetLatLongDegree(vNumericList), GetLatLongMinutes(vNumericList), GetLatLongDirection(inputStr));
            }
            catch
            {
            }
            finally
            {
                // Any exception, such as a double too large to cast to decimal, leaves the
                // variable null, so the caller gets an instance with three null values instead of
                // an error.
                if (vExternalPosDetails == null) vExternalPosDetails = new ExternalPosDetails(null, null, null);
            }
            return vExternalPosDetails;
        }

        private static List<double> GetDegMinuteNumericList(string inputStr)
        {
            double vParsedValue;
            string vCleanedStr = "";

            // Without any letter the cleaned text stays empty, so "12-30" gives a null list and
            // null degree and minutes.
            if (inputStr != null && inputStr.Any(chr => char.IsLetter(chr)))
            {
                string tempStr = inputStr.Trim();
                vCleanedStr = inputStr.Trim();
                foreach (var item in tempStr)
                {
                    if (char.IsLetter(item))
                    {
                        // IndexOf finds the first remaining occurrence in the cleaned text, and each
                        // pass removes from it in turn, so every letter ends up
                        // removed.
                        var vPos = vCleanedStr.IndexOf(item);
                        vCleanedStr = vCleanedStr.Remove(vPos, 1);
                    }
                }
            }

            // A piece that fails to parse becomes 0, so "-12-30N" splits into ["", "12", "30"] and
            // gives degree 0 and minutes 12; text without '-' gives a null list.
            var numList = (vCleanedStr != null && vCleanedStr.Contains("-")) ? vCleanedStr.Trim().Split('-').Select(obj => double.TryParse(obj.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out vParsedValue) ? vParsedValue : 0).ToList() : null;
            return numList;
        }

        private static decimal? GetLatLongDegree(List<double> list)
        {
            return (list == null || list.Count <= 0) ? (decimal?)null : new decimal?((decimal)list[0]);
        }

        private static decimal? GetLatLongMinutes(List<double> list)
        {
            // Minutes are rounded to two places before the cast, so 30.456 becomes 30.46.
            return (list == null || list.Count <= 1) ? (decimal?)null : new decimal?((decimal)Math.Round(list[1], 2));
        }

        private static string GetLatLongDirection(string inputStr)
        {
            // Only the first letter counts, so "n 12-30" gives "N".
            return (inputStr == null || !inputStr.Any(chr => char.IsLetter(chr))) ? null : inputStr.FirstOrDefault(chr => char.IsLetter(chr)).ToString().ToUpper();
        }
    }
}
