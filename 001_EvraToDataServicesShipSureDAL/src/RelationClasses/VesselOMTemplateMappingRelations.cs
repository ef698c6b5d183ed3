using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	#region Class StaticVesselOMTemplateMappingRelations
	/// <summary>
	/// Used by the EntityQuery instances to obtain IEntityRelation implementation objects quickly (for the static Relations getters)
	/// </summary>
	internal static class StaticVesselOMTemplateMappingRelations
	{
		/// <summary>Static ctor</summary>
		static StaticVesselOMTemplateMappingRelations()
		{
			// Only one relation is cached, the m:1 relation to Vessel.
			VesselEntityUsingVesIdStatic = new VesselOMTemplateMappingRelations().VesselEntityUsingVesId;
		}
		
		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Vessel' and 'VesselOMTemplateMapping'</summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;
	}
	#endregion
	
	/// <summary>
	/// RelationFactory for the relations for the 'VesselOMTemplateMapping' table.
	/// </summary>
	public class VesselOMTemplateMappingRelations
	{
		/// <summary>Returns all IEntityRelation objects, for relations of the 'VesselOMTemplateMapping' table</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only relation listed is the one to Vessel.
			toReturn.Add(VesselEntityUsingVesId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> Returns a new IEntityRelation object, between VesselOMTemplateMappingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VesselOMTemplateMapping.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// In this m:1 relation the mapping row holds VesId, so false is passed because it
				// is not the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the primary key side and is passed first, with the mapping's
				// VesId as the foreign key second.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOMTemplateMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOMTemplateMappingEntity", true);
				return relation;

			}
		}
		#endregion

		/// <summary>Gets the related IEntityRelation object, to the sub-type entity with name subTypeEntityName. Will return null if the name is unknown</summary>
		/// <param name="subTypeEntityName">Name of the SubTypeEntity to retrieve the relation for</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the result is always null.
			return null;
		}
	
		/// <summary>Gets the related supertype IEntityRelation object. Will return null if this relation has no supertype relation defined.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
