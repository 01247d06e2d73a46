/*
 * Turns requests against a menu or tool bar (setup, hints, captions, repository items, clicks,
 * checks, selection changes and icon adaptation) into command objects. Each public method fetches
 * the view's model and, only if it implements IBarViewModelBase, builds a PCSWEventArgsCommand
 * from a command id, a payload tagged with the model's reference id, and the model's matching
 * Execute and Can delegates. It then hands that command to InvokePCSWCommand. When the model is
 * missing or of another type, the call does nothing and raises no error.
 */
using System;
using System.Collections;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel;
using LORVINOR.PCSW.ComponentLayer;
using LORVINOR.PCSW.ComponentLayer.Data.Arguments;
using LORVINOR.PCSW.ComponentLayer.Data;
using Presentation = LORVINOR.PCSW.ComponentLayer.Presentation;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.View
{
    public class BarView : ViewBase
    {
        public BarView()
            : base()
        {
        }

        /// <summary>
        /// With no area given, string.Empty is passed on as the area id.
        /// </summary>
        public BarView(System.Type menuBarType, string refId, bool supportToolTip)
            : base(menuBarType, refId, string.Empty, supportToolTip)
        {
        }

        public BarView(System.Type menuBarType, string refId, string areaId, bool supportToolTip)
            : base(menuBarType, refId, areaId, supportToolTip)
        {
        }

        public BarView(System.Type menuBarType, IViewModel model, bool supportToolTip)
            : base(menuBarType, model, supportToolTip)
        {
        }

        /// <summary>
        /// Supplies a BarViewModelBase built from the reference id and area id as this view's
        /// model, which is what the casts below expect.
        /// </summary>
        protected override IViewModel OnCreateViewModel(string refId, string areaRefId)
        {
            return new BarViewModelBase(refId, areaRefId);
        }

        public void InitBar()
        {
            IBarViewModelBase model = this.GetModel() as IBarViewModelBase;

            // The cast yields null both for a missing model and for a model of another type, so
            // either case skips the command silently.
            if (model != null)
            {
                // The payload carries only the model's reference id, with no extra data.
                this.InvokePCSWCommand(new PCSWEventArgsCommand(Presentation.Commands.Bar.InitBar, new PCSWValueString(model.ReferenceId), model.ExecuteInitBar, model.CanInitBar));
            }
        }

        public void UpdateBarHints(Hashtable hints)
        {
            IBarViewModelBase model = this.GetModel() as IBarViewModelBase;

            if (model != null)
            {
                // The hints table is passed through unchanged, paired with the reference id.
                this.InvokePCSWCommand(new PCSWEventArgsCommand(Presentation.Commands.Bar.UpdateHints, new PCSWValueHashtable(model.ReferenceId, hints), model.ExecuteUpdateHints, model.CanUpdateHints));
            }
        }

        public void UpdateBarCaptions(Hashtable captions)
        {
            IBarViewModelBase model = this.GetModel() as IBarViewModelBase;

            if (model != null)
            {
                this.InvokePCSWCommand(new PCSWEventArgsCommand(Presentation.Commands.Bar.UpdateCaptions, new PCSWValueHashtable(model.ReferenceId, captions), model.ExecuteUpdateCaptions, model.CanUpdateCaptions));                
            }
        }

        public void UpdateBarRepositoryItems(Hashtable repositoryEntries)
        {
            IBarViewModelBase model = this.GetModel() as IBarViewModelBase;

            if (model != null)
            {
                this.InvokePCSWCommand(new PCSWEventArgsCommand(Presentation.Commands.Bar.UpdateRepositoryLits, new PCSWValueHashtable(model.ReferenceId, repositoryEntries), model.ExecuteUpdateRepositoryItems, model.CanUpdateUpdateRepositoryItems));
            }
        }

        public void Click(int itemId, params Object[] args)
        {
            IBarViewModelBase model = this.GetModel() as IBarViewModelBase;

            if (model != null)
            {
                DictionaryEntry entry = new DictionaryEntry();
                entry.Key = itemId;
                // Without extra arguments the value is null rather than an empty array. For
                // example, Click(5) sends key 5 with value null, while Click(5, "a") sends key 5
                // with an array holding "a".
                entry.Value = args.Length > 0 ? args : null;
                this.InvokePCSWCommand(new PCSWEventArgsCommand(Presentation.Commands.Bar.Click, new PCSWValueDictionaryEntry(model.ReferenceId, entry), model.ExecuteClick, model.CanClick));
            }
        }       

        public void Check(int itemId, bool isChecked, params Object[] args)
        {
            IBarViewModelBase model = this.GetModel() as IBarViewModelBase;

            if (model != null)
            {
                DictionaryEntry entry = new DictionaryEntry();
                entry.Key = itemId;
                // The value is a nested entry holding the checked state and only the first extra
                // argument; later arguments are dropped. For example, Check(3, true, "x", "y")
                // sends key 3 with value (true, "x"), and Check(3, false) sends key 3 with value
                // (false, null).
                entry.Value = args.Length > 0 ? new DictionaryEntry(isChecked, args[0]) : new DictionaryEntry(isChecked, null);
                this.InvokePCSWCommand(new PCSWEventArgsCommand(Presentation.Commands.Bar.Check, new PCSWValueDictionaryEntry(model.ReferenceId, entry), model.ExecuteCheck, model.CanCheck));                
            }
        }

        public void SelectedChanged(int itemId, params Object[] args)
        {
            IBarViewModelBase model = this.GetModel() as IBarViewModelBase;

            if (model != null)
            {
                DictionaryEntry entry = new DictionaryEntry();
                entry.Key = itemId;
                // Extra arguments follow the same rule as Click: an empty list becomes null.
                entry.Value = args.Length > 0 ? args : null;
                this.InvokePCSWCommand(new PCSWEventArgsCommand(Presentation.Commands.Bar.SelectedChanged, new PCSWValueDictionaryEntry(model.ReferenceId, entry), model.ExecuteSelectedChanged, model.CanSelectedChanged));
            }
        }

        /// <summary>
        /// Adapts the bar icons.
        /// </summary>
        public void AdaptBarIcons()
        {
            IBarViewModelBase model = this.GetModel() as IBarViewModelBase;

            if (model != null)
            {
                // Like InitBar, this sends only the reference id, under the AdaptBarIcons command.
                this.InvokePCSWCommand(new PCSWEventArgsCommand(Presentation.Commands.Bar.AdaptBarIcons, new PCSWValueString(model.ReferenceId), model.ExecuteAdaptBarIcons, model.CanAdaptBarIcons));
            }
        }
    }
}
