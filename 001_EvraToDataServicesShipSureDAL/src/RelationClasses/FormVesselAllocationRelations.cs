namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormVesselAllocation. </summary>
	public class FormVesselAllocationRelations
	{
		/// <summary>CTor</summary>
		public FormVesselAllocationRelations()
		{
		}

		/// <summary>Gets all relations of the FormVesselAllocationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// A vessel allocation links to both a form and a vessel, so both many-to-one relations
			// are listed.
			toReturn.Add(this.FormEntityUsingFormId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
		

		/// <summary>Returns the IEntityRelation object for the n:1 related Form using Form.FormId - FormVesselAllocation.FormId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormId
		{
			get	
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);
				// Both sides share the field name FormId; the primary key still comes first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormFields.FormId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormVesselAllocationFields.FormId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormVesselAllocationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the n:1 related Vessel using Vessel.VesId - FormVesselAllocation.VesId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get	
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The join is on VesId; the Vessel primary key must be passed before the
				// allocation's foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FormVesselAllocationFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// The true flag marks the allocation as the foreign key holder.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormVesselAllocationEntity", true);
				return relation;
			}
		}
		#region Custom FormVesselAllocationRelations code

		/// <summary>Returns always null as FormVesselAllocationEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so a null result is the only
			// outcome.
			return null;
		}

		/// <summary>Returns always null as FormVesselAllocationEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFormVesselAllocationRelations
	{
		/// <summary>
		/// Read-only shared instances built once; altering them would affect every user.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormIdStatic = new FormVesselAllocationRelations().FormEntityUsingFormId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new FormVesselAllocationRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticFormVesselAllocationRelations()
		{
		}
	}
}
