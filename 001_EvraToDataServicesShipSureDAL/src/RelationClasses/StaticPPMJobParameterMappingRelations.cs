/*
 * Caches one instance of each of the two many-to-one relations built by
 * PPMJobParameterMappingRelations, so callers reuse a single object instead of having the property
 * getter allocate a new EntityRelation each time.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Provides static, reusable <see cref="IEntityRelation"/> instances of the PPMJobParameterMapping relations.</summary>
	internal static class StaticPPMJobParameterMappingRelations
	{
		internal static readonly IEntityRelation JsaAttributeLookupEntityUsingJslIdStatic = new PPMJobParameterMappingRelations().JsaAttributeLookupEntityUsingJslId;
		internal static readonly IEntityRelation PpmjobEntityUsingPjbIdStatic = new PPMJobParameterMappingRelations().PpmjobEntityUsingPjbId;

		/// <summary>CTor</summary>
		static StaticPPMJobParameterMappingRelations()
		{
		}
	}
}
