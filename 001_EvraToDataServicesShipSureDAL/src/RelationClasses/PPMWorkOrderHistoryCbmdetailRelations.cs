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
	/// <summary>Implements the relations factory for the entity: PpmworkOrderHistoryCbmdetail. </summary>
	public partial class PpmworkOrderHistoryCbmdetailRelations
	{
		/// <summary>Returns all IEntityRelation objects, which build the relation with the rest of the elements in the graph of objects in which this type resides. This method is used by the DataAccessAdapter to perform the recursive delete action.</summary>
		/// <returns>List with all relations the type has with the rest of the objects in the object graph.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All four relations are m:1 toward parent or lookup rows. This entity holds the
			// foreign key in every pairing.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.OilGradeTypeEntityUsingGrdId);
			toReturn.Add(this.PpmCbmTaskEntityUsingCbtId);
			toReturn.Add(this.PpmcbmtaskConditionEntityUsingTcmId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			return toReturn;
		}
		
		#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryCbmdetailEntity and OilGradeTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryCbmdetail.GrdId - OilGradeType.GrdId</summary>
		public virtual IEntityRelation OilGradeTypeEntityUsingGrdId
		{
			get
			{
				// The string is the name of the navigator field on this entity. The false flag
				// marks this side as not holding the primary key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OilGradeType", false);
				// The PK field comes first and the FK field second. Both fields are named GrdId.
				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, PpmworkOrderHistoryCbmdetailFields.GrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryCbmdetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryCbmdetailEntity and PpmCbmTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryCbmdetail.CbtId - PpmCbmTask.CbtId</summary>
		public virtual IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTask", false);
				relation.AddEntityFieldPair(PpmCbmTaskFields.CbtId, PpmworkOrderHistoryCbmdetailFields.CbtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryCbmdetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryCbmdetailEntity and PpmcbmtaskConditionEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryCbmdetail.TcmId - PpmcbmtaskCondition.TcmId</summary>
		public virtual IEntityRelation PpmcbmtaskConditionEntityUsingTcmId
		{
			get
			{
				// The related type is named PpmcbmtaskCondition in lowercase-run casing. Its name
				// differs from PpmCbmTask, so the two are not to be merged.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmcbmtaskCondition", false);
				relation.AddEntityFieldPair(PpmcbmtaskConditionFields.TcmId, PpmworkOrderHistoryCbmdetailFields.TcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryCbmdetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryCbmdetailEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryCbmdetail.PwhId - WorkOrderHistory.PwhId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				// The WorkOrderHistory field name is also used by the CbmValue and Document
				// relation classes, each on its own entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrderHistory", false);
				// The join pairs on PwhId with WorkOrderHistory as the PK side.
				relation.AddEntityFieldPair(WorkOrderHistoryFields.PwhId, PpmworkOrderHistoryCbmdetailFields.PwhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryCbmdetailEntity", true);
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
