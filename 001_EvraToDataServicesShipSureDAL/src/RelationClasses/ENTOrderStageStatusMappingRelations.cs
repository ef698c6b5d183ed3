///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.XPath;
using System.Xml.Schema;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderStageStatusMapping. </summary>
	public class ENTOrderStageStatusMappingRelations
	{
		/// <summary>CTor</summary>
		public ENTOrderStageStatusMappingRelations()
		{
		}

		/// <summary>Gets all relations of the ENTOrderStageStatusMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { ENTOrderStageEntityUsingEosId}; }

		/// <summary>Returns a new IEntityRelation object, between ENTOrderStageStatusMappingEntity and ENTOrderStageEntity over the m:1 relation they have, using the relation between the fields: ENTOrderStageStatusMapping.EosId - ENTOrderStage.EosId</summary>
		public virtual IEntityRelation ENTOrderStageEntityUsingEosId
		{
			get
			{
				// Each read builds a new relation object, so callers that need a shared instance
				// use the static copy below. The name "ENTOrderStage" is the field on the mapping
				// entity that holds the related stage. The false flag means this end is the
				// foreign-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTOrderStage", false);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would make the join compare the wrong columns.
				relation.AddEntityFieldPair(HelperClasses.ENTOrderStageFields.EosId, HelperClasses.ENTOrderStageStatusMappingFields.EosId);
				// The PK-side lookup must name the stage entity and the FK-side lookup below must
				// name the mapping entity. Both names have to match the entity names exactly, or
				// the lookup will not find them.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderStageEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderStageStatusMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object belonging to the type BaseClass and to the sub type entity with the field name subTypeEntityName. If this relation is not defined in this factory or sub types are not supported, an empty relation is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation is requested.</param>
		/// <returns>Relation object if found, otherwise an empty relation.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, not an empty relation, so callers must check for null.
			return null;
		}
		
		/// <summary>Returns the relation object belonging to the super type entity where entities have a parent->child setup.</summary>
		/// <returns>Relation object for these entity families which have subtypes.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, so callers must not assume a super type exists.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTOrderStageStatusMappingRelations
	{
		/// <summary>
		/// Built once when the class is first used and then shared. Callers must treat it as
		/// read-only, because any change would reach every sync that uses it.
		/// </summary>
		internal static readonly IEntityRelation ENTOrderStageEntityUsingEosIdStatic = new ENTOrderStageStatusMappingRelations().ENTOrderStageEntityUsingEosId;

		/// <summary>CTor</summary>
		static StaticENTOrderStageStatusMappingRelations()
		{
		}
	}
}
