namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects, and it also is used to gain access to the predefined RelationInfo objects.</summary>
	public class UserOfficeDetailRelations
	{
		/// <summary>Gets a list with all relations defined in the DAO. Used by code only.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every entry links UserOfficeDetail.SitId, as the PK, to an FK on a child entity.
			// BudgetBidRequest appears twice because two of its columns point to SitId.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The list order follows the property declarations. Keep the cached statics and this
			// list in step when adding or removing a relation.
			toReturn.Add(this.AcccompanyEntityUsingCoySourceId);
			toReturn.Add(this.BudgetBidRequestEntityUsingBolIdPrefferedLoc);
			toReturn.Add(this.BudgetBidRequestEntityUsingBolIdAlternateLoc);
			toReturn.Add(this.BudgetSfMappingOfficeLocationEntityUsingSitId);
			toReturn.Add(this.CrewCompatibilityEntityUsingSitId);
			toReturn.Add(this.CrewContactsScheduledEntityUsingCmoId);
			toReturn.Add(this.CrewDocumentMarlinsEntityUsingSitId);
			toReturn.Add(this.CrwTPAControlEntityUsingSitId);
			toReturn.Add(this.UserTaskTemplateEntityUsingSitId);
			toReturn.Add(this.ReportGroupLocationEntityUsingSitId);
			toReturn.Add(this.OcimfSireAccountEntityUsingSitId1);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and AcccompanyEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - Acccompany.CoySourceId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoySourceId
		{
			get
			{
				// The true flag puts UserOfficeDetail on the PK side. "Acccompanies" is the
				// collection field name and must match the entity's field, spelling included.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Acccompanies", true);
				// The FK column is CoySourceId, not SitId. The join is SitId = CoySourceId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoySourceId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - BudgetBidRequest.BolIdPrefferedLoc
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingBolIdPrefferedLoc
		{
			get
			{
				// The mapped name "BudgetBidRequests" belongs to the preferred-location FK. It
				// must differ from the alternate-location relation's name, or both would map to
				// one collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequests", true);
				// The join is SitId = BudgetBidRequest.BolIdPrefferedLoc, with the column name
				// used as spelled.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BolIdPrefferedLoc);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - BudgetBidRequest.BolIdAlternateLoc
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingBolIdAlternateLoc
		{
			get
			{
				// The trailing underscore in "BudgetBidRequests_" keeps this second relation to
				// the same entity distinct from the one above. The two must not be renamed to the
				// same string.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequests_", true);
				// This is the same target entity as above, joined on BolIdAlternateLoc. A single
				// bid request can therefore point to two office locations.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BolIdAlternateLoc);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and BudgetSfMappingOfficeLocationEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - BudgetSfMappingOfficeLocation.SitId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingOfficeLocationEntityUsingSitId
		{
			get
			{
				// This is 1:n with a same-named FK: SitId on both sides.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingOfficeLocations", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfMappingOfficeLocationFields.SitId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingOfficeLocationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and CrewCompatibilityEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - CrewCompatibility.SitId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCompatibilityEntityUsingSitId
		{
			get
			{
				// This is 1:n from UserOfficeDetail.SitId to CrewCompatibility.SitId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCompatibilities", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCompatibilityFields.SitId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCompatibilityEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and CrewContactsScheduledEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - CrewContactsScheduled.CmoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactsScheduledEntityUsingCmoId
		{
			get
			{
				// The FK here is CmoId, so the join is SitId = CrewContactsScheduled.CmoId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContactsScheduleds", true);
				// The PK field comes first, then the FK field, matching the true flag.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactsScheduledFields.CmoId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and CrewDocumentMarlinsEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - CrewDocumentMarlins.SitId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentMarlinsEntityUsingSitId
		{
			get
			{
				// The collection name "CrewDocumentMarlins" is the same as the entity name, with
				// no extra plural suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocumentMarlins", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.SitId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and CrwTPAControlEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - CrwTPAControl.SitId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwTPAControlEntityUsingSitId
		{
			get
			{
				// This is 1:n from UserOfficeDetail.SitId to CrwTPAControl.SitId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwTPAControls", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwTPAControlFields.SitId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTPAControlEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and UserTaskTemplateEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - UserTaskTemplate.SitId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskTemplateEntityUsingSitId
		{
			get
			{
				// This is 1:n from UserOfficeDetail.SitId to UserTaskTemplate.SitId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskTemplates", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskTemplateFields.SitId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and ReportGroupLocationEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - ReportGroupLocation.SitId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupLocationEntityUsingSitId
		{
			get
			{
				// This is 1:n from UserOfficeDetail.SitId to ReportGroupLocation.SitId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReportGroupLocations", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupLocationFields.SitId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupLocationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserOfficeDetailEntity and OcimfSireAccountEntity over the 1:n relation they have, using the relation between the fields:
		/// UserOfficeDetail.SitId - OcimfSireAccount.SitId1
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OcimfSireAccountEntityUsingSitId1
		{
			get
			{
				// The FK column is SitId1, not SitId. The join is SitId = OcimfSireAccount.SitId1.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OcimfSireAccounts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OcimfSireAccountFields.SitId1);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OcimfSireAccountEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation of a subType based on the string passed in. It will return null if a non-existent or non-subtype name is passed in.</summary>
		/// <param name="subTypeEntityName">The subtype entity name, from which the relation is generated.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are declared, so this returns null for every name.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation belonging to the relation between this entity and its supertype, if any. Otherwise it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because UserOfficeDetail has no supertype.
			return null;
		}
		#endregion
	}
}
