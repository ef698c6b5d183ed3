namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Entity class which represents the entity 'HotelDefectJob'.</summary>
	[global::System.Serializable]
	public class HotelDefectJobEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectJobIntervalValueEntity> _hotelDefectJobIntervalValues;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private PpmAttributeLookupEntity _ppmAttributeLookupMlaIdIndicationType;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookupJalIdJobIntervalType;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookupJalIdScheduledBasedOn;
		private PpmJobClassEntity _ppmJobClass;
		private PpmJobDescriptionEntity _ppmJobDescription;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Sets the vessel job description.</summary>
		public void SetVesselJobDescription(string vesseljobDescription)
		{
			// The value is stored as given, with no check. Any rule on it applies only when
			// ValidateThis runs.
			HjbVesselJobDescription = vesseljobDescription;
		}



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static HotelDefectJobEntity()
		{
			// This runs once per type, before the first instance, so the custom property
			// dictionaries are never null for instances.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, global::System.Func<string>> _validationRules = new Dictionary<string, global::System.Func<string>>();

		/// <summary> CTor</summary>
		public HotelDefectJobEntity() : base("HotelDefectJobEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Linq projections</remarks>
		public HotelDefectJobEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("HotelDefectJobEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this HotelDefectJobEntity</param>
		public HotelDefectJobEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("HotelDefectJobEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="hjbId">PK value for HotelDefectJob which data should be fetched into this HotelDefectJob object</param>
		public HotelDefectJobEntity(System.String hjbId) : base("HotelDefectJobEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, on fresh fields. The constructor stores
			// the value but does not fetch the row.
			this.HjbId = hjbId;
		}

		/// <summary> CTor</summary>
		/// <param name="hjbId">PK value for HotelDefectJob which data should be fetched into this HotelDefectJob object</param>
		/// <param name="validator">The custom validator object for this HotelDefectJobEntity</param>
		public HotelDefectJobEntity(System.String hjbId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("HotelDefectJobEntity")
		{
			InitClassEmpty(validator, null);
			this.HjbId = hjbId;
		}


		/// <summary>Protected CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected HotelDefectJobEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rule dictionary is rebuilt empty after deserialization, so any rules registered
			// before serializing are gone on the new copy.
			_validationRules = new Dictionary<string, global::System.Func<string>>();
			// Related entities are read back only when serialization optimization is not Fast.
			// This must mirror GetObjectData, which writes them under the same condition and the
			// same key names.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_hotelDefectJobIntervalValues = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectJobIntervalValueEntity>)info.GetValue("_hotelDefectJobIntervalValues", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectJobIntervalValueEntity>));
				_hotelDefectWorkOrders = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
				_ppmAttributeLookupMlaIdIndicationType = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupMlaIdIndicationType", typeof(PpmAttributeLookupEntity));
				// A related entity can come back null, because GetObjectData writes null for unset
				// relations and for entities marked for deletion.
				if(_ppmAttributeLookupMlaIdIndicationType!=null)
				{
					// The AfterSave handler is hooked up again by hand, because event
					// subscriptions are not restored by deserialization.
					_ppmAttributeLookupMlaIdIndicationType.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookupJalIdJobIntervalType = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookupJalIdJobIntervalType", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookupJalIdJobIntervalType!=null)
				{
					_ppmJobAttributeLookupJalIdJobIntervalType.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookupJalIdScheduledBasedOn = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookupJalIdScheduledBasedOn", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookupJalIdScheduledBasedOn!=null)
				{
					_ppmJobAttributeLookupJalIdScheduledBasedOn.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_ppmJobClass = (PpmJobClassEntity)info.GetValue("_ppmJobClass", typeof(PpmJobClassEntity));
				if(_ppmJobClass!=null)
				{
					_ppmJobClass.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_ppmJobDescription = (PpmJobDescriptionEntity)info.GetValue("_ppmJobDescription", typeof(PpmJobDescriptionEntity));
				if(_ppmJobDescription!=null)
				{
					_ppmJobDescription.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				// This fix-up runs only after all the related members are restored, so it sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>This method will be invoked before setting a fk field value synchronized from the related entity passed in. It offers you the possibility to prevent the field from being set by returning false. By default all fk fields are synchronized.</summary>
		/// <param name="fieldIndex">Index of the field to set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is set directly, the matching related entity is dropped.
			// The other side is signalled, but the foreign key is not reset, so the newly set
			// value survives.
			switch((HotelDefectJobFieldIndex)fieldIndex)
			{
				case HotelDefectJobFieldIndex.JalIdJobIntervalType:
					DesetupSyncPpmJobAttributeLookupJalIdJobIntervalType(true, false);
					break;
				case HotelDefectJobFieldIndex.JalIdScheduleBasedOn:
					DesetupSyncPpmJobAttributeLookupJalIdScheduledBasedOn(true, false);
					break;
				case HotelDefectJobFieldIndex.MlaIdIndicationType:
					DesetupSyncPpmAttributeLookupMlaIdIndicationType(true, false);
					break;
				case HotelDefectJobFieldIndex.PjcId:
					DesetupSyncPpmJobClass(true, false);
					break;
				case HotelDefectJobFieldIndex.PjdId:
					DesetupSyncPpmJobDescription(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Method which allows specialized HotelDefectJobEntity classes to set a fk field based on the property name of a related entity. </summary>
		/// <param name="propertyName">Name of the property of the related entity</param>
		/// <param name="entity">Related entity to set as a relation on HotelDefectJobEntity</param>
		/// <remarks>Only implemented for HotelDefectJobEntity</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Names not listed here fall through to OnSetRelatedEntityProperty. These case strings
			// must match the MemberNames values.
			switch(propertyName)
			{
				case "PpmAttributeLookupMlaIdIndicationType":
				{
					this.PpmAttributeLookupMlaIdIndicationType = (PpmAttributeLookupEntity)entity;
					break;
				}
				case "PpmJobAttributeLookupJalIdJobIntervalType":
				{
					this.PpmJobAttributeLookupJalIdJobIntervalType = (PpmJobAttributeLookupEntity)entity;
					break;
				}
				case "PpmJobAttributeLookupJalIdScheduledBasedOn":
				{
					this.PpmJobAttributeLookupJalIdScheduledBasedOn = (PpmJobAttributeLookupEntity)entity;
					break;
				}
				case "PpmJobClass":
				{
					this.PpmJobClass = (PpmJobClassEntity)entity;
					break;
				}
				case "PpmJobDescription":
				{
					this.PpmJobDescription = (PpmJobDescriptionEntity)entity;
					break;
				}
				case "HotelDefectJobIntervalValues":
				{
					// For the 1:n relations the entity is added to the collection, not assigned.
					// Calling this twice with the same entity relies on the collection's own
					// duplicate handling.
					this.HotelDefectJobIntervalValues.Add((HotelDefectJobIntervalValueEntity)entity);
					break;
				}
				case "HotelDefectWorkOrders":
				{
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				}
				default:
				{
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}
			}
		}

		/// <summary>Gets the relations this entity has for a fieldname which isn't a field but a navigator property.</summary>
		/// <param name="fieldName">Name of the property to get the relations for</param>
		/// <returns>RelationCollection instance with the relations to the related RelationEntities or an empty RelationsCollection if there are no relations for this fieldname</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return HotelDefectJobEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations available in HotelDefectJobEntity for the navigator property with the name specified. Should not be used directly, use GetRelationsForFieldOfType instead.</summary>
		/// <param name="fieldName">Name of the property to get the relations for.</param>
		/// <returns>RelationCollection instance with the relations to the related RelationEntities or an empty RelationsCollection if there are no relations for this fieldname</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(System.String fieldName)
		{
			// An unknown name yields an empty collection, not null or an exception.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookupMlaIdIndicationType":
				{
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdIndicationType);
					break;
				}
				case "PpmJobAttributeLookupJalIdJobIntervalType":
				{
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
					break;
				}
				case "PpmJobAttributeLookupJalIdScheduledBasedOn":
				{
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
					break;
				}
				case "PpmJobClass":
				{
					toReturn.Add(Relations.PpmJobClassEntityUsingPjcId);
					break;
				}
				case "PpmJobDescription":
				{
					toReturn.Add(Relations.PpmJobDescriptionEntityUsingPjdId);
					break;
				}
				case "HotelDefectJobIntervalValues":
				{
					toReturn.Add(Relations.HotelDefectJobIntervalValueEntityUsingHjbId);
					break;
				}
				case "HotelDefectWorkOrders":
				{
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHjbId);
					break;
				}
				default:
				{
					break;
				}
			}
			return toReturn;
		}

		/// <summary>Returns true if the passed in property name is the name of a navigator property which is a one way property, so should not sync back to this entity from the passed in entity. (so e.g. OrderEntity.Customer syncs back to this.CustomerId, but OrderEntity.OrderDetails (a unidirectional relation so doesn't sync back to this). This property is handy for complex inheritance hierarchies, so that a sync boundary isn't exceeded when it could lead to strange results. </summary>
		/// <param name="propertyName">Name of the navigator property to check</param>
		/// <returns>true if it's a one-way related property, false otherwise (default))</returns>
		protected override System.Boolean CheckOneWayRelations(System.String propertyName)
		{
			int fieldIndex = -1;
			switch(propertyName)
			{
				case null:
					{
						// fieldIndex is never changed from -1, so every name, including null, gets
						// the base result.
						return (fieldIndex > -1) || base.CheckOneWayRelations(null);
					}
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Gets/sets the related entity contained in the field identified by the passed in index.</summary>
		/// <param name="relatedEntity">Related entity to set a the relation for. May be null to reset the relation if twoway</param>
		/// <param name="fieldName">Name of the fieldname which has a related entity. This is not the field containing the foreign key but the property in the entity containing the related entity</param>
		/// <remarks>This method always sets the property on HotelDefectJobEntity </remarks>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookupMlaIdIndicationType":
				{
					SetupSyncPpmAttributeLookupMlaIdIndicationType(relatedEntity);
					break;
				}
				case "PpmJobAttributeLookupJalIdJobIntervalType":
				{
					SetupSyncPpmJobAttributeLookupJalIdJobIntervalType(relatedEntity);
					break;
				}
				case "PpmJobAttributeLookupJalIdScheduledBasedOn":
				{
					SetupSyncPpmJobAttributeLookupJalIdScheduledBasedOn(relatedEntity);
					break;
				}
				case "PpmJobClass":
				{
					SetupSyncPpmJobClass(relatedEntity);
					break;
				}
				case "PpmJobDescription":
				{
					SetupSyncPpmJobDescription(relatedEntity);
					break;
				}
				case "HotelDefectJobIntervalValues":
				{
					this.HotelDefectJobIntervalValues.Add((HotelDefectJobIntervalValueEntity)relatedEntity);
					break;
				}
				case "HotelDefectWorkOrders":
				{
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				}
				default:
				{
					break;
				}
			}
		}


		/// <summary>Unsets the related entity contained in the field identified by the passed in index.</summary>
		/// <param name="relatedEntity">Related entity to unset the relation for. </param>
		/// <param name="fieldName">Name of the fieldname which has a related entity. This is not the field containing the foreign key but the property in the entity containing the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>This method always unsets the property on HotelDefectJobEntity </remarks>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "PpmAttributeLookupMlaIdIndicationType":
				{
					// Unsetting is started by the related entity, so it is not signalled back,
					// which avoids a loop. The foreign key field is cleared.
					DesetupSyncPpmAttributeLookupMlaIdIndicationType(false, true);
					break;
				}
				case "PpmJobAttributeLookupJalIdJobIntervalType":
				{
					DesetupSyncPpmJobAttributeLookupJalIdJobIntervalType(false, true);
					break;
				}
				case "PpmJobAttributeLookupJalIdScheduledBasedOn":
				{
					DesetupSyncPpmJobAttributeLookupJalIdScheduledBasedOn(false, true);
					break;
				}
				case "PpmJobClass":
				{
					DesetupSyncPpmJobClass(false, true);
					break;
				}
				case "PpmJobDescription":
				{
					DesetupSyncPpmJobDescription(false, true);
					break;
				}
				case "HotelDefectJobIntervalValues":
				{
					// For the 1:n collections, whether the many-to-one side is told depends on the
					// caller's flag.
					this.PerformRelatedEntityRemoval(this.HotelDefectJobIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				}
				case "HotelDefectWorkOrders":
				{
					this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				}
				default:
				{
					break;
				}
			}
		}

		/// <summary> Gets a list of all entity references stored as fields in this entity. </summary>
		/// <returns>A list with IEntity references stored in fields of this entity. These can be risky references and validity should be checked before use.</returns>
		protected override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities referenced by properties or fields of this entity. </summary>
		/// <returns>A list with IEntity references which are depending on this entity.</returns>
		protected override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Only the many-to-one entities that are actually set are listed. Nulls are skipped.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_ppmAttributeLookupMlaIdIndicationType!=null)
			{
				toReturn.Add(_ppmAttributeLookupMlaIdIndicationType);
			}
			if(_ppmJobAttributeLookupJalIdJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobAttributeLookupJalIdJobIntervalType);
			}
			if(_ppmJobAttributeLookupJalIdScheduledBasedOn!=null)
			{
				toReturn.Add(_ppmJobAttributeLookupJalIdScheduledBasedOn);
			}
			if(_ppmJobClass!=null)
			{
				toReturn.Add(_ppmJobClass);
			}
			if(_ppmJobDescription!=null)
			{
				toReturn.Add(_ppmJobDescription);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A list with entity collection references</returns>
		protected override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Reading the properties here creates empty collections when none exist yet.
			toReturn.Add(this.HotelDefectJobIntervalValues);
			toReturn.Add(this.HotelDefectWorkOrders);
			return toReturn;
		}


		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only if it exists, holds at least one entity, and this
				// entity is not marked for deletion. Otherwise null is written and the collection
				// comes back unset.
				info.AddValue("_hotelDefectJobIntervalValues", ((_hotelDefectJobIntervalValues!=null) && (_hotelDefectJobIntervalValues.Count>0) && !this.MarkedForDeletion)?_hotelDefectJobIntervalValues:null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders:null);
				// Single related entities are dropped from the stream when this entity is marked
				// for deletion.
				info.AddValue("_ppmAttributeLookupMlaIdIndicationType", (!this.MarkedForDeletion?_ppmAttributeLookupMlaIdIndicationType:null));
				info.AddValue("_ppmJobAttributeLookupJalIdJobIntervalType", (!this.MarkedForDeletion?_ppmJobAttributeLookupJalIdJobIntervalType:null));
				info.AddValue("_ppmJobAttributeLookupJalIdScheduledBasedOn", (!this.MarkedForDeletion?_ppmJobAttributeLookupJalIdScheduledBasedOn:null));
				info.AddValue("_ppmJobClass", (!this.MarkedForDeletion?_ppmJobClass:null));
				info.AddValue("_ppmJobDescription", (!this.MarkedForDeletion?_ppmJobDescription:null));

			}
			// The base data is written in every optimization mode, including Fast, where the
			// related members above are skipped.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>IEntityRelation objects for all relations for this entity</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectJobRelations().GetAllRelations(); }

		/// <summary>Returns a new IRelationPredicateBucket with the filter to fetch the related entities of type 'HotelDefectJobIntervalValues' using a relation of type '1:n'</summary>
		/// <returns>A relation predicate bucket filtering on this entity's primary key</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectJobIntervalValues()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current HjbId. On a new entity before its key is generated, this
			// compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectJobIntervalValueFields.HjbId, null, ComparisonOperator.Equal, this.HjbId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket with the filter to fetch the related entities of type 'HotelDefectWorkOrders' using a relation of type '1:n'</summary>
		/// <returns>A relation predicate bucket filtering on this entity's primary key</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HjbId, null, ComparisonOperator.Equal, this.HjbId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket with the filter to fetch the related entity of type 'PpmAttributeLookup' using a relation of type 'm:1'</summary>
		/// <returns>A relation predicate bucket filtering on the related entity's key</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookupMlaIdIndicationType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Each many-to-one filter matches on this entity's current foreign key value, not on
			// the loaded related entity.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdIndicationType));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket with the filter to fetch the related entity of type 'PpmJobAttributeLookup' using a relation of type 'm:1'</summary>
		/// <returns>A relation predicate bucket filtering on the related entity's key</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookupJalIdJobIntervalType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdJobIntervalType));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket with the filter to fetch the related entity of type 'PpmJobAttributeLookup' using a relation of type 'm:1'</summary>
		/// <returns>A relation predicate bucket filtering on the related entity's key</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookupJalIdScheduledBasedOn()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdScheduleBasedOn));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket with the filter to fetch the related entity of type 'PpmJobClass' using a relation of type 'm:1'</summary>
		/// <returns>A relation predicate bucket filtering on the related entity's key</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobClass()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobClassFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket with the filter to fetch the related entity of type 'PpmJobDescription' using a relation of type 'm:1'</summary>
		/// <returns>A relation predicate bucket filtering on the related entity's key</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmJobDescription()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobDescriptionFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return bucket;
		}
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectJobEntityFactory));
		}


		/// <summary>Adds the member collections of this entity to the collectionsqueue so it will be fetched.</summary>
		/// <param name="collectionsQueue">The collections queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base collections go first in all three queue methods, so this class's two
			// entries always follow them.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of the two collections here must match GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue, or the casts on dequeue fail.
			collectionsQueue.Enqueue(this._hotelDefectJobIntervalValues);
			collectionsQueue.Enqueue(this._hotelDefectWorkOrders);
		}

		/// <summary>Gets the member collections from the collectionsqueue so it will be used during the next fetch action.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// These are dequeued in the same order they were enqueued: interval values first, then
			// work orders.
			_hotelDefectJobIntervalValues = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectJobIntervalValueEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Indicates whether the entity has any initialized member collections with data</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// An allocated but empty collection still counts as populated here.
			toReturn = toReturn || (this._hotelDefectJobIntervalValues != null); 
			toReturn = toReturn || (this._hotelDefectWorkOrders != null); 
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates a new instance of collectionsQueue, training it with MemberCollections, ReadOnly member collections and typed collections</summary>
		/// <param name="requiredQueue">Queue with boolean switches to indicate which collection has to be initialized</param>
		/// <param name="collectionsQueue">The collections queue to create</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag per collection is taken from requiredQueue, in the same order. A false flag
			// queues null for that slot.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectJobIntervalValueEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null));
		}

		/// <summary>Gets all related data objects for this entity. The return value is dictionary where the key contains the name of the property on this entity under which the related data object is available, and the value contains the reference to this data object, or null if so such object is avalable. In general, objects returned are instances of IEntity and IEntityCollection entity and entity collections, but the dictionary can also contain key-value pairs where the value is a dataobject, it depends on the specialized persistence logic in the particular active dataaccessadapter implementation.</summary>
		/// <returns>A dictionary with related objects (either IEntity or IEntityCollection instances) or values (data objects, value types or simple types) (can be empty, but will never be null)</returns>
		/// <remarks>This method is called by the framework before saving an instance of this object. The default implementations forwards the request to the DataAccessAdapter. When you need to customize how the related data is serialized, create a partial class of this entity type in your project and override this method.</remarks>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Every relation is listed even when it is unset, in which case its value is null. The
			// keys are the navigator property names.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookupMlaIdIndicationType", _ppmAttributeLookupMlaIdIndicationType);
			toReturn.Add("PpmJobAttributeLookupJalIdJobIntervalType", _ppmJobAttributeLookupJalIdJobIntervalType);
			toReturn.Add("PpmJobAttributeLookupJalIdScheduledBasedOn", _ppmJobAttributeLookupJalIdScheduledBasedOn);
			toReturn.Add("PpmJobClass", _ppmJobClass);
			toReturn.Add("PpmJobDescription", _ppmJobDescription);
			toReturn.Add("HotelDefectJobIntervalValues", _hotelDefectJobIntervalValues);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook sees the
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are filled once in the static constructor. Every field entry
			// starts empty, and the field keys must match the field names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbCriticality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbHseassessment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbRequiredHodapproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbRequiredOfficeApproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbVesselJobDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobIntervalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdScheduleBasedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdIndicationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _ppmAttributeLookupMlaIdIndicationType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will set the foreign key fields related to the navigator property to null as well</param>
		private void DesetupSyncPpmAttributeLookupMlaIdIndicationType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-navigator name and the foreign key field index must match the relation
			// passed in. Resetting clears only the MlaIdIndicationType field.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupMlaIdIndicationType, new PropertyChangedEventHandler( OnPpmAttributeLookupMlaIdIndicationTypePropertyChanged ), "PpmAttributeLookupMlaIdIndicationType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, signalRelatedEntity, "HotelDefectJobs", resetFKFields, new int[] { (int)HotelDefectJobFieldIndex.MlaIdIndicationType } );
			// The member is nulled after the framework call, because that call still needs the old
			// reference to unhook its handler.
			_ppmAttributeLookupMlaIdIndicationType = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookupMlaIdIndicationType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupMlaIdIndicationType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old entity is detached
			// first, with the other side signalled and the foreign key reset, and only then is the
			// new one attached.
			if(_ppmAttributeLookupMlaIdIndicationType!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookupMlaIdIndicationType(true, true);
				_ppmAttributeLookupMlaIdIndicationType = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookupMlaIdIndicationType, new PropertyChangedEventHandler( OnPpmAttributeLookupMlaIdIndicationTypePropertyChanged ), "PpmAttributeLookupMlaIdIndicationType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity named PpmAttributeLookupMlaIdIndicationType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPpmAttributeLookupMlaIdIndicationTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookupJalIdJobIntervalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will set the foreign key fields related to the navigator property to null as well</param>
		private void DesetupSyncPpmJobAttributeLookupJalIdJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookupJalIdJobIntervalType, new PropertyChangedEventHandler( OnPpmJobAttributeLookupJalIdJobIntervalTypePropertyChanged ), "PpmJobAttributeLookupJalIdJobIntervalType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, signalRelatedEntity, "HotelDefectJobs", resetFKFields, new int[] { (int)HotelDefectJobFieldIndex.JalIdJobIntervalType } );
			_ppmJobAttributeLookupJalIdJobIntervalType = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookupJalIdJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobAttributeLookupJalIdJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookupJalIdJobIntervalType!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookupJalIdJobIntervalType(true, true);
				_ppmJobAttributeLookupJalIdJobIntervalType = (PpmJobAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookupJalIdJobIntervalType, new PropertyChangedEventHandler( OnPpmJobAttributeLookupJalIdJobIntervalTypePropertyChanged ), "PpmJobAttributeLookupJalIdJobIntervalType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity named PpmJobAttributeLookupJalIdJobIntervalType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPpmJobAttributeLookupJalIdJobIntervalTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookupJalIdScheduledBasedOn</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will set the foreign key fields related to the navigator property to null as well</param>
		private void DesetupSyncPpmJobAttributeLookupJalIdScheduledBasedOn(bool signalRelatedEntity, bool resetFKFields)
		{
			// HotelDefectJobs1, not HotelDefectJobs: the two job-attribute relations must stay
			// distinguishable on the related entity.
			this.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookupJalIdScheduledBasedOn, new PropertyChangedEventHandler( OnPpmJobAttributeLookupJalIdScheduledBasedOnPropertyChanged ), "PpmJobAttributeLookupJalIdScheduledBasedOn", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, signalRelatedEntity, "HotelDefectJobs1", resetFKFields, new int[] { (int)HotelDefectJobFieldIndex.JalIdScheduleBasedOn } );
			_ppmJobAttributeLookupJalIdScheduledBasedOn = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookupJalIdScheduledBasedOn</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobAttributeLookupJalIdScheduledBasedOn(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookupJalIdScheduledBasedOn!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookupJalIdScheduledBasedOn(true, true);
				_ppmJobAttributeLookupJalIdScheduledBasedOn = (PpmJobAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookupJalIdScheduledBasedOn, new PropertyChangedEventHandler( OnPpmJobAttributeLookupJalIdScheduledBasedOnPropertyChanged ), "PpmJobAttributeLookupJalIdScheduledBasedOn", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity named PpmJobAttributeLookupJalIdScheduledBasedOn</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPpmJobAttributeLookupJalIdScheduledBasedOnPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobClass</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will set the foreign key fields related to the navigator property to null as well</param>
		private void DesetupSyncPpmJobClass(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobClass, new PropertyChangedEventHandler( OnPpmJobClassPropertyChanged ), "PpmJobClass", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobRelations.PpmJobClassEntityUsingPjcIdStatic, true, signalRelatedEntity, "HotelDefectJobs", resetFKFields, new int[] { (int)HotelDefectJobFieldIndex.PjcId } );
			_ppmJobClass = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobClass</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobClass(IEntityCore relatedEntity)
		{
			if(_ppmJobClass!=relatedEntity)
			{		
				DesetupSyncPpmJobClass(true, true);
				_ppmJobClass = (PpmJobClassEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobClass, new PropertyChangedEventHandler( OnPpmJobClassPropertyChanged ), "PpmJobClass", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobRelations.PpmJobClassEntityUsingPjcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity named PpmJobClass</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPpmJobClassPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobDescription</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will set the foreign key fields related to the navigator property to null as well</param>
		private void DesetupSyncPpmJobDescription(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, signalRelatedEntity, "HotelDefectJobs", resetFKFields, new int[] { (int)HotelDefectJobFieldIndex.PjdId } );
			_ppmJobDescription = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobDescription</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobDescription(IEntityCore relatedEntity)
		{
			if(_ppmJobDescription!=relatedEntity)
			{		
				DesetupSyncPpmJobDescription(true, true);
				_ppmJobDescription = (PpmJobDescriptionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity named PpmJobDescription</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPpmJobDescriptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectJobEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing runs before the fields exist, and OnInitialized runs after the
			// members are set up.
			OnInitializing();

			// If fields is null, a fresh field set is created. Passing fields, as Linq projections
			// do, reuses that object.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator.
			Validator = validator;
			InitClassMembers();




			OnInitialized();
		}


		/// <summary>Gets the singleton of the Relations object which contains references to all relationobjects for this entiy. It's
		/// the starting point for creating prefetch paths of this type</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectJobRelations Relations
		{
			// A new relations object is built on every access, not kept as a shared instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectJobRelations(); }
		}

		/// <summary>Gets all custom properties hashtable, applicable to the entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectJobIntervalValue' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectJobIntervalValues
		{
			// Index 0 assumes GetRelationsForField returns exactly one relation for this name. A
			// misspelled name gives an empty collection, and this indexer then throws.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectJobIntervalValueEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectJobIntervalValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobIntervalValueEntity, 0, null, null, null, null, "HotelDefectJobIntervalValues", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrder' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmAttributeLookup' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookupMlaIdIndicationType
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookupMlaIdIndicationType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupMlaIdIndicationType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmJobAttributeLookup' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookupJalIdJobIntervalType
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobAttributeLookupEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmJobAttributeLookupJalIdJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookupJalIdJobIntervalType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmJobAttributeLookup' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookupJalIdScheduledBasedOn
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobAttributeLookupEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmJobAttributeLookupJalIdScheduledBasedOn")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookupJalIdScheduledBasedOn", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmJobClass' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmJobClass
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobClassEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmJobClass")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, 0, null, null, null, null, "PpmJobClass", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmJobDescription' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmJobDescription
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobDescriptionEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmJobDescription")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, 0, null, null, null, null, "PpmJobDescription", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets all field custom properties, which are custom properties set per fieldname (so for multiple fields). The outer dictionary has as key the fieldname, the value is the custom properties for that particular field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets all field custom properties, which are custom properties set per fieldname (so for multiple fields). The outer dictionary has as key the fieldname, the value is the custom properties for that particular field.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The HjbCreatedBy property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String HjbCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.HjbCreatedBy, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbCreatedBy, value); }
		}

		/// <summary>The HjbCreatedOn property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.DateTime HjbCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectJobFieldIndex.HjbCreatedOn, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbCreatedOn, value); }
		}

		/// <summary>The HjbCriticality property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.Boolean HjbCriticality
		{
			get { return (System.Boolean)GetValue((int)HotelDefectJobFieldIndex.HjbCriticality, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbCriticality, value); }
		}

		/// <summary>The HjbDeleted property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.Boolean HjbDeleted
		{
			get { return (System.Boolean)GetValue((int)HotelDefectJobFieldIndex.HjbDeleted, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbDeleted, value); }
		}

		/// <summary>The HjbHseassessment property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.Boolean HjbHseassessment
		{
			get { return (System.Boolean)GetValue((int)HotelDefectJobFieldIndex.HjbHseassessment, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbHseassessment, value); }
		}

		/// <summary>The HjbId property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String HjbId
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.HjbId, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbId, value); }
		}

		/// <summary>The HjbName property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String HjbName
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.HjbName, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbName, value); }
		}

		/// <summary>The HjbRequiredHodapproval property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.Boolean HjbRequiredHodapproval
		{
			get { return (System.Boolean)GetValue((int)HotelDefectJobFieldIndex.HjbRequiredHodapproval, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbRequiredHodapproval, value); }
		}

		/// <summary>The HjbRequiredOfficeApproval property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.Boolean HjbRequiredOfficeApproval
		{
			get { return (System.Boolean)GetValue((int)HotelDefectJobFieldIndex.HjbRequiredOfficeApproval, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbRequiredOfficeApproval, value); }
		}

		/// <summary>The HjbUpdatedBy property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String HjbUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.HjbUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbUpdatedBy, value); }
		}

		/// <summary>The HjbUpdatedOn property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.DateTime HjbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectJobFieldIndex.HjbUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbUpdatedOn, value); }
		}

		/// <summary>The HjbVesselJobDescription property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String HjbVesselJobDescription
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.HjbVesselJobDescription, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.HjbVesselJobDescription, value); }
		}

		/// <summary>The JalIdJobIntervalType property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String JalIdJobIntervalType
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.JalIdJobIntervalType, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.JalIdJobIntervalType, value); }
		}

		/// <summary>The JalIdScheduleBasedOn property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String JalIdScheduleBasedOn
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.JalIdScheduleBasedOn, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.JalIdScheduleBasedOn, value); }
		}

		/// <summary>The MlaIdIndicationType property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String MlaIdIndicationType
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.MlaIdIndicationType, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.MlaIdIndicationType, value); }
		}

		/// <summary>The PgrId property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.PgrId, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.PgrId, value); }
		}

		/// <summary>The PjcId property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String PjcId
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.PjcId, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.PjcId, value); }
		}

		/// <summary>The PjdId property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String PjdId
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.PjdId, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.PjdId, value); }
		}

		/// <summary>The PjlId property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.PjlId, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.PjlId, value); }
		}

		/// <summary>The Rowguid property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectJobFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity HotelDefectJob<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)HotelDefectJobFieldIndex.VesId, true); }
			set	{ SetValue((int)HotelDefectJobFieldIndex.VesId, value); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'HotelDefectJobIntervalValueEntity' which are related to this entity via a relation of type '1:n'. If the collection hasn't been fetched yet, it is created empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectJobIntervalValueEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectJobIntervalValueEntity> HotelDefectJobIntervalValues
		{
			// The getter creates an empty collection when none exists. Reading this property is
			// enough to make HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<HotelDefectJobIntervalValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectJobIntervalValueEntityFactory>("HotelDefectJob", true, false, ref _hotelDefectJobIntervalValues);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'HotelDefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'. If the collection hasn't been fetched yet, it is created empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("HotelDefectJob", true, false, ref _hotelDefectWorkOrders);}
		}

		/// <summary>Gets / sets the related entity of type 'PpmAttributeLookupEntity', which has to be set by an earlier fetch action.</summary>
		/// <remarks>The related object can be null if there is no related object.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupMlaIdIndicationType
		{
			get { return _ppmAttributeLookupMlaIdIndicationType; }
			set
			{
				// During deserialization the relation is wired up directly, without going through
				// the navigator logic, so the other side is not signalled while the graph is only
				// partly rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupMlaIdIndicationType(value);
				}
				else
				{
					// Outside deserialization the framework navigator handles both sides. The
					// first name is the collection property on the related entity that must also
					// be updated.
					SetSingleRelatedEntityNavigator(value, "HotelDefectJobs", "PpmAttributeLookupMlaIdIndicationType", _ppmAttributeLookupMlaIdIndicationType, true); 
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'PpmJobAttributeLookupEntity', which has to be set by an earlier fetch action.</summary>
		/// <remarks>The related object can be null if there is no related object.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookupJalIdJobIntervalType
		{
			get { return _ppmJobAttributeLookupJalIdJobIntervalType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookupJalIdJobIntervalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectJobs", "PpmJobAttributeLookupJalIdJobIntervalType", _ppmJobAttributeLookupJalIdJobIntervalType, true); 
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'PpmJobAttributeLookupEntity', which has to be set by an earlier fetch action.</summary>
		/// <remarks>The related object can be null if there is no related object.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookupJalIdScheduledBasedOn
		{
			get { return _ppmJobAttributeLookupJalIdScheduledBasedOn; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookupJalIdScheduledBasedOn(value);
				}
				else
				{
					// This relation uses HotelDefectJobs1 as the back-navigator name, because it
					// is the second relation to PpmJobAttributeLookupEntity. It must match the
					// name used at 698.
					SetSingleRelatedEntityNavigator(value, "HotelDefectJobs1", "PpmJobAttributeLookupJalIdScheduledBasedOn", _ppmJobAttributeLookupJalIdScheduledBasedOn, true); 
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'PpmJobClassEntity', which has to be set by an earlier fetch action.</summary>
		/// <remarks>The related object can be null if there is no related object.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmJobClassEntity PpmJobClass
		{
			get { return _ppmJobClass; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobClass(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectJobs", "PpmJobClass", _ppmJobClass, true); 
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'PpmJobDescriptionEntity', which has to be set by an earlier fetch action.</summary>
		/// <remarks>The related object can be null if there is no related object.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmJobDescriptionEntity PpmJobDescription
		{
			get { return _ppmJobDescription; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobDescription(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectJobs", "PpmJobDescription", _ppmJobDescription, true); 
				}
			}
		}
		/// <summary>Returns a value indicating which of the entity type hierarchies of which this entity object is a part of (the primary inheritance hierarchy or the association hierarchy) is applicable for this entity object.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary>Returns whether or not this is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value of the EntityType enum value corresponding with this entity class.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity; }
		}
		/// <summary>Called in the CTor when the object has just finished constructing itself. Method can be used by entity classes to do
		/// final initialization before they're ready to use.</summary>
		protected override void OnInitialized()
		{
			// No extra set-up follows the base call, so instances rely on the base initialization
			// alone.
			base.OnInitialized();

			}

		#region Custom Entity code

		/// <summary>Event to notify when validity state has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Returns/Sets the Isvalid property.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real change. Setting the same value twice
				// raises it once.
				if (_isValid != value)
				{ 
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

        /// <summary>
        /// Execute all validation rules
        /// </summary>
        public bool ValidateThis() 
        {
            // Each rule is keyed by field name and returns an error text. A null or empty text
            // means the rule passed.
            foreach (var rule in _validationRules)
            { 
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // An error is only ever added here, never removed. Errors from earlier runs,
                    // or from SetRelatedEntityFieldError, stay in force until they are cleared
                    // elsewhere.
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising the change for the field lets bound views pick up the new error
                    // text.
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged from every recorded field error, not only from the rules that ran
            // in this call. A missing error dictionary counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are found by name suffix, not by field index. Any field whose name ends in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming such a field turns
        /// stamping on or off for it.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved once per save. It must be registered with the service
            // locator, or this call throws before any field is set.
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // The Created fields are stamped only on insert. On a new entity the Updated
                // fields are also stamped in the same pass, so both pairs get the same user and
                // very nearly the same time.
                if (IsNew)
                {
                    // A null user id leaves the existing CreatedBy value as it was instead of
                    // overwriting it with null.
                    if (fieldName.EndsWith("CreatedBy"))
                        if (currentUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    // DateTime.Now is local server time, not UTC.
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }
                // The Updated fields are stamped on every save, new or existing.
                if (fieldName.EndsWith("UpdatedBy"))
                    if (currentUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Auto auditing, so that audit fields are always set, by this instance, but if users want to set it themselves, they can when ByPassAutoAuditing is true.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Method is called before auto save. Checks if entity is valid, and throws exception if it's not (validation), and does default sets for all primary string with null keys
        /// </summary>
        /// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">Thrown when entity is not valid</exception>
        protected override void OnBeforeEntitySave()
        {
            // Order matters here: audit fields are stamped first, so the validation rules see the
            // final created and updated values. The key is generated only after validation passes,
            // so an invalid entity never uses up a generated key.
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the audit fields keep whatever the caller set,
            // including unset values on a new entity.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // A failed validation throws, so the save is abandoned before any key is assigned. The
            // exception carries this entity.
            if (!ValidateThis())
            {
                // Each field error goes on its own line after the fixed message text. If no
                // per-field error dictionary exists, only the fixed text is thrown.
                var messages = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        messages.Append(Environment.NewLine);
                        messages.Append(item.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages, this);
            }

            // A key is generated only for a new entity. An existing row keeps its stored key even
            // if the current value was cleared.
            if (IsNew)
            {
                // Only a single-column key qualifies. A composite key is left for the caller to
                // fill.
                if (PrimaryKeyFields.Count == 1)
                {
                    // Only a string key qualifies. Any other key type is left untouched.
                    if (PrimaryKeyFields[0].DataType == typeof(string)) //primary key is a string
                    {
                        // Only a null value counts as unassigned. Any key the caller already set,
                        // of any length, is kept.
                        if (PrimaryKeyFields[0].CurrentValue == null) // primary key has not been assigned
                        {
                            // The generator is resolved from the service locator on every new
                            // save. If nothing is registered for it, the locator throws and the
                            // save fails.
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator itself decides whether this entity follows its naming
                            // scheme. If not, the key stays null and the save goes ahead with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this)) //verify naming and no composite primary key
                            {
                                var result = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = result;
                            }
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Method to forcibly set the error info when validation for the field will not be done through an explicit call of ValidateThis. (Example: relation properties)
        /// <param name="fieldname">fieldname to be used</param>
        /// <param name="result">Text (sentence) to be shown as the relation error information</param>
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This sets an error for a field that has no rule, such as a relation. Because
            // ValidateThis never clears errors, this error also makes the next save fail.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }



        #endregion Custom Entity code

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookupMlaIdIndicationType</summary>
			public static readonly string PpmAttributeLookupMlaIdIndicationType = "PpmAttributeLookupMlaIdIndicationType";
			/// <summary>Member name PpmJobAttributeLookupJalIdJobIntervalType</summary>
			public static readonly string PpmJobAttributeLookupJalIdJobIntervalType = "PpmJobAttributeLookupJalIdJobIntervalType";
			/// <summary>Member name PpmJobAttributeLookupJalIdScheduledBasedOn</summary>
			public static readonly string PpmJobAttributeLookupJalIdScheduledBasedOn = "PpmJobAttributeLookupJalIdScheduledBasedOn";
			/// <summary>Member name PpmJobClass</summary>
			public static readonly string PpmJobClass = "PpmJobClass";
			/// <summary>Member name PpmJobDescription</summary>
			public static readonly string PpmJobDescription = "PpmJobDescription";
			/// <summary>Member name HotelDefectJobIntervalValues</summary>
			public static readonly string HotelDefectJobIntervalValues = "HotelDefectJobIntervalValues";
			/// <summary>Member name HotelDefectWorkOrders</summary>
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
		}

	}
}
