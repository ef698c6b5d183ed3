using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations in the InvoiceDocument table.</summary>
	public class InvoiceDocumentRelations
	{
		/// <summary>Construct a new InvoiceDocumentRelations object.</summary>
		public InvoiceDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceDocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The two IndId relations come first and the updating-user relation comes last; the
			// order of the list follows the order of the property declarations.
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingIndId);
			toReturn.Add(this.InvoiceSupportingDocumentEntityUsingIndId);
			toReturn.Add(this.UserDetailEntityUsingUpdatedBy);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDocumentEntity and InvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: InvoiceDocument.IndId - InvoiceHeaderTemporary.IndId</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingIndId
		{
			get
			{
				// The plural name "InvoiceHeaderTemporaries" marks the collection navigator on the
				// document; one document can be referenced by many temporary header rows through
				// their IndId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeaderTemporaries", true);
				relation.AddEntityFieldPair(InvoiceDocumentFields.IndId, InvoiceHeaderTemporaryFields.IndId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDocumentEntity and InvoiceSupportingDocumentEntity over the 1:1 relation they have, using the relation between the fields: InvoiceDocument.IndId - InvoiceSupportingDocument.IndId</summary>
		public virtual IEntityRelation InvoiceSupportingDocumentEntityUsingIndId
		{
			get
			{
				// Although this relation is 1:1, its navigator name "InvoiceSupportingDocuments"
				// is plural; the name must match the entity's property, so leave it as it stands.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "InvoiceSupportingDocuments", true);
				// Both sides share IndId, so the supporting document row can only exist for an
				// existing document key.
				relation.AddEntityFieldPair(InvoiceDocumentFields.IndId, InvoiceSupportingDocumentFields.IndId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceSupportingDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDocumentEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: InvoiceDocument.UpdatedBy - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingUpdatedBy
		{
			get
			{
				// The "UpdatedBy" suffix in the name lets other relations to UserDetail, for other
				// user columns, coexist without a name clash.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetailUpdatedBy", false);
				// UpdatedBy stores a UsrId value; a null UpdatedBy simply leaves the related user
				// unset.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, InvoiceDocumentFields.UpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDocumentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceDocumentEntity and a related entity, with a sub type of type "entityName"</summary>
		/// <returns>A null value as this overload will only return relations for non sub type entities. Override this function in a sub class and supply the relation there</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the InvoiceDocumentEntity's type hierarchy relation with it's supertype.</summary>
		/// <returns>A null value as this entity doesn't have a supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceDocumentRelations
	{
		internal static readonly IEntityRelation InvoiceHeaderTemporaryEntityUsingIndIdStatic = new InvoiceDocumentRelations().InvoiceHeaderTemporaryEntityUsingIndId;
		internal static readonly IEntityRelation InvoiceSupportingDocumentEntityUsingIndIdStatic = new InvoiceDocumentRelations().InvoiceSupportingDocumentEntityUsingIndId;
		internal static readonly IEntityRelation UserDetailEntityUsingUpdatedByStatic = new InvoiceDocumentRelations().UserDetailEntityUsingUpdatedBy;

		/// <summary>CTor</summary>
		static StaticInvoiceDocumentRelations()
		{
		}
	}
}
