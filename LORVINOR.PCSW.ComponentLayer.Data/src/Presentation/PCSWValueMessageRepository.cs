/*
 * Wraps a message repository as a reference-ID value and reads it back as IMessageRepository; the
 * copy constructor builds a fresh MessageRepository from the source's properties.
 */
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
   using System.Drawing;
   using System.Windows.Forms;

   using DevExpress.XtraGrid;

   using LORVINOR.PCSW.Interface.Data;
   using LORVINOR.PCSW.Interface.Data.Presentation;

   using LORVINOR.PCSW.ComponentLayer.Data;

   public class PCSWValueMessageRepository : PCSWValueTreeListRepository
   {
        public PCSWValueMessageRepository(string refId) : base (refId) { }

        public PCSWValueMessageRepository(string refId, IMessageRepository value) : base (refId, value) { }

        /// <summary>
        /// The copy keeps the source's reference ID but gets a new MessageRepository holding its
        /// six properties, and that wrapper is handed to the base constructor.
        /// </summary>
        public PCSWValueMessageRepository(PCSWValueMessageRepository rhs) : base (
            new PCSWValueMessageRepository(rhs.ReferenceID,
            new MessageRepository(
                rhs.ToRepository().UniqueId,
                rhs.ToRepository().Image,
                rhs.ToRepository().Label,
                rhs.ToRepository().Severity,
                rhs.ToRepository().TimeStamp,
                rhs.ToRepository().IsPositionOnTop)))
        { }

        public IMessageRepository ToRepository()
        {
            // The as cast gives null when the boxed value isn't an IMessageRepository, so the copy
            // constructor's property reads would then throw.
            return this.BoxedValue as IMessageRepository;
        }
   }
}
