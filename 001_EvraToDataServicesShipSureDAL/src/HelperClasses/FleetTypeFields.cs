using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FleetType</summary>
	public class FleetTypeFields
	{
		#region Class Member Declarations
		/// <summary>Gets the FtyDescription field.</summary>
		public static EntityField2 FtyDescription { get { return (EntityField2)EntityFieldFactory.Create(FleetTypeFieldIndex.FtyDescription);}}
		/// <summary>Gets the FtyId field.</summary>
		public static EntityField2 FtyId { get { return (EntityField2)EntityFieldFactory.Create(FleetTypeFieldIndex.FtyId);}}
		/// <summary>Gets the FtyUpdatedBy field.</summary>
		public static EntityField2 FtyUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FleetTypeFieldIndex.FtyUpdatedBy);}}
		/// <summary>Gets the FtyUpdatedOn field.</summary>
		public static EntityField2 FtyUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FleetTypeFieldIndex.FtyUpdatedOn);}}
		/// <summary>Gets the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FleetTypeFieldIndex.Rowguid);}}
		#endregion
	}
}
