using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Field aliases for the fields available in the CMPRelationType entity. </summary>
	public class CMPRelationTypeFields
	{
		/// <summary>Gets a EntityField2 instance which represents the entityfield CMPRelationType.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CMPRelationTypeFieldIndex.Rowguid);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CMPRelationType.RtyId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CMPRelationTypeFieldIndex.RtyId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CMPRelationType.RtyName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtyName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CMPRelationTypeFieldIndex.RtyName);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CMPRelationType.RtyUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtyUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CMPRelationTypeFieldIndex.RtyUpdatedBy);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield CMPRelationType.RtyUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RtyUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CMPRelationTypeFieldIndex.RtyUpdatedOn);}}
	}
}
