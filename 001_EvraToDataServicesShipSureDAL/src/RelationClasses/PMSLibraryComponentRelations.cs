namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryComponent. </summary>
	public class PMSLibraryComponentRelations
	{
		/// <summary>CTor</summary>
		public PMSLibraryComponentRelations()
		{
		}
	
		/// <summary>Gets all relations of the PMSLibraryComponentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// The first four entries are one-to-many relations to child records; the last four are
			// many-to-one relations to parent records. The order here is only the order of the
			// list.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PMSLibraryComponentAlternateDetailEntityUsingPtrId);
			toReturn.Add(this.PMSLibraryComponentParameterEntityUsingPtrId);
			toReturn.Add(this.PMSLibraryPartsConsumablesComponentEntityUsingPtrId);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingPtrId);
			// From here on the component is the foreign key side, holding PptId,
			// PtrManufacturerId, PgrId and EdtId.
			toReturn.Add(this.ParticularTypeEntityUsingPptId);
			toReturn.Add(this.PpmmakerEntityUsingPtrManufacturerId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			toReturn.Add(this.VesselPartDesignTypeEntityUsingEdtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentEntity and PMSLibraryComponentAlternateDetailEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryComponent.PtrId - PMSLibraryComponentAlternateDetail.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentAlternateDetailEntityUsingPtrId
		{
			get
			{
				// True because the component owns PtrId as its primary key; each child entity
				// refers back to it by its own PtrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryComponentAlternateDetails", true);
				// The same PtrId column links the component to its alternate details, parameters,
				// parts and consumables, and schedule tasks, so changing that key affects all four
				// relations.
				relation.AddEntityFieldPair(HelperClasses.PMSLibraryComponentFields.PtrId, HelperClasses.PMSLibraryComponentAlternateDetailFields.PtrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentAlternateDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentEntity and PMSLibraryComponentParameterEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryComponent.PtrId - PMSLibraryComponentParameter.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentParameterEntityUsingPtrId
		{
			get
			{
				// The navigator "PMSLibraryComponentParameters" is plural because the component
				// holds a collection of parameters.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryComponentParameters", true);
				relation.AddEntityFieldPair(HelperClasses.PMSLibraryComponentFields.PtrId, HelperClasses.PMSLibraryComponentParameterFields.PtrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentParameterEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentEntity and PMSLibraryPartsConsumablesComponentEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryComponent.PtrId - PMSLibraryPartsConsumablesComponent.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryPartsConsumablesComponentEntityUsingPtrId
		{
			get
			{
				// Parts and consumables rows join on PtrId like the other child records; the
				// primary key field stays first in the pair below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryPartsConsumablesComponents", true);
				relation.AddEntityFieldPair(HelperClasses.PMSLibraryComponentFields.PtrId, HelperClasses.PMSLibraryPartsConsumablesComponentFields.PtrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesComponentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: PMSLibraryComponent.PtrId - PMSLibraryScheduleTask.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingPtrId
		{
			get
			{
				// Schedule tasks are a child collection of the component, keyed by PtrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTasks", true);
				relation.AddEntityFieldPair(HelperClasses.PMSLibraryComponentFields.PtrId, HelperClasses.PMSLibraryScheduleTaskFields.PtrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentEntity and ParticularTypeEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryComponent.PptId - ParticularType.PptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParticularTypeEntityUsingPptId
		{
			get
			{
				// False because the component holds only the foreign key PptId; "ParticularType"
				// names the single parent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ParticularType", false);
				relation.AddEntityFieldPair(HelperClasses.ParticularTypeFields.PptId, HelperClasses.PMSLibraryComponentFields.PptId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentEntity and PpmmakerEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryComponent.PtrManufacturerId - Ppmmaker.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmmakerEntityUsingPtrManufacturerId
		{
			get
			{
				// Here the foreign key and primary key names differ: PtrManufacturerId on the
				// component matches CmpId on Ppmmaker.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Ppmmaker", false);
				// CmpId is the primary key side, so it comes first even though the relation is
				// read from the component.
				relation.AddEntityFieldPair(HelperClasses.PpmmakerFields.CmpId, HelperClasses.PMSLibraryComponentFields.PtrManufacturerId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryComponent.PgrId - VesselComponent.PgrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// The component refers to a single VesselComponent through PgrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(HelperClasses.VesselComponentFields.PgrId, HelperClasses.PMSLibraryComponentFields.PgrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentEntity and VesselPartDesignTypeEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryComponent.EdtId - VesselPartDesignType.EdtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPartDesignTypeEntityUsingEdtId
		{
			get
			{
				// EdtId has the same name on both sides; this is a many-to-one relation to the
				// design type.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPartDesignType", false);
				relation.AddEntityFieldPair(HelperClasses.VesselPartDesignTypeFields.EdtId, HelperClasses.PMSLibraryComponentFields.EdtId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns an extra relation defined by the user, using the name of the other PK 'sided' entity class, which supports inheritance.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; this entity takes part in no inheritance hierarchy here.
			return null;
		}
	
		/// <summary>Returns the IEntityRelation which forms an update loop with this relation if it exists.</summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation with the loop relation or NULL if it doesn't exist.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: no relation forms an update loop with these.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPMSLibraryComponentRelations
	{
		/// <summary>
		/// Each static field holds the same relation the getter above builds, made once and reused
		/// for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentAlternateDetailEntityUsingPtrIdStatic = new PMSLibraryComponentRelations().PMSLibraryComponentAlternateDetailEntityUsingPtrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentParameterEntityUsingPtrIdStatic = new PMSLibraryComponentRelations().PMSLibraryComponentParameterEntityUsingPtrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryPartsConsumablesComponentEntityUsingPtrIdStatic = new PMSLibraryComponentRelations().PMSLibraryPartsConsumablesComponentEntityUsingPtrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingPtrIdStatic = new PMSLibraryComponentRelations().PMSLibraryScheduleTaskEntityUsingPtrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParticularTypeEntityUsingPptIdStatic = new PMSLibraryComponentRelations().ParticularTypeEntityUsingPptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmmakerEntityUsingPtrManufacturerIdStatic = new PMSLibraryComponentRelations().PpmmakerEntityUsingPtrManufacturerId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdStatic = new PMSLibraryComponentRelations().VesselComponentEntityUsingPgrId;
		/// <summary>
		/// Any relation added to the class above also needs a field here if it is to be reused for
		/// syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPartDesignTypeEntityUsingEdtIdStatic = new PMSLibraryComponentRelations().VesselPartDesignTypeEntityUsingEdtId;

		/// <summary>CTor</summary>
		static StaticPMSLibraryComponentRelations()
		{
		}
	}
}
