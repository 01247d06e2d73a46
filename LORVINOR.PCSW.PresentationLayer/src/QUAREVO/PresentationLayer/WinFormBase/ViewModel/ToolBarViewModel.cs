/*
 * Records enabled and visible state per tokenizer Id as enabling, visibility and locking reports
 * arrive. Each handler updates a flag, stores the access value under the Id in a dictionary, and
 * sets AccessEnableItem or AccessVisibleItem to that id/value pair.
 */
using System;
using System.Collections;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;


namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel {
    public class ToolBarViewModel : BarViewModelBase, IToolBarViewModel {
        public ToolBarViewModel() : this("ToolBarViewModel", "ToolBarArea") {}
        public ToolBarViewModel(string refId) : this(refId, "ToolBarArea") {}
        public ToolBarViewModel(string refId, string areaId) : base(refId, areaId) {}

        /// <summary>
        /// Unlike the other two handlers, this one does not call the base method, and it stores
        /// AccessEnabled rather than isEnabled under the id.
        /// </summary>
        protected override void OnReactByEnabling(IFMTokenizer fmTokenizer, bool isEnabled) {
            enabled = isEnabled;
            // An id seen for the first time gets an entry and later reports overwrite it, so each
            // id holds only its latest value.
            if (!enablerSet.Contains(fmTokenizer.Id)) {
                enablerSet.Add(fmTokenizer.Id, AccessEnabled);
            }
            enablerSet[fmTokenizer.Id] = AccessEnabled;
            AccessEnableItem = new DictionaryEntry(fmTokenizer.Id, AccessEnabled);
        }

        protected override void OnReactByVisibility(IFMTokenizer fmTokenizer, bool isVisible) {
            base.OnReactByVisibility(fmTokenizer, isVisible);
            visible = isVisible;
            if (!visiblerSet.Contains(fmTokenizer.Id)) {
                visiblerSet.Add(fmTokenizer.Id, AccessVisible);
            }
            else{
                visiblerSet[fmTokenizer.Id] = AccessVisible;
            }
            AccessVisibleItem = new DictionaryEntry(fmTokenizer.Id, AccessVisible);
        }

        protected override void OnReactByLocking(IFMTokenizer fmTokenizer, bool isLocked) {
            base.OnReactByLocking(fmTokenizer, isLocked);
            // This line can only clear AccessEnabled. If it is true and isLocked is true, it
            // becomes false, and a later report with isLocked false leaves it false.
            AccessEnabled = AccessEnabled && !isLocked;
            if (!enablerSet.Contains(fmTokenizer.Id)) {
                // The stored value also requires the IsLocked property to be false, and that
                // property may differ from the isLocked argument.
                enablerSet.Add(fmTokenizer.Id, AccessEnabled && !IsLocked);
            }
            else {
                enablerSet[fmTokenizer.Id] = AccessEnabled && !IsLocked;
            }
            AccessEnableItem = new DictionaryEntry(fmTokenizer.Id, AccessEnabled && !IsLocked);
        }
    }
}
