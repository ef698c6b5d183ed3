using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	#region Class StaticVesselOfficeTypeRelations
	/// <summary>
	/// Used by the EntityQuery instances to obtain IEntityRelation implementation objects quickly (for the static Relations getters)
	/// </summary>
	internal static class StaticVesselOfficeTypeRelations
	{
		/// <summary>Static ctor</summary>
		static StaticVesselOfficeTypeRelations()
		{
			// Only one relation is cached, the 1:n relation to VesselOfficeService.
			VesselOfficeServiceEntityUsingVotIdStatic = new VesselOfficeTypeRelations().VesselOfficeServiceEntityUsingVotId;
		}
		
		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VesselOfficeService' and 'VesselOfficeType'</summary>
		internal static readonly IEntityRelation VesselOfficeServiceEntityUsingVotIdStatic;
	}
	#endregion
	
	/// <summary>
	/// RelationFactory for the relations for the 'VesselOfficeType' table.
	/// </summary>
	public class VesselOfficeTypeRelations
	{
		/// <summary>Returns all IEntityRelation objects, for relations of the 'VesselOfficeType' table</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(VesselOfficeServiceEntityUsingVotId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> Returns a new IEntityRelation object, between VesselOfficeTypeEntity and VesselOfficeServiceEntity over the 1:n relation they have, using the relation between the fields: VesselOfficeType.VotId - VesselOfficeService.VotId</summary>
		public virtual IEntityRelation VesselOfficeServiceEntityUsingVotId
		{
			get
			{
				// True marks VesselOfficeType as the primary key side of the join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselOfficeServices", true);
				// This is the inverse of
				// VesselOfficeServiceRelations.VesselOfficeTypeEntityUsingVotId, using the same
				// field pair in the same order, primary key first.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOfficeTypeFields.VotId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOfficeServiceFields.VotId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOfficeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOfficeServiceEntity", false);
				return relation;

			}
		}
		#endregion

		/// <summary>Gets the related IEntityRelation object, to the sub-type entity with name subTypeEntityName. Will return null if the name is unknown</summary>
		/// <param name="subTypeEntityName">Name of the SubTypeEntity to retrieve the relation for</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the method always returns null.
			return null;
		}
	
		/// <summary>Gets the related supertype IEntityRelation object. Will return null if this relation has no supertype relation defined.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
