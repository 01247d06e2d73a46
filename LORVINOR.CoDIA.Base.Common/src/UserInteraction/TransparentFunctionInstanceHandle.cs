/*
 * A function instance handle that names a call by instance name, request id, function identifier
 * and an optional PrivateFunctionHandle. Each constructor fills a subset of these and leaves the
 * rest at 0 or null. The copy constructor takes over all four, and OnGetHashData adds all four to
 * the hash data, so handles that differ in any of them contribute different hash fields.
 */
using System;
using System.Collections;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Infrastructure.AsynchronousExecution;

namespace LORVINOR.CoDIA.Base.Common.UserInteraction
{
    [Serializable]
    public class TransparentFunctionInstanceHandle : FunctionInstanceHandle
    {
        private readonly string _InstanceName;
        private readonly int _CurrentRequestID;
        private readonly FunctionIdentifier _FunctionIdentifier;
        private readonly PrivateFunctionHandle _PrivateFunctionHandle;

        /// <summary>
        /// This is the only constructor that passes true to the base. The others have no
        /// initializer and so use the base's parameterless constructor. The private handle is left
        /// at its default, null.
        /// </summary>
        public TransparentFunctionInstanceHandle(string instance) : base(true)
        {
            this._CurrentRequestID = 0;
            this._InstanceName = instance;
            this._FunctionIdentifier = null;
        }

        public TransparentFunctionInstanceHandle(string instance, FunctionIdentifier funcID)
        {
            this._CurrentRequestID = 0;
            this._InstanceName = instance;
            this._FunctionIdentifier = funcID;
            this._PrivateFunctionHandle = null;
        }

        /// <summary>
        /// Used when only the request id is known; the function identifier and private handle stay
        /// null.
        /// </summary>
        public TransparentFunctionInstanceHandle(string instance, int requestID)
        {
            this._CurrentRequestID = requestID;
            this._InstanceName = instance;
            this._FunctionIdentifier = null;
            this._PrivateFunctionHandle = null;
        }

        /// <summary>A handle of the function of the instance and request, without a private handle.</summary>
        public TransparentFunctionInstanceHandle(string instance, int requestID, FunctionIdentifier funcID)
            : this(instance, requestID, funcID, null)
        {
        }

        /// <summary>
        /// The fullest constructor; the three-argument form chains here with a null private handle.
        /// </summary>
        public TransparentFunctionInstanceHandle(string instance, int requestID, FunctionIdentifier funcID, PrivateFunctionHandle privateHandle)
        {
            this._CurrentRequestID = requestID;
            this._InstanceName = instance;
            this._FunctionIdentifier = funcID;
            this._PrivateFunctionHandle = privateHandle;
        }

        /// <summary>
        /// It copies references, so the copy and other share the same FunctionIdentifier and
        /// PrivateFunctionHandle objects. A null other throws NullReferenceException at the first
        /// field read.
        /// </summary>
        public TransparentFunctionInstanceHandle(TransparentFunctionInstanceHandle other)
        {
            this._InstanceName = other._InstanceName;
            this._CurrentRequestID = other._CurrentRequestID;
            this._FunctionIdentifier = other._FunctionIdentifier;
            this._PrivateFunctionHandle = other._PrivateFunctionHandle;
        }

        public string InstanceName { get { return this._InstanceName; } }
        public int CurrentRequestID { get { return this._CurrentRequestID; } }
        public FunctionIdentifier FunctionID { get { return this._FunctionIdentifier; } }
        public PrivateFunctionHandle PrivateHandle { get { return this._PrivateFunctionHandle; } }

        /// <summary>
        /// The values are added in a fixed order: name, request id as a boxed int, identifier,
        /// private handle. Null entries are added as null. For example, a handle made from ("dev1",
        /// 3) adds "dev1", 3, null, null.
        /// </summary>
        protected override void OnGetHashData(ArrayList customHashFields)
        {
            customHashFields.Add(_InstanceName);
            customHashFields.Add(_CurrentRequestID);
            customHashFields.Add(_FunctionIdentifier);
            customHashFields.Add(_PrivateFunctionHandle);
        }

    }
}
