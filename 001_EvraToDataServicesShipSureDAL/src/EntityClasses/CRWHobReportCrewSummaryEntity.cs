using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Linq.Expressions;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWHobReportCrewSummary'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CRWHobReportCrewSummaryEntity : CommonEntityBase
		{
		private CrwHobReportEntity _crwHobReport;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Static Constructor

		static CRWHobReportCrewSummaryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		
		#region Class Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportCrewSummaryEntity"/> class.
		/// </summary>
		public CRWHobReportCrewSummaryEntity():base("CRWHobReportCrewSummaryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportCrewSummaryEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to use for this entity, with current value and change status information.</param>
		public CRWHobReportCrewSummaryEntity(IEntityFields2 fields):base("CRWHobReportCrewSummaryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportCrewSummaryEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this CRWHobReportCrewSummaryEntity</param>
		public CRWHobReportCrewSummaryEntity(IValidator validator):base("CRWHobReportCrewSummaryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="CRWHobReportCrewSummaryEntity"/> class.
		/// </summary>
		/// <param name="hcsId">PK value for CRWHobReportCrewSummary which data should be fetched into this CRWHobReportCrewSummary object</param>
		public CRWHobReportCrewSummaryEntity(System.String hcsId):base("CRWHobReportCrewSummaryEntity")
		{
			InitClassEmpty(null, null);
			this.HcsId = hcsId;
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="CRWHobReportCrewSummaryEntity"/> class.
		/// </summary>
		/// <param name="hcsId">PK value for CRWHobReportCrewSummary which data should be fetched into this CRWHobReportCrewSummary object</param>
		/// <param name="validator">The custom validator object for this CRWHobReportCrewSummaryEntity</param>
		public CRWHobReportCrewSummaryEntity(System.String hcsId, IValidator validator):base("CRWHobReportCrewSummaryEntity")
		{
			InitClassEmpty(validator, null);
			this.HcsId = hcsId;
		}
		#endregion

		#region Serialization/Deserialization code
		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportCrewSummaryEntity"/> class.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWHobReportCrewSummaryEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Field initialisers do not run when an object is deserialized through this
			// constructor, so the rule dictionary is recreated here. Without this line,
			// ValidateThis would fail with a null reference.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related report is not written, so it is neither read
			// back here nor re-hooked.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crwHobReport = (CrwHobReportEntity)info.GetValue("_crwHobReport", typeof(CrwHobReportEntity));
				if (_crwHobReport!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// related report is restored by hand.
					_crwHobReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has been set. For setting up the entity in a safe way in the entity graph after manual FK field value assignments.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CRWHobReportCrewSummaryFieldIndex)fieldIndex)
			{
				// HrpId is the only foreign key. Assigning it directly detaches the in-memory
				// report and signals the report to drop this summary, so the object graph cannot
				// point to a report whose id differs from HrpId.
				case CRWHobReportCrewSummaryFieldIndex.HrpId:
					DesetupSyncCrwHobReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is "Parent", the related entities are maintained for the navigator for the Parent property.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrwHobReport":
					this.CrwHobReport = (CrwHobReportEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, which are of the type 'm:1' (with the addition of 1:1). Multiple relations can point to the same related entity, e.g. relationsPK1.pointsTo = X and relationsPK2.pointsTo = X. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">The fieldname for which the m:1/1:1 related entity objects have to be returned</param>
		/// <returns>a set of {string,IEntityRelation} pairs, referenced by the property name pointing to the foreign key which maps to the referenced entity. This method always succeeds. An entity can have self referencing relations. These are returned as well.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, which are of the type 'm:1' (with the addition of 1:1). Multiple relations can point to the same related entity, e.g. relationsPK1.pointsTo = X and relationsPK2.pointsTo = X. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">The fieldname for which the m:1/1:1 related entity objects have to be returned</param>
		/// <returns>a set of {string,IEntityRelation} pairs, referenced by the property name pointing to the foreign key which maps to the referenced entity. This method always succeeds. An entity can have self referencing relations. These are returned as well.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrwHobReport":
					toReturn.Add(Relations.CrwHobReportEntityUsingHrpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether this entity has one-way relations for the property specified.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all properties.</param>
		/// <returns>true if one-way relations exist, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the result comes from the base
					// class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field where the relatedEntity is referenced, or has to be referenced, to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrwHobReport":
					SetupSyncCrwHobReport(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the referenced entity. Unsets is essentially setting the related entity to null, or removing it from a collection, if it's a collection.</summary>
		/// <param name="relatedEntity">The related entity to unset</param>
		/// <param name="fieldName">Name of the field where the relatedEntity is referenced, or has to be referenced, to.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity for removal</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrwHobReport":
					// The FK field is reset here because this path unlinks the report entirely,
					// which differs from the desync that follows an HrpId assignment.
					DesetupSyncCrwHobReport(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// The report is returned only when it is loaded in memory. With HrpId set but no
			// report object, this list is empty.
			if(_crwHobReport!=null)
			{
				toReturn.Add(_crwHobReport);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion does not carry its related report through
				// serialization.
				info.AddValue("_crwHobReport", (!this.MarkedForDeletion?_crwHobReport:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets a list of all entity relations for this entity. This list of relations is sufficient to build every possible query. In relations which contain recursive relations (e.g. Employee.SupervisorEmployee ->
		/// Employee.EmployeeId-Employee.SupervisorEmployeeId) the relation is represented once of its type, and once in reverse. </summary>
		/// <returns>List with relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new CRWHobReportCrewSummaryRelations().GetAllRelations();
			return toReturn;
		}
		
		/// <summary>Returns an <see cref="IRelationPredicateBucket"/> instance which can be used to fetch the related entity of type 'CrwHobReport'.</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		/// <remarks>The returned IRelationPredicateBucket instance is configured to filter on the entity this navigator navigates to, not the entity the
		/// navigator resides in.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrwHobReport()
		{
			var bucket = new RelationPredicateBucket();
			// The filter uses the current HrpId value, not the linked report object, so it
			// reflects any unsaved change to HrpId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwHobReportFields.HrpId, null, ComparisonOperator.Equal, this.HrpId));
			return bucket;
		}

		/// <summary>
		/// Gets the IEntityFactory instance which is capable of creating new entity objects / collection objects for this entity.
		/// </summary>
		/// <remarks>Primarily used for related entity collections, to create new instances of entities to add to the collections</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportCrewSummaryEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <remarks>Used by collection serialization functionality.</remarks>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the collections queue.</summary>
		/// <remarks>Used by collection deserialization functionality.</remarks>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entities.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false. Default is false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections collections queue.</summary>
		/// <remarks>Used by collection serialization functionality.</remarks>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, stored in properties with a RelatedDataAttribute.</summary>
		/// <returns>A dictionary with all found related data objects, stored by name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrwHobReport", _crwHobReport);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are static and built once per type by the static constructor.
			// Every field has an entry, but all entries are empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			#region HcsActual Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsActual", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region HcsCreatedBy Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsCreatedBy", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region HcsCreatedOn Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsCreatedOn", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region HcsId Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsId", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region HcsOfficers Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsOfficers", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region HcsRatings Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsRatings", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region HcsSenOfficers Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsSenOfficers", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region HcsSubmitted Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsSubmitted", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region HcsUpdatedBy Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsUpdatedBy", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region HcsUpdatedOn Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsUpdatedOn", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region HrpId Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpId", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region Rowguid Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
			
			#region VesId Custom Properties
#pragma warning disable 612,618,0618,0612
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
#pragma warning restore 612,618,0618,0612
			#endregion
		}
		#endregion

		/// <summary>Initialize the entity members (including nested ones) with dependency injected values.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Removes the sync logic for member _crwHobReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwHobReport(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crwHobReport, new PropertyChangedEventHandler( OnCrwHobReportPropertyChanged ), "CrwHobReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportCrewSummaryRelations.CrwHobReportEntityUsingHrpIdStatic, true, signalRelatedEntity, "CRWHobReportCrewSummaries", resetFKFields, new int[] { (int)CRWHobReportCrewSummaryFieldIndex.HrpId } );
			// The field is cleared even when no report was linked, so it is always null after this
			// call.
			_crwHobReport = null;
		}

		/// <summary>setups the sync logic for member _crwHobReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwHobReport(IEntityCore relatedEntity)
		{
			// Assigning the report that is already linked is ignored. Otherwise the old link is
			// removed first, including its FK value, before the new one is set up, so event
			// handlers are never attached twice.
			if(_crwHobReport!=relatedEntity)
			{
				DesetupSyncCrwHobReport(true, true);
				_crwHobReport = (CrwHobReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crwHobReport, new PropertyChangedEventHandler( OnCrwHobReportPropertyChanged ), "CrwHobReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportCrewSummaryRelations.CrwHobReportEntityUsingHrpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for the PropertyChanged event for the referenced entity CrwHobReport</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrwHobReportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary> Initializes the class empty</summary>
		/// <param name="validator">The validator object for this CRWHobReportCrewSummaryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before Validator and member initialisation, because later steps
			// read them. Passing null creates a fresh field set.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CRWHobReportCrewSummaryRelations Relations
		{
			// A new relations object is created on every access, so callers should keep a
			// reference instead of reading this property in a loop.
			get	{ return new CRWHobReportCrewSummaryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrwHobReport' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwHobReport
		{
			get
			{
				// GetRelationsForField always returns exactly one relation for "CrwHobReport", so
				// indexing [0] is valid here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwHobReportEntityFactory))), (IEntityRelation)GetRelationsForField("CrwHobReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportCrewSummaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, 0, null, null, null, null, "CrwHobReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>Gets or sets the HcsActual field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HCS_Actual".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=true, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.Nullable<System.Int32> HcsActual
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsActual, false); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsActual, value); }
		}

		/// <summary>Gets or sets the HcsCreatedBy field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HCS_Created_By".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=false, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.String HcsCreatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsCreatedBy, true); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsCreatedBy, value); }
		}

		/// <summary>Gets or sets the HcsCreatedOn field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HCS_Created_On".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=false, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.DateTime HcsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsCreatedOn, true); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsCreatedOn, value); }
		}

		/// <summary>Gets or sets the HcsId field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HCS_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=false, IsPrimaryKey=true, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.String HcsId
		{
			get { return (System.String)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsId, true); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsId, value); }
		}

		/// <summary>Gets or sets the HcsOfficers field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HCS_Officers".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=true, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.Nullable<System.Int32> HcsOfficers
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsOfficers, false); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsOfficers, value); }
		}

		/// <summary>Gets or sets the HcsRatings field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HCS_Ratings".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=true, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.Nullable<System.Int32> HcsRatings
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsRatings, false); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsRatings, value); }
		}

		/// <summary>Gets or sets the HcsSenOfficers field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HCS_SEN_Officers".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=true, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.Nullable<System.Int32> HcsSenOfficers
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsSenOfficers, false); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsSenOfficers, value); }
		}

		/// <summary>Gets or sets the HcsSubmitted field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HCS_Submitted".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=true, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.Nullable<System.Int32> HcsSubmitted
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsSubmitted, false); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsSubmitted, value); }
		}

		/// <summary>Gets or sets the HcsUpdatedBy field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HCS_Updated_By".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=false, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.String HcsUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsUpdatedBy, true); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsUpdatedBy, value); }
		}

		/// <summary>Gets or sets the HcsUpdatedOn field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HCS_Updated_On".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=true, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.Nullable<System.DateTime> HcsUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsUpdatedOn, false); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HcsUpdatedOn, value); }
		}

		/// <summary>Gets or sets the HrpId field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."HRP_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=false, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.String HrpId
		{
			get { return (System.String)GetValue((int)CRWHobReportCrewSummaryFieldIndex.HrpId, true); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.HrpId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=false, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWHobReportCrewSummaryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the VesId field. </summary>
		/// <value>The value or null if value not set</value>
		/// <remarks>Mapped on table field: "CRWHobReportCrewSummary"."VES_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK?, is identity?): IsNullable=false, IsPrimaryKey=false, IsIdentity=false, IsGenerated (at runtime)=false, IsVirtual=false.</remarks>
		/// <exception cref="System.InvalidOperationException">If the value being set violates the maximum length of the field.
		/// </exception>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CRWHobReportCrewSummaryFieldIndex.VesId, true); }
			set	{ SetValue((int)CRWHobReportCrewSummaryFieldIndex.VesId, value); }
		}
		/// <summary>Gets / sets related entity of type 'CrwHobReportEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrwHobReportEntity CrwHobReport
		{
			get	{ return _crwHobReport; }
			set
			{
				// During deserialization the navigator is wired directly, skipping the change
				// notifications and reverse-collection updates that a normal assignment performs.
				if(this.IsDeserializing)
				{
					SetupSyncCrwHobReport(value);
				}
				else
				{
					// The last argument is true, so the reverse collection
					// "CRWHobReportCrewSummaries" on the report is kept in step with this
					// assignment.
					SetSingleRelatedEntityNavigator(value, "CRWHobReportCrewSummaries", "CrwHobReport", _crwHobReport, true); 
				}
			}
		}
		
		/// <summary>Indicates what type of inheritance this entity is using.</summary>
		/// <remarks> This indication is not guaranteed to be 100% correct; to be 100% certain that an entity is a subtype in the hierarchy,
		/// verify IsSubtype returns true.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Indicates whether this entity is a subtype within an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the type of the entity, as a part of the ILLBLGenProProvidesEntityTypeInfo interface.</summary>
		/// <remarks>Mainly used for Dependency Injection scenarios</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportCrewSummaryEntity; } }


		/// <summary>Method which is called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		#region Validation

		/// <summary>
        /// Notifies subscribers that validation in the entity has been updated and has hence changed. 
        /// </summary>
        public event EventHandler ValidationChanged;
        private bool _isValid;

        /// <summary> Gets or sets whether the object is in a valid state for saving </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so setting the same value
                // again raises nothing.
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

        /// <summary> Performs logical validation</summary>
        /// <returns>True or False</returns>
        public bool ValidateThis()
        {
            // Every rule is run, even after one has failed, so all failures are reported together.
            // A rule that returns null or an empty string counts as passed and leaves any existing
            // error on that field unchanged.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();

                if (!String.IsNullOrEmpty(result))
                {
                    // The rule key is used as the field name for the error, so it must match a
                    // property name for bound views to show the message.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // The result depends on every field error recorded on the entity, not only those from
            // this pass. An error set earlier through SetRelatedEntityFieldError also makes the
            // entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            
            return IsValidEntity;
        }

		#endregion

		#region Auditing

		/// <summary>
		/// This method fills audit columns by name suffix rather than by field index, so any field
		/// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a
		/// field changes whether it is audited.
		/// </summary>
		private void SetAuditFields()
		{
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(var fieldName in Fields.GetFieldNames())
			{
				// Created values are written only for new rows, which keeps the original creator
				// and time on later updates. Updated values are rewritten on every save, including
				// the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-fields keep whatever value
						// they already hold. HcsCreatedBy and HcsUpdatedBy are not nullable, so
						// the caller must set them in that case.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
						{
						// DateTime.Now is the server's local time, not UTC, and it is read
						// separately for each field. The created and updated stamps on a new row
						// can therefore differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
						}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the audit fields are left untouched before save
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		#endregion

		#region OnBeforeEntitySave

		/// <summary>
		/// Performs auditing, validation and key generation on the data entity prior to save. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		    base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the audit columns are saved exactly as the caller
            // set them. Validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules that read the
            // created/updated values see the values about to be saved. If any field error remains,
            // the save is aborted with an exception that lists each message on its own line.
            if (!ValidateThis())
            {
                StringBuilder errorText = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorText.Append(Environment.NewLine);
                        errorText.Append(error.Value);
                        
                    }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    errorText.ToString(), this);
            }



		    // Key generation happens last, only for new rows, and only when validation has passed.
		    // An existing HcsId set by the caller is never overwritten, because the generator is
		    // consulted only while the single string key is still null.
		    if (IsNew)
		    {
		        // Only a single-column key is handled. A composite key, or a key that is not a
		        // string, is left for the caller to supply.
		        if (PrimaryKeyFields.Count == 1)
		        {

                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {

                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                 
                            var vshipsservice = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                 
                            // The generator decides whether this entity uses the standard
                            // identifier format. If it does not, the key stays null and the save
                            // continues without one.
                            if (vshipsservice.IsEvraToStandardIdentifier(this))
                            {
                                var result = vshipsservice.GeneratePrimaryKey(this);

                                // HcsId maps to a Char(20) column, so the generated value must fit
                                // in twenty characters.
                                PrimaryKeyFields[0].CurrentValue = result;

                            }


                        }

                    }
		        }
		    }
		}

		#endregion

		/// <summary>
		/// This records an error on a named field from outside the entity and raises
		/// PropertyChanged for that field. The error stays in the per-field error list, so the next
		/// ValidateThis returns false and the save is refused.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Used to store the names of the member variables.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrwHobReport</summary>
			public static readonly string CrwHobReport = "CrwHobReport";
		}
		}
}
