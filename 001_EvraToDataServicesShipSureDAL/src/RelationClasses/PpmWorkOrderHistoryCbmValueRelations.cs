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
	/// <summary>Implements the relations factory for the entity: PpmWorkOrderHistoryCbmValue. </summary>
	public partial class PpmWorkOrderHistoryCbmValueRelations
	{
		/// <summary>Returns all IEntityRelation objects, which build the relation with the rest of the elements in the graph of objects in which this type resides. This method is used by the DataAccessAdapter to perform the recursive delete action.</summary>
		/// <returns>List with all relations the type has with the rest of the objects in the object graph.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are m:1 toward parents. In a recursive delete this list gives the
			// adapter the links to walk.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmCbmTaskParametersValueEntityUsingCtvId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			return toReturn;
		}
		
		#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderHistoryCbmValueEntity and PpmCbmTaskParametersValueEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderHistoryCbmValue.CtvId - PpmCbmTaskParametersValue.CtvId</summary>
		public virtual IEntityRelation PpmCbmTaskParametersValueEntityUsingCtvId
		{
			get
			{
				// The false flag marks this side as holding the foreign key, CtvId. The string
				// names the navigator on this entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTaskParametersValue", false);
				// The PK field comes first and the FK field second. Both fields are named CtvId.
				relation.AddEntityFieldPair(PpmCbmTaskParametersValueFields.CtvId, PpmWorkOrderHistoryCbmValueFields.CtvId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryCbmValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderHistoryCbmValueEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderHistoryCbmValue.PwhId - WorkOrderHistory.PwhId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrderHistory", false);
				// The join pairs on PwhId with WorkOrderHistory as the PK side.
				relation.AddEntityFieldPair(WorkOrderHistoryFields.PwhId, PpmWorkOrderHistoryCbmValueFields.PwhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryCbmValueEntity", true);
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
