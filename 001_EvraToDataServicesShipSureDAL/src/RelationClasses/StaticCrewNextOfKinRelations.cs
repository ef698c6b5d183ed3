namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a strongly typed static reference to an entityrelation. It's meant to be used in a partial class named 'EntityRelations' which is present in every namespace in the generated code.</summary>
	/// <remarks>this class is here for backwards compatibility reasons. (pre LLBLGen Pro v1.0). </remarks>
	internal static class StaticCrewNextOfKinRelations
	{
		/// <summary>
		/// Each field holds a single relation instance created once by the type initialiser. Each
		/// one reads a separate new CrewNextOfKinRelations instance, which costs little because the
		/// constructor is empty.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAllotmentEntityUsingCrwNokCrwIdStatic = new CrewNextOfKinRelations().CrewAllotmentEntityUsingCrwNokCrwId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactDetailEntityUsingNokIdStatic = new CrewNextOfKinRelations().CrewContactDetailEntityUsingNokId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressMasterEntityUsingAddIdStatic = new CrewNextOfKinRelations().AddressMasterEntityUsingAddId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingNokPhoneCodeStatic = new CrewNextOfKinRelations().CountryEntityUsingNokPhoneCode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRelationshipTypeEntityUsingRelIdStatic = new CrewNextOfKinRelations().CrewRelationshipTypeEntityUsingRelId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GenderEntityUsingNokGenderStatic = new CrewNextOfKinRelations().GenderEntityUsingNokGender;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatIdStatic = new CrewNextOfKinRelations().NationalityEntityUsingNatId;

		/// <summary>CTor</summary>
		static StaticCrewNextOfKinRelations()
		{
		}
	}
}
