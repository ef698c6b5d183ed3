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
	/// <summary>Implements the relations factory for the entity: PpmWorkOrderHistoryDocument. </summary>
	public partial class PpmWorkOrderHistoryDocumentRelations
	{
		/// <summary>Returns all IEntityRelation objects, which build the relation with the rest of the elements in the graph of objects in which this type resides. This method is used by the DataAccessAdapter to perform the recursive delete action.</summary>
		/// <returns>List with all relations the type has with the rest of the objects in the object graph.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are m:1 toward parents. The document rows hold the foreign keys MlaId
			// and PwhId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			return toReturn;
		}
		
		#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderHistoryDocumentEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderHistoryDocument.MlaId - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaId
		{
			get
			{
				// This uses MlaId directly, whereas the blocked inventory entity links to the same
				// lookup through MlaIdStatus.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The PK field comes first and the FK field second.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmWorkOrderHistoryDocumentFields.MlaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryDocumentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderHistoryDocumentEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderHistoryDocument.PwhId - WorkOrderHistory.PwhId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkOrderHistory", false);
				relation.AddEntityFieldPair(WorkOrderHistoryFields.PwhId, PpmWorkOrderHistoryDocumentFields.PwhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryDocumentEntity", true);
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
