/*
 * Hands out LLBLGen field objects for the ApiLogon entity, one static read-only property per
 * field, so queries can name a field without building it by hand. Every getter passes its own
 * ApiLogonFieldIndex member to EntityFieldFactory.Create and casts the answer to EntityField2, the
 * field type that LLBLGen Pro's adapter-style API works with. The class keeps no state, so the
 * getters need no setup and can be read in any order, and each read is a separate factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApiLogonEntity</summary>
	public class ApiLogonFields
	{
		/// <summary>Creates a new ApiLogonEntity.ApiLogonId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiLogonId
		{
			// The enum member passed here decides which field comes back, not the property name.
			// Renaming the property keeps the mapping, but changing the argument moves it to
			// another field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiLogonFieldIndex.ApiLogonId);}
		}
		/// <summary>Creates a new ApiLogonEntity.Application field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Application
		{
			// If the factory returns something other than an EntityField2, the explicit cast
			// throws InvalidCastException when the property is read. A null result passes the cast
			// and is returned as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiLogonFieldIndex.Application);}
		}
		/// <summary>Creates a new ApiLogonEntity.ApplicationName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicationName
		{
			// No backing field caches the result, so two reads make two factory calls. Keep the
			// returned reference when later steps must act on the same object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiLogonFieldIndex.ApplicationName);}
		}
		/// <summary>Creates a new ApiLogonEntity.ApplicationVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicationVersion
		{
			// The property and the enum member share the name ApplicationVersion, and that pairing
			// is kept for every getter in the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiLogonFieldIndex.ApplicationVersion);}
		}
		/// <summary>Creates a new ApiLogonEntity.FullName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FullName
		{
			// The argument is typed ApiLogonFieldIndex, so only members of this entity's index can
			// be passed here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiLogonFieldIndex.FullName);}
		}
		/// <summary>Creates a new ApiLogonEntity.LogonDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogonDate
		{
			// Same path as the other getters, with the factory call and then the cast to
			// EntityField2, here for the LogonDate index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiLogonFieldIndex.LogonDate);}
		}
		/// <summary>Creates a new ApiLogonEntity.PrimaryRole field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimaryRole
		{
			// The cast is checked only at run time, so a factory change that returns another field
			// type surfaces here on first read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiLogonFieldIndex.PrimaryRole);}
		}
		/// <summary>Creates a new ApiLogonEntity.Success field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Success
		{
			// Forwards ApiLogonFieldIndex.Success to the factory, and any error the factory raises
			// for it propagates straight out of this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiLogonFieldIndex.Success);}
		}
		/// <summary>Creates a new ApiLogonEntity.UserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId
		{
			// UserId and the next getter differ only in letter case, and each forwards its own
			// distinct enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiLogonFieldIndex.UserId);}
		}
		/// <summary>Creates a new ApiLogonEntity.Username field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Username
		{
			// Last getter of the class, following the same factory-then-cast path with the
			// Username member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiLogonFieldIndex.Username);}
		}
	}
}
