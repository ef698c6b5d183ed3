using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>
    /// Implements the relations factory for the entity: CrewAppraisalTemplate. 
    /// </summary>
    public class CrewAppraisalTemplateRelations
    {
        /// <summary>Returns all IEntityRelation objects, which relate entity CrewAppraisalTemplateEntity to all other entities in the SD.LLBLGen.Pro.ORMSupportClasses.ORM code generation project.</summary>
        /// <returns>A list with all relations the entity has with other entities</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // Two collection relations are listed before two single-entity relations, in the same
            // order as the properties below.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.CrewAppraisalEntityUsingAtpId);
            toReturn.Add(this.CrewAppraisalResultEntityUsingAtpId);
            toReturn.Add(this.CrewAppraisalTypeEntityUsingAtyId);
            toReturn.Add(this.CrewRankEntityUsingRnkId);
            return toReturn;
        }
 

        /// <summary>Returns a new IEntityRelation object, between CrewAppraisalTemplateEntity and CrewAppraisalEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewAppraisalTemplate.AtpId - CrewAppraisal.AtpId
        /// </summary>
        public virtual IEntityRelation CrewAppraisalEntityUsingAtpId
        {
            get
            {
                // Templates own many appraisals through AtpId; true marks this entity as the
                // primary key side.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisals", true);
                relation.AddEntityFieldPair(CrewAppraisalTemplateFields.AtpId, CrewAppraisalFields.AtpId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object, between CrewAppraisalTemplateEntity and CrewAppraisalResultEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewAppraisalTemplate.AtpId - CrewAppraisalResult.AtpId
        /// </summary>
        public virtual IEntityRelation CrewAppraisalResultEntityUsingAtpId
        {
            get
            {
                // Appraisal results also carry AtpId, so a template reaches results directly as
                // well as through its appraisals.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalResults", true);
                relation.AddEntityFieldPair(CrewAppraisalTemplateFields.AtpId, CrewAppraisalResultFields.AtpId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalResultEntity", false);
				return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object, between CrewAppraisalTemplateEntity and CrewAppraisalTypeEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewAppraisalType.AtyId - CrewAppraisalTemplate.AtyId
        /// </summary>
        public virtual IEntityRelation CrewAppraisalTypeEntityUsingAtyId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalType", false);
                // The template holds the foreign key AtyId, so each template belongs to one
                // appraisal type.
                relation.AddEntityFieldPair(CrewAppraisalTypeFields.AtyId, CrewAppraisalTemplateFields.AtyId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalTemplateEntity", true);
				return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object, between CrewAppraisalTemplateEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewRank.RnkId - CrewAppraisalTemplate.RnkId
        /// </summary>
        public virtual IEntityRelation CrewRankEntityUsingRnkId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
                // RnkId ties a template to one crew rank, while one rank can be used by many
                // templates.
                relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewAppraisalTemplateFields.RnkId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalTemplateEntity", true);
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
	internal static class StaticCrewAppraisalTemplateRelations
	{
		/// <summary>
		/// The static fields are readonly but the objects they hold can still be changed, so they
		/// must be treated as read-only.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalEntityUsingAtpIdStatic = new CrewAppraisalTemplateRelations().CrewAppraisalEntityUsingAtpId;
		internal static readonly IEntityRelation CrewAppraisalResultEntityUsingAtpIdStatic = new CrewAppraisalTemplateRelations().CrewAppraisalResultEntityUsingAtpId;
		internal static readonly IEntityRelation CrewAppraisalTypeEntityUsingAtyIdStatic = new CrewAppraisalTemplateRelations().CrewAppraisalTypeEntityUsingAtyId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewAppraisalTemplateRelations().CrewRankEntityUsingRnkId;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalTemplateRelations()
		{
		}
	}
}
