/*
 * Holds pending function requests in a FIFO queue, along with a flag that marks whether a request
 * is in progress. Callers add FunctionManagerRequestQueueObject items through the public
 * FunctionQueue, read the head with Peek, and call Dequeue when the request is finished, which
 * also clears the flag. ClearQueue empties the queue and resets the flag.
 */
using System.Collections.Generic;
using System.Collections;
using LORVINOR.CoDIA.Base.Common.Port;

namespace LORVINOR.CoDIA.HistoROM.GUI.ComponentLayer.Presentation
{
  public class FunctionManagerRequestQueue
  {
    public bool openRequest = false;
    /// <summary>
    /// This queue is non-generic, and Peek casts its head to FunctionManagerRequestQueueObject, so
    /// any other type enqueued here throws at Peek.
    /// </summary>
    public Queue FunctionQueue = new Queue();

    public void ClearQueue()
    {
      FunctionQueue.Clear();
      this.openRequest = false;
    }

    public void ResetOpenRequest()
    {
      this.openRequest = false;
    }

    public bool OpenRequest
    {
      get { return this.openRequest; }
      set { this.openRequest = value; }
    }

    /// <summary>
    /// On an empty queue only the flag is reset, and no exception is thrown.
    /// </summary>
    public void Dequeue()
    {
      this.openRequest = false;
      if (FunctionQueue.Count > 0)
      {
        FunctionQueue.Dequeue();
      }
    }

    /// <summary>
    /// Returns null when the queue is empty, and otherwise leaves the head in the queue.
    /// </summary>
    public FunctionManagerRequestQueueObject Peek()
    {
      FunctionManagerRequestQueueObject obj = null;
      if (FunctionQueue.Count > 0)
      {
        obj = (FunctionManagerRequestQueueObject)FunctionQueue.Peek();
      }
      return obj;
    }
  }

  public class FunctionManagerRequestQueueObject
  {
    public readonly int RequestId;
    public readonly global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.FunctionIdentifier Identifier;
    public readonly global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.FunctionParameters Parameters;
    public readonly bool DirectToBusinessObject;

    public FunctionManagerRequestQueueObject(int requestId, global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.FunctionIdentifier identifier,
                           global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.FunctionParameters parameters, bool directToBusinessObject)
    {
      this.RequestId = requestId;
      this.Identifier = identifier;
      this.Parameters = parameters;
      this.DirectToBusinessObject = directToBusinessObject;
    }

    /// <summary>
    /// Equality depends only on Identifier, compared with ==, so two requests with different
    /// RequestId or Parameters but the same identifier count as equal, for example in
    /// FunctionQueue.Contains.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj is FunctionManagerRequestQueueObject)
      {
        if ((obj as FunctionManagerRequestQueueObject).Identifier == this.Identifier)
        {
          return true;
        }
      }
      return false;
    }
  }
}
