using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNREPDEFMCHARTDET'.<br/><br/></summary>
	[Serializable]
	public class FNREPDEFMCHARTDETEntity : CommonEntityBase
	{
		/// <summary>
		/// Loaded header this detail belongs to, kept in step with RmhId through the sync methods
		/// below. It is null when the header was never fetched or assigned.
		/// </summary>
		private FNREPDEFMCHARTHDREntity _fNREPDEFMCHARTHDR;
		/// <summary>
		/// Field name mapped to a rule that returns error text, or null or empty when the field is
		/// valid. It is recreated after deserialization, not restored.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Shared by every instance of this type and filled once by the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Result of the last ValidateThis call. It stays false until validation has run at least
		/// once.
		/// </summary>
		private bool _isValid;


		#region  Custom Properties
		/// <summary>
		///     Initializes the <see cref="FNREPDEFMCHARTDETEntity"/> class.
		/// </summary>
		static FNREPDEFMCHARTDETEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Class Constructors

		/// <summary>
		///     Initializes a new instance of the <see cref="FNREPDEFMCHARTDETEntity"/> class.
		/// </summary>
		public FNREPDEFMCHARTDETEntity()
			: base("FNREPDEFMCHARTDETEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="FNREPDEFMCHARTDETEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields of this entity</param>
		public FNREPDEFMCHARTDETEntity(IEntityFields2 fields)
			: base("FNREPDEFMCHARTDETEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="FNREPDEFMCHARTDETEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this FNREPDEFMCHARTDETEntity</param>
		public FNREPDEFMCHARTDETEntity(IValidator validator)
			: base("FNREPDEFMCHARTDETEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		///     Initializes a new instance of the <see cref="FNREPDEFMCHARTDETEntity"/> class.
		/// </summary>
		/// <param name="rmdId">PK value for FNREPDEFMCHARTDET which data should be fetched into this FNREPDEFMCHARTDET object</param>
		public FNREPDEFMCHARTDETEntity(System.String rmdId):base("FNREPDEFMCHARTDETEntity")
		{
			InitClassEmpty(null, null);
			this.RmdId = rmdId;
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="FNREPDEFMCHARTDETEntity"/> class.
		/// </summary>
		/// <param name="rmdId">PK value for FNREPDEFMCHARTDET which data should be fetched into this FNREPDEFMCHARTDET object</param>
		/// <param name="validator">The custom validator object for this FNREPDEFMCHARTDETEntity</param>
		public FNREPDEFMCHARTDETEntity(System.String rmdId, IValidator validator):base("FNREPDEFMCHARTDETEntity")
		{
			InitClassEmpty(validator, null);
			this.RmdId = rmdId;
		}

		/// <summary>
		///     Required for Serialization support.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNREPDEFMCHARTDETEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

				this._fNREPDEFMCHARTHDR = (FNREPDEFMCHARTHDREntity)info.GetValue("_fNREPDEFMCHARTHDR", typeof(FNREPDEFMCHARTHDREntity));
				if(this._fNREPDEFMCHARTHDR!=null)
				{
					// Re-subscribes to the header's AfterSave event, since event handlers are not
					// serialized.
					this._fNREPDEFMCHARTHDR.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
		#endregion

		#region Custom Methods


		/// <summary>Performs the desync setup when a FK field has changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FNREPDEFMCHARTDETFieldIndex)fieldIndex)
			{
				case FNREPDEFMCHARTDETFieldIndex.RmhId:
					DesetupSyncFNREPDEFMCHARTHDR(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property to a new value. If the new value is different, modified flags are raised in the right entities.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The new value.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Any name other than the header is passed on to the partial hook, so unknown names
			// are not rejected here.
			switch(propertyName)
			{
				case "FNREPDEFMCHARTHDR":
					this.FNREPDEFMCHARTHDR = (FNREPDEFMCHARTHDREntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field with the name specified</summary>
		/// <param name="fieldName">Name of the field of which the relations to get.</param>
		/// <returns>A RelationCollection, containing the relations the field name specified has with other entities.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field with the name specified. Static</summary>
		/// <param name="fieldName">Name of the field of which the relations to get.</param>
		/// <returns>A RelationCollection, containing the relations the field name specified has with other entities.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names yield an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
									
			switch(fieldName)
			{
				case "FNREPDEFMCHARTHDR":
					toReturn.Add(Relations.FNREPDEFMCHARTHDREntityUsingRmhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Check the one way relations of this entity. If there are one way relations, it returns true, otherwise it returns false</summary>
		/// <param name="propertyName">Name of the property of which the relations to check </param>
		/// <returns>true if some relation need to be updated, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);	// outside the case to avoid warning on Base-only Projects.
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field for which to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNREPDEFMCHARTHDR":
					SetupSyncFNREPDEFMCHARTHDR(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field for which to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Releases the header and clears RmhId. The header is not told again (false), since
			// the call starts from its side.
			switch(fieldName)
			{
				case "FNREPDEFMCHARTHDR":
					DesetupSyncFNREPDEFMCHARTHDR(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, referenced by this entity as a dependent entity.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities, referenced by this entity as a depended entity.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._fNREPDEFMCHARTHDR!=null)
			{
				toReturn.Add(this._fNREPDEFMCHARTHDR);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections, referenced by this entity as a member.</summary>
		/// <returns>List with reference entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A detail marked for deletion is written without its header, so the deserialized
				// copy comes back detached from it.
				info.AddValue("_fNREPDEFMCHARTHDR", (!this.MarkedForDeletion?_fNREPDEFMCHARTHDR:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A List list with relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNREPDEFMCHARTDETRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FNREPDEFMCHARTHDR' to this entity.</summary>
		/// <returns>A new IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNREPDEFMCHARTHDR()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(FNREPDEFMCHARTHDRFields.RmhId == this.RmhId);
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the factory for this type.</summary>
		/// <returns>Entity AssociatedEntityFactory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNREPDEFMCHARTDETEntityFactory));
		}

				/// <summary>Adds to member entity collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collections queue for member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in properties of this object</summary>
		/// <returns>Dictionary with key a propertyname and value the related entity/value object which is stored in that property</returns>
		protected override Dictionary<string, object>  GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FNREPDEFMCHARTHDR", _fNREPDEFMCHARTHDR);
			
			return toReturn;
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
	
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdCol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdDlineAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdDrcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdLine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdLineAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdLineBefore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdLineType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdPageAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdPageBefore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdRepAccNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdReversesign", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdSpaceAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdSpaceBefore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdYtdprofit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdYtdprofitCol", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _fNREPDEFMCHARTHDR</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNREPDEFMCHARTHDR(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNREPDEFMCHARTHDR, new PropertyChangedEventHandler( OnFNREPDEFMCHARTHDRPropertyChanged ), "FNREPDEFMCHARTHDR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNREPDEFMCHARTDETRelations.FNREPDEFMCHARTHDREntityUsingRmhIdStatic, true, signalRelatedEntity, "FNREPDEFMCHARTDETs", resetFKFields, new int[] { (int)FNREPDEFMCHARTDETFieldIndex.RmhId } );
			this._fNREPDEFMCHARTHDR = null;
		}
	
		/// <summary>setups the sync logic for member _fNREPDEFMCHARTHDR</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNREPDEFMCHARTHDR(IEntityCore relatedEntity)
		{
			if(_fNREPDEFMCHARTHDR!=relatedEntity)
			{		
				DesetupSyncFNREPDEFMCHARTHDR(true, true);
				this._fNREPDEFMCHARTHDR = (FNREPDEFMCHARTHDREntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNREPDEFMCHARTHDR, new PropertyChangedEventHandler( OnFNREPDEFMCHARTHDRPropertyChanged ), "FNREPDEFMCHARTHDR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNREPDEFMCHARTDETRelations.FNREPDEFMCHARTHDREntityUsingRmhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on referenced entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFNREPDEFMCHARTHDRPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
						break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNREPDEFMCHARTDETEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Event Handling
		/// <summary>
		///     Raised when the validity of this entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		///     Gets or sets a value indicating whether this instance is valid (that is, that the last validation returned positive)
		/// </summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only when the value actually flips, so repeated
				// validations with the same outcome stay silent.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}
		/// <summary>
		///     Executes the business rules registered for the fields of this entity
		/// </summary>
		/// <returns>True if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var validationErrors = validationRule.Value();
				if (string.IsNullOrEmpty(validationErrors)) continue;
				SetEntityFieldError(validationRule.Key, validationErrors, false);
				// Raises a change notification for the field, so bound controls pick up the new
				// error text.
				OnPropertyChanged(validationRule.Key);
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Custom Methods Auditing

		/// <summary>
		/// Sets the audit fields (CreatedBy, CreatedOn, UpdatedBy, UpdatedOn)
		/// </summary>
		private void SetAuditFields()
		{
			var logging = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// When the current user has no UserId, the user fields keep whatever value
					// they already hold, while the date fields are still stamped.
					if (field.EndsWith("CreatedBy") && (logging.GetCurrentUser().UserId != null))
					{
						Fields[field].CurrentValue = logging.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy") && (logging.GetCurrentUser().UserId != null)) Fields[field].CurrentValue = logging.GetCurrentUser().UserId;
				if (field.EndsWith("UpdatedOn")) Fields[field].CurrentValue = DateTime.Now;
			}
		}
		/// <summary>
		/// Turn off/on Auditing of Entity
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion
		/// <summary>
		/// Runs before every save. Audit fields are stamped first, so values set there are in place
		/// when the rules run. The identifier is assigned last, so a record that fails validation
		/// never asks the generator for a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			#region Auto Audit
			// Setting ByPassAutoAuditing leaves all four audit fields exactly as the caller set
			// them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			#endregion

			//try to validate, if the validation fails, throw an exception which telss what field
			//failed validation and what error occured.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "+ Environment.NewLine +errorMessage.ToString(), this);
			}

			#region Auto Identifier

			// Setting of an auto IDENTIFIER is only carried out if IdentifierField Count is just one else we assume the identifier is composed of multiple fields
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				//Checks the current generator.
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					// Only a null key is replaced. A key set by the caller, including an empty
					// string, is kept as given and the generator is never consulted.
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						//Retrieve the generator to be used.
						var gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						// The generator decides per entity whether it supplies the key. When it
						// declines, the key stays null and the save goes on with it.
						if (gen.IsEvraToStandardIdentifier(this))
						{
							var newIdentifier = gen.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newIdentifier;
						}
					}
				}
			}

			#endregion
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Public Static Properties
		/// <summary>Returns a new, empty, strong Relations object, to be used to construct queries.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNREPDEFMCHARTDETRelations Relations
		{
			// Returns a new Relations object on every read. Callers that reuse relations should
			// keep their own reference.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNREPDEFMCHARTDETRelations(); }
		}

		/// <summary>Gets the custom properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns prefetch path elements for this entity. It will start at the declared source element by the definer. </summary>
		/// <returns>IPrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathFNREPDEFMCHARTHDR
		{
			// Takes element [0], which relies on GetRelationsForField returning exactly one
			// relation for "FNREPDEFMCHARTHDR". The relation is many-to-one, so at most one header
			// is fetched per detail.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNREPDEFMCHARTHDREntityFactory))),(IEntityRelation)GetRelationsForField("FNREPDEFMCHARTHDR")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNREPDEFMCHARTDETEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNREPDEFMCHARTHDREntity, 0, null, null, null, null, "FNREPDEFMCHARTHDR", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#endregion
		/// <summary>Gets the custom properties which are specific for this type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{
				return CustomProperties;
			}
		}
		

		/// <summary>Gets the field custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the field custom properties for this type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get
			{
				return FieldsCustomProperties;
			}
		}

		#region Custom Properties

		/// <summary>
		/// A&O Company/Account Id
		/// </summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.ACC_ID"</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.AccId, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.AccId, value); }
		}
		/// <summary>
		/// User Who Create
		/// </summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.CREATED_BY"</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.CreatedBy, value); }
		}
		/// <summary>
		/// Date Created
		/// </summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.CREATED_ON"</remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNREPDEFMCHARTDETFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.CreatedOn, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_COL<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_COL"</remarks>
		public virtual System.String RmdCol
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdCol, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdCol, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_DESC<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_DESC"</remarks>
		public virtual System.String RmdDesc
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdDesc, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdDesc, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_DLINE_AFTER<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_DLINE_AFTER"</remarks>
		public virtual System.String RmdDlineAfter
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdDlineAfter, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdDlineAfter, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_DRCR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_DRCR"</remarks>
		public virtual System.String RmdDrcr
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdDrcr, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdDrcr, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_ID. PK<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_ID"</remarks>
		public virtual System.String RmdId
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdId, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdId, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_LEVEL<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_LEVEL"</remarks>
		public virtual System.Nullable<System.Int32> RmdLevel
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdLevel, false); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdLevel, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_LINE<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_LINE"</remarks>
		public virtual System.Int32 RmdLine
		{
			// Not nullable, like the byte flags below. Nullable columns use the Nullable types
			// instead.
			get { return (System.Int32)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdLine, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdLine, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_LINE_AFTER<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_LINE_AFTER"</remarks>
		public virtual System.String RmdLineAfter
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdLineAfter, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdLineAfter, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_LINE_BEFORE<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_LINE_BEFORE"</remarks>
		public virtual System.String RmdLineBefore
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdLineBefore, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdLineBefore, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_LINE_TYPE<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_LINE_TYPE"</remarks>
		public virtual System.String RmdLineType
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdLineType, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdLineType, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_PAGE_AFTER<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_PAGE_AFTER"</remarks>
		public virtual System.Byte RmdPageAfter
		{
			get { return (System.Byte)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdPageAfter, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdPageAfter, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_PAGE_BEFORE<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_PAGE_BEFORE"</remarks>
		public virtual System.Byte RmdPageBefore
		{
			get { return (System.Byte)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdPageBefore, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdPageBefore, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_REP_ACC_NO<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_REP_ACC_NO"</remarks>
		public virtual System.String RmdRepAccNo
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdRepAccNo, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdRepAccNo, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_REVERSESIGN<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_REVERSESIGN"</remarks>
		public virtual System.Nullable<System.Byte> RmdReversesign
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdReversesign, false); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdReversesign, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_SPACE_AFTER<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_SPACE_AFTER"</remarks>
		public virtual System.Nullable<System.Byte> RmdSpaceAfter
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdSpaceAfter, false); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdSpaceAfter, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_SPACE_BEFORE<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_SPACE_BEFORE"</remarks>
		public virtual System.Nullable<System.Byte> RmdSpaceBefore
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdSpaceBefore, false); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdSpaceBefore, value); }
		}
		/// <summary>
		/// User Who Modify
		/// </summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.UPDATED_BY"</remarks>
		public virtual System.String RmdUpdatedBy
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdUpdatedBy, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdUpdatedBy, value); }
		}
		/// <summary>
		/// Date updated
		/// </summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.UPDATED_ON"</remarks>
		public virtual System.DateTime RmdUpdatedOn
		{
			// Not nullable. Reading it before a value is set or fetched casts the field's stored
			// value directly to DateTime.
			get { return (System.DateTime)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdUpdatedOn, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdUpdatedOn, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_YTDPROFIT<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_YTDPROFIT"</remarks>
		public virtual System.Byte RmdYtdprofit
		{
			get { return (System.Byte)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdYtdprofit, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdYtdprofit, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMD_YTDPROFIT_COL<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMD_YTDPROFIT_COL"</remarks>
		public virtual System.String RmdYtdprofitCol
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdYtdprofitCol, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmdYtdprofitCol, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.RMH_ID<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.RMH_ID"</remarks>
		public virtual System.String RmhId
		{
			get { return (System.String)GetValue((int)FNREPDEFMCHARTDETFieldIndex.RmhId, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.RmhId, value); }
		}
		/// <summary>
		/// FNREPDEFMCHARTDET.ROWGUID<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNREPDEFMCHARTDET.ROWGUID"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNREPDEFMCHARTDETFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNREPDEFMCHARTDETFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'FNREPDEFMCHARTHDREntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FNREPDEFMCHARTHDREntity FNREPDEFMCHARTHDR
		{
			get
			{
				return _fNREPDEFMCHARTHDR;
			}
			// During deserialization the reference is wired directly, bypassing the navigator so
			// the header's collection is not altered while the object graph is still being
			// rebuilt.
			set
			{
				if(IsDeserializing)
				{
					SetupSyncFNREPDEFMCHARTHDR(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent: it sets
					// RmhId and adds this detail to the header's "FNREPDEFMCHARTDETs" collection.
					SetSingleRelatedEntityNavigator(value, "FNREPDEFMCHARTDETs", "FNREPDEFMCHARTHDR", _fNREPDEFMCHARTHDR, true);
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value for this Entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns if this Entity is in a type hierarchy and is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (bool)false; }
		}

		/// <summary>Returns the value of the EntityType field for this instance in a type hierarchy.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNREPDEFMCHARTDETEntity; }
		}
		#endregion

		#region MemberNames Class
		/// <summary>Property name constants</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNREPDEFMCHARTHDR</summary>
			public static readonly string FNREPDEFMCHARTHDR = "FNREPDEFMCHARTHDR";
		}
		#endregion
	}
}
