using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VescertifEntity</summary>
	public partial class VescertifFields
	{
		/// <summary>Creates a new VescertifEntity.CrtId field instance</summary>
		public static EntityField2 CrtId
		{
			// Each read calls the factory again, so cache the result in a local when one field
			// object must keep an alias across a filter, a sort and a projection.
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.CrtId);}
		}
		/// <summary>Creates a new VescertifEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VescertifEntity.ScrCertificate field instance</summary>
		public static EntityField2 ScrCertificate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrCertificate);}
		}
		/// <summary>Creates a new VescertifEntity.ScrCode field instance</summary>
		public static EntityField2 ScrCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrCode);}
		}
		/// <summary>Creates a new VescertifEntity.ScrCodeN field instance</summary>
		public static EntityField2 ScrCodeN
		{
			// ScrCodeN, ScrOtherN, ScrSectionN and ScrSubSectionN are separate columns from
			// ScrCode, ScrOther, ScrSection and ScrSubSection; each pair has its own index value
			// and returns a distinct field.
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrCodeN);}
		}
		/// <summary>Creates a new VescertifEntity.ScrDeleted field instance</summary>
		public static EntityField2 ScrDeleted
		{
			// A filter on this field is needed wherever rows flagged in this column must be left
			// out; no property in this class applies such a filter by itself.
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrDeleted);}
		}
		/// <summary>Creates a new VescertifEntity.ScrDocumentName field instance</summary>
		public static EntityField2 ScrDocumentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrDocumentName);}
		}
		/// <summary>Creates a new VescertifEntity.ScrExpires field instance</summary>
		public static EntityField2 ScrExpires
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrExpires);}
		}
		/// <summary>Creates a new VescertifEntity.ScrExpiryDate field instance</summary>
		public static EntityField2 ScrExpiryDate
		{
			// Sort or compare on this field through the object returned here; two reads give two
			// objects, so an alias set on one does not apply to the other.
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrExpiryDate);}
		}
		/// <summary>Creates a new VescertifEntity.ScrFileName field instance</summary>
		public static EntityField2 ScrFileName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrFileName);}
		}
		/// <summary>Creates a new VescertifEntity.ScrFileUploadedBy field instance</summary>
		public static EntityField2 ScrFileUploadedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrFileUploadedBy);}
		}
		/// <summary>Creates a new VescertifEntity.ScrFileUploadedOn field instance</summary>
		public static EntityField2 ScrFileUploadedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrFileUploadedOn);}
		}
		/// <summary>Creates a new VescertifEntity.ScrId field instance</summary>
		public static EntityField2 ScrId
		{
			// The cast to EntityField2 throws InvalidCastException if the factory ever returns
			// another field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrId);}
		}
		/// <summary>Creates a new VescertifEntity.ScrIssueDate field instance</summary>
		public static EntityField2 ScrIssueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrIssueDate);}
		}
		/// <summary>Creates a new VescertifEntity.ScrIssuedBy field instance</summary>
		public static EntityField2 ScrIssuedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrIssuedBy);}
		}
		/// <summary>Creates a new VescertifEntity.ScrLiferaftNo field instance</summary>
		public static EntityField2 ScrLiferaftNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrLiferaftNo);}
		}
		/// <summary>Creates a new VescertifEntity.ScrOther field instance</summary>
		public static EntityField2 ScrOther
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrOther);}
		}
		/// <summary>Creates a new VescertifEntity.ScrOtherN field instance</summary>
		public static EntityField2 ScrOtherN
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrOtherN);}
		}
		/// <summary>Creates a new VescertifEntity.ScrSection field instance</summary>
		public static EntityField2 ScrSection
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrSection);}
		}
		/// <summary>Creates a new VescertifEntity.ScrSectionN field instance</summary>
		public static EntityField2 ScrSectionN
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrSectionN);}
		}
		/// <summary>Creates a new VescertifEntity.ScrSubSection field instance</summary>
		public static EntityField2 ScrSubSection
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrSubSection);}
		}
		/// <summary>Creates a new VescertifEntity.ScrSubSectionN field instance</summary>
		public static EntityField2 ScrSubSectionN
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrSubSectionN);}
		}
		/// <summary>Creates a new VescertifEntity.ScrUpdatedBy field instance</summary>
		public static EntityField2 ScrUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrUpdatedBy);}
		}
		/// <summary>Creates a new VescertifEntity.ScrUpdatedOn field instance</summary>
		public static EntityField2 ScrUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrUpdatedOn);}
		}
		/// <summary>Creates a new VescertifEntity.ScrValidity field instance</summary>
		public static EntityField2 ScrValidity
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrValidity);}
		}
		/// <summary>Creates a new VescertifEntity.ScrWindow field instance</summary>
		public static EntityField2 ScrWindow
		{
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.ScrWindow);}
		}
		/// <summary>Creates a new VescertifEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// Every property in this class must pass a VescertifFieldIndex value; an index from
			// another entity's enum would select a column of the wrong table.
			get { return (EntityField2)EntityFieldFactory.Create(VescertifFieldIndex.VesId);}
		}
	}
}
