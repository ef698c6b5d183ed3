using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceNote. </summary>
	public class InvoiceNoteRelations
	{
		/// <summary>CTor</summary>
		public InvoiceNoteRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceNoteEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { InvoiceHeaderTemporaryEntityUsingInvId};	}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entities: 'InvoiceNote' and 'InvoiceHeaderTemporary'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// This is many-to-one, so many notes can point at one temporary invoice header
				// through InvId. The header side's InvoiceNoteEntityUsingInvId is the reverse of
				// this relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceHeaderTemporary", false);
				// The header's InvId, the primary key, matches the note's InvId, the foreign key.
				// Swapping the two arguments would reverse the join direction.
				relation.AddEntityFieldPair(InvoiceHeaderTemporaryFields.InvId, InvoiceNoteFields.InvId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceNoteEntity", true);
				return relation;
			}
		}

		/// <summary>Not used for this entity, as it has no subtypes.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Not used for this entity, as it has no supertype.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticInvoiceNoteRelations
	{
		/// <summary>
		/// This is a cached instance of the note-to-header relation, built once when the class is
		/// first accessed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceNoteRelations().InvoiceHeaderTemporaryEntityUsingInvId;

		/// <summary>CTor</summary>
		static StaticInvoiceNoteRelations()
		{
		}
	}
}
