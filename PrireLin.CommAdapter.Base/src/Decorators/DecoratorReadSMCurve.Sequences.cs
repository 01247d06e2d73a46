using System.Collections;
using CoDIA.Infrastructure.AsynchronousExecution;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public partial class DecoratorReadSMCurve
    {
        #region Sequence_ReadParameterEnumerationList

        /// <summary>
        /// Coroutine body: the enumeration list of every enumerated parameter of the table that
        /// has a value is read and the text of the value stored in the parameter's Enumeration (see
        /// <see cref="TransactionDecorator.Sequence_ReadParameterEnumerationList_Impl(SequenceContext, Hashtable, string, Converter{string, string})"/>).
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameterEnumerationList_Impl(SequenceContext context, Hashtable reqParameters)
        {
            Sequence_ReadParameterEnumerationList_Impl(context, reqParameters, "DecoratorReadSMCurve", paraPath =>
            {
                return ValidateSnapped(BinaryTransferRequestDataRead.SnappedParameters, paraPath) ? (string)BinaryTransferRequestDataRead.SnappedParameters[paraPath] : paraPath;
            });
        }

        #endregion
    }
}
