/*
 * Maps each named child collection of ApsListItemEntity to its LLBLGen relation object, and routes
 * add and remove requests for related entities into the matching collection. GetRelationsForField,
 * SetRelatedEntity and UnsetRelatedEntity each switch on the same set of case-sensitive string
 * names, such as "ApsContributionItems3". Keep the three switches in step: a name present in one
 * and absent from another gives an empty relation set, or silently does nothing. Every case works
 * on a collection; none sets a single related reference. The two dependency methods return empty
 * lists, and CheckOneWayRelations defers to the base class. Unknown names fall to a default branch
 * that does nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ApsListItem'.<br/><br/></summary>
	public partial class ApsListItemEntity : CommonEntityBase
	{
		/// <summary> Gets the relation objects which represent the relation the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so callers receive their own instance. Each
			// recognised name contributes exactly one relation, so the result holds either one
			// relation or none.
			RelationCollection toReturn = new RelationCollection();
			// A C# switch on a string compares ordinally and case-sensitively. "apscontributions"
			// therefore matches no case and yields an empty collection, where "ApsContributions"
			// yields one relation.
			switch(fieldName)
			{
				// Each case pairs the name of a collection property with the relation that joins
				// this entity to the child type held in that collection. Where several cases
				// target the same child type, only the part of the relation name after "Using"
				// tells them apart.
				case "ApsContributions":
					toReturn.Add(Relations.ApsContributionEntityUsingAliIdContributionBy);
					break;
				case "ApsContributionItems":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAliIdContributionBy);
					break;
				// "ApsContributionItems" through "ApsContributionItems8" all target
				// ApsContributionItemEntity, so nine relations link that child type back to this
				// entity. For example, "ApsContributionItems" selects the relation ending in
				// AliIdContributionBy, while "ApsContributionItems3" selects the one ending in
				// AliIdContributionDataType.
				case "ApsContributionItems1":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAliIdContributionApplicableForPensioner);
					break;
				case "ApsContributionItems2":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAliIdApsContributionCategory);
					break;
				case "ApsContributionItems3":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAliIdContributionDataType);
					break;
				case "ApsContributionItems4":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAliIdApsContributionGroup);
					break;
				case "ApsContributionItems5":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAliIdContributionName);
					break;
				case "ApsContributionItems6":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAliIdLookupParameter);
					break;
				case "ApsContributionItems7":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAliIdLookupTable);
					break;
				case "ApsContributionItems8":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAliIdContributionType);
					break;
				// The same numbered pattern is repeated for ApsContributionLookupEntity, with four
				// names from "ApsContributionLookups" to "ApsContributionLookups3". Each name maps
				// to a relation with a different suffix.
				case "ApsContributionLookups":
					toReturn.Add(Relations.ApsContributionLookupEntityUsingAliIdContributionBy);
					break;
				case "ApsContributionLookups1":
					toReturn.Add(Relations.ApsContributionLookupEntityUsingAliIdApsContributionCategory);
					break;
				case "ApsContributionLookups2":
					toReturn.Add(Relations.ApsContributionLookupEntityUsingAliIdApsContributionGroup);
					break;
				case "ApsContributionLookups3":
					toReturn.Add(Relations.ApsContributionLookupEntityUsingAliIdContributionName);
					break;
				// Six names, "ApsCrewAllotments" to "ApsCrewAllotments5", all resolve to
				// ApsCrewAllotmentEntity relations. Passing "ApsCrewAllotments2" returns only the
				// relation ending in AliIdBeneficiaryBank, never the other five.
				case "ApsCrewAllotments":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAliIdAllotmentStatus);
					break;
				case "ApsCrewAllotments1":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAliIdAllotmentType);
					break;
				case "ApsCrewAllotments2":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAliIdBeneficiaryBank);
					break;
				case "ApsCrewAllotments3":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAliIdCrewPeriod);
					break;
				case "ApsCrewAllotments4":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAliIdReviewStatus);
					break;
				case "ApsCrewAllotments5":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAliIdUploadedToCloud);
					break;
				case "ApsCrewArMappedAllotments":
					toReturn.Add(Relations.ApsCrewArMappedAllotmentEntityUsingAliIdMappedAllotmentStatus);
					break;
				case "ApsEmailTemplates":
					toReturn.Add(Relations.ApsEmailTemplateEntityUsingAliIdEmailTemplate);
					break;
				// Three export-file-mapping names and, further down, four export-file-template
				// names follow the same scheme. The unsuffixed name takes the first relation and
				// the numbers 1 to 3 take the rest.
				case "ApsExportFileMappings":
					toReturn.Add(Relations.ApsExportFileMappingEntityUsingAliIdFileColumnDataType);
					break;
				case "ApsExportFileMappings1":
					toReturn.Add(Relations.ApsExportFileMappingEntityUsingAliIdFileColumnFormatType);
					break;
				case "ApsExportFileMappings2":
					toReturn.Add(Relations.ApsExportFileMappingEntityUsingAliIdExportDataColumn);
					break;
				case "ApsExportFileTemplates":
					toReturn.Add(Relations.ApsExportFileTemplateEntityUsingAliIdBatchNumberFormat);
					break;
				case "ApsExportFileTemplates1":
					toReturn.Add(Relations.ApsExportFileTemplateEntityUsingAliIdDateFormat);
					break;
				case "ApsExportFileTemplates2":
					toReturn.Add(Relations.ApsExportFileTemplateEntityUsingAliIdExportFileDestination);
					break;
				case "ApsExportFileTemplates3":
					toReturn.Add(Relations.ApsExportFileTemplateEntityUsingAliIdFileType);
					break;
				case "ApsFundRequestVessels":
					toReturn.Add(Relations.ApsFundRequestVesselEntityUsingAliIdFundRequestStatus);
					break;
				// "ApsLists" resolves to a relation to ApsListEntity that is held as a collection
				// of this entity.
				case "ApsLists":
					toReturn.Add(Relations.ApsListEntityUsingAliIdListType);
					break;
				case "ApsPayslipActivityLogs":
					toReturn.Add(Relations.ApsPayslipActivityLogEntityUsingAliIdPayslipActivity);
					break;
				case "ApsPayslipActivityLogs1":
					toReturn.Add(Relations.ApsPayslipActivityLogEntityUsingAliIdPayslipActivityStatus);
					break;
				case "ApsPayslipBatches":
					toReturn.Add(Relations.ApsPayslipBatchEntityUsingAliIdBatchStatus);
					break;
				case "ApsReportAttributes":
					toReturn.Add(Relations.ApsReportAttributeEntityUsingAliIdReportAttribute);
					break;
				case "ApsReportDataSources":
					toReturn.Add(Relations.ApsReportDataSourceEntityUsingAliIdReportDataSource);
					break;
				case "ApsReportDataSources1":
					toReturn.Add(Relations.ApsReportDataSourceEntityUsingAliIdReportDataSourceType);
					break;
				// Unlike its neighbours, this relation name ends in AbtId rather than in a suffix
				// starting with AliId; it is used exactly as written.
				case "ApsVesselBankFiles":
					toReturn.Add(Relations.ApsVesselBankFileEntityUsingAbtId);
					break;
				case "ApsVesselPeriods":
					toReturn.Add(Relations.ApsVesselPeriodEntityUsingAliIdVesselStatus);
					break;
				case "CrewRankCategories":
					toReturn.Add(Relations.CrewRankCategoryEntityUsingAliId);
					break;
				// The casing here is "CRWOBAccountDetails", with a capitalised prefix. Callers
				// must pass exactly this spelling, since no other casing reaches this case.
				case "CRWOBAccountDetails":
					toReturn.Add(Relations.CRWOBAccountDetailEntityUsingAliIdAllotmentReason);
					break;
				// A null or unrecognised field name reaches this branch, because a string switch
				// on null selects default rather than throwing. The method then returns the empty
				// collection created above.
				default:
					break;
			}
			// The returned collection is never null, so callers can iterate it without a null
			// check even when the name was not recognised.
			return toReturn;
		}
		
		/// <summary>Checks whether the property specified is part of a one-way relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter stays at zero because the switch below has only a default branch, so no
			// property is marked as one-way at this level.
			int numberOfOneWayRelations = 0;
			// Any case added here would have to raise the counter for its property names to count
			// as one-way.
			switch(propertyName)
			{
				default:
					break;
			}
			// With the counter at zero, the result is always whatever the base class reports for
			// the same property name.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is specifying a m:1 relation, the entity will be
		/// set as the new related entity of this entity. If the property name specifies a m:n relation, the entity will be added to the m:n collection. The entity
		/// is added / set using the passed in delegates.
		/// </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Every case appends to a collection instead of replacing a single reference, matching
			// the relations returned by GetRelationsForField for the same name. The case names
			// here must match that method and UnsetRelatedEntity exactly.
			switch(fieldName)
			{
				case "ApsContributions":
					// The explicit cast throws InvalidCastException if relatedEntity is not the
					// collection's element type. For example, passing an ApsListEntity under
					// "ApsContributions" throws. A null relatedEntity passes the cast and is
					// handed to Add as null.
					this.ApsContributions.Add((ApsContributionEntity)relatedEntity);
					break;
				case "ApsContributionItems":
					// "ApsContributionItems" through "ApsContributionItems8" cast to the same
					// type, so the entity is placed only by the name passed. The same
					// ApsContributionItemEntity added under "ApsContributionItems" does not appear
					// in "ApsContributionItems1".
					this.ApsContributionItems.Add((ApsContributionItemEntity)relatedEntity);
					break;
				case "ApsContributionItems1":
					this.ApsContributionItems1.Add((ApsContributionItemEntity)relatedEntity);
					break;
				case "ApsContributionItems2":
					this.ApsContributionItems2.Add((ApsContributionItemEntity)relatedEntity);
					break;
				case "ApsContributionItems3":
					this.ApsContributionItems3.Add((ApsContributionItemEntity)relatedEntity);
					break;
				case "ApsContributionItems4":
					this.ApsContributionItems4.Add((ApsContributionItemEntity)relatedEntity);
					break;
				case "ApsContributionItems5":
					this.ApsContributionItems5.Add((ApsContributionItemEntity)relatedEntity);
					break;
				case "ApsContributionItems6":
					this.ApsContributionItems6.Add((ApsContributionItemEntity)relatedEntity);
					break;
				case "ApsContributionItems7":
					this.ApsContributionItems7.Add((ApsContributionItemEntity)relatedEntity);
					break;
				case "ApsContributionItems8":
					this.ApsContributionItems8.Add((ApsContributionItemEntity)relatedEntity);
					break;
				case "ApsContributionLookups":
					this.ApsContributionLookups.Add((ApsContributionLookupEntity)relatedEntity);
					break;
				case "ApsContributionLookups1":
					this.ApsContributionLookups1.Add((ApsContributionLookupEntity)relatedEntity);
					break;
				case "ApsContributionLookups2":
					this.ApsContributionLookups2.Add((ApsContributionLookupEntity)relatedEntity);
					break;
				case "ApsContributionLookups3":
					this.ApsContributionLookups3.Add((ApsContributionLookupEntity)relatedEntity);
					break;
				// The six crew-allotment collections are filled only through their own names.
				// Adding under "ApsCrewAllotments4" leaves the other five unchanged.
				case "ApsCrewAllotments":
					this.ApsCrewAllotments.Add((ApsCrewAllotmentEntity)relatedEntity);
					break;
				case "ApsCrewAllotments1":
					this.ApsCrewAllotments1.Add((ApsCrewAllotmentEntity)relatedEntity);
					break;
				case "ApsCrewAllotments2":
					this.ApsCrewAllotments2.Add((ApsCrewAllotmentEntity)relatedEntity);
					break;
				case "ApsCrewAllotments3":
					this.ApsCrewAllotments3.Add((ApsCrewAllotmentEntity)relatedEntity);
					break;
				case "ApsCrewAllotments4":
					this.ApsCrewAllotments4.Add((ApsCrewAllotmentEntity)relatedEntity);
					break;
				case "ApsCrewAllotments5":
					this.ApsCrewAllotments5.Add((ApsCrewAllotmentEntity)relatedEntity);
					break;
				case "ApsCrewArMappedAllotments":
					this.ApsCrewArMappedAllotments.Add((ApsCrewArMappedAllotmentEntity)relatedEntity);
					break;
				case "ApsEmailTemplates":
					this.ApsEmailTemplates.Add((ApsEmailTemplateEntity)relatedEntity);
					break;
				case "ApsExportFileMappings":
					this.ApsExportFileMappings.Add((ApsExportFileMappingEntity)relatedEntity);
					break;
				case "ApsExportFileMappings1":
					this.ApsExportFileMappings1.Add((ApsExportFileMappingEntity)relatedEntity);
					break;
				case "ApsExportFileMappings2":
					this.ApsExportFileMappings2.Add((ApsExportFileMappingEntity)relatedEntity);
					break;
				case "ApsExportFileTemplates":
					this.ApsExportFileTemplates.Add((ApsExportFileTemplateEntity)relatedEntity);
					break;
				case "ApsExportFileTemplates1":
					this.ApsExportFileTemplates1.Add((ApsExportFileTemplateEntity)relatedEntity);
					break;
				case "ApsExportFileTemplates2":
					this.ApsExportFileTemplates2.Add((ApsExportFileTemplateEntity)relatedEntity);
					break;
				case "ApsExportFileTemplates3":
					this.ApsExportFileTemplates3.Add((ApsExportFileTemplateEntity)relatedEntity);
					break;
				case "ApsFundRequestVessels":
					this.ApsFundRequestVessels.Add((ApsFundRequestVesselEntity)relatedEntity);
					break;
				case "ApsLists":
					// Items added here are ApsListEntity instances, the same type reached through
					// the "ApsLists" relation in GetRelationsForField.
					this.ApsLists.Add((ApsListEntity)relatedEntity);
					break;
				case "ApsPayslipActivityLogs":
					this.ApsPayslipActivityLogs.Add((ApsPayslipActivityLogEntity)relatedEntity);
					break;
				case "ApsPayslipActivityLogs1":
					this.ApsPayslipActivityLogs1.Add((ApsPayslipActivityLogEntity)relatedEntity);
					break;
				case "ApsPayslipBatches":
					this.ApsPayslipBatches.Add((ApsPayslipBatchEntity)relatedEntity);
					break;
				case "ApsReportAttributes":
					this.ApsReportAttributes.Add((ApsReportAttributeEntity)relatedEntity);
					break;
				case "ApsReportDataSources":
					this.ApsReportDataSources.Add((ApsReportDataSourceEntity)relatedEntity);
					break;
				case "ApsReportDataSources1":
					this.ApsReportDataSources1.Add((ApsReportDataSourceEntity)relatedEntity);
					break;
				case "ApsVesselBankFiles":
					this.ApsVesselBankFiles.Add((ApsVesselBankFileEntity)relatedEntity);
					break;
				case "ApsVesselPeriods":
					this.ApsVesselPeriods.Add((ApsVesselPeriodEntity)relatedEntity);
					break;
				case "CrewRankCategories":
					this.CrewRankCategories.Add((CrewRankCategoryEntity)relatedEntity);
					break;
				// The casing must match the "CRWOBAccountDetails" case in the other two switches
				// for add and remove to reach the same collection.
				case "CRWOBAccountDetails":
					this.CRWOBAccountDetails.Add((CRWOBAccountDetailEntity)relatedEntity);
					break;
				// An unknown field name is ignored without error, so a misspelled name adds
				// nothing and the entity is not attached anywhere.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldName specified and sets it to null, if it was set. If not set, no action is performed.
		/// If the propertyname specifies a m:1 relation, the current related entity of that m:1 relation is unset, and the current instance is removed from the
		/// collection of the related entity (if it wasn't removed already). If the fieldname specifies a 1:1 relation, the current related entity is unset and
		/// the link between the related entity and this entity is removed. If the relation is a m:n relation, the link between the related entity specified by
		/// the relatedEntity objects and this instance will be removed from the m:n link tables in the database. Optionally the related entity is deleted if
		/// the relation is marked for cascade delete (inverse)
		/// </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal is delegated to PerformRelatedEntityRemoval, inherited rather than defined
			// here, using the same collection that the matching SetRelatedEntity case adds to. A
			// remove therefore undoes an add made under the same name.
			switch(fieldName)
			{
				case "ApsContributions":
					// signalRelatedEntityManyToOne is passed on unchanged in every case; this
					// method never reads or alters it.
					this.PerformRelatedEntityRemoval(this.ApsContributions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionItems":
					this.PerformRelatedEntityRemoval(this.ApsContributionItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionItems1":
					// The numbered names again choose among separate collections of the same type.
					// Removing under "ApsContributionItems1" works only on that collection, even
					// if the entity also sits in another numbered collection.
					this.PerformRelatedEntityRemoval(this.ApsContributionItems1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionItems2":
					this.PerformRelatedEntityRemoval(this.ApsContributionItems2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionItems3":
					this.PerformRelatedEntityRemoval(this.ApsContributionItems3, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionItems4":
					this.PerformRelatedEntityRemoval(this.ApsContributionItems4, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionItems5":
					this.PerformRelatedEntityRemoval(this.ApsContributionItems5, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionItems6":
					this.PerformRelatedEntityRemoval(this.ApsContributionItems6, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionItems7":
					this.PerformRelatedEntityRemoval(this.ApsContributionItems7, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionItems8":
					this.PerformRelatedEntityRemoval(this.ApsContributionItems8, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionLookups":
					this.PerformRelatedEntityRemoval(this.ApsContributionLookups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionLookups1":
					this.PerformRelatedEntityRemoval(this.ApsContributionLookups1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionLookups2":
					this.PerformRelatedEntityRemoval(this.ApsContributionLookups2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsContributionLookups3":
					this.PerformRelatedEntityRemoval(this.ApsContributionLookups3, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewAllotments":
					this.PerformRelatedEntityRemoval(this.ApsCrewAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewAllotments1":
					this.PerformRelatedEntityRemoval(this.ApsCrewAllotments1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewAllotments2":
					this.PerformRelatedEntityRemoval(this.ApsCrewAllotments2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewAllotments3":
					this.PerformRelatedEntityRemoval(this.ApsCrewAllotments3, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewAllotments4":
					this.PerformRelatedEntityRemoval(this.ApsCrewAllotments4, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewAllotments5":
					this.PerformRelatedEntityRemoval(this.ApsCrewAllotments5, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsCrewArMappedAllotments":
					this.PerformRelatedEntityRemoval(this.ApsCrewArMappedAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsEmailTemplates":
					this.PerformRelatedEntityRemoval(this.ApsEmailTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsExportFileMappings":
					this.PerformRelatedEntityRemoval(this.ApsExportFileMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsExportFileMappings1":
					this.PerformRelatedEntityRemoval(this.ApsExportFileMappings1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsExportFileMappings2":
					this.PerformRelatedEntityRemoval(this.ApsExportFileMappings2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsExportFileTemplates":
					this.PerformRelatedEntityRemoval(this.ApsExportFileTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsExportFileTemplates1":
					this.PerformRelatedEntityRemoval(this.ApsExportFileTemplates1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsExportFileTemplates2":
					this.PerformRelatedEntityRemoval(this.ApsExportFileTemplates2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsExportFileTemplates3":
					this.PerformRelatedEntityRemoval(this.ApsExportFileTemplates3, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsFundRequestVessels":
					this.PerformRelatedEntityRemoval(this.ApsFundRequestVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsLists":
					// The list collection is emptied of relatedEntity through the same helper call
					// as every other case, with no extra handling for this type.
					this.PerformRelatedEntityRemoval(this.ApsLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsPayslipActivityLogs":
					this.PerformRelatedEntityRemoval(this.ApsPayslipActivityLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsPayslipActivityLogs1":
					this.PerformRelatedEntityRemoval(this.ApsPayslipActivityLogs1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsPayslipBatches":
					this.PerformRelatedEntityRemoval(this.ApsPayslipBatches, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsReportAttributes":
					this.PerformRelatedEntityRemoval(this.ApsReportAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsReportDataSources":
					this.PerformRelatedEntityRemoval(this.ApsReportDataSources, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsReportDataSources1":
					this.PerformRelatedEntityRemoval(this.ApsReportDataSources1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsVesselBankFiles":
					this.PerformRelatedEntityRemoval(this.ApsVesselBankFiles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsVesselPeriods":
					this.PerformRelatedEntityRemoval(this.ApsVesselPeriods, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRankCategories":
					this.PerformRelatedEntityRemoval(this.CrewRankCategories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAccountDetails":
					// This last named case uses the exact casing of its counterparts in
					// SetRelatedEntity and GetRelationsForField.
					this.PerformRelatedEntityRemoval(this.CRWOBAccountDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// As in SetRelatedEntity, a name without a case makes the call a no-op and the
				// collections stay unchanged.
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which depend on this entity, which is the parent of those entities.</summary>
		/// <returns>IEnumerable of IEntity2 instances which will be saved after this entity is saved</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// A new empty list is returned on every call with nothing added. No related entity is
			// therefore reported as needing to be saved after this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which this entity depends on, which are all entities which are the parent of this entity.</summary>
		/// <returns>IEnumerable of IEntity2 instances which will be saved before this entity is saved</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This list is also created empty and returned as is. No related entity is reported as
			// needing to be saved before this one, which fits an entity whose relations in this
			// file are all collections rather than single references.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
