using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosPortEventAttributeMapping. </summary>
	public class PosPortEventAttributeMappingRelations
	{ /// <summary>CTor</summary>
		public PosPortEventAttributeMappingRelations()
		{
		}

		/// <summary>Gets all relations of the PosPortEventAttributeMappingEntity as a list of EntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Order matters to callers that index the list: the PlkIdAttributes relation comes
			// first, then PlkIdEventType.
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdAttributes);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdEventType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosPortEventAttributeMappingEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosPortEventAttributeMapping.PlkIdAttributes</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdAttributes
		{
			get
			{
				// Both relations join to the same lookup entity, so each needs its own alias; this
				// one uses "PosAttributeLookup" and the PlkIdEventType relation uses
				// "PosAttributeLookup1".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PosPortEventAttributeMappingFields.PlkIdAttributes);
				// The lookup side passes false and the mapping side true, so the two ends are
				// resolved with different inheritance settings.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortEventAttributeMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosPortEventAttributeMappingEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosPortEventAttributeMapping.PlkIdEventType</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdEventType
		{
			get
			{
				// The alias "PosAttributeLookup1" separates this join on PlkIdEventType from the
				// PlkIdAttributes join, which targets the same lookup table.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup1", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PosPortEventAttributeMappingFields.PlkIdEventType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortEventAttributeMappingEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the IEntityRelation object which represents the relation with the sub type with the name specified.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Gets the IEntityRelation object which represents the relation with the super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosPortEventAttributeMappingRelations
	{
		/// <summary>
		/// Each static field is created once on first use of the class and then shared; the
		/// instance getters, by contrast, build a new relation on every call.
		/// </summary>
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdAttributesStatic = new PosPortEventAttributeMappingRelations().PosAttributeLookupEntityUsingPlkIdAttributes;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdEventTypeStatic = new PosPortEventAttributeMappingRelations().PosAttributeLookupEntityUsingPlkIdEventType;

		/// <summary>CTor</summary>
		static StaticPosPortEventAttributeMappingRelations()
		{
		}
	}
}
