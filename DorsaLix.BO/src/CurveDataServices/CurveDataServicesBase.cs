/*
 * Declares the callback signatures through which server-side curve data tasks report completion,
 * progress and delivered records. Every callback carries an invocation Guid, so a receiver can
 * match each result to the request that started it. Two provider interfaces expose which
 * sequential ranges or special record ids a task offers. They also accept receivers to be called
 * back with records.
 */
using System;
using System.Collections;
using EHEnvelopeCurve.DataExchange.Interfaces;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices
{
  public delegate void ServerGetSeqFinishedHandler( Guid invokeId, Exception error );
  public delegate void ServerGetSpecialFinishedHandler( Guid invokeId, Exception error );
  public delegate void ServerPopulatePrefetchedHandler( Guid invokeId, Exception error );
  /// <summary>
  /// Unlike the other completion callbacks, this one also passes a record count alongside the
  /// error.
  /// </summary>
  public delegate void ServerPopulateFilteredHandler( Guid invokeId, Exception error, uint recordCount );
  public delegate void ServerPopulateFinishedHandler( Guid invokeId, Exception error );
  public delegate void ServerUpdateSeqFinishedHandler( Guid invokeId, uint number, Exception error );
  public delegate void ServerUpdateSpecialFinishedHandler( Guid invokeId, string specialId, Exception error );
  public delegate void ServerSeqProvidedHandler( Guid invokeId, uint number, Exception error, BoRecord record );
  public delegate void ServerSpecialProvidedHandler( Guid invokeId, string specialId, Exception error, BoRecord record );
  public delegate void ServerExtractFinishedHandler( Guid invokeId, bool canceled, Exception error );
  public delegate void ServerExportFinishedHandler( Guid invokeId, bool canceled, Exception error );
  /// <summary>
  /// Progress callbacks report a current position against a total count, for example 3 of 10.
  /// </summary>
  public delegate void ServerPopulateProceededHandler( Guid invokeId, uint current, uint total );
  public delegate void ServerExtractProceededHandler( Guid invokeId, uint current, uint total );
  public delegate void ServerExportProceededHandler( Guid invokeId, uint current, uint total );

  public enum CurveDataRequestKind { Read, Write };

  public interface IServerTaskSpecialRecordProvider
  {
    string[] ProvidedSpecialIds
    {
      get;
    }

    /// <summary>
    /// The receiver is registered under an invocation id for the listed special ids and gets
    /// records through the given handler.
    /// </summary>
    void AddContentReceiver( Guid invokeId, ArrayList specialIds, ServerSpecialProvidedHandler providedHandler );
  }

  public interface IServerTaskSeqRecordProvider
  {
    SeqRecordIndexRange[] ProvidedRanges
    {
      get;
    }

    /// <summary>
    /// Same registration pattern as the special-record provider, but keyed by sequential index
    /// ranges.
    /// </summary>
    void AddContentReceiver( Guid invokeId, SeqRecordIndexRange[] ranges, ServerSeqProvidedHandler providedHandler );
  }
}
