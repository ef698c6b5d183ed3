using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbLogBookSetup. </summary>
	public partial class ElbLogBookSetupRelations
	{
		/// <summary>CTor</summary>
		public ElbLogBookSetupRelations()
		{
		}
	
		/// <summary>Gets all relations of the ElbLogBookSetupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or null if this entity doesn't have relations</returns>
        public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list includes both directions of the self-reference on ElbLogBookSetup: the
			// children collection and the parent relation.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ElbLogBookSetupEntityUsingPelsId);
			relations.Add(this.ElbQuestionParameterMappingEntityUsingElsId);
			relations.Add(this.ElbVesselLogBookSetupEntityUsingElsId);
			relations.Add(this.ElbLogBookSetupEntityUsingElsIdPelsId);
			relations.Add(this.VesselTypeGroupEntityUsingVtgId);
			return relations;
		}
		
		/// <summary>Returns an IEntityRelation object which represents a one-on-many relation between Entity ElbLogBookSetupEntity and Entity ElbLogBookSetupEntity over the 1:n relation they have, using the relation between the fields: ElbLogBookSetup.ElsId - ElbLogBookSetup.PelsId</summary>
		public virtual IEntityRelation ElbLogBookSetupEntityUsingPelsId	
		{
			get	
			{
				// This is a self-referencing one-to-many relation. ElsId is the parent key and
				// PelsId is the child's pointer to its parent, and it fills the "ElbLogBookSetups"
				// collection of child setups.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbLogBookSetups", true);
				relation.AddEntityFieldPair(ElbLogBookSetupFields.ElsId, ElbLogBookSetupFields.PelsId);

				// Both sides are ElbLogBookSetupEntity, so the true and false booleans alone mark
				// which side owns the relation; they must stay the reverse of those in
				// ElbLogBookSetupEntityUsingElsIdPelsId.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookSetupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookSetupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a one-on-many relation between Entity ElbLogBookSetupEntity and Entity ElbQuestionParameterMappingEntity over the 1:n relation they have, using the relation between the fields: ElbLogBookSetup.ElsId - ElbQuestionParameterMapping.ElsId</summary>
		public virtual IEntityRelation ElbQuestionParameterMappingEntityUsingElsId	
		{
			get	
			{
				// Each question-parameter mapping row carries the ElsId of its setup.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbQuestionParameterMappings", true);
				relation.AddEntityFieldPair(ElbLogBookSetupFields.ElsId, ElbQuestionParameterMappingFields.ElsId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookSetupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbQuestionParameterMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a one-on-many relation between Entity ElbLogBookSetupEntity and Entity ElbVesselLogBookSetupEntity over the 1:n relation they have, using the relation between the fields: ElbLogBookSetup.ElsId - ElbVesselLogBookSetup.ElsId</summary>
		public virtual IEntityRelation ElbVesselLogBookSetupEntityUsingElsId	
		{
			get	
			{
				// Vessel-level setup rows reference the shared setup through ElsId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbVesselLogBookSetups", true);
				relation.AddEntityFieldPair(ElbLogBookSetupFields.ElsId, ElbVesselLogBookSetupFields.ElsId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookSetupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselLogBookSetupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a many-to-one relation between Entity ElbLogBookSetupEntity and Entity ElbLogBookSetupEntity over the m:1 relation they have, using the relation between the fields: ElbLogBookSetup.ElsId - ElbLogBookSetup.PelsId</summary>
		public virtual IEntityRelation ElbLogBookSetupEntityUsingElsIdPelsId	
		{
			get	
			{
				// This is the parent side of the self-reference, using the same ElsId–PelsId pair
				// as the child collection relation; the type is ManyToOne, the flag is false and
				// the name is the singular "ElbLogBookSetup".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbLogBookSetup", false);
				// The field pair is identical to the one in ElbLogBookSetupEntityUsingPelsId; only
				// the relation type, flag, name and inheritance booleans tell the two directions
				// apart.
				relation.AddEntityFieldPair(ElbLogBookSetupFields.ElsId, ElbLogBookSetupFields.PelsId);

				// False on the primary key side and true on the foreign key side, the opposite of
				// the one-to-many form of this self-relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookSetupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookSetupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a many-to-one relation between Entity ElbLogBookSetupEntity and Entity VesselTypeGroupEntity over the m:1 relation they have, using the relation between the fields: VesselTypeGroup.VtgId - ElbLogBookSetup.VtgId</summary>
		public virtual IEntityRelation VesselTypeGroupEntityUsingVtgId	
		{
			get	
			{
				// Each setup points to one vessel type group through VtgId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTypeGroup", false);
				relation.AddEntityFieldPair(VesselTypeGroupFields.VtgId, ElbLogBookSetupFields.VtgId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookSetupEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns the relation object which is present in a subtype of this entity (or this entity itself) indicated with the passed subTypeEntityName. Is recursive, so if in a subtype is searched for another subtype, that subtype's subtypes are searched as well. Returns nothing if subTypeEntityName isn't found as a (sub)type of this entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type.</param>
		/// <returns>IEntityRelation of the relation which points to the subtype passed, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because there is no subtype hierarchy.
			return null;
		}

		/// <summary>Returns the relation from a super type entity this entity exposes, or nothing if this entity doesn't have a super type.</summary>
		/// <returns>IEntityRelation of the relation which points to a SuperType or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because there is no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbLogBookSetupRelations
	{
		/// <summary>
		/// Both self-relation directions are cached separately because they are distinct relation
		/// objects, even though they share one field pair.
		/// </summary>
		internal static readonly IEntityRelation ElbLogBookSetupEntityUsingPelsIdStatic = new ElbLogBookSetupRelations().ElbLogBookSetupEntityUsingPelsId;
		internal static readonly IEntityRelation ElbQuestionParameterMappingEntityUsingElsIdStatic = new ElbLogBookSetupRelations().ElbQuestionParameterMappingEntityUsingElsId;
		internal static readonly IEntityRelation ElbVesselLogBookSetupEntityUsingElsIdStatic = new ElbLogBookSetupRelations().ElbVesselLogBookSetupEntityUsingElsId;
		internal static readonly IEntityRelation ElbLogBookSetupEntityUsingElsIdPelsIdStatic = new ElbLogBookSetupRelations().ElbLogBookSetupEntityUsingElsIdPelsId;
		internal static readonly IEntityRelation VesselTypeGroupEntityUsingVtgIdStatic = new ElbLogBookSetupRelations().VesselTypeGroupEntityUsingVtgId;

		/// <summary>CTor</summary>
		static StaticElbLogBookSetupRelations()
		{
		}
	}
}
