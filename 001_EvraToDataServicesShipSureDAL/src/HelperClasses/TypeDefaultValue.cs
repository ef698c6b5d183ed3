using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Default value provider, in case a generic has to be set to it's default value.
	/// </summary>
	[Serializable]
	public class TypeDefaultValue : ITypeDefaultValue
	{
		#region Class Constructor

		/// <summary>
		/// Class Constructor
		/// </summary>
		public TypeDefaultValue()
		{
		}
		#endregion

		/// <summary>
		/// Gets an instance of defaultValueType which represents it's default value. For reference types, this will be a null value instance. For Value types, it will be an instance set to 0 / equal to the Empty value (Guid)
		/// </summary>
		/// <param name="defaultValueType">The value type to get the default for.</param>
		/// <returns>value of defaultValueType with it's default value</returns>
		public object DefaultValue(System.Type defaultValueType)
		{
			return GetDefaultValue(defaultValueType);
		}

		/// <summary>
		/// Gets an instance of defaultValueType which represents it's default value. For reference types, this will be a null value instance. For Value types, it will be an instance set to 0 / equal to the Empty value (Guid)
		/// </summary>
		/// <param name="defaultValueType">The value type to get the default for.</param>
		/// <returns>value of defaultValueType with it's default value</returns>
		public static object GetDefaultValue(System.Type defaultValueType)
		{
			// GetTypeCode returns Empty for a null type and the underlying code for an enum. A
			// null type therefore gives null, and an enum gives a zero of its underlying integer
			// type, not a value of the enum itself.
			switch(System.Type.GetTypeCode(defaultValueType))
			{
				case TypeCode.Boolean:
					// Each value type is boxed with its own exact type, so a caller unboxing with
					// the requested type does not fail.
					return (bool)false;
				case TypeCode.Byte:
					return (byte)0;
				case TypeCode.DateTime:
					// DateTime gets MinValue rather than a date based on the current clock.
					return DateTime.MinValue;
				case TypeCode.Decimal:
					return 0.0m;
				case TypeCode.Double:
					return (double)0;
				case TypeCode.Int16:
					return (short)0;
				case TypeCode.Int32:
					return (Int32)0;
				case TypeCode.Int64:
					return (Int64)0;
				case TypeCode.SByte:
					return (sbyte)0;
				case TypeCode.Single:
					return (float)0;
				case TypeCode.UInt16:
					return (ushort)0;
				case TypeCode.UInt32:
					return (uint)0;
				case TypeCode.UInt64:
					return (ulong)0;
				// Nullable<T>, Guid, DateTimeOffset and TimeSpan all report TypeCode.Object, so
				// they are told apart by full name.
				case TypeCode.Object:
					switch(defaultValueType.UnderlyingSystemType.FullName)
					{
						case "System.Guid":
							return Guid.Empty;
						case "System.DateTimeOffset":
							return DateTimeOffset.MinValue;
						case "System.TimeSpan":
							// TimeSpan returns MinValue, which is a large negative span and not
							// zero.
							return TimeSpan.MinValue;
					}
					// Any other Object type, including every Nullable<T>, falls through to null.
					break;
			}
			// String, Char and every unmatched type code end here and return null.
			return null;
		}
	}
}
