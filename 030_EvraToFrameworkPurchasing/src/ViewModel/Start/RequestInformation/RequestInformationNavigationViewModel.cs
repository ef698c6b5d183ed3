/*
 * Wraps an AdditionalInfoRequest received on navigation in an AdditionalInfoRequestViewModel and
 * drives its save from a navigation page. Refresh builds the child view model and subscribes to
 * its PropertyChanged and SaveExecuted events. Each property change re-evaluates the save command,
 * which is enabled only while the child is dirty. A successful save broadcasts an
 * EntityChangedMessage for the purchase order and closes the page. Cleanup removes both
 * subscriptions before releasing the child.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.RequestInformation
{
   /// <summary>
   /// Interaction logic for Request Information
   /// </summary>
   public class RequestInformationNavigationViewModel : BaseNavigationViewModel
   {
      #region Private Members

      /// <summary>
      /// _additionalInformation information
      /// </summary>
      private AdditionalInfoRequestViewModel _additionalInformation;

      /// <summary>
      /// SaveCommand
      /// </summary>
      private RelayCommand _saveCommand;

      #endregion
      #region Public Properties

      /// <summary>
      /// Gets or sets the collection of  AdditionalInformation
      /// </summary>
      public AdditionalInfoRequestViewModel AdditionalInformation
      {
         get { return _additionalInformation; }
         set { Set(() => AdditionalInformation, ref _additionalInformation, value); }
      }

      /// <summary>
      /// Gets the save command.
      /// </summary>
      public virtual RelayCommand SaveCommand
      {
         // Created on first access; CanSave is asked again whenever RaiseCommandChanges runs.
         get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
      }

      #endregion

      #region Constructor

      /// <summary>
      /// Initializes a new instance of the <see cref="RequestInformationNavigationViewModel"/> class.
      /// </summary>
      public RequestInformationNavigationViewModel() : base("Request Information", "Request Information", null) { }

      #endregion

      #region Protected Methods
      /// <summary>
      /// refresh
      /// </summary>
      /// <param name="parameter"></param>
      protected override void Refresh(object parameter)
      {
         AdditionalInfoRequest additionalInformation = parameter as AdditionalInfoRequest;
         // A null parameter, or a parameter of any other type, leaves the current child as it is.
         if(additionalInformation!=null)
         {
            AdditionalInformation = new AdditionalInfoRequestViewModel(additionalInformation, NavigationContext);
            AdditionalInformation.PropertyChanged += AdditionalInformation_PropertyChanged;
            AdditionalInformation.SaveExecuted += AdditionalInformation_SaveExecuted;
         }
         
      }
      #endregion

      #region Public Methods
      /// <summary>
      /// reset save command
      /// </summary>
      public override void RaiseCommandChanges()
      {
         // The view may never have requested the command, in which case there is nothing to
         // notify.
         if(_saveCommand!= null)
         {
            _saveCommand.RaiseCanExecuteChanged();
         }
         base.RaiseCommandChanges();
      }

      /// <summary>
      /// Can Close
      /// </summary>
      /// <returns></returns>
      public override bool CanClose()
      {
         // Closing is blocked while the child reports IsBusy, for example during its save; with no
         // child, only the base rule applies.
         return base.CanClose() && (_additionalInformation == null || !_additionalInformation.IsBusy);
      }

      #endregion

      #region Event Handler

      /// <summary>
      /// Handles the result of the save
      /// </summary>
      private void AdditionalInformation_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
      {
         // Only a true result counts as success; null arguments or false leave the page open.
         if(eventArgs != null && eventArgs.Data)
         {
            // The message carries only the key fields of the order (company id and order number)
            // and the navigation context ID, or an empty string when there is no context.
            Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(new EntityChangedMessage<PurchorderEntity>(
               new PurchorderEntity() { CoyId = AdditionalInformation.AccountingCompanyId, OrdOrderNo = AdditionalInformation.OrderNumber }, ChangeTypes.Save, NavigationContext != null ? NavigationContext.ID : string.Empty));

            base.CloseAfterSave();
         }

      }

      /// <summary>
      /// Addtional Information _pro[erty changed
      /// </summary>
      private void AdditionalInformation_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
      {
         // Any child property change, including a change of IsDirty, re-evaluates whether Save is
         // enabled.
         RaiseCommandChanges();
      }

      #endregion

      #region Private Method

      /// <summary>
      /// Cases if the save is availble or not
      /// </summary>
      private bool CanSave()
      {
         return _additionalInformation != null && _additionalInformation.IsDirty;
      }

      /// <summary>
      /// Performas the save operation
      /// </summary>
      private void Save()
      {
         if(CanSave())
         {
             // The outcome is handled through the SaveExecuted event, not through this returned
             // value.
             var save = _additionalInformation.Save();
         }

      }

      #endregion

      #region Dispose method
      /// <summary>
      /// Cleanup the objects
      /// </summary>
      public override void Cleanup()
      {
         // The handlers are detached first so the child no longer refers back to this instance.
         if(_additionalInformation != null)
         {
            _additionalInformation.PropertyChanged -= AdditionalInformation_PropertyChanged;
            _additionalInformation.SaveExecuted -= AdditionalInformation_SaveExecuted;
            _additionalInformation.Cleanup();
            _additionalInformation = null;
         }
         // A later read of SaveCommand would build a fresh command.
         _saveCommand = null;
         base.Cleanup();
      }
      #endregion
   }
}
