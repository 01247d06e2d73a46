/*
 * Classifies PCSW event arguments by command type. Each test first asks DataHelper whether the
 * arguments carry diagram commands or event-list commands. It then compares the command of a
 * PCSWEventArgsCommand against one enum member. Arguments of any other command type give false.
 */
using LORVINOR.PCSW.Interface.Data.Arguments;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.ComponentLayer.Presentation;
using LORVINOR.PCSW.ComponentLayer.Data.Arguments;
using LORVINOR.PCSW.ComponentLayer;

using static LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View.DiagramView;
using static LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View.DeviceEventListView;




namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer
{
    public class HistoROMCommandResolver : CommandResolverBase
    {
        /// <summary>
        /// Returns true for ProcessKey from either the diagram or the event list.
        /// </summary>
        public static bool IsProcessKeyCommand(IPCSWEventArgs args)
        {
            bool ret = false;

            if (DataHelper.IsCommandType(args, typeof(DiagramCommands)))
            {
                // Arguments of the right command type that are not a PCSWEventArgsCommand leave
                // the result false.
                if (args is PCSWEventArgsCommand)
                {
                    PCSWEventArgsCommand PCSWEventCommandArgs = args as PCSWEventArgsCommand;
                    ret = (DiagramCommands)PCSWEventCommandArgs.Command == DiagramCommands.ProcessKey;
                }
            }
            else if (DataHelper.IsCommandType(args, typeof(EventListCommands)))
            {
                if (args is PCSWEventArgsCommand)
                {
                    PCSWEventArgsCommand PCSWEventCommandArgs = args as PCSWEventArgsCommand;
                    ret = (EventListCommands)PCSWEventCommandArgs.Command == EventListCommands.ProcessKey;
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns true for ScaleRangeChanged from the diagram and for ProcessKey from the event
        /// list, so an event-list ProcessKey passes both this test and IsProcessKeyCommand.
        /// </summary>
        public static bool IsDiagramCommand(IPCSWEventArgs args)
        {
            bool ret = false;

            if (DataHelper.IsCommandType(args, typeof(DiagramCommands)))
            {
                if (args is PCSWEventArgsCommand)
                {
                    PCSWEventArgsCommand PCSWEventCommandArgs = args as PCSWEventArgsCommand;
                    ret = (DiagramCommands)PCSWEventCommandArgs.Command == DiagramCommands.ScaleRangeChanged;
                }
            }
            else if (DataHelper.IsCommandType(args, typeof(EventListCommands)))
            {
                if (args is PCSWEventArgsCommand)
                {
                    PCSWEventArgsCommand PCSWEventCommandArgs = args as PCSWEventArgsCommand;
                    // This is the same comparison as in the event-list branch of
                    // IsProcessKeyCommand.
                    ret = (EventListCommands)PCSWEventCommandArgs.Command == EventListCommands.ProcessKey;
                }
            }

            return ret;
        }
    }
}
