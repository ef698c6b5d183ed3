/*
 * Stores the two m:1 relations of CrewFormFieldTemplateMappingRelations, on CffId and TmpId, as
 * static readonly references built once at first use, so every caller receives the same object
 * rather than a fresh one.
 */
using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;





namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Used to access the static instance of the relation collection via a singleton.</summary>

	internal static class StaticCrewFormFieldTemplateMappingRelations

	{

		internal static readonly IEntityRelation CrewContractFormFieldEntityUsingCffIdStatic = new CrewFormFieldTemplateMappingRelations().CrewContractFormFieldEntityUsingCffId;

		/// <summary>
		/// Shared, so any change made to it affects all callers.
		/// </summary>
		internal static readonly IEntityRelation CrewContractTemplateEntityUsingTmpIdStatic = new CrewFormFieldTemplateMappingRelations().CrewContractTemplateEntityUsingTmpId;



		/// <summary>CTor</summary>

		static StaticCrewFormFieldTemplateMappingRelations()

		{

		}

	}

}
