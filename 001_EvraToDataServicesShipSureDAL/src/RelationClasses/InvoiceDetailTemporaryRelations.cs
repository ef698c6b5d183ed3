using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations in the InvoiceDetailTemporary table.</summary>
	public class InvoiceDetailTemporaryRelations
	{
		/// <summary>Construct a new InvoiceDetailTemporaryRelations object.</summary>
		public InvoiceDetailTemporaryRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceDetailTemporaryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Each call builds a fresh list and fresh relation objects, so callers may modify the
			// result without affecting other callers or the shared static instances.
			toReturn.Add(this.InvoiceDetailAuxiliaryEntityUsingInvdetailRowguid);
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvId);
			toReturn.Add(this.TaxCodeEntityUsingTaxCode);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailTemporaryEntity and InvoiceDetailAuxiliaryEntity over the 1:1 relation they have, using the relation between the fields: InvoiceDetailTemporary.Rowguid - InvoiceDetailAuxiliary.InvdetailRowguid</summary>
		public virtual IEntityRelation InvoiceDetailAuxiliaryEntityUsingInvdetailRowguid
		{
			get
			{
				// The true flag marks this entity as the primary key side; its Rowguid is the
				// value the auxiliary row's InvdetailRowguid must match, so the auxiliary row
				// depends on this one.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "InvoiceDetailAuxiliary", true);
				// For this 1:1 the start entity is the primary key side, so its field is passed
				// first, unlike the m:1 relations below, where the related entity's key comes
				// first.
				relation.AddEntityFieldPair(InvoiceDetailTemporaryFields.Rowguid, InvoiceDetailAuxiliaryFields.InvdetailRowguid);
				// The PK side inheritance info is requested with true here, matching the flag
				// above; swapping these would describe the direction wrongly.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailAuxiliaryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailTemporaryEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: InvoiceDetailTemporary.AccId - AccountMaster.AccId</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AccountMaster", false);
				// Field pair order is primary key first, foreign key second: AccountMaster.AccId
				// is the key and this line's AccId references it.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InvoiceDetailTemporaryFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailTemporaryEntity and InvoiceHeaderTemporaryEntity over the m:1 relation they have, using the relation between the fields: InvoiceDetailTemporary.InvId - InvoiceHeaderTemporary.InvId</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InvoiceHeaderTemporary", false);
				relation.AddEntityFieldPair(InvoiceHeaderTemporaryFields.InvId, InvoiceDetailTemporaryFields.InvId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailTemporaryEntity and TaxCodeEntity over the m:1 relation they have, using the relation between the fields: InvoiceDetailTemporary.TaxCode - TaxCode.TaxId</summary>
		public virtual IEntityRelation TaxCodeEntityUsingTaxCode
		{
			get
			{
				// The mapped field name "TaxCode1" differs from the field TaxCode, because the
				// TaxCode field already uses that name on the entity; renaming either one breaks
				// fetches that use this navigator.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "TaxCode1", false);
				// TaxCode on this line holds a TaxCode.TaxId value, not a tax code string, so
				// filters on this relation compare against TaxId.
				relation.AddEntityFieldPair(TaxCodeFields.TaxId, InvoiceDetailTemporaryFields.TaxCode);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaxCodeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailTemporaryEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: InvoiceDetailTemporary.CurId - Currency.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, InvoiceDetailTemporaryFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailTemporaryEntity and a related entity, with a sub type of type "entityName"</summary>
		/// <returns>A null value as this overload will only return relations for non sub type entities. Override this function in a sub class and supply the relation there</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null tells the caller that no subtype relation exists for any name, including null
			// or empty names.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the InvoiceDetailTemporaryEntity's type hierarchy relation with it's supertype.</summary>
		/// <returns>A null value as this entity doesn't have a supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceDetailTemporaryRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and then shared by every
		/// entity for syncing, so these instances must not be changed by callers.
		/// </summary>
		internal static readonly IEntityRelation InvoiceDetailAuxiliaryEntityUsingInvdetailRowguidStatic = new InvoiceDetailTemporaryRelations().InvoiceDetailAuxiliaryEntityUsingInvdetailRowguid;
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new InvoiceDetailTemporaryRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceDetailTemporaryRelations().InvoiceHeaderTemporaryEntityUsingInvId;
		internal static readonly IEntityRelation TaxCodeEntityUsingTaxCodeStatic = new InvoiceDetailTemporaryRelations().TaxCodeEntityUsingTaxCode;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new InvoiceDetailTemporaryRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticInvoiceDetailTemporaryRelations()
		{
		}
	}
}
