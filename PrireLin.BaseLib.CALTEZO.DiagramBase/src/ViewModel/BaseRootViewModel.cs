/*
 * Top of a diagram's view model tree, carrying the background, border and cell grid settings and a
 * table of sections keyed by their UniqueId. Colors come in colored and monochrome variants, and
 * the effective color is recomputed when either variant or the monochrome mode changes. Adding or
 * removing a section raises SectionAdded or SectionRemoved, and the root subscribes to each
 * contained section's grid allocation and visibility events and re-raises them as its own events
 * with itself as sender. A root has no parent, so cloning only works with a null parent.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel {
    using System;
    using System.Collections;
    using System.Drawing;


    public class BaseRootViewModel : ViewModelBase
    {
        /// <summary>
        /// The same "Color" string is used for background and border changes; listeners tell them
        /// apart by the event that carries it.
        /// </summary>
        public const string BackgroundPropertyColor = "Color";

        public const string BorderPropertyColor = "Color";
        public const string BorderPropertyLineWidth = "LineWidth";
        public const string BorderPropertyLineHeight = "LineHeight";

        /// <summary>
        /// These names equal the border's line-size names and are likewise told apart by the
        /// raising event.
        /// </summary>
        public const string CellGridPropertyLineWidth = "LineWidth";
        public const string CellGridPropertyLineHeight = "LineHeight";

        /// <summary>
        /// Both cell grid counts must be at least one, and zero throws ArgumentException. The
        /// counts are fixed here, as no setter exists for them.
        /// </summary>
        public BaseRootViewModel(uint cellGridRowCount, uint cellGridColumnCount, BaseViewModelEnvironment env) : base(env) {
            if (cellGridRowCount == 0) throw new ArgumentException("The given cell grid row count is zero.", "cellGridRowCount");
            if (cellGridColumnCount == 0) throw new ArgumentException("The given cell grid column count is zero.", "cellGridColumnCount");
            _CellGridRowCount = cellGridRowCount;
            _CellGridColumnCount = cellGridColumnCount;
            UpdateBackgroundColor();
            UpdateBorderColor();
        }

        /// <summary>
        /// Copies all settings and clones every section with this root as its parent, keeping the
        /// key each section had in the source table.
        /// </summary>
        protected BaseRootViewModel(BaseRootViewModel source) : base(null, source) {
            _ColoredBackgroundColor = source._ColoredBackgroundColor;
            _MonochromeBackgroundColor = source._MonochromeBackgroundColor;
            _ColoredBorderColor = source._ColoredBorderColor;
            _MonochromeBorderColor = source._MonochromeBorderColor;
            _BorderLineWidth = source._BorderLineWidth;
            _BorderLineHeight = source._BorderLineHeight;
            _CellGridRowCount = source._CellGridRowCount;
            _CellGridColumnCount = source._CellGridColumnCount;
            _CellGridLineWidth = source._CellGridLineWidth;
            _CellGridLineHeight = source._CellGridLineHeight;
            // The clones are added straight into the table without raising SectionAdded; the section
            // event handlers are attached to them as in AddSection.
            foreach (DictionaryEntry entry in source._Sections) {
                BaseSectionViewModel clone = (BaseSectionViewModel)((BaseSectionViewModel)entry.Value).Clone(this);
                _Sections.Add(entry.Key, clone);
                clone.GridAllocationChanged += HandleSectionGridAllocationChanged;
                clone.VisibleChanged += HandleSectionVisibleChanged;
            }
            // The effective colors are recomputed from the copied variants instead of being
            // copied, so the copy follows the current monochrome setting.
            UpdateBackgroundColor();
            UpdateBorderColor();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Only empties the table: no SectionRemoved is raised and the sections' handlers
                // stay attached.
                _Sections.Clear();
            }
            base.Dispose(disposing);
        }

        public override ViewModelBase Clone(ViewModelBase parent) {
            // The copy constructor passes null as the parent, so any other parent is rejected with
            // ApplicationException.
            if (parent != null) throw new ApplicationException("Parent must be null for root view models.");
            return new BaseRootViewModel(this);
        }

        /// <summary>
        /// Re-evaluates both effective colors after the base class has handled the monochrome
        /// change.
        /// </summary>
        protected override void AdaptToMonochrome() {
            base.AdaptToMonochrome();
            UpdateBackgroundColor();
            UpdateBorderColor();
        }
        
        public event RootViewModelBackgroundChangedHandler BackgroundChanged;

        protected Color _ColoredBackgroundColor = Color.LightGray;

        protected Color _MonochromeBackgroundColor = Color.LightGray;

        protected Color _BackgroundColor;

        public Color ColoredBackgroundColor {
            get { return _ColoredBackgroundColor; }
            set {
                if (value == _ColoredBackgroundColor) return;
                _ColoredBackgroundColor = value;
                UpdateBackgroundColor();
            }
        }

        public Color MonochromeBackgroundColor {
            get { return _MonochromeBackgroundColor; }
            set {
                if (value == _MonochromeBackgroundColor) return;
                _MonochromeBackgroundColor = value;
                UpdateBackgroundColor();
            }
        }

        public Color BackgroundColor {
            get { return _BackgroundColor; }
        }

        /// <summary>
        /// Raises BackgroundChanged only when the effective color actually changes; for example,
        /// editing MonochromeBackgroundColor while colored mode is active stores the value but
        /// raises nothing.
        /// </summary>
        protected virtual void UpdateBackgroundColor() {
            Color color = DetermineBackgroundColor();
            if (color == _BackgroundColor) return;
            _BackgroundColor = color;
            OnBackgroundChanged(BackgroundPropertyColor);
        }

        protected virtual Color DetermineBackgroundColor() {
            if (Settings.Monochrome) {
                return _MonochromeBackgroundColor;
            } else {
                return _ColoredBackgroundColor;
            }
        }

        protected virtual void OnBackgroundChanged(string property) {
            if (BackgroundChanged != null) {
                BackgroundChanged(this, property);
            }
        }

        public event RootViewModelBorderChangedHandler BorderChanged;

        protected Color _ColoredBorderColor = Color.Black;

        protected Color _MonochromeBorderColor = Color.Black;

        protected Color _BorderColor;

        protected int _BorderLineWidth = 1;
        protected int _BorderLineHeight = 1;

        public Color ColoredBorderColor {
            get { return _ColoredBorderColor; }
            set {
                if (value == _ColoredBorderColor) return;
                _ColoredBorderColor = value;
                UpdateBorderColor();
            }
        }

        public Color MonochromeBorderColor {
            get { return _MonochromeBorderColor; }
            set {
                if (value == _MonochromeBorderColor) return;
                _MonochromeBorderColor = value;
                UpdateBorderColor();
            }
        }

        public Color BorderColor {
            get { return _BorderColor; }
        }

        /// <summary>
        /// Any int is accepted, and BorderChanged carries BorderPropertyLineWidth only when the
        /// value really changes.
        /// </summary>
        public int BorderLineWidth {
            get { return _BorderLineWidth; }
            set {
                if (value == _BorderLineWidth) return;
                _BorderLineWidth = value;
                OnBorderChanged(BorderPropertyLineWidth);
            }
        }

        public int BorderLineHeight {
            get { return _BorderLineHeight; }
            set {
                if (value == _BorderLineHeight) return;
                _BorderLineHeight = value;
                OnBorderChanged(BorderPropertyLineHeight);
            }
        }

        /// <summary>
        /// Same pattern as the background: BorderChanged is raised with BorderPropertyColor only
        /// when the chosen variant differs from the stored color.
        /// </summary>
        protected virtual void UpdateBorderColor() {
            Color color = DetermineBorderColor();
            if (color == _BorderColor) return;
            _BorderColor = color;
            OnBorderChanged(BorderPropertyColor);
        }

        protected virtual Color DetermineBorderColor() {
            if (Settings.Monochrome) {
                return _MonochromeBorderColor;
            } else {
                return _ColoredBorderColor;
            }
        }

        protected virtual void OnBorderChanged(string property) {
            if (BorderChanged != null) {
                BorderChanged(this, property);
            }
        }

        public event RootViewModelCellGridChangedHandler CellGridChanged;

        protected uint _CellGridRowCount;
        protected uint _CellGridColumnCount;
        protected int _CellGridLineWidth = 1;
        protected int _CellGridLineHeight = 1;

        public uint CellGridRowCount {
            get { return _CellGridRowCount; }
        }

        public uint CellGridColumnCount {
            get { return _CellGridColumnCount; }
        }

        /// <summary>
        /// Raises CellGridChanged with the property name only on an actual change; no range check
        /// is made.
        /// </summary>
        public int CellGridLineWidth {
            get { return _CellGridLineWidth; }
            set {
                if (value == _CellGridLineWidth) return;
                _CellGridLineWidth = value;
                OnCellGridChanged(CellGridPropertyLineWidth);
            }
        }

        public int CellGridLineHeight {
            get { return _CellGridLineHeight; }
            set {
                if (value == _CellGridLineHeight) return;
                _CellGridLineHeight = value;
                OnCellGridChanged(CellGridPropertyLineHeight);
            }
        }

        protected virtual void OnCellGridChanged(string property) {
            if (CellGridChanged != null) {
                CellGridChanged(this, property);
            }
        }

        public event RootViewModelSectionAddedHandler SectionAdded;
        public event RootViewModelSectionRemovedHandler SectionRemoved;
        public event RootViewModelSectionGridAllocationChangedHandler SectionGridAllocationChanged;
        public event RootViewModelSectionVisibleChangedHandler SectionVisibleChanged;
        
        /// <summary>
        /// Maps each section's UniqueId to the section; AddSection keeps the keys unique, so at
        /// most one section per ID is held.
        /// </summary>
        protected Hashtable _Sections = new Hashtable();

        /// <summary>
        /// Returns a snapshot copy, so callers may add or remove sections while iterating it.
        /// </summary>
        public ICollection Sections {
            get { return new ArrayList(_Sections.Values); }
        }

        /// <summary>
        /// Scans all sections comparing UniqueId and returns the first match, or null when none
        /// matches, including when the table is empty.
        /// </summary>
        public virtual BaseSectionViewModel LookupSection(string sectionId) {
            foreach (BaseSectionViewModel section in _Sections.Values) {
                if (section.UniqueId == sectionId) return section;
            }
            return null;
        }

        /// <summary>
        /// Rejects null and any section whose ID is already present, with different messages for
        /// the same instance and for a different one sharing its ID. The section is stored before
        /// the handlers are attached and SectionAdded is raised, so subscribers already find it in
        /// Sections.
        /// </summary>
        public virtual void AddSection(BaseSectionViewModel section) {
            if (section == null) throw new ArgumentNullException("section");
            if (_Sections.ContainsKey(section.UniqueId)) {
                if (section == _Sections[section.UniqueId]) {
                    throw new ArgumentException("The section is already contained in the section set.", "section");
                } else {
                    throw new ArgumentException("A section with the same unique ID is already contained in the section set.", "section");
                }
            }
            _Sections.Add(section.UniqueId, section);
            section.GridAllocationChanged += HandleSectionGridAllocationChanged;
            section.VisibleChanged += HandleSectionVisibleChanged;
            OnSectionAdded(section);
        }

        /// <summary>
        /// Only the exact instance stored under its ID can be removed, and another object with the
        /// same ID throws. The handlers are detached before removal so the section no longer
        /// reports to this root, and SectionRemoved is raised last, when Sections no longer lists
        /// it.
        /// </summary>
        public virtual void RemoveSection(BaseSectionViewModel section) {
            if (section == null) throw new ArgumentNullException("section");
            if (!_Sections.ContainsKey(section.UniqueId) || _Sections[section.UniqueId] != section) throw new ArgumentException("The section is not contained in the section set.", "section");
            section.GridAllocationChanged -= HandleSectionGridAllocationChanged;
            section.VisibleChanged -= HandleSectionVisibleChanged;
            _Sections.Remove(section.UniqueId);
            OnSectionRemoved(section);
        }

        /// <summary>
        /// Exceptions thrown by subscribers of SectionGridAllocationChanged are discarded here, so
        /// they never reach the section that raised the event.
        /// </summary>
        protected virtual void HandleSectionGridAllocationChanged(BaseSectionViewModel sender) {
            try {
                OnSectionGridAllocationChanged(sender);
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Forwards a section's visibility change, discarding subscriber exceptions in the same
        /// way.
        /// </summary>
        protected virtual void HandleSectionVisibleChanged(BaseSectionViewModel sender) {
            try {
                OnSectionVisibleChanged(sender);
            }
            catch (Exception) {}
        }

        protected virtual void OnSectionAdded(BaseSectionViewModel section) {
            if (SectionAdded != null) {
                SectionAdded(this, section);
            }
        }

        protected virtual void OnSectionRemoved(BaseSectionViewModel section) {
            if (SectionRemoved != null) {
                SectionRemoved(this, section);
            }
        }

        /// <summary>
        /// Re-raises with the root as sender and the changed section as argument.
        /// </summary>
        protected virtual void OnSectionGridAllocationChanged(BaseSectionViewModel section) {
            if (SectionGridAllocationChanged != null) {
                SectionGridAllocationChanged(this, section);
            }
        }

        protected virtual void OnSectionVisibleChanged(BaseSectionViewModel section) {
            if (SectionVisibleChanged != null) {
                SectionVisibleChanged(this, section);
            }
        }
    }
}
