///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 10/02/2025 09:11:08
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
// Templates version: 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMWorkOrderParameterMapping. </summary>
	public class PPMWorkOrderParameterMappingRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PPMWorkOrderParameterMappingRelations"/> class</summary>
		public PPMWorkOrderParameterMappingRelations()
		{
		}

		#endregion

		/// <summary>Returns all relations of the entity as a collection</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The lookup relation is added before the work order relation, so keep this order if
			// anything reads the list by position.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaAttributeLookupEntityUsingJslId);
			toReturn.Add(this.WorkOrderEntityUsingPwoId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderParameterMappingEntity and JsaAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMWorkOrderParameterMapping.JslId - JsaAttributeLookup.JslId
		/// </summary>
		public virtual IEntityRelation JsaAttributeLookupEntityUsingJslId
		{
			// Each get builds a new relation object, so changes a caller makes stay local to that
			// caller.
			get
			{
				// The final false marks the mapping as the foreign key side of a many to one link;
				// "JsaAttributeLookup" is the single-entity navigator name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaAttributeLookup", false);

				// Although this property belongs to the mapping, the lookup key is given first
				// because the primary key field always comes first in the pair.
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, PPMWorkOrderParameterMappingFields.JslId);
				// The flags follow the sides: false for the lookup on the primary key side, true
				// for the mapping on the foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderParameterMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderParameterMappingEntity and WorkOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMWorkOrderParameterMapping.PwoId - WorkOrder.PwoId
		/// </summary>
		public virtual IEntityRelation WorkOrderEntityUsingPwoId
		{
			get
			{
				// Same shape as the lookup relation: the mapping holds the foreign key, and
				// "WorkOrder" names the navigator to the one related work order.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrder", false);

				// WorkOrderFields.PwoId is listed first because it is the primary key side; PwoId
				// on the mapping is the foreign key.
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, PPMWorkOrderParameterMappingFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderParameterMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the Relation object which links 2 entities in an inheritance hierarchy using the relation specified. </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy here, so this always returns null.
			return null;
		}
		/// <summary>Gets a relation object which represents a relation to this entity's supertype entity. </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMWorkOrderParameterMappingRelations
	{
		/// <summary>
		/// Both shared instances are built once when the class is first used and are reused for
		/// syncing, so they must not be changed in place.
		/// </summary>
		internal static readonly IEntityRelation JsaAttributeLookupEntityUsingJslIdStatic = new PPMWorkOrderParameterMappingRelations().JsaAttributeLookupEntityUsingJslId;
		internal static readonly IEntityRelation WorkOrderEntityUsingPwoIdStatic = new PPMWorkOrderParameterMappingRelations().WorkOrderEntityUsingPwoId;

	}
}
