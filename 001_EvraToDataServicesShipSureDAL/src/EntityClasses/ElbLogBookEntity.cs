using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

using Microsoft.Practices.ServiceLocation;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ORMSupportClasses = SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ElbLogBook'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ElbLogBookEntity : CommonEntityBase
	{
		private EntityCollection<ElbComponentTestDetailEntity>	_elbComponentTestDetails;
		private EntityCollection<ElbLogBookDetailEntity>	_elbLogBookDetails;
		private EntityCollection<ElbLogBookRemarkEntity>	_elbLogBookRemarks;
		private ElbTimeSlotEntity _elbTimeSlot;
		private PpmAttributeLookupEntity _ppmAttributeLookupEngineRoomCondition;
		private PpmAttributeLookupEntity _ppmAttributeLookupVesselCondition;
		private VesselEntity _vessel;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		#region Helper class for Validation

		bool _isValid;
        public event EventHandler ValidationChanged;
		/// <summary>
		/// Setting the same value again raises no event. ValidationChanged fires only on a real
		/// change of validity.
		/// </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
                    {
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}

		}
		/// <summary>
		/// Maps field name to a rule returning an error message. Readonly, so rules are added to
		/// this instance and the dictionary is never swapped.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Runs every registered rule and records a field error for each rule that returns a
		/// non-empty message. A rule signals success by returning null or an empty string.
		/// </summary>
		public bool ValidateThis()
		{
			// The rule set starts empty and is keyed by field name, so each field has at most one
			// rule. Adding a second rule for the same field throws on Dictionary.Add.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!String.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared. A field that passes now keeps any
					// error set earlier until something else clears it.
					SetEntityFieldError(item.Key, result, false);
					// Raises a change for the failing field so bound UI refreshes its error
					// display.
					OnPropertyChanged(item.Key);
				}
			}

			// Validity reflects every recorded field error, not only those from this run. Errors
			// from SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, not by fixed field index. Any field ending in
		/// "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is set. ElbCreatedBy and
		/// ElbUpdatedOn match, for example, while ElbCompletedBy and ElbSubmittedOn do not.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the global service locator on every save. A container registration
			// for IContextUserService must exist, or the save fails here.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only on insert, so later updates keep the original
				// creator and time.
				if (this.IsNew)
				{
					// When the current user has no id, the By field keeps its existing value. The
					// matching On field is still stamped, so the two can disagree.
					if (fieldName.EndsWith("CreatedBy") && userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC. Callers comparing these stamps across time
						// zones must allow for that.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are also stamped on insert, so a new record has equal created and
				// updated times, apart from the few ticks between the two DateTime.Now calls.
				if (fieldName.EndsWith("UpdatedBy") && userService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every insert or update. The order matters: audit stamping comes first, so
		/// rules that check audit fields see the final values. Validation comes next and can throw
		/// before any key is generated. The key is generated last, so a rejected record never uses
		/// up a generated identifier.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller already set, for
			// example when copying records with their original stamps. Validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws, which aborts the save. No rule here can downgrade an
			// error to a warning.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
                // The dictionary can be null when no field has ever had an error. That only
                // happens if IsValidEntity is false for a reason outside that dictionary.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

				// Each field error goes on its own line after the header, so the message lists
				// every failing field and not only the first.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);	
			}

			// Keys are only generated on insert. An existing record never has its key replaced,
			// even if the key field is cleared.
			if(IsNew)
			{
				if(PrimaryKeyFields.Count==1)
				{
					//check at least this single key is a string and if we have an empty value and if we do macth one
					//of the auto gen vship types
					if(PrimaryKeyFields[0].DataType==typeof(string))
					{
						// Only a null key triggers generation. A caller-supplied key, including an
						// empty string, is sent as is.
						if(PrimaryKeyFields[0].CurrentValue==null)
						{
							var pkService=ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity type uses the standard
							// identifier scheme. When it does not, the key stays null and the save
							// proceeds with it.
							if(pkService.IsEvraToStandardIdentifier(this)==true)
							{
								var identifier=pkService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue=identifier;
							}
						}
					}
				}
			}
		}
	
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ElbLogBookEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes a new instance of the <see cref="ElbLogBookEntity"/> class.</summary>
		public ElbLogBookEntity():base("ElbLogBookEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ElbLogBookEntity"/> class. This constructor will add the entity to the datacontext specfied as the context in fields.</summary>
		/// <param name="fields">Fields object to use</param>
		public ElbLogBookEntity(IEntityFields2 fields):base("ElbLogBookEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ElbLogBookEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ElbLogBookEntity</param>
		public ElbLogBookEntity(IValidator validator):base("ElbLogBookEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="ElbLogBookEntity"/> class.</summary>
		/// <param name="elbId">PK value for ElbLogBook which data should be fetched into this ElbLogBook object</param>
		public ElbLogBookEntity(System.String elbId):base("ElbLogBookEntity")
		{
			InitClassEmpty(null, null);
			this.ElbId = elbId;
		}

		/// <summary> Initializes a new instance of the <see cref="ElbLogBookEntity"/> class.</summary>
		/// <param name="elbId">PK value for ElbLogBook which data should be fetched into this ElbLogBook object</param>
		/// <param name="validator">The custom validator object for this ElbLogBookEntity</param>
		public ElbLogBookEntity(System.String elbId, IValidator validator):base("ElbLogBookEntity")
		{
			InitClassEmpty(validator, null);
			this.ElbId = elbId;
		}

		/// <summary>Private constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbLogBookEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rules are not serialized, so a deserialized entity starts with no validation rules
			// until they are registered again.
			_validationRules = new Dictionary<string, Func<string>>();

			// Under the Fast serialization mode the related data travels by the library's own
			// mechanism, and these named values are never written. Reading them would fail.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_elbComponentTestDetails = (EntityCollection<ElbComponentTestDetailEntity>)info.GetValue("_elbComponentTestDetails", typeof(EntityCollection<ElbComponentTestDetailEntity>));
				_elbLogBookDetails = (EntityCollection<ElbLogBookDetailEntity>)info.GetValue("_elbLogBookDetails", typeof(EntityCollection<ElbLogBookDetailEntity>));
				_elbLogBookRemarks = (EntityCollection<ElbLogBookRemarkEntity>)info.GetValue("_elbLogBookRemarks", typeof(EntityCollection<ElbLogBookRemarkEntity>));
				_elbTimeSlot = (ElbTimeSlotEntity)info.GetValue("_elbTimeSlot", typeof(ElbTimeSlotEntity));
				if(_elbTimeSlot!=null)
				{
					// The AfterSave subscription is recreated for each restored related entity, so
					// this entity is told when that entity is saved.
					_elbTimeSlot.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookupEngineRoomCondition = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupEngineRoomCondition", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupEngineRoomCondition!=null)
				{
					_ppmAttributeLookupEngineRoomCondition.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookupVesselCondition = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupVesselCondition", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupVesselCondition!=null)
				{
					_ppmAttributeLookupVesselCondition.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Must run after all related members are assigned, because it completes the field
				// state using the restored graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ElbLogBookFieldIndex)fieldIndex)
			{
				case ElbLogBookFieldIndex.MlaIdErcondition:
					// resetFKFields is false here because the field already holds the newly
					// assigned value, which must not be wiped.
					DesetupSyncPpmAttributeLookupEngineRoomCondition(true, false);
					break;
				case ElbLogBookFieldIndex.MlaIdVesselCondition:
					DesetupSyncPpmAttributeLookupVesselCondition(true, false);
					break;
				case ElbLogBookFieldIndex.TstId:
					DesetupSyncElbTimeSlot(true, false);
					break;
				case ElbLogBookFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ElbTimeSlot":
					this.ElbTimeSlot = (ElbTimeSlotEntity)entity;
					break;
				case "PpmAttributeLookupEngineRoomCondition":
					this.PpmAttributeLookupEngineRoomCondition = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupVesselCondition":
					this.PpmAttributeLookupVesselCondition = (PpmAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "ElbComponentTestDetails":
					this.ElbComponentTestDetails.Add((ElbComponentTestDetailEntity)entity);
					break;
				case "ElbLogBookDetails":
					this.ElbLogBookDetails.Add((ElbLogBookDetailEntity)entity);
					break;
				case "ElbLogBookRemarks":
					this.ElbLogBookRemarks.Add((ElbLogBookRemarkEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, associated with the field fieldName. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>ORMSupportClasses.RelationCollection with the relations objects which are in this entity associated with the field fieldName.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Each known navigator maps to exactly one relation. The prefetch paths below rely on this
		/// by taking element [0]. An unknown name returns an empty collection, and indexing [0] on
		/// it would throw.
		/// </summary>
		internal static ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			ORMSupportClasses.RelationCollection toReturn = new ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				case "ElbTimeSlot":
					toReturn.Add(ElbLogBookEntity.Relations.ElbTimeSlotEntityUsingTstId);
					break;
				case "PpmAttributeLookupEngineRoomCondition":
					toReturn.Add(ElbLogBookEntity.Relations.PpmAttributeLookupEntityUsingMlaIdErcondition);
					break;
				case "PpmAttributeLookupVesselCondition":
					toReturn.Add(ElbLogBookEntity.Relations.PpmAttributeLookupEntityUsingMlaIdVesselCondition);
					break;
				case "Vessel":
					toReturn.Add(ElbLogBookEntity.Relations.VesselEntityUsingVesId);
					break;
				case "ElbComponentTestDetails":
					toReturn.Add(ElbLogBookEntity.Relations.ElbComponentTestDetailEntityUsingElbId);
					break;
				case "ElbLogBookDetails":
					toReturn.Add(ElbLogBookEntity.Relations.ElbLogBookDetailEntityUsingElbId);
					break;
				case "ElbLogBookRemarks":
					toReturn.Add(ElbLogBookEntity.Relations.ElbLogBookRemarkEntityUsingElbId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by propertyname is a one way / single sided relation. If so, it will return true, otherwise false. Is used by ISerializable constructor.</summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "ElbTimeSlot":
					SetupSyncElbTimeSlot(relatedEntity);
					break;
				case "PpmAttributeLookupEngineRoomCondition":
					SetupSyncPpmAttributeLookupEngineRoomCondition(relatedEntity);
					break;
				case "PpmAttributeLookupVesselCondition":
					SetupSyncPpmAttributeLookupVesselCondition(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "ElbComponentTestDetails":
					this.ElbComponentTestDetails.Add((ElbComponentTestDetailEntity)relatedEntity);
					break;
				case "ElbLogBookDetails":
					this.ElbLogBookDetails.Add((ElbLogBookDetailEntity)relatedEntity);
					break;
				case "ElbLogBookRemarks":
					this.ElbLogBookRemarks.Add((ElbLogBookRemarkEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlike the foreign key path, this clears the foreign key fields too (resetFKFields
			// true), because the link itself is being removed.
			switch (fieldName)
			{
				case "ElbTimeSlot":
					DesetupSyncElbTimeSlot(false, true);
					break;
				case "PpmAttributeLookupEngineRoomCondition":
					DesetupSyncPpmAttributeLookupEngineRoomCondition(false, true);
					break;
				case "PpmAttributeLookupVesselCondition":
					DesetupSyncPpmAttributeLookupVesselCondition(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "ElbComponentTestDetails":
					this.PerformRelatedEntityRemoval(this.ElbComponentTestDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbLogBookDetails":
					this.PerformRelatedEntityRemoval(this.ElbLogBookDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbLogBookRemarks":
					this.PerformRelatedEntityRemoval(this.ElbLogBookRemarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity which depend on this entity (DependentRelatedEntities).</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity on which this entity depends (IsDependentRelatedEntities).</summary>
		protected override System.Collections.Generic.List<ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_elbTimeSlot!=null)
			{
				toReturn.Add(_elbTimeSlot);
			}
			if(_ppmAttributeLookupEngineRoomCondition!=null)
			{
				toReturn.Add(_ppmAttributeLookupEngineRoomCondition);
			}
			if(_ppmAttributeLookupVesselCondition!=null)
			{
				toReturn.Add(_ppmAttributeLookupVesselCondition);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all memberentities, oftype 'ORMSupportClasses</summary>
		protected override List<ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.ElbComponentTestDetails);
			toReturn.Add(this.ElbLogBookDetails);
			toReturn.Add(this.ElbLogBookRemarks);
			return toReturn;
		}

		/// <summary>Adds the related data of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info to fill</param>
		/// <param name="context">An instance of a StreamingContext struct that indicates the source and destination of a given serialized stream</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Skipped under Fast mode, matching the deserializing constructor, which reads these
			// values only in the other modes.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty or missing collections, and all related data of an entity marked for
				// deletion, are written as null. This keeps the payload small and stops a deleted
				// record from carrying its graph.
				info.AddValue("_elbComponentTestDetails", ((_elbComponentTestDetails!=null) && (_elbComponentTestDetails.Count>0) && !this.MarkedForDeletion)?_elbComponentTestDetails:null);
				info.AddValue("_elbLogBookDetails", ((_elbLogBookDetails!=null) && (_elbLogBookDetails.Count>0) && !this.MarkedForDeletion)?_elbLogBookDetails:null);
				info.AddValue("_elbLogBookRemarks", ((_elbLogBookRemarks!=null) && (_elbLogBookRemarks.Count>0) && !this.MarkedForDeletion)?_elbLogBookRemarks:null);
				info.AddValue("_elbTimeSlot", (!this.MarkedForDeletion?_elbTimeSlot:null));
				info.AddValue("_ppmAttributeLookupEngineRoomCondition", (!this.MarkedForDeletion?_ppmAttributeLookupEngineRoomCondition:null));
				info.AddValue("_ppmAttributeLookupVesselCondition", (!this.MarkedForDeletion?_ppmAttributeLookupVesselCondition:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}			
			base.GetObjectData(info, context);
		}
		
		
		/// <summary>Gets all the relation objects of this entity.</summary>
		/// <returns>List containing all relations of this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new ElbLogBookRelations().GetAllRelations();
		}

		/// <summary>Creates a bucket object which contains the filter information for the related entity represented with the passed in string </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbComponentTestDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(ElbComponentTestDetailFields.ElbId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ElbId));
			return bucket;
		}

		/// <summary>Creates a bucket object which contains the filter information for the related entity represented with the passed in string </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbLogBookDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(ElbLogBookDetailFields.ElbId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ElbId));
			return bucket;
		}

		/// <summary>Creates a bucket object which contains the filter information for the related entity represented with the passed in string </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbLogBookRemarks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(ElbLogBookRemarkFields.ElbId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ElbId));
			return bucket;
		}

		/// <summary>Creates a bucket object which contains the filter information for the related entity represented with the passed in string </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbTimeSlot()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(ElbTimeSlotFields.TstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TstId));
			return bucket;
		}

		/// <summary>Creates a bucket object which contains the filter information for the related entity represented with the passed in string </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookupEngineRoomCondition()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaIdErcondition));
			return bucket;
		}

		/// <summary>Creates a bucket object which contains the filter information for the related entity represented with the passed in string </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookupVesselCondition()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaIdVesselCondition));
			return bucket;
		}

		/// <summary>Creates a bucket object which contains the filter information for the related entity represented with the passed in string </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets an instance of the related ORMSupportClasses.IEntityFactory2 implementing instance to be used to create new instances related to objects of this object.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with all internal members.</summary>
		/// <remarks>Used by DTO mapper.</remarks>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_elbComponentTestDetails);
			collectionsQueue.Enqueue(_elbLogBookDetails);
			collectionsQueue.Enqueue(_elbLogBookRemarks);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <remarks>Used by DTO mapper.</remarks>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_elbComponentTestDetails = (EntityCollection<ElbComponentTestDetailEntity>)collectionsQueue.Dequeue();
			_elbLogBookDetails = (EntityCollection<ElbLogBookDetailEntity>)collectionsQueue.Dequeue();
			_elbLogBookRemarks = (EntityCollection<ElbLogBookRemarkEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has child entity collections which were set / created.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _elbComponentTestDetails!=null;
			toReturn |= _elbLogBookDetails!=null;
			toReturn |= _elbLogBookRemarks!=null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <remarks>Used by DTO mapper.</remarks>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required bits queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ElbComponentTestDetailEntity>(ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ElbComponentTestDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ElbLogBookDetailEntity>(ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ElbLogBookRemarkEntity>(ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookRemarkEntityFactory))) : null));
		}

		/// <summary>Gets the prefetch path element, for the dto entity mapper, starting with this instance of entity</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ElbTimeSlot", _elbTimeSlot);
			toReturn.Add("PpmAttributeLookupEngineRoomCondition", _ppmAttributeLookupEngineRoomCondition);
			toReturn.Add("PpmAttributeLookupVesselCondition", _ppmAttributeLookupVesselCondition);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("ElbComponentTestDetails", _elbComponentTestDetails);
			toReturn.Add("ElbLogBookDetails", _elbLogBookDetails);
			toReturn.Add("ElbLogBookRemarks", _elbLogBookRemarks);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{

            PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbCompletedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbCompletedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbIsCompleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbIsSubmitted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbSubmittedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbSubmittedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LogDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdErcondition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdVesselCondition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _elbTimeSlot</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbTimeSlot(bool signalRelatedEntity, bool resetFKFields)
		{
			// "ElbLogBooks" is the reverse navigator name on the time slot. It must match that
			// entity's property so the log is removed from the right collection.
			base.PerformDesetupSyncRelatedEntity( _elbTimeSlot, new PropertyChangedEventHandler( OnElbTimeSlotPropertyChanged ), "ElbTimeSlot", StaticElbLogBookRelations.ElbTimeSlotEntityUsingTstIdStatic, true, signalRelatedEntity, "ElbLogBooks", resetFKFields, new int[] { (int)ElbLogBookFieldIndex.TstId } );
			_elbTimeSlot = null;
		}
		
		/// <summary> setups the sync logic for member _elbTimeSlot</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbTimeSlot(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check the entity would be
			// detached and reattached, resetting its foreign key in between.
			if(_elbTimeSlot!=relatedEntity)
			{		
				// The old entity is detached first, with its foreign key reset and the old entity
				// signalled, so it no longer lists this log in its reverse collection.
				DesetupSyncElbTimeSlot(true, true);
				_elbTimeSlot = (ElbTimeSlotEntity)relatedEntity;
				// The empty name array means no property of the related entity is mirrored into
				// this one. The change handler below has nothing to react to.
				base.PerformSetupSyncRelatedEntity( _elbTimeSlot, new PropertyChangedEventHandler( OnElbTimeSlotPropertyChanged ), "ElbTimeSlot", StaticElbLogBookRelations.ElbTimeSlotEntityUsingTstIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is fired when a property is changed on a subtype of entity type ElbTimeSlotEntity</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">Event arguments for the event.</param>
		private void OnElbTimeSlotPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
				
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookupEngineRoomCondition</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupEngineRoomCondition(bool signalRelatedEntity, bool resetFKFields)
		{
			// The two condition links target the same lookup type. They stay separate only through
			// their foreign key field and reverse navigator name, so these must not be swapped
			// between them.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupEngineRoomCondition, new PropertyChangedEventHandler( OnPpmAttributeLookupEngineRoomConditionPropertyChanged ), "PpmAttributeLookupEngineRoomCondition", StaticElbLogBookRelations.PpmAttributeLookupEntityUsingMlaIdErconditionStatic, true, signalRelatedEntity, "ElbLogBooksEngineRoomCondition", resetFKFields, new int[] { (int)ElbLogBookFieldIndex.MlaIdErcondition } );
			_ppmAttributeLookupEngineRoomCondition = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookupEngineRoomCondition</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupEngineRoomCondition(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupEngineRoomCondition!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookupEngineRoomCondition(true, true);
				_ppmAttributeLookupEngineRoomCondition = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookupEngineRoomCondition, new PropertyChangedEventHandler( OnPpmAttributeLookupEngineRoomConditionPropertyChanged ), "PpmAttributeLookupEngineRoomCondition", StaticElbLogBookRelations.PpmAttributeLookupEntityUsingMlaIdErconditionStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is fired when a property is changed on a subtype of entity type PpmAttributeLookupEntity</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">Event arguments for the event.</param>
		private void OnPpmAttributeLookupEngineRoomConditionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
				
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookupVesselCondition</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupVesselCondition(bool signalRelatedEntity, bool resetFKFields)
		{
			// Pairs with MlaIdVesselCondition and the "ElbLogBooksVesselCondition" reverse name.
			// It is kept distinct from the engine-room condition link for the reason given there.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupVesselCondition, new PropertyChangedEventHandler( OnPpmAttributeLookupVesselConditionPropertyChanged ), "PpmAttributeLookupVesselCondition", StaticElbLogBookRelations.PpmAttributeLookupEntityUsingMlaIdVesselConditionStatic, true, signalRelatedEntity, "ElbLogBooksVesselCondition", resetFKFields, new int[] { (int)ElbLogBookFieldIndex.MlaIdVesselCondition } );
			_ppmAttributeLookupVesselCondition = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookupVesselCondition</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupVesselCondition(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupVesselCondition!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookupVesselCondition(true, true);
				_ppmAttributeLookupVesselCondition = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookupVesselCondition, new PropertyChangedEventHandler( OnPpmAttributeLookupVesselConditionPropertyChanged ), "PpmAttributeLookupVesselCondition", StaticElbLogBookRelations.PpmAttributeLookupEntityUsingMlaIdVesselConditionStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is fired when a property is changed on a subtype of entity type PpmAttributeLookupEntity</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">Event arguments for the event.</param>
		private void OnPpmAttributeLookupVesselConditionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
				
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticElbLogBookRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "ElbLogBooks", resetFKFields, new int[] { (int)ElbLogBookFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticElbLogBookRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is fired when a property is changed on a subtype of entity type VesselEntity</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">Event arguments for the event.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
				
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbLogBookEntity</param>
		/// <param name="fields">Fields of this entity</param>
 		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			this.OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElbLogBookRelations Relations
		{
			get { return new ElbLogBookRelations(); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object of type 'ElbComponentTestDetailEntity' which can be used as a prefetch path element. Use this method when a prefetch path is already specified. By specifying this element it's meant to be used with the relationtype specified. For example, ElbLogBookEntity.PrefetchPathElbComponentTestDetails.With(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.Inner) Will add an inner join between the current entity in the fetch and the entity/-ies fetched using this prefetch path element.</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static ORMSupportClasses.IPrefetchPathElement2 PrefetchPathElbComponentTestDetails
		{
			get { return new ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>(ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ElbComponentTestDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("ElbComponentTestDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity, 0, null, null, null, null, "ElbComponentTestDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object of type 'ElbLogBookDetailEntity' which can be used as a prefetch path element. Use this method when a prefetch path is already specified. By specifying this element it's meant to be used with the relationtype specified. For example, ElbLogBookEntity.PrefetchPathElbLogBookDetails.With(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.Inner) Will add an inner join between the current entity in the fetch and the entity/-ies fetched using this prefetch path element.</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static ORMSupportClasses.IPrefetchPathElement2 PrefetchPathElbLogBookDetails
		{
			get { return new ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity>(ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("ElbLogBookDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookDetailEntity, 0, null, null, null, null, "ElbLogBookDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object of type 'ElbLogBookRemarkEntity' which can be used as a prefetch path element. Use this method when a prefetch path is already specified. By specifying this element it's meant to be used with the relationtype specified. For example, ElbLogBookEntity.PrefetchPathElbLogBookRemarks.With(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.Inner) Will add an inner join between the current entity in the fetch and the entity/-ies fetched using this prefetch path element.</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static ORMSupportClasses.IPrefetchPathElement2 PrefetchPathElbLogBookRemarks
		{
			get { return new ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookRemarkEntity>(ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookRemarkEntityFactory))),	(IEntityRelation)GetRelationsForField("ElbLogBookRemarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookRemarkEntity, 0, null, null, null, null, "ElbLogBookRemarks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object of type 'ElbTimeSlotEntity' which can be used as a prefetch path element. Use this method when a prefetch path is already specified. By specifying this element it's meant to be used with the relationtype specified. For example, ElbLogBookEntity.PrefetchPathElbTimeSlot.With(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.Inner) Will add an inner join between the current entity in the fetch and the entity/-ies fetched using this prefetch path element.</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static ORMSupportClasses.IPrefetchPathElement2 PrefetchPathElbTimeSlot
		{
			// The target is a single entity, so a non-generic collection and ManyToOne are used.
			// Each call builds a fresh path element that may be safely modified.
			get { return new ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ElbTimeSlotEntityFactory))),	(IEntityRelation)GetRelationsForField("ElbTimeSlot")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotEntity, 0, null, null, null, null, "ElbTimeSlot", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object of type 'PpmAttributeLookupEntity' which can be used as a prefetch path element. Use this method when a prefetch path is already specified. By specifying this element it's meant to be used with the relationtype specified. For example, ElbLogBookEntity.PrefetchPathPpmAttributeLookupEngineRoomCondition.With(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.Inner) Will add an inner join between the current entity in the fetch and the entity/-ies fetched using this prefetch path element.</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookupEngineRoomCondition
		{
			get { return new ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("PpmAttributeLookupEngineRoomCondition")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupEngineRoomCondition", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object of type 'PpmAttributeLookupEntity' which can be used as a prefetch path element. Use this method when a prefetch path is already specified. By specifying this element it's meant to be used with the relationtype specified. For example, ElbLogBookEntity.PrefetchPathPpmAttributeLookupVesselCondition.With(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.Inner) Will add an inner join between the current entity in the fetch and the entity/-ies fetched using this prefetch path element.</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookupVesselCondition
		{
			get { return new ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("PpmAttributeLookupVesselCondition")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupVesselCondition", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object of type 'VesselEntity' which can be used as a prefetch path element. Use this method when a prefetch path is already specified. By specifying this element it's meant to be used with the relationtype specified. For example, ElbLogBookEntity.PrefetchPathVessel.With(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.Inner) Will add an inner join between the current entity in the fetch and the entity/-ies fetched using this prefetch path element.</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),	(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Hashtable is read-only.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Hashtable is read-only.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ElbLogBookEntity.CustomProperties;}
		}
		
		/// <summary>The field custom properties for this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Will return an empty Hashtable if no field custom properties are specified.</summary>
		/// <remarks>The returned Hashtable is read-only.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The field custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Hashtable is read-only.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ElbLogBookEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The EntityType value for the entity type represented by this entity, as an integer value.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity; } }
		#region Custom Entity code


		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Sets the validation error for a specified related entity property
		/// </summary>
		/// <param name="fieldname">should be the ID of the related entity e.g. VesId (not Vessel)</param>
		/// <param name="result">the summary error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


		/// <summary>
		/// Navigator names as strings, for prefetch and binding code. They must match the names in
		/// the switch statements above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string ElbTimeSlot = "ElbTimeSlot";
			public static readonly string PpmAttributeLookupEngineRoomCondition = "PpmAttributeLookupEngineRoomCondition";
			public static readonly string PpmAttributeLookupVesselCondition = "PpmAttributeLookupVesselCondition";
			public static readonly string Vessel = "Vessel";
			public static readonly string ElbComponentTestDetails = "ElbComponentTestDetails";
			public static readonly string ElbLogBookDetails = "ElbLogBookDetails";
			public static readonly string ElbLogBookRemarks = "ElbLogBookRemarks";
		}

		/// <summary>Property value getter for property 'ElbCompletedBy'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.String ElbCompletedBy
		{
			get { return (System.String)GetValue((int)ElbLogBookFieldIndex.ElbCompletedBy, true); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbCompletedBy, value); }
		}

		/// <summary>Property value getter for property 'ElbCompletedOn'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.Nullable<System.DateTime> ElbCompletedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ElbLogBookFieldIndex.ElbCompletedOn, false); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbCompletedOn, value); }
		}

		/// <summary>Property value getter for property 'ElbCreatedBy'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.String ElbCreatedBy
		{
			get { return (System.String)GetValue((int)ElbLogBookFieldIndex.ElbCreatedBy, true); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbCreatedBy, value); }
		}

		/// <summary>Property value getter for property 'ElbCreatedOn'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.Nullable<System.DateTime> ElbCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ElbLogBookFieldIndex.ElbCreatedOn, false); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbCreatedOn, value); }
		}

		/// <summary>Property value getter for property 'ElbId'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.String ElbId
		{
			get { return (System.String)GetValue((int)ElbLogBookFieldIndex.ElbId, true); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbId, value); }
		}

		/// <summary>Property value getter for property 'ElbIsCompleted'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.Nullable<System.Boolean> ElbIsCompleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ElbLogBookFieldIndex.ElbIsCompleted, false); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbIsCompleted, value); }
		}

		/// <summary>Property value getter for property 'ElbIsSubmitted'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.Nullable<System.Boolean> ElbIsSubmitted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ElbLogBookFieldIndex.ElbIsSubmitted, false); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbIsSubmitted, value); }
		}

		/// <summary>Property value getter for property 'ElbSubmittedBy'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.String ElbSubmittedBy
		{
			get { return (System.String)GetValue((int)ElbLogBookFieldIndex.ElbSubmittedBy, true); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbSubmittedBy, value); }
		}

		/// <summary>Property value getter for property 'ElbSubmittedOn'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.Nullable<System.DateTime> ElbSubmittedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ElbLogBookFieldIndex.ElbSubmittedOn, false); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbSubmittedOn, value); }
		}

		/// <summary>Property value getter for property 'ElbUpdatedBy'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.String ElbUpdatedBy
		{
			get { return (System.String)GetValue((int)ElbLogBookFieldIndex.ElbUpdatedBy, true); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbUpdatedBy, value); }
		}

		/// <summary>Property value getter for property 'ElbUpdatedOn'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.Nullable<System.DateTime> ElbUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ElbLogBookFieldIndex.ElbUpdatedOn, false); }
			set	{ SetValue((int)ElbLogBookFieldIndex.ElbUpdatedOn, value); }
		}

		/// <summary>Property value getter for property 'LogDate'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.Nullable<System.DateTime> LogDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ElbLogBookFieldIndex.LogDate, false); }
			set	{ SetValue((int)ElbLogBookFieldIndex.LogDate, value); }
		}

		/// <summary>Property value getter for property 'MlaIdErcondition'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.String MlaIdErcondition
		{
			get { return (System.String)GetValue((int)ElbLogBookFieldIndex.MlaIdErcondition, true); }
			set	{ SetValue((int)ElbLogBookFieldIndex.MlaIdErcondition, value); }
		}

		/// <summary>Property value getter for property 'MlaIdVesselCondition'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.String MlaIdVesselCondition
		{
			get { return (System.String)GetValue((int)ElbLogBookFieldIndex.MlaIdVesselCondition, true); }
			set	{ SetValue((int)ElbLogBookFieldIndex.MlaIdVesselCondition, value); }
		}

		/// <summary>Property value getter for property 'Rowguid'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbLogBookFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbLogBookFieldIndex.Rowguid, value); }
		}

		/// <summary>Property value getter for property 'TstId'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.String TstId
		{
			get { return (System.String)GetValue((int)ElbLogBookFieldIndex.TstId, true); }
			set	{ SetValue((int)ElbLogBookFieldIndex.TstId, value); }
		}

		/// <summary>Property value getter for property 'VesId'.</summary>
		/// <remarks>Only use when Fetching data via Resultset</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)ElbLogBookFieldIndex.VesId, true); }
			set	{ SetValue((int)ElbLogBookFieldIndex.VesId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ElbComponentTestDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (meaning it could be related data is in the database for this element), the EntityCollection will be lazy loaded, meaning that it will be fetched from the persistent storage when the property is accessed. If no related data is found in the database, or IsNew is true, an empty collection is returned. </summary>
		[ORMSupportClasses.TypeContainedAttribute(typeof(ElbComponentTestDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity> ElbComponentTestDetails
		{
			// Created on first access and kept in the field. HasPopulatedMemberEntityCollections
			// and serialization treat an accessed but empty collection differently from one never
			// touched.
			get { return GetOrCreateEntityCollection<ElbComponentTestDetailEntity, ElbComponentTestDetailEntityFactory>("ElbLogBook", true, false, ref _elbComponentTestDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ElbLogBookDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (meaning it could be related data is in the database for this element), the EntityCollection will be lazy loaded, meaning that it will be fetched from the persistent storage when the property is accessed. If no related data is found in the database, or IsNew is true, an empty collection is returned. </summary>
		[ORMSupportClasses.TypeContainedAttribute(typeof(ElbLogBookDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookDetailEntity> ElbLogBookDetails
		{
			get { return GetOrCreateEntityCollection<ElbLogBookDetailEntity, ElbLogBookDetailEntityFactory>("ElbLogBook", true, false, ref _elbLogBookDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ElbLogBookRemarkEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (meaning it could be related data is in the database for this element), the EntityCollection will be lazy loaded, meaning that it will be fetched from the persistent storage when the property is accessed. If no related data is found in the database, or IsNew is true, an empty collection is returned. </summary>
		[ORMSupportClasses.TypeContainedAttribute(typeof(ElbLogBookRemarkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookRemarkEntity> ElbLogBookRemarks
		{
			get { return GetOrCreateEntityCollection<ElbLogBookRemarkEntity, ElbLogBookRemarkEntityFactory>("ElbLogBook", true, false, ref _elbLogBookRemarks); }
		}

		/// <summary>Gets / sets related entity of type 'ElbTimeSlotEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual ElbTimeSlotEntity ElbTimeSlot
		{
			get { return _elbTimeSlot; }
			set
			{
				// While deserializing, the related entity is wired directly without the navigator
				// logic. The graph is still being rebuilt and the reverse side may not exist yet.
				if(this.IsDeserializing)
				{
					SetupSyncElbTimeSlot(value);
				}
				else
				{
					// Outside deserialization, the navigator updates both sides: it sets the
					// foreign key from the new entity and adds or removes this log in the reverse
					// collection.
					SetSingleRelatedEntityNavigator(value, "ElbLogBooks", "ElbTimeSlot", _elbTimeSlot, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupEngineRoomCondition
		{
			get { return _ppmAttributeLookupEngineRoomCondition; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupEngineRoomCondition(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbLogBooksEngineRoomCondition", "PpmAttributeLookupEngineRoomCondition", _ppmAttributeLookupEngineRoomCondition, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupVesselCondition
		{
			get { return _ppmAttributeLookupVesselCondition; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupVesselCondition(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbLogBooksVesselCondition", "PpmAttributeLookupVesselCondition", _ppmAttributeLookupVesselCondition, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbLogBooks", "Vessel", _vessel, true); 
				}
			}
		}

	}
}
