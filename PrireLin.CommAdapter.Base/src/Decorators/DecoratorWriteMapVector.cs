using System;


using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

using PrireLin.DataTypes;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.Base.Decorators
{
	/// <summary>
	/// Drives writing a map curve to the device through the chain NONE, PREPARE, GETSTATUS,
	/// OPENPORT, WRITEDATA, CLOSEPORT, PING, END. Each call step is a virtual hook that subclasses
	/// implement, and each reply comes back through Execute.
	/// </summary>
	public class DecoratorWriteMapVector : TransactionDecorator
	{
		#region Fields

		protected CaBinaryTransferRequestData BinaryTransferRequestData;
		protected UInt16 _writeDataDeviceOffset = 0;

		#endregion Fields

		#region Constructor

		public DecoratorWriteMapVector (CommAdapter.Base.ICaTaskBus task)
			: base (task)
		{
			BinaryTransferRequestData = ParentCaJob.RequestData.RequestData;
			AttachOnPrepareAndGetStatusFinishedEvent ();
			Status = CaStatus.Initialized;
		}

		public override void Dispose ()
		{
			DetachOnPrepareAndGetStatusFinishedEvent ();
			base.Dispose ();
		}

		#endregion Constructor

		#region Properties

		public new CaBinaryTransferPropertySetWriteMapVector RequestData
		{
			get { return (CaBinaryTransferPropertySetWriteMapVector) base.RequestData; }
		}

		public new CaBinaryTransferResultDataWriteMapVector ResponseData
		{
			get { return (CaBinaryTransferResultDataWriteMapVector) base.ResponseData; }
			set { base.ResponseData = value; }
		}

		#endregion Properties

		#region SetParam State Machine

		#region abstract client calls
		/// <summary>
		/// (1) in executing status a new message is send to the meter (call is overridden in subClasses)
		/// implement this method in the subClass.
		/// </summary>
		protected virtual void PrepareCall () { }


		/// <summary>
		/// (2) in executing status a new message is send to the meter (call is overridden in subClasses)
		/// implement this method in the subClass.
		/// </summary>
		protected virtual void GetStatusCall () { }


		/// <summary>
		/// (8) in executing status a new message is send to the meter (call is overridden in subClasses)
		/// implement this method in the subClass.
		/// </summary>
		protected virtual void ClosePortCall () { }

		/// <summary>
		/// (8) in executing status a new message is send to the meter (call is overridden in subClasses)
		/// implement this method in the subClass.
		/// </summary>
		protected virtual void PingCall () { }

		/// <summary>
		/// (8) in executing status a new message is send to the meter (call is overridden in subClasses)
		/// implement this method in the subClass.
		/// </summary>
		/// <param name="offset"></param>
		protected virtual void WriteData (ushort offset) { }

		#endregion abstract client calls


		#endregion SetParam State Machine

		#region State Statemachine

		/// <summary>
		/// Each state either sends one call and waits for its reply, or moves on and calls itself
		/// again. NOTREADY usually repeats the current call.
		/// </summary>
		protected override void Execute (SMCurveStateResult smResult)
		{
			Logger.WriteInfo (this, "WriteVectorMap.Execute smstate: {0} , smResult: {1}", State, smResult);

			// Aborting jumps straight to END with no port close. Cancelling only takes effect
			// inside the states below.
			if (Status == CaStatus.Aborting)
			{
				State = SMCurveState.END;
			}

			// Any error already recorded in ResponseData finishes the task at once, whatever the
			// current state.
			if (ResponseData != null && ResponseData.Error != null && !ResponseData.Error.IsSuccess ())
			{
				Result = CaResult.Error;
				Logger.WriteInfo (this, "Execute first chance end result: " + Result);
				Status = CaStatus.Finished;
				return;
			}

			switch (State)
			{
				case SMCurveState.NONE:
					// in status NONE a new call to the client is send
					State = SMCurveState.PREPARE;
					PrepareCall ();
					break;
				case SMCurveState.PREPARE:
					// in status PREPARE a new call to the client is send
					if (Status == CaStatus.Cancelling)
					{
						State = SMCurveState.END;
						Execute (SMCurveStateResult.NONE);
						break;
					}
					else if (smResult == SMCurveStateResult.ERROR)
					{
						State = SMCurveState.END;
						Execute (SMCurveStateResult.ERROR);
						break;
					}
					else if (smResult == SMCurveStateResult.NOTREADY)
					{
						// NOTREADY on prepare goes back to NONE, and the recursive call sends
						// PrepareCall again.
						State = SMCurveState.NONE;
						Execute (smResult);
						break;
					}
					State = SMCurveState.GETSTATUS;
					GetStatusCall ();
					break;
				case SMCurveState.GETSTATUS:
					// in status GETSTATUS a new call to the client is send
					if (Status == CaStatus.Cancelling)
					{
						State = SMCurveState.END;
						Execute (SMCurveStateResult.NONE);
						break;
					}
					else if (smResult == SMCurveStateResult.ERROR)
					{
						State = SMCurveState.END;
						Execute (SMCurveStateResult.ERROR);
						break;
					}
					else if (smResult == SMCurveStateResult.NOTREADY)
					{
						State = SMCurveState.GETSTATUS;
						GetStatusCall ();
						break;
					}
					// open the commport
					State = SMCurveState.OPENPORT;
					Actions ();
					break;
				case SMCurveState.OPENPORT:
					// in status OPENPORT a new call to the client is send
					if (Status == CaStatus.Cancelling)
					{
						// Once the port is open, a cancel or error still goes through CLOSEPORT so
						// the port is closed before END.
						State = SMCurveState.CLOSEPORT;
						Result = CaResult.Error;
						Execute (SMCurveStateResult.NOTREADY);
						break;
					}
					else if (smResult == SMCurveStateResult.ERROR)
					{
						State = SMCurveState.CLOSEPORT;
						Result = CaResult.Error;
						Execute (SMCurveStateResult.NOTREADY);
						break;
					}
					else if (smResult == SMCurveStateResult.NOTREADY)
					{
						State = SMCurveState.OPENPORT;
						Actions ();
						break;
					}
					State = SMCurveState.WRITEDATA;
					WriteData (0);
					break;
				case SMCurveState.WRITEDATA:
					// in status WRITEDATA a new call to the client is send
					if (Status == CaStatus.Cancelling)
					{
						State = SMCurveState.CLOSEPORT;
						Execute (SMCurveStateResult.NOTREADY);
						break;
					}
					else if (smResult == SMCurveStateResult.ERROR)
					{
						State = SMCurveState.CLOSEPORT;
						Result = CaResult.Error;
						Execute (SMCurveStateResult.NOTREADY);
						break;
					}
					else if (smResult == SMCurveStateResult.NONE)
					{
						State = SMCurveState.CLOSEPORT;
						Result = CaResult.Error;
						Execute (SMCurveStateResult.NOTREADY);
						break;
					}
					else if (_writeDataDeviceOffset < this.RequestData.Curve.RawData.Length)
					{
						State = SMCurveState.WRITEDATA;
						WriteData (_writeDataDeviceOffset);
						break;
					}

					State = SMCurveState.CLOSEPORT;
					Execute (SMCurveStateResult.NOTREADY);
					break;
				case SMCurveState.CLOSEPORT:
					// in status CLOSEPORT a new call to the client is send
					if (smResult == SMCurveStateResult.ERROR)
					{
						State = SMCurveState.END;
						Execute (SMCurveStateResult.ERROR);
						break;
					}
					else if (smResult == SMCurveStateResult.NOTREADY)
					{
						State = SMCurveState.CLOSEPORT;
						ClosePortCall ();
						break;
					}

					// A normal close is followed by a ping, and PING repeats while the reply is
					// NOTREADY.
					State = SMCurveState.PING;
					Execute (SMCurveStateResult.NOTREADY);
					break;
				case SMCurveState.PING:
					if (smResult == SMCurveStateResult.NOTREADY)
					{
						State = SMCurveState.PING;
						PingCall ();
						break;
					}
					State = SMCurveState.END;
					Execute (smResult);
					break;
				case SMCurveState.END:
					// Cancelling wins over any result. An error Result set earlier is never
					// replaced by success here. Any other value leaves the
					// earlier Result as it is.
					if (Status == CaStatus.Aborting || Status == CaStatus.Cancelling)
					{
						Result = CaResult.Canceled;
					}
					else if (smResult == CommAdapter.Base.Enumerations.SMCurveStateResult.ERROR)
					{
						Result = CaResult.Error;
					}
					else if (smResult == CommAdapter.Base.Enumerations.SMCurveStateResult.NOTREADY)
					{
						Result = CaResult.Error;
					}
					else if (smResult == CommAdapter.Base.Enumerations.SMCurveStateResult.OKAY && Result != CaResult.Error)
					{
						Result = CaResult.Success;
					}
					Logger.WriteInfo (this, "End result: " + Result);
					Status = CaStatus.Finished;
					break;
				default:
					throw new Exception ("Task execution error");
			}
		}

		#endregion State Statemachine

		#region Prepare

		protected override void Prepare ()
		{
			ProgressChange (2, "Prepare WMV1");
			Execute (SMCurveStateResult.NONE);
		}

		#endregion Prepare

		#region Utilities

		/// <summary>
		/// Converts only the x values, and only when the curve's x unit code is 1010. It returns
		/// false and leaves the curve unchanged for any other unit. The y values are never touched.
		/// </summary>
		public static bool ConvertXValuesFromMeter (UInt16 xUnit, PrireLin.DataTypes.EC.Implementations.CaCurveXY curve)
		{
			float p1;
			float p2;
			string targetUnitcode;

			if (curve.XUnit != 1010)
			{
				return false;
			}
			targetUnitcode = CaCalculationHelper.UnitCodeFromEnumValue (xUnit);
			for (int i = 0; i < curve.Count; i++)
			{
				curve.GetPoint (i, out p1, out p2);
				p1 = CaCalculationHelper.ConvertDistanceFromMeter (p1, targetUnitcode);
				curve.SetPoint (i, p1, p2);
			}
			return true;
		}

		#endregion Utilities
	}
}
