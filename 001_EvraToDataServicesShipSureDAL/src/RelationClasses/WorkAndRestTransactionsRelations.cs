namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Implements the relations factory for the entity: WorkAndRestTransactions. </summary>
	public class WorkAndRestTransactionsRelations
	{
		/// <summary>Returns all IEntityRelation objects, of this RelationFactory, in an array. Useful for sending this factory's knowledge in one single call to another formatter. </summary>
		/// <returns>IEntityRelation[] with all the relations known to this RelationFactory implementing class</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The one-to-many child relations are added first, then the many-to-one parents. If
			// code reads the list by index, it depends on this order.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.WorkAndRestErrorsEntityUsingWktId);
			toReturn.Add(this.WorkAndRestTransactionsCommentEntityUsingWktId);
			toReturn.Add(this.ApplicationListEntityUsingAppId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.WorkAndRestMasterListEntityUsingWrkId);
			toReturn.Add(this.WorkAndRestRegimesEntityUsingRgmId);
			return toReturn;
		}
		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkAndRestTransactions and WorkAndRestErrors using a relation between WorkAndRestTransactions.WktId and WorkAndRestErrors.WktId</summary>
		public virtual IEntityRelation WorkAndRestErrorsEntityUsingWktId
		{
			get 
			{ 
				// For OneToMany the true flag marks the transaction as the primary key side. The
				// field pair still runs primary key to foreign key, on WktId in both tables.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestErrors", true);
				relation.AddEntityFieldPair(WorkAndRestTransactionsFields.WktId, WorkAndRestErrorsFields.WktId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestErrorsEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkAndRestTransactions and WorkAndRestTransactionsComment using a relation between WorkAndRestTransactions.WktId and WorkAndRestTransactionsComment.WktId</summary>
		public virtual IEntityRelation WorkAndRestTransactionsCommentEntityUsingWktId
		{
			get 
			{ 
				// The plural navigator "WorkAndRestTransactionsComments" is the reverse of the
				// comment factory's "WorkAndRestTransaction" relation. The two must keep the same
				// key pair.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestTransactionsComments", true);
				relation.AddEntityFieldPair(WorkAndRestTransactionsFields.WktId, WorkAndRestTransactionsCommentFields.WktId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsCommentEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkAndRestTransactions and ApplicationList using a relation between ApplicationList.AppId and WorkAndRestTransactions.AppId</summary>
		public virtual IEntityRelation ApplicationListEntityUsingAppId
		{
			get 
			{ 
				// The foreign key AppId sits on the transaction. Here the transaction is the
				// foreign key side, so the flag moves to InheritanceInfoFkSideEntity below.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApplicationList", false);
				relation.AddEntityFieldPair(ApplicationListFields.AppId, WorkAndRestTransactionsFields.AppId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkAndRestTransactions and Vessel using a relation between Vessel.VesId and WorkAndRestTransactions.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get 
			{ 
				// The link runs from Vessel.VesId to the transaction's VesId. The many-to-one
				// navigator "Vessel" is singular.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, WorkAndRestTransactionsFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkAndRestTransactions and WorkAndRestMasterList using a relation between WorkAndRestMasterList.WrkId and WorkAndRestTransactions.WrkId</summary>
		public virtual IEntityRelation WorkAndRestMasterListEntityUsingWrkId
		{
			get 
			{ 
				// The navigator "WorkAndRestMasterList" matches the entity name, unlike the regime
				// relation below, which uses a singular form.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkAndRestMasterList", false);
				relation.AddEntityFieldPair(WorkAndRestMasterListFields.WrkId, WorkAndRestTransactionsFields.WrkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between the following two entities: WorkAndRestTransactions and WorkAndRestRegimes using a relation between WorkAndRestRegimes.RgmId and WorkAndRestTransactions.RgmId</summary>
		public virtual IEntityRelation WorkAndRestRegimesEntityUsingRgmId
		{
			get 
			{ 
				// "WorkAndRestRegime" is singular, while the entity is WorkAndRestRegimes. The
				// regime factory's reverse relation relies on the same RgmId pair.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkAndRestRegime", false);
				relation.AddEntityFieldPair(WorkAndRestRegimesFields.RgmId, WorkAndRestTransactionsFields.RgmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestRegimesEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns the IEntityRelation instance which represents the relation with the subTypeEntityName sub type entity of the entity represented by this factory. Used for prefetch path element creation.</summary>
		/// <returns>The IEntityRelation instance. If the sub type relation isn't known in this entity relation factory, the routine will return null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This switch has no cases, so any name returns null.
			switch(subTypeEntityName)
		    {
				default:
		            return null;
		    }
		}

		/// <summary>Returns the IEntityRelation instance which represents the relation to the immediate supertype for the entity represented by this factory. Returns null if the entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
