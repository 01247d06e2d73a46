/*
 * Starts the save-to-file sequence as a coroutine. Sequence_SaveToFile wraps the proxy in a
 * SequenceFunction, stores it on the context and passes the context, client and request ID to
 * CoRoutine.ExecuteSequence. The proxy reads the sequence parameters back by position and forwards
 * them to Sequence_SaveToFile_Impl_234746fd, so the argument order must match the indexes it
 * reads.
 */
namespace UploadDownloadManagerBO
{
    public partial class UploadDownloadManager
    {
        [CoDIA.Infrastructure.AsynchronousExecution.SynchronousExecutionAllowed]
        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFound]
        private void Sequence_SaveToFile_Proxy_234746fd(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] lParameters = context.SequenceParameters;
            // Index 0 must hold the function execution client and index 1 a boxed int, or a cast
            // throws.
            Sequence_SaveToFile_Impl_234746fd(context,(CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient)lParameters[0],(int)lParameters[1]);
        }
        
        private void Sequence_SaveToFile(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient func_client, int requestID)
        {
            CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction lSequenceFunction = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(this.Sequence_SaveToFile_Proxy_234746fd);
	if ((object)context == null)
	{
		context = new CoDIA.Infrastructure.AsynchronousExecution.SequenceContext();
	}
	// A finished context can't be reused, but passing null gets a fresh one from the branch above.
	if (context.IsDisposed())
	{
		throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
	}
	context.ContextInformation.SequenceFunction = lSequenceFunction;
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, 	func_client, requestID);
        }
    }
}
