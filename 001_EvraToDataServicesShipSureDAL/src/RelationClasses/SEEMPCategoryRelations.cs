using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SEEMPCategory. 
	/// </summary>
	public class SEEMPCategoryRelations
	{
		/// <summary>CTor</summary>
		public SEEMPCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the SEEMPCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The first and last entries both join a category to itself over ScaId and
			// ScaParentId, once toward its children and once toward its parent.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// One parent category may own many child categories through ScaParentId.
			toReturn.Add(this.SEEMPCategoryEntityUsingScaParentId);
			toReturn.Add(this.SEEMPCommentEntityUsingScaId);
			toReturn.Add(this.SEEMPTargetEntityUsingScaId);
			toReturn.Add(this.SEEMPVesselCategoryEntityUsingScaId);
			// This is the child-to-parent side of the same self join; a root category, whose
			// ScaParentId has no match, yields no parent row.
			toReturn.Add(this.SEEMPCategoryEntityUsingScaIdScaParentId);
	
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between SEEMPCategoryEntity and SEEMPCategoryEntity over the 1:n relation they have, using the relation between the fields:
		/// SEEMPCategory.ScaId - SEEMPCategory.ScaParentId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPCategoryEntityUsingScaParentId
		{
			get
			{
				// The category is primary key side (true) and "SEEMPCategories" names the
				// collection of child categories.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SEEMPCategories", true);
				// Both fields come from the same table: ScaId on the parent row matches
				// ScaParentId on each child row.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaParentId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCategoryEntity", true);
               // Both inheritance lookups use the same entity name; only the flag differs,
               // separating the parent and child roles of the self join.
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCategoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPCategoryEntity and SEEMPCommentEntity over the 1:n relation they have, using the relation between the fields:
		/// SEEMPCategory.ScaId - SEEMPComment.ScaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPCommentEntityUsingScaId
		{
			get
			{
				// Each comment belongs to one category through ScaId, so deleting or rekeying a
				// category affects all its comments.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SEEMPComments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCommentFields.ScaId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCategoryEntity", true);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCommentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPCategoryEntity and SEEMPTargetEntity over the 1:n relation they have, using the relation between the fields:
		/// SEEMPCategory.ScaId - SEEMPTarget.ScaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPTargetEntityUsingScaId
		{
			get
			{
				// Targets are grouped under a category by ScaId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SEEMPTargets", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPTargetFields.ScaId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCategoryEntity", true);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPTargetEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPCategoryEntity and SEEMPVesselCategoryEntity over the 1:n relation they have, using the relation between the fields:
		/// SEEMPCategory.ScaId - SEEMPVesselCategory.ScaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPVesselCategoryEntityUsingScaId
		{
			get
			{
				// Vessel category rows point back to a category by ScaId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SEEMPVesselCategories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVesselCategoryFields.ScaId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCategoryEntity", true);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVesselCategoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPCategoryEntity and SEEMPCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// SEEMPCategory.ScaId - SEEMPCategory.ScaParentId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPCategoryEntityUsingScaIdScaParentId
		{
			get
			{
				// "SEEMPCategory" is the single parent navigator on a child category; false marks
				// this side as the foreign key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SEEMPCategory", false);
				// The field pair matches the one-to-many self relation; only the relation type and
				// side flags set the direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaParentId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCategoryEntity", false);
               // Here the foreign key side is the child category, so the flags are reversed from
               // the one-to-many self relation.
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCategoryEntity", true);
				return relation;
			}
		}
		
		#endregion
		
		/// <summary>Returns null, as there are no sub-type hierarchies defined in the project for this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			return null;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Returns null, as there are no super-type hierarchies defined in the project for this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetSuperTypeRelation
			return null;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
	

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSEEMPCategoryRelations
	{
		/// <summary>
		/// The parent-to-children and child-to-parent self relations are kept as two separate
		/// static instances.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPCategoryEntityUsingScaParentIdStatic = new SEEMPCategoryRelations().SEEMPCategoryEntityUsingScaParentId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPCommentEntityUsingScaIdStatic = new SEEMPCategoryRelations().SEEMPCommentEntityUsingScaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPTargetEntityUsingScaIdStatic = new SEEMPCategoryRelations().SEEMPTargetEntityUsingScaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPVesselCategoryEntityUsingScaIdStatic = new SEEMPCategoryRelations().SEEMPVesselCategoryEntityUsingScaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPCategoryEntityUsingScaIdScaParentIdStatic = new SEEMPCategoryRelations().SEEMPCategoryEntityUsingScaIdScaParentId;
	}
}
