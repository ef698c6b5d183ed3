namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PPMHierarchyTemplate. 
	/// </summary>
	public class PPMHierarchyTemplateRelations
	{
		/// <summary>CTor</summary>
		public PPMHierarchyTemplateRelations()
		{
		}
	
		/// <summary>Gets all relations of the PPMHierarchyTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both links are one-to-many from this template, keyed on VctId; a new list is made on
			// each call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PpmSystemAreaEntityUsingVctId);
			toReturn.Add(this.VesselComponentEntityUsingVctId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PPMHierarchyTemplateEntity and PpmSystemAreaEntity over the 1:n relation they have, using the relation between the fields: PPMHierarchyTemplate.VctId - PpmSystemArea.VctId (1:n).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmSystemAreaEntityUsingVctId
		{
			get
			{
				// "PpmSystemAreas" is a collection field name and true marks this entity as the
				// primary-key side, as a one-to-many requires.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmSystemAreas", true);
				// Here the template's VctId is the PK field and PpmSystemArea.VctId is the FK, the
				// reverse of the many-to-one files.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMHierarchyTemplateFields.VctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmSystemAreaFields.VctId);
				// The PK-side flag is true because the template is the "one" end; the FK side
				// below is false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMHierarchyTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMHierarchyTemplateEntity and VesselComponentEntity over the 1:n relation they have, using the relation between the fields: PPMHierarchyTemplate.VctId - VesselComponent.VctId (1:n).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingVctId
		{
			get
			{
				// "VesselComponents" is the collection field; the same VctId key links many vessel
				// components to one template.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselComponents", true);
				// Template VctId is the PK side, VesselComponent.VctId the FK side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMHierarchyTemplateFields.VctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.VctId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMHierarchyTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				return relation;
			}
		}
	
		#endregion

		/// <summary>Returns a new IEntityRelation object, which represents the relation to a sub type</summary>
		/// <param name="subTypeEntityName">the type name of the subtype of this entity to project to</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, so null for any name.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, which represents the relation to the super type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMHierarchyTemplateRelations 
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmSystemAreaEntityUsingVctIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingVctIdStatic;

		/// <summary>CTor</summary>
		static StaticPPMHierarchyTemplateRelations()
		{
			// Both shared relations are created once when the static class is first used.
			PpmSystemAreaEntityUsingVctIdStatic = new PPMHierarchyTemplateRelations().PpmSystemAreaEntityUsingVctId;
			VesselComponentEntityUsingVctIdStatic = new PPMHierarchyTemplateRelations().VesselComponentEntityUsingVctId;
		}
	}
}
