namespace LORVINOR.PCSW.ComponentLayer.Presentation
{
    ///<summary>
    ///<para>Basisklasse für die Command Resolver.</para>
    ///</summary>
    public class CommandResolverBase
    {
        #region Root Command Resolver

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument ein Activate Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument ein Activate Command enthält; false wenn nicht.</returns>
        public static bool IsActivateCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            // Every resolver follows the same order: first DataHelper.IsCommandType must accept
            // the enum type, and only then is the argument cast and compared. The type check must
            // come first because the enums share underlying values, so comparing before it would
            // make different commands look equal.
            bool returnValue = false;
            // The enum type passed here has to match the one used in the cast two lines down. If
            // one is changed without the other, the method compares a value from a different enum
            // by its position alone.
            if (DataHelper.IsCommandType(args, typeof(Commands.Root)))
            {
                // This is a second guard, because passing the type check does not prove this
                // concrete class. When args is some other IPCSWEventArgs, or null, the result
                // stays false and nothing is thrown here.
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    // The is check above guarantees that this as-cast never yields null.
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // Command is cast straight to Commands.Root. This only has meaning because the
                    // type check above already tied Command to that enum.
                    returnValue = ((Commands.Root)commandArgs.Command) == Commands.Root.Activate;
                }
            }
            // The result is false whenever either guard fails, so a false answer does not separate
            // "wrong enum" from "wrong argument class".
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument ein Deactivate Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument ein Deactivate Command enthält; false wenn nicht.</returns>
        public static bool IsDeactivateCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // This uses the same Root type check as IsActivateCommand. The two methods differ only
            // in the enum member they compare against.
            if (DataHelper.IsCommandType(args, typeof(Commands.Root)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // Deactivate is the second member of Root. Reordering that enum is harmless
                    // here because the comparison is made by name, not by number.
                    returnValue = ((Commands.Root)commandArgs.Command) == Commands.Root.Deactivate;
                }
            }
            return returnValue;
        }

        #endregion

        #region Generic Command Resolver

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument ein ControllerCreation Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument ein ControllerCreation Command enthält; false wenn nicht.</returns>
        public static bool IsGenericControllerCreationCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // All three Generic resolvers share this type check. Only the member compared in the
            // final step differs.
            if (DataHelper.IsCommandType(args, typeof(Commands.Generic)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // ControllerCreation is the second member of Generic, not the first. Its
                    // position does not matter because the comparison is by name.
                    returnValue = ((Commands.Generic)commandArgs.Command) == Commands.Generic.ControllerCreation;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine InitializeGui Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument ein InitializeGui Command enthält; false wenn nicht.</returns>
        public static bool IsGenericInitializeGuiCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Generic)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Generic)commandArgs.Command) == Commands.Generic.InitializeGui;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine WriteValue Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument ein WriteValue Command enthält; false wenn nicht.</returns>
        public static bool IsGenericWriteValueCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // This check on the Generic enum keeps WriteValue apart from Grid.PasteClipboard and
            // Bar.AdaptIcons, which sit at the same position in their own enums.
            if (DataHelper.IsCommandType(args, typeof(Commands.Generic)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Generic)commandArgs.Command) == Commands.Generic.WriteValue;
                }
            }
            return returnValue;
        }

        #endregion

        #region Base Command Resolver

        ///<summary>
        ///<para>Prüft, ob im Event Argument ein setzen des Tags enthalten ist.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument ein setzen des Tags enthält; false wenn nicht.</returns>
        public static bool IsSetTagCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // All Base resolvers below share this check. Base is described as available to every
            // component, so these checks can apply to any of them.
            if (DataHelper.IsCommandType(args, typeof(Commands.Base)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // SetTag is the first member of Base. Without the type check above, a first
                    // member from any other enum would match it here as well.
                    returnValue = ((Commands.Base)commandArgs.Command) == Commands.Base.SetTag;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument ein setzen des Textes beinhaltet.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument ein setzen des Textes enthält; false wenn nicht.</returns>
        public static bool IsSetTextCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Base)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Base)commandArgs.Command) == Commands.Base.SetText;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument ein setzen des Enabled-Status enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument ein setzen des Enabled-Status enthält; false wenn nicht.</returns>
        public static bool IsSetEnableStateCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Base)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Base)commandArgs.Command) == Commands.Base.SetEnableState;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument ein setzen des Visible-Status enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument ein setzen des Visible-Status enthält; false wenn nicht.</returns>
        public static bool IsSetVisibilityCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Base)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Base)commandArgs.Command) == Commands.Base.SetVisibility;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine Language-Change-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument eine Language-Change-Command enthält; false wenn nicht.</returns>
        public static bool IsSetChangeLanguageCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Base)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // The method name says SetChangeLanguage, but the member compared is
                    // Base.ChangeLanguage.
                    returnValue = ((Commands.Base)commandArgs.Command) == Commands.Base.ChangeLanguage;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine FunctionManagerSignal-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument eine FunctionManagerSignal-Command enthält; false wenn nicht.</returns>
        public static bool IsSetFunctionManagerSignalCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Base)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // FunctionManagerSignal is the last member of Base. New Base members must be
                    // appended after it, or values stored elsewhere would shift.
                    returnValue = ((Commands.Base)commandArgs.Command) == Commands.Base.FunctionManagerSignal;
                }
            }
            return returnValue;
        }

        #endregion

        #region Grid Command Resolver

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine DataSource-Changed-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument eine DataSource-Changed-Command enthält; false wenn nicht.</returns>
        public static bool IsDataSourceChanged(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // The Grid resolvers check DataSourceChanged, SortTable and PasteClipboard. There is
            // no resolver for ExtractRange among them.
            if (DataHelper.IsCommandType(args, typeof(Commands.Grid)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Grid)commandArgs.Command) == Commands.Grid.DataSourceChanged;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine Sortier-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument eine Sortier-Command enthält; false wenn nicht.</returns>
        public static bool IsDataSort(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Grid)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // The method is named IsDataSort, but the member compared is Grid.SortTable.
                    returnValue = ((Commands.Grid)commandArgs.Command) == Commands.Grid.SortTable;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine Paste-Clipboard-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument eine Paste-Clipboard-Command enthält; false wenn nicht.</returns>
        public static bool IsPasteClipboard(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Grid)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Grid)commandArgs.Command) == Commands.Grid.PasteClipboard;
                }
            }
            return returnValue;
        }

        #endregion

        #region TextBox Command Resolver

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine Text-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument eine Text-Command enthält; false wenn nicht.</returns>
        public static bool IsTextChanged(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // The TextBox resolvers only accept Commands.TextBox. The same-named members in
            // LinTanks and ComboBox fail the type check and return false here.
            if (DataHelper.IsCommandType(args, typeof(Commands.TextBox)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // Text is the first member of TextBox, so it shares its number with
                    // Root.Activate and Base.SetTag. Only the type check keeps them apart.
                    returnValue = ((Commands.TextBox)commandArgs.Command) == Commands.TextBox.Text;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine EditValue-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument eine EditValue-Command enthält; false wenn nicht.</returns>
        public static bool IsEditValueChanged(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.TextBox)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.TextBox)commandArgs.Command) == Commands.TextBox.EditValue;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine Enter-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument eine Enter-Command enthält; false wenn nicht.</returns>
        public static bool IsEnterCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.TextBox)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // Enter is the middle member of TextBox.
                    returnValue = ((Commands.TextBox)commandArgs.Command) == Commands.TextBox.Enter;
                }
            }
            return returnValue;
        }

        #endregion

        #region SimpleButton Command Resolver

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine Click-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument eine Click-Command enthält; false wenn nicht.</returns>
        public static bool IsButtonClickCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // Button has only one member, but the comparison is still made. Keeping it means that
            // adding a second member later will not make this method return true for that new
            // member.
            if (DataHelper.IsCommandType(args, typeof(Commands.Button)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Button)commandArgs.Command) == Commands.Button.Click;
                }
            }
            return returnValue;
        }

        #endregion

        #region BarCommandResolver

        #region Barmanager

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument einen Init-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen Init-Command enthält; false wenn nicht.</returns>
        public static bool IsBarInitCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // All Bar resolvers share this type check. Bar.Click is a separate command from
            // Button.Click and TreeList.Click, even though the names are the same.
            if (DataHelper.IsCommandType(args, typeof(Commands.Bar)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Bar)commandArgs.Command) == Commands.Bar.Init;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument einen AdaptIcons-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen AdaptIcons-Command enthält; false wenn nicht.</returns>
        public static bool IsBarAdaptIconsCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Bar)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Bar)commandArgs.Command) == Commands.Bar.AdaptIcons;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument einen UpdateRepositoryItems-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen UpdateRepositoryItems-Command enthält; false wenn nicht.</returns>
        public static bool IsBarUpdateRepositoryItemsCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Bar)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Bar)commandArgs.Command) == Commands.Bar.UpdateRepositoryItems;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument einen UpdateCaptions-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen UpdateCaptions-Command enthält; false wenn nicht.</returns>
        public static bool IsBarUpdateCaptionsCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Bar)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Bar)commandArgs.Command) == Commands.Bar.UpdateCaptions;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument einen UpdateHints-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen UpdateHints-Command enthält; false wenn nicht.</returns>
        public static bool IsBarUpdateHintsCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Bar)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Bar)commandArgs.Command) == Commands.Bar.UpdateHints;
                }
            }
            return returnValue;
        }

        #endregion

        #region Class Link

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument einen Click-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument eine Click-Command enthält; false wenn nicht.</returns>
        public static bool IsBarClickCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Bar)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // The region for this method is named Class Link, but the command checked is
                    // Bar.Click, which is also a Bar member.
                    returnValue = ((Commands.Bar)commandArgs.Command) == Commands.Bar.Click;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument eine Check-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen Check-Command enthält; false wenn nicht.</returns>
        public static bool IsBarCheckCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Bar)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.Bar)commandArgs.Command) == Commands.Bar.Check;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument einen SelectChanged-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen SelectChanged-Command enthält; false wenn nicht.</returns>
        public static bool IsBarSelectChangedCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.Bar)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // SelectChanged belongs to Bar and is a different command from the
                    // SelectChange members of ComboBox, RadioGroup and TabControl, which are
                    // handled by IsSelectChangeCommand.
                    returnValue = ((Commands.Bar)commandArgs.Command) == Commands.Bar.SelectChanged;
                }
            }
            return returnValue;
        }
        #endregion

        #endregion

        #region ComboBox, TreeList and TabControl Command Resolver

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument ein SelectChange-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen SelectChange-Command enthält; false wenn nicht.</returns>
        public static bool IsSelectChangeCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // The ComboBox, RadioGroup and TabControl types are tried in this order, and only the
            // first type that matches is compared. Each branch casts to its own enum, so a match
            // is decided only within the enum that passed the check.
            if (DataHelper.IsCommandType(args, typeof(Commands.ComboBox)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.ComboBox)commandArgs.Command) == Commands.ComboBox.SelectChange;
                }
            }
            else
            {
                // This branch is reached only when the ComboBox type check failed. If the argument
                // is RadioGroup but its command is not SelectChange, the result stays false and
                // later types are not tried.
                if (DataHelper.IsCommandType(args, typeof(Commands.RadioGroup)))
                {
                    if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                    {
                        LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                        // RadioGroup has only the one member, SelectChange.
                        returnValue = ((Commands.RadioGroup)commandArgs.Command) == Commands.RadioGroup.SelectChange;
                    }
                }
                else
                {
                    // The TabControl branch is the last one. When none of the three types match,
                    // the result stays false.
                    if (DataHelper.IsCommandType(args, typeof(Commands.TabControl)))
                    {
                        if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                        {
                            LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                            // This compares against TabControl.SelectChange. The argument has
                            // already passed the TabControl type check, so the value can only be
                            // read against that enum.
                            returnValue = ((Commands.TabControl)commandArgs.Command) == Commands.TabControl.SelectChange;
                        }
                    }
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument einen SelectKeyChange-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen SelectKeyChange-Command enthält; false wenn nicht.</returns>
        public static bool IsSelectKeyChangeCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // Only ComboBox is accepted here. Unlike IsSelectChangeCommand, there is no fallback
            // to RadioGroup or TabControl.
            if (DataHelper.IsCommandType(args, typeof(Commands.ComboBox)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // The method name says SelectKeyChange, but the member compared is
                    // ComboBox.SelectEnumKey.
                    returnValue = ((Commands.ComboBox)commandArgs.Command) == Commands.ComboBox.SelectEnumKey;
                }
            }

            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument einen Click-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen Click-Command enthält; false wenn nicht.</returns>
        public static bool IsNodeClickCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            // The TreeList resolvers cover Click and StateCheck. There is no resolver here for
            // TreeList.Select.
            if (DataHelper.IsCommandType(args, typeof(Commands.TreeList)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    // This checks TreeList.Click. Bar.Click and Button.Click fail the type check
                    // above and therefore return false here.
                    returnValue = ((Commands.TreeList)commandArgs.Command) == Commands.TreeList.Click;
                }
            }
            return returnValue;
        }

        ///<summary>
        ///<para>Prüft, ob das vom Command übergebene Event-Argument einen StateCheck-Command enthält.</para>
        ///</summary>
        ///<param name="args">Event Argument.</param>
        ///<returns>True, wenn das Event Argument einen StateCheck-Command enthält; false wenn nicht.</returns>
        public static bool IsNodeStateCheckCommand(LORVINOR.PCSW.Interface.Data.Arguments.IPCSWEventArgs args)
        {
            bool returnValue = false;
            if (DataHelper.IsCommandType(args, typeof(Commands.TreeList)))
            {
                if (args is LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand)
                {
                    LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand commandArgs = args as LORVINOR.PCSW.ComponentLayer.Data.Arguments.PCSWEventArgsCommand;
                    returnValue = ((Commands.TreeList)commandArgs.Command) == Commands.TreeList.StateCheck;
                }
            }
            return returnValue;
        }

        #endregion

    }
}
