using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApplicationList. </summary>
	public partial class ApplicationListRelations
	{
		/// <summary>CTor</summary>
		public ApplicationListRelations()
		{
		}

		/// <summary>Gets all relations of the ApplicationListEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each property getter builds a new relation object on every call, so the list holds
			// fresh instances that a caller may alter without touching the static copies or later
			// calls.
			var relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.InstalledApplicationEntityUsingAppId);
			relations.Add(this.VesAppUpdateReleaseEntityUsingAppId);
			relations.Add(this.VesClientUpdateReleaseEntityUsingAppId);
			relations.Add(this.WorkAndRestMasterListEntityUsingAppId);
			relations.Add(this.WorkAndRestTransactionsEntityUsingAppId);
			return relations;
		}

		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApplicationListEntity and InstalledApplicationEntity over the 1:n relation they have, using the relation between the fields:
		/// ApplicationList.AppId - InstalledApplication.AppId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InstalledApplicationEntityUsingAppId
		{
			get
			{
				// The string names the field on ApplicationListEntity that holds the related
				// collection. The true flag marks this side as holding the primary key.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InstalledApplications", true);
				// The PK-side field comes first and the FK-side field second. Reversing them would
				// make joins match the wrong columns.
				relation.AddEntityFieldPair(ApplicationListFields.AppId, InstalledApplicationFields.AppId);
				// In LLBLGen the flag passed here must agree with the side the entity takes.
				// ApplicationList is the PK side, so it gets true, and the related entity gets
				// false below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationListEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InstalledApplicationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApplicationListEntity and VesAppUpdateReleaseEntity over the 1:n relation they have, using the relation between the fields:
		/// ApplicationList.AppId - VesAppUpdateRelease.AppId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesAppUpdateReleaseEntityUsingAppId
		{
			get
			{
				// Has the same shape as the installed-application relation. Only the target entity
				// and the collection name "VesAppUpdateReleases" differ.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesAppUpdateReleases", true);
				relation.AddEntityFieldPair(ApplicationListFields.AppId, VesAppUpdateReleaseFields.AppId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationListEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesAppUpdateReleaseEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApplicationListEntity and VesClientUpdateReleaseEntity over the 1:n relation they have, using the relation between the fields:
		/// ApplicationList.AppId - VesClientUpdateRelease.AppId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesClientUpdateReleaseEntityUsingAppId
		{
			get
			{
				// The collection name "VesClientUpdateReleases" has to match the member on
				// ApplicationListEntity that this relation fills.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesClientUpdateReleases", true);
				relation.AddEntityFieldPair(ApplicationListFields.AppId, VesClientUpdateReleaseFields.AppId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationListEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesClientUpdateReleaseEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApplicationListEntity and WorkAndRestMasterListEntity over the 1:n relation they have, using the relation between the fields:
		/// ApplicationList.AppId - WorkAndRestMasterList.AppId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestMasterListEntityUsingAppId
		{
			get
			{
				// Work-and-rest master lists are joined on the same AppId key as the other four
				// relations in this class.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestMasterLists", true);
				relation.AddEntityFieldPair(ApplicationListFields.AppId, WorkAndRestMasterListFields.AppId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationListEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApplicationListEntity and WorkAndRestTransactionsEntity over the 1:n relation they have, using the relation between the fields:
		/// ApplicationList.AppId - WorkAndRestTransactions.AppId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestTransactionsEntityUsingAppId
		{
			get
			{
				// The name "WorkAndRestTransactions" is already plural, so it has no added "s"
				// like the other collection names.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestTransactions", true);
				relation.AddEntityFieldPair(ApplicationListFields.AppId, WorkAndRestTransactionsFields.AppId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationListEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", false);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns the relation to the given sub-type of this entity ApplicationListEntity in a hierarchy.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is at the end edge of the path of the subtypes which will be prefetched.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ApplicationListEntity is in no inheritance hierarchy, so there is never a subtype
			// relation, whatever name is passed in.
			return null;
		}

		/// <summary>Returns the relation to the super-type of this entity ApplicationListEntity in the hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApplicationListRelations
	{
		/// <summary>
		/// Each field is built once when the class is first used. After that the same instance is
		/// shared by every caller, so it must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InstalledApplicationEntityUsingAppIdStatic = new ApplicationListRelations().InstalledApplicationEntityUsingAppId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesAppUpdateReleaseEntityUsingAppIdStatic = new ApplicationListRelations().VesAppUpdateReleaseEntityUsingAppId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesClientUpdateReleaseEntityUsingAppIdStatic = new ApplicationListRelations().VesClientUpdateReleaseEntityUsingAppId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestMasterListEntityUsingAppIdStatic = new ApplicationListRelations().WorkAndRestMasterListEntityUsingAppId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestTransactionsEntityUsingAppIdStatic = new ApplicationListRelations().WorkAndRestTransactionsEntityUsingAppId;

		/// <summary>CTor</summary>
		static StaticApplicationListRelations()
		{
		}
	}
}
