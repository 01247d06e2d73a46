/*
 * A function instance handle that can carry a SequenceContext. The parameterless constructor
 * leaves the context null, the other stores the one passed in, and Context returns the stored
 * value unchanged.
 */
using System;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Infrastructure.AsynchronousExecution;

namespace LORVINOR.CoDIA.Base.Common.UserInteraction
{
	[Serializable]
	public class PrivateFunctionHandle : FunctionInstanceHandle
	{
		private readonly SequenceContext _Context;

		public PrivateFunctionHandle()
		{
			this._Context  = null;
		}

		public PrivateFunctionHandle (SequenceContext context)
		{
			this._Context  = context;
		}

		public SequenceContext Context
		{
			get	{ return this._Context; }
		}
	}
}
