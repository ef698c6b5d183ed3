///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InterCompanySettlementRequest. </summary>
	public partial class InterCompanySettlementRequestRelations
	{
		/// <summary>CTor</summary>
		public InterCompanySettlementRequestRelations()
		{
		}

		/// <summary>Gets all relations of the InterCompanySettlementRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The validations are the n side, and the status master is the 1 side. The list holds
			// both directions that this entity takes part in.
			toReturn.Add(this.InterCompanySettlementValidationEntityUsingIcrId);
			toReturn.Add(this.InvoiceBatchStatusMasterEntityUsingBsmId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InterCompanySettlementRequestEntity and InterCompanySettlementValidationEntity over the 1:n relation they have, using the relation between the fields:
		/// InterCompanySettlementRequest.IcrId - InterCompanySettlementValidation.IcrId
		/// </summary>
		public virtual IEntityRelation InterCompanySettlementValidationEntityUsingIcrId {
			get
			{
				// The true flag marks the request as the primary key side of this 1:n link to its
				// validations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InterCompanySettlementValidations", true);
				// The request's IcrId and the validation's IcrId share a name, so only the order
				// shows which one is the key: the primary key is always listed first.
				relation.AddEntityFieldPair(InterCompanySettlementRequestFields.IcrId, InterCompanySettlementValidationFields.IcrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InterCompanySettlementRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InterCompanySettlementValidationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InterCompanySettlementRequestEntity and InvoiceBatchStatusMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// InterCompanySettlementRequest.BsmId - InvoiceBatchStatusMaster.BsmId
		/// </summary>
		public virtual IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmId {
			get
			{
				// The false flag places the request on the foreign key side; its BsmId points at
				// one status master row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceBatchStatusMaster", false);
				// The key pair is listed primary key first: the status master's BsmId, then the
				// request's BsmId.
				relation.AddEntityFieldPair(InvoiceBatchStatusMasterFields.BsmId, InterCompanySettlementRequestFields.BsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InterCompanySettlementRequestEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object required for the specified subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="ArgumentOutOfRangeException">If the name of the subtype is unknown in the context of this RelationsFactory.</exception>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no hierarchy for this entity, so null is returned for every name.
			return null;
		}
		/// <summary>Returns the relation object for the super type in the entity hierarchy. Only available in TargetPerEntity inheritance hierarchies</summary>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="InvalidOperationException">If this relations object does not represent a type in a TargetPerEntity inheritance structure</exception>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInterCompanySettlementRequestRelations
	{
		/// <summary>
		/// Each static relation is evaluated once and reused, so it has to stay unchanged.
		/// </summary>
		internal static readonly IEntityRelation InterCompanySettlementValidationEntityUsingIcrIdStatic = new InterCompanySettlementRequestRelations().InterCompanySettlementValidationEntityUsingIcrId;
		internal static readonly IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmIdStatic = new InterCompanySettlementRequestRelations().InvoiceBatchStatusMasterEntityUsingBsmId;
	}
}
