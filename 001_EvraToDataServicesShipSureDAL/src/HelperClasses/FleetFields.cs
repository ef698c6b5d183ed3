using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity Fleet</summary>
	public class FleetFields
	{
		#region Class Member Declarations
		/// <summary>Gets the DepId field.</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(FleetFieldIndex.DepId);}}
		/// <summary>Gets the FltActive field.</summary>
		public static EntityField2 FltActive { get { return (EntityField2)EntityFieldFactory.Create(FleetFieldIndex.FltActive);}}
		/// <summary>Gets the FltDesc field.</summary>
		public static EntityField2 FltDesc { get { return (EntityField2)EntityFieldFactory.Create(FleetFieldIndex.FltDesc);}}
		/// <summary>Gets the FltId field.</summary>
		public static EntityField2 FltId { get { return (EntityField2)EntityFieldFactory.Create(FleetFieldIndex.FltId);}}
		/// <summary>Gets the FltType field.</summary>
		public static EntityField2 FltType { get { return (EntityField2)EntityFieldFactory.Create(FleetFieldIndex.FltType);}}
		/// <summary>Gets the FltUpdatedBy field.</summary>
		public static EntityField2 FltUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FleetFieldIndex.FltUpdatedBy);}}
		/// <summary>Gets the FltUpdatedOn field.</summary>
		public static EntityField2 FltUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FleetFieldIndex.FltUpdatedOn);}}
		/// <summary>Gets the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FleetFieldIndex.Rowguid);}}
		/// <summary>Gets the SitId field.</summary>
		public static EntityField2 SitId { get { return (EntityField2)EntityFieldFactory.Create(FleetFieldIndex.SitId);}}
		/// <summary>Gets the UsrId field.</summary>
		public static EntityField2 UsrId { get { return (EntityField2)EntityFieldFactory.Create(FleetFieldIndex.UsrId);}}
		#endregion
	}
}
