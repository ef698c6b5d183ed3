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
	/// <summary>Implements the relations factory for the entity: InterCompanySettlementValidation. </summary>
	public partial class InterCompanySettlementValidationRelations
	{
		/// <summary>CTor</summary>
		public InterCompanySettlementValidationRelations()
		{
		}

		/// <summary>Gets all relations of the InterCompanySettlementValidationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The first entry mirrors the request's 1:n relation to its validations, seen from the
			// validation side.
			toReturn.Add(this.InterCompanySettlementRequestEntityUsingIcrId);
			toReturn.Add(this.CompanyEntityUsingCmpId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InterCompanySettlementValidationEntity and InterCompanySettlementRequestEntity over the m:1 relation they have, using the relation between the fields:
		/// InterCompanySettlementValidation.IcrId - InterCompanySettlementRequest.IcrId
		/// </summary>
		public virtual IEntityRelation InterCompanySettlementRequestEntityUsingIcrId {
			get
			{
				// The false flag makes the validation the foreign key side, and
				// "InterCompanySettlementRequest" is its single parent navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InterCompanySettlementRequest", false);
				// This pair matches the one used in InterCompanySettlementRequestRelations, so
				// keep both in step if the key changes.
				relation.AddEntityFieldPair(InterCompanySettlementRequestFields.IcrId, InterCompanySettlementValidationFields.IcrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InterCompanySettlementRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InterCompanySettlementValidationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InterCompanySettlementValidationEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InterCompanySettlementValidation.CmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId {
			get
			{
				// Each validation points at a single company through CmpId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The company's CmpId is the primary key and comes first; the validation's CmpId
				// is the foreign key.
				relation.AddEntityFieldPair(CompanyFields.CmpId, InterCompanySettlementValidationFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InterCompanySettlementValidationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object required for the specified subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="ArgumentOutOfRangeException">If the name of the subtype is unknown in the context of this RelationsFactory.</exception>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned because this entity has no subtypes.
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
	internal static class StaticInterCompanySettlementValidationRelations
	{
		/// <summary>
		/// Both instances are built once and shared for syncing, so none of them may be modified.
		/// </summary>
		internal static readonly IEntityRelation InterCompanySettlementRequestEntityUsingIcrIdStatic = new InterCompanySettlementValidationRelations().InterCompanySettlementRequestEntityUsingIcrId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new InterCompanySettlementValidationRelations().CompanyEntityUsingCmpId;
	}
}
