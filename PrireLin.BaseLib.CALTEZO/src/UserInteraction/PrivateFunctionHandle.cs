/*
 * Immutable holder for an optional SequenceContext; the parameterless constructor leaves it null.
 */
using CoDIA.Infrastructure.AsynchronousExecution;

namespace PrireLin.BaseLib.CALTEZO.UserInteraction
{
	public class PrivateFunctionHandle
	{
		private readonly SequenceContext _Context;

		public PrivateFunctionHandle()
		{
			_Context = null;
		}

		public PrivateFunctionHandle(SequenceContext context)
		{
			_Context = context;
		}

		public SequenceContext Context
		{
			get { return _Context; }
		}
	}
}
