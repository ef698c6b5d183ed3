using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalItemDetail. </summary>
	public class CrewAppraisalItemDetailRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalItemDetailRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalItemDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// An item detail sits between a header and a scale, which are both m:1, and it owns
			// onboard appraisal items, which are 1:n.
			toReturn.Add(this.CRWOBAppraisalItemEntityUsingAidId);
			toReturn.Add(this.CrewAppraisalItemHeaderEntityUsingAihId);
			toReturn.Add(this.CrewAppraisalScaleEntityUsingAslId);
			return toReturn;
		}

	
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemDetailEntity and CRWOBAppraisalItemEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalItemDetail.AidId - CRWOBAppraisalItems.AidId</summary>
		public virtual IEntityRelation CRWOBAppraisalItemEntityUsingAidId
		{
			get
			{
				// The onboard items refer to a detail through AidId. This entity is the PK side,
				// hence true.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAppraisalItems", true);
				relation.AddEntityFieldPair(CrewAppraisalItemDetailFields.AidId, CRWOBAppraisalItemFields.AidId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemDetailEntity and CrewAppraisalItemHeaderEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalItemDetail.AihId - CrewAppraisalItemHeader.AihId</summary>
		public virtual IEntityRelation CrewAppraisalItemHeaderEntityUsingAihId
		{
			get
			{
				// Each detail belongs to one header through AihId, and the header in turn belongs
				// to a form through AfmId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalItemHeader", false);
				relation.AddEntityFieldPair(CrewAppraisalItemHeaderFields.AihId, CrewAppraisalItemDetailFields.AihId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemDetailEntity and CrewAppraisalScaleEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalItemDetail.AslId - CrewAppraisalScale.AslId</summary>
		public virtual IEntityRelation CrewAppraisalScaleEntityUsingAslId
		{
			get
			{
				// AslId links the detail to one scale row. Scales are also grouped per form,
				// through the scale's own AfmId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalScale", false);
				relation.AddEntityFieldPair(CrewAppraisalScaleFields.AslId, CrewAppraisalItemDetailFields.AslId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalScaleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemDetailEntity", true);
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
