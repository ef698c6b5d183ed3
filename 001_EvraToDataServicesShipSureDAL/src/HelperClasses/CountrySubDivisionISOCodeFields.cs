/*
 * Provides LLBLGen field objects for the CountrySubDivisionISOCode entity as static read-only
 * properties. Each property forwards one CountrySubDivisionISOCodeFieldIndex member to
 * EntityFieldFactory.Create and casts the returned object to EntityField2. Because every argument
 * comes from this one enum type, each result belongs to this entity, even where a name such as
 * Rowguid also appears in other field classes. The class holds no data, so reads need no prior
 * call or setup.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CountrySubDivisionISOCodeEntity</summary>
	public class CountrySubDivisionISOCodeFields
	{
		/// <summary>Creates a new CountrySubDivisionISOCodeEntity.CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId
		{
			// CntId is the one getter here without the Sdc prefix, and it still maps through this
			// entity's own index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CountrySubDivisionISOCodeFieldIndex.CntId);}
		}
		/// <summary>Creates a new CountrySubDivisionISOCodeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Returns the Rowguid field of this entity only, because the argument is typed
			// CountrySubDivisionISOCodeFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CountrySubDivisionISOCodeFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CountrySubDivisionISOCodeEntity.SdcActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdcActive
		{
			// Changing the enum member passed here changes which field every caller gets, while
			// renaming the property alone does not.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CountrySubDivisionISOCodeFieldIndex.SdcActive);}
		}
		/// <summary>Creates a new CountrySubDivisionISOCodeEntity.SdcCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdcCode
		{
			// The explicit cast fails with InvalidCastException at read time if the factory
			// returns another field type, and a null result is returned as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CountrySubDivisionISOCodeFieldIndex.SdcCode);}
		}
		/// <summary>Creates a new CountrySubDivisionISOCodeEntity.SdcCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdcCreatedBy
		{
			// There is no backing field, so each read runs the factory call again. Keep the
			// reference when one object must be reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CountrySubDivisionISOCodeFieldIndex.SdcCreatedBy);}
		}
		/// <summary>Creates a new CountrySubDivisionISOCodeEntity.SdcCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdcCreatedOn
		{
			// Uses the same factory-then-cast path as the other getters, passing SdcCreatedOn.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CountrySubDivisionISOCodeFieldIndex.SdcCreatedOn);}
		}
		/// <summary>Creates a new CountrySubDivisionISOCodeEntity.SdcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdcId
		{
			// The property name matches its enum member SdcId exactly, as it does for every getter
			// in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CountrySubDivisionISOCodeFieldIndex.SdcId);}
		}
		/// <summary>Creates a new CountrySubDivisionISOCodeEntity.SdcRegionName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdcRegionName
		{
			// Exceptions thrown inside the factory for this member pass straight through the
			// getter to the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CountrySubDivisionISOCodeFieldIndex.SdcRegionName);}
		}
		/// <summary>Creates a new CountrySubDivisionISOCodeEntity.SdcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdcUpdatedBy
		{
			// Forwards SdcUpdatedBy, and the result is cast to EntityField2 before it is returned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CountrySubDivisionISOCodeFieldIndex.SdcUpdatedBy);}
		}
		/// <summary>Creates a new CountrySubDivisionISOCodeEntity.SdcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdcUpdatedOn
		{
			// Last getter in the class, passing SdcUpdatedOn to the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CountrySubDivisionISOCodeFieldIndex.SdcUpdatedOn);}
		}
	}
}
