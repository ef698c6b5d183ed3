using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosPortEventAttributeData. </summary>
	public class PosPortEventAttributeDataRelations
	{ /// <summary>CTor</summary>
		public PosPortEventAttributeDataRelations()
		{
		}

		/// <summary>Gets all relations of the PosPortEventAttributeDataEntity as a list of EntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Order matters to callers that index the list: the PlkIdAttribute relation comes
			// first, then PlkIdRobtype.
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdAttribute);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdRobtype);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosPortEventAttributeDataEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosPortEventAttributeData.PlkIdAttribute</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdAttribute
		{
			get
			{
				// The alias "PosAttributeLookup" keeps this join apart from the PlkIdRobtype one,
				// which targets the same lookup entity under "PosAttributeLookup1"; reusing one
				// alias for both would make them collide in a single query.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PosPortEventAttributeDataFields.PlkIdAttribute);
				// The lookup side is fetched as its own type only (false), while the port-event
				// side passes true, so each side is resolved with different inheritance settings.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortEventAttributeDataEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosPortEventAttributeDataEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PosAttributeLookup.PlkId - PosPortEventAttributeData.PlkIdRobtype</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdRobtype
		{
			get
			{
				// The alias "PosAttributeLookup1" lets this relation sit alongside the
				// PlkIdAttribute one in the same query without a name clash.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup1", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PosPortEventAttributeDataFields.PlkIdRobtype);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortEventAttributeDataEntity", true);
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
	internal static class StaticPosPortEventAttributeDataRelations
	{
		/// <summary>
		/// Each static field is built once when the class is first used and then shared, unlike the
		/// instance properties, which return a new relation object on every get.
		/// </summary>
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdAttributeStatic = new PosPortEventAttributeDataRelations().PosAttributeLookupEntityUsingPlkIdAttribute;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdRobtypeStatic = new PosPortEventAttributeDataRelations().PosAttributeLookupEntityUsingPlkIdRobtype;

		/// <summary>CTor</summary>
		static StaticPosPortEventAttributeDataRelations()
		{
		}
	}
}
