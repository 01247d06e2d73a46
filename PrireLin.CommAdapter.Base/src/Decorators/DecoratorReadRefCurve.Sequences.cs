using System.Collections;
using CoDIA.Infrastructure.AsynchronousExecution;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public partial class DecoratorReadRefCurve
    {
        /// <summary>
        /// Reads the enumeration list of every enumerated parameter of the table that has a value
        /// and stores the text of the value in the parameter's Enumeration (see
        /// <see cref="TransactionDecorator.Sequence_ReadParameterEnumerationList_Impl(SequenceContext, Hashtable, string, Converter{string, string})"/>).
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reqParameters">parameter name to CaParameter</param>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameterEnumerationList_Impl(SequenceContext context, Hashtable reqParameters)
        {
            Sequence_ReadParameterEnumerationList_Impl(context, reqParameters, "DecoratorReadRefCurve", paramPath =>
            {
                IDictionary snappedParameters = BinaryTransferRequestDataRead.SnappedParameters;
                return ValidateSnapped(snappedParameters, paramPath) ? (string)snappedParameters[paramPath] : paramPath;
            });
        }
    }
}
