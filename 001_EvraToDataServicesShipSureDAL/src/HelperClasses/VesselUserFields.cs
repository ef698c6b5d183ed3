using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	///Field Creation Class for entity VesselUserEntity
	///</summary>
	public class VesselUserFields
	{
		///<summary>Creates a new VesselUserFields.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// Every property in this class calls EntityFieldFactory with a VesselUserFieldIndex
			// member and casts the result, so each read yields an independent field object.
			// Changing an alias or expression on one leaves later reads untouched.
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.CmpId);}
		}
		
		///<summary>Creates a new VesselUserFields.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.CrwId);}
		}
		
		///<summary>Creates a new VesselUserFields.CrwIdTp field instance</summary>
		public static EntityField2 CrwIdTp
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.CrwIdTp);}
		}
		
		///<summary>Creates a new VesselUserFields.DepId field instance</summary>
		public static EntityField2 DepId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.DepId);}
		}
		
		///<summary>Creates a new VesselUserFields.FltId field instance</summary>
		public static EntityField2 FltId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.FltId);}
		}
		
		///<summary>Creates a new VesselUserFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Several entities expose a Rowguid field, but this one is built from the vessel user
			// index and belongs only to that entity's predicates.
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.Rowguid);}
		}
		
		///<summary>Creates a new VesselUserFields.SitId field instance</summary>
		public static EntityField2 SitId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.SitId);}
		}
		
		///<summary>Creates a new VesselUserFields.SitLocCode field instance</summary>
		public static EntityField2 SitLocCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.SitLocCode);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrBussNo1 field instance</summary>
		public static EntityField2 UsrBussNo1
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrBussNo1);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrBussNo2 field instance</summary>
		public static EntityField2 UsrBussNo2
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrBussNo2);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrDefaultCmp field instance</summary>
		public static EntityField2 UsrDefaultCmp
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrDefaultCmp);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrDeleted field instance</summary>
		public static EntityField2 UsrDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrDeleted);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrDisplayName field instance</summary>
		public static EntityField2 UsrDisplayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrDisplayName);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrEmail field instance</summary>
		public static EntityField2 UsrEmail
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrEmail);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrFaxNo1 field instance</summary>
		public static EntityField2 UsrFaxNo1
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrFaxNo1);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrForename field instance</summary>
		public static EntityField2 UsrForename
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrForename);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrHomeNo1 field instance</summary>
		public static EntityField2 UsrHomeNo1
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrHomeNo1);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrHomeNo2 field instance</summary>
		public static EntityField2 UsrHomeNo2
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrHomeNo2);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrId field instance</summary>
		public static EntityField2 UsrId
		{
			// This field is built from the UsrId index member; UsrNewId uses a different index
			// member, so changing one never affects the other.
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrId);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrInetViewer field instance</summary>
		public static EntityField2 UsrInetViewer
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrInetViewer);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrIsDefaultPass field instance</summary>
		public static EntityField2 UsrIsDefaultPass
		{
			// Boolean-style columns such as this one are filtered like any other field; the getter
			// does nothing beyond creating the field.
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrIsDefaultPass);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrIsEmailUseForLogin field instance</summary>
		public static EntityField2 UsrIsEmailUseForLogin
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrIsEmailUseForLogin);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrLoginid field instance</summary>
		public static EntityField2 UsrLoginid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrLoginid);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrMobileNo1 field instance</summary>
		public static EntityField2 UsrMobileNo1
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrMobileNo1);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrNewId field instance</summary>
		public static EntityField2 UsrNewId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrNewId);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrOffice field instance</summary>
		public static EntityField2 UsrOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrOffice);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrPassword field instance</summary>
		public static EntityField2 UsrPassword
		{
			// UsrPassword and UsrUserPasswordHashed are separate fields, each tied to its own
			// index member. Choose deliberately which one a query selects or compares.
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrPassword);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrPcn field instance</summary>
		public static EntityField2 UsrPcn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrPcn);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrProfType field instance</summary>
		public static EntityField2 UsrProfType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrProfType);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrSecAdmin field instance</summary>
		public static EntityField2 UsrSecAdmin
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrSecAdmin);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrSecEqu field instance</summary>
		public static EntityField2 UsrSecEqu
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrSecEqu);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrSecurityKey field instance</summary>
		public static EntityField2 UsrSecurityKey
		{
			// The getter only builds a field descriptor; any value comes from the query that uses
			// it.
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrSecurityKey);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrSurname field instance</summary>
		public static EntityField2 UsrSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrSurname);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrTitle field instance</summary>
		public static EntityField2 UsrTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrTitle);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrUpdatedBy field instance</summary>
		public static EntityField2 UsrUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrUpdatedBy);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrUpdatedOn field instance</summary>
		public static EntityField2 UsrUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrUpdatedOn);}
		}
		
		///<summary>Creates a new VesselUserFields.UsrUserPasswordHashed field instance</summary>
		public static EntityField2 UsrUserPasswordHashed
		{
			// Keep this property's index in step with the enum, since a mismatch would silently
			// target another column.
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.UsrUserPasswordHashed);}
		}
		
		///<summary>Creates a new VesselUserFields.VesOwnerGrp field instance</summary>
		public static EntityField2 VesOwnerGrp
		{
			// VesOwnerGrp is still read through VesselUserFieldIndex, so predicates using it apply
			// to vessel user rows.
			get { return (EntityField2)EntityFieldFactory.Create(VesselUserFieldIndex.VesOwnerGrp);}
		}
		
	}
}
