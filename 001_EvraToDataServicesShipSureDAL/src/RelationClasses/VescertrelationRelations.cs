using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

///<summary>
/// Implements the relations factory for the entity: Vescertrelation. 
///</summary>
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vescertrelation. </summary>
	public class VescertrelationRelations
	{
		/// <summary>CTor</summary>
		public VescertrelationRelations()
		{
		}

		/// <summary>Gets all relations of the VescertrelationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt from the properties on every call, and each property returns a
			// fresh relation object, so callers may change the returned list or its entries
			// without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both relations point at VescertmasterEntity, so one certificate can be both the
			// child in one row and the parent in another; they differ only in which foreign key
			// field is paired with CrtId.
			toReturn.Add(this.VescertmasterEntityUsingChildCrtId);
			toReturn.Add(this.VescertmasterEntityUsingParentCrtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VescertrelationEntity and VescertmasterEntity over the m:1 relation they have, using the relation between the fields:
		/// Vescertrelation.ChildCrtId - VescertmasterEntity.CrtId
		/// </summary>
		public virtual IEntityRelation VescertmasterEntityUsingChildCrtId
		{
			get
			{
				// The name "MasterCertificate" is the navigator on the relation entity that this
				// relation fills; the final false marks this side as not holding the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MasterCertificate", false);
				// The primary key field goes first and the foreign key field second, as in every
				// m:1 pair here; swapping them would invert the join direction.
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, VescertrelationFields.ChildCrtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", false);
				// The true argument is passed for the entity this factory describes and false for
				// the related one, in every relation in these files.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertrelationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertrelationEntity and VescertmasterEntity over the m:1 relation they have, using the relation between the fields:
		/// Vescertrelation.ParentCrtId - VescertmasterEntity.CrtId
		/// </summary>
		public virtual IEntityRelation VescertmasterEntityUsingParentCrtId
		{
			get
			{
				// This relation has its own navigator name, so a parent and a child certificate
				// loaded through the same row land in separate properties.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ParentCertMaster", false);
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, VescertrelationFields.ParentCrtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertrelationEntity", true);
				return relation;
			}
		}


		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVescertrelationRelations
	{
		/// <summary>
		/// Each static field is built once from a throwaway factory instance and then shared, so
		/// its field pairs must not be changed by code that reads it.
		/// </summary>
		internal static readonly IEntityRelation VescertmasterEntityUsingChildCrtIdStatic = new VescertrelationRelations().VescertmasterEntityUsingChildCrtId;
		internal static readonly IEntityRelation VescertmasterEntityUsingParentCrtIdStatic = new VescertrelationRelations().VescertmasterEntityUsingParentCrtId;

		/// <summary>CTor</summary>
		static StaticVescertrelationRelations()
		{
		}
	}
}
