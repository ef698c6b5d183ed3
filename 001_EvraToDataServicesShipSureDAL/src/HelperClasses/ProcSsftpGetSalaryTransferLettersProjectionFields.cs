using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetSalaryTransferLettersProjectionEntity</summary>
	public class ProcSsftpGetSalaryTransferLettersProjectionFields
	{
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CtlId field instance</summary>
		public static EntityField2 CtlId
		{
			// Each read calls the factory again, so every access yields a new field object;
			// predicates and sort clauses can set aliases or expressions on it without touching
			// other uses of CtlId.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CtlId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CalId field instance</summary>
		public static EntityField2 CalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CalId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// The field is resolved only through the FieldIndex enum value, so renaming this
			// property leaves queries intact, but reordering or removing enum members changes
			// which column is built.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CrwPid field instance</summary>
		public static EntityField2 CrwPid
		{
			// CrwPid sits beside CrwId as a separate field; filters on one do not match values of
			// the other.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwPid);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CrwTitle field instance</summary>
		public static EntityField2 CrwTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwTitle);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CrwSurname field instance</summary>
		public static EntityField2 CrwSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwSurname);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CrwMiddleNames field instance</summary>
		public static EntityField2 CrwMiddleNames
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwMiddleNames);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CrwForename field instance</summary>
		public static EntityField2 CrwForename
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwForename);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.NatId field instance</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.NatId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.Nationality field instance</summary>
		public static EntityField2 Nationality
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.Nationality);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.RankDescription field instance</summary>
		public static EntityField2 RankDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.RankDescription);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.RankShortCode field instance</summary>
		public static EntityField2 RankShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.RankShortCode);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.IssueDate field instance</summary>
		public static EntityField2 IssueDate
		{
			// IssueDate, ExpiryDate and NocreceivedOn are separate fields, so a date range filter
			// has to name each one it means to cover.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.IssueDate);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.IssuedBy field instance</summary>
		public static EntityField2 IssuedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.IssuedBy);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.IssuedById field instance</summary>
		public static EntityField2 IssuedById
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.IssuedById);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.NocreceivedOn field instance</summary>
		public static EntityField2 NocreceivedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.NocreceivedOn);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.StatusId field instance</summary>
		public static EntityField2 StatusId
		{
			// StatusId and Status come back as two columns; filtering on StatusId avoids depending
			// on the text held in Status.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.StatusId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.Status field instance</summary>
		public static EntityField2 Status
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.Status);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.ExpiryDate field instance</summary>
		public static EntityField2 ExpiryDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.ExpiryDate);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CtlNotes field instance</summary>
		public static EntityField2 CtlNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CtlNotes);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CreatedBy);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CreatedOn);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.UpdatedBy);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.UpdatedOn);}
		}
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.TotalRowCount field instance</summary>
		public static EntityField2 TotalRowCount
		{
			// TotalRowCount is read from the procedure result like any other column, so every row
			// carries it and it is not computed by the query built from these fields.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.TotalRowCount);}
		}	
				
		/// <summary>Creates a new ProcSsftpGetSalaryTransferLettersProjectionEntity.NoOfAttachment field instance</summary>
		public static EntityField2 NoOfAttachment
		{
			// The cast to EntityField2 assumes the factory returns that type for this index; if it
			// returns another type, the cast throws InvalidCastException when the property is
			// read, not at compile time.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.NoOfAttachment);}
		}

	}
}
