/*
 * Exposes one LLBLGen Pro field descriptor per column of the TradeType entity. Each static getter
 * passes its own TradeTypeFieldIndex value to EntityFieldFactory.Create and casts the result to
 * EntityField2, and makes a new call on every read.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class TradeTypeFields
	{
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(TradeTypeFieldIndex.Rowguid);}}
		public static EntityField2 TrdAbbr { get { return (EntityField2)EntityFieldFactory.Create(TradeTypeFieldIndex.TrdAbbr);}}
		/// <summary>
		/// TrdDeleted is exposed like any other column, and this class applies no filter on it.
		/// Queries that should skip deleted rows need their own predicate.
		/// </summary>
		public static EntityField2 TrdDeleted { get { return (EntityField2)EntityFieldFactory.Create(TradeTypeFieldIndex.TrdDeleted);}}
		public static EntityField2 TrdId { get { return (EntityField2)EntityFieldFactory.Create(TradeTypeFieldIndex.TrdId);}}
		public static EntityField2 TrdName { get { return (EntityField2)EntityFieldFactory.Create(TradeTypeFieldIndex.TrdName);}}
		public static EntityField2 TrdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(TradeTypeFieldIndex.TrdUpdatedBy);}}
		public static EntityField2 TrdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(TradeTypeFieldIndex.TrdUpdatedOn);}}
		/// <summary>
		/// The cast throws InvalidCastException on read if the factory returns a different field
		/// type for this index.
		/// </summary>
		public static EntityField2 VlkIdCargoSpecification { get { return (EntityField2)EntityFieldFactory.Create(TradeTypeFieldIndex.VlkIdCargoSpecification);}}
	}
}
