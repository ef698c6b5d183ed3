/*
 * Maps a numeric angle to the enum member whose WindDirectionAttribute has exactly that
 * WindDirectionDeg, and can return that member's key value. Reflection reads the enum's public
 * fields, keeps those whose type is the enum itself, and pairs each member name with its
 * attributes. GetEnumByWaveAngle parses the matched name back into the enum.
 * GetKeyValueByWaveAngle passes the result to EnumsHelper.GetKeyValue.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    public static class PositionDirectionEnumHelper
    {
        static string GetPosDirectionEnumItem(Type type, double waveAngle)
        {
            // The match uses exact double equality, so 45.0 matches a 45 attribute but 44.9 does
            // not. A field without the attribute yields an empty array and never matches.
            var attributeValue = type.GetFields().Where(obj => object.Equals(obj.FieldType, type))
                              .Select(obj => new
                              {
                                  value = obj.GetValue(null).ToString(),
                                  att = obj.GetCustomAttributes(typeof(WindDirectionAttribute), false)
                              })
                              .FirstOrDefault(obj => obj.att != null && obj.att.Cast<WindDirectionAttribute>().Any(innerObj => innerObj.WindDirectionDeg == waveAngle));

            return attributeValue != null ? attributeValue.value : null;
        }
        public static T? GetEnumByWaveAngle<T>(double waveAngle) where T : struct, IConvertible
        {
            var enumItem = GetPosDirectionEnumItem(typeof(T), waveAngle);

            // No match gives null rather than an exception; a match is parsed by member name.
            return string.IsNullOrWhiteSpace(enumItem) ? (T?)null : (T)Enum.Parse(typeof(T), enumItem);
        }

        public static string GetKeyValueByWaveAngle<T>(double waveAngle) where T : struct, IConvertible
        {
            T? posDir = GetEnumByWaveAngle<T>(waveAngle);
            return posDir.HasValue ? EnumsHelper.GetKeyValue(posDir.Value) : default(string);
        }
    }
}
