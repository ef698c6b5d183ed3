using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TaxCode. </summary>
	public class TaxCodeRelations
	{
		/// <summary>CTor</summary>
		public TaxCodeRelations()
		{
		}

		/// <summary>Gets all relations of the TaxCodeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// All four relations hang off TaxCode.TaxId, but each invoice table uses its own field
			// name for it.
			toReturn.Add(this.InvoiceDetailEntityUsingIndTaxCode);
			toReturn.Add(this.InvoiceDetailTemporaryEntityUsingTaxCode);
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingDefaultTaxCode);
			toReturn.Add(this.TaxCodeRateEntityUsingTaxId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between TaxCodeEntity and InvoiceDetailEntity over the 1:n relation they have, using the relation between the fields: TaxCode.TaxId - InvoiceDetail.IndTaxCode</summary>
		public virtual IEntityRelation InvoiceDetailEntityUsingIndTaxCode
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetails", true);
				// InvoiceDetail holds the tax code in IndTaxCode; a join on any other field will
				// not follow this relation.
				relation.AddEntityFieldPair<EntityField2>(TaxCodeFields.TaxId, InvoiceDetailFields.IndTaxCode);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaxCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TaxCodeEntity and InvoiceDetailTemporaryEntity over the 1:n relation they have, using the relation between the fields: TaxCode.TaxId - InvoiceDetailTemporary.TaxCode</summary>
		public virtual IEntityRelation InvoiceDetailTemporaryEntityUsingTaxCode
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceDetailTemporaries", true);
				// InvoiceDetailTemporary.TaxCode holds a TaxId value, not a code text, since it
				// pairs with TaxCode.TaxId.
				relation.AddEntityFieldPair<EntityField2>(TaxCodeFields.TaxId, InvoiceDetailTemporaryFields.TaxCode);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaxCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TaxCodeEntity and InvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: TaxCode.TaxId - InvoiceHeaderTemporary.DefaultTaxCode</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingDefaultTaxCode
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaderTemporaries", true);
				// The temporary header links through DefaultTaxCode, so each header points at one
				// tax code and a tax code can serve many headers.
				relation.AddEntityFieldPair<EntityField2>(TaxCodeFields.TaxId, InvoiceHeaderTemporaryFields.DefaultTaxCode);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaxCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TaxCodeEntity and TaxCodeRateEntity over the 1:n relation they have, using the relation between the fields: TaxCode.TaxId - TaxCodeRate.TaxId</summary>
		public virtual IEntityRelation TaxCodeRateEntityUsingTaxId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TaxCodeRates", true);
				// This is the inverse of TaxCodeEntityUsingTaxId in the tax code rate relations;
				// both pair the same two TaxId fields.
				relation.AddEntityFieldPair<EntityField2>(TaxCodeFields.TaxId, TaxCodeRateFields.TaxId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaxCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TaxCodeRateEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static type instances of all the IEntityRelation implementations in this namespace. Assists in using the Relations without the need to instantiate.</summary>
	internal static class StaticTaxCodeRelations
	{
		/// <summary>
		/// Each field is read once at class load, so these shared instances stay the same for the
		/// whole process.
		/// </summary>
		internal static readonly IEntityRelation InvoiceDetailEntityUsingIndTaxCodeStatic = new TaxCodeRelations().InvoiceDetailEntityUsingIndTaxCode;
		internal static readonly IEntityRelation InvoiceDetailTemporaryEntityUsingTaxCodeStatic = new TaxCodeRelations().InvoiceDetailTemporaryEntityUsingTaxCode;
		internal static readonly IEntityRelation InvoiceHeaderTemporaryEntityUsingDefaultTaxCodeStatic = new TaxCodeRelations().InvoiceHeaderTemporaryEntityUsingDefaultTaxCode;
		internal static readonly IEntityRelation TaxCodeRateEntityUsingTaxIdStatic = new TaxCodeRelations().TaxCodeRateEntityUsingTaxId;

		/// <summary>CTor</summary>
		static StaticTaxCodeRelations()
		{
		}
	}
}
