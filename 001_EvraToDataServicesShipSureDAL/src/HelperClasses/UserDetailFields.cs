/*
 * Gives callers one static, read-only property per column of the user detail entity, each
 * returning an LLBLGen EntityField2 for that column. Every getter does the same two steps: it
 * passes the matching UserDetailFieldIndex member to EntityFieldFactory.Create, then casts the
 * result to EntityField2. The class declares no fields and keeps no state, so its properties can
 * be read in any order, by any number of callers, without setup. The pairing between each property
 * and its enum member is written by hand in each getter, and that enum value decides which column
 * the factory builds.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserDetailEntity</summary>
	public class UserDetailFields
	{
		/// <summary>Creates a new UserDetailEntity.CmpId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// The explicit cast is checked at run time. If the factory ever returns an object of
			// another type, reading this property throws InvalidCastException at that moment. A
			// null from the factory passes the cast and comes back to the caller as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.CmpId); }
		}

		/// <summary>Creates a new UserDetailEntity.CrwId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// Nothing is cached here, so each read of CrwId calls the factory again. Code that
			// stores or compares fields should keep the returned object in a local rather than
			// assume that two reads hand back the same reference.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.CrwId); }
		}

		/// <summary>Creates a new UserDetailEntity.CrwIdTp field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp
		{
			// CrwIdTp and CrwId use separate members of the same UserDetailFieldIndex type.
			// Passing the wrong member here would compile without complaint and hand callers the
			// other column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.CrwIdTp); }
		}

		/// <summary>Creates a new UserDetailEntity.DepId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{
			// No entity instance is passed to the factory, so the field returned here is not bound
			// to any loaded row and cannot carry a value read from one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.DepId); }
		}

		/// <summary>Creates a new UserDetailEntity.FltId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FltId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.FltId); }
		}

		/// <summary>Creates a new UserDetailEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// UserIdExtFields and UserLoginLogFields also expose a Rowguid property, but each
			// class passes its own index enum. As a result, UserDetailFields.Rowguid and
			// UserLoginLogFields.Rowguid are fields of different entities even though they share a
			// name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new UserDetailEntity.SitId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.SitId); }
		}

		/// <summary>Creates a new UserDetailEntity.SitLocCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitLocCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.SitLocCode); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrBussNo1 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrBussNo1
		{
			// Numbered pairs such as UsrBussNo1 and UsrBussNo2 map one-to-one to distinct enum
			// members. A third number would need a new UserDetailFieldIndex member as well as a
			// new property here, because a getter has nothing to pass to the factory without one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrBussNo1); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrBussNo2 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrBussNo2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrBussNo2); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrDefaultCmp field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrDefaultCmp
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrDefaultCmp); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrDeleted field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrDeleted); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrDisplayName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrDisplayName
		{
			// UserDetailFields declares no constructor, so C# supplies a public parameterless one.
			// An instance adds nothing, because every property is static and is reached by type
			// name, as in UserDetailFields.UsrDisplayName.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrDisplayName); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrEmail field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrEmail
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrEmail); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrFaxNo1 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrFaxNo1
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrFaxNo1); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrForename field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrForename
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrForename); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrHomeNo1 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrHomeNo1
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrHomeNo1); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrHomeNo2 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrHomeNo2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrHomeNo2); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId
		{
			// UserIdExtFields also has a UsrId property. A join or filter across the two entities
			// has to take each side from its own class, for example UserDetailFields.UsrId against
			// UserIdExtFields.UsrId, since the two getters call the factory with different enum
			// types.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrId); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrInetViewer field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrInetViewer
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrInetViewer); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrIsDefaultPass field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrIsDefaultPass
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrIsDefaultPass); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrIsEmailUseForLogin field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrIsEmailUseForLogin
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrIsEmailUseForLogin); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrLoginid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrLoginid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrLoginid); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrMobileNo1 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrMobileNo1
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrMobileNo1); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrNewId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrNewId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrNewId); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrOffice field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrOffice
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrOffice); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrPassword field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrPassword
		{
			// Like every getter in this class, this one builds its result from the index alone. It
			// reads no user row and returns a field object, not any stored password value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrPassword); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrPcn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrPcn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrPcn); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrProfType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrProfType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrProfType); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrSecAdmin field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrSecAdmin
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrSecAdmin); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrSecEqu field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrSecEqu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrSecEqu); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrSecurityKey field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrSecurityKey
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrSecurityKey); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrSurname field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrSurname
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrSurname); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrTitle field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrTitle
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrTitle); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrUpdatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrUpdatedBy
		{
			// The getter does nothing beyond the factory call and the cast. Reading UsrUpdatedBy
			// here changes no entity and sets no audit value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrUpdatedBy); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrUpdatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrUpdatedOn); }
		}

		/// <summary>Creates a new UserDetailEntity.UsrUserPasswordHashed field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrUserPasswordHashed
		{
			// UsrUserPasswordHashed and UsrPassword are separate properties backed by separate
			// enum members, so each yields its own column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.UsrUserPasswordHashed); }
		}

		/// <summary>Creates a new UserDetailEntity.VesOwnerGrp field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesOwnerGrp
		{
			// Properties are listed alphabetically by name and end here. Their order in the class
			// has no bearing on the index values passed to the factory, because each getter names
			// its own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserDetailFieldIndex.VesOwnerGrp); }
		}

	}
}
