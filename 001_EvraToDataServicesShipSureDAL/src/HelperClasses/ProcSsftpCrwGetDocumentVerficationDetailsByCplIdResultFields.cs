using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSSFTPCrwGetDocumentVerficationDetailsByCplIdResult</summary>
	public class ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.CrewId field instance</summary>
		public static EntityField2 CrewId
		{
			// Each read builds a fresh field from the factory, so setting an alias or expression
			// on it in one query does not leak into another. Cache it in a local if the same
			// instance must appear twice in one query.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.CrewId);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.CrewPcn field instance</summary>
		public static EntityField2 CrewPcn
		{
			// The enum member is the only link to the result column. Renaming the property leaves
			// the column mapping unchanged; changing the index member changes which column is
			// read.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.CrewPcn);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.CrewFirstName field instance</summary>
		public static EntityField2 CrewFirstName
		{
			// The cast to EntityField2 is needed because the factory returns a general field
			// interface. The adapter-style query API expects this concrete type.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.CrewFirstName);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.CrewLastName field instance</summary>
		public static EntityField2 CrewLastName
		{
			// This works like the other name parts: the value comes straight from the procedure
			// result, with no formatting here.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.CrewLastName);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.CrewMiddleName field instance</summary>
		public static EntityField2 CrewMiddleName
		{
			// There is no null handling at this level. A missing middle name reaches the caller as
			// whatever the procedure returns.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.CrewMiddleName);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.MobilisationCellId field instance</summary>
		public static EntityField2 MobilisationCellId
		{
			// The identifier and the description below come from the same result row, so filters
			// on one should agree with the other.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.MobilisationCellId);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.MobilisationCellDesc field instance</summary>
		public static EntityField2 MobilisationCellDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.MobilisationCellDesc);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.CrewDocumentId field instance</summary>
		public static EntityField2 CrewDocumentId
		{
			// CrewDocumentId and DocumentId are separate columns. Referring to one where the other
			// is meant still compiles but reads a different value.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.CrewDocumentId);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.DocumentId field instance</summary>
		public static EntityField2 DocumentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.DocumentId);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.CreatedOnDate field instance</summary>
		public static EntityField2 CreatedOnDate
		{
			// The type and kind of this date come from the procedure result definition behind the
			// index, not from this accessor.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.CreatedOnDate);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.DocumentName field instance</summary>
		public static EntityField2 DocumentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.DocumentName);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.DocumentStatusDesc field instance</summary>
		public static EntityField2 DocumentStatusDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.DocumentStatusDesc);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.CrewSupplyOffice field instance</summary>
		public static EntityField2 CrewSupplyOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.CrewSupplyOffice);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.IsCrewLock field instance</summary>
		public static EntityField2 IsCrewLock
		{
			// The flag's value type is fixed by the field index definition. This getter only
			// exposes the column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.IsCrewLock);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.Nationality field instance</summary>
		public static EntityField2 Nationality
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.Nationality);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.PlanningStatusId field instance</summary>
		public static EntityField2 PlanningStatusId
		{
			// PlanningStatusId and NextPlannedSetId are separate index entries. Adding or removing
			// result columns requires regenerating both the index enum and this class together.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.PlanningStatusId);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.NextPlannedSetId field instance</summary>
		public static EntityField2 NextPlannedSetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.NextPlannedSetId);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFields.RecruiterName field instance</summary>
		public static EntityField2 RecruiterName
		{
			// This is the last column of this result. Any column the procedure adds stays
			// unreachable here until a matching index member and accessor exist.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.RecruiterName);}
		}
	}
}
