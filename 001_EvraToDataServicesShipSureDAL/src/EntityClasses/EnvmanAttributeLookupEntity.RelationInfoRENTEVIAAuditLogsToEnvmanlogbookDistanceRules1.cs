using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EnvmanAttributeLookup'.<br/><br/>
	/// 
	/// </summary>
	public partial class EnvmanAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>This method is used for serialization of the object, when LLBLGen Pro optimization preference for serialization is not set to 'fast'.</summary>
		/// <remarks>Is also used in partial classes for custom serialization logic. Check if base method is already called!</remarks>
		/// <param name="info"><see cref="SerializationInfo"/> instance to add the info to</param>
		/// <param name="context"><see cref="StreamingContext"/> instance to use</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The related collections are written here only when the serialization optimization is
			// not Fast. In Fast mode this block is skipped and only the base call below runs.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key names must stay exactly as written, because deserialization reads the
				// collections back by these same strings. Renaming a key breaks loading of any
				// data serialized earlier. A collection is written only when it exists, holds at
				// least one entity and this entity is not marked for deletion. In every other case
				// null is stored under the key, so the key is always present.
				info.AddValue("_renteViaAuditLogs", ((_renteViaAuditLogs!=null) && (_renteViaAuditLogs.Count>0) && !this.MarkedForDeletion)?_renteViaAuditLogs:null);
				info.AddValue("_renteviaDetails", ((_renteviaDetails!=null) && (_renteviaDetails.Count>0) && !this.MarkedForDeletion)?_renteviaDetails:null);
				// This holds the RenteviaDetail rows linked through the region column, not the EalId
				// column. The same RenteviaDetail row can appear here and in the collection above when
				// both of its columns hold this EalId.
				info.AddValue("_renteviaDetails_", ((_renteviaDetails_!=null) && (_renteviaDetails_.Count>0) && !this.MarkedForDeletion)?_renteviaDetails_:null);
				info.AddValue("_renteviaEquipmentDetails", ((_renteviaEquipmentDetails!=null) && (_renteviaEquipmentDetails.Count>0) && !this.MarkedForDeletion)?_renteviaEquipmentDetails:null);
				info.AddValue("_renteviaLatLongDetails", ((_renteviaLatLongDetails!=null) && (_renteviaLatLongDetails.Count>0) && !this.MarkedForDeletion)?_renteviaLatLongDetails:null);
				info.AddValue("_renteviaTankDetails", ((_renteviaTankDetails!=null) && (_renteviaTankDetails.Count>0) && !this.MarkedForDeletion)?_renteviaTankDetails:null);
				info.AddValue("_envmanAdditionalDetailLibraries", ((_envmanAdditionalDetailLibraries!=null) && (_envmanAdditionalDetailLibraries.Count>0) && !this.MarkedForDeletion)?_envmanAdditionalDetailLibraries:null);
				info.AddValue("_envmanAdvnotificationheaders", ((_envmanAdvnotificationheaders!=null) && (_envmanAdvnotificationheaders.Count>0) && !this.MarkedForDeletion)?_envmanAdvnotificationheaders:null);
				info.AddValue("_envmanGarbageDescriptions", ((_envmanGarbageDescriptions!=null) && (_envmanGarbageDescriptions.Count>0) && !this.MarkedForDeletion)?_envmanGarbageDescriptions:null);
				info.AddValue("_envmanGarbrecords", ((_envmanGarbrecords!=null) && (_envmanGarbrecords.Count>0) && !this.MarkedForDeletion)?_envmanGarbrecords:null);
				info.AddValue("_envmanInadportheaders", ((_envmanInadportheaders!=null) && (_envmanInadportheaders.Count>0) && !this.MarkedForDeletion)?_envmanInadportheaders:null);
				info.AddValue("_envmanInternalWasteDischarges", ((_envmanInternalWasteDischarges!=null) && (_envmanInternalWasteDischarges.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischarges:null);
				// Each of these three keys holds the EnvmanInternalWasteDischarge rows linked
				// through a different column: method applied, source type or to tank type. The
				// _envmanInternalWasteDischarges key holds the rows linked through EalIdTankType.
				info.AddValue("_envmanInternalWasteDischargesMethodApplied", ((_envmanInternalWasteDischargesMethodApplied!=null) && (_envmanInternalWasteDischargesMethodApplied.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischargesMethodApplied:null);
				info.AddValue("_envmanInternalWasteDischargesSourceType", ((_envmanInternalWasteDischargesSourceType!=null) && (_envmanInternalWasteDischargesSourceType.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischargesSourceType:null);
				info.AddValue("_envmanInternalWasteDischargesToTankType", ((_envmanInternalWasteDischargesToTankType!=null) && (_envmanInternalWasteDischargesToTankType.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischargesToTankType:null);
				info.AddValue("_envmanlogbookDistanceRules", ((_envmanlogbookDistanceRules!=null) && (_envmanlogbookDistanceRules.Count>0) && !this.MarkedForDeletion)?_envmanlogbookDistanceRules:null);
				// This holds the distance rules linked through the rule column.
				// _envmanlogbookDistanceRules holds those linked through EalId.
				info.AddValue("_envmanlogbookDistanceRules1", ((_envmanlogbookDistanceRules1!=null) && (_envmanlogbookDistanceRules1.Count>0) && !this.MarkedForDeletion)?_envmanlogbookDistanceRules1:null);
				info.AddValue("_eNVMANLogbookSignOffDetails", ((_eNVMANLogbookSignOffDetails!=null) && (_eNVMANLogbookSignOffDetails.Count>0) && !this.MarkedForDeletion)?_eNVMANLogbookSignOffDetails:null);
				info.AddValue("_envmanlogbookSignOffDetailsAnnexure", ((_envmanlogbookSignOffDetailsAnnexure!=null) && (_envmanlogbookSignOffDetailsAnnexure.Count>0) && !this.MarkedForDeletion)?_envmanlogbookSignOffDetailsAnnexure:null);
				info.AddValue("_envmanlogbookSignOffDetailsStatus", ((_envmanlogbookSignOffDetailsStatus!=null) && (_envmanlogbookSignOffDetailsStatus.Count>0) && !this.MarkedForDeletion)?_envmanlogbookSignOffDetailsStatus:null);
				info.AddValue("_envmanlogbookSignOffStatusDetailsAnnexure", ((_envmanlogbookSignOffStatusDetailsAnnexure!=null) && (_envmanlogbookSignOffStatusDetailsAnnexure.Count>0) && !this.MarkedForDeletion)?_envmanlogbookSignOffStatusDetailsAnnexure:null);
				info.AddValue("_envmanlogbookSignOffStatusDetailsLogbookType", ((_envmanlogbookSignOffStatusDetailsLogbookType!=null) && (_envmanlogbookSignOffStatusDetailsLogbookType.Count>0) && !this.MarkedForDeletion)?_envmanlogbookSignOffStatusDetailsLogbookType:null);
				info.AddValue("_envmanlogbookSignOffStatusDetailsStatus", ((_envmanlogbookSignOffStatusDetailsStatus!=null) && (_envmanlogbookSignOffStatusDetailsStatus.Count>0) && !this.MarkedForDeletion)?_envmanlogbookSignOffStatusDetailsStatus:null);
				info.AddValue("_envmanOilheaders", ((_envmanOilheaders!=null) && (_envmanOilheaders.Count>0) && !this.MarkedForDeletion)?_envmanOilheaders:null);
				info.AddValue("_envmanOilitms", ((_envmanOilitms!=null) && (_envmanOilitms.Count>0) && !this.MarkedForDeletion)?_envmanOilitms:null);
				info.AddValue("_envmanOzonrecords", ((_envmanOzonrecords!=null) && (_envmanOzonrecords.Count>0) && !this.MarkedForDeletion)?_envmanOzonrecords:null);
				// The trailing underscores mark separate collections of the same entity type,
				// linked through different columns. Each one needs its own unique key.
				info.AddValue("_envmanOzonrecords_", ((_envmanOzonrecords_!=null) && (_envmanOzonrecords_.Count>0) && !this.MarkedForDeletion)?_envmanOzonrecords_:null);
				info.AddValue("_envmanOzonrecords__", ((_envmanOzonrecords__!=null) && (_envmanOzonrecords__.Count>0) && !this.MarkedForDeletion)?_envmanOzonrecords__:null);
				info.AddValue("_envmanRectypes", ((_envmanRectypes!=null) && (_envmanRectypes.Count>0) && !this.MarkedForDeletion)?_envmanRectypes:null);
				info.AddValue("_envmanRectypesAnnexure", ((_envmanRectypesAnnexure!=null) && (_envmanRectypesAnnexure.Count>0) && !this.MarkedForDeletion)?_envmanRectypesAnnexure:null);
				info.AddValue("_envmanSewagerecords", ((_envmanSewagerecords!=null) && (_envmanSewagerecords.Count>0) && !this.MarkedForDeletion)?_envmanSewagerecords:null);
				info.AddValue("_envmanSewagerecords_", ((_envmanSewagerecords_!=null) && (_envmanSewagerecords_.Count>0) && !this.MarkedForDeletion)?_envmanSewagerecords_:null);
				info.AddValue("_envmanSewagerecords__", ((_envmanSewagerecords__!=null) && (_envmanSewagerecords__.Count>0) && !this.MarkedForDeletion)?_envmanSewagerecords__:null);
				info.AddValue("_seaRuleRegions", ((_seaRuleRegions!=null) && (_seaRuleRegions.Count>0) && !this.MarkedForDeletion)?_seaRuleRegions:null);
				info.AddValue("_seaRuleRegions_", ((_seaRuleRegions_!=null) && (_seaRuleRegions_.Count>0) && !this.MarkedForDeletion)?_seaRuleRegions_:null);
				info.AddValue("_seaRuleRegionWasteDischargeDistances", ((_seaRuleRegionWasteDischargeDistances!=null) && (_seaRuleRegionWasteDischargeDistances.Count>0) && !this.MarkedForDeletion)?_seaRuleRegionWasteDischargeDistances:null);
				info.AddValue("_seaRuleRegionWasteDischargeMappings", ((_seaRuleRegionWasteDischargeMappings!=null) && (_seaRuleRegionWasteDischargeMappings.Count>0) && !this.MarkedForDeletion)?_seaRuleRegionWasteDischargeMappings:null);
				info.AddValue("_seaWasteCategoryRegions", ((_seaWasteCategoryRegions!=null) && (_seaWasteCategoryRegions.Count>0) && !this.MarkedForDeletion)?_seaWasteCategoryRegions:null);
				info.AddValue("_seaWasteDischargeTypes", ((_seaWasteDischargeTypes!=null) && (_seaWasteDischargeTypes.Count>0) && !this.MarkedForDeletion)?_seaWasteDischargeTypes:null);
				// This collection is written under the same rule as the environmental collections
				// above.
				info.AddValue("_posBunkers", ((_posBunkers!=null) && (_posBunkers.Count>0) && !this.MarkedForDeletion)?_posBunkers:null);

			}

			// This runs after the collections are added, in both serialization modes, so the base
			// entity data is always written. Partial classes that add custom serialization logic
			// must not call it a second time.
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so callers get a fresh list they can
			// change without affecting other callers.
			return new EnvmanAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'RENTEVIAAuditLog'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRENTEVIAAuditLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The bucket holds one predicate and no relations, so the fetch reads the target
			// entity alone. For example, with EalId 7 it selects the RENTEVIAAuditLog rows whose EalId
			// equals 7. The value is read from this entity when the method is called, so it must
			// already be set by then.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RENTEVIAAuditLogFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'RenteviaDetail'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// This is the plain EalId link. The region link is built in the method that follows.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaDetailFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'RenteviaDetail' over the region field. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaDetails_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// This filters on EalIdRegion, while GetRelationInfoRenteviaDetails filters on EalId. The
			// two buckets select different rows, even though they use the same value and the same
			// target entity.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaDetailFields.EalIdRegion, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'RenteviaEquipmentDetail'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaEquipmentDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// Equipment details are matched on their EalId column.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaEquipmentDetailFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'RenteviaLatLongDetail'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaLatLongDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// Lat/long details are matched on their EalId column.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaLatLongDetailFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'RenteviaTankDetail'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaTankDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// Tank details are matched on their EalId column.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaTankDetailFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanAdditionalDetailLibrary'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdditionalDetailLibraries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The match is on EalIdAnswerType, so only library rows that use this attribute as
			// their answer type are returned.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdditionalDetailLibraryFields.EalIdAnswerType, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanAdvnotificationheader'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheaders()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The match is on the status column, which is one of several columns that refer to
			// this lookup.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdvnotificationheaderFields.EalIdStatus, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanGarbageDescription'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanGarbageDescriptions()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The match is on the EalId column of the garbage description.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanGarbageDescriptionFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanGarbrecord'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanGarbrecords()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The match is on EalIdStatus, not on a plain EalId column, so only garbage records
			// whose status is this attribute are returned.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanGarbrecordFields.EalIdStatus, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanInadportheader'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInadportheaders()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The match is on the status column of the header, in the same way as for the
			// advance-notification headers.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInadportheaderFields.EalIdStatus, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanInternalWasteDischarge'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischarges()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// This uses EalIdTankType. The three methods below use the other reference columns on
			// the same table, and each returns a separate set of rows.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInternalWasteDischargeFields.EalIdTankType, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanInternalWasteDischarge' over the method applied field. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischargesMethodApplied()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The match is on the method-applied column only.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInternalWasteDischargeFields.EalIdMethodApplied, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanInternalWasteDischarge' over the source type field. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischargesSourceType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The match is on the source-type column only.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInternalWasteDischargeFields.EalIdSourceType, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanInternalWasteDischarge' over the to tank type field. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischargesToTankType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The match is on the to-tank-type column, which differs from the EalIdTankType column
			// used by GetRelationInfoEnvmanInternalWasteDischarges.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInternalWasteDischargeFields.EalIdToTankType, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanlogbookDistanceRule'. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanlogbookDistanceRules()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The match is on the plain EalId column. GetRelationInfoEnvmanlogbookDistanceRules1
			// matches on the rule column instead.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanlogbookDistanceRuleFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}

		/// <summary>Gets the Relations collection with all the relations to the entity 'EnvmanlogbookDistanceRule' over the rule field. These are all relations this entity has as source. Using these relations you can gather data from multiple related
		/// entities simultaneously. </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanlogbookDistanceRules1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();	
			// The match is on EalIdRule. This is the second reference from
			// EnvmanlogbookDistanceRule to this lookup, and it can return rows that the EalId
			// filter does not.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanlogbookDistanceRuleFields.EalIdRule, null, ComparisonOperator.Equal, this.EalId));
			return toReturn;
		}
	}
}
