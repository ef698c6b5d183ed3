using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetCrewCellDetailsExpiredTravelDocsResultEntity</summary>
	public class GetCrewCellDetailsExpiredTravelDocsResultFields
	{
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// The travel document result exposes whole names and labels instead of separate name
			// parts and short codes, so it shares fewer fields with the other sets.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.CrwId);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.Pcn field instance</summary>
		public static EntityField2 Pcn
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Pcn);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			// Name is a single field here, unlike the separate forename and surname fields in the
			// other results, so sorting by surname alone is not possible on this set.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Name);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.Rank field instance</summary>
		public static EntityField2 Rank
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Rank);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.ActiveStatus field instance</summary>
		public static EntityField2 ActiveStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.ActiveStatus);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.CurrentLastVessel field instance</summary>
		public static EntityField2 CurrentLastVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.CurrentLastVessel);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.VesId);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.Docstatus field instance</summary>
		public static EntityField2 Docstatus
		{
			// Docstatus is the field to filter on for document state; ExpiryDate alone cannot
			// stand in for it.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Docstatus);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.IssueDate field instance</summary>
		public static EntityField2 IssueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.IssueDate);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.ExpiryDate field instance</summary>
		public static EntityField2 ExpiryDate
		{
			// ExpiryDate and IssueDate replace the CrdExpiry and CrdIssued names used by the other
			// results, so date filters must be written per class.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.ExpiryDate);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.DocumentCountry field instance</summary>
		public static EntityField2 DocumentCountry
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.DocumentCountry);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultEntity.IsCrewLock field instance</summary>
		public static EntityField2 IsCrewLock
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.IsCrewLock);}
		}
	}
}
