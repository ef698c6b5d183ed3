using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MemoNoteType. </summary>
	public class MemoNoteTypeRelations
	{
		/// <summary>CTor</summary>
		public MemoNoteTypeRelations() { }

		/// <summary>Gets all relations of the MemoNoteTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All five relations are 1:n over MntId, one note type to many memos of five kinds;
			// the order here sets list order.
			var relations = new List<IEntityRelation>();
			relations.Add(AccountingCompanyMemoEntityUsingMntId);
			relations.Add(GeneralLedgerMemoEntityUsingMntId);
			relations.Add(InvoiceMemoEntityUsingMntId);
			relations.Add(InvoiceTemporaryMemoEntityUsingMntId);
			relations.Add(VesInvHeaderMemoEntityUsingMntId);
			return relations;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MemoNoteTypeEntity and AccountingCompanyMemoEntity over the 1:n relation they have, using the relation between the fields: MemoNoteType.MntId - AccountingCompanyMemo.MntId</summary>
		public virtual IEntityRelation AccountingCompanyMemoEntityUsingMntId
		{
			get
			{
				// The true flag marks MemoNoteType as the PK side; the field pair below puts
				// MemoNoteType.MntId first and the memo's MntId second.
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AccountingCompanyMemo", true);
				relation.AddEntityFieldPair(HelperClasses.MemoNoteTypeFields.MntId, HelperClasses.AccountingCompanyMemoFields.MntId);

				// PK side true, FK side false, as in every 1:n getter in this class.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MemoNoteTypeEntity", true); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingCompanyMemoEntity", false); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MemoNoteTypeEntity and GeneralLedgerMemoEntity over the 1:n relation they have, using the relation between the fields: MemoNoteType.MntId - GeneralLedgerMemo.MntId</summary>
		public virtual IEntityRelation GeneralLedgerMemoEntityUsingMntId
		{
			get
			{
				// Unlike the singular AccountingCompanyMemo name above, this navigator name is
				// plural; the string must match what the entity uses for the navigation.
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerMemos", true);
				relation.AddEntityFieldPair(HelperClasses.MemoNoteTypeFields.MntId, HelperClasses.GeneralLedgerMemoFields.MntId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MemoNoteTypeEntity", true); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerMemoEntity", false); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MemoNoteTypeEntity and InvoiceMemoEntity over the 1:n relation they have, using the relation between the fields: MemoNoteType.MntId - InvoiceMemo.MntId</summary>
		public virtual IEntityRelation InvoiceMemoEntityUsingMntId
		{
			get
			{
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceMemos", true);
				relation.AddEntityFieldPair(HelperClasses.MemoNoteTypeFields.MntId, HelperClasses.InvoiceMemoFields.MntId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MemoNoteTypeEntity", true); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMemoEntity", false); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MemoNoteTypeEntity and InvoiceTemporaryMemoEntity over the 1:n relation they have, using the relation between the fields: MemoNoteType.MntId - InvoiceTemporaryMemo.MntId</summary>
		public virtual IEntityRelation InvoiceTemporaryMemoEntityUsingMntId
		{
			get
			{
				// Temporary invoice memos have their own relation separate from InvoiceMemo,
				// though both join on MntId.
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceTemporaryMemos", true);
				relation.AddEntityFieldPair(HelperClasses.MemoNoteTypeFields.MntId, HelperClasses.InvoiceTemporaryMemoFields.MntId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MemoNoteTypeEntity", true); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryMemoEntity", false); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MemoNoteTypeEntity and VesInvHeaderMemoEntity over the 1:n relation they have, using the relation between the fields: MemoNoteType.MntId - VesInvHeaderMemo.MntId</summary>
		public virtual IEntityRelation VesInvHeaderMemoEntityUsingMntId
		{
			get
			{
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInvHeaderMemos", true);
				relation.AddEntityFieldPair(HelperClasses.MemoNoteTypeFields.MntId, HelperClasses.VesInvHeaderMemoFields.MntId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MemoNoteTypeEntity", true); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInvHeaderMemoEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation for the sub-type relation with the specified entityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		///		IEntityRelation instance
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub-types exist, so any name, including null, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation for the super-type relation.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// MemoNoteType has no super-type, so this is always null.
			return null;
		}

		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMemoNoteTypeRelations
	{
		/// <summary>
		/// One shared instance per relation, built once on first use of the class; keep this list
		/// in line with the getters above.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingCompanyMemoEntityUsingMntIdStatic = new MemoNoteTypeRelations().AccountingCompanyMemoEntityUsingMntId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerMemoEntityUsingMntIdStatic = new MemoNoteTypeRelations().GeneralLedgerMemoEntityUsingMntId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceMemoEntityUsingMntIdStatic = new MemoNoteTypeRelations().InvoiceMemoEntityUsingMntId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryMemoEntityUsingMntIdStatic = new MemoNoteTypeRelations().InvoiceTemporaryMemoEntityUsingMntId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInvHeaderMemoEntityUsingMntIdStatic = new MemoNoteTypeRelations().VesInvHeaderMemoEntityUsingMntId;

		/// <summary>CTor</summary>
		static StaticMemoNoteTypeRelations()
		{
		}
	}
}
