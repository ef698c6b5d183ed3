/*
 * Hands out LLBLGen Pro EntityField2 objects for the ApiClientUser entity, one static read-only
 * property per field, so other code can name a field of that entity when it builds filters, sort
 * clauses or projections. Every getter passes one ApiClientUserFieldIndex value to
 * EntityFieldFactory.Create and casts the returned object to EntityField2. The class keeps no
 * state and caches nothing, so every property read is a fresh factory call and the members can be
 * used in any order. Which field a property stands for is fixed only by the enum value it passes,
 * not by the property's own name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class which is used for creating EntityField objects for the ApiClientUser Entity.</summary>
	/// <remarks>Creates <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.EntityField2"/> objects</remarks>
	public class ApiClientUserFields
	{
		/// <summary>Creates a new ApiClientUser.AccessFailedCount field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccessFailedCount
		{
			// The enum value, not the property name, picks the field, so passing a different
			// ApiClientUserFieldIndex member here would quietly return another field under this
			// name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.AccessFailedCount);}
		}
		
		/// <summary>Creates a new ApiClientUser.AcuDeRegistrationMetaData field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcuDeRegistrationMetaData
		{
			// The cast is explicit, so if the factory returned an object that is not an
			// EntityField2, this getter would throw InvalidCastException instead of returning
			// null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.AcuDeRegistrationMetaData);}
		}
		
		/// <summary>Creates a new ApiClientUser.AcuIsDeRegistered field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcuIsDeRegistered
		{
			// Reading this property twice calls the factory twice, and nothing in this class
			// promises that the same object comes back each time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.AcuIsDeRegistered);}
		}
		
		/// <summary>Creates a new ApiClientUser.AcuLastLoginDate field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcuLastLoginDate
		{
			// The property name matches the ApiClientUserFieldIndex member it passes; renaming or
			// removing that member breaks compilation here, which keeps the two lists in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.AcuLastLoginDate);}
		}
		
		/// <summary>Creates a new ApiClientUser.ClientId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientId
		{
			// ApiClientFields also has a ClientId property, but it resolves through
			// ApiClientFieldIndex, so the two return fields of different entities and are not
			// interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.ClientId);}
		}
		
		/// <summary>Creates a new ApiClientUser.CreatedBy field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// ApiClientUserAccessRightFields has a CreatedBy property too; when both classes are
			// in scope, the class name decides which entity's field is returned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.CreatedBy);}
		}
		
		/// <summary>Creates a new ApiClientUser.CreatedOn field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			// This getter only builds the descriptor for the CreatedOn field; it reads no stored
			// row and writes no value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.CreatedOn);}
		}
		
		/// <summary>Creates a new ApiClientUser.Email field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			// The argument is a compile-time enum constant, so there is no null, empty or
			// out-of-range input this getter can receive.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.Email);}
		}
		
		/// <summary>Creates a new ApiClientUser.EmailConfirmed field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailConfirmed
		{
			// Like the other getters, it takes no arguments and changes nothing in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.EmailConfirmed);}
		}
		
		/// <summary>Creates a new ApiClientUser.EmailIsUserName field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailIsUserName
		{
			// EmailIsUserName is a field with its own getter; this class computes nothing between
			// Email and UserName.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.EmailIsUserName);}
		}
		
		/// <summary>Creates a new ApiClientUser.Id field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// Id goes through the same factory path as every other field here; nothing in this
			// class marks it as a key.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.Id);}
		}
		
		/// <summary>Creates a new ApiClientUser.IsActive field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
		{
			// The returned descriptor filters nothing by itself; a caller has to pair it with a
			// value to form a condition.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.IsActive);}
		}
		
		/// <summary>Creates a new ApiClientUser.LinkId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LinkId
		{
			// LinkId and LinkIdType are separate getters, and this class does not tie one to the
			// other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.LinkId);}
		}
		
		/// <summary>Creates a new ApiClientUser.LinkIdType field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LinkIdType
		{
			// Each read passes ApiClientUserFieldIndex.LinkIdType to the factory again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.LinkIdType);}
		}
		
		/// <summary>Creates a new ApiClientUser.LockoutEnabled field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LockoutEnabled
		{
			// LockoutEnabled and LockoutEndDateUtc below are independent getters, each with its
			// own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.LockoutEnabled);}
		}
		/// <summary>Creates a new ApiClientUser.LockoutEndDateUtc field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LockoutEndDateUtc
		{
			// Only the field descriptor comes back here, not a date value; the field's type is set
			// wherever the factory defines it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.LockoutEndDateUtc);}
		}
		
		/// <summary>Creates a new ApiClientUser.PasswordHash field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PasswordHash
		{
			// Returns the descriptor of the PasswordHash field only; no stored value passes
			// through this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.PasswordHash);}
		}
		
		/// <summary>Creates a new ApiClientUser.PhoneNumber field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhoneNumber
		{
			// Same pattern as the other getters, with ApiClientUserFieldIndex.PhoneNumber as the
			// only input.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.PhoneNumber);}
		}
		
		/// <summary>Creates a new ApiClientUser.PhoneNumberConfirmed field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhoneNumberConfirmed
		{
			// PhoneNumberConfirmed is a field of its own, not derived from PhoneNumber by this
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.PhoneNumberConfirmed);}
		}
		
		/// <summary>Creates a new ApiClientUser.Rowguid field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also appears in the other field classes here, but each resolves through its
			// own entity's index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new ApiClientUser.UpdatedBy field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			// UpdatedBy and UpdatedOn are separate fields; reading one does not create the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.UpdatedBy);}
		}
		
		/// <summary>Creates a new ApiClientUser.UpdatedOn field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			// The enum constant fixes which field comes back, whatever a caller does with the
			// previous result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.UpdatedOn);}
		}
		
		/// <summary>Creates a new ApiClientUser.UserName field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserName
		{
			// The last getter in this class follows the same factory-and-cast step as all the
			// others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApiClientUserFieldIndex.UserName);}
		}
	}
}
