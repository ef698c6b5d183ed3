using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesDrillCampaignDetailEntity and its related entities.</summary>
	public class VesDrillCampaignDetailFields
	{
		/// <summary>Gets an EntityField instance for the field 'DcdId'.</summary>
		public static EntityField2 DcdId
		{
			// Every property returns a new instance created from VesDrillCampaignDetailFieldIndex,
			// so two reads of the same property never return the same reference and reference
			// equality between them is always false.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.DcdId); }
		}

		/// <summary>Gets an EntityField instance for the field 'DclIdCategory'.</summary>
		public static EntityField2 DclIdCategory
		{
			// The cast to EntityField2 ties this class to the adapter form of the ORM; the factory
			// must keep returning that type for each index member, or the getter throws
			// InvalidCastException when first read.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.DclIdCategory); }
		}

		/// <summary>Gets an EntityField instance for the field 'DclIdGroup'.</summary>
		public static EntityField2 DclIdGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.DclIdGroup); }
		}

		/// <summary>Gets an EntityField instance for the field 'DclIdStatus'.</summary>
		public static EntityField2 DclIdStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.DclIdStatus); }
		}

		/// <summary>Gets an EntityField instance for the field 'DclIdType'.</summary>
		public static EntityField2 DclIdType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.DclIdType); }
		}

		/// <summary>Gets an EntityField instance for the field 'PjiIdIntervalType'.</summary>
		public static EntityField2 PjiIdIntervalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.PjiIdIntervalType); }
		}

		/// <summary>Gets an EntityField instance for the field 'RnkIdResponsibility'.</summary>
		public static EntityField2 RnkIdResponsibility
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.RnkIdResponsibility); }
		}

		/// <summary>Gets an EntityField instance for the field 'Rowguid'.</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.Rowguid); }
		}

		/// <summary>Gets an EntityField instance for the field 'VcdActivatedDate'.</summary>
		public static EntityField2 VcdActivatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VcdActivatedDate); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcCampaignRefNo'.</summary>
		public static EntityField2 VdcCampaignRefNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcCampaignRefNo); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcCompletedDate'.</summary>
		public static EntityField2 VdcCompletedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcCompletedDate); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcCreatedBy'.</summary>
		public static EntityField2 VdcCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcCreatedBy); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcCreatedOn'.</summary>
		public static EntityField2 VdcCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcCreatedOn); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcDeleted'.</summary>
		public static EntityField2 VdcDeleted
		{
			// VdcDeleted is only handed out as a field here, and nothing in this class applies it,
			// so queries that should skip deleted campaigns have to filter on it explicitly.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcDeleted); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcDescription'.</summary>
		public static EntityField2 VdcDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcDescription); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcDueDate'.</summary>
		public static EntityField2 VdcDueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcDueDate); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcId'.</summary>
		public static EntityField2 VdcId
		{
			// VdcId is shared by name with the crew list, whose VdcId is the column used to join
			// attendance rows to this campaign detail.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcId); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcIntervalValue'.</summary>
		public static EntityField2 VdcIntervalValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcIntervalValue); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcIsActive'.</summary>
		public static EntityField2 VdcIsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcIsActive); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcIsCritical'.</summary>
		public static EntityField2 VdcIsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcIsCritical); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcIsStanding'.</summary>
		public static EntityField2 VdcIsStanding
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcIsStanding); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcPurpose'.</summary>
		public static EntityField2 VdcPurpose
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcPurpose); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcRefNo'.</summary>
		public static EntityField2 VdcRefNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcRefNo); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcSummary'.</summary>
		public static EntityField2 VdcSummary
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcSummary); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcTitle'.</summary>
		public static EntityField2 VdcTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcTitle); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcUpdatedBy'.</summary>
		public static EntityField2 VdcUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcUpdatedBy); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcUpdatedOn'.</summary>
		public static EntityField2 VdcUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdcUpdatedOn); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdhId'.</summary>
		public static EntityField2 VdhId
		{
			// VdhId appears on the crew list as well; when both entities are in one query the
			// class prefix decides which table's column is used.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VdhId); }
		}

		/// <summary>Gets an EntityField instance for the field 'VesId'.</summary>
		public static EntityField2 VesId
		{
			// Property order and enum order need not match, because each getter passes its own
			// named index; only renaming or removing an enum member breaks this class at compile
			// time.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignDetailFieldIndex.VesId); }
		}
	}
}
