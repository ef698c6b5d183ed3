using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the fields in <see cref="CrewCostCentreVesselMappingEntity"/>.</summary>
	public class CrewCostCentreVesselMappingFields
	{
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CcvCancelled</summary>
		public static EntityField2 CcvCancelled
		{
			// CcvCancelled is returned like any other field, and no filter on it is added here, so
			// queries that should skip cancelled links must filter on it themselves.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreVesselMappingFieldIndex.CcvCancelled)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CcvCreatedBy</summary>
		public static EntityField2 CcvCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreVesselMappingFieldIndex.CcvCreatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CcvCreatedOn</summary>
		public static EntityField2 CcvCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreVesselMappingFieldIndex.CcvCreatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CcvId</summary>
		public static EntityField2 CcvId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreVesselMappingFieldIndex.CcvId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CcvUpdatedBy</summary>
		public static EntityField2 CcvUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreVesselMappingFieldIndex.CcvUpdatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CcvUpdatedOn</summary>
		public static EntityField2 CcvUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreVesselMappingFieldIndex.CcvUpdatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CenId</summary>
		public static EntityField2 CenId
		{
			// CenId here and CrewCostCentreFields.CenId come from two different index enums, so
			// each belongs to its own entity even though the names match.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreVesselMappingFieldIndex.CenId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field Rowguid</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreVesselMappingFieldIndex.Rowguid)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field VesId</summary>
		public static EntityField2 VesId
		{
			// VesId is the vessel side of the link; a join to vessels has to be built by the
			// caller.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCostCentreVesselMappingFieldIndex.VesId)));}
		}
	}
}
