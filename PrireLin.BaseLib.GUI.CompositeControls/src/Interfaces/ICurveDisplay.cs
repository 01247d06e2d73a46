/*
 * Defines a curve display view with its model, axis unit strings, initialization and reset, curve
 * check and visibility by id, and a set of Update methods that push record, device, notice and
 * read-range data into the view. Each notification kind is wired through a Register and Unregister
 * pair that takes a single delegate rather than a C# event. ZoomDirection reports which axes a
 * zoom rectangle exceeded, and its short names are aliases of the long ones.
 */
using System.Drawing;
using PrireLin.ResultTypes.Interfaces;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces
{
	public delegate void CurveMovingEventHandler(bool started, string curveId, bool isCanceled);

	public enum ZoomDirection
	{
		None,
		Both,
		XDirection,
		YDirection,

		/// <summary>
		/// Each alias shares the value of the member it names, so XY == Both, and a switch cannot
		/// list both as separate case labels.
		/// </summary>
		XY = Both,
		X = XDirection,
		Y = YDirection
	}

	public delegate void ZoomRectEventHandler(bool started, ZoomDirection directionExceeded);

	public interface ICurveDisplay
	{
		bool IsInitialized { get;	}

		ICurveDisplayModel Data { get; }

		string XUnit { get; }
		string YUnit { get; } 

		void Initialize();

		void Reset(bool full);

		bool IsCurveChecked(string curveId);

		void SetCalculatedGridSettings(DiagramGridSettings gridSettings);

		void SetCurveItemVisibility(string uniqueId, bool enable);
		
		void RegisterCurveMoving(CurveMovingEventHandler curveMoving);
		void UnregisterCurveMoving();

		void RegisterZoomRectChanged(ZoomRectEventHandler zoomRectStarted);
		void UnregisterZoomRectChanged();

		void RegisterChangeAppearanceCursor(System.EventHandler cursorApperanceChanged);
		void UnregisterChangeAppearanceCursor();

		void RegisterCurrentCursorChanged(System.EventHandler currentCursorChanged);
		void UnregisterCurrentCursorChanged();

		void RegisterZoomChanged(System.EventHandler zoomChanged);
		void UnregisterZoomChanged();

		void RegisterGridChanged(System.EventHandler gridChanged);
		void UnregisterGridChanged();
		
		void UpdateCursorGroup();
		void UpdateCurveSetList();
		void UpdateParameterList(IRecord record);
		void UpdateDeviceDataGroup(IRecord record);
		void UpdateCurveDataGroup(IRecord record);
		void UpdateNoticeGroup(IRecord record);
		void UpdateNoticeGroup(string comment);

		void UpdateDeviceTag(int attributeReference, string dataValue);
		void UpdateDeviceName(int attributeReference, string dataValue);
		void UpdateSerialNumber(int attributeReference, string dataValue);
		void UpdateDeviceState(int attributeReference, string dataValue);
		void UpdateDeviceState(Color clr, string dataValue);

		void UpdateReadRangeChanged(bool valid, double rangeLower, double rangeUpper, string rangeUnit);
	}
}
