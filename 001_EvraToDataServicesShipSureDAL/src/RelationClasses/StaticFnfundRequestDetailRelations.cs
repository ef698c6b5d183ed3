namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnfundRequestDetailRelations
	{
		/// <summary>
		/// Each static field is built once from a fresh FnfundRequestDetailRelations instance, so
		/// every caller shares the same relation object rather than getting the new one each
		/// property read creates.
		/// </summary>
		internal static readonly IEntityRelation FnfundReqFltVesMappingEntityUsingFrdIdStatic = new FnfundRequestDetailRelations().FnfundReqFltVesMappingEntityUsingFrdId;
		internal static readonly IEntityRelation FnfundReqMemoEntityUsingFrdIdStatic = new FnfundRequestDetailRelations().FnfundReqMemoEntityUsingFrdId;
		/// <summary>
		/// The property used here must exist on FnfundRequestDetailRelations, or this static class
		/// fails to initialise.
		/// </summary>
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlIdStatic = new FnfundRequestDetailRelations().FNAttributeLookupEntityUsingFnlId;

		/// <summary>CTor</summary>
		static StaticFnfundRequestDetailRelations()
		{
		}
	}
}
