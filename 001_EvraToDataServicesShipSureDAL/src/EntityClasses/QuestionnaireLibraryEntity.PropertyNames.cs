using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class QuestionnaireLibraryEntity
	{
		#region Class Constant Definitions

		/// <summary>
		/// STRUCTURE WITH CONSTANTS HOLDING THE MEMBER NAMES SO THEY CAN BE USED SAFELY WITHOUT USING hard-coded strings.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name InspectionAttributeLookup</summary>
			public static readonly string	InspectionAttributeLookup = "InspectionAttributeLookup";
			/// <summary>Member name QuestionAnswerListLibrary</summary>
			public static readonly string	QuestionAnswerListLibrary = "QuestionAnswerListLibrary";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string	VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name InspectionTypeQuestionMappings</summary>
			public static readonly string	InspectionTypeQuestionMappings = "InspectionTypeQuestionMappings";
			/// <summary>Member name QuestionSystemAreaMappings</summary>
			public static readonly string	QuestionSystemAreaMappings = "QuestionSystemAreaMappings";
			/// <summary>Member name QuestionVesTypeMappings</summary>
			public static readonly string	QuestionVesTypeMappings = "QuestionVesTypeMappings";
			/// <summary>Member name MarineQuestionAnswerDetails</summary>
			public static readonly string	MarineQuestionAnswerDetails = "MarineQuestionAnswerDetails";
		}

		#endregion

		#region Custom Extended Method Region
		/// <summary> Gets the inheritance hierarchy type (None/TargetPerEntityHierarchy/TargetPerEntity) of the actual type of this entity is based on
		/// <remarks>Do not override without very good reason! Wrong value might break functionality!</remarks>
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not in any inheritance hierarchy. Changing this changes how the
			// framework builds its queries.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets a value indicating whether this entity belongs to a hierarchy of type TargetPerEntity and it is a sub ClassType of the hierarchy <remarks>Do not override without very good reason! Wrong value might break functionality!</remarks> </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

	    /// <summary> Gets the type of the hierarchy this entity is in based on the specified entity type value. </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get 
			{ 
				return  (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity; 
			}
		}
		
		/// <summary>
		/// Called when initialization on this instance has been completed.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
			
		/// <summary>
		/// Occurs when validation changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Holds false until ValidateThis runs. It is not reset when fields change.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Gets a value indicating whether this instance is valid/
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually changes, so setting the same value
				// twice raises it once.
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
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. The dictionary starts empty, so unless rules are added elsewhere,
		/// ValidateThis only reflects errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string,Func<string>>();

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>true if instance is valid else false</returns>
		public bool ValidateThis()
		{
			// Errors are added but never cleared here, so an error set earlier stays until it is
			// removed elsewhere.
			foreach(var pair in _validationRules)
			{
				var result = pair.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(pair.Key, result, false);
					OnPropertyChanged(pair.Key);
				}

			}

			// The entity counts as valid only when no field errors are recorded. That includes
			// errors set through SetRelatedEntityFieldError.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		    
		}

		private void SetAuditFields()
		{
		    // Resolved on every save. A missing registration fails inside the save.
		    var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

		    // Fields are matched by name suffix, so any field ending in "CreatedBy" or "UpdatedOn"
		    // is filled, not only the Qud ones.
		    foreach (var fieldName in Fields.GetFieldNames())
		    {
		        if (IsNew)
		        {
		            // When the current user's UserId is null, the creator field keeps its existing
		            // value instead of being set to null.
		            if (fieldName.EndsWith("CreatedBy"))
		                if (contextUser.GetCurrentUser().UserId != null)
		                    Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
		            // DateTime.Now is local server time, not UTC.
		            if (fieldName.EndsWith("CreatedOn"))
		                Fields[fieldName].CurrentValue = DateTime.Now;
		        }

		        // Updated fields are written on every save, inserts included. On a new entity the
		        // created and updated values come from separate DateTime.Now calls.
		        if (fieldName.EndsWith("UpdatedBy"))
		            if (contextUser.GetCurrentUser().UserId != null)
		                Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;

		        if (fieldName.EndsWith("UpdatedOn"))
		            Fields[fieldName].CurrentValue = DateTime.Now;

		    }
		}

	    /// <summary>
	    /// When true, the audit fields keep whatever the caller set. Validation and key generation
	    /// still run.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
	    {
	        // Order matters: audit fields are set first so rules can see them, and validation runs
	        // before key generation so an invalid entity never gets a key.
	        base.OnBeforeEntitySave();
	        if (!ByPassAutoAuditing)
	        {
	            SetAuditFields();
	        }

	        if (!ValidateThis())
	        {
	            var errorMsg = new StringBuilder();
	            if (DataErrorInfoErrorsPerField != null)
	            {
	                foreach (var perFieldError in DataErrorInfoErrorsPerField)
	                {
	                    errorMsg.Append(Environment.NewLine);
	                    errorMsg.Append(perFieldError.Value);
	                }
	            }
	            // Throwing here stops the save. The message lists every recorded field error, one
	            // per line.
	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMsg.ToString(), this);
	        }

	        if (IsNew)
	        {
	            // Only a new entity with a single string key that is still null gets a generated
	            // key. Composite keys or a key set by the caller are left as they are.
	            if (PrimaryKeyFields.Count == 1)
	            {
	                if (PrimaryKeyFields[0].DataType == typeof(string))
	                {
	                    if (PrimaryKeyFields[0].CurrentValue == null)
	                    {
		                    var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it says no, the key stays null.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
	                        {
	                            var newKey = pkGenerator.GeneratePrimaryKey(this);
	                            PrimaryKeyFields[0].CurrentValue = newKey;
	                        }
	                    }
	                }
	            }
	        }
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code record an error on a field. ValidateThis will then report this
			// entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
	}
}
