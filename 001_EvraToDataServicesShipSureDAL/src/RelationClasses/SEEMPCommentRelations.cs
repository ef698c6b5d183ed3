using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SEEMPComment. 
	/// </summary>
	public class SEEMPCommentRelations
	{
		/// <summary>CTor</summary>
		public SEEMPCommentRelations()
		{
		}

		/// <summary>Gets all relations of the SEEMPCommentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A comment hangs off both a category and a plan header, so both parent joins appear
			// here.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.SEEMPCategoryEntityUsingScaId);
			toReturn.Add(this.SEEMPHeaderEntityUsingSphId);
	
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between SEEMPCommentEntity and SEEMPCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// SEEMPCategory.ScaId - SEEMPComment.ScaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPCategoryEntityUsingScaId
		{
			get
			{
				// Many comments share one category over ScaId; this is the reverse side of the
				// category's comments collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SEEMPCategory", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCommentFields.ScaId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCategoryEntity", false);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCommentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPCommentEntity and SEEMPHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// SEEMPHeader.SphId - SEEMPComment.SphId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPHeaderEntityUsingSphId
		{
			get
			{
				// Many comments share one plan header over SphId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SEEMPHeader", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SphId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCommentFields.SphId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", false);
               // True marks the comment as the foreign key side for the header join.
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCommentEntity", true);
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
	internal static class StaticSEEMPCommentRelations
	{
		/// <summary>
		/// These fields mirror the category's comments relation and the header's comments relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPCategoryEntityUsingScaIdStatic = new SEEMPCommentRelations().SEEMPCategoryEntityUsingScaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPHeaderEntityUsingSphIdStatic = new SEEMPCommentRelations().SEEMPHeaderEntityUsingSphId;


	}
}
