using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GLReportDefinitionDetailOld'.<br/><br/></summary>
	[Serializable]
	public class GLReportDefinitionDetailOldEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private GLReportDefinitionHeaderOldEntity _gLReportDefinitionHeaderOld;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static GLReportDefinitionDetailOldEntity()
		{
			SetupCustomPropertyHashtables();
		}
 		
		/// <summary>Initializes a new instance of the <see cref="GLReportDefinitionDetailOldEntity"/> class.</summary>
		public GLReportDefinitionDetailOldEntity() : base("GLReportDefinitionDetailOldEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="GLReportDefinitionDetailOldEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity.</param>
		public GLReportDefinitionDetailOldEntity(IEntityFields2 fields) : base("GLReportDefinitionDetailOldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="GLReportDefinitionDetailOldEntity"/> class using a <see cref="IValidator"/> object.</summary>
		/// <param name="validator">The custom validator object for this GLReportDefinitionDetailOldEntity</param>

		public GLReportDefinitionDetailOldEntity(IValidator validator) : base("GLReportDefinitionDetailOldEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="GLReportDefinitionDetailOldEntity"/> class.</summary>
		public GLReportDefinitionDetailOldEntity(System.Int32 rddLine, System.String rdhId) : base("GLReportDefinitionDetailOldEntity")
		{
			InitClassEmpty(null, null);
			this.RddLine = rddLine;
			this.RdhId = rdhId;
			
		}

		/// <summary> Initializes a new instance of the <see cref="GLReportDefinitionDetailOldEntity"/> class.</summary>

		/// <param name="validator">The validator object for this GLReportDefinitionDetailOldEntity</param>
		public GLReportDefinitionDetailOldEntity(System.Int32 rddLine, System.String rdhId, IValidator validator) : base("GLReportDefinitionDetailOldEntity")
		{
			InitClassEmpty(validator, null);
			this.RddLine = rddLine;
			this.RdhId = rdhId;
			
		}
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GLReportDefinitionDetailOldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_gLReportDefinitionHeaderOld = (GLReportDefinitionHeaderOldEntity)info.GetValue("_gLReportDefinitionHeaderOld", typeof(GLReportDefinitionHeaderOldEntity));
				if(_gLReportDefinitionHeaderOld!=null)
				{
					_gLReportDefinitionHeaderOld.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor3
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been set. This method will not call Validate() on the fields.</summary>
		/// <param name="fieldIndex">Index of the field to setup the FK for.</param>
		/// <remarks>Runs over all FK sets it has to mimic to get the field set for the related entities.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((GLReportDefinitionDetailOldFieldIndex)fieldIndex)
			{
				case GLReportDefinitionDetailOldFieldIndex.RdhId:
					DesetupSyncGLReportDefinitionHeaderOld(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GLReportDefinitionHeaderOld":
					this.GLReportDefinitionHeaderOld = (GLReportDefinitionHeaderOldEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a certain entityname.</summary>
		/// <returns>RelationCollection with relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a certain entityname. Static version, used by code in this assembly. </summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>RelationCollection with relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "GLReportDefinitionHeaderOld":
					relations.Add(GLReportDefinitionDetailOldEntity.Relations.GLReportDefinitionHeaderOldEntityUsingRdhId);
					break;
			}
			return relations;
		}

		/// <summary>Gets all one way relations of this entity.</summary>
		/// <returns>one way relations</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GLReportDefinitionHeaderOld":
					SetupSyncGLReportDefinitionHeaderOld(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. Reverses the actions taken by SetRelatedEntityProperty().</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relation, otherwise it won't</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GLReportDefinitionHeaderOld":
					DesetupSyncGLReportDefinitionHeaderOld(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the entities this entity depends on which are contained by this entity via a persistent relation.</summary>
		/// <returns>List of depending entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines whether this entity has a depented entity which is contained by this entity via a persistent relation, or a referenced entity not having this entity contained.</summary>
		/// <returns>true if there is such an entity, otherwise false.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_gLReportDefinitionHeaderOld!=null)
			{
				toReturn.Add(_gLReportDefinitionHeaderOld);
			}
			return toReturn;
		}

		/// <summary>Override of GetMemberEntityCollections, returns the set of contained entity collections.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


#if !CF

		/// <summary>Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_gLReportDefinitionHeaderOld", (!this.MarkedForDeletion?_gLReportDefinitionHeaderOld:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			else
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			
			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns all relations from this entity into other entities </summary>
		/// <returns>A List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GLReportDefinitionDetailOldRelations().GetAllRelations();
		}
		
		/// <summary> Gets the related entity of type 'GLReportDefinitionHeaderOldEntity' through all the relations from this entity</summary>
		/// <returns>A IRelationPredicateBucket with all the relations and predicate to reach the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGLReportDefinitionHeaderOld()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GLReportDefinitionHeaderOldFields.RdhId, null, ComparisonOperator.Equal, this.RdhId));

			return bucket;
		}
		
#endif

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GLReportDefinitionDetailOldEntityFactory));
		}

		/// <summary>Adds the member collections to queue for fetch logic.</summary>
		/// <param name="collectionsQueue">queue to enqueue collections into</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue for fetch logic.</summary>
		/// <param name="collectionsQueue">queue to dequeue collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Returns true if this entity has any populated member entity collections</summary>
		/// <returns>true if one of the member entity collections is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for prefetch operation.</summary>
		/// <param name="collectionsQueue">The queue to be filled.</param>
		/// <param name="requiredQueue">The required queue, containing bitarrays with booleans per collections which are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the relevant related entities for which an AuditLog log should be generated.</summary>
		/// <returns>A Dictionary of related Entities, or empty dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("GLReportDefinitionHeaderOld", _gLReportDefinitionHeaderOld);

			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
						// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		


		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddAuxanalysis", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddAuxfrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddAuxto", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddAuxtype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddCol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddDlineAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddDrcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddLine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddLineAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddLineBefore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddLineType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddPageAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddPageBefore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddRepAccNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddReversesign", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddSpaceAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddSpaceBefore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddYtdprofit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RddYtdprofitCol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _gLReportDefinitionHeaderOld</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGLReportDefinitionHeaderOld(bool signalRelatedEntity, bool resetFKFields)
		{ 
			PerformDesetupSyncRelatedEntity( _gLReportDefinitionHeaderOld, new PropertyChangedEventHandler( OnGLReportDefinitionHeaderOldPropertyChanged ), "GLReportDefinitionHeaderOld", StaticGLReportDefinitionDetailOldRelations.GLReportDefinitionHeaderOldEntityUsingRdhIdStatic, true, signalRelatedEntity, "GLReportDefinitionDetailOlds", resetFKFields, new int[] { (int)GLReportDefinitionDetailOldFieldIndex.RdhId } );
			_gLReportDefinitionHeaderOld = null;
		}

		/// <summary>setups the sync logic for member _gLReportDefinitionHeaderOld</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGLReportDefinitionHeaderOld(IEntityCore relatedEntity)
		{
			if(_gLReportDefinitionHeaderOld!=relatedEntity)
			{		
				DesetupSyncGLReportDefinitionHeaderOld(true, true);
				_gLReportDefinitionHeaderOld = (GLReportDefinitionHeaderOldEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _gLReportDefinitionHeaderOld, new PropertyChangedEventHandler( OnGLReportDefinitionHeaderOldPropertyChanged ), "GLReportDefinitionHeaderOld", StaticGLReportDefinitionDetailOldRelations.GLReportDefinitionHeaderOldEntityUsingRdhIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are propagated by related entities this entity references.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnGLReportDefinitionHeaderOldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GLReportDefinitionDetailOldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty




			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			OnInitialized();
		}


		/// <summary>Gets the relations factory.</summary>
		public static new GLReportDefinitionDetailOldRelations Relations
		{
			get	{ return new GLReportDefinitionDetailOldRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The PrefetchPathElement to use for this entity with all fields of the entity. Meant for use with Dynamic Relations in queries </summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation</returns>
		public static IPrefetchPathElement2 PrefetchPathGLReportDefinitionHeaderOld
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GLReportDefinitionHeaderOldEntityFactory))), (IEntityRelation)GetRelationsForField("GLReportDefinitionHeaderOld")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionDetailOldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionHeaderOldEntity, 0, null, null, null, null, "GLReportDefinitionHeaderOld", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}		
		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The AccId property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."AccId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.AccId, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.AccId, value); }
		}

		/// <summary>The RddAuxanalysis property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddAuxanalysis".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual Nullable<System.Byte> RddAuxanalysis
		{
			get { return (Nullable<System.Byte>)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddAuxanalysis, false); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddAuxanalysis, value); }
		}

		/// <summary>The RddAuxfrom property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddAuxfrom".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.</remarks>
		public virtual System.String RddAuxfrom
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddAuxfrom, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddAuxfrom, value); }
		}

		/// <summary>The RddAuxto property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddAuxto".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.</remarks>
		public virtual System.String RddAuxto
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddAuxto, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddAuxto, value); }
		}

		/// <summary>The RddAuxtype property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddAuxtype".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.</remarks>
		public virtual System.String RddAuxtype
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddAuxtype, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddAuxtype, value); }
		}

		/// <summary>The RddCol property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddCol".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual System.String RddCol
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddCol, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddCol, value); }
		}

		/// <summary>The RddDesc property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.</remarks>
		public virtual System.String RddDesc
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddDesc, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddDesc, value); }
		}

		/// <summary>The RddDlineAfter property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddDlineAfter".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual System.String RddDlineAfter
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddDlineAfter, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddDlineAfter, value); }
		}

		/// <summary>The RddDrcr property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddDrcr".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual System.String RddDrcr
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddDrcr, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddDrcr, value); }
		}

		/// <summary>The RddId property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual System.String RddId
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddId, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddId, value); }
		}

		/// <summary>The RddLevel property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddLevel".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual Nullable<System.Int32> RddLevel
		{
			get { return (Nullable<System.Int32>)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddLevel, false); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddLevel, value); }
		}

		/// <summary>The RddLine property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddLine".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): false, true, false.</remarks>
		public virtual System.Int32 RddLine
		{
			get { return (System.Int32)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddLine, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddLine, value); }
		}

		/// <summary>The RddLineAfter property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddLineAfter".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual System.String RddLineAfter
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddLineAfter, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddLineAfter, value); }
		}

		/// <summary>The RddLineBefore property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddLineBefore".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual System.String RddLineBefore
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddLineBefore, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddLineBefore, value); }
		}

		/// <summary>The RddLineType property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddLineType".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual System.String RddLineType
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddLineType, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddLineType, value); }
		}

		/// <summary>The RddPageAfter property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddPageAfter".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): false, true, false.</remarks>
		public virtual System.Byte RddPageAfter
		{
			get { return (System.Byte)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddPageAfter, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddPageAfter, value); }
		}

		/// <summary>The RddPageBefore property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddPageBefore".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): false, true, false.</remarks>
		public virtual System.Byte RddPageBefore
		{
			get { return (System.Byte)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddPageBefore, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddPageBefore, value); }
		}

		/// <summary>The RddRepAccNo property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddRepAccNo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 37.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): false, true, false.<br/>Default value: ((0))</remarks>
		public virtual System.String RddRepAccNo
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddRepAccNo, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddRepAccNo, value); }
		}

		/// <summary>The RddReversesign property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddReversesign".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual Nullable<System.Byte> RddReversesign
		{
			get { return (Nullable<System.Byte>)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddReversesign, false); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddReversesign, value); }
		}

		/// <summary>The RddSpaceAfter property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddSpaceAfter".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual Nullable<System.Byte> RddSpaceAfter
		{
			get { return (Nullable<System.Byte>)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddSpaceAfter, false); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddSpaceAfter, value); }
		}

		/// <summary>The RddSpaceBefore property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddSpaceBefore".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual Nullable<System.Byte> RddSpaceBefore
		{
			get { return (Nullable<System.Byte>)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddSpaceBefore, false); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddSpaceBefore, value); }
		}

		/// <summary>The RddUpdatedBy property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.</remarks>
		public virtual System.String RddUpdatedBy
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddUpdatedBy, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddUpdatedBy, value); }
		}

		/// <summary>The RddUpdatedOn property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.</remarks>
		public virtual System.DateTime RddUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddUpdatedOn, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddUpdatedOn, value); }
		}

		/// <summary>The RddYtdprofit property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddYtdprofit".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): false, true, false.</remarks>
		public virtual System.Byte RddYtdprofit
		{
			get { return (System.Byte)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddYtdprofit, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddYtdprofit, value); }
		}

		/// <summary>The RddYtdprofitCol property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RddYtdprofitCol".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): true, true, false.<br/>Default value: ((0))</remarks>
		public virtual System.String RddYtdprofitCol
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RddYtdprofitCol, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RddYtdprofitCol, value); }
		}

		/// <summary>The RdhId property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."RdhId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): false, true, false.</remarks>
		public virtual System.String RdhId
		{
			get { return (System.String)GetValue((int)GLReportDefinitionDetailOldFieldIndex.RdhId, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.RdhId, value); }
		}

		/// <summary>The Rowguid property of the Entity GLReportDefinitionDetailOld<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GLReportDefinitionDetailOld"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable, is database generated): false, true, false.<br/>Default value: (newsequentialid())</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GLReportDefinitionDetailOldFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GLReportDefinitionDetailOldFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'GLReportDefinitionHeaderOldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual GLReportDefinitionHeaderOldEntity GLReportDefinitionHeaderOld
		{
			get { return _gLReportDefinitionHeaderOld; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncGLReportDefinitionHeaderOld(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "GLReportDefinitionDetailOlds", "GLReportDefinitionHeaderOld", _gLReportDefinitionHeaderOld, true); 
				}
			}
		}
		
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> Gets the type of this entity instance as a int, not using reflection. This method is used inside LLBLGen Pro generated code and should not be used in any other situation.</summary>
		/// <returns>Type of the entity as an int.</returns>
		/// <remarks>Mainly used for SelfServicing/DataBinding based development.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionDetailOldEntity; }
		}



		/// <summary>Performs any required logic after all field initialization has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#region ValidationChanged support

		/// <inheritdoc />
		public event EventHandler ValidationChanged;


		private bool _isValid;
		
		/// <inheritdoc />
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				if (_isValid != value)
				{
					_isValid = value;
		
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <inheritdoc />
		public bool ValidateThis()
		{
			foreach (var validator in _validationRules)
			{
				var result = validator.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validator.Key, result, false);
					OnPropertyChanged(validator.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var ctxuserser = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if ((field.EndsWith("CreatedBy")))
					{
						if (ctxuserser.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = ctxuserser.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}
				
				if ((field.EndsWith("UpdatedBy")))
				{
					if (ctxuserser.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = ctxuserser.GetCurrentUser().UserId;
				}
				
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Property to enable / disable auto auditing fields on save
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <inheritdoc />
		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (ByPassAutoAuditing == false)
                SetAuditFields();

            if (ValidateThis() == false)
			{
				var msg = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						msg.Append(Environment.NewLine);
						msg.Append(err.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg, this);
			}
			
			// Automatic Setting of Primary Key for StringGuidIdentity
			if (this.IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					var field = PrimaryKeyFields [0];
					if(field.DataType == typeof(string))
					{
						var originalValue = field.CurrentValue;
						if(originalValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// check whether this entity uses the standard identifier
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var val = keyGenerator.GeneratePrimaryKey(this);
								// set the PK on the entity
								PrimaryKeyFields[0].CurrentValue = val;
							}
						}
					}
				}
			}

		}
		#endregion

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Provides access to the names of properties this entity type exposes, and quick access to these
		/// names for the purpose of databinding, avoiding a hardcoded string.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string GLReportDefinitionHeaderOld = "GLReportDefinitionHeaderOld";
		}
	}
}
