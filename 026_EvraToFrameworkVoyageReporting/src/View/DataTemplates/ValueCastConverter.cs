/*
 * Converts a bound value-type value to the numeric type chosen by TypeToCast, for one-way
 * bindings. The constructor builds a lookup from nine numeric TypeCodes to their CLR types.
 * Convert returns the value untouched when it already has that type, and otherwise converts it
 * with the matching System.Convert call. Null values and reference types such as strings yield
 * null. Any TypeToCast outside the nine numeric codes also yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace EvraTo.Framework.VoyageReporting.View.DataTemplates
{
    public class ValueCastConverter : IValueConverter
    {
        #region Fields
        /// <summary>
        /// Filled once per instance in the constructor and only read afterwards. Its keys are the
        /// same nine codes that CastValueByTypeCode handles.
        /// </summary>
        private Dictionary<TypeCode, Type> _typesByTypeCode;
        #endregion

        #region
        /// <summary>
        /// Defaults to TypeCode.Empty when not set. That code is not a key, so every conversion
        /// then returns null.
        /// </summary>
        public TypeCode TypeToCast { get; set; }
        #endregion

        #region Constructor
        public ValueCastConverter()
        {
            _typesByTypeCode = GetListOfTypesByTypeCode();
        }
        #endregion

        #region Implementation
        public object Convert(object value,
                              Type targetType,
                              object parameter,
                              System.Globalization.CultureInfo culture)
        {
            return GetCastValue(value);
        }

        public object ConvertBack(object value,
                                  Type targetType,
                                  object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            return new Exception("Two way binding is not supported");
        }

        private object GetCastValue(object value)
        {
            // A boxed nullable arrives as its underlying type, so an int? holding 5 passes this
            // check as an int.
            if ((value != null) && value.GetType().IsValueType)
            {
                // Example: an int 5 with TypeToCast Int32 is returned as is, while the same 5 with
                // TypeToCast Double becomes 5.0.
                if (_typesByTypeCode.Keys.Contains(TypeToCast) && value.GetType().Equals(_typesByTypeCode[TypeToCast]))
                {
                    return value;
                }
                else
                {
                    return CastValueByTypeCode(value, TypeToCast);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// System.Convert rounds when narrowing floating values: 2.7 to Int32 gives 3, and 2.5
        /// gives 2. It throws OverflowException when the value does not fit, such as 40000 to
        /// Int16.
        /// </summary>
        private object CastValueByTypeCode(object value, TypeCode typeCode)
        {
            switch (typeCode)
            {
                case TypeCode.Int16:
                    return System.Convert.ToInt16(value);
                case TypeCode.UInt16:
                    return System.Convert.ToUInt16(value);
                case TypeCode.Int32:
                    return System.Convert.ToInt32(value);
                case TypeCode.UInt32:
                    return System.Convert.ToUInt32(value);
                case TypeCode.Int64:
                    return System.Convert.ToInt64(value);
                case TypeCode.UInt64:
                    return System.Convert.ToUInt64(value);
                case TypeCode.Single:
                    return System.Convert.ToSingle(value);
                case TypeCode.Double:
                    return System.Convert.ToDouble(value);
                case TypeCode.Decimal:
                    return System.Convert.ToDecimal(value);
                default:
                    return null;
            }
        }

        private Dictionary<TypeCode, Type> GetListOfTypesByTypeCode()
        {
            return new TypeCode[] { TypeCode.Decimal,
                                    TypeCode.Double,
                                    TypeCode.Int16,
                                    TypeCode.Int64,
                                    TypeCode.Int32,
                                    TypeCode.Single,
                                    TypeCode.UInt16,
                                    TypeCode.UInt32,
                                    TypeCode.UInt64}.ToDictionary(obj => obj,
                                                                  obj => GetTypeByTypeCode(obj));
        }

        private Type GetTypeByTypeCode(TypeCode typeCode)
        {
            switch (typeCode)
            {
                case TypeCode.Int16:
                    return typeof(short);
                case TypeCode.UInt16:
                    return typeof(ushort);
                case TypeCode.Int32:
                    return typeof(int);
                case TypeCode.UInt32:
                    return typeof(uint);
                case TypeCode.Int64:
                    return typeof(long);
                case TypeCode.UInt64:
                    return typeof(ulong);
                case TypeCode.Single:
                    return typeof(float);
                case TypeCode.Double:
                    return typeof(double);
                case TypeCode.Decimal:
                    return typeof(decimal);
                default:
                    // Not reached for any code in the lookup, since all nine have their own case.
                    return typeof(object);
            }
        }
        #endregion
    }
}
