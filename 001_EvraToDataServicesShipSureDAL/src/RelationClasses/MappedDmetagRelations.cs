namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using System.Collections.Generic;

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
		// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Implements the relations factory for the entity: MappedDmetag. </summary>
	/// <remarks>Created by: ORM Designer.</remarks>
	public class MappedDmetagRelations 
	{
		/// <summary>returns a List with all relations for this entity, using all relationclasses from this factory. </summary>
		public virtual List<IEntityRelation> GetAllRelations() { 
			// The only link is the m:1 link to the bank payment type, joined on BptId.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FnbankPaymentTypeEntityUsingBptId);
			return toReturn;
		}

		
		#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between MappedDmetagEntity and FnbankPaymentTypeEntity over the m:1 relation they have, using the relation between the fields: MappedDmetag.BptId - FnbankPaymentType.BptId</summary>
		public virtual IEntityRelation FnbankPaymentTypeEntityUsingBptId
		{
            get
			{
				// "FnbankPaymentType" is the property on MappedDmetag that holds the related
				// payment type.
				var relation = new EntityRelation(RelationType.ManyToOne, "FnbankPaymentType", false);
                // FnbankPaymentType.BptId is the pk side and MappedDmetag.BptId is the fk side.
                relation.AddEntityFieldPair(FnbankPaymentTypeFields.BptId, MappedDmetagFields.BptId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnbankPaymentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MappedDmetagEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		/// <summary> CTor</summary>
		public MappedDmetagRelations()
		{
		}

		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMappedDmetagRelations
	{
		/// <summary>
		/// A shared instance, created once when the type is first used.
		/// </summary>
		internal static readonly IEntityRelation FnbankPaymentTypeEntityUsingBptIdStatic = new MappedDmetagRelations().FnbankPaymentTypeEntityUsingBptId;

		/// <summary>CTor</summary>
		static StaticMappedDmetagRelations()
		{
		}
	}
}
