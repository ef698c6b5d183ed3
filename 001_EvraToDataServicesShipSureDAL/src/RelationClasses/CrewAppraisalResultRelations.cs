using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>
    /// Implements the relations factory for the entity: CrewAppraisalResult. 
    /// </summary>
    public class CrewAppraisalResultRelations
    {
        /// <summary>Returns all IEntityRelation objects, which relate entity CrewAppraisalResultEntity to all other entities in the SD.LLBLGen.Pro.ORMSupportClasses.ORM code generation project.</summary>
        /// <returns>A list with all relations the entity has with other entities</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The list is built fresh on each call, so callers may change it without touching
            // other callers; its order follows the properties below.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.CrewAppraisalEntityUsingAppId);
            toReturn.Add(this.CrewAppraisalQuestionEntityUsingApqId);
            toReturn.Add(this.CrewAppraisalTemplateEntityUsingAtpId);
            return toReturn;
        }
 

        /// <summary>Returns a new IEntityRelation object, between CrewAppraisalResultEntity and CrewAppraisalEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewAppraisal.AppId - CrewAppraisalResult.AppId
        /// </summary>
        public virtual IEntityRelation CrewAppraisalEntityUsingAppId
        {
            get
            {
                // The string is the navigator name on this entity that holds the single related
                // appraisal, and false marks this side as not the primary key side.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisal", false);
                // The primary key field of the related entity comes first and the foreign key
                // field on this entity second; swapping them reverses the join.
                relation.AddEntityFieldPair(CrewAppraisalFields.AppId, CrewAppraisalResultFields.AppId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				// True here marks this entity as the foreign key side, matching the false flag
				// given to the related entity on the line before.
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalResultEntity", true);
				return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object, between CrewAppraisalResultEntity and CrewAppraisalQuestionEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewAppraisalQuestion.ApqId - CrewAppraisalResult.ApqId
        /// </summary>
        public virtual IEntityRelation CrewAppraisalQuestionEntityUsingApqId
        {
            get
            {
                // Each get builds a new relation object, so changes made to one instance never
                // reach the shared static copies.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalQuestion", false);
                // ApqId on this entity must hold a question key for the join to find a row.
                relation.AddEntityFieldPair(CrewAppraisalQuestionFields.ApqId, CrewAppraisalResultFields.ApqId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalResultEntity", true);
				return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object, between CrewAppraisalResultEntity and CrewAppraisalTemplateEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewAppraisalTemplate.AtpId - CrewAppraisalResult.AtpId
        /// </summary>
        public virtual IEntityRelation CrewAppraisalTemplateEntityUsingAtpId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalTemplate", false);
                // AtpId on this entity links to a template; the template side declares the
                // matching one-to-many relation.
                relation.AddEntityFieldPair(CrewAppraisalTemplateFields.AtpId, CrewAppraisalResultFields.AtpId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalResultEntity", true);
				return relation;
            }
        }
        
        
        /// <summary>Returns an IEntityRelation instance which represents the subTypeEntityName subtype</summary>
		/// <remarks>Empty if the entity doesn't have subtypes</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype exists, so this always returns null and callers must handle null.
			return null;
		}
		/// <summary>Returns an IEntityRelation instance which represents the supertype</summary>
		/// <remarks>Empty if the entity doesn't have a super-type</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this always returns null.
			return null;
		}

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalResultRelations
	{
		/// <summary>
		/// Each static field takes a fresh factory instance and keeps that relation object for the
		/// life of the process, so it must never be changed.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalEntityUsingAppIdStatic = new CrewAppraisalResultRelations().CrewAppraisalEntityUsingAppId;
		internal static readonly IEntityRelation CrewAppraisalQuestionEntityUsingApqIdStatic = new CrewAppraisalResultRelations().CrewAppraisalQuestionEntityUsingApqId;
		internal static readonly IEntityRelation CrewAppraisalTemplateEntityUsingAtpIdStatic = new CrewAppraisalResultRelations().CrewAppraisalTemplateEntityUsingAtpId;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalResultRelations()
		{
		}
	}
}
