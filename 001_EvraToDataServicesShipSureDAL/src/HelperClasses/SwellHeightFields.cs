/*
 * Exposes one LLBLGen Pro field descriptor per column of the SwellHeight entity. Each static
 * getter passes its own SwellHeightFieldIndex value to EntityFieldFactory.Create and casts the
 * result to EntityField2, and makes a new call on every read.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class SwellHeightFields
	{
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(SwellHeightFieldIndex.Rowguid);}}
		/// <summary>
		/// Properties use two prefixes, Shw and Swh, each matching its enum member exactly, so
		/// references must use the spelling shown.
		/// </summary>
		public static EntityField2 ShwMaxHeight { get { return (EntityField2)EntityFieldFactory.Create(SwellHeightFieldIndex.ShwMaxHeight);}}
		public static EntityField2 ShwMinHeight { get { return (EntityField2)EntityFieldFactory.Create(SwellHeightFieldIndex.ShwMinHeight);}}
		public static EntityField2 SwhId { get { return (EntityField2)EntityFieldFactory.Create(SwellHeightFieldIndex.SwhId);}}
		public static EntityField2 SwhName { get { return (EntityField2)EntityFieldFactory.Create(SwellHeightFieldIndex.SwhName);}}
		public static EntityField2 SwhUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(SwellHeightFieldIndex.SwhUpdatedBy);}}
		public static EntityField2 SwhUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(SwellHeightFieldIndex.SwhUpdatedOn);}}
	}
}
