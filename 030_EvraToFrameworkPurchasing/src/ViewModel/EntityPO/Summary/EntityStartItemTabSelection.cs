/*
 * Turns three callbacks given at construction into bindable commands for selecting order lines,
 * attachments or memos. Each command is created on first access and runs a method that invokes its
 * callback only if that callback is still set. Cleanup drops the callbacks and the commands, so
 * afterwards any command, old or new, does nothing.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class EntityStartItemTabSelection : BaseViewModel
    {
        private Action _selectLinesAction;
        private Action _selectAttachmentsAction;
        private Action _selectMemosAction;

        private RelayCommand _selectLinesCommand;
        private RelayCommand _selectAttachmentsCommand;
        private RelayCommand _selectMemosCommand;

        public RelayCommand SelectLinesCommand
        {
            get
            {
                return _selectLinesCommand ?? (_selectLinesCommand = new RelayCommand(this.SelectOrderLines));
            }
        }

        public RelayCommand SelectAttachmentsCommand
        {
            get
            {
                return _selectAttachmentsCommand ?? (_selectAttachmentsCommand = new RelayCommand(this.SelectAttachments));
            }
        }

        public RelayCommand SelectMemosCommand
        {
            get
            {
                return _selectMemosCommand ?? (_selectMemosCommand = new RelayCommand(this.SelectMemos));
            }
        }

        /// <summary>
        /// Any callback may be null, and the command for a null callback then does nothing when
        /// executed.
        /// </summary>
        public EntityStartItemTabSelection(Action selectLinesAction, Action selectAttachmentsAction, Action selectMemoAction)
        {
            this._selectLinesAction = selectLinesAction;
            this._selectAttachmentsAction = selectAttachmentsAction;
            this._selectMemosAction = selectMemoAction;
        }

        public void SelectOrderLines()
        {
            if (this._selectLinesAction != null)
                this._selectLinesAction();
        }

        public void SelectAttachments()
        {
            if (this._selectAttachmentsAction != null)
                this._selectAttachmentsAction();
        }

        public void SelectMemos()
        {
            if (this._selectMemosAction != null)
                this._selectMemosAction();
        }

        /// <summary>
        /// Callbacks are nulled together with the commands, so the creator's actions are no longer
        /// held once cleanup has run.
        /// </summary>
        public override void Cleanup()
        {
            this._selectLinesAction = null;
            this._selectAttachmentsAction = null;
            this._selectLinesCommand = null;
            this._selectAttachmentsCommand = null;
            this._selectMemosAction = null;
            this._selectMemosCommand = null;

            base.Cleanup();
        }
    }
}
