using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmJobLayout. </summary>
	public class PpmJobLayoutRelations
	{
		/// <summary>CTor</summary>
		public PpmJobLayoutRelations()
		{
		}

		/// <summary>Gets all relations of the PpmJobLayoutRelations as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three relations are returned in a fixed order: the two work-order collections, then
			// the form.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DefectReportWorkOrderEntityUsingPjlId);
			toReturn.Add(this.DefectWorkOrderEntityUsingPjlId);
			toReturn.Add(this.FormEntityUsingFormId);
			return toReturn;
		}

		
		/// <summary>Returns a new IEntityRelation object, between PpmJobLayoutEntity and DefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields: PpmJobLayout.PjlId - DefectReportWorkOrder.PjlId</summary>
		public virtual IEntityRelation DefectReportWorkOrderEntityUsingPjlId
		{
			get
			{
				// This is OneToMany, with the layout on the primary-key side, so it is built from
				// the layout's side. The true flag marks this entity as the primary-key side, the
				// opposite of the many-to-one getters.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectReportWorkOrders", true);
				// The layout's PjlId comes first, as the primary key, then the work order's PjlId
				// as the foreign key.
				relation.AddEntityFieldPair(PpmJobLayoutFields.PjlId, DefectReportWorkOrderFields.PjlId);

				// The inheritance flags are reversed compared with many-to-one: true for the
				// layout, false for the work order.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobLayoutEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobLayoutEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: PpmJobLayout.PjlId - DefectWorkOrder.PjlId</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingPjlId
		{
			get
			{
				// This is a second collection over the same PjlId key, feeding a separate
				// navigator named "DefectWorkOrders".
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrders", true);
				relation.AddEntityFieldPair(PpmJobLayoutFields.PjlId, DefectWorkOrderFields.PjlId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobLayoutEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobLayoutEntity and FormEntity over the m:1 relation they have, using the relation between the fields: PpmJobLayout.FormId - Form.FormId</summary>
		public virtual IEntityRelation FormEntityUsingFormId
		{
			get
			{
				// Here the layout is the foreign-key side. Many layouts can point at one form
				// through FormId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Form", false);
				// Form.FormId is the primary key and is listed first; PpmJobLayout.FormId is the
				// foreign key.
				relation.AddEntityFieldPair(FormFields.FormId, PpmJobLayoutFields.FormId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobLayoutEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the HierarchyRelation instance which will represent the relation with the sub type specified.</summary>
		/// <param name="subTypeEntityName">Subtype entity.</param>
		/// <returns>Hierarchy relation, which represents the relation to the passed in subtype, or null if there is no inheritance present.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so null is always returned.
			return null;
		}
		
		/// <summary>Gets the HierarchyRelation instance which will represent the relation with the super type, if present.</summary>
		/// <returns>Hierarchy relation, or null if there is no inheritance present.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
	}
}
