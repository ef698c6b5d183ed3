namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	
	/// <summary>Implements the relations factory for the entity: PpmJobGuidelineTemplate. </summary>
	public partial class PpmJobGuidelineTemplateRelations
	{
		/// <summary>CTor</summary>
		public PpmJobGuidelineTemplateRelations()
		{
		}
		
		/// <summary>Gets all relations of the PpmJobGuidelineTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, so callers may add to or remove from it without
			// affecting later calls or other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmCbmTaskEntityUsingPgtId);
			toReturn.Add(this.PpmJobDescriptionEntityUsingPgtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobGuidelineTemplateEntity and PpmCbmTaskEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobGuidelineTemplate.PgtId - PpmCbmTask.PgtId
		/// </summary>
		public virtual IEntityRelation PpmCbmTaskEntityUsingPgtId
		{
			get
			{
				// Each get builds a new relation object, so a caller may alter the one it receives
				// without changing what the next caller gets; the string is the name of the
				// collection on the template side that holds the related tasks.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmCbmTasks", true);
				relation.AddEntityFieldPair(PpmJobGuidelineTemplateFields.PgtId, PpmCbmTaskFields.PgtId);

				// The true flag asks for the template side's inheritance info, and false for the
				// task side's; both return entries for this relation.
				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobGuidelineTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobGuidelineTemplateEntity and PpmJobDescriptionEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobGuidelineTemplate.PgtId - PpmJobDescription.PgtId
		/// </summary>
		public virtual IEntityRelation PpmJobDescriptionEntityUsingPgtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmJobDescriptions", true);
				relation.AddEntityFieldPair(PpmJobGuidelineTemplateFields.PgtId, PpmJobDescriptionFields.PgtId);

				relation.InheritanceInfoPkSideEntity =  InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobGuidelineTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", false);
				

				return relation;
			}
		}
		
		/// <summary>Gets the relation object with the specified name.</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so no subtype relation exists
			// for any name, including null.
			return null;
		}

		/// <summary>Gets the relation object which contains the relation to the supertype of the passed instance.</summary>
		/// <returns>relation object, or null if the passed in entity isn't related to a supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, callers always get null and must not rely on a relation here.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmJobGuidelineTemplateRelations
	{
		/// <summary>
		/// Built once when the class is first used, and then shared, unlike the per-call objects
		/// from the getters, so these instances must not be altered.
		/// </summary>
		internal static readonly IEntityRelation PpmCbmTaskEntityUsingPgtIdStatic = new PpmJobGuidelineTemplateRelations().PpmCbmTaskEntityUsingPgtId;
		internal static readonly IEntityRelation PpmJobDescriptionEntityUsingPgtIdStatic = new PpmJobGuidelineTemplateRelations().PpmJobDescriptionEntityUsingPgtId;


	}
}
