using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>
    /// Implements the relations factory for the entity: CrewAppraisalScale. 
    /// </summary>
    public class CrewAppraisalScaleRelations
    {
        /// <summary>Returns all IEntityRelation objects, which relate entity CrewAppraisalScaleEntity to all other entities in the SD.LLBLGen.Pro.ORMSupportClasses.ORM code generation project.</summary>
        /// <returns>A list with all relations the entity has with other entities</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            // The one-to-many relation is listed before the many-to-one one; callers that index
            // into this list depend on that order.
            toReturn.Add(this.CrewAppraisalItemDetailEntityUsingAslId);
            toReturn.Add(this.CrewAppraisalFormMaintainerEntityUsingAfmId);
            return toReturn;
        }
 

        /// <summary>Returns a new IEntityRelation object, between CrewAppraisalScaleEntity and CrewAppraisalItemDetailEntity over the 1:n relation they have, using the relation between the fields:
        /// CrewAppraisalScale.AslId - CrewAppraisalItemDetail.AslId
        /// </summary>
        public virtual IEntityRelation CrewAppraisalItemDetailEntityUsingAslId
        {
            get
            {
                // The plural name marks a collection navigator, and true marks this entity as the
                // primary key side of the one-to-many link.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalItemDetails", true);
                // AslId on this entity is the primary key, and each item detail row points back
                // through its own AslId, so one scale can serve many details.
                relation.AddEntityFieldPair(CrewAppraisalScaleFields.AslId, CrewAppraisalItemDetailFields.AslId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalScaleEntity", true);
				// False here is the reverse of the flags in a many-to-one relation, because the
				// related entity holds the foreign key.
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemDetailEntity", false);
				return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object, between CrewAppraisalScaleEntity and CrewAppraisalFormMaintainerEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewAppraisalFormMaintainer.AfmId - CrewAppraisalScale.AfmId
        /// </summary>
        public virtual IEntityRelation CrewAppraisalFormMaintainerEntityUsingAfmId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalFormMaintainer", false);
                // AfmId on this entity is a foreign key into the form maintainer, so many scales
                // can share one maintainer.
                relation.AddEntityFieldPair(CrewAppraisalFormMaintainerFields.AfmId, CrewAppraisalScaleFields.AfmId);

				//stuff special for inheritance
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalScaleEntity", true);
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
	internal static class StaticCrewAppraisalScaleRelations
	{
		/// <summary>
		/// These shared copies are built once, when the static class is first used, and are read
		/// when entities are synced.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalItemDetailEntityUsingAslIdStatic = new CrewAppraisalScaleRelations().CrewAppraisalItemDetailEntityUsingAslId;
		internal static readonly IEntityRelation CrewAppraisalFormMaintainerEntityUsingAfmIdStatic = new CrewAppraisalScaleRelations().CrewAppraisalFormMaintainerEntityUsingAfmId;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalScaleRelations()
		{
		}
	}
}
