/*
 * Supplies one static getter per field of UserProfileTypeEntity, each returning an EntityField2
 * that query code can use to name that field. The getters hold no state and need no setup or call
 * order. Every read calls EntityFieldFactory.Create with the matching UserProfileTypeFieldIndex
 * member and casts the result, so nothing is cached in this class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserProfileTypeEntity</summary>
	public class UserProfileTypeFields
	{
		/// <summary>Creates a new UserProfileTypeFields.RowguidField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The explicit cast throws InvalidCastException at the moment of reading if the
			// factory's result is not an EntityField2; the other getters share this behaviour.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserProfileTypeFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new UserProfileTypeFields.UprDeletedField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UprDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserProfileTypeFieldIndex.UprDeleted); }
		}
		/// <summary>Creates a new UserProfileTypeFields.UprDescriptionField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UprDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserProfileTypeFieldIndex.UprDescription); }
		}
		/// <summary>Creates a new UserProfileTypeFields.UprUpdatedByField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UprUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserProfileTypeFieldIndex.UprUpdatedBy); }
		}
		/// <summary>Creates a new UserProfileTypeFields.UprUpdatedOnField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UprUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserProfileTypeFieldIndex.UprUpdatedOn); }
		}
		/// <summary>Creates a new UserProfileTypeFields.UsrProfTypeField instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrProfType
		{
			// Adding a field means adding a getter like this one whose member must exist in
			// UserProfileTypeFieldIndex, or the class will not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserProfileTypeFieldIndex.UsrProfType); }
		}

	}
}
