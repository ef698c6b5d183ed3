namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;	
	using SD.LLBLGen.Pro.ORMSupportClasses;


	/// <summary>Implements the relations factory for the entity: PurchTypeComplianceQuestionsMapping. </summary>
	public class PurchTypeComplianceQuestionsMappingRelations
	{
		/// <summary>CTor</summary>
		public PurchTypeComplianceQuestionsMappingRelations()
		{
		}

		/// <summary>Gets all relations of the PurchTypeComplianceQuestionsMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list holding freshly built relation objects, so callers may
			// change the list or its items without touching any other caller's copy.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This 1:n relation puts this entity on the primary key side; the two after it put
			// this entity on the foreign key side.
			toReturn.Add(this.PurchCompanyComplianceDetailEntityUsingPtmId);
			toReturn.Add(this.PurchAttributeLookupEntityUsingPatId);
			toReturn.Add(this.PurchCompanyComplianceQuestionEntityUsingPcqId);
			
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PurchTypeComplianceQuestionsMappingEntity and PurchCompanyComplianceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PurchTypeComplianceQuestionsMapping.PtmId - PurchCompanyComplianceDetail.PtmId
		/// </summary>
		public virtual IEntityRelation PurchCompanyComplianceDetailEntityUsingPtmId
		{
			get
			{
				// The true flag sits on the side that starts the relation, which here is the
				// primary key side, so the start entity is this mapping and the end is the detail
				// collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PurchCompanyComplianceDetails", true);
				// The primary key field comes first and the foreign key field second, in every
				// relation here. For this 1:n relation this entity's PtmId is therefore the first
				// field.
				relation.AddEntityFieldPair(PurchTypeComplianceQuestionsMappingFields.PtmId, PurchCompanyComplianceDetailFields.PtmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchTypeComplianceQuestionsMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchCompanyComplianceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PurchTypeComplianceQuestionsMappingEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PurchTypeComplianceQuestionsMapping.PatId - PurchAttributeLookup.PatId
		/// </summary>
		public virtual IEntityRelation PurchAttributeLookupEntityUsingPatId
		{
			get
			{
				// For m:1 the flag is false because this entity starts the relation from the
				// foreign key side; the name is the single related entity, not a plural
				// collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchAttributeLookup", false);
				// The field order is reversed against the 1:n case: the lookup's PatId is the
				// primary key and comes first, and this entity's PatId is the foreign key and
				// comes second.
				relation.AddEntityFieldPair(PurchAttributeLookupFields.PatId, PurchTypeComplianceQuestionsMappingFields.PatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchTypeComplianceQuestionsMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PurchTypeComplianceQuestionsMappingEntity and PurchCompanyComplianceQuestionEntity over the m:1 relation they have, using the relation between the fields:
		/// PurchTypeComplianceQuestionsMapping.PcqId - PurchCompanyComplianceQuestion.PcqId
		/// </summary>
		public virtual IEntityRelation PurchCompanyComplianceQuestionEntityUsingPcqId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchCompanyComplianceQuestion", false);
				relation.AddEntityFieldPair(PurchCompanyComplianceQuestionFields.PcqId, PurchTypeComplianceQuestionsMappingFields.PcqId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchCompanyComplianceQuestionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchTypeComplianceQuestionsMappingEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Code
		
		/// <summary>
		/// This method will return the IEntityRelation object which represents the relation with the entity with the name specified in subTypeEntityName
		/// </summary>
		/// <param name="subTypeEntityName">Name of entity which is the subtype of the entity in this relations class</param>
		/// <returns>IEntityRelation object for the subtype. When subTypeEntityName is unknown, it will return null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is set up for this entity, so every subtype name, null
			// included, gives null.
			return null;
		}

		/// <summary>
		/// This method will return the iEntityRelation object which represents the relation with the entity which is the supertype of PurchTypeComplianceQuestionsMappingEntity
		/// </summary>
		/// <returns>IEntityRelation object for the supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurchTypeComplianceQuestionsMappingRelations
	{
		/// <summary>
		/// Each static field is read once, when the class is first used. After that the same
		/// instance is shared, so no code may change these objects.
		/// </summary>
		internal static readonly IEntityRelation PurchCompanyComplianceDetailEntityUsingPtmIdStatic = new PurchTypeComplianceQuestionsMappingRelations().PurchCompanyComplianceDetailEntityUsingPtmId;
		internal static readonly IEntityRelation PurchAttributeLookupEntityUsingPatIdStatic = new PurchTypeComplianceQuestionsMappingRelations().PurchAttributeLookupEntityUsingPatId;
		internal static readonly IEntityRelation PurchCompanyComplianceQuestionEntityUsingPcqIdStatic = new PurchTypeComplianceQuestionsMappingRelations().PurchCompanyComplianceQuestionEntityUsingPcqId;

		/// <summary>CTor</summary>
		static StaticPurchTypeComplianceQuestionsMappingRelations()
		{
		}
	}
}
