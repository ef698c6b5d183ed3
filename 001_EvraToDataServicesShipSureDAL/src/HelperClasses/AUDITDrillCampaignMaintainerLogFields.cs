using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AUDITDrillCampaignMaintainerLogEntity and its related entities.</summary>
	public class AUDITDrillCampaignMaintainerLogFields
	{
		/// <summary>Gets an EntityField instance for the field 'DamCreatedBy'.</summary>
		public static EntityField2 DamCreatedBy
		{
			// Each access builds a fresh field from the factory rather than handing out a shared
			// instance, so setting an alias or an object alias on the result for one query cannot
			// leak into another query that reads the same property.
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DamCreatedBy); }
		}

		/// <summary>Gets an EntityField instance for the field 'DamCreatedOn'.</summary>
		public static EntityField2 DamCreatedOn
		{
			// The explicit cast to EntityField2 is required because the factory returns a broader
			// field interface; a factory that returned another field kind would throw
			// InvalidCastException at this point rather than failing later in the query.
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DamCreatedOn); }
		}

		/// <summary>Gets an EntityField instance for the field 'DamDescription'.</summary>
		public static EntityField2 DamDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DamDescription); }
		}

		/// <summary>Gets an EntityField instance for the field 'DamId'.</summary>
		public static EntityField2 DamId
		{
			// The field is chosen only by the enum value, so reordering or removing members of
			// AUDITDrillCampaignMaintainerLogFieldIndex without regenerating the factory would
			// silently map this property to a different column.
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DamId); }
		}

		/// <summary>Gets an EntityField instance for the field 'DamNewValue'.</summary>
		public static EntityField2 DamNewValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DamNewValue); }
		}

		/// <summary>Gets an EntityField instance for the field 'DamOldValue'.</summary>
		public static EntityField2 DamOldValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DamOldValue); }
		}

		/// <summary>Gets an EntityField instance for the field 'DamUpdatedBy'.</summary>
		public static EntityField2 DamUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedBy); }
		}

		/// <summary>Gets an EntityField instance for the field 'DamUpdatedOn'.</summary>
		public static EntityField2 DamUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedOn); }
		}

		/// <summary>Gets an EntityField instance for the field 'DamUpdatedOnUtc'.</summary>
		public static EntityField2 DamUpdatedOnUtc
		{
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DamUpdatedOnUtc); }
		}

		/// <summary>Gets an EntityField instance for the field 'DcdId'.</summary>
		public static EntityField2 DcdId
		{
			// DcdId, DclId and DetId carry the same names as key fields on the campaign detail
			// entity; when joining to that entity, the predicate has to name the correct class so
			// that each side resolves to its own table.
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DcdId); }
		}

		/// <summary>Gets an EntityField instance for the field 'DclId'.</summary>
		public static EntityField2 DclId
		{
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DclId); }
		}

		/// <summary>Gets an EntityField instance for the field 'DetId'.</summary>
		public static EntityField2 DetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.DetId); }
		}

		/// <summary>Gets an EntityField instance for the field 'RoleIdentifier'.</summary>
		public static EntityField2 RoleIdentifier
		{
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.RoleIdentifier); }
		}

		/// <summary>Gets an EntityField instance for the field 'Rowguid'.</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid exists on all three entities, so in a query that joins them the class
			// qualifier is the only thing that selects which table's column is filtered or
			// projected.
			get { return (EntityField2)EntityFieldFactory.Create(AUDITDrillCampaignMaintainerLogFieldIndex.Rowguid); }
		}
	}
}
