///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Posseapassage'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class PosseapassageEntity : CommonEntityBase
	{
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property which is related to the entity specified</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The field name must match the related property name exactly; an unknown name falls
			// to the default branch and is ignored without an error.
			switch(fieldName)
			{
				case "WindForce":
					SetupSyncWindForce(relatedEntity);
					break;
				case "Measurementunit":
					SetupSyncMeasurementunit(relatedEntity);
					break;
				case "PitchAndRoll":
					SetupSyncPitchAndRoll(relatedEntity);
					break;
				case "Posactivitytype":
					SetupSyncPosactivitytype(relatedEntity);
					break;
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "PosAttributeLookupRouteChangeReason":
					SetupSyncPosAttributeLookupRouteChangeReason(relatedEntity);
					break;
				case "Posbarmovement":
					SetupSyncPosbarmovement(relatedEntity);
					break;
				case "Poslist":
					SetupSyncPoslist(relatedEntity);
					break;
				case "PosWave":
					SetupSyncPosWave(relatedEntity);
					break;
				case "PosWave_":
					SetupSyncPosWave_(relatedEntity);
					break;
				case "SwellHeight":
					SetupSyncSwellHeight(relatedEntity);
					break;
				case "SwellHeight_":
					SetupSyncSwellHeight_(relatedEntity);
					break;
				case "SwellLength":
					SetupSyncSwellLength(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselDirection":
					SetupSyncVesselDirection(relatedEntity);
					break;
				case "VesselDirection_":
					SetupSyncVesselDirection_(relatedEntity);
					break;
				case "VesselDirection__":
					SetupSyncVesselDirection__(relatedEntity);
					break;
				case "VesselDirection___":
					SetupSyncVesselDirection___(relatedEntity);
					break;
				case "VesselDirection1":
					SetupSyncVesselDirection1(relatedEntity);
					break;
				// The three collections take the entity by adding it, while every other name
				// replaces a single reference through its setup method, which also keeps the
				// matching foreign key field in step.
				case "NoonComments":
					// The cast throws if the entity passed is not of the collection's element
					// type.
					this.NoonComments.Add((NoonCommentEntity)relatedEntity);
					break;
				case "PosSeaBreaks":
					this.PosSeaBreaks.Add((PosSeaBreakEntity)relatedEntity);
					break;
				case "PosSeaPassageRunningHours":
					this.PosSeaPassageRunningHours.Add((PosSeaPassageRunningHourEntity)relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Port1":
					SetupSyncPort1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property which is related to the entity specified</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Single references are always cleared here, whatever entity is passed, so the
			// argument matters only for the three collections.
			switch(fieldName)
			{
				case "WindForce":
					DesetupSyncWindForce(false, true);
					break;
				case "Measurementunit":
					DesetupSyncMeasurementunit(false, true);
					break;
				case "PitchAndRoll":
					DesetupSyncPitchAndRoll(false, true);
					break;
				case "Posactivitytype":
					DesetupSyncPosactivitytype(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "PosAttributeLookupRouteChangeReason":
					DesetupSyncPosAttributeLookupRouteChangeReason(false, true);
					break;
				case "Posbarmovement":
					DesetupSyncPosbarmovement(false, true);
					break;
				case "Poslist":
					DesetupSyncPoslist(false, true);
					break;
				case "PosWave":
					DesetupSyncPosWave(false, true);
					break;
				case "PosWave_":
					DesetupSyncPosWave_(false, true);
					break;
				case "SwellHeight":
					DesetupSyncSwellHeight(false, true);
					break;
				case "SwellHeight_":
					DesetupSyncSwellHeight_(false, true);
					break;
				case "SwellLength":
					DesetupSyncSwellLength(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselDirection":
					DesetupSyncVesselDirection(false, true);
					break;
				case "VesselDirection_":
					DesetupSyncVesselDirection_(false, true);
					break;
				case "VesselDirection__":
					DesetupSyncVesselDirection__(false, true);
					break;
				case "VesselDirection___":
					DesetupSyncVesselDirection___(false, true);
					break;
				case "VesselDirection1":
					DesetupSyncVesselDirection1(false, true);
					break;
				case "NoonComments":
					// Only collection removals pass on the flag that tells the removed entity to
					// drop its own reference back to this report.
					this.PerformRelatedEntityRemoval(this.NoonComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosSeaBreaks":
					this.PerformRelatedEntityRemoval(this.PosSeaBreaks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosSeaPassageRunningHours":
					this.PerformRelatedEntityRemoval(this.PosSeaPassageRunningHours, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Port1":
					DesetupSyncPort1(false, true);
					break;
				default:
					break;
			}
		}
        
		/// <summary> Gets the dependent related entities.</summary>
		/// <returns>List with dependent entities, which have to be refetched before this entity is refetched, or empty list if there aren't any dependent related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This report has no records that must be saved before it through this path, so the
			// list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets the dependent related entities.</summary>
		/// <returns>List with dependent entities, which have to be refetched after this entity is refetched, or empty list if there aren't any dependent related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Every single-valued related record is returned here so it is saved before this
			// report, since this report holds the foreign key values that point at them; a null
			// reference is skipped.
			if(_windForce!=null)
			{
				toReturn.Add(_windForce);
			}
			if(_measurementunit!=null)
			{
				toReturn.Add(_measurementunit);
			}
			if(_pitchAndRoll!=null)
			{
				toReturn.Add(_pitchAndRoll);
			}
			if(_posactivitytype!=null)
			{
				toReturn.Add(_posactivitytype);
			}
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_posAttributeLookupRouteChangeReason!=null)
			{
				toReturn.Add(_posAttributeLookupRouteChangeReason);
			}
			if(_posbarmovement!=null)
			{
				toReturn.Add(_posbarmovement);
			}
			if(_poslist!=null)
			{
				toReturn.Add(_poslist);
			}
			if(_posWave!=null)
			{
				toReturn.Add(_posWave);
			}
			if(_posWave_!=null)
			{
				toReturn.Add(_posWave_);
			}
			if(_swellHeight!=null)
			{
				toReturn.Add(_swellHeight);
			}
			if(_swellHeight_!=null)
			{
				toReturn.Add(_swellHeight_);
			}
			if(_swellLength!=null)
			{
				toReturn.Add(_swellLength);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselDirection!=null)
			{
				toReturn.Add(_vesselDirection);
			}
			if(_vesselDirection_!=null)
			{
				toReturn.Add(_vesselDirection_);
			}
			if(_vesselDirection__!=null)
			{
				toReturn.Add(_vesselDirection__);
			}
			if(_vesselDirection___!=null)
			{
				toReturn.Add(_vesselDirection___);
			}
			if(_vesselDirection1!=null)
			{
				toReturn.Add(_vesselDirection1);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_port1!=null)
			{
				toReturn.Add(_port1);
			}
			return toReturn;
		}
		
		/// <summary>Gets all the member entity collections of this entity (so not a recursive operation). It iterates over all collections and examines their
		/// owner (via <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2.OwnerOther"/> and only those collections for which such an owner relation is present
		/// are added to the returned list. Used to perform owner removal when the IEntityCore containing this collection is gone. </summary>
		/// <returns>IEntityCollection2 collections which are members of this entity instance and have set their owner as themselves</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the three child collections are listed; the single-valued relations are not
			// collections and are handled through the dependent entity list instead.
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.NoonComments);
			toReturn.Add(this.PosSeaBreaks);
			toReturn.Add(this.PosSeaPassageRunningHours);
			return toReturn;
		}
		
		
		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Implementation of ISerializable</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written by hand only outside Fast optimization; under Fast the
			// base call below handles the graph, so adding a field here alone would serialize it
			// only in the slower mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when this entity is not marked for deletion and the
				// collection holds at least one item, otherwise null is stored, so a deleted or
				// empty-handed entity carries no child graph across serialization.
				info.AddValue("_noonComments", ((!this.MarkedForDeletion && _noonComments!=null && _noonComments.Count > 0) ? _noonComments: null));
				info.AddValue("_posSeaBreaks", ((!this.MarkedForDeletion && _posSeaBreaks!=null && _posSeaBreaks.Count > 0) ? _posSeaBreaks: null));
				info.AddValue("_posSeaPassageRunningHours", ((!this.MarkedForDeletion && _posSeaPassageRunningHours!=null && _posSeaPassageRunningHours.Count > 0) ? _posSeaPassageRunningHours: null));
				// Single related entities are dropped to null when this entity is marked for
				// deletion, so a deleted report does not drag its lookup records along when
				// serialized.
				info.AddValue("_windForce", (!this.MarkedForDeletion?_windForce:null));
				info.AddValue("_measurementunit", (!this.MarkedForDeletion?_measurementunit:null));
				info.AddValue("_pitchAndRoll", (!this.MarkedForDeletion?_pitchAndRoll:null));
				info.AddValue("_posactivitytype", (!this.MarkedForDeletion?_posactivitytype:null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_posAttributeLookupRouteChangeReason", (!this.MarkedForDeletion?_posAttributeLookupRouteChangeReason:null));
				info.AddValue("_posbarmovement", (!this.MarkedForDeletion?_posbarmovement:null));
				info.AddValue("_poslist", (!this.MarkedForDeletion?_poslist:null));
				info.AddValue("_posWave", (!this.MarkedForDeletion?_posWave:null));
				info.AddValue("_posWave_", (!this.MarkedForDeletion?_posWave_:null));
				info.AddValue("_swellHeight", (!this.MarkedForDeletion?_swellHeight:null));
				info.AddValue("_swellHeight_", (!this.MarkedForDeletion?_swellHeight_:null));
				info.AddValue("_swellLength", (!this.MarkedForDeletion?_swellLength:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselDirection", (!this.MarkedForDeletion?_vesselDirection:null));
				info.AddValue("_vesselDirection_", (!this.MarkedForDeletion?_vesselDirection_:null));
				info.AddValue("_vesselDirection__", (!this.MarkedForDeletion?_vesselDirection__:null));
				info.AddValue("_vesselDirection___", (!this.MarkedForDeletion?_vesselDirection___:null));
				info.AddValue("_vesselDirection1", (!this.MarkedForDeletion?_vesselDirection1:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_port1", (!this.MarkedForDeletion?_port1:null));
			}
			
			// The base call must still run after the related fields, because it writes this
			// entity's own field values and state.
			base.GetObjectData(info, context);
		}

		#region Included Code

		#region Custom DQE methods
		/// <summary>Constructs a IPredicateExpression which filters on hte fields of this entity.</summary>
		/// <returns>IPredicateExpression with filter clauses for this entity</returns>
		public IPredicateExpression ConstructFilterForUCSpaPortOld()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current value of SpaPortOld, so after an unsaved change it
			// matches on the new value rather than the one read from the database.
			filter.Add(PosseapassageFields.SpaPortOld == this.Fields.GetCurrentValue((int)PosseapassageFieldIndex.SpaPortOld));
			return filter;
		}


		/// <summary>Constructs a IPredicateExpression which filters on hte fields of this entity.</summary>
		/// <returns>IPredicateExpression with filter clauses for this entity</returns>
		public IPredicateExpression ConstructFilterForUCSpaPortNew()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Like the filter for SpaPortOld, this reads the current, possibly unsaved, value of
			// SpaPortNew.
			filter.Add(PosseapassageFields.SpaPortNew == this.Fields.GetCurrentValue((int)PosseapassageFieldIndex.SpaPortNew));
			return filter;
		}

		#endregion //Custom DQE methods

		#region Custom Relation Logic

		/// <summary>Gets the all relations of this entity.</summary>
		/// <returns>An array with all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// The relation list comes from a new relations object on each call, so callers may
			// change the returned list without affecting other entities.
			return new PosseapassageRelations().GetAllRelations();
		}

		#region Custom IRelationPredicateBucket getters

		/// <summary>Gets the IRelationPredicateBucket object for the relation between entities of type 'NoonComment' and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNoonComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Child comments are matched on the full key of PosId, SpaId and VesId together;
			// dropping any one of the three would pull in comments belonging to other passages or
			// vessels.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NoonCommentFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NoonCommentFields.SpaId, null, ComparisonOperator.Equal, this.SpaId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NoonCommentFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Gets the IRelationPredicateBucket object for the relation between entities of type 'PosSeaBreak' and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosSeaBreaks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Sea breaks use the same three-part key as the comments, so all three predicates are
			// needed to reach only this report's breaks.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosSeaBreakFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosSeaBreakFields.SpaId, null, ComparisonOperator.Equal, this.SpaId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosSeaBreakFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Gets the IRelationPredicateBucket object for the relation between entities of type 'PosSeaPassageRunningHour' and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosSeaPassageRunningHours()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Running hours are matched on the same three-part key; the predicates are joined with
			// AND by the predicate expression.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosSeaPassageRunningHourFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosSeaPassageRunningHourFields.SpaId, null, ComparisonOperator.Equal, this.SpaId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosSeaPassageRunningHourFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		

		/// <summary>Gets the IRelationPredicateBucket object for the relation between entity: EntityName and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWindForce()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The wind force record is found by comparing its PwfId with this report's
			// SpaWindForce value; if SpaWindForce is null the filter matches no row in SQL terms.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WindForceFields.PwfId, null, ComparisonOperator.Equal, this.SpaWindForce));

			return bucket;
		}
		

		/// <summary>Gets the IRelationPredicateBucket object for the relation between entity: EntityName and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMeasurementunit()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MeasurementunitFields.MunId, null, ComparisonOperator.Equal, this.MunIdUnit));

			return bucket;
		}
		

		/// <summary>Gets the IRelationPredicateBucket object for the relation between entity: EntityName and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPitchAndRoll()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PitchAndRollFields.ProId, null, ComparisonOperator.Equal, this.SpaPitchRoll));

			return bucket;
		}
		

		/// <summary>Gets the IRelationPredicateBucket object for the relation between entity: EntityName and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosactivitytype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosactivitytypeFields.PlaId, null, ComparisonOperator.Equal, this.PlaId));

			return bucket;
		}
		

		/// <summary>Gets the IRelationPredicateBucket object for the relation between entity: EntityName and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The security value SpaSecurity and the route change reason below both point at the
			// same attribute lookup table through PlkId, so the two relations differ only in which
			// field of this report is compared.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.SpaSecurity));

			return bucket;
		}
		

		/// <summary>Gets the IRelationPredicateBucket object for the relation between entity: EntityName and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupRouteChangeReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Same lookup table as the security relation, compared against PlkIdRouteChangeReason
			// instead.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdRouteChangeReason));

			return bucket;
		}
		

		/// <summary>Gets the IRelationPredicateBucket object for the relation between entity: EntityName and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosbarmovement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosbarmovementFields.PbmId, null, ComparisonOperator.Equal, this.SpaBarMovement));

			return bucket;
		}
		

		/// <summary>Gets the IRelationPredicateBucket object for the relation between entity: EntityName and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoslist()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The position list record is keyed on PosId and VesId only, without SpaId, so several
			// passage reports with the same position and vessel share one such record.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PoslistFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PoslistFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		

		/// <summary>Gets the IRelationPredicateBucket object for the relation between entity: EntityName and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosWave()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The wave record is found through SpaWaveDir; the second wave relation under
			// "PosWave_" uses another field of this report and has no filter getter here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosWaveFields.WavId, null, ComparisonOperator.Equal, this.SpaWaveDir));

			return bucket;
		}
		#endregion
		#endregion
		#endregion
	}
}
