/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwGetDispensationDetailsByPoolIdResult</summary>
	public class ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.DispensationId field instance</summary>
		public static EntityField2 DispensationId
		{
			// A fresh field instance is built on every read, so changes made to one DispensationId
			// field do not leak into other queries that use this property.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.DispensationId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.CrewFirstName field instance</summary>
		public static EntityField2 CrewFirstName
		{
			// CrewFirstName and CrewLastName are separate fields; a name sort has to name both of
			// them in the order wanted.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.CrewFirstName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.CrewLastName field instance</summary>
		public static EntityField2 CrewLastName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.CrewLastName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.DocumentDescription field instance</summary>
		public static EntityField2 DocumentDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.DocumentDescription);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.ServiceStartDate field instance</summary>
		public static EntityField2 ServiceStartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.ServiceStartDate);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.RankDescription field instance</summary>
		public static EntityField2 RankDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.RankDescription);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.VesselName field instance</summary>
		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.VesselName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.DispensationStatus field instance</summary>
		public static EntityField2 DispensationStatus
		{
			// DispensationStatus, IsExpired and DispensationExpiresOn each map to a separate
			// index, so filtering on one does not constrain the others.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.DispensationStatus);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.CrewId field instance</summary>
		public static EntityField2 CrewId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.CrewId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.IsExpired field instance</summary>
		public static EntityField2 IsExpired
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.IsExpired);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.DispensationExpiresOn field instance</summary>
		public static EntityField2 DispensationExpiresOn
		{
			// The getter passes this member of the field index enum; a mismatch with the property
			// name would read the wrong column without any error at build time.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.DispensationExpiresOn);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.RequestedBy field instance</summary>
		public static EntityField2 RequestedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.RequestedBy);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.RequestedOn field instance</summary>
		public static EntityField2 RequestedOn
		{
			// RequestedBy and RequestedOn, like ApprovedBy and ApprovedDate, come in pairs of
			// separate fields, and each one needs its own index.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.RequestedOn);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.ApprovedBy field instance</summary>
		public static EntityField2 ApprovedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.ApprovedBy);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.ApprovedDate field instance</summary>
		public static EntityField2 ApprovedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.ApprovedDate);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.IsCrewLock field instance</summary>
		public static EntityField2 IsCrewLock
		{
			// The cast to EntityField2 assumes the factory builds adapter fields for this result;
			// a different kind would fail when this getter runs.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.IsCrewLock);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationDetailsByPoolIdResultFields.Notes field instance</summary>
		public static EntityField2 Notes
		{
			// A column added after Notes needs a new enum member and a property here before it can
			// be used in sorts or filters.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.Notes);}
		}
	}
}
