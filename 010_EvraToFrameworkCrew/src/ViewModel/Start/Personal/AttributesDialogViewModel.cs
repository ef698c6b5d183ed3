/*
 * Backs the dialog that adds or edits one crew attribute value. Refresh reads crew and attribute
 * ids from a parameter dictionary, loads the attribute types, and then either wraps an existing
 * value loaded by id (edit) or a new one for the crew (add) in a CrewAttributeValueMainViewModel.
 * Choosing a type loads the attributes of that type. Choosing an attribute sets a single
 * input-kind flag and clears the value fields of the other data kinds. The _isInitialLoad flag
 * keeps the first selection after an edit load from overwriting the stored text or lookup value.
 * Save delegates to the wrapped details and closes the dialog when the details report success.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using GalaSoft.MvvmLight.Messaging;

    /// <summary>
    /// Define the <see cref="AttributesDialogViewModel" />
    /// </summary>
    public class AttributesDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Defines the _crewId
        /// </summary>
        private string _crewId;

        /// <summary>
        /// Defines the _isInitialLoad
        /// </summary>
        private bool _isInitialLoad;

        /// <summary>
        /// Defines the _attributeValueId
        /// </summary>
        private string _attributeValueId;

        /// <summary>
        /// Defines the _attributeId
        /// </summary>
        private string _attributeId;

        /// <summary>
        /// Defines the _attributeTypeId
        /// </summary>
        private string _attributeTypeId;

        /// <summary>
        /// Defines the _attributeDetails
        /// </summary>
        private CrewAttributeValueMainViewModel _attributeDetails;

        /// <summary>
        /// Defines the _typeList
        /// </summary>
        private List<Lookup> _typeList;

        /// <summary>
        /// Defines the _attributeLookupValueList
        /// </summary>
        private List<Lookup> _attributeLookupValueList;

        /// <summary>
        /// Defines the _selectedType
        /// </summary>
        private Lookup _selectedType;

        /// <summary>
        /// Defines the _typeBasedAttributeList
        /// </summary>
        private List<CrewAttributeDetail> _typeBasedAttributeList;

        /// <summary>
        /// Defines the _selectedTypeBasedAttribute
        /// </summary>
        private CrewAttributeDetail _selectedTypeBasedAttribute;

        /// <summary>
        /// Defines the _isDateTime
        /// </summary>
        private bool _isDateTime;

        /// <summary>
        /// Defines the _isNumeric
        /// </summary>
        private bool _isNumeric;

        /// <summary>
        /// Defines the _isInteger
        /// </summary>
        private bool _isInteger;

        /// <summary>
        /// Defines the _isDropDown
        /// </summary>
        private bool _isDropDown;

        /// <summary>
        /// Defines the _isText
        /// </summary>
        private bool _isText;

        /// <summary>
        /// Defines the _isYesNo
        /// </summary>
        private bool _isYesNo;

        /// <summary>
        /// Defines the _isAddAttributeDialog
        /// </summary>
        private bool _isAddAttributeDialog;

        /// <summary>
        /// Defines the _isNullable
        /// </summary>
        private bool _isNullable;

        /// <summary>
        /// Defines the _inpuFieldSize
        /// </summary>
        private int _inpuFieldSize;

        /// <summary>
        /// Defines the _saveCommand
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Defines the _cancelCommand
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets or sets the AttributeDetails
        /// </summary>
        public CrewAttributeValueMainViewModel AttributeDetails
        {
            get
            {
                return this._attributeDetails;
            }

            set
            {
                this.Set<CrewAttributeValueMainViewModel>(() => this.AttributeDetails, ref this._attributeDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the TypeList
        /// </summary>
        public List<Lookup> TypeList
        {
            get
            {
                return this._typeList;
            }

            set
            {
                this.Set<List<Lookup>>(() => this.TypeList, ref this._typeList, value);
            }
        }

        /// <summary>
        /// Gets or sets the AttributeLookupValueList
        /// </summary>
        public List<Lookup> AttributeLookupValueList
        {
            get
            {
                return this._attributeLookupValueList;
            }

            set
            {
                this.Set<List<Lookup>>(() => this.AttributeLookupValueList, ref this._attributeLookupValueList, value);
            }
        }

        /// <summary>
        /// Gets or sets the SelectedType
        /// </summary>
        public Lookup SelectedType
        {
            get
            {
                return this._selectedType;
            }

            set
            {
                // Reset and the type handler run on every assignment, even if the value is
                // unchanged, so all input flags are cleared before the attribute list for the new
                // type is loaded.
                this.Set(() => this.SelectedType, ref this._selectedType, value);
                this.Reset();
                this.OnSelectedTypeChanged();
            }
        }

        /// <summary>
        /// Gets or sets the TypeBasedAttributeList
        /// </summary>
        public List<CrewAttributeDetail> TypeBasedAttributeList
        {
            get
            {
                return this._typeBasedAttributeList;
            }

            set
            {
                this.Set<List<CrewAttributeDetail>>(() => this.TypeBasedAttributeList, ref this._typeBasedAttributeList, value);
            }
        }

        /// <summary>
        /// Gets or sets the SelectedTypeBasedAttribute
        /// </summary>
        public CrewAttributeDetail SelectedTypeBasedAttribute
        {
            get
            {
                return this._selectedTypeBasedAttribute;
            }

            set
            {
                this.Set(() => this.SelectedTypeBasedAttribute, ref this._selectedTypeBasedAttribute, value);

                // IsMultiple is copied from the attribute only when both the details and the new
                // selection exist; a null selection leaves it as it was.
                if (this.AttributeDetails != null)
                {
                    if (value != null)
                    {
                        this.AttributeDetails.IsMultiple = value.IsMultipleAllowed;
                    }
                }

                // With a null selection the flags stay cleared, so the view shows no input for the
                // value.
                this.Reset();
                this.OnSelectedTypeBasedAttributeChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsDateTime
        /// </summary>
        public bool IsDateTime
        {
            get
            {
                return this._isDateTime;
            }

            set
            {
                this.Set(() => this.IsDateTime, ref this._isDateTime, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsNumeric
        /// </summary>
        public bool IsNumeric
        {
            get
            {
                return this._isNumeric;
            }

            set
            {
                this.Set(() => this.IsNumeric, ref this._isNumeric, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsInteger
        /// </summary>
        public bool IsInteger
        {
            get
            {
                return this._isInteger;
            }

            set
            {
                this.Set(() => this.IsInteger, ref this._isInteger, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsDropDown
        /// </summary>
        public bool IsDropDown
        {
            get
            {
                return this._isDropDown;
            }

            set
            {
                this.Set(() => this.IsDropDown, ref this._isDropDown, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsText
        /// </summary>
        public bool IsText
        {
            get
            {
                return this._isText;
            }

            set
            {
                this.Set(() => this.IsText, ref this._isText, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsYesNo
        /// </summary>
        public bool IsYesNo
        {
            get
            {
                return this._isYesNo;
            }

            set
            {
                this.Set(() => this.IsYesNo, ref this._isYesNo, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsAddAttributeDialog
        /// </summary>
        public bool IsAddAttributeDialog
        {
            get
            {
                return this._isAddAttributeDialog;
            }

            set
            {
                this.Set(() => this.IsAddAttributeDialog, ref this._isAddAttributeDialog, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsNullable
        /// </summary>
        public bool IsNullable
        {
            get
            {
                return this._isNullable;
            }

            set
            {
                this.Set(() => this.IsNullable, ref this._isNullable, value);
            }
        }

        /// <summary>
        /// Gets or sets the InputFieldSize
        /// </summary>
        public int InputFieldSize
        {
            get
            {
                return this._inpuFieldSize;
            }

            set
            {
                this.Set(() => this.InputFieldSize, ref this._inpuFieldSize, value);
            }
        }

        /// <summary>
        /// Gets the SaveCommand
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access and kept; RelayCommand asks CanSave for its enabled
                // state, which RaiseCommandChanges re-queries.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }

        /// <summary>
        /// Gets the CancelCommand
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return this._cancelCommand ?? (this._cancelCommand = new RelayCommand(this.Cancel));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttributesDialogViewModel"/> class.
        /// </summary>
        public AttributesDialogViewModel()
            : base("Add Attributes", "Add Attributes")
        {
            // Sample details for the designer only; at run time the details are created in
            // Refresh.
            if (this.IsInDesignMode)
            {
                this.AttributeDetails = new CrewAttributeValueMainViewModel()
                {
                    AttributeId = "ATLV00000002",
                    AttributeValue = "SSS Number",
                    CrewId = "MANI00004106",
                    AttributeValueId = "STAT00000009",
                };
            }
        }

        /// <summary>
        /// The OnSelectedTypeChanged
        /// </summary>
        private void OnSelectedTypeChanged()
        {
            // A null type or null identifier loads nothing, so TypeBasedAttributeList keeps its
            // previous items.
            if (this.SelectedType != null && this.SelectedType.Identifier != null)
            {
                this.GetTypeBasedAttributeList(this.SelectedType.Identifier);
            }
        }

        /// <summary>
        /// The OnSelectedTypeBasedAttributeChanged
        /// </summary>
        private void OnSelectedTypeBasedAttributeChanged()
        {
            // Nothing happens for an attribute without an AttributeId, so the flags cleared by the
            // setter stay cleared.
            if (this.SelectedTypeBasedAttribute != null && this.SelectedTypeBasedAttribute.AttributeId != null)
            {
                this.GetSelectedTypeChanged(this.SelectedTypeBasedAttribute);
            }
        }

        /// <summary>
        /// The GetSelectedTypeChanged
        /// </summary>
        /// <param name="attribute">The attribute<see cref="CrewAttributeDetail"/></param>
        private void GetSelectedTypeChanged(CrewAttributeDetail attribute)
        {
            // Clearing first means exactly one of the six input flags is set when both the details
            // and the attribute exist, and none otherwise.
            this.Reset();
            if (this.AttributeDetails != null)
            {
                if (attribute != null)
                {
                    // The details receive the attribute's data type and nullability so they can
                    // work with the matching value field.
                    this.AttributeDetails.SelectedAttributeDataType = attribute.AttributeDataType;
                    this.AttributeDetails.IsNullable = attribute.IsNullable;
                    this.IsNullable = attribute.IsNullable;
                    // Each branch clears the value fields that belong to the other data kinds, so
                    // only one kind of value is kept on the details.
                    if (attribute.AttributeDataType == (int)AttributeDataType.DateTime)
                    {
                        this.AttributeDetails.AttributeValue = null;
                        this.AttributeDetails.AttributeValueBoolean = null;
                        this.AttributeDetails.AtbValueNumeric = null;
                        // An existing date is kept, so an edited value is preserved; only an empty
                        // date is defaulted to the current local time.
                        if (!this.AttributeDetails.AttributeValueDate.HasValue)
                        {
                            this.AttributeDetails.AttributeValueDate = DateTime.Now;
                        }

                        this.IsDateTime = true;
                    }
                    else if (attribute.AttributeDataType == (int)AttributeDataType.Numeric)
                    {
                        this.AttributeDetails.AttributeValue = null;
                        this.AttributeDetails.AttributeValueBoolean = null;
                        this.AttributeDetails.AttributeValueDate = null;
                        if (!this.AttributeDetails.AtbValueNumeric.HasValue)
                        {
                            // Convert.ToDecimal parses the default text with the current culture;
                            // for example "12.5" gives 12.5, a null default gives 0, and
                            // non-numeric text throws FormatException.
                            this.AttributeDetails.AtbValueNumeric = Convert.ToDecimal(attribute.AttributeDefaultValue);
                        }

                        this.IsNumeric = true;
                    }
                    else if (attribute.AttributeDataType == (int)AttributeDataType.Integer)
                    {
                        this.AttributeDetails.AttributeValue = null;
                        this.AttributeDetails.AttributeValueBoolean = null;
                        this.AttributeDetails.AttributeValueDate = null;
                        if (!this.AttributeDetails.AtbValueNumeric.HasValue)
                        {
                            // The int result is stored in the decimal numeric field; for example
                            // "7" gives 7, while "7.5" or other non-integer text throws
                            // FormatException.
                            this.AttributeDetails.AtbValueNumeric = Convert.ToInt32(attribute.AttributeDefaultValue);
                        }

                        this.IsInteger = true;
                    }
                    else if (attribute.AttributeDataType == (int)AttributeDataType.Bool)
                    {
                        if (!this.AttributeDetails.AttributeValueBoolean.HasValue)
                        {
                            // Convert.ToBoolean accepts "True" or "False" in any letter case and
                            // turns null into false; other text throws FormatException. An
                            // existing boolean is kept.
                            this.AttributeDetails.AttributeValueBoolean = Convert.ToBoolean(attribute.AttributeDefaultValue);
                        }

                        this.AttributeDetails.AttributeValue = null;
                        this.AttributeDetails.AttributeValueDate = null;
                        this.AttributeDetails.AtbValueNumeric = null;
                        this.IsYesNo = true;
                    }
                    else if (attribute.AttributeDataType == (int)AttributeDataType.LookupValue)
                    {
                        // After an edit load the stored lookup key is kept so it can be matched in
                        // the list. On any later selection it is cleared, so a key chosen under a
                        // different attribute is dropped.
                        if (!this._isInitialLoad)
                        {
                            this.AttributeDetails.AttributeValue = null;
                        }

                        this.AttributeDetails.AttributeValueBoolean = null;
                        this.AttributeDetails.AttributeValueDate = null;
                        this.AttributeDetails.AtbValueNumeric = null;
                        this.IsDropDown = true;
                        if (!string.IsNullOrWhiteSpace(attribute.AttributeId))
                        {
                            // GetAttributeLookupValueList is async void, so the flag and
                            // _isInitialLoad updates below run before the lookup list arrives.
                            this.GetAttributeLookupValueList(attribute.AttributeId);
                        }
                        else
                        {
                            if (this.AttributeLookupValueList != null)
                            {
                                this.AttributeLookupValueList.Clear();
                            }
                        }

                        // The initial-load protection covers only the first selection; later
                        // selections clear or replace the value.
                        this._isInitialLoad = false;
                    }
                    else
                    {
                        this.IsText = true;
                        // A missing field size becomes 0.
                        this.InputFieldSize = attribute.AttributeInputFieldSize ?? 0;

                        if (!this._isInitialLoad)
                        {
                            // After the first selection in an edit, picking a text attribute
                            // replaces the value with the attribute's default text; during the
                            // initial load the stored text is kept.
                            this.AttributeDetails.AttributeValue = attribute.AttributeDefaultValue;
                        }
                        this.AttributeDetails.AttributeValueBoolean = null;
                        this.AttributeDetails.AttributeValueDate = null;
                        this.AttributeDetails.AtbValueNumeric = null;
                        this._isInitialLoad = false;
                    }
                }
            }
        }

        /// <summary>
        /// The Reset
        /// </summary>
        public void Reset()
        {
            // Only the six input-kind flags are cleared; IsNullable and InputFieldSize keep their
            // last values.
            this.IsDateTime = false;
            this.IsText = false;
            this.IsYesNo = false;
            this.IsDropDown = false;
            this.IsNumeric = false;
            this.IsInteger = false;
        }

        /// <summary>
        /// The GetTypeBasedAttributeList
        /// </summary>
        /// <param name="identifier">The identifier<see cref="string"/></param>
        private async void GetTypeBasedAttributeList(string identifier)
        {
           // The load runs without being awaited by callers and uses the token created by the most
           // recent Refresh, so the list fills in later.
           await this.GetCrewAttribute(identifier, this.GetCurrentCancellationToken()); 
        }

        /// <summary>
        /// The GetAttributeLookupValueList
        /// </summary>
        /// <param name="identifier">The identifier<see cref="string"/></param>
        private async void GetAttributeLookupValueList(string identifier)
        {
            // The busy count is raised before the request and lowered in finally, so it is
            // released whether the load completes or is cancelled.
            this.AddIsBusy();
            try
            {
                await this.GetAttributeLookupValue(identifier, this.GetCurrentCancellationToken());

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// The GetAttributesType
        /// </summary>
        /// <returns>The <see cref="Task"/></returns>
        private async Task GetAttributesType(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                // The types are filtered by the AttributeTypeId taken from the Refresh parameters;
                // on cancellation TypeList keeps its previous value.
                this.TypeList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewAttributeType(this._attributeTypeId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// The GetCrewAttribute
        /// </summary>
        /// <param name="attributesTypeId">The attributesTypeId<see cref="string"/></param>
        /// <param name="token">The token<see cref="CancellationToken"/></param>
        /// <returns>The <see cref="Task"/></returns>
        private async Task GetCrewAttribute(string attributesTypeId, CancellationToken token)
        {
            // The old list is emptied in place before the request. The new list then replaces it,
            // together with the AttributeId from the Refresh parameters.
            if (this.TypeBasedAttributeList != null)
            {
                this.TypeBasedAttributeList.Clear();
            }

            this.AddIsBusy();
            try
            {
                this.TypeBasedAttributeList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewAttributes(attributesTypeId, this._attributeId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// The GetAttributeLookupValue
        /// </summary>
        /// <param name="attributesId">The attributesId<see cref="string"/></param>
        /// <param name="token">The token<see cref="CancellationToken"/></param>
        /// <returns>The <see cref="Task"/></returns>
        private async Task GetAttributeLookupValue(string attributesId, CancellationToken token)
        {
            // No busy indicator is raised here; GetAttributeLookupValueList provides it. On
            // cancellation the cleared list is left in place.
            if (this.AttributeLookupValueList != null)
            {
                this.AttributeLookupValueList.Clear();
            }

            try
            {
                this.AttributeLookupValueList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewAttributeLookupValues(attributesId, token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// The Save
        /// </summary>
        private async void Save()
        {
            this.AddIsBusy();
            // Closing depends on the SaveExecuted event rather than on the awaited call: only when
            // e.Data is true are the dirty flags of this context and its parent cleared and the
            // dialog closed.
            this.AttributeDetails.SaveExecuted += (sender, e) =>
            {
                if (e.Data)
                {
                    if (this.NavigationContext != null)
                    {
                        this.NavigationContext.ClearIsDirty();
                        if (this.NavigationContext.ParentNavigationContext != null)
                        {
                            this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                        }
                    }

                    this.CloseAfterSave();
                }
            };
            // After the save finishes, whatever its result, saving a passport number or SIRB
            // attribute broadcasts the string message "RefreshPaymentCardStatus" to Messenger
            // subscribers of string.
            await this.AttributeDetails.Save();
            if (this.AttributeDetails.AttributeId == EnumsHelper.GetKeyValue(CrewAttributesType.PassportNumber) || this.AttributeDetails.AttributeId == EnumsHelper.GetKeyValue(CrewAttributesType.Sirb))
            {
              Messenger.Default.Send<string>("RefreshPaymentCardStatus");
            }
            this.RemoveIsBusy();
        }

        /// <summary>
        /// The CanSave
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        private bool CanSave()
        {
            // Save is enabled only when this navigation context and its parent both exist and are
            // both dirty; with no context or no parent it stays disabled.
            return this.NavigationContext != null && this.NavigationContext.IsDirty && this.NavigationContext.ParentNavigationContext != null && this.NavigationContext.ParentNavigationContext.IsDirty;
        }

        /// <summary>
        /// The Cancel
        /// </summary>
        private void Cancel()
        {
            this.Close();
        }

        /// <summary>
        /// The AttributeDetails_PropertyChanged
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="PropertyChangedEventArgs"/></param>
        private void AttributeDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the details re-evaluates CanSave through RaiseCommandChanges.
            this.RaiseCommandChanges();
        }
        /// <summary>
        /// The Refresh
        /// </summary>
        /// <param name="parameter">The parameter<see cref="object"/></param>
        protected async override void Refresh(object parameter)
        {
            // A fresh cancellation token replaces the current one. Loads started later from type
            // or attribute selections fetch it through GetCurrentCancellationToken.
            this.ReleaseCurrentCancelationToken();

            var token = this.CreateCurrentCancelationToken();

            if (parameter != null)
            {
                // The parameter must be a Dictionary<string, object> holding the keys CrewId,
                // AttributeValueId, AttributeId and AttributeTypeId; values that are not strings
                // become null through the as cast.
                var parameterDictionary = parameter as Dictionary<string, object>;

                this._crewId = parameterDictionary["CrewId"] as string;
                this._attributeValueId = parameterDictionary["AttributeValueId"] as string;
                this._attributeId = parameterDictionary["AttributeId"] as string;
                this._attributeTypeId = parameterDictionary["AttributeTypeId"] as string;
                this._inpuFieldSize = 0;
                this.TypeBasedAttributeList = new List<CrewAttributeDetail>();
                // The flag stays false for an add and is set true only once an existing value has
                // actually loaded.
                this._isInitialLoad = false;

                // A non-blank AttributeValueId selects the edit path; blank or null selects the
                // add path.
                if (!string.IsNullOrWhiteSpace(this._attributeValueId))
                {
                    EvraTo.Contracts.DtoClasses.CrewAttributeValueMain data = null;
                    try
                    {
                        data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewAttributeValueById(this._attributeValueId, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }

                    // If the load is cancelled or returns null, no details are created and the
                    // dialog keeps its previous state.
                    if (data != null)
                    {
                        this._isInitialLoad = true;
                        // Types are loaded before the details are created, so TypeList is filled
                        // when the details appear in the view.
                        await this.GetAttributesType(token);
                        this.Title = "Edit Attributes";
                        this.IsAddAttributeDialog = false;
                        this.AttributeDetails = new CrewAttributeValueMainViewModel(data, this.NavigationContext);
                        // Subscribing keeps the Save command's enabled state in step with edits
                        // made to the details.
                        this.AttributeDetails.PropertyChanged += this.AttributeDetails_PropertyChanged;
                        this.AttributeDetails.SetStartMarkDirty();
                    }
                }
                else
                {
                    await this.GetAttributesType(token);
                    this.Title = "Add Attributes";
                    this.IsAddAttributeDialog = true;
                    // A new value gets the crew id from the parameters. The subscription mirrors
                    // the edit path so CanSave is re-evaluated the same way.
                    this.AttributeDetails = new CrewAttributeValueMainViewModel(this.NavigationContext, false);
                    this.AttributeDetails.PropertyChanged += this.AttributeDetails_PropertyChanged;
                    this.AttributeDetails.CrewId = this._crewId;
                    this.AttributeDetails.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// The RaiseCommandChanges
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The save command exists only after SaveCommand has been read, so the null check
            // avoids creating it here.
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // The lists are emptied and released first. Clearing the selections through their
            // setters runs Reset and the change handlers, which do nothing for null.
            if (this.TypeList != null)
            {
                this.TypeList.Clear();
                this.TypeList = null;
            }

            if (this.AttributeLookupValueList != null)
            {
                this.AttributeLookupValueList.Clear();
                this.AttributeLookupValueList = null;
            }

            if (this.SelectedType != null)
            {
                this.SelectedType = null;
            }

            if (this.TypeBasedAttributeList != null)
            {
                this.TypeBasedAttributeList.Clear();
                this.TypeBasedAttributeList = null;
            }

            if (this.SelectedTypeBasedAttribute != null)
            {
                this.SelectedTypeBasedAttribute = null;
            }

            // The details are released after the selections, so the selection setters still see
            // them. The handler is detached before their own cleanup.
            if (this.AttributeDetails != null)
            {
                this.AttributeDetails.PropertyChanged -= this.AttributeDetails_PropertyChanged;
                this.AttributeDetails.Cleanup();
                this.AttributeDetails = null;
            }

            // Dropping the commands means a later read of SaveCommand or CancelCommand would build
            // new ones.
            this._cancelCommand = null;
            this._saveCommand = null;

            base.Cleanup();
        }
    }
}
