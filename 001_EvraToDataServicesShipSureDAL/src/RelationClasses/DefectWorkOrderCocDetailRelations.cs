using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefectWorkOrderCocDetail. </summary>
	public class DefectWorkOrderCocDetailRelations
	{
		/// <summary>CTor</summary>
		public DefectWorkOrderCocDetailRelations()
		{
		}

		/// <summary>Gets all relations of the DefectWorkOrderCocDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Two separate relations target DefectAttributeLookup through different FK fields.
			// Both must be listed so that each one can be loaded or saved on its own.
			relations.Add(this.DefectAttributeLookupEntityUsingDalIdCocStatus);
			relations.Add(this.DefectAttributeLookupEntityUsingDalIdFlagStatus);
			relations.Add(this.DefectWorkOrderEntityUsingDwoId);

			return relations;
		}

		/// <summary>Returns the relation object to the DefectAttributeLookup entity through the relation(s)
		/// which go from this entity directly to DefectAttributeLookup. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdCocStatus
		{
			get 
			{
				// "DefectAttributeLookup" is the name for the DalIdCocStatus link. It must stay
				// distinct from "DefectAttributeLookup_" below so the two links to the same target
				// do not collide.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DefectAttributeLookup", false);
				// The PK side is DefectAttributeLookup.DalId and the FK side is DalIdCocStatus.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderCocDetailFields.DalIdCocStatus);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderCocDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object to the DefectAttributeLookup entity through the relation(s)
		/// which go from this entity directly to DefectAttributeLookup_. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdFlagStatus
		{
			get 
			{
				// The trailing underscore keeps this name apart from the CocStatus link's name.
				// Both links share a target type, so the names must differ.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DefectAttributeLookup_", false);
				// This relation uses the same PK field DalId as the CocStatus link, but joins on
				// DalIdFlagStatus. A single lookup row can therefore be matched by either link.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAttributeLookupFields.DalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderCocDetailFields.DalIdFlagStatus);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				// This entity is the FK side in all three relations, so true is passed each time.
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderCocDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object to the DefectWorkOrder entity through the relation(s)
		/// which go from this entity directly to DefectWorkOrder. This relation is an n:1 relation.</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get 
			{
				// The link to the owning work order is n:1 like the two lookup links, so false is
				// passed here too.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "DefectWorkOrder", false);
				// DefectWorkOrder.DwoId is the PK side and the DwoId of this entity is the FK.
				toReturn.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.DwoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderCocDetailFields.DwoId);
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderCocDetailEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object which relates a subtype entity to this entity (the super type of the type hierarchy)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity in the following format: [Namespace].[Entityname] e.g. 'DatabaseGeneric.SubTypeEntity'</param>
		/// <returns>IEntityRelation instance if subTypeEntityName points to a valid subtype which has this entity as its super, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype is mapped, so null is returned for any name.
			return null;
		}

		/// <summary>Returns the relation object which relates a supertype entity to this entity (the subtype in the type hierarchy)</summary>
		/// <returns>IEntityRelation instance if it points to a supertype for this entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectWorkOrderCocDetailRelations
	{
		/// <summary>
		/// The three shared instances match the three getters one for one. Each is built once from
		/// its own factory instance.
		/// </summary>
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdCocStatusStatic = new DefectWorkOrderCocDetailRelations().DefectAttributeLookupEntityUsingDalIdCocStatus;
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdFlagStatusStatic = new DefectWorkOrderCocDetailRelations().DefectAttributeLookupEntityUsingDalIdFlagStatus;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new DefectWorkOrderCocDetailRelations().DefectWorkOrderEntityUsingDwoId;
	}
}
