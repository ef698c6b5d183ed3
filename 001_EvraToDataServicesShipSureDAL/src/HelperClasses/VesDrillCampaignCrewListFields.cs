using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesDrillCampaignCrewListEntity and its related entities.</summary>
	public class VesDrillCampaignCrewListFields
	{
		/// <summary>Gets an EntityField instance for the field 'CrwId'.</summary>
		public static EntityField2 CrwId
		{
			// A new field object is built on every read, so code that needs the same field many
			// times can keep it in a local variable and avoid repeated factory calls; changes made
			// to it still stay within that query.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.CrwId); }
		}

		/// <summary>Gets an EntityField instance for the field 'CrwIdTp'.</summary>
		public static EntityField2 CrwIdTp
		{
			// The cast assumes the factory yields an EntityField2 for every member of
			// VesDrillCampaignCrewListFieldIndex; an index member that the factory cannot map
			// fails here on first access, not when the class is loaded.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.CrwIdTp); }
		}

		/// <summary>Gets an EntityField instance for the field 'DclIdParticipantType'.</summary>
		public static EntityField2 DclIdParticipantType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.DclIdParticipantType); }
		}

		/// <summary>Gets an EntityField instance for the field 'DepId'.</summary>
		public static EntityField2 DepId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.DepId); }
		}

		/// <summary>Gets an EntityField instance for the field 'RnkId'.</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.RnkId); }
		}

		/// <summary>Gets an EntityField instance for the field 'Rowguid'.</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid has the same name here as on the detail and audit entities, so a query that
			// joins them must qualify it with this class to reach the crew list table.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.Rowguid); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclCompany'.</summary>
		public static EntityField2 VclCompany
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclCompany); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclCompletionDate'.</summary>
		public static EntityField2 VclCompletionDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclCompletionDate); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclCreatedBy'.</summary>
		public static EntityField2 VclCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclCreatedBy); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclCreatedOn'.</summary>
		public static EntityField2 VclCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclCreatedOn); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclDeleted'.</summary>
		public static EntityField2 VclDeleted
		{
			// VclDeleted is exposed as an ordinary field, and nothing in this class filters on it,
			// so callers that want only live rows must add a predicate on it themselves.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclDeleted); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclId'.</summary>
		public static EntityField2 VclId
		{
			// This class holds no state and only reads the index enum; adding a column means
			// adding a matching enum member and property together, or the property cannot compile.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclId); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclIdentity'.</summary>
		public static EntityField2 VclIdentity
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclIdentity); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclIsMeetingAttended'.</summary>
		public static EntityField2 VclIsMeetingAttended
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclIsMeetingAttended); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclNotes'.</summary>
		public static EntityField2 VclNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclNotes); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclOtherAttendeeName'.</summary>
		public static EntityField2 VclOtherAttendeeName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclOtherAttendeeName); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclPosition'.</summary>
		public static EntityField2 VclPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclPosition); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclUpdatedBy'.</summary>
		public static EntityField2 VclUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclUpdatedBy); }
		}

		/// <summary>Gets an EntityField instance for the field 'VclUpdatedOn'.</summary>
		public static EntityField2 VclUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VclUpdatedOn); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdcId'.</summary>
		public static EntityField2 VdcId
		{
			// VdcId and VdhId are also defined on VesDrillCampaignDetailFields, so the relation
			// between crew list and campaign detail can be expressed by comparing the two classes'
			// fields of the same name.
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VdcId); }
		}

		/// <summary>Gets an EntityField instance for the field 'VdhId'.</summary>
		public static EntityField2 VdhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignCrewListFieldIndex.VdhId); }
		}
	}
}
