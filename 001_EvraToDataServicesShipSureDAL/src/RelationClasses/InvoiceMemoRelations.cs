using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceMemo. </summary>
	public class InvoiceMemoRelations
	{
		/// <summary>CTor</summary>
		public InvoiceMemoRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceMemoEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { MemoNoteTypeEntityUsingMntId, CompanyEntityUsingImeToCompanyId, UserDetailEntityUsingImeFrom, UserDetailEntityUsingImeToUserId};	}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between the entities: 'InvoiceMemo' and 'MemoNoteType'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MemoNoteTypeEntityUsingMntId
		{
			get
			{
				// This is one-to-one from the memo to its note type, with MntId as the foreign key
				// on InvoiceMemo. The false flag puts MemoNoteType on the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "MemoNoteType", false);
				relation.AddEntityFieldPair(MemoNoteTypeFields.MntId, InvoiceMemoFields.MntId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MemoNoteTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMemoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entities: 'InvoiceMemo' and 'Company'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingImeToCompanyId
		{
			get
			{
				// This relation fills the "Company" field from ImeToCompanyId. It only covers the
				// recipient company; no relation here uses a sender company column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceMemoFields.ImeToCompanyId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMemoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entities: 'InvoiceMemo' and 'UserDetail'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingImeFrom
		{
			get
			{
				// This relation and the next both join UserDetail on UsrId. The names
				// "UserDetailFrom" and "UserDetailTo" keep the two fields apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserDetailFrom", false);
				// ImeFrom holds a user id matched against UserDetail.UsrId, so it has to carry the
				// same values as that key.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, InvoiceMemoFields.ImeFrom);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMemoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entities: 'InvoiceMemo' and 'UserDetail'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingImeToUserId
		{
			get
			{
				// This relation goes through ImeToUserId, which makes it the recipient user; the
				// one above, through ImeFrom, is the sender.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserDetailTo", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, InvoiceMemoFields.ImeToUserId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceMemoEntity", true);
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
	internal static class StaticInvoiceMemoRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MemoNoteTypeEntityUsingMntIdStatic = new InvoiceMemoRelations().MemoNoteTypeEntityUsingMntId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingImeToCompanyIdStatic = new InvoiceMemoRelations().CompanyEntityUsingImeToCompanyId;
		/// <summary>
		/// The two UserDetail relations differ only in their foreign-key column. A query that joins
		/// both needs an alias on each side.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingImeFromStatic = new InvoiceMemoRelations().UserDetailEntityUsingImeFrom;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingImeToUserIdStatic = new InvoiceMemoRelations().UserDetailEntityUsingImeToUserId;

		/// <summary>CTor</summary>
		static StaticInvoiceMemoRelations()
		{
		}
	}
}
