using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VettingCategoryService'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VettingCategoryServiceEntity : CommonEntityBase
	{
		private ComptypeEntity _comptype;
		private VettingCategoryEntity _vettingCategory;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Initializes the <see cref="VettingCategoryServiceEntity"/> class.</summary>
		static VettingCategoryServiceEntity()
		{
			// The per-field tables are built once per application domain, before any instance
			// exists. Instances only read them.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="VettingCategoryServiceEntity"/> class.</summary>
		public VettingCategoryServiceEntity() : base("VettingCategoryServiceEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> Initializes a new instance of the <see cref="VettingCategoryServiceEntity"/> class using a IEntityFields2 object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VettingCategoryServiceEntity(IEntityFields2 fields) : base("VettingCategoryServiceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VettingCategoryServiceEntity"/> class using a validator which will be used for validating this object.</summary>
		/// <param name="validator">Validator to use for validation when this entity is saved.</param>
		public VettingCategoryServiceEntity(IValidator validator) : base("VettingCategoryServiceEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VettingCategoryServiceEntity"/> class using a unique identifying value for the primary key.</summary>
		/// <param name="vcsId">Unique identifying value for the primary key.<br/><br/>Mandatory.<br/>Must not be empty string.</param>
		public VettingCategoryServiceEntity(System.String vcsId) : base("VettingCategoryServiceEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization because the fields do not exist before
			// InitClassEmpty runs.
			VcsId = vcsId;
		}

		/// <summary> Initializes a new instance of the <see cref="VettingCategoryServiceEntity"/> class using a unique identifying value for the primary key and using a validator which will be used for validating this entity.</summary>
		/// <param name="vcsId">Unique identifying value for the primary key.<br/><br/>Mandatory.<br/>Must not be empty string.</param>
		/// <param name="validator">Validator to use for validation when this entity is saved.</param>
		public VettingCategoryServiceEntity(System.String vcsId, IValidator validator) : base("VettingCategoryServiceEntity")
		{
			InitClassEmpty(validator, null);
			VcsId = vcsId;
		}


		/// <summary> Protected constructor, for (de)serialization.</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected VettingCategoryServiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are not part of the serialized state, so a deserialized entity
			// starts with an empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only when they were written. GetObjectData writes
			// them under the same Fast check, so both sides must keep that condition in step.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_comptype = (ComptypeEntity)info.GetValue("_comptype", typeof(ComptypeEntity));
				if(_comptype!=null)
				{
					// Re-subscribing to AfterSave lets this entity react when a deserialized
					// related entity is saved, as it would after a normal setup.
					_comptype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vettingCategory = (VettingCategoryEntity)info.GetValue("_vettingCategory", typeof(VettingCategoryEntity));
				if(_vettingCategory!=null)
				{
					_vettingCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after both related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary> Performs the desync setup when a FK field value is changed. The related entity for which this entity is a FK, if any, is unset.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((VettingCategoryServiceFieldIndex)fieldIndex)
			{
				case VettingCategoryServiceFieldIndex.CmtId:
					// When the CmtId value itself changes, the related Comptype object is dropped
					// but the FK field is not reset. Resetting it here would erase the value just
					// assigned.
					DesetupSyncComptype(true, false);
					break;
				case VettingCategoryServiceFieldIndex.VcId:
					// Same rule as for CmtId: the new VcId value stays and only the stale
					// VettingCategory object is detached.
					DesetupSyncVettingCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Comptype":
					this.Comptype = (ComptypeEntity)entity;
					break;
				case "VettingCategory":
					this.VettingCategory = (VettingCategoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Related RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations of the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A field name that is not a relation returns an empty collection, never null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Comptype":
					toReturn.Add(VettingCategoryServiceEntity.Relations.ComptypeEntityUsingCmtId);
					break;
				case "VettingCategory":
					toReturn.Add(VettingCategoryServiceEntity.Relations.VettingCategoryEntityUsingVcId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the two way relations in the property store and updates them. </summary>
		/// <param name="propertyName">Name of the property where the two way relations are in</param>
		/// <returns>True if updates were made, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfChanges = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no one-way relations of its own, so the answer comes from the base
			// class.
			return numberOfChanges > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field which represents the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Comptype":
					SetupSyncComptype(relatedEntity);
					break;
				case "VettingCategory":
					SetupSyncVettingCategory(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property for.</param>
		/// <param name="fieldName">Name of the field which represents the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Comptype":
					// When the relation is removed from the other side, the FK field is reset and
					// the other side is not signalled back. Signalling it would loop.
					DesetupSyncComptype(false, true);
					break;
				case "VettingCategory":
					DesetupSyncVettingCategory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the dependent related entities, which are the entities which directly depend on this entity, via pk-fk relations. I.e.
		/// for order entity, this entity returns orderitem entities. Used by prefetch path logic.</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No other entity has a foreign key to this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			// no relations available which point to this entity
			return toReturn;
		}
		/// <summary>Gets the dependent related entities, which are the entities related to this entity via a relation where the pk of this entity is the related field. 
		/// I.e. for order entity, this entity returns orderitem entities. Is a subset of DependingRelatedEntities</summary>
		/// <returns>List with dependent entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// These are the entities this one points to through CmtId and VcId. They must exist
			// before this row can be saved, which is why they are listed here.
			if(this._comptype != null)
			{
				toReturn.Add(this._comptype);
			}
			if(this._vettingCategory != null)
			{
				toReturn.Add(this._vettingCategory);
			}
			return toReturn;
		}
		/// <summary> Gets the member entity collections, which are the collections living in this entity (so one directional) which have this entity as the related entity.</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes no related entities. After
				// deserialization it has no Comptype or VettingCategory, though CmtId and VcId
				// keep their values.
				info.AddValue("_comptype", (!this.MarkedForDeletion ? _comptype : null));
				info.AddValue("_vettingCategory", (!this.MarkedForDeletion ? _vettingCategory : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Initializes the IPropertyFromEntityInstanceProvider implementation for this instance.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so a lookup by any field name below succeeds. The
			// keys must match the field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCreditControl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsId", fieldHashtable);
		}

		private void DesetupSyncComptype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _comptype, new PropertyChangedEventHandler( OnComptypePropertyChanged ), "Comptype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVettingCategoryServiceRelations.ComptypeEntityUsingCmtIdStatic, true, signalRelatedEntity, "VettingCategoryServices", resetFKFields, new int[] { (int)VettingCategoryServiceFieldIndex.CmtId } );		
			_comptype = null;
		}
		
		/// <summary> Setups the sync logic for member _comptype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncComptype(IEntityCore relatedEntity)
		{
			if(_comptype!=relatedEntity)
			{		
				// The old related entity is detached, signalled and its FK field reset before the
				// new one is attached. Assigning the same instance again changes nothing.
				DesetupSyncComptype(true, true);
				_comptype = (ComptypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _comptype, new PropertyChangedEventHandler( OnComptypePropertyChanged ), "Comptype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVettingCategoryServiceRelations.ComptypeEntityUsingCmtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent from the entity instance directly related to this entity instance. 
		/// We will forward these notifications to subscribers of this entity instance.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnComptypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldname=e.PropertyName;
		}
		private void DesetupSyncVettingCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vettingCategory, new PropertyChangedEventHandler( OnVettingCategoryPropertyChanged ), "VettingCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVettingCategoryServiceRelations.VettingCategoryEntityUsingVcIdStatic, true, signalRelatedEntity, "VettingCategoryServices", resetFKFields, new int[] { (int)VettingCategoryServiceFieldIndex.VcId } );		
			_vettingCategory = null;
		}
		
		/// <summary> Setups the sync logic for member _vettingCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVettingCategory(IEntityCore relatedEntity)
		{
			if(_vettingCategory!=relatedEntity)
			{		
				// Same ordering as for Comptype: detach the old VettingCategory fully before
				// taking the new one.
				DesetupSyncVettingCategory(true, true);
				_vettingCategory = (VettingCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vettingCategory, new PropertyChangedEventHandler( OnVettingCategoryPropertyChanged ), "VettingCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVettingCategoryServiceRelations.VettingCategoryEntityUsingVcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent from the entity instance directly related to this entity instance. 
		/// We will forward these notifications to subscribers of this entity instance.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVettingCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldname=e.PropertyName;
		}


		/// <summary>Initializes the class empty members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Only when none are given is a fresh, empty
			// set created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no validator is attached.
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relation objects which represent the relations this entity has with other entities.</summary>
		public static VettingCategoryServiceRelations Relations
		{
			// A new relations object is built on every access, so callers cannot share or change
			// state through it.
			get { return new VettingCategoryServiceRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Comptype'.</summary>
		public static IPrefetchPathElement2 PrefetchPathComptype
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "Comptype". A name it does not know yields an empty collection, and indexing
				// that would fail.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ComptypeEntityFactory))), (IEntityRelation)GetRelationsForField("Comptype")[0], (int)EntityType.VettingCategoryServiceEntity, (int)EntityType.ComptypeEntity, 0, null, null, null, null, "Comptype", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VettingCategory'.</summary>
		public static IPrefetchPathElement2 PrefetchPathVettingCategory
		{
			get
			{
				// Same single-relation assumption, for "VettingCategory".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VettingCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("VettingCategory")[0], (int)EntityType.VettingCategoryServiceEntity, (int)EntityType.VettingCategoryEntity, 0, null, null, null, null, "VettingCategory", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CmtId property of the Entity VettingCategoryService.</summary>
		public virtual System.String CmtId
		{
			get { return (System.String)GetValue((int)VettingCategoryServiceFieldIndex.CmtId, true); }
			set	{ SetValue((int)VettingCategoryServiceFieldIndex.CmtId, value); }
		}

		/// <summary> The CreatedBy property of the Entity VettingCategoryService.</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)VettingCategoryServiceFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)VettingCategoryServiceFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity VettingCategoryService.</summary>
		public virtual Nullable<System.DateTime> CreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VettingCategoryServiceFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)VettingCategoryServiceFieldIndex.CreatedOn, value); }
		}

		/// <summary> The IsCreditControl property of the Entity VettingCategoryService.</summary>
		public virtual Nullable<System.Boolean> IsCreditControl
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VettingCategoryServiceFieldIndex.IsCreditControl, false); }
			set	{ SetValue((int)VettingCategoryServiceFieldIndex.IsCreditControl, value); }
		}

		/// <summary> The IsDeleted property of the Entity VettingCategoryService.</summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)VettingCategoryServiceFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)VettingCategoryServiceFieldIndex.IsDeleted, value); }
		}

		/// <summary> The Rowguid property of the Entity VettingCategoryService.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VettingCategoryServiceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VettingCategoryServiceFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity VettingCategoryService.</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)VettingCategoryServiceFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)VettingCategoryServiceFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity VettingCategoryService.</summary>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VettingCategoryServiceFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)VettingCategoryServiceFieldIndex.UpdatedOn, value); }
		}

		/// <summary> The VcId property of the Entity VettingCategoryService.</summary>
		public virtual System.String VcId
		{
			get { return (System.String)GetValue((int)VettingCategoryServiceFieldIndex.VcId, true); }
			set	{ SetValue((int)VettingCategoryServiceFieldIndex.VcId, value); }
		}

		/// <summary> The VcsId property of the Entity VettingCategoryService.</summary>
		public virtual System.String VcsId
		{
			get { return (System.String)GetValue((int)VettingCategoryServiceFieldIndex.VcsId, true); }
			set	{ SetValue((int)VettingCategoryServiceFieldIndex.VcsId, value); }
		}

		/// <summary> Gets / sets related entity of type 'ComptypeEntity'.</summary>
		[Browsable(false)]
		public virtual ComptypeEntity Comptype
		{
			get { return _comptype; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator. This
				// stops the two-way update from touching a graph that is only half restored.
				if(this.IsDeserializing)
				{
					SetupSyncComptype(value);
				}
				else
				{
					// "VettingCategoryServices" is the name of the collection on ComptypeEntity
					// that holds this entity. The navigator keeps that collection and CmtId in
					// step with this reference.
					SetSingleRelatedEntityNavigator(value, "VettingCategoryServices", "Comptype", _comptype, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VettingCategoryEntity'.</summary>
		[Browsable(false)]
		public virtual VettingCategoryEntity VettingCategory
		{
			get { return _vettingCategory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVettingCategory(value);
				}
				else
				{
					// "VettingCategoryServices" here names the collection on
					// VettingCategoryEntity. It is kept in step with VcId the same way.
					SetSingleRelatedEntityNavigator(value, "VettingCategoryServices", "VettingCategory", _vettingCategory, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.VettingCategoryServiceEntity; }
		}

		#region Custom Entity code

		/// <summary>Gets the relations available in the entity type's RelationFactory class. This method is used when reusing an entity's property store when a related field is changed</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VettingCategoryServiceRelations().GetAllRelations();
		}


		/// <summary>Gets the relations for 'Comptype'.</summary>
		/// <returns>Returns a IRelationPredicateBucket instance which holds the internal predicate and the relations for the fetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoComptype()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// The predicate uses CmtId as it is now. If CmtId is null, the fetch is built with a
			// null comparison value.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, null, ComparisonOperator.Equal, this.CmtId));
			return relationPredicateBucket;
		}
		
		/// <summary>Gets the relations for 'VettingCategory'.</summary>
		/// <returns>Returns a IRelationPredicateBucket instance which holds the internal predicate and the relations for the fetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVettingCategory()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// The predicate uses VcId as it is now, with the same null behaviour as for CmtId.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingCategoryFields.VcId, null, ComparisonOperator.Equal, this.VcId));
			return relationPredicateBucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VettingCategoryServiceEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		/// 	<see langword="true" /> if this instance has populated member entity collections; otherwise, <see langword="false" />.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, based on two other queues: a collection already fetched with the allowed recursion iteration, and a queue
		/// indicating which collections has yet fetched. It will add to the collectionsQueue the indices of the collections which are required to fetch. 
		/// These are those collections which weren't already fetched</summary>
		/// <param name="collectionsQueue">The (to the bone) populated collections already fetched queue.</param>
		/// <param name="requiredQueue">Queue with indices of collections which have already been fetched or queued for fetch</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all directly related entities of this entity</summary>
		/// <returns>Dictionary with fieldnames as the keys and IEntity2 instances as the values.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present. A missing relation is stored as null rather than
			// being left out.
			toReturn.Add("Comptype", _comptype);
			toReturn.Add("VettingCategory", _vettingCategory);
			return toReturn;
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, not on every
				// validation.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records their errors on the fields.</summary>
		/// <returns>True if the entity holds no field errors, otherwise false.</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// A rule reports a failure by returning a message. Null or empty means the rule
				// passed and leaves that field's error state untouched.
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity counts every field error held by the entity, not only those set by the
			// rules in this call. Errors from SetRelatedEntityFieldError or an earlier run also
			// make this false, because nothing here clears them.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save and shared across all audit fields.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are picked by name suffix, so any field ending in one of these names is
			// stamped. On this entity that is CreatedBy, CreatedOn, UpdatedBy and UpdatedOn.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only on the first save. Updated fields are written on
				// every save, the first one included, so a new row gets all four.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already holds instead of being cleared.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, all four audit fields are saved exactly as the
			// caller left them.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps are written, so rules see the final audit
			// values. It runs before key generation, so a save rejected as invalid throws without
			// ever asking the generator for a key.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Each field error appears on its own line after the fixed heading. The exception
				// stops the save.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity whose single primary key field is a string
			// and still null. A key set beforehand, including one passed to the vcsId
			// constructors, is kept. Composite and non-string keys are never generated here.
			if(this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
			{
				IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator decides whether this entity uses the standard identifier. If it
				// does not, the key stays null and the save goes on without one.
				if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					// The generated key is written straight into the key field, so the same value
					// is saved and then visible on the entity afterwards.
					string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = primaryKey;
				}
			}
		}

		/// <summary>Sets an error on the field specified and notifies the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error stays on the field until it is cleared elsewhere. Until then, every
			// ValidateThis call returns false.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Comptype = "Comptype";
			public static readonly string VettingCategory = "VettingCategory";
		}
	}
}
