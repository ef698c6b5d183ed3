using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>
    /// Implements the relations factory for the entity: CrewApprovalMemo. 
    /// </summary>
    public class CrewApprovalMemoRelations
    {
        /// <summary>Returns all IEntityRelation objects, which relate entity CrewApprovalMemoEntity to all other entities in the SD.LLBLGen.Pro.ORMSupportClasses.ORM code generation project.</summary>
        /// <returns>A list with all relations the entity has with other entities</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // All three relations are many-to-one, so this memo entity holds every foreign key.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.CrewAssignmentStatusEntityUsingCsaId);
            toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
            toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
            return toReturn;
        }
 

        /// <summary>Returns a new IEntityRelation object, between CrewApprovalMemoEntity and CrewAssignmentStatusEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewAssignmentStatus.CsaId - CrewApprovalMemo.CsaId
        /// </summary>
        public virtual IEntityRelation CrewAssignmentStatusEntityUsingCsaId
        {
            get
            {
                // The navigator name is used exactly as written here; changing it breaks the match
                // with the property the entity exposes.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAssignmentStatu", false);
                relation.AddEntityFieldPair(CrewAssignmentStatusFields.CsaId, CrewApprovalMemoFields.CsaId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewApprovalMemoEntity", true);
				return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object, between CrewApprovalMemoEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewPersonalDetail.CrwId - CrewApprovalMemo.CrwId
        /// </summary>
        public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
                // CrwId links the memo to one crew member's personal record.
                relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewApprovalMemoFields.CrwId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewApprovalMemoEntity", true);
				return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object, between CrewApprovalMemoEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewServiceDetail.SetId - CrewApprovalMemo.SetId
        /// </summary>
        public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
                // SetId links the memo to one service record, while a service record can have many
                // memos.
                relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewApprovalMemoFields.SetId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewApprovalMemoEntity", true);
				return relation;
            }
        }
        
        
        /// <summary>Returns an IEntityRelation instance which represents the subTypeEntityName subtype</summary>
		/// <remarks>Empty if the entity doesn't have subtypes</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, since this entity has no subtypes.
			return null;
		}
		/// <summary>Returns an IEntityRelation instance which represents the supertype</summary>
		/// <remarks>Empty if the entity doesn't have a super-type</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewApprovalMemoRelations
	{
		/// <summary>
		/// The three shared copies are kept separate from the instances returned by the factory
		/// properties.
		/// </summary>
		internal static readonly IEntityRelation CrewAssignmentStatusEntityUsingCsaIdStatic = new CrewApprovalMemoRelations().CrewAssignmentStatusEntityUsingCsaId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewApprovalMemoRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewApprovalMemoRelations().CrewServiceDetailEntityUsingSetId;

		/// <summary>CTor</summary>
		static StaticCrewApprovalMemoRelations()
		{
		}
	}
}
