using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>
    /// Implements the relations factory for the entity: CrewAppraisalType. 
    /// </summary>
    public class CrewAppraisalTypeRelations
    {
        /// <summary>Returns all IEntityRelation objects, which relate entity CrewAppraisalTypeEntity to all other entities in the SD.LLBLGen.Pro.ORMSupportClasses.ORM code generation project.</summary>
        /// <returns>A list with all relations the entity has with other entities</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            // Only one relation is listed, the reverse of the type link declared by the template
            // entity.
            toReturn.Add(this.CrewAppraisalTemplateEntityUsingAtyId);
            return toReturn;
        }
 

        /// <summary>Returns a new IEntityRelation object, between CrewAppraisalTypeEntity and CrewAppraisalTemplateEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewAppraisalType.AtyId - CrewAppraisalTemplate.AtyId
        /// </summary>
        public virtual IEntityRelation CrewAppraisalTemplateEntityUsingAtyId
        {
            get
            {
                // This is the one-to-many side of the AtyId link; the template side declares it as
                // many-to-one with the flags swapped.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalTemplates", true);
                // The field pair must list the same two fields as the template side, so that both
                // ends join on AtyId.
                relation.AddEntityFieldPair(CrewAppraisalTypeFields.AtyId, CrewAppraisalTemplateFields.AtyId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalTemplateEntity", false);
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
	internal static class StaticCrewAppraisalTypeRelations
	{
		/// <summary>
		/// The single shared copy is built once and reused when syncing.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalTemplateEntityUsingAtyIdStatic = new CrewAppraisalTypeRelations().CrewAppraisalTemplateEntityUsingAtyId;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalTypeRelations()
		{
		}
	}
}
