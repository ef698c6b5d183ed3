using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanAttributeLookup. </summary>
	public class EnvmanAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public EnvmanAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list of freshly built relation objects, so a caller may
			// change or reorder the result without touching any other caller.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RENTEVIAAuditLogEntityUsingEalId);
			toReturn.Add(this.RenteviaDetailEntityUsingEalId);
			toReturn.Add(this.RenteviaDetailEntityUsingEalIdRegion);
			toReturn.Add(this.RenteviaEquipmentDetailEntityUsingEalId);
			toReturn.Add(this.RenteviaLatLongDetailEntityUsingEalId);
			toReturn.Add(this.RenteviaTankDetailEntityUsingEalId);
			toReturn.Add(this.EnvmanAdditionalDetailLibraryEntityUsingEalIdAnswerType);
			toReturn.Add(this.EnvmanAdvnotificationheaderEntityUsingEalIdStatus);
			toReturn.Add(this.EnvmanGarbageDescriptionEntityUsingEalId);
			toReturn.Add(this.EnvmanGarbrecordEntityUsingEalIdStatus);
			toReturn.Add(this.EnvmanInadportheaderEntityUsingEalIdStatus);
			toReturn.Add(this.EnvmanInternalWasteDischargeEntityUsingEalIdTankType);
			toReturn.Add(this.EnvmanInternalWasteDischargeEntityUsingEalIdMethodApplied);
			toReturn.Add(this.EnvmanInternalWasteDischargeEntityUsingEalIdSourceType);
			toReturn.Add(this.EnvmanInternalWasteDischargeEntityUsingEalIdToTankType);
			toReturn.Add(this.EnvmanlogbookDistanceRuleEntityUsingEalId);
			toReturn.Add(this.EnvmanlogbookDistanceRuleEntityUsingEalIdRule);
			toReturn.Add(this.ENVMANLogbookSignOffDetailEntityUsingEalIdLogbookType);
			toReturn.Add(this.ENVMANLogbookSignOffDetailEntityUsingEalIdAnnexure);
			toReturn.Add(this.ENVMANLogbookSignOffDetailEntityUsingEalIdStatus);
			toReturn.Add(this.ENVMANLogbookSignOffStatusDetailEntityUsingEalIdAnnexure);
			toReturn.Add(this.ENVMANLogbookSignOffStatusDetailEntityUsingEalIdLogbookType);
			toReturn.Add(this.ENVMANLogbookSignOffStatusDetailEntityUsingEalIdStatus);
			toReturn.Add(this.EnvmanOilheaderEntityUsingEalIdStatus);
			toReturn.Add(this.EnvmanOilitmEntityUsingEalIdOptionType);
			toReturn.Add(this.EnvmanOzonrecordEntityUsingEalIdStatus);
			toReturn.Add(this.EnvmanOzonrecordEntityUsingEalIdActivity);
			toReturn.Add(this.EnvmanOzonrecordEntityUsingEalIdCategory);
			toReturn.Add(this.EnvmanRectypeEntityUsingEalIdGroupParent);
			toReturn.Add(this.EnvmanRectypeEntityUsingEalIdAnnexure);
			toReturn.Add(this.EnvmanSewagerecordEntityUsingEalIdStatus);
			toReturn.Add(this.EnvmanSewagerecordEntityUsingEalIdSewageType);
			toReturn.Add(this.EnvmanSewagerecordEntityUsingEalIdSpecialArea);
			toReturn.Add(this.SeaRuleRegionEntityUsingEalIdColor);
			toReturn.Add(this.SeaRuleRegionEntityUsingEalIdType);
			toReturn.Add(this.SeaRuleRegionWasteDischargeDistanceEntityUsingEalIdGrantType);
			toReturn.Add(this.SeaRuleRegionWasteDischargeMappingEntityUsingEalIdGrantType);
			toReturn.Add(this.SeaWasteCategoryRegionEntityUsingEalIdColor);
			toReturn.Add(this.SeaWasteDischargeTypeEntityUsingEalIdGroup);
			toReturn.Add(this.PosBunkerEntityUsingEalIdStatus);
			
			// The list holds forty relations, one per foreign-key column that points at EalId. A
			// child table with several such columns appears once per column:
			// EnvmanInternalWasteDischarge four times, three each for the sign-off detail,
			// sign-off status detail, ozone and sewage tables. A new property here must also be
			// added to this list, or callers that walk every relation will not see it.
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and RENTEVIAAuditLogEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - RENTEVIAAuditLog.EalId</summary>
		public virtual IEntityRelation RENTEVIAAuditLogEntityUsingEalId
		{
			// This getter allocates a new EntityRelation on every read. Code that adds the result
			// to a relation collection and then changes it affects only that copy.
			get
			{
				// The third argument is true because the lookup is the start, primary-key side of
				// this one-to-many relation. Every relation in this class follows the same
				// pattern.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RENTEVIAAuditLogs", true);
				// EalId on the lookup is the only key column. Each relation pairs it with exactly
				// one child column, so each join matches on a single field.
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RENTEVIAAuditLogFields.EalId);
				// The primary-key side always resolves inheritance info for
				// "EnvmanAttributeLookupEntity". The string must match the entity name exactly, or
				// the lookup finds nothing for that side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				// The foreign-key side names the child entity. The string has to track the entity
				// class name if that name changes.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RENTEVIAAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and RenteviaDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - RenteviaDetail.EalId</summary>
		public virtual IEntityRelation RenteviaDetailEntityUsingEalId
		{
			get
			{
				// Unlike the region relation that follows, this one keys on the child's own EalId
				// column and keeps the plain mapped name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RenteviaDetails", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RenteviaDetailFields.EalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and RenteviaDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - RenteviaDetail.EalIdRegion</summary>
		public virtual IEntityRelation RenteviaDetailEntityUsingEalIdRegion
		{
			get
			{
				// This is the second relation from the lookup to RenteviaDetail, keyed on EalIdRegion
				// instead of EalId. Its mapped name takes a trailing underscore so it does not
				// clash with "RenteviaDetails". Renaming either string changes which collection
				// property a fetched lookup fills.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RenteviaDetails_", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RenteviaDetailFields.EalIdRegion);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and RenteviaEquipmentDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - RenteviaEquipmentDetail.EalId</summary>
		public virtual IEntityRelation RenteviaEquipmentDetailEntityUsingEalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RenteviaEquipmentDetails", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RenteviaEquipmentDetailFields.EalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaEquipmentDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and RenteviaLatLongDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - RenteviaLatLongDetail.EalId</summary>
		public virtual IEntityRelation RenteviaLatLongDetailEntityUsingEalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RenteviaLatLongDetails", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RenteviaLatLongDetailFields.EalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaLatLongDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and RenteviaTankDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - RenteviaTankDetail.EalId</summary>
		public virtual IEntityRelation RenteviaTankDetailEntityUsingEalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RenteviaTankDetails", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RenteviaTankDetailFields.EalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaTankDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanAdditionalDetailLibraryEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanAdditionalDetailLibrary.EalIdAnswerType</summary>
		public virtual IEntityRelation EnvmanAdditionalDetailLibraryEntityUsingEalIdAnswerType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdditionalDetailLibraries", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanAdditionalDetailLibraryFields.EalIdAnswerType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdditionalDetailLibraryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanAdvnotificationheaderEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanAdvnotificationheader.EalIdStatus</summary>
		public virtual IEntityRelation EnvmanAdvnotificationheaderEntityUsingEalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdvnotificationheaders", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanAdvnotificationheaderFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanGarbageDescriptionEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanGarbageDescription.EalId</summary>
		public virtual IEntityRelation EnvmanGarbageDescriptionEntityUsingEalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanGarbageDescriptions", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanGarbageDescriptionFields.EalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbageDescriptionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanGarbrecordEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanGarbrecord.EalIdStatus</summary>
		public virtual IEntityRelation EnvmanGarbrecordEntityUsingEalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanGarbrecords", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanGarbrecordFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanInadportheaderEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanInadportheader.EalIdStatus</summary>
		public virtual IEntityRelation EnvmanInadportheaderEntityUsingEalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanInadportheaders", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanInadportheaderFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanInternalWasteDischargeEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanInternalWasteDischarge.EalIdTankType</summary>
		public virtual IEntityRelation EnvmanInternalWasteDischargeEntityUsingEalIdTankType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanInternalWasteDischarges", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanInternalWasteDischargeFields.EalIdTankType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanInternalWasteDischargeEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanInternalWasteDischarge.EalIdMethodApplied</summary>
		public virtual IEntityRelation EnvmanInternalWasteDischargeEntityUsingEalIdMethodApplied
		{
			get
			{
				// The four relations to EnvmanInternalWasteDischarge need four distinct mapped
				// names, one per column: TankType, MethodApplied, SourceType and ToTankType. This
				// one and the next two carry a column suffix, while the TankType relation keeps
				// the plain plural name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanInternalWasteDischargesMethodApplied", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanInternalWasteDischargeFields.EalIdMethodApplied);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanInternalWasteDischargeEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanInternalWasteDischarge.EalIdSourceType</summary>
		public virtual IEntityRelation EnvmanInternalWasteDischargeEntityUsingEalIdSourceType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanInternalWasteDischargesSourceType", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanInternalWasteDischargeFields.EalIdSourceType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanInternalWasteDischargeEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanInternalWasteDischarge.EalIdToTankType</summary>
		public virtual IEntityRelation EnvmanInternalWasteDischargeEntityUsingEalIdToTankType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanInternalWasteDischargesToTankType", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanInternalWasteDischargeFields.EalIdToTankType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanlogbookDistanceRuleEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanlogbookDistanceRule.EalId</summary>
		public virtual IEntityRelation EnvmanlogbookDistanceRuleEntityUsingEalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanlogbookDistanceRules", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanlogbookDistanceRuleFields.EalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanlogbookDistanceRuleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanlogbookDistanceRuleEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanlogbookDistanceRule.EalIdRule</summary>
		public virtual IEntityRelation EnvmanlogbookDistanceRuleEntityUsingEalIdRule
		{
			get
			{
				// The suffix "1" separates this EalIdRule relation from the EalId relation to the
				// same table, which owns the plain "EnvmanlogbookDistanceRules" name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanlogbookDistanceRules1", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanlogbookDistanceRuleFields.EalIdRule);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanlogbookDistanceRuleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and ENVMANLogbookSignOffDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffDetail.EalIdLogbookType</summary>
		public virtual IEntityRelation ENVMANLogbookSignOffDetailEntityUsingEalIdLogbookType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ENVMANLogbookSignOffDetails", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffDetailFields.EalIdLogbookType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and ENVMANLogbookSignOffDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffDetail.EalIdAnnexure</summary>
		public virtual IEntityRelation ENVMANLogbookSignOffDetailEntityUsingEalIdAnnexure
		{
			get
			{
				// The mapped name differs from the plain one only by its suffix, and the casing of
				// this string differs from the entity name. It must stay exactly as written to
				// match the collection property it fills.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanlogbookSignOffDetailsAnnexure", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffDetailFields.EalIdAnnexure);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and ENVMANLogbookSignOffDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffDetail.EalIdStatus</summary>
		public virtual IEntityRelation ENVMANLogbookSignOffDetailEntityUsingEalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanlogbookSignOffDetailsStatus", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffDetailFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and ENVMANLogbookSignOffStatusDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffStatusDetail.EalIdAnnexure</summary>
		public virtual IEntityRelation ENVMANLogbookSignOffStatusDetailEntityUsingEalIdAnnexure
		{
			get
			{
				// The status-detail table has three relations to the lookup: Annexure, LogbookType
				// and Status. Each mapped name carries its column as a suffix so all three stay
				// distinct.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanlogbookSignOffStatusDetailsAnnexure", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffStatusDetailFields.EalIdAnnexure);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffStatusDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and ENVMANLogbookSignOffStatusDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffStatusDetail.EalIdLogbookType</summary>
		public virtual IEntityRelation ENVMANLogbookSignOffStatusDetailEntityUsingEalIdLogbookType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanlogbookSignOffStatusDetailsLogbookType", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffStatusDetailFields.EalIdLogbookType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffStatusDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and ENVMANLogbookSignOffStatusDetailEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffStatusDetail.EalIdStatus</summary>
		public virtual IEntityRelation ENVMANLogbookSignOffStatusDetailEntityUsingEalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanlogbookSignOffStatusDetailsStatus", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffStatusDetailFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffStatusDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanOilheaderEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanOilheader.EalIdStatus</summary>
		public virtual IEntityRelation EnvmanOilheaderEntityUsingEalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanOilheaders", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanOilheaderFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOilheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanOilitmEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanOilitm.EalIdOptionType</summary>
		public virtual IEntityRelation EnvmanOilitmEntityUsingEalIdOptionType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanOilitms", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanOilitmFields.EalIdOptionType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOilitmEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanOzonrecordEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanOzonrecord.EalIdStatus</summary>
		public virtual IEntityRelation EnvmanOzonrecordEntityUsingEalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanOzonrecords", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanOzonrecordFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOzonrecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanOzonrecordEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanOzonrecord.EalIdActivity</summary>
		public virtual IEntityRelation EnvmanOzonrecordEntityUsingEalIdActivity
		{
			get
			{
				// The ozone record table links to the lookup through Status, Activity and
				// Category. Their mapped names differ only by the count of trailing underscores:
				// none, one and two. Adding a fourth column would need yet another distinct name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanOzonrecords_", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanOzonrecordFields.EalIdActivity);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOzonrecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanOzonrecordEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanOzonrecord.EalIdCategory</summary>
		public virtual IEntityRelation EnvmanOzonrecordEntityUsingEalIdCategory
		{
			get
			{
				// Two underscores mark the Category relation. Swapping the underscores between
				// relations would bind each column's children to the wrong collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanOzonrecords__", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanOzonrecordFields.EalIdCategory);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOzonrecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanRectypeEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanRectype.EalIdGroupParent</summary>
		public virtual IEntityRelation EnvmanRectypeEntityUsingEalIdGroupParent
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanRectypes", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanRectypeFields.EalIdGroupParent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanRectypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanRectypeEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanRectype.EalIdAnnexure</summary>
		public virtual IEntityRelation EnvmanRectypeEntityUsingEalIdAnnexure
		{
			get
			{
				// EalIdGroupParent owns the plain "EnvmanRectypes" name, so the Annexure relation
				// takes a suffix.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanRectypesAnnexure", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanRectypeFields.EalIdAnnexure);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanRectypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanSewagerecordEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanSewagerecord.EalIdStatus</summary>
		public virtual IEntityRelation EnvmanSewagerecordEntityUsingEalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanSewagerecords", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanSewagerecordFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanSewagerecordEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanSewagerecord.EalIdSewageType</summary>
		public virtual IEntityRelation EnvmanSewagerecordEntityUsingEalIdSewageType
		{
			get
			{
				// The sewage record table follows the same underscore scheme as the ozone table:
				// Status with none, SewageType with one and SpecialArea with two.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanSewagerecords_", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanSewagerecordFields.EalIdSewageType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and EnvmanSewagerecordEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - EnvmanSewagerecord.EalIdSpecialArea</summary>
		public virtual IEntityRelation EnvmanSewagerecordEntityUsingEalIdSpecialArea
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanSewagerecords__", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanSewagerecordFields.EalIdSpecialArea);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and SeaRuleRegionEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - SeaRuleRegion.EalIdColor</summary>
		public virtual IEntityRelation SeaRuleRegionEntityUsingEalIdColor
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeaRuleRegions", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaRuleRegionFields.EalIdColor);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and SeaRuleRegionEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - SeaRuleRegion.EalIdType</summary>
		public virtual IEntityRelation SeaRuleRegionEntityUsingEalIdType
		{
			get
			{
				// The underscore separates the EalIdType relation from the EalIdColor relation to
				// SeaRuleRegion.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeaRuleRegions_", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaRuleRegionFields.EalIdType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and SeaRuleRegionWasteDischargeDistanceEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - SeaRuleRegionWasteDischargeDistance.EalIdGrantType</summary>
		public virtual IEntityRelation SeaRuleRegionWasteDischargeDistanceEntityUsingEalIdGrantType
		{
			get
			{
				// This relation and the next both key on a column named EalIdGrantType, but in
				// different child tables. Distinct entities permit the plain plural names without
				// suffixes.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionWasteDischargeDistances", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaRuleRegionWasteDischargeDistanceFields.EalIdGrantType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeDistanceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and SeaRuleRegionWasteDischargeMappingEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - SeaRuleRegionWasteDischargeMapping.EalIdGrantType</summary>
		public virtual IEntityRelation SeaRuleRegionWasteDischargeMappingEntityUsingEalIdGrantType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeaRuleRegionWasteDischargeMappings", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaRuleRegionWasteDischargeMappingFields.EalIdGrantType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionWasteDischargeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and SeaWasteCategoryRegionEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - SeaWasteCategoryRegion.EalIdColor</summary>
		public virtual IEntityRelation SeaWasteCategoryRegionEntityUsingEalIdColor
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeaWasteCategoryRegions", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaWasteCategoryRegionFields.EalIdColor);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteCategoryRegionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and SeaWasteDischargeTypeEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - SeaWasteDischargeType.EalIdGroup</summary>
		public virtual IEntityRelation SeaWasteDischargeTypeEntityUsingEalIdGroup
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeaWasteDischargeTypes", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, SeaWasteDischargeTypeFields.EalIdGroup);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaWasteDischargeTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAttributeLookupEntity and PosBunkerEntity over the 1:n relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - PosBunker.EalIdStatus</summary>
		public virtual IEntityRelation PosBunkerEntityUsingEalIdStatus
		{
			get
			{
				// The PosBunker relation is the only one here keyed on a status column outside the
				// Envman and Sea entity groups. It is still a plain one-to-many from the lookup's
				// EalId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PosBunkers", true);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, PosBunkerFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", false);
				return relation;
			}
		}
		#endregion

		#region SubTypeRelations
		/// <summary>Returns a SubType relation of the supertype with type 'subTypeEntityName', or null if such relation is not defined.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The lookup entity takes part in no inheritance hierarchy, so the method returns null
			// for every subtype name, including null or empty ones.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object which represents the relation with this entities' supertype, or null if this entity is not in a supertype relationship.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The method returns null because the lookup entity has no supertype. Callers must
			// handle null rather than expect a relation.
			return null;
		}
		#endregion
	}
}
