using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewServiceContractType. </summary>
	public class CrewServiceContractTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewServiceContractTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewServiceContractTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// All four relations are 1:n with this entity on the PK side, and they are returned in
			// this order.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewContractDetailEntityUsingCcnId);
			toReturn.Add(this.CrewContractTemplateEntityUsingTmpType);
			toReturn.Add(this.CrewRequirementEntityUsingCcnId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetContractType);
			return toReturn;
		}

		/// <summary>Gets the relation object which represents the 1:n relation with the related entity Crew.CrewContractDetailEntity over the 1:n relation mapping: CrewServiceContractType.CcnId - CrewContractDetail.CcnId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingCcnId
		{
			// This is the PK side of a 1:n relation. "CrewContractDetails" names the collection
			// navigator on CrewServiceContractType.
			get
			{
				// OneToMany with true marks this as the collection side, unlike the false passed
				// for the M:1 relations elsewhere.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContractDetails", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceContractTypeFields.CcnId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContractDetailFields.CcnId);
				// The inheritance flags are reversed compared with the M:1 relations. Here the PK
				// side, this entity, gets true and the FK side gets false.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceContractTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the 1:n relation with the related entity Crew.CrewContractTemplateEntity over the 1:n relation mapping: CrewServiceContractType.CcnId - CrewContractTemplate.TmpType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractTemplateEntityUsingTmpType
		{
			// The same CcnId key is also referenced by CrewContractTemplate through its TmpType
			// field, so a change to CcnId touches both of these relations.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContractTemplates", true);
				// The PK CcnId is paired with the FK TmpType. The column names differ, but the
				// pairing is what defines the join.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceContractTypeFields.CcnId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContractTemplateFields.TmpType);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceContractTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the 1:n relation with the related entity Crew.CrewRequirementEntity over the 1:n relation mapping: CrewServiceContractType.CcnId - CrewRequirement.CcnId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingCcnId
		{
			// CrewRequirement refers to this entity through a field also named CcnId.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRequirements", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceContractTypeFields.CcnId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRequirementFields.CcnId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceContractTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the 1:n relation with the related entity Crew.CrewServiceDetailEntity over the 1:n relation mapping: CrewServiceContractType.CcnId - CrewServiceDetail.SetContractType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetContractType
		{
			// CrewServiceDetail stores this key in SetContractType, so a contract type owns its
			// service details through that column.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetails", true);
				// The FK is SetContractType and not CcnId; renaming it would require changing this
				// pair.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceContractTypeFields.CcnId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetContractType);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceContractTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewServiceContractTypeRelations
	{
		/// <summary>
		/// These are built once, when the class is first touched. The empty static constructor
		/// keeps the type from being marked beforefieldinit.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingCcnIdStatic = new CrewServiceContractTypeRelations().CrewContractDetailEntityUsingCcnId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractTemplateEntityUsingTmpTypeStatic = new CrewServiceContractTypeRelations().CrewContractTemplateEntityUsingTmpType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingCcnIdStatic = new CrewServiceContractTypeRelations().CrewRequirementEntityUsingCcnId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetContractTypeStatic = new CrewServiceContractTypeRelations().CrewServiceDetailEntityUsingSetContractType;

		/// <summary>CTor</summary>
		static StaticCrewServiceContractTypeRelations()
		{
		}
	}
}
