namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: QuestionVesTypeMapping.
	/// </summary>
	public class QuestionVesTypeMappingRelations
	{
		/// <summary>CTor</summary>
		public QuestionVesTypeMappingRelations()
		{
		}

		/// <summary>Gets all relations of the QuestionVesTypeMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity has no relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order of the adds fixes the order callers see; each getter builds a fresh
			// relation object, so the list never shares instances with the static copies.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.QuestionnaireLibraryEntityUsingQudId);
			toReturn.Add(this.VesselGeneralTypeEntityUsingVgtId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object to the QuestionnaireLibraryEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionnaireLibraryEntityUsingQudId
		{
			get
			{
				// ManyToOne with the third argument false: this mapping row holds the foreign key
				// and points at one questionnaire library row, which is the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "QuestionnaireLibrary", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionnaireLibraryFields.QudId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionVesTypeMappingFields.QudId);
				// The flags mirror the relation direction: false for the primary key side here,
				// true for the foreign key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionVesTypeMappingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the relation object to the VesselGeneralTypeEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGeneralTypeEntityUsingVgtId
		{
			get
			{
				// Same shape as the questionnaire link: many mapping rows can point at one general
				// vessel type through VgtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselGeneralType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionVesTypeMappingFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionVesTypeMappingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the relation object to the VestypeEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// Third parent link; a mapping row therefore carries three foreign keys, QudId,
				// VgtId and VtyId, each resolved separately.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VtyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionVesTypeMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionVesTypeMappingEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets a subtype relation between the QuestionVesTypeMappingEntity and the passed in entity type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>A valid SD.LLBLGen.Pro.ORMSupportClasses.DynamicRelation instance if a subtype relation was found, or null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is set up for this entity, so this always returns null,
			// whatever name is passed.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the super type relation of this entity, which represents the hierarchy upward.</summary>
		/// <returns>Found relation, or null if none.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticQuestionVesTypeMappingRelations
	{
		/// <summary>
		/// Each field is built once when the type initialises and then shared for syncing; the
		/// properties above still hand out a new object on every call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionnaireLibraryEntityUsingQudIdStatic = new QuestionVesTypeMappingRelations().QuestionnaireLibraryEntityUsingQudId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGeneralTypeEntityUsingVgtIdStatic = new QuestionVesTypeMappingRelations().VesselGeneralTypeEntityUsingVgtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyIdStatic = new QuestionVesTypeMappingRelations().VestypeEntityUsingVtyId;
	}
}
