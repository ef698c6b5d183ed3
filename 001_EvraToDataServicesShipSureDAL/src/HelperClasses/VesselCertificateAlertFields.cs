using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateAlertEntity</summary>
	public class VesselCertificateAlertFields
	{
		/// <summary>Creates a new VesselCertificateAlertEntity.AloStatus field instance</summary>
		public  static EntityField2 AloStatus
		{
			// Each property read calls the factory again, so state set on one returned object is
			// not shared with any other read.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.AloStatus);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.CreatedOn field instance</summary>
		public  static EntityField2 CreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.CreatedOn);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.CrtDesc field instance</summary>
		public  static EntityField2 CrtDesc
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.CrtDesc);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.CrtId field instance</summary>
		public  static EntityField2 CrtId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.CrtId);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.CrtSectionN field instance</summary>
		public  static EntityField2 CrtSectionN
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.CrtSectionN);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.CrtType field instance</summary>
		public  static EntityField2 CrtType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.CrtType);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.Days field instance</summary>
		public  static EntityField2 Days
		{
			// Days is created like every other column here, and nothing in this class computes or
			// checks its value; any range rule must be kept by the code that builds the filter.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.Days);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.EmailAddress field instance</summary>
		public  static EntityField2 EmailAddress
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.EmailAddress);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.EmailSent field instance</summary>
		public  static EntityField2 EmailSent
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.EmailSent);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.FleetName field instance</summary>
		public  static EntityField2 FleetName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.FleetName);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.ScrExpiryDate field instance</summary>
		public  static EntityField2 ScrExpiryDate
		{
			// ScrExpiryDate and ScrIssueDate are separate index members. Swapping them in
			// VesselCertificateAlertFieldIndex would reverse date filters silently.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.ScrExpiryDate);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.ScrId field instance</summary>
		public  static EntityField2 ScrId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.ScrId);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.ScrIssueDate field instance</summary>
		public  static EntityField2 ScrIssueDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.ScrIssueDate);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.ScrIssuedBy field instance</summary>
		public  static EntityField2 ScrIssuedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.ScrIssuedBy);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.ScrWindow field instance</summary>
		public  static EntityField2 ScrWindow
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.ScrWindow);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.Valid field instance</summary>
		public  static EntityField2 Valid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.Valid);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.VesContTech field instance</summary>
		public  static EntityField2 VesContTech
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.VesContTech);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.VesGroup field instance</summary>
		public  static EntityField2 VesGroup
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.VesGroup);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.VesId field instance</summary>
		public  static EntityField2 VesId
		{
			// VesId here comes from VesselCertificateAlertFieldIndex. Using
			// VesselBunkerFields.VesId or VesselCargoHoldFields.VesId in an alert query refers to
			// a column of another entity.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new VesselCertificateAlertEntity.VesName field instance</summary>
		public  static EntityField2 VesName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAlertFieldIndex.VesName);}
		}
		
	}
}
