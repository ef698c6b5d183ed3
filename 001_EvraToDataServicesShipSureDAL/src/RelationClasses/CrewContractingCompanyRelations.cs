///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContractingCompany. </summary>
	public class CrewContractingCompanyRelations
	{
		/// <summary>CTor</summary>
		public CrewContractingCompanyRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrewContractingCompanyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations point to CompanyEntity through different FK fields. They must stay as
			// separate entries, because joining on one field cannot stand in for joining on the
			// other.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCccConCmpCmpId);
			toReturn.Add(this.CompanyEntityUsingCccOwnerCmpId);
			
			return toReturn;
		}

		#region Class Property Declarations




		/// <summary> Returns a new IEntityRelation object, between CrewContractingCompanyEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Company.CmpId - CrewContractingCompany.CccConCmpCmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCccConCmpCmpId
		{
			get
			{
				// "Company" and "Company1" tell the two navigators to the same entity apart.
				// Renaming either one changes which FK field a prefetch or join uses.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewContractingCompanyFields.CccConCmpCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractingCompanyEntity", true);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractingCompanyEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Company.CmpId - CrewContractingCompany.CccOwnerCmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCccOwnerCmpId
		{
			get
			{
				// This uses the same PK, CompanyFields.CmpId, as the relation above but pairs it
				// with CccOwnerCmpId. That lets one contracting-company row refer to two different
				// companies, or to the same company twice.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company1", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewContractingCompanyFields.CccOwnerCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractingCompanyEntity", true);
				return relation;
			}
		}
		
		#endregion
		
		/// <summary>Gets a specific IEntityRelation object based on the name of the sub-type entity for the sub-type hierarchy specified. If not found, null is returned</summary>
		/// <returns>the relation to the sub-type or null if it is not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub-type hierarchy exists, so this always returns null.
			return null;
		}

		/// <summary>Gets the super type IEntityRelation object, which represents the relation to the supertype for this type. Is null if this type isn't a subtype of another type.</summary>
		/// <returns>The relation to the supertype of this type or null if it is not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContractingCompanyRelations
	{
		/// <summary>
		/// The two static instances stay separate. Sync code relies on each one keeping its own FK
		/// field.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCccConCmpCmpIdStatic = new CrewContractingCompanyRelations().CompanyEntityUsingCccConCmpCmpId;
		internal static readonly IEntityRelation CompanyEntityUsingCccOwnerCmpIdStatic = new CrewContractingCompanyRelations().CompanyEntityUsingCccOwnerCmpId;

		/// <summary>CTor</summary>
		static StaticCrewContractingCompanyRelations()
		{
		}
	}
}
