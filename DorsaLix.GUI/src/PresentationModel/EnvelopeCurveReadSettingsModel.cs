/*
 * Holds the read-dialog settings for envelope-curve records (a curve-number text plus a begin and
 * end time), fills them from recorded data and turns them into filter expressions. InitializeModel
 * starts a chain of asynchronous requests through the Owner proxy: the record count, then the last
 * record for the end time, then record 1 for the number text and begin time. Each callback issues
 * the next request. Value changes are announced by sending the event and this model to the proxy.
 * BuildDateTimeStrategy and BuildRangeStrategy read the current fields and return a BoExpression,
 * or null for range text that cannot be parsed.
 */
using System;
using System.Text.RegularExpressions;
using PrireLin.BaseLib.GUI.Presentation;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.DataTypes;
using EC = PrireLin.DataTypes.EC;
using EC_Enums = PrireLin.DataTypes.EC.Enumerations;
using EC_Impl = PrireLin.DataTypes.EC.Implementations;
using EC_Iface = PrireLin.DataTypes.EC.Interfaces;
using CoDIA.BasicDataTypes;
using DorsaLix.GUI.PresentationModel.Interfaces;
using CoDIA.Infrastructure.Exceptions;
 

namespace DorsaLix.GUI.PresentationModel
{
	#region Local Classes
  /// <summary>
	/// Declares the behavior of a EnvelopeCurveReadSettings model. Read settings dialog.
	/// </summary>
	public class EnvelopeCurveReadSettingsModel : IEnvelopeCurveReadSettingsModel
	{
    #region Overridden Methods
    #endregion

    #region Member Variables
    /// <summary>
    /// Request and message ids passed to Owner.SendMessage. The first two ask for the record count
    /// and for one record by sequence number; the last two log an error result and dispatch an
    /// event handler.
    /// </summary>
    private const int                                _MessageGetRecordTotalCount = (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordTotalCountValue;
    private const int                                _MessageGetSequentialRecord = (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordValue;
    private const int                                _MessageErrorInformation    = (int)GUIRequestIDs.GUIReqId_UpdateErrorLog;
    private const int                                _MessageSendEvent           = (int)GUIRequestIDs.GUIReqId_InvokeEventHandler;
    /// <summary>
    /// Free text of record numbers and ranges, parsed by BuildRangeStrategy;
    /// GetFirstSequentialRecord overwrites it with "current-count".
    /// </summary>
    private string                                   _NumberOfCurve;
    private DateTime                                 _BeginDateTime;
    private DateTime                                 _EndDateTime;
    /// <summary>
    /// Backing field of Owner; the code tests _Proxy in some places and calls through Owner in
    /// others, and both are the same reference.
    /// </summary>
    private IGUIUserInteractionProxy                 _Proxy;
    private IPresentationBaseDialog                  _PresentationDialog;

		#endregion

    #region Properties
    /// <summary>
    /// Must be set before InitializeModel, which does nothing while it is null; the record
    /// callbacks also need it to be an IEcUserInteractionProxy before they change any field.
    /// </summary>
    public IGUIUserInteractionProxy Owner
    {
      get { return _Proxy; }
      set { _Proxy = value; }
    }

    public string NumberOfCurve
    {
      get { return _NumberOfCurve; }
      set { _NumberOfCurve = value; }
    }

    public DateTime BeginDateTime
    {
      get { return _BeginDateTime; }
      set { _BeginDateTime = value; }
    }

    public DateTime EndDateTime
    {
      get { return _EndDateTime; }
      set { _EndDateTime = value; }
    }
    #endregion

    #region Construction and co.
    /// <summary>
		/// Class default constructor
		/// </summary>
    public EnvelopeCurveReadSettingsModel()
    {      
      // Both dates start at DateTime.MinValue and the text is empty, so BuildRangeStrategy returns
      // null until a number text is set or loaded.
      _NumberOfCurve = string.Empty;
      _BeginDateTime = new DateTime();
      _EndDateTime   = new DateTime();
    }

    #endregion

    #region Public Methods
    public void InitializeModel(IPresentationBaseDialog presentationDialog)
    {
      if (Owner != null)
      {
        _PresentationDialog = presentationDialog;
        
        // The -1 is the request argument; the reply goes to UpdateSequentialRecordCount, which
        // starts the rest of the chain.
        Owner.SendMessage(null,
                          _MessageGetRecordTotalCount,
                          CoDIAException.Success, 
                          new CoDIAValueReaderCallback(UpdateSequentialRecordCount), -1);
      }
    }    
    
    /// <summary>
    /// These handlers are not called here. The callbacks send the delegate, this model and a new
    /// EventArgs to the proxy with the event message, and only when a handler is attached.
    /// </summary>
    public event EventHandler DateTimeEndEvent;
    public event EventHandler DateTimeBeginEvent;
    public event EventHandler NumberOfCurveEvent;

    #endregion

    #region Private Methods
    private void UpdateSequentialRecordCount(int           requestId,
                                             CoDIAException result,
                                             CoDIAValue    data,
                                             params string[] args)
    {
      // A failed reply is sent to the error log as its only argument and ends the chain, so no
      // setting changes.
      if (!result.IsSuccess())
      {
        Owner.SendMessage(null, _MessageErrorInformation, CoDIAException.Success, new object[] { result });
        return;
      }

      if (data != null && _Proxy != null)
      {
        // A count of zero stops here: no record is requested and all three settings keep their
        // values. A count of, say, 12 asks for record 12, the last one, whose reply goes to
        // GetLastSequentialRecord.
        if (Convert.ToUInt32(data.BoxedValue) != 0)
        {
          Owner.SendMessage(null,
                            _MessageGetSequentialRecord,
                            CoDIAException.Success, 
                            new CoDIAValueReaderCallback(GetLastSequentialRecord),
                            Convert.ToUInt32(data.BoxedValue));
        }
      }
    }

    private void GetFirstSequentialRecord(int           requestId,
                                          CoDIAException result,
                                          CoDIAValue    data,
                                          params string[] args)
    {
      if (!result.IsSuccess())
      {
        Owner.SendMessage(null, _MessageErrorInformation, CoDIAException.Success, new object[] { result });
        return;
      }

      // The reply data is only type-checked; the values come from the record the proxy holds in
      // BoRecordValue at this point.
      if (data is EC.Interfaces.IBoRecordValue)
      {
				IEcUserInteractionProxy proxy = Owner as IEcUserInteractionProxy;

        if (proxy != null)
        {
          EC.Implementations.BoRecord record = proxy.BoRecordValue.Value;

          if (record != null)
          {
            EC.Implementations.BoRecordInfo info = record.Info;

            if (info != null)
            {
              // With current record 1 of 12 this gives "1-12", which BuildRangeStrategy turns into
              // record numbers 1 through 12.
              _NumberOfCurve = String.Format("{0}-{1}", proxy.GetCurrentRecordNumber(), proxy.GetRecordCount());

              if (NumberOfCurveEvent != null)
              {
                Owner.SendMessage(Owner, _MessageSendEvent, CoDIAException.Success, new object[] { NumberOfCurveEvent, this, new EventArgs() });
              }

              // The begin time comes from record 1 and the end time from the last record, so
              // together they span all recorded curves.
              _BeginDateTime = info.TimeStamp;
              
              if (DateTimeBeginEvent != null)
              {
                Owner.SendMessage(Owner, _MessageSendEvent, CoDIAException.Success, new object[] { DateTimeBeginEvent, this, new EventArgs() });
              }
            }
          }
        }
      }
    }

    private void GetLastSequentialRecord(int           requestId,
                                         CoDIAException result,
                                         CoDIAValue    data,
                                         params string[] args)
    {
      // Unlike the other two callbacks, this one does not return on failure: after logging, it
      // still goes on to request record 1 below.
      if (!result.IsSuccess())
      {
        Owner.SendMessage(null, _MessageErrorInformation, CoDIAException.Success, new object[] { result });
      }
      else if (data is EC.Interfaces.IBoRecordValue)
      {
				IEcUserInteractionProxy proxy = Owner as IEcUserInteractionProxy;

        if (proxy != null)
        {
          EC.Implementations.BoRecord record = proxy.BoRecordValue.Value;

          if (record != null)
          {
            EC.Implementations.BoRecordInfo info = record.Info;

            if (info != null)
            {
              _EndDateTime = info.TimeStamp;
              
              if (DateTimeEndEvent != null)
              {
                Owner.SendMessage(Owner, _MessageSendEvent, CoDIAException.Success, new object[] { DateTimeEndEvent, this, new EventArgs() });
              }
            }
          }
        }
      }

      // Record 1 is requested only after the end time is handled, so GetFirstSequentialRecord runs
      // last and sets the number text and begin time.
      if (_Proxy != null)
      {
        Owner.SendMessage(null,
                          _MessageGetSequentialRecord,
                          CoDIAException.Success, 
                          new CoDIAValueReaderCallback(GetFirstSequentialRecord),
                          (uint)1);
      }
    }
    #endregion

    #region Public Methodes

    /// <summary>
    /// Builds "record time &gt;= BeginDateTime - 1 s AND record time &lt;= EndDateTime + 1 s". For
    /// example, begin 10:00:00 and end 10:05:00 give the window 09:59:59 to 10:05:01, so records
    /// stamped exactly at either edge are kept.
    /// </summary>
    public EC_Impl.BoExpression BuildDateTimeStrategy()
    {
      EC_Impl.BoExpressionRecordDateTime dt_record_date_time = new EC_Impl.BoExpressionRecordDateTime();
      EC_Impl.BoExpressionVariable minus_delta_date_time = new EC_Impl.BoExpressionVariable(new DateTimeValue(_BeginDateTime-new TimeSpan(0, 0, 0, 1))); 
      EC_Impl.BoExpressionVariable plus_delta_date_time = new EC_Impl.BoExpressionVariable(new DateTimeValue(_EndDateTime+new TimeSpan(0, 0, 0, 1)));
      
      EC_Impl.BoExpressionRelational minus_relational = new EC_Impl.BoExpressionRelational(EC_Enums.BoExpressionRelationalKind.GreaterThanOrEqual, dt_record_date_time, minus_delta_date_time);
      EC_Impl.BoExpressionRelational plus_relational = new EC_Impl.BoExpressionRelational(EC_Enums.BoExpressionRelationalKind.LessThanOrEqual, dt_record_date_time, plus_delta_date_time);						

      // The single And node is put in a one-element array and taken back out as the root of the
      // expression.
      EC_Impl.BoExpressionNode[] nodes = new EC_Impl.BoExpressionNode[]{new EC_Impl.BoExpressionLogical(EC_Enums.BoExpressionLogicalKind.And, new EC_Impl.BoExpressionNode[]{minus_relational, plus_relational})};
      
      return new EC_Impl.BoExpression(nodes[0]);
    }

    /// <summary>
    /// Reads NumberOfCurve as comma- or semicolon-separated tokens, each a record number or a
    /// first-last range, and ORs them together; returns null on empty text or on any bad token. For
    /// example, "1,3-5" gives (record == 1) OR (record &gt;= 3 AND record &lt;= 5), and "7" alone
    /// gives just record == 7.
    /// </summary>
    public EC_Impl.BoExpression BuildRangeStrategy()
    {
      string curve_range = string.Empty;
      curve_range = _NumberOfCurve;
      // Only the whole text is trimmed. A space inside a token, as in "1, 2", counts as a
      // non-digit and fails the range pattern, which rejects the input.
      curve_range =  curve_range.Trim();

      if (curve_range.Length == 0)
      {
        return null;
      }
      
      int index = 0;

      EC_Impl.BoExpressionRecordNumber record_number = new EC_Impl.BoExpressionRecordNumber();
				
      // The array is sized from the same split used in the loop, so every token gets exactly one
      // node; an empty token between two separators has no non-digit, matches the first branch and
      // fails to parse there, which rejects the whole input.
      EC_Impl.BoExpressionNode[]  nodes = new EC_Impl.BoExpressionNode[curve_range.Split(new char[]{',', ';'}).Length];

      foreach (string curve in curve_range.Split(new char[]{',', ';'}))
      {
        // Digits only: the token is parsed as one record number, and a value above int.MaxValue
        // fails TryParse and returns null.
        if (!Regex.IsMatch(curve, @"\D"))
        {
          int number;
          if (!int.TryParse(curve, out number))
          {
            return null;
          }
          CoDIAValue checkvalue = new I32Value(number);
          EC_Impl.BoExpressionVariable  lhs = new EC_Impl.BoExpressionVariable(checkvalue);
          EC_Impl.BoExpressionRelational rel  = new EC_Impl.BoExpressionRelational(EC_Enums.BoExpressionRelationalKind.Equal, record_number, lhs);
          
          nodes[index++] = rel;
        }
        else if (Regex.IsMatch(curve, @"\d\-\d"))
        {
          // The token contains digit-dash-digit somewhere. Splitting on a captured dash keeps the
          // dashes as items, so "3-5" gives ["3","-","5"] and the first and last items become the
          // bounds. Any text around them must still parse, or null is returned.
          Regex r = new Regex("(-)");
          string[] split = r.Split(curve);
          int first;
          int last;
          if (!int.TryParse(split[0], out first) || !int.TryParse(split[split.Length-1], out last))
          {
            return null;
          }

          // A reversed range such as "5-3" rejects the whole input, while equal bounds such as
          // "4-4" select one record.
          if (last < first)
          {
            return null;
          }
          
          CoDIAValue checkvalue1 = new I32Value(first);
          CoDIAValue checkvalue2 = new I32Value(last);
          EC_Impl.BoExpressionVariable  lhs1 = new EC_Impl.BoExpressionVariable(checkvalue1);
          EC_Impl.BoExpressionVariable  lhs2 = new EC_Impl.BoExpressionVariable(checkvalue2);
          EC_Impl.BoExpressionRelational rel1  = new EC_Impl.BoExpressionRelational(EC_Enums.BoExpressionRelationalKind.GreaterThanOrEqual, record_number, lhs1);
          EC_Impl.BoExpressionRelational rel2  = new EC_Impl.BoExpressionRelational(EC_Enums.BoExpressionRelationalKind.LessThanOrEqual, record_number, lhs2);
          
          EC_Impl.BoExpressionNode[]  xnodes = new EC_Impl.BoExpressionNode[]{rel1, rel2};
          EC_Impl.BoExpressionLogical and = new EC_Impl.BoExpressionLogical(EC_Enums.BoExpressionLogicalKind.And, xnodes);
  
          nodes[index++] = and;
        }
        else
        {
          // Any other token, such as "-5" or "a", rejects the input.
          return null;
        }
      }

      // A single token needs no Or wrapper. Every slot of nodes is filled by now, because each
      // token either filled one slot or returned.
      if (nodes.Length == 1)
      {
        return new EC_Impl.BoExpression(nodes[0]);
      }
      else
      {
				return new EC_Impl.BoExpression(new EC_Impl.BoExpressionLogical(EC_Enums.BoExpressionLogicalKind.Or, nodes));      
      }    
    }    
    #endregion
	}
  #endregion

	#region Exported Methods
  #endregion
}
