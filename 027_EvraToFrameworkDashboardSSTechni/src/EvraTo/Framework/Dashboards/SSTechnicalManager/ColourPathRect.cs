/*
 * Turns a dashboard figure into a small icon description. GetValue ignores null and string input,
 * converts anything else to double, and keeps the result in the shared static convertedValue. It
 * then uses the property name to choose either the status rule in the two-argument Check or the
 * trend rule in GetTrendTemplate. Each outcome is one of six preset ReturnTemplateForPathButton
 * objects, each pairing a brush name and a geometry name with a height and width. The other Check*
 * helpers each map a number onto green, amber and red bands with their own limits. Unknown
 * property names give null.
 */
namespace EvraTo.Framework.Dashboards.SSTechnicalManager
{
    using System;

    public static class DashboardStyleSelector
    {
        /// <summary>
        /// These are private, so outside code sees them only through the templates; BrushAmber
        /// holds the string BrushOrange, so amberUpArrow reports BrushOrange as its Brush.
        /// </summary>
        private static string BrushRed = "BrushRed";
        private static string BrushGreen = "BrushGreen";
        private static string BrushYellow = "BrushYellow";
        private static string BrushAmber = "BrushOrange";
        /// <summary>
        /// Unlike the brush names, the geometry names are public; several differ from their field
        /// names, for example RightGeometry holds FullArrowGeometry.
        /// </summary>
        public static string CrossGeometry = "CrossGeometry";
        public static string DiamondWithCircleGeometry = "DiamondWithCircleGeometry";
        public static string DiamondGeometry = "DiamondGeometry";
        public static string RightGeometry = "FullArrowGeometry";
        public static string CheckGeometry = "CheckGeometry";
        public static string CircleGeometry = "FilledCirleGeometry";
        public static string UpTriangleGeometry = "UpGeometry";


        /// <summary>
        /// Holds the last number converted by GetValue and is overwritten on each call with a
        /// non-null, non-string value; the three-argument Check reads it when no valueToCheck is
        /// passed, so that result depends on which GetValue call ran last.
        /// </summary>
        static double convertedValue=0;
        /// <summary>
        /// The six templates are single shared, mutable instances handed out by reference, so
        /// assigning to a field of any returned result changes it for every later caller.
        /// </summary>
        public static ReturnTemplateForPathButton redCross = new ReturnTemplateForPathButton
        {
            Brush = BrushRed,
            Geometry = CrossGeometry,
            Height = 10,
            Width = 11
        };

        public static ReturnTemplateForPathButton redDiamond = new ReturnTemplateForPathButton
        {
            Brush = BrushRed,
            Geometry = DiamondGeometry,
            Height = 14,
            Width = 9
        };

        public static ReturnTemplateForPathButton greenCircle = new ReturnTemplateForPathButton
        {
            Brush = BrushGreen,
            Geometry = CircleGeometry,
            Height = 10,
            Width = 10
        };

        public static ReturnTemplateForPathButton greenTick = new ReturnTemplateForPathButton
        {
            Brush = BrushGreen,
            Geometry = CheckGeometry,
            Height = 10,
            Width = 13
        };


        public static ReturnTemplateForPathButton yellowArrow = new ReturnTemplateForPathButton
        {
            Brush = BrushYellow,
            Geometry = RightGeometry,
            Height = 9,
            Width = 14
        };

        public static ReturnTemplateForPathButton amberUpArrow = new ReturnTemplateForPathButton
        {
            Brush = BrushAmber,
            Geometry = UpTriangleGeometry,
            Height = 10,
            Width = 12
        };


        /// <summary>
        /// Bands a value against two limits: at or below lowerValue is green, above it up to
        /// upperValue is amber, and anything else is red. With lowerValue 2 and upperValue 5, 3
        /// gives amber and 6 gives red; if upperValue is null the lifted comparison is false, so 3
        /// gives red.
        /// </summary>
        private static ReturnTemplateForPathButton Check(double lowerValue, double? upperValue, double? valueToCheck = null)
        {
            if (valueToCheck == null)
            {
                valueToCheck = convertedValue;
            }
            if (valueToCheck <= lowerValue)
            {
                return greenCircle;
            }
            else if (valueToCheck > lowerValue && valueToCheck <= upperValue)
            {
                return amberUpArrow;
            }
            else
            {
                return redDiamond;
            }
        }


        /// <summary>
        /// Used by every plain RAG name in GetValue, treating the number as a status code: exactly
        /// -1 is red, exactly 0 is amber, and any other value, such as -2 or 0.5, is green.
        /// valueToCheck is not read.
        /// </summary>
        private static ReturnTemplateForPathButton Check(double value, double? valueToCheck = null)
        {
            if (value == -1)
            {
                return redDiamond;
            }
            else if (value == 0)
            {
                return amberUpArrow;
            }
            else
            {
                return greenCircle;
            }
        }

        /// <summary>
        /// Up to 3 is green, strictly between 3 and 4 is amber, and 4 or more is red; for example
        /// 3.5 gives amber.
        /// </summary>
        private static ReturnTemplateForPathButton CheckOffHireDaysRAG(double value, double? valueToCheck = null)
        {
            if (value<= 3)
            {
                return greenCircle;
            }
            else if (value > 3 && value < 4)
            {
                return amberUpArrow;
            }
            else
            {
                return redDiamond;
            }
        }

        /// <summary>
        /// isForVesselLevel switches the bands: when false, values up to 0.97 are green and up to
        /// 1.08 amber; when true, values below 1 are green and 1 to 2 inclusive amber; anything
        /// above is red.
        /// </summary>
        private static ReturnTemplateForPathButton CheckDefeciences(double value, bool isForVesselLevel)
        {
            if (isForVesselLevel == false)
            {
                if (value <= 0.97)
                {
                    return greenCircle;
                }
                else if (value > 0.97 && value <= 1.08)
                {
                    return amberUpArrow;
                }
                else
                {
                    return redDiamond;
                }
            }
            else
            {
                if (value < 1)
                {
                    return greenCircle;
                }
                else if (value >= 1 && value <= 2)
                {
                    return amberUpArrow;
                }
                else
                {
                    return redDiamond;
                }
            }
        }

        /// <summary>
        /// Zero or less is green, values above 0.01 up to 5 are amber, and the rest are red.
        /// </summary>
        private static ReturnTemplateForPathButton CheckFuelEfficiency(double value)
        {
            if (value <= 0)
            {
                return greenCircle;
            }
            else if (value > 0.01 && value <= 5)
            {
                return amberUpArrow;
            }
            else
            {
                return redDiamond;
            }
        }

        /// <summary>
        /// Vessel level uses the limits 3 and 4, otherwise 2.9 and 3.03, so a value of 3.0 is green
        /// at vessel level but amber otherwise.
        /// </summary>
        private static ReturnTemplateForPathButton CheckOMVFindings(double value, bool isForVesselLevel)
        {
            if (isForVesselLevel)
            {
                if (value <= 3)
                {
                    return greenCircle;
                }
                else if (value > 3 && value <= 4)
                {
                    return amberUpArrow;
                }
                else
                {
                    return redDiamond;
                }
            }
            else
            {
                if (value <= 2.9)
                {
                    return greenCircle;
                }
                else if (value > 2.9 && value <= 3.03)
                {
                    return amberUpArrow;
                }
                else
                {
                    return redDiamond;
                }
            }
        }

        /// <summary>
        /// At vessel level exactly 0 is green, any positive value amber and negatives red;
        /// otherwise up to 0.23 is green and up to 0.25 amber.
        /// </summary>
        private static ReturnTemplateForPathButton CheckLTIF(double value, bool isForVesselLevel)
        {
            if (isForVesselLevel)
            {
                if (value == 0)
                {
                    return greenCircle;
                }
                else if (value > 0)
                {
                    return amberUpArrow;
                }
                else
                {
                    return redDiamond;
                }
            }
            else
            {
                if (value <= 0.23)
                {
                    return greenCircle;
                }
                else if (value > 0.23 && value <= 0.25)
                {
                    return amberUpArrow;
                }
                else
                {
                    return redDiamond;
                }
            }
        }

        /// <summary>
        /// Lower values rate worse here: above 0 and below 80 is red, above 80 and below 91 amber,
        /// and other values such as 95 green.
        /// </summary>
        private static ReturnTemplateForPathButton CheckCrewRetention(double value)
        {
            if (value > 0 && value < 80)
            {
                return redDiamond;
            }
            else if (value > 80 && value < 91)
            {
                return amberUpArrow;
            }
            else
            {
                return greenCircle;
            }
        }

        /// <summary>
        /// Higher is better: below 3 is red, 3 up to but not including 4 is amber, and 4 or more is
        /// green.
        /// </summary>
        private static ReturnTemplateForPathButton CheckRightShip(double value)
        {
            if (value < 3)
            {
                return redDiamond;
            }
            else if (value >= 3 && value < 4)
            {
                return amberUpArrow;
            }
            else
                return greenCircle;
        }

        /// <summary>
        /// Below -10 is red, -10 up to but not including 0 is amber, and zero or positive is green;
        /// -4 gives amber.
        /// </summary>
        private static ReturnTemplateForPathButton CheckOpex(double value)
        {
            if (value < -10)
            {
                return redDiamond;
            }
            else if (value >= -10 && value < 0)
            {
                return amberUpArrow;
            }
            else
            {
                return greenCircle;
            }
        }

        /// <summary>
        /// Called by GetValue for CrewOverdueRAG: up to 0.002 is green, above 0.003 up to 0.006
        /// amber, and other values red.
        /// </summary>
        private static ReturnTemplateForPathButton CheckCrewOverdue(double value)
        {
            if (value <=0.002)
            {
                return greenCircle;
            }
            else if(value > 0.003 && value <= 0.006)
            {
                return amberUpArrow;
            }
            else
            {
                return redDiamond;
            }
        }

        /// <summary>
        /// Exactly 0 is green, above 0.01 up to 1 is amber, and every other value is red.
        /// </summary>
        private static ReturnTemplateForPathButton CheckCriticalPms(double value)
        {
            if(value == 0)
            {
                return greenCircle;
            }
            else if(value >0.01 && value <= 1)
            {
                return amberUpArrow;
            }
            else
            {
                return redDiamond;
            }
        }

        /// <summary>
        /// Has only two bands and no amber: up to 3.3 is green and anything higher is red. Called
        /// by GetValue for MedicalIllnessRAG.
        /// </summary>
        private static ReturnTemplateForPathButton CheckMedicalIllness(double value)
        {
            if (value <= 3.3)
            {
                return greenCircle;
            }
            else
                return redDiamond;
        }


        /// <summary>
        /// Zero change always gives the yellow arrow. When isPositiveNegativeTrend is true a rise
        /// counts as bad, so 2 gives redCross and -2 gives greenTick; when false the mapping flips
        /// and a rise gives greenTick.
        /// </summary>
        public static ReturnTemplateForPathButton GetTrendTemplate(double trendValue, bool isPositiveNegativeTrend)
        {
            if (trendValue == 0) return yellowArrow;
            else if (isPositiveNegativeTrend)
            {
                return (trendValue > 0) ? redCross : greenTick;
            }
            else return (trendValue > 0) ? greenTick : redCross;

        }

        
        public static ReturnTemplateForPathButton GetValue(object value, string propertyName, bool isForVesselLevel)
        {
            ReturnTemplateForPathButton result = null;
            if (value != null && !(value is string))
            {
                // Stored in the shared field before the switch, so it is updated even when
                // propertyName matches no case.
                convertedValue = Convert.ToDouble(value);
                switch (propertyName)
                {
                    case "PscDetentionsRAG":
                    case "SeriousIncidentsRAG":
                    case "OmvRejectionsRAG":
                    case "OverdueTechnicalInspectionRAG":
                    case "EmissionsRAG":
                    case "PSCDeficienciesRAG":
                    case "LTIFRAG":
                    case "OmvFindingsRAG":
                    case "CriticalPmsRAG":
                    case "OffHireDaysKPI":
                    case "FuelEfficiencyRAG":
                    case "RightShipRAG":
                    case "ExperienceMatrixRAG":
                    case "OilSpillsToWaterRAG":
                    case "OpexRAG":
                    case "CrewRetentionRAG":
                        // All these status names share the -1/0/other code rule, so an OpexRAG
                        // value of -1 gives redDiamond.
                        result = Check(convertedValue);
                        break; 
                    case "CrewOverdueRAG":
                        result = CheckCrewOverdue(convertedValue);
                        break;
                    case "MedicalIllnessRAG":
                        result = CheckMedicalIllness(convertedValue);
                        break;
                    case "SeriousIncidentsTrend":
                    case "PSCDetentionsTrend":
                    case "PSCDeficienciesTrend":
                    case "LTIFTrend":
                    case "OffHireDaysTrend":
                    case "OmvFindingsTrend":
                    case "OmvRejectionsTrend":
                    case "OverdueTechnicalInspectionTrend":
                    case "CrewOverdueTrend":
                    case "MedicalIllnessTrend":
                    case "EmissionsTrend":
                    case "OilSpillsToWaterTrend":
                    case "ExperienceMatrixTrend":
                        // For these names a rise counts as worse: 1.5 gives redCross.
                        result = GetTrendTemplate(convertedValue, true);
                        break;
                    case "RightShipTrend":
                    case "OpexTrend":
                    case "CrewRetentionTrend":
                    case "FuelEfficiencyTrend":
                    case "CriticalPmsTrend":
                        // For these names a rise counts as better: 1.5 gives greenTick.
                        result = GetTrendTemplate(convertedValue, false);
                        break;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Plain carrier for the chosen icon; Brush and Geometry are public fields, while Height and
    /// Width are properties.
    /// </summary>
    public class ReturnTemplateForPathButton
    {
        public string Brush;
        public string Geometry;
        public double Height { get; set; }
        public double Width { get; set; }
    }
}
