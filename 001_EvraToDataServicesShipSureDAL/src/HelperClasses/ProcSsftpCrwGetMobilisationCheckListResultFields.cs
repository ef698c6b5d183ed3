using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSSFTPCrwGetMobilisationCheckListResult</summary>
	public class ProcSsftpCrwGetMobilisationCheckListResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.SnapshotId field instance</summary>
		public static EntityField2 SnapshotId
		{
			// Each getter creates a new field from its index entry, so altering one returned
			// instance does not change later ones.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.SnapshotId);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.Title field instance</summary>
		public static EntityField2 Title
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.Title);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.TypeId field instance</summary>
		public static EntityField2 TypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.TypeId);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.Details field instance</summary>
		public static EntityField2 Details
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.Details);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.IsValid field instance</summary>
		public static EntityField2 IsValid
		{
			// The flag's type comes from the field index definition. No conversion happens here.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.IsValid);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.NavParameters field instance</summary>
		public static EntityField2 NavParameters
		{
			// The column is exposed as stored. Any parsing of its content is left to the caller.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.NavParameters);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.ComplianceDetails field instance</summary>
		public static EntityField2 ComplianceDetails
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.ComplianceDetails);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.StatusDesc field instance</summary>
		public static EntityField2 StatusDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.StatusDesc);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.BackgroundColor field instance</summary>
		public static EntityField2 BackgroundColor
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.BackgroundColor);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.ColumnSpan field instance</summary>
		public static EntityField2 ColumnSpan
		{
			// The column is exposed as stored, so any range limits are left to the caller.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.ColumnSpan);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.ConfirmationStatus1 field instance</summary>
		public static EntityField2 ConfirmationStatus1
		{
			// ConfirmationStatus1 and ConfirmationStatus2 map to separate index entries. Mixing
			// them up compiles but reads the wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.ConfirmationStatus1);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.ConfirmationStatus2 field instance</summary>
		public static EntityField2 ConfirmationStatus2
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.ConfirmationStatus2);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetMobilisationCheckListResultFields.ConfirmationDetails field instance</summary>
		public static EntityField2 ConfirmationDetails
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.ConfirmationDetails);}
		}
	}
}
