using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewAbbyyProcessed', mapped onto the storage item 'CrewAbbyyProcessed'.<br/><br/></summary>
	[Serializable]
	public class CrewAbbyyProcessedEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocsHistoryEntity> _crewDocsHistories;
		private CrewAbbyyResultEntity _crewAbbyyResult;
		private CrewDocumentEntity _crewDocument;

		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static CrewAbbyyProcessedEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAbbyyProcessedRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAbbyyProcessedRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocsHistories { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocsHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocsHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocsHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyProcessedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocsHistoryEntity, 0, null, null, null, null, "CrewDocsHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyyResult { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyResultEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyyResult")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyProcessedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, 0, null, null, null, null, "CrewAbbyyResult", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocument { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyProcessedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Returns
		/// an empty Hashtable if the field is not found.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Returns
		/// an empty Hashtable if the field is not found.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


		/// <summary> Gets / sets the value of the CapApprovedby field<br/><br/></summary>
		public virtual System.String CapApprovedby
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapApprovedby, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapApprovedby, value);}
		}
		/// <summary> Gets / sets the value of the CapCancelled field<br/><br/></summary>
		public virtual System.Byte CapCancelled
		{
			get { return (System.Byte)GetValue((int)CrewAbbyyProcessedFieldIndex.CapCancelled, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapCancelled, value);}
		}
		/// <summary> Gets / sets the value of the CapComments field<br/><br/></summary>
		public virtual System.String CapComments
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapComments, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapComments, value);}
		}
		/// <summary> Gets / sets the value of the CapCompareResult field<br/><br/></summary>
		public virtual System.String CapCompareResult
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapCompareResult, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapCompareResult, value);}
		}
		/// <summary> Gets / sets the value of the CapCountry field<br/><br/></summary>
		public virtual System.String CapCountry
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapCountry, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapCountry, value);}
		}
		/// <summary> Gets / sets the value of the CapCreatedBy field<br/><br/></summary>
		public virtual System.String CapCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapCreatedBy, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapCreatedBy, value);}
		}
		/// <summary> Gets / sets the value of the CapCreatedOn field<br/><br/></summary>
		public virtual Nullable<System.DateTime> CapCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAbbyyProcessedFieldIndex.CapCreatedOn, false); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapCreatedOn, value);}
		}
		/// <summary> Gets / sets the value of the CapDoctype field<br/><br/></summary>
		public virtual System.String CapDoctype
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapDoctype, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapDoctype, value);}
		}
		/// <summary> Gets / sets the value of the CapExpiry field<br/><br/></summary>
		public virtual Nullable<System.DateTime> CapExpiry
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAbbyyProcessedFieldIndex.CapExpiry, false); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapExpiry, value);}
		}
		/// <summary> Gets / sets the value of the CapGrade field<br/><br/></summary>
		public virtual System.String CapGrade
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapGrade, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapGrade, value);}
		}
		/// <summary> Gets / sets the value of the CapId field<br/><br/></summary>
		public virtual System.String CapId
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapId, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapId, value);}
		}
		/// <summary> Gets / sets the value of the CapIssued field<br/><br/></summary>
		public virtual Nullable<System.DateTime> CapIssued
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAbbyyProcessedFieldIndex.CapIssued, false); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapIssued, value);}
		}
		/// <summary> Gets / sets the value of the CapNumber field<br/><br/></summary>
		public virtual System.String CapNumber
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapNumber, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapNumber, value);}
		}
		/// <summary> Gets / sets the value of the CapPlace field<br/><br/></summary>
		public virtual System.String CapPlace
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapPlace, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapPlace, value);}
		}
		/// <summary> Gets / sets the value of the CapScore field<br/><br/></summary>
		public virtual System.String CapScore
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapScore, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapScore, value);}
		}
		/// <summary> Gets / sets the value of the CapSubdoctype field<br/><br/></summary>
		public virtual System.String CapSubdoctype
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapSubdoctype, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapSubdoctype, value);}
		}
		/// <summary> Gets / sets the value of the CapUpdatedBy field<br/><br/></summary>
		public virtual System.String CapUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CapUpdatedBy, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapUpdatedBy, value);}
		}
		/// <summary> Gets / sets the value of the CapUpdatedOn field<br/><br/></summary>
		public virtual Nullable<System.DateTime> CapUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAbbyyProcessedFieldIndex.CapUpdatedOn, false); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CapUpdatedOn, value);}
		}
		/// <summary> Gets / sets the value of the CarId field<br/><br/></summary>
		public virtual System.String CarId
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CarId, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CarId, value);}
		}
		/// <summary> Gets / sets the value of the CppId field<br/><br/></summary>
		public virtual System.String CppId
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CppId, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CppId, value);}
		}
		/// <summary> Gets / sets the value of the CrdId field<br/><br/></summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)CrewAbbyyProcessedFieldIndex.CrdId, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.CrdId, value);}
		}
		/// <summary> Gets / sets the value of the Rowguid field<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAbbyyProcessedFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAbbyyProcessedFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewDocsHistoryEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false, it will be lazy loaded.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocsHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocsHistoryEntity> CrewDocsHistories
		{
			get { return GetOrCreateEntityCollection<CrewDocsHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocsHistoryEntityFactory>("CrewAbbyyProcessed", true, false, ref _crewDocsHistories); }
		}


		/// <summary> Gets the related entity of type 'CrewAbbyyResultEntity' or creates a new entity of that type (if the IsNew property is set to true) which should be related to this entity via a relation of type '1:1'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAbbyyResultEntity CrewAbbyyResult
		{ 
			get { return _crewAbbyyResult; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAbbyyResult(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAbbyyProcesseds", "CrewAbbyyResult", _crewAbbyyResult, true);
				}
			}
		}

		/// <summary> Gets the related entity of type 'CrewDocumentEntity' or creates a new entity of that type (if the IsNew property is set to true) which should be related to this entity via a relation of type '1:1'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewDocumentEntity CrewDocument
		{ 
			get { return _crewDocument; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAbbyyProcesseds", "CrewDocument", _crewDocument, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		/// <summary>Gets whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the type of this entity in integer form.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyProcessedEntity; } }

		/// <summary> CTor</summary>
		public CrewAbbyyProcessedEntity() : base("CrewAbbyyProcessedEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAbbyyProcessedEntity(IEntityFields2 fields) : base("CrewAbbyyProcessedEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAbbyyProcessedEntity</param>
		public CrewAbbyyProcessedEntity(IValidator validator) : base("CrewAbbyyProcessedEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="capId">PK value for CrewAbbyyProcessed which data should be fetched into this CrewAbbyyProcessed object</param>
		public CrewAbbyyProcessedEntity(System.String capId) : base("CrewAbbyyProcessedEntity")
		{
			InitClassEmpty(null, null);
			this.CapId = capId;
		}
		/// <summary> CTor</summary>
		/// <param name="capId">PK value for CrewAbbyyProcessed which data should be fetched into this CrewAbbyyProcessed object</param>
		/// <param name="validator">The custom validator object for this CrewAbbyyProcessedEntity</param>
		public CrewAbbyyProcessedEntity(System.String capId, IValidator validator) : base("CrewAbbyyProcessedEntity")
		{
			InitClassEmpty(validator, null);
			this.CapId = capId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewAbbyyProcessedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewDocsHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocsHistoryEntity>)info.GetValue("_crewDocsHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocsHistoryEntity>));
				_crewAbbyyResult = (CrewAbbyyResultEntity)info.GetValue("_crewAbbyyResult", typeof(CrewAbbyyResultEntity));
				if(_crewAbbyyResult!=null)
				{
					_crewAbbyyResult.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocument = (CrewDocumentEntity)info.GetValue("_crewDocument", typeof(CrewDocumentEntity));
				if(_crewDocument!=null)
				{
					_crewDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed whose new value equals the PK field of the related entity through a relation of type 1:1</summary>
		/// <param name="fieldIndex">The FK field index which value is equal to the related entity's PK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewAbbyyProcessedFieldIndex)fieldIndex)
			{
				case CrewAbbyyProcessedFieldIndex.CarId:
					DesetupSyncCrewAbbyyResult(true, false);
					break;
				case CrewAbbyyProcessedFieldIndex.CrdId:
					DesetupSyncCrewDocument(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method is only called from within CommonEntityBase, when a related entity is set in this entity using the related entity's property, to set
		/// the other way around as well. This method isn't meant to be called by user code. Use the related entity's property or related collection property to 
		/// add related entities.</remarks>
		/// <param name="propertyName">Name of the property which is mapped onto the related entity.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAbbyyResult":
					this.CrewAbbyyResult = (CrewAbbyyResultEntity)entity;
					break;
				case "CrewDocument":
					this.CrewDocument = (CrewDocumentEntity)entity;
					break;
				case "CrewDocsHistories":
					this.CrewDocsHistories.Add((CrewDocsHistoryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a field with the type specified</summary>
		/// <param name="fieldName">Field name for which the related relations collection should be gotten</param>
		/// <returns>The relations related with this field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for a field with name specified</summary>
		/// <param name="fieldName">Field name for which the related relations collection should be gotten</param>
		/// <returns>The relations related with this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAbbyyResult":
					toReturn.Add(Relations.CrewAbbyyResultEntityUsingCarId);
					break;
				case "CrewDocument":
					toReturn.Add(Relations.CrewDocumentEntityUsingCrdId);
					break;
				case "CrewDocsHistories":
					toReturn.Add(Relations.CrewDocsHistoryEntityUsingCapId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if all relations of this entity are unidirectional. This is used by the DataAccessAdapter.FetchNewEntity() call</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			#pragma warning disable 219
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field which maps onto the property to set.</param>
		/// <remarks>FieldName is used to prevent a call to this method when the end point which has to be set is the end with the single entity, which is always the
		/// case when this method is used, so it's ignored. Not pretty, but it works.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAbbyyResult":
					SetupSyncCrewAbbyyResult(relatedEntity);
					break;
				case "CrewDocument":
					SetupSyncCrewDocument(relatedEntity);
					break;
				case "CrewDocsHistories":
					this.CrewDocsHistories.Add((CrewDocsHistoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property for the fieldname specified. For 1:1 relations this will set the property to null. For m:1 relations it will remove the 
		/// current entity from the collection it is in.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field which maps onto the property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">m:1 situation: set to true if this call has to signal the related entity mapped onto 'fieldName' to remove it from its 
		/// associated EntityCollection</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAbbyyResult":
					DesetupSyncCrewAbbyyResult(false, true);
					break;
				case "CrewDocument":
					DesetupSyncCrewDocument(false, true);
					break;
				case "CrewDocsHistories":
					this.PerformRelatedEntityRemoval(this.CrewDocsHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced using an FK in this entity. Only direct dependent entities are returned. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities the entity of this instance depends on directly.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAbbyyResult != null)
			{
				toReturn.Add(_crewAbbyyResult);
			}
			if(_crewDocument != null)
			{
				toReturn.Add(_crewDocument);
			}
			return toReturn;
		}
		/// <summary> Gets the EntityCollections this entity has references to. This method is only usable for self referencing scenario's</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewDocsHistories);
			return toReturn;
		}
#if !CF
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_crewDocsHistories", ((_crewDocsHistories!=null) && (_crewDocsHistories.Count>0) && !this.MarkedForDeletion)?_crewDocsHistories:null);
				info.AddValue("_crewAbbyyResult", (!this.MarkedForDeletion?_crewAbbyyResult:null));
				info.AddValue("_crewDocument", (!this.MarkedForDeletion?_crewDocument:null));
			}

			base.GetObjectData(info, context);
		}
#endif
		/// <summary>Returns a list of all relations of this entity instance, to other entity types using any entity collection.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAbbyyProcessedRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entities of type 'CrewDocsHistories' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance with filter information set to retrieve the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocsHistories()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocsHistoryFields.CapId, null, ComparisonOperator.Equal, this.CapId));
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'CrewAbbyyResult', using a relation of type '1:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance with filter information set to retrieve the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyyResult()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAbbyyResultFields.CarId, null, ComparisonOperator.Equal, this.CarId));
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'CrewDocument', using a relation of type '1:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance with filter information set to retrieve the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocument()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return bucket;
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyProcessedEntityFactory));
		}
		/// <summary>Adds the member entity collections with prefetch elements to the queue specified</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewDocsHistories);
		}
		/// <summary>Gets the member entity collections with their related prefetch elements from the queue specified</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewDocsHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocsHistoryEntity>) collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			result |= _crewDocsHistories != null;
			return result || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections with prefetch elements and add them to the queue specified</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocsHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocsHistoryEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with related data based on a predefined list of navigators, which are obtainable through Transactions created from the entity</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAbbyyResult", _crewAbbyyResult);
			toReturn.Add("CrewDocument", _crewDocument);
			toReturn.Add("CrewDocsHistories", _crewDocsHistories);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes this instance for setting up custom properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapApprovedby", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCompareResult", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapDoctype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapGrade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapIssued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapScore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapSubdoctype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes sync logic for member _crewAbbyyResult</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAbbyyResult(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAbbyyResult, new PropertyChangedEventHandler( OnCrewAbbyyResultPropertyChanged ), "CrewAbbyyResult", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyProcessedRelations.CrewAbbyyResultEntityUsingCarIdStatic, true, signalRelatedEntity, "CrewAbbyyProcesseds", resetFKFields, new int[] { (int)CrewAbbyyProcessedFieldIndex.CarId } );		
			_crewAbbyyResult = null;
		}
		
		/// <summary> setups the sync logic for member _crewAbbyyResult</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAbbyyResult(IEntityCore relatedEntity)
		{
			if(_crewAbbyyResult!=relatedEntity)
			{
				DesetupSyncCrewAbbyyResult(true, true);
				_crewAbbyyResult = (CrewAbbyyResultEntity)relatedEntity;

				this.PerformSetupSyncRelatedEntity( _crewAbbyyResult, new PropertyChangedEventHandler( OnCrewAbbyyResultPropertyChanged ), "CrewAbbyyResult", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyProcessedRelations.CrewAbbyyResultEntityUsingCarIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _crewAbbyyResult</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEvent object containing the data for the event.</param>
		private void OnCrewAbbyyResultPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes sync logic for member _crewDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyProcessedRelations.CrewDocumentEntityUsingCrdIdStatic, true, signalRelatedEntity, "CrewAbbyyProcesseds", resetFKFields, new int[] { (int)CrewAbbyyProcessedFieldIndex.CrdId } );		
			_crewDocument = null;
		}
		
		/// <summary> setups the sync logic for member _crewDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocument(IEntityCore relatedEntity)
		{
			if(_crewDocument!=relatedEntity)
			{
				DesetupSyncCrewDocument(true, true);
				_crewDocument = (CrewDocumentEntity)relatedEntity;

				this.PerformSetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAbbyyProcessedRelations.CrewDocumentEntityUsingCrdIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property changed events on member _crewDocument</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEvent object containing the data for the event.</param>
		private void OnCrewDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the current instance members.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();
			

			OnInitialized();
		}


	#region Custom Entity code

		/// <summary> Contains name values of commonly used properties</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAbbyyResult</summary>
			public static readonly string CrewAbbyyResult = "CrewAbbyyResult";
			/// <summary>Member name CrewDocument</summary>
			public static readonly string CrewDocument = "CrewDocument";
			/// <summary>Member name CrewDocsHistories</summary>
			public static readonly string CrewDocsHistories = "CrewDocsHistories";
		}
	
		public event EventHandler ValidationChanged;
		bool _isValid = false;
		
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid!=value)
				{
					_isValid = value;
					if (this.ValidationChanged!=null)
						ValidationChanged(this,EventArgs.Empty);
				}
			}
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		public bool ValidateThis()
		{
			
			foreach (var _validationRule in _validationRules)
			{
				string result = _validationRule.Value();

				if (!String.IsNullOrEmpty(result))
				{
					base.SetEntityFieldError(_validationRule.Key, result, false);
					OnPropertyChanged(_validationRule.Key);
				}
			}
			
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);
			
			return IsValidEntity;
		}


		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices
			.ServiceLocation.ServiceLocator.Current
			.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if(fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}			
			}
		
		}
		

		public bool ByPassAutoAuditing { get; set; }


		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Setting audit fields of CreatedBy,CreatedOn,UpdatedBy,UpdatedOn
			if(ByPassAutoAuditing == false)
				SetAuditFields();
			//validation check
			var result = ValidateThis();
			if (!result)
			{
				StringBuilder sbErrors = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				foreach (var kvp in base.DataErrorInfoErrorsPerField)
				{
					sbErrors.Append(Environment.NewLine);
					sbErrors.Append(kvp.Value);
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors.ToString(), this);
			}


			if(this.IsNew)
			{
				//Auto Setting Primary Key if Not Set !
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							
							if(pkGenerator.IsEvraToStandardIdentifier(this))
							{

								var newPrimaryKey = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
								
							}

						}
					}
				}

			}


			
		}


		#region Error Handling

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			base.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		

	#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
