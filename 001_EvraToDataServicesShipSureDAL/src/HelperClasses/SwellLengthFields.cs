/*
 * Exposes one LLBLGen Pro field descriptor per column of the SwellLength entity. Each static
 * getter passes its own SwellLengthFieldIndex value to EntityFieldFactory.Create and casts the
 * result to EntityField2, and makes a new call on every read.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class SwellLengthFields
	{
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(SwellLengthFieldIndex.Rowguid);}}
		public static EntityField2 SwlId { get { return (EntityField2)EntityFieldFactory.Create(SwellLengthFieldIndex.SwlId);}}
		/// <summary>
		/// The cast throws InvalidCastException on read if the factory returns some other field
		/// type for this index.
		/// </summary>
		public static EntityField2 SwlMaxLength { get { return (EntityField2)EntityFieldFactory.Create(SwellLengthFieldIndex.SwlMaxLength);}}
		public static EntityField2 SwlMinLength { get { return (EntityField2)EntityFieldFactory.Create(SwellLengthFieldIndex.SwlMinLength);}}
		public static EntityField2 SwlName { get { return (EntityField2)EntityFieldFactory.Create(SwellLengthFieldIndex.SwlName);}}
		public static EntityField2 SwlUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(SwellLengthFieldIndex.SwlUpdatedBy);}}
		public static EntityField2 SwlUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(SwellLengthFieldIndex.SwlUpdatedOn);}}
	}
}
