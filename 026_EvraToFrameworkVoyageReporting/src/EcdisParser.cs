using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.VoyageReporting
{
    /// <summary>
    /// Reads the planned route of a passage from an ECDIS route exchange file (RTZ), so its
    /// waypoints can be uploaded with the report.
    /// </summary>
    public static class EcdisParser
    {
        /// <summary>
        /// Asks the user for the ECDIS route file and returns its waypoints in route order, each with
        /// the leg speed the file gives or else the charter speed; null when the user cancels. A
        /// file that is no XML route throws, and the caller shows the message.
        /// </summary>
        public static List<EcdisWaypoint> LoadEcdis(string posId, double charterSpeed)
        {
            var dialog = new OpenFileDialog { Title = "Load ECDIS route", Filter = "ECDIS route (*.rtz;*.xml)|*.rtz;*.xml|All files (*.*)|*.*" };
            if (dialog.ShowDialog() != true)
            {
                return null;
            }
            return XDocument.Load(dialog.FileName).Descendants().Where(x => x.Name.LocalName == "waypoint").Select((x, i) =>
            {
                XElement position = x.Elements().FirstOrDefault(e => e.Name.LocalName == "position");
                XElement leg = x.Elements().FirstOrDefault(e => e.Name.LocalName == "leg");
                return new EcdisWaypoint
                {
                    PosId = posId,
                    Sequence = i + 1,
                    Name = (string)x.Attribute("name"),
                    Latitude = ToDouble(position?.Attribute("lat")),
                    Longitude = ToDouble(position?.Attribute("lon")),
                    Speed = ToDouble(leg?.Attribute("planSpeedMax")) ?? ToDouble(leg?.Attribute("speedMax")) ?? charterSpeed
                };
            }).ToList();
        }

        private static double? ToDouble(XAttribute attribute)
        {
            double value;
            return attribute != null && double.TryParse(attribute.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : (double?)null;
        }
    }
}
