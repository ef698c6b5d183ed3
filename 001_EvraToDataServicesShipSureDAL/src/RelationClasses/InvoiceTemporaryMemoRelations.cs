using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceTemporaryMemo. </summary>
	public class InvoiceTemporaryMemoRelations
	{
		/// <summary>CTor</summary>
		public InvoiceTemporaryMemoRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceTemporaryMemoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The returned list is always browsable.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it freely. Its order
			// follows the property declarations below, and each Add runs a getter that builds a
			// fresh relation object.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MemoNoteTypeEntityUsingMntId);
			toReturn.Add(this.CompanyEntityUsingIhmToCompanyId);
			toReturn.Add(this.UserDetailEntityUsingIhmFromUserId);
			toReturn.Add(this.UserDetailEntityUsingIhmToUserId);
			toReturn.Add(this.UserDetailEntityUsingIhmUpdatedBy);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InvoiceTemporaryMemoEntity and MemoNoteTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// MemoNoteType.MntId - InvoiceTemporaryMemo.MntId</summary>
		public virtual IEntityRelation MemoNoteTypeEntityUsingMntId
		{
			get
			{
				// "MemoNoteType" is the name the relation goes by in joins. Other relations of
				// this entity use other names, so adding one here must not reuse any of them.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MemoNoteType", false);
				// The primary key side field comes first and the foreign key field second.
				// Swapping them would turn the join direction around for this many-to-one link.
				relation.AddEntityFieldPair(MemoNoteTypeFields.MntId, InvoiceTemporaryMemoFields.MntId);

				// The inheritance lookup for the primary key side passes false and the one for the
				// foreign key side passes true. The pattern is the same in every relation in these
				// files, so a new relation should keep it.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MemoNoteTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryMemoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceTemporaryMemoEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Company.CmpId - InvoiceTemporaryMemo.IhmToCompanyId</summary>
		public virtual IEntityRelation CompanyEntityUsingIhmToCompanyId
		{
			get
			{
				// "Company" is the join name for the link through IhmToCompanyId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// Company.CmpId is matched against IhmToCompanyId, so each memo names at most one
				// target company through this field.
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceTemporaryMemoFields.IhmToCompanyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryMemoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceTemporaryMemoEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserDetail.UsrId - InvoiceTemporaryMemo.IhmFromUserId</summary>
		public virtual IEntityRelation UserDetailEntityUsingIhmFromUserId
		{
			get
			{
				// This entity has three links to UserDetail. They must keep distinct names
				// ("UserDetail", "UserDetail1", "UserDetail2") so that one query can join all
				// three without alias clashes.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				// This link goes through IhmFromUserId. The other two UserDetail links use
				// IhmToUserId and IhmUpdatedBy, and all three pair with UserDetail.UsrId.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, InvoiceTemporaryMemoFields.IhmFromUserId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryMemoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceTemporaryMemoEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserDetail.UsrId - InvoiceTemporaryMemo.IhmToUserId</summary>
		public virtual IEntityRelation UserDetailEntityUsingIhmToUserId
		{
			get
			{
				// The suffix 1 keeps this join apart from the IhmFromUserId link. Renaming it
				// changes the name that query code refers to.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail1", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, InvoiceTemporaryMemoFields.IhmToUserId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryMemoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceTemporaryMemoEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserDetail.UsrId - InvoiceTemporaryMemo.IhmUpdatedBy</summary>
		public virtual IEntityRelation UserDetailEntityUsingIhmUpdatedBy
		{
			get
			{
				// The suffix 2 keeps this join apart from the other two UserDetail links.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail2", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, InvoiceTemporaryMemoFields.IhmUpdatedBy);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryMemoEntity", true);
				return relation;
			}
		}

				#endregion
		#region Subtype/Supertype relation related methods. These have to be here as they're used by the DAO classes and they have to be public.
		/// <summary>Returns the IEntityRelation object which is used to walk a relation to a subtype in a type hierarchy, based on the name
		/// of the subtype. If not found, the method will return null. This method will only return subtype relations, recursively.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>the found IEntityRelation instance or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype hierarchy is set up for this entity, so callers always get null, whatever
			// name they pass.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object which is used to walk a relation to a supertype in a type hierarchy.
		/// If not found, the method will return null. This method will always return the most top relation if there are multiple available</summary>
		/// <returns>the found IEntityRelation instance or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
		#endregion
	}
	
	#region Static class to cache the relations so they're reusable, without the need to instantiate the factory class.		
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for framework
	/// operations</summary>
	internal static class StaticInvoiceTemporaryMemoRelations
	{
		/// <summary>
		/// Each field is set once, when the type initializes. The instances are shared, so code
		/// that uses them must not change them. The public properties, by contrast, hand out a new
		/// object on every read.
		/// </summary>
		internal static readonly IEntityRelation MemoNoteTypeEntityUsingMntIdStatic = new InvoiceTemporaryMemoRelations().MemoNoteTypeEntityUsingMntId;
		internal static readonly IEntityRelation CompanyEntityUsingIhmToCompanyIdStatic = new InvoiceTemporaryMemoRelations().CompanyEntityUsingIhmToCompanyId;
		internal static readonly IEntityRelation UserDetailEntityUsingIhmFromUserIdStatic = new InvoiceTemporaryMemoRelations().UserDetailEntityUsingIhmFromUserId;
		internal static readonly IEntityRelation UserDetailEntityUsingIhmToUserIdStatic = new InvoiceTemporaryMemoRelations().UserDetailEntityUsingIhmToUserId;
		internal static readonly IEntityRelation UserDetailEntityUsingIhmUpdatedByStatic = new InvoiceTemporaryMemoRelations().UserDetailEntityUsingIhmUpdatedBy;
		/// <summary>CTor</summary>
		static StaticInvoiceTemporaryMemoRelations()
		{
		}
	}
	#endregion
}
