using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetEformHistoryWefmresult</summary>
	public class ProcSsftpGetEformHistoryWefmresultFields
	{
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.EformHistoryId field instance</summary>
		public static EntityField2 EformHistoryId
		{
			// Each property call makes a new EntityField2 keyed by the
			// ProcSsftpGetEformHistoryWefmresultFieldIndex member of the same name. Renaming
			// either side breaks the build.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.EformHistoryId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.EformTemplateId field instance</summary>
		public static EntityField2 EformTemplateId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.EformTemplateId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.TemplateDescription field instance</summary>
		public static EntityField2 TemplateDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.TemplateDescription);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.EptformType field instance</summary>
		public static EntityField2 EptformType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.EptformType);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.EformTemplateVersion field instance</summary>
		public static EntityField2 EformTemplateVersion
		{
			// EformTemplateVersion is a field of its own next to EformTemplateId. Telling two
			// versions of one template apart means selecting both fields.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.EformTemplateVersion);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.Interval field instance</summary>
		public static EntityField2 Interval
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.Interval);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.Deprecated field instance</summary>
		public static EntityField2 Deprecated
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.Deprecated);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.DateCompleted field instance</summary>
		public static EntityField2 DateCompleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.DateCompleted);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.DateSent field instance</summary>
		public static EntityField2 DateSent
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.DateSent);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.Deleted field instance</summary>
		public static EntityField2 Deleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.Deleted);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.KeyName field instance</summary>
		public static EntityField2 KeyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.KeyName);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.Locked field instance</summary>
		public static EntityField2 Locked
		{
			// Locked and IsLocked are two separate fields in this result, and a query has to name
			// the one it means.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.Locked);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.UpdatedBy);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.UpdatedOn);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// VesId names the vessel key in this result. The statistics result calls its key
			// VesselId instead.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.Jsondata field instance</summary>
		public static EntityField2 Jsondata
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.Jsondata);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.IsLocked field instance</summary>
		public static EntityField2 IsLocked
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.IsLocked);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.LockedBy field instance</summary>
		public static EntityField2 LockedBy
		{
			// LockedBy/LockedOn and UnlockedBy/UnlockedOn are separate field pairs, so a filter on
			// lock state has to name each pair it checks.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.LockedBy);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.LockedOn field instance</summary>
		public static EntityField2 LockedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.LockedOn);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.UnlockedBy field instance</summary>
		public static EntityField2 UnlockedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.UnlockedBy);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.UnlockedOn field instance</summary>
		public static EntityField2 UnlockedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.UnlockedOn);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.IsApplicableForCopy field instance</summary>
		public static EntityField2 IsApplicableForCopy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.IsApplicableForCopy);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.NextDueDate field instance</summary>
		public static EntityField2 NextDueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.NextDueDate);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.TotalRecord field instance</summary>
		public static EntityField2 TotalRecord
		{
			// TotalRecord is singular here, unlike TotalRecords in the projection classes. It
			// keeps that spelling to match its index member.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.TotalRecord);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.ManagementStartDate field instance</summary>
		public static EntityField2 ManagementStartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.ManagementStartDate);}
		}
		
		/// <summary>Creates a new ProcSsftpGetEformHistoryWefmresultFields.NeverDone field instance</summary>
		public static EntityField2 NeverDone
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetEformHistoryWefmresultFieldIndex.NeverDone);}
		}
		
	}
}
