namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWLanguageTypesRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAddressEntityUsingLanIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWPersonalDetailsForeignEntityUsingLanIdStatic;

		/// <summary>CLR Explicit static constructor for static relations class</summary>
		static StaticCRWLanguageTypesRelations()
		{
			// A fresh instance is created per field, so the two cached relations are independent
			// objects.
			CrewAddressEntityUsingLanIdStatic = new CRWLanguageTypesRelations().CrewAddressEntityUsingLanId;
			CRWPersonalDetailsForeignEntityUsingLanIdStatic = new CRWLanguageTypesRelations().CRWPersonalDetailsForeignEntityUsingLanId;
		}
	}
}
