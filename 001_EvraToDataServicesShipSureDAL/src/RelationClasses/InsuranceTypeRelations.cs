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
	/// <summary>Implements the relations factory for the entity: InsuranceType. </summary>
	public partial class InsuranceTypeRelations
	{
		/// <summary>CTor</summary>
		public InsuranceTypeRelations()
		{
		}

		/// <summary>Gets all relations of the InsuranceTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This is the reverse side of the claim's InsuranceTypeEntityUsingIctId. Both use the
			// same IctId pair, with the ends and the true/false flags swapped.
			toReturn.Add(this.InsuranceClaimsEntityUsingIctId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InsuranceTypeEntity and InsuranceClaimsEntity over the 1:n relation they have, using the relation between the fields:
		/// InsuranceType.IctId - InsuranceClaims.IctId
		/// </summary>
		public virtual IEntityRelation InsuranceClaimsEntityUsingIctId {
			get
			{
				// The true flag makes the insurance type the primary key side, and
				// "InsuranceClaims" is the collection navigator on the type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InsuranceClaims", true);
				// Here the primary key field comes first as well, so this pair matches the claim
				// side's m:1 relation with its direction reversed.
				relation.AddEntityFieldPair(InsuranceTypeFields.IctId, InsuranceClaimsFields.IctId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object required for the specified subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="ArgumentOutOfRangeException">If the name of the subtype is unknown in the context of this RelationsFactory.</exception>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Without a hierarchy there is no subtype relation, so null is returned for any name.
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
	internal static class StaticInsuranceTypeRelations
	{
		/// <summary>
		/// The instance is created once on first use of the static class, and the sync code shares
		/// it.
		/// </summary>
		internal static readonly IEntityRelation InsuranceClaimsEntityUsingIctIdStatic = new InsuranceTypeRelations().InsuranceClaimsEntityUsingIctId;
	}
}
