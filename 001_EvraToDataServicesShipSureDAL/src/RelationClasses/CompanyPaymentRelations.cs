namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompanyPayment. </summary>
	public class CompanyPaymentRelations 
	{
		/// <summary>CTor</summary>
		public CompanyPaymentRelations()
		{
		}

		/// <summary>Gets all relations of the CompanyPaymentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list each call, one entry per foreign key on the payment record.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CountryEntityUsingCopPayCntId);
			toReturn.Add(this.PurchAttributeLookupEntityUsingPatIdHoldReason);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyPaymentEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CompanyPayment.CmpId - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// Many-to-one; false puts the payment on the foreign key side.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyPaymentFields.CmpId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyPaymentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyPaymentEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: CompanyPayment.CopPayCntId - Country.CntId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCopPayCntId
		{
			get
			{
				// The foreign key CopPayCntId joins to the differently named key CntId, so the
				// field pair must be given explicitly.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// The country key comes first as the PK side and the payment column second as the
				// FK side.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyPaymentFields.CopPayCntId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyPaymentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyPaymentEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CompanyPayment.PatIdHoldReason - PurchAttributeLookup.PatId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchAttributeLookupEntityUsingPatIdHoldReason
		{
			get
			{
				// The hold reason column PatIdHoldReason joins to the lookup key PatId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchAttributeLookup", false);
				// The PK field comes first and the FK field second; swapping them reverses the
				// join.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyPaymentFields.PatIdHoldReason);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyPaymentEntity", true);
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
			// Null for any name.
			return null;
		}
	}
}
