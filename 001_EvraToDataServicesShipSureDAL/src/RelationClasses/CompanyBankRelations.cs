namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompanyBank. </summary>
	public class CompanyBankRelations 
	{
		/// <summary>CTor</summary>
		public CompanyBankRelations()
		{
		}

		/// <summary>Gets all relations of the CompanyBankEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list each call; the order follows the property order below, not any join
			// order.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Each Add calls a getter that builds a new relation, so this list shares no objects
			// with the static copies.
			toReturn.Add(this.BankDetailEntityUsingBadId);
			toReturn.Add(this.PayFunctionEntityUsingCmbCompType);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyBankEntity and BankDetailEntity over the m:1 relation they have, using the relation between the fields: CompanyBank.BadId - BankDetail.BadId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankDetailEntityUsingBadId
		{
			get
			{
				// Many-to-one from the company bank side; false means this side holds the foreign
				// key, not the primary key.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BankDetail", false);
				// The bank detail primary key comes first and the company bank foreign key second,
				// the reverse of how the relation name reads.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.BadId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyBankFields.BadId);
				// The PK side lookup passes false and the FK side true, the opposite of the
				// one-to-many case, because the two entities switch ends of the relation.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyBankEntity and PayFunctionEntity over the m:1 relation they have, using the relation between the fields: CompanyBank.CmbCompType - PayFunction.PafId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PayFunctionEntityUsingCmbCompType
		{
			get
			{
				// The foreign key field CmbCompType has a different name from the target key
				// PafId, so the pair below must not be matched by name.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PayFunction", false);
				// The PayFunction key comes first and the company bank column second, matching the
				// PK then FK order used by every relation here.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PayFunctionFields.PafId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyBankFields.CmbCompType);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayFunctionEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyBankEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CompanyBank.CmpId - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// Same many-to-one shape as the other relations; false keeps this entity on the
				// foreign key side.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyBankFields.CmpId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object representing the relationship between this entity and its super type, if available. For TargetPerEntityHierarchy only. </summary>
		/// <returns> null if there is no such relation, or the entity doesn't represent a hierarchy which uses TargetPerEntityHierarchy</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null because this entity has no supertype.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object representing the relationship between the subtype provided and this entity. If the provided entity name is not a subtype of this entity, null is returned. For TargetPerEntityHierarchy only.</summary>
		/// <returns> null if there is no such relation, or the entity doesn't represent a hierarchy which uses TargetPerEntityHierarchy</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null for every name, so callers must handle a null result.
			return null;
		}
	}
}
