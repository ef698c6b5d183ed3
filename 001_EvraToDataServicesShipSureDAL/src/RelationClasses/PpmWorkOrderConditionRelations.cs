///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 6.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmWorkOrderCondition. </summary>
	public partial class PpmWorkOrderConditionRelations
	{
		/// <summary>Returns all IEntityRelation objects, which build the relation with the rest of the elements in the graph of objects in which this type resides. This method is used by the DataAccessAdapter to perform the recursive delete action.</summary>
		/// <returns>List with all relations the type has with the rest of the objects in the object graph.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each entry is a 1:n relation to child rows that reference this condition. In a
			// recursive delete, those children are reached through these relations.
			// DefectReportWorkOrder and HotelDefectReportWorkOrder each point here twice, once
			// through the after id and once through the before id.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DefectReportWorkOrderEntityUsingPwcAfterId);
			toReturn.Add(this.DefectReportWorkOrderEntityUsingPwcBeforeId);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingPwcAfterId);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingPwcBeforeId);
			return toReturn;
		}
		
		#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderConditionEntity and DefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderCondition.PwcId - DefectReportWorkOrder.PwcAfterId</summary>
		public virtual IEntityRelation DefectReportWorkOrderEntityUsingPwcAfterId
		{
			get
			{
				// The true flag marks this side as the primary key side. The string names the
				// collection on this entity that holds the matching defect reports.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrders", true);
				relation.AddEntityFieldPair(PpmWorkOrderConditionFields.PwcId, DefectReportWorkOrderFields.PwcAfterId);
				// The PK side is looked up with true here, the reverse of the m:1 relations,
				// because this entity owns the key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderConditionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderConditionEntity and DefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderCondition.PwcId - DefectReportWorkOrder.PwcBeforeId</summary>
		public virtual IEntityRelation DefectReportWorkOrderEntityUsingPwcBeforeId
		{
			get
			{
				// This is a second link to the same child type through PwcBeforeId. It needs its
				// own collection name, DefectReportWorkOrders1, so it can be told apart from the
				// PwcAfterId collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrders1", true);
				relation.AddEntityFieldPair(PpmWorkOrderConditionFields.PwcId, DefectReportWorkOrderFields.PwcBeforeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderConditionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderConditionEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderCondition.PwcId - HotelDefectReportWorkOrder.PwcAfterId</summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingPwcAfterId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders", true);
				relation.AddEntityFieldPair(PpmWorkOrderConditionFields.PwcId, HotelDefectReportWorkOrderFields.PwcAfterId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderConditionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderConditionEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderCondition.PwcId - HotelDefectReportWorkOrder.PwcBeforeId</summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingPwcBeforeId
		{
			get
			{
				// The trailing underscore keeps this name apart from HotelDefectReportWorkOrders,
				// which is used for the PwcAfterId link. Renaming either collection breaks code
				// that refers to it by name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders_", true);
				relation.AddEntityFieldPair(PpmWorkOrderConditionFields.PwcId, HotelDefectReportWorkOrderFields.PwcBeforeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderConditionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets a Subtype IEntityRelation (= supertype relation) for the subType with the name specified. </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity for which we want the subtype relation.</param>
		/// <returns>the subtype IEntityRelation or null in case of failure</returns>
		/// <remarks>This method is only usefull in construction of SelfServicing queries.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}
		
		/// <summary>Gets a supertype IEntityRelation (= subtype relation) for this type if this type is a typed-entity subtype in an inheritance structure. If this type is not
		/// a subtype or no relation info is available, it returns null</summary>
		/// <returns>the supertype IEntityRelation or null in case of failure</returns>
		/// <remarks>This method is only usefull in construction of SelfServicing queries.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
	}
}
