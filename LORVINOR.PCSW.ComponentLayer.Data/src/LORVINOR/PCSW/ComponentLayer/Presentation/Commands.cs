namespace LORVINOR.PCSW.ComponentLayer.Presentation
{
    ///<summary>
    ///<para>Hier werden unterschiedliche Command-Enums definiert, die innerhalb der Komponenten benutzt werden sollen.</para>
    ///</summary>
    public class Commands
    {
        #region Constructor

        ///<summary>
        ///<para>Konstruktor.</para>
        ///</summary>
        public Commands()
        {
        }
        #endregion

        #region Command Enums

        ///<summary>
        ///<para>Freigegebene Zustände für den Root-Wrapper einer Komponente.</para>
        ///</summary>
        public enum Root
        {
            ///<summary>
            ///<para>Auslösen der Aktivierung der Komponente.</para>
            ///</summary>
            Activate,

            ///<summary>
            ///<para>Auslösen der Deaktivierung der Komponente.</para>
            ///</summary>
            Deactivate
        }

        ///<summary>
        ///<para>Freigegebene Zustände für einen Generischen Wrapper einer Komponente.</para>
        ///</summary>
        public enum Generic
        {
            ///<summary>
            ///<para>Inialisieren des GUI-Teils.</para>
            ///</summary>
            InitializeGui,

            ///<summary>
            ///<para>Erstellen des Controllers.</para>
            ///</summary>
            ControllerCreation,

            ///<summary>
            ///<para>Auslösen des Schreibens der Werte.</para>
            ///</summary>
            WriteValue
        }

        ///<summary>
        ///<para>Freigegebene Zustände für einen Bar-Wrapper einer Komponente.</para>
        ///</summary>
        public enum Bar
        {
            ///<summary>
            ///<para>Anlegen eines Bars beim initialisieren bzw. Erstellen einer Instanz.</para>
            ///</summary>
            Init,

            ///<summary>
            ///<para>Setzen der passenden Icons.</para>
            ///</summary>
            AdaptIcons,

            ///<summary>
            ///<para>Update der ToolTips.</para>
            ///</summary>
            UpdateHints,

            ///<summary>
            ///<para>Update der Captions.</para>
            ///</summary>
            UpdateCaptions,

            ///<summary>
            ///<para>Update des Contrainers, welcher die ItemLinks nach unten hält.</para>
            ///</summary>
            UpdateRepositoryItems,

            ///<summary>
            ///<para>Click/Activate on a ItemLink.</para>
            ///</summary>
            Click,

            ///<summary>
            ///<para>Check/UnCheck on a Itemlink.</para>
            ///</summary>
            Check,

            ///<summary>
            ///<para>Check/UnCheck on a RadioGroup.</para>
            ///</summary>
            SelectChanged,

            ///<summary>
            ///<para>Names used by the bar view for the commands above.</para>
            ///</summary>
            InitBar = Init,
            AdaptBarIcons = AdaptIcons,
            UpdateRepositoryLits = UpdateRepositoryItems,
            SelectedChanged = SelectChanged
        }

        /// <summary>
        /// Commands für den Base-Wrapper.
        /// </summary>
        /// <remarks>
        /// Der Base-Wrapper is für alle Komponenten verfügbar.
        /// </remarks>
        public enum Base
        {
            /// <summary>
            /// Tag setzen.
            /// </summary>
            SetTag,

            /// <summary>
            /// Text setzen.
            /// </summary>
            SetText,
            
            /// <summary>
            /// Sichtbarkeit setzen.
            /// </summary>
            SetVisibility,

            /// <summary>
            /// Enable setzen.
            /// </summary>
            SetEnableState,

            /// <summary>
            /// Sprache wechseln.
            /// </summary>
            ChangeLanguage,

            /// <summary>
            /// FunctionManagerSignal
            /// </summary>
            FunctionManagerSignal
        }

        /// <summary>
        /// Commands für den Grid-Wrapper.
        /// </summary>
        /// <remarks>
        /// Der Grid-Wrapper ist für alle GridControls-Komponenten verfügbar.
        /// </remarks>
        public enum Grid
        {
            /// <summary>
            /// Änderung der Datasource.
            /// </summary>
            DataSourceChanged,

            /// <summary>
            /// Wert aus Zwischenablage einfügen.
            /// </summary>
            PasteClipboard,

            /// <summary>
            /// ExtractRange sits between PasteClipboard and SortTable, so removing it would shift
            /// the number of SortTable. The resolvers compare by name, but any stored or cast
            /// number would change.
            /// </summary>
            ExtractRange,

            /// <summary>
            /// Tabelle sortieren.
            /// </summary>
            SortTable
        }

        /// <summary>
        /// Commands für den LinTanks-Wrapper.
        /// </summary>
        /// <remarks>
        /// Der LinTanks-Wrapper ist für die LinTank-Komponente verfügbar.
        /// </remarks>
        public enum LinTanks
        {
            /// <summary>
            /// Änderung des Textes.
            /// </summary>
            Text,

            /// <summary>
            /// This enum has the same member names, in the same order, as TextBox, but it is a
            /// separate type. The TextBox resolvers do not accept it.
            /// </summary>
            Enter,

            /// <summary>
            /// Aktualisierung des Wertes.
            /// </summary>
            EditValue
        }

        /// <summary>
        /// Commands für den TextBox-Wrapper.
        /// </summary>
        /// <remarks>
        /// Der TextBox-Wrapper ist für die TextBox-Komponenten verfügbar.
        /// </remarks>
        public enum TextBox
        {
            /// <summary>
            /// Änderung des Textes.
            /// </summary>
            Text,

            /// <summary>
            /// Enter is resolved by IsEnterCommand through the TextBox type check.
            /// </summary>
            Enter,

            /// <summary>
            /// Aktualisierung des Wertes.
            /// </summary>
            EditValue
        }

        /// <summary>
        /// Commands für den ComboBox-Wrapper.
        /// </summary>
        /// <remarks>
        /// Der ComboBox-Wrapper ist für die ComboBox-Komponenten verfügbar.
        /// </remarks>
        public enum ComboBox
        {
            /// <summary>
            /// Änderung des Textes bzw. Wertes.
            /// </summary>
            Text,

            /// <summary>
            /// EditValue here is a ComboBox member. IsEditValueChanged checks only TextBox, so this
            /// value does not match there.
            /// </summary>
            EditValue,

            /// <summary>
            /// Änderung der Selektion.
            /// </summary>
            SelectChange,

            /// <summary>
            /// Selektion des Keys eines Enums.
            /// </summary>
            SelectEnumKey
        }

        /// <summary>
        /// Commands für den TreeList-Wrapper.
        /// </summary>
        /// <remarks>
        /// Der TreeList-Wrapper ist für die TreeList-Komponenten verfügbar.
        /// </remarks>
        public enum TreeList
        {
            /// <summary>
            /// Klick auf den Node.
            /// </summary>
            Click,

            /// <summary>
            /// Änderung des Steuerelementstatus.
            /// </summary>
            StateCheck,

            /// <summary>
            /// Änderung der Selektion.
            /// </summary>
            Select
        }

        /// <summary>
        /// Commands für den Button-Wrapper.
        /// </summary>
        /// <remarks>
        /// Der Button-Wrapper ist für die Button-Komponenten verfügbar.
        /// </remarks>
        public enum Button
        {
            /// <summary>
            /// Klick auf den Button.
            /// </summary>
            Click
        }

        /// <summary>
        /// Commands für den RadioGroup-Wrapper.
        /// </summary>
        /// <remarks>
        /// Der RadioGroup-Wrapper ist für die RadioGroup-Komponenten verfügbar.
        /// </remarks>
        public enum RadioGroup
        {
            /// <summary>
            /// Änderung der Selektion.
            /// </summary>
            SelectChange
        }

        /// <summary>
        /// Commands für den TabControl-Wrapper.
        /// </summary>
        /// <remarks>
        /// Der TabControl-Wrapper ist für die TabControl-Komponenten verfügbar.
        /// </remarks>
        public enum TabControl
        {
            /// <summary>
            /// Änderung der Selektion.
            /// </summary>
            SelectChange
        }


        #endregion
    }
}
