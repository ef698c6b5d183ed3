using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VessInvoiceDetailTemporary. </summary>
	public class VessInvoiceDetailTemporaryRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="VessInvoiceDetailTemporaryRelations"/> class.</summary>
		public VessInvoiceDetailTemporaryRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all IEntityRelation objects, which are embedded in this factory, in an List. Usable for designer usage in return type descriptors.</summary>
		/// <remarks>Not usable at runtime.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
            // All three relations are m:1 from the temporary detail line to the entities it
            // references. Three new objects are built on each call.
            return new List<IEntityRelation> { AccountMasterEntityUsingAccId, VessInvoiceHeaderTemporaryEntityUsingInvId, CurrencyEntityUsingCurId };
		}
		
		/// <summary>Gets the m:1 relation between the VessInvoiceDetailTemporary entity and the AccountMaster entity.</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			// The false argument marks the foreign-key side. It must agree with the true flag
			// passed for this entity's inheritance info below.
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);				
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VessInvoiceDetailTemporaryFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceDetailTemporaryEntity", true);
				return relation; }
		}
		
		/// <summary>Gets the m:1 relation between the VessInvoiceDetailTemporary entity and the VessInvoiceHeaderTemporary entity.</summary>
		public virtual IEntityRelation VessInvoiceHeaderTemporaryEntityUsingInvId
		{
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VessInvoiceHeaderTemporary", false);				
				// Detail lines join to their temporary header on InvId. Many lines may share one
				// header.
				relation.AddEntityFieldPair(VessInvoiceHeaderTemporaryFields.InvId, VessInvoiceDetailTemporaryFields.InvId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceDetailTemporaryEntity", true);
				return relation; }
		}
		
		/// <summary>Gets the m:1 relation between the VessInvoiceDetailTemporary entity and the Currency entity.</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);				
				// The currency on a detail line is a foreign key, given here in
				// primary-key-then-foreign-key order.
				relation.AddEntityFieldPair(CurrencyFields.CurId, VessInvoiceDetailTemporaryFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceDetailTemporaryEntity", true);
				return relation; }
		}
		



		
		/// <summary>Returns a new IEntityRelation object, between VessInvoiceDetailTemporaryEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name in the inheritance hierarchy to return the relation object for.</param>
		/// <returns>Requested IEntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between VessInvoiceDetailTemporaryEntity and its super type entity in the inheritance hierarchy. This method can only be used in TargetPerEntityHierarchy inheritance hierarchies</summary>
		/// <returns>Requested IEntityRelation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no super type.
			return null;
		}
		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVessInvoiceDetailTemporaryRelations
	{
		/// <summary>
		/// The shared instances here are built once and then reused for syncing. A fresh object
		/// from the instance getter is not the same reference as these.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new VessInvoiceDetailTemporaryRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation VessInvoiceHeaderTemporaryEntityUsingInvIdStatic = new VessInvoiceDetailTemporaryRelations().VessInvoiceHeaderTemporaryEntityUsingInvId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new VessInvoiceDetailTemporaryRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticVessInvoiceDetailTemporaryRelations()
		{
		}
	}
}
