using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using System.Collections;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMLandingFormItemHistory'.<br/><br/></summary>
	[Serializable]
	public class PPMLandingFormItemHistoryEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup, _ppmAttributeLookup1;
		private PPMLandingFormItemEntity _pPMLandingFormItem, _ppmlandingFormItem1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	    private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PPMLandingFormItemHistoryEntity()
		{
			// The custom property tables are shared by all instances, so they are built once for
			// the type.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public PPMLandingFormItemHistoryEntity()
			: base("PPMLandingFormItemHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMLandingFormItemHistoryEntity(IEntityFields2 fields)
			: base("PPMLandingFormItemHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PPMLandingFormItemHistoryEntity</param>
		public PPMLandingFormItemHistoryEntity(IValidator validator)
			: base("PPMLandingFormItemHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="lihId">PK value for PPMLandingFormItemHistory which data should be fetched into this PPMLandingFormItemHistory object</param>
		public PPMLandingFormItemHistoryEntity(System.String lihId) : base("PPMLandingFormItemHistoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization. Because it is no longer null, the save
			// will not replace it with a generated key.
			this.LihId = lihId;
		}

		/// <summary> CTor</summary>
		/// <param name="lihId">PK value for PPMLandingFormItemHistory which data should be fetched into this PPMLandingFormItemHistory object</param>
		/// <param name="validator">The custom validator object for this PPMLandingFormItemHistoryEntity</param>
		public PPMLandingFormItemHistoryEntity(System.String lihId, IValidator validator) : base("PPMLandingFormItemHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.LihId = lihId;
		}

		/// <summary>Constructor which is used for de-serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMLandingFormItemHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor bypasses the field initializer, so the rules
			// dictionary has to be created here or ValidateThis would fail on a deserialized
			// entity.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// Related entities are read back only when they were written, and GetObjectData writes
			// them under the same condition. Both sides have to use the same optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// The AfterSave handlers are not serialized, so they are attached again for
					// each related entity that was restored.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup1", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup1!=null)
				{
					_ppmAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pPMLandingFormItem = (PPMLandingFormItemEntity)info.GetValue("_pPMLandingFormItem", typeof(PPMLandingFormItemEntity));
				if(_pPMLandingFormItem!=null)
				{
					_pPMLandingFormItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmlandingFormItem1 = (PPMLandingFormItemEntity)info.GetValue("_ppmlandingFormItem1", typeof(PPMLandingFormItemEntity));
				if(_ppmlandingFormItem1!=null)
				{
					_ppmlandingFormItem1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after all four related entities have been read back.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}

		
		/// <summary>Performs the desync setup when a FK field has been changed. This method will look up aller references and will update these to the new value of the field fieldIndex</summary>
		/// <param name="fieldIndex">Index of the field which represents the related entity's PK which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the navigator bound to it, so the stale
			// related entity is not kept alongside the new key value. LfiIdLanding maps to
			// PPMLandingFormItem, LfiIdReceived to PpmlandingFormItem1, MlaIdReason to
			// PpmAttributeLookup, and MlaIdType to PpmAttributeLookup1.
			switch((PPMLandingFormItemHistoryFieldIndex)fieldIndex)
			{
				case PPMLandingFormItemHistoryFieldIndex.LfiIdLanding:
					// In this call the related entity is signalled, but the foreign key field is
					// not reset, because it already holds the value that was just changed.
					DesetupSyncPPMLandingFormItem(true, false);
					break;
				case PPMLandingFormItemHistoryFieldIndex.LfiIdReceived:
					DesetupSyncPpmlandingFormItem1(true, false);
					break;
				case PPMLandingFormItemHistoryFieldIndex.MlaIdReason:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMLandingFormItemHistoryFieldIndex.MlaIdType:
					DesetupSyncPpmAttributeLookup1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup1":
					this.PpmAttributeLookup1 = (PpmAttributeLookupEntity)entity;
					break;
				case "PPMLandingFormItem":
					this.PPMLandingFormItem = (PPMLandingFormItemEntity)entity;
					break;
				case "PpmlandingFormItem1":
					this.PpmlandingFormItem1 = (PPMLandingFormItemEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which connect the field specified with another entity which the found relations represents.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The found relations. If no relations are available, this method will return an empty collection.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		
		/// <summary>Gets the relations which connect the field specified with another entity which are available for this entity.</summary>
		/// <returns>The found relations. If no relations are available, this method will return an empty collection.</returns>
		/// <remarks>Note: this method can't be made virtual as it would otherwise hide a method in every subclass of this entity. Uses metadata to get relation info.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name gives an empty collection, not an exception.
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdReason);
					break;
				case "PpmAttributeLookup1":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdType);
					break;
				case "PPMLandingFormItem":
					toReturn.Add(Relations.PPMLandingFormItemEntityUsingLfiIdLanding);
					break;
				case "PpmlandingFormItem1":
					toReturn.Add(Relations.PPMLandingFormItemEntityUsingLfiIdReceived);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// This entity has no one-way relations of its own, so the answer comes only
					// from the base class.
					numberOfFoundOneWayRelations += base.CheckOneWayRelations(propertyName) ? 1 : 0;
					break;
			}
			return numberOfFoundOneWayRelations > 0;
		}

	

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to set the related entity for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup1":
					SetupSyncPpmAttributeLookup1(relatedEntity);
					break;
				case "PPMLandingFormItem":
					SetupSyncPPMLandingFormItem(relatedEntity);
					break;
				case "PpmlandingFormItem1":
					SetupSyncPpmlandingFormItem1(relatedEntity);
					break;
				default:
					break;
			}
		}

		
		/// <summary> Unsets the related entity property and performs, if needed, extra logic. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is currently related to this entity via the relation mapped by fieldName and which has to be unset.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <b>true</b> it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Here the foreign key field is reset and the related entity is not signalled
					// again, because the unset came from the relation itself.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup1":
					DesetupSyncPpmAttributeLookup1(false, true);
					break;
				case "PPMLandingFormItem":
					DesetupSyncPPMLandingFormItem(false, true);
					break;
				case "PpmlandingFormItem1":
					DesetupSyncPpmlandingFormItem1(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a filled list of all the depending entities found in the relations which are defined in the inheritance tree by this entity. Is empty list if no relations are found which have depending entities.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a filled list of all the dependent entities found in the relations which are defined in the inheritance tree by this entity. Is empty list if no relations are found which have dependent entities.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the navigators that are set are listed, so an entity with no related objects
			// loaded returns an empty list.
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup1!=null)
			{
				toReturn.Add(_ppmAttributeLookup1);
			}
			if(_pPMLandingFormItem!=null)
			{
				toReturn.Add(_pPMLandingFormItem);
			}
			if(_ppmlandingFormItem1!=null)
			{
				toReturn.Add(_ppmlandingFormItem1);
			}
			return toReturn;
		}
		
		/// <summary>Gets a filled list of all the entity collections found in the relations which are defined in the inheritance tree by this entity. Is empty list if no relations are found which have entity collections.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// after a round trip all four navigators are null.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup1", (!this.MarkedForDeletion?_ppmAttributeLookup1:null));
				info.AddValue("_pPMLandingFormItem", (!this.MarkedForDeletion?_pPMLandingFormItem:null));
				info.AddValue("_ppmlandingFormItem1", (!this.MarkedForDeletion?_ppmlandingFormItem1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMLandingFormItemHistoryRelations().GetAllRelations();
		}

		#region Custom Entity code
		
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		
		#endregion
		
		
		#region Included code

		#endregion
		
		#region Property custom state check methods

		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty table per field name, and the names must match the field names
			// exactly for lookups by field to find them.
			_fieldsCustomProperties.Add("LfiIdLanding", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiIdReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LihCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LihCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LihId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LihIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LihQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LihRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LihUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LihUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


        #region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PPMLandingFormItemHistoryRelations Relations
		{
			// Each access creates a new relations object.
			get	{ return new PPMLandingFormItemHistoryRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as path for related PpmAttributeLookupEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			// GetRelationsForField returns exactly one relation for each known name, so index 0 is
			// always present here. If the name is misspelled, the collection is empty and the
			// indexer throws.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as path for related PpmAttributeLookupEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as path for related PPMLandingFormItemEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormItem
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, 0, null, null, null, null, "PPMLandingFormItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as path for related PPMLandingFormItemEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormItem1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormItem1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, 0, null, null, null, null, "PpmlandingFormItem1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMLandingFormItemHistoryEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMLandingFormItemHistoryEntity.FieldsCustomProperties;}
		}

		/// <summary> The LfiIdLanding property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.String LfiIdLanding
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemHistoryFieldIndex.LfiIdLanding, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.LfiIdLanding, value); }
		}

		/// <summary> The LfiIdReceived property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.String LfiIdReceived
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemHistoryFieldIndex.LfiIdReceived, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.LfiIdReceived, value); }
		}

		/// <summary> The LihCreatedBy property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.String LihCreatedBy
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemHistoryFieldIndex.LihCreatedBy, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.LihCreatedBy, value); }
		}

		/// <summary> The LihCreatedOn property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.DateTime LihCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMLandingFormItemHistoryFieldIndex.LihCreatedOn, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.LihCreatedOn, value); }
		}

		/// <summary> The LihId property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.String LihId
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemHistoryFieldIndex.LihId, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.LihId, value); }
		}

		/// <summary> The LihIsDeleted property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.Boolean LihIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMLandingFormItemHistoryFieldIndex.LihIsDeleted, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.LihIsDeleted, value); }
		}

		/// <summary> The LihQuantity property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual Nullable<System.Int32> LihQuantity
		{
			// LihQuantity is read without the default-value flag, so an unset quantity comes back
			// as null rather than as zero.
			get { return (Nullable<System.Int32>)GetValue((int)PPMLandingFormItemHistoryFieldIndex.LihQuantity, false); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.LihQuantity, value); }
		}

		/// <summary> The LihRemark property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.String LihRemark
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemHistoryFieldIndex.LihRemark, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.LihRemark, value); }
		}

		/// <summary> The LihUpdatedBy property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.String LihUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemHistoryFieldIndex.LihUpdatedBy, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.LihUpdatedBy, value); }
		}

		/// <summary> The LihUpdatedOn property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.DateTime LihUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMLandingFormItemHistoryFieldIndex.LihUpdatedOn, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.LihUpdatedOn, value); }
		}

		/// <summary> The MlaIdReason property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.String MlaIdReason
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemHistoryFieldIndex.MlaIdReason, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.MlaIdReason, value); }
		}

		/// <summary> The MlaIdType property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.String MlaIdType
		{
			get { return (System.String)GetValue((int)PPMLandingFormItemHistoryFieldIndex.MlaIdType, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.MlaIdType, value); }
		}

		/// <summary> The Rowguid property of the Entity PPMLandingFormItemHistory<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMLandingFormItemHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMLandingFormItemHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get	{ return _ppmAttributeLookup; }
			// While deserializing, the navigator is wired directly, without notifying the other
			// side. That side is restored from the same stream.
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookup(value);} else {SetSingleRelatedEntityNavigator(value, "PPMLandingFormItemHistories", "PpmAttributeLookup", _ppmAttributeLookup, true); }}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup1
		{
			get	{ return _ppmAttributeLookup1; }
			// The second navigator to each related type uses names ending in 1. The reverse name
			// has to match the collection name on the related entity, or the two sides get out of
			// sync.
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookup1(value);} else {SetSingleRelatedEntityNavigator(value, "PpmlandingFormItemHistories1", "PpmAttributeLookup1", _ppmAttributeLookup1, true); }}
		}

		/// <summary> Gets / sets related entity of type 'PPMLandingFormItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PPMLandingFormItemEntity PPMLandingFormItem
		{
			get	{ return _pPMLandingFormItem; }
			set { if(this.IsDeserializing) { SetupSyncPPMLandingFormItem(value);} else {SetSingleRelatedEntityNavigator(value, "PPMLandingFormItemHistories", "PPMLandingFormItem", _pPMLandingFormItem, true); }}
		}

		/// <summary> Gets / sets related entity of type 'PPMLandingFormItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PPMLandingFormItemEntity PpmlandingFormItem1
		{
			get	{ return _ppmlandingFormItem1; }
			set { if(this.IsDeserializing) { SetupSyncPpmlandingFormItem1(value);} else {SetSingleRelatedEntityNavigator(value, "PpmlandingFormItemHistories1", "PpmlandingFormItem1", _ppmlandingFormItem1, true); }}
		}

		/// <summary>Returns the LLBLGenProInheritanceHierarchyType value of the entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this instance is a subtype in a LLBLGenPro inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}			
		}
		
		/// <summary>Returns the LLBLGen Pro runtime library typecode for this object, which represents the type of this instance. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemHistoryEntity; }
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The lookup is matched on MlaIdReason. When that field is null, the predicate
			// compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdReason));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This bucket uses MlaIdType, so it returns the type lookup and not the reason lookup,
			// even though both are the same entity type.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PPMLandingFormItem' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The landing item is matched on LfiIdLanding. The received item, in the next method,
			// is matched on LfiIdReceived.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormItemFields.LfiId, null, ComparisonOperator.Equal, this.LfiIdLanding));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PPMLandingFormItem' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormItem1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormItemFields.LfiId, null, ComparisonOperator.Equal, this.LfiIdReceived));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemHistoryEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">the collections queue to add the elements to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">the collections queue to get elements from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds the member entity collections queues which contain entities which aren't fetched yet. </summary>
		/// <param name="collectionsQueue">collectionsQueue</param>
		/// <param name="requiredQueue">requiredQueue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup1", _ppmAttributeLookup1);
			toReturn.Add("PPMLandingFormItem", _pPMLandingFormItem);
			toReturn.Add("PpmlandingFormItem1", _ppmlandingFormItem1);
			return toReturn;
		}
		
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller supplies no fields, a fresh field set is created. When fields are
			// supplied, that object is used as it is.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so the dependency
			// injection in that step can already see them.
			InitClassMembers();

			OnInitialized();
		}

		#region Sync methods

		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The navigator field is cleared only after the framework has used the old instance to
			// remove its handler and back link.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemHistoryRelations.PpmAttributeLookupEntityUsingMlaIdReasonStatic, true, signalRelatedEntity, "PPMLandingFormItemHistories", resetFKFields, new int[] { (int)PPMLandingFormItemHistoryFieldIndex.MlaIdReason } );
			_ppmAttributeLookup = null;
		}
		
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so its handlers are not detached
			// and attached twice.
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old related entity is detached first, with both the signal and the foreign key
			// reset, and only then is the new one stored.
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemHistoryRelations.PpmAttributeLookupEntityUsingMlaIdReasonStatic, true, new string[] { } );
		}
		
		
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncPpmAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemHistoryRelations.PpmAttributeLookupEntityUsingMlaIdTypeStatic, true, signalRelatedEntity, "PpmlandingFormItemHistories1", resetFKFields, new int[] { (int)PPMLandingFormItemHistoryFieldIndex.MlaIdType } );
			_ppmAttributeLookup1 = null;
		}
		
		private void SetupSyncPpmAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup1==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmAttributeLookup1(true, true);
			_ppmAttributeLookup1 = (PpmAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemHistoryRelations.PpmAttributeLookupEntityUsingMlaIdTypeStatic, true, new string[] { } );
		}
		
		
		private void OnPpmAttributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncPPMLandingFormItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pPMLandingFormItem, new PropertyChangedEventHandler( OnPPMLandingFormItemPropertyChanged ), "PPMLandingFormItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemHistoryRelations.PPMLandingFormItemEntityUsingLfiIdLandingStatic, true, signalRelatedEntity, "PPMLandingFormItemHistories", resetFKFields, new int[] { (int)PPMLandingFormItemHistoryFieldIndex.LfiIdLanding } );
			_pPMLandingFormItem = null;
		}
		
		private void SetupSyncPPMLandingFormItem(IEntityCore relatedEntity)
		{
			if(_pPMLandingFormItem==relatedEntity)
			{
				return;
			}
			DesetupSyncPPMLandingFormItem(true, true);
			_pPMLandingFormItem = (PPMLandingFormItemEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _pPMLandingFormItem, new PropertyChangedEventHandler( OnPPMLandingFormItemPropertyChanged ), "PPMLandingFormItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemHistoryRelations.PPMLandingFormItemEntityUsingLfiIdLandingStatic, true, new string[] {  } );
		}
		
		
		private void OnPPMLandingFormItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncPpmlandingFormItem1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmlandingFormItem1, new PropertyChangedEventHandler( OnPpmlandingFormItem1PropertyChanged ), "PpmlandingFormItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemHistoryRelations.PPMLandingFormItemEntityUsingLfiIdReceivedStatic, true, signalRelatedEntity, "PpmlandingFormItemHistories1", resetFKFields, new int[] { (int)PPMLandingFormItemHistoryFieldIndex.LfiIdReceived } );
			_ppmlandingFormItem1 = null;
		}
		
		private void SetupSyncPpmlandingFormItem1(IEntityCore relatedEntity)
		{
			if(_ppmlandingFormItem1==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmlandingFormItem1(true, true);
			_ppmlandingFormItem1 = (PPMLandingFormItemEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmlandingFormItem1, new PropertyChangedEventHandler( OnPpmlandingFormItem1PropertyChanged ), "PpmlandingFormItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormItemHistoryRelations.PPMLandingFormItemEntityUsingLfiIdReceivedStatic, true, new string[] {  } );
		}
		
		
		private void OnPpmlandingFormItem1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		#endregion

		#endregion

		#region Custom Intializer protected methods.

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Indicates whether the entity state allows to be Verified</summary>
		public bool IsValidEntity
		{
            get
            {
                return _isValid;
            }

            set
            {
                // ValidationChanged fires only when the value actually changes, so validating
                // twice with the same result raises the event once.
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

        /// <summary>Occurs when [validation changed].</summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>true if validated successfully, otherwise false.</returns>
        public bool ValidateThis()
        {
            // No rule is ever added to _validationRules in this class, so unless rules are added,
            // the loop does nothing and the result depends only on errors already recorded.
            foreach (var validationRule in _validationRules)
            {
                var validationMessage = validationRule.Value();
                // A rule passes by returning null or an empty string. Any other text becomes that
                // field's error message. A rule that passes does not clear an error set earlier
                // for the same field.
                if (!string.IsNullOrEmpty(validationMessage))
                {
                    this.SetEntityFieldError(validationRule.Key, validationMessage, false);
                    this.OnPropertyChanged(validationRule.Key);
                }
            }

		    // An entity counts as valid only when there are no field errors at all. This includes
		    // errors set elsewhere, such as through SetRelatedEntityFieldError, and not just
		    // errors raised by the rules checked here.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
        }
		
		/// <summary>
        /// Sets the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // Audit fields are matched by the end of the field name, not by field index. Here
            // LihCreatedBy, LihCreatedOn, LihUpdatedBy and LihUpdatedOn match. Renaming one of
            // those fields so that it no longer ends with the suffix silently drops it from
            // auditing.
            var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // The created fields are written only while the entity is new, so a later save
                // never changes who created the row or when.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the CreatedBy value is left as it
                        // was rather than being set to null. GetCurrentUser is called again for
                        // the assignment, so both calls have to return the same user.
                        if (contextService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn are
                        // read from separate calls, so on the first save they can differ by a few
                        // ticks.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // The updated fields are written on every save, including the first one, so a new
                // row gets both its created and its updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [by pass automatic auditing].
        /// </summary>
        /// <value><c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set to true, the created and updated fields keep whatever
            // values the caller gave them, and validation still runs.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are set, so rules that read the created or
            // updated fields see the values that will be written. If any rule leaves an error, the
            // save is stopped by throwing, and every field error is listed on its own line in the
            // message.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A key the caller set, for example through the lihId constructor, is
			// never overwritten. An empty string is not null, so it is kept and no key is
			// generated for it.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. If it does not, the key stays null and the save goes ahead
							// without a generated key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
        }

        
        /// <summary>
        /// Sets the entity field error.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
				public void SetRelatedEntityFieldError(string fieldname, string result)
				{
					// The error is recorded without clearing earlier errors for the field. Raising
					// the property change is what makes bound views show it.
					this.SetEntityFieldError(fieldname, result, false);
					this.OnPropertyChanged(fieldname);
				}


		
		#endregion
		

		#region Included Code

		#endregion

		/// <summary>Names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PpmAttributeLookup1</summary>
			public static readonly string PpmAttributeLookup1 = "PpmAttributeLookup1";
			/// <summary>Member name PPMLandingFormItem</summary>
			public static readonly string PPMLandingFormItem = "PPMLandingFormItem";
			/// <summary>Member name PpmlandingFormItem1</summary>
			public static readonly string PpmlandingFormItem1 = "PpmlandingFormItem1";
		}
	}
}
