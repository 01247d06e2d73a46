using System; // Serializable
using System.Drawing;       //Icon
using DevExpress.Utils;

using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase;


/// <summary>
/// Component MessageRepository. 
/// Provides operations to access a class of the ComponentLayer.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides a basic handling for a class of the ComponentLayer.
    /// </summary>
    [Serializable]
    public class MessageRepository : TreeListRepository, IMessageRepository
    {
        /// <summary>
        /// Kept only on messages; copying through PCSWValueTreeListRepository builds a plain
        /// TreeListRepository and drops these fields.
        /// </summary>
        private bool positionOnTop;
        private DateTime timeStamp;
        private string severity;

        /// <summary>
        /// Ctor.
        /// </summary>
        public MessageRepository( int id, Image icon, String message, String severity, DateTime timeStamp, bool positionOnTop )
            : base( id, message, Color.Empty, icon,
        /*check*/ false, /*enabled*/ true, /*visible*/ true, /*hasParent*/ false )
        {
            // A message row is always unchecked, enabled, visible and top level, with an empty
            // colour, as fixed by the base call.
            this.severity = severity;
            this.timeStamp = timeStamp;
            this.positionOnTop = positionOnTop;
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public MessageRepository( int id, Image icon, String message, String severity, DateTime timeStamp )
            : this( id, icon, message, severity, timeStamp, true )
        {
            //do nothing
        }

        /// <summary>
        /// Severity is free text; nothing here limits its values.
        /// </summary>
        public string Severity
        {
            get { return this.severity; }
        }

        public bool IsPositionOnTop
        {
            get { return this.positionOnTop; }
        }

        public DateTime TimeStamp
        {
            get { return this.timeStamp; }
        }
    }
}
