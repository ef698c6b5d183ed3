using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsVesselContributionSetEntity</summary>
	public class ApsVesselContributionSetFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselContributionSet.AcsId field</summary>
		public static EntityField2 AcsId { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselContributionSetFieldIndex.AcsId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselContributionSet.AvdId field</summary>
		public static EntityField2 AvdId { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselContributionSetFieldIndex.AvdId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselContributionSet.AvsActive field</summary>
		public static EntityField2 AvsActive { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselContributionSetFieldIndex.AvsActive);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselContributionSet.AvsCancelled field</summary>
		public static EntityField2 AvsCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselContributionSetFieldIndex.AvsCancelled);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselContributionSet.AvsId field</summary>
		public static EntityField2 AvsId { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselContributionSetFieldIndex.AvsId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselContributionSet.AvsUpdatedBy field</summary>
		public static EntityField2 AvsUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselContributionSetFieldIndex.AvsUpdatedBy);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselContributionSet.AvsUpdatedOn field</summary>
		public static EntityField2 AvsUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselContributionSetFieldIndex.AvsUpdatedOn);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselContributionSet.rowguid field</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselContributionSetFieldIndex.Rowguid);}}
		#endregion
	}
}
