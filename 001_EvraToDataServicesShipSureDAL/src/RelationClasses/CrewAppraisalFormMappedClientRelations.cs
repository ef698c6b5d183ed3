using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalFormMappedClient. </summary>
	public class CrewAppraisalFormMappedClientRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalFormMappedClientRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalFormMappedClientEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A mapped client has only two outgoing relations, both m:1: one to the company and
			// one to the form. It owns no child collections.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CrewAppraisalFormMaintainerEntityUsingAfmId);
			return toReturn;
		}

	
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalFormMappedClientEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalFormMappedClient.CmpId - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// The name "Company" is the mapped field on the mapping entity. CmpId here is the
				// foreign key to the company's key.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// CompanyFields.CmpId is the PK side and goes first. Reversing the pair would
				// treat the mapping row as the key holder.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewAppraisalFormMappedClientFields.CmpId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMappedClientEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalFormMappedClientEntity and CrewAppraisalFormMaintainerEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalFormMappedClient.AfmId - CrewAppraisalFormMaintainer.AfmId</summary>
		public virtual IEntityRelation CrewAppraisalFormMaintainerEntityUsingAfmId
		{
			get
			{
				// This is the reverse of CrewAppraisalFormMappedClientEntityUsingAfmId on the form
				// relations. The field pair must match it, with AfmId on both ends.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalFormMaintainer", false);
				relation.AddEntityFieldPair(CrewAppraisalFormMaintainerFields.AfmId, CrewAppraisalFormMappedClientFields.AfmId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMappedClientEntity", true);
				return relation;
			}
		}



		/// <summary>Returns a new IEntityRelation instance which represents the sub type represented in subTypeEntityName. If a relationship is possible it will
		/// return the relation object, otherwise, it will return null</summary>
		/// <param name="subTypeEntityName">Name of the sub type to return.</param>
		/// <returns>Valid IEntityRelation object if a relation between the current entity and the subtype represented in subTypeEntityName is possible, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance for this entity, so null is always returned.
			return null;

		}

		/// <summary>Returns a new IEntityRelation instance which represents the super type of this entity type, if this entity type is a subtype. If not, it
		/// will return null.</summary>
		/// <returns>IEntityRelation instance if this type represented in subTypeEntityName is a subtype and has a supertype. If there is no supertype, null is returned.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;

		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalFormMappedClientRelations
	{
		/// <summary>
		/// These are built once and reused for syncing. They must describe the same pairs as the
		/// instance getters above.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CrewAppraisalFormMappedClientRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation CrewAppraisalFormMaintainerEntityUsingAfmIdStatic = new CrewAppraisalFormMappedClientRelations().CrewAppraisalFormMaintainerEntityUsingAfmId;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalFormMappedClientRelations() { }
	}
}
