/*
 * Root view of the diagram, holding two child section views: the echo section (EcSection) and the
 * tank trace section (TtSection). Both are fetched from _ChildViews using keys held by the
 * RootViewModel. The constructor subscribes to the view model's LevelCursorChanged event, and
 * Dispose removes that subscription again. When the overlays are rendered, a dashed level cursor
 * line is drawn from a point in the echo section to a point in the tank trace section. The
 * remaining members are thin wrappers that pass one of the two sections to the inherited section
 * and content coordinate helpers.
 */
using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.View.TankTrace;
using PrireLin.BaseLib.CALTEZO.Diagram.View.EnvCurve;

namespace PrireLin.BaseLib.CALTEZO.Diagram.View
{
	/// <summary>
	/// Interface für den Wurzel-View des GBO.
	/// </summary>
	public class RootView : BaseRootView
	{
		//-----------------------------------------------------------------------

		public RootView (
			IViewFactory viewFactory, RenderDeviceKind renderDevice, Graphics measureGfx,
			RootViewModel viewModel)
			:
			base (viewFactory, renderDevice, measureGfx, viewModel)
			// Die gesamte Diagrammdarstellung wird wiedergegeben.
		{
			// Each change of the level cursor triggers a full redraw. Dispose can detach the
			// handler with a fresh delegate instance because delegates compare equal when their
			// target and method match.
			ViewModel.LevelCursorChanged += new RootViewModelLevelCursorChangedHandler(HandleLevelCursorChanged);
		}

		//-----------------------------------------------------------------------

		/// <summary>
		/// Destruktor, zerstört dieses Objekt, indem die Ereignisbindung gelöst wird.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Unsubscribing only on explicit disposal, and only when a view model is still
			// attached, keeps the view model from holding this view alive through its event.
			if (disposing && ViewModel != null) {
				ViewModel.LevelCursorChanged -= new RootViewModelLevelCursorChangedHandler(HandleLevelCursorChanged);
			}
			// The base is disposed last, so the ViewModel property can still reach the base view
			// model while unsubscribing.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Hides the base property with a typed cast; the cast throws InvalidCastException if the
		/// base view model is not a RootViewModel.
		/// </summary>
		public RootViewModel ViewModel
		{
			get
			{
				return (RootViewModel)base.ViewModel;
			}
		}

		//-----------------------------------------------------------------------

		/// <summary>
		/// Wird von der standardmäßigen Überlagerungs-Zeichenroutine aufgerufen und zeichnet den
		/// Pegelcursor ein.
		/// 
		/// Hier wird der Pegelcursor, falls gesetzt, eingezeichnet.
		/// Die Implementierung nutzt den View über GetLevelCursor ab.
		/// </summary>
		/// <param name="pad">Die Zeichenfläche.</param>
		protected virtual void DrawLevelCursor(Graphics pad)
		{
			float echoPos;
			LevelCursorEndPoint maxAmplEndPoint;
			float maxAmplPos;
			LevelCursorEndPoint levelEndPoint;
			float levelPos;

			// If the view model reports no level cursor, nothing is drawn. The out values give the
			// shared echo position and, for each end of the line, an end point kind and a
			// position.
			if (!ViewModel.GetLevelCursor(out echoPos, out maxAmplEndPoint, out maxAmplPos, out levelEndPoint, out levelPos))
				return;

			// Start x is the echo position mapped to echo section pixels and shifted by the left
			// edge of that section's content area.
			Rectangle ecContentArea = EcSection.ContentArea;
			int x1 = ecContentArea.Left + EcSection.EchoWorldToPixel(echoPos);
			int y1;
			// A Custom start point pins the line to the bottom edge of the echo content area and
			// ignores maxAmplPos. BelowRange and AboveRange replace it with the lower or upper
			// bound of the amplitude range. Any other kind uses maxAmplPos unchanged.
			if (maxAmplEndPoint == LevelCursorEndPoint.Custom) {
				y1 = ecContentArea.Bottom;
			}
			else {
				if (maxAmplEndPoint == LevelCursorEndPoint.BelowRange) {
					maxAmplPos = ViewModel.ScaleManager.AmplitudeRange.Lower;
				}
				else
					if (maxAmplEndPoint == LevelCursorEndPoint.AboveRange) {
						maxAmplPos = ViewModel.ScaleManager.AmplitudeRange.Upper;
					}
				// For example, a content top of 40 and a mapped amplitude of 120 pixels give y1 =
				// 160.
				y1 = ecContentArea.Top + EcSection.AmplitudeWorldToPixel(maxAmplPos);
			}
			Rectangle ttContentArea = TtSection.ContentArea;
			// The same echo position is mapped with the tank trace section's own mapping and
			// origin, so x2 can differ from x1 and the line can slant.
			int x2 = ttContentArea.Left + TtSection.EchoWorldToPixel(echoPos);
			int y2;
			// A Custom end point pins the line to the top edge of the tank trace content area.
			// With both ends Custom, the line runs from the bottom of the echo area to the top of
			// the tank trace area.
			if (levelEndPoint == LevelCursorEndPoint.Custom) {
				y2 = ttContentArea.Top;
			}
			else {
				// Out-of-range kinds are clamped to the bounds of the level range, just as the
				// start point is clamped to the amplitude range.
				if (levelEndPoint == LevelCursorEndPoint.BelowRange) {
					levelPos = ViewModel.ScaleManager.LevelRange.Lower;
				}
				else
					if (levelEndPoint == LevelCursorEndPoint.AboveRange) {
						levelPos = ViewModel.ScaleManager.LevelRange.Upper;
					}
				y2 = ttContentArea.Top + TtSection.LevelWorldToPixel(levelPos);
			}
			// One-pixel black dashed pen, disposed after the single line is drawn.
			using (Pen cursPen = new Pen(Color.Black, 1.0f)) {
				cursPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				pad.DrawLine(cursPen, x1, y1, x2, y2);
			}
		}

		/// <summary>
		/// Any exception from Redraw is caught and discarded, so it does not propagate back to the
		/// view model that raised the event.
		/// </summary>
		protected virtual void HandleLevelCursorChanged (RootViewModel sender)
		{
			try {
				Redraw();
			}
			catch (Exception) { }
		}

		//-----------------------------------------------------------------------

		/// <summary>
		/// Wird gerufen, wenn der Diagrammbereich ohne die Diagrammbereichsdarstellungen
		/// komplett zeichnet wurde und die Diagrammdarstellung noch ergänzt werden muss.
		/// Das geschieht in die angegebene Art 'pad'.
		/// 
		/// Hier wird der Pegelcursor gezeichnet.
		/// 
		/// Überschrieben
		/// </summary>
		/// <param name="pad">Der Diagrammbereichsdarstellung, in welche der Zeichenvorgang vorgenommen wird.</param>
		/// <param name="topLeft">Die Position, an welcher das Diagramm gezeichnet werden soll.</param>
		protected override void RenderOverlays (Graphics pad, Point topLeft)
		{
			// The cursor is drawn before the base overlays, so those overlays paint over it
			// wherever they overlap.
			DrawLevelCursor (pad);
			base.RenderOverlays (pad, topLeft);
		}

		//---------- Absolutvoodoo der Hüll- und Nutzbereichsdarstellungen ------

		//
		// Die Hülldarstellungen
		//

		// EcSection

		public bool IsPointInEcSection (Point point)
		{
			// The Ec wrappers pass EcSection to the inherited generic helpers: the Section group
			// works on the whole section, the Content group on its content area. Only the
			// conversions and the X/Y content tests are virtual, so the Section tests and
			// IsPointInEcContent cannot be overridden.
			return IsPointInSection (EcSection, point);
		}

		public bool IsXInEcSection (int x)
		{
			return IsXInSection (EcSection, x);
		}

		public bool IsYInEcSection (int y)
		{
			return IsYInSection (EcSection, y);
		}

		public virtual Point PointToEcSectionRelative (Point point)
		{
			return PointToSectionRelative (EcSection, point);
		}

		public virtual int XToEcSectionRelative (int x)
		{
			return XToSectionRelative (EcSection, x);
		}

		public virtual int YToEcSectionRelative (int y)
		{
			return YToSectionRelative (EcSection, y);
		}

		public virtual Point PointFromEcSectionRelative (Point point)
		{
			return PointFromSectionRelative (EcSection, point);
		}

		public virtual int XFromEcSectionRelative (int x)
		{
			return XFromSectionRelative (EcSection, x);
		}

		public virtual int YFromEcSectionRelative (int y)
		{
			return YFromSectionRelative (EcSection, y);
		}

		// EcContent

		public bool IsPointInEcContent (Point point)
		{
			return IsPointInContent (EcSection, point);
		}

		public virtual bool IsXInEcContent (int x)
		{
			return IsXInContent (EcSection, x);
		}

		public virtual bool IsYInEcContent (int y)
		{
			return IsYInContent (EcSection, y);
		}

		public virtual Point PointToEcContentRelative (Point point)
		{
			return PointToContentRelative (EcSection, point);
		}

		public virtual int XToEcContentRelative (int x)
		{
			return XToContentRelative (EcSection, x);
		}

		public virtual int YToEcContentRelative (int y)
		{
			return YToContentRelative (EcSection, y);
		}

		public virtual Point PointFromEcContentRelative (Point point)
		{
			return PointFromContentRelative (EcSection, point);
		}

		public virtual int XFromEcContentRelative (int x)
		{
			return XFromContentRelative (EcSection, x);
		}

		public virtual int YFromEcContentRelative (int y)
		{
			return YFromContentRelative (EcSection, y);
		}

		// TtSection

		public bool IsPointInTtSection (Point point)
		{
			// The Tt wrappers mirror the Ec wrappers one for one, but pass TtSection instead, with
			// the same split between virtual and non-virtual members.
			return IsPointInSection (TtSection, point);
		}

		public bool IsXInTtSection (int x)
		{
			return IsXInSection (TtSection, x);
		}

		public bool IsYInTtSection (int y)
		{
			return IsYInSection (TtSection, y);
		}

		public virtual Point PointToTtSectionRelative (Point point)
		{
			return PointToSectionRelative (TtSection, point);
		}

		public virtual int XToTtSectionRelative (int x)
		{
			return XToSectionRelative (TtSection, x);
		}

		public virtual int YToTtSectionRelative (int y)
		{
			return YToSectionRelative (TtSection, y);
		}

		public virtual Point PointFromTtSectionRelative (Point point)
		{
			return PointFromSectionRelative (TtSection, point);
		}

		public virtual int XFromTtSectionRelative (int x)
		{
			return XFromSectionRelative (TtSection, x);
		}

		public virtual int YFromTtSectionRelative (int y)
		{
			return YFromSectionRelative (TtSection, y);
		}

		// TtContent

		public bool IsPointInTtContent (Point point)
		{
			return IsPointInContent (TtSection, point);
		}

		public virtual bool IsXInTtContent (int x)
		{
			return IsXInContent (TtSection, x);
		}

		public virtual bool IsYInTtContent (int y)
		{
			return IsYInContent (TtSection, y);
		}

		public virtual Point PointToTtContentRelative (Point point)
		{
			return PointToContentRelative (TtSection, point);
		}

		public virtual int XToTtContentRelative (int x)
		{
			return XToContentRelative (TtSection, x);
		}

		public virtual int YToTtContentRelative (int y)
		{
			return YToContentRelative (TtSection, y);
		}

		public virtual Point PointFromTtContentRelative (Point point)
		{
			return PointFromContentRelative (TtSection, point);
		}

		public virtual int XFromTtContentRelative (int x)
		{
			return XFromContentRelative (TtSection, x);
		}

		public virtual int YFromTtContentRelative (int y)
		{
			return YFromContentRelative (TtSection, y);
		}

		//---------- Die absolutvoodoovollen Eigenschaften der Darstellungen ---

		public EcSectionView EcSection
		{
			get
			{
				// Every access looks the view up again in _ChildViews, keyed by the view model's
				// EcSection, and casts it. The cast throws if that child is not an EcSectionView.
				return (EcSectionView)_ChildViews [ViewModel.EcSection];
			}
		}

		public TtSectionView TtSection
		{
			get
			{
				// Every access repeats the lookup with the view model's TtSection key and casts
				// the result to TtSectionView.
				return (TtSectionView)_ChildViews [ViewModel.TtSection];
			}
		}
		//-----------------------------------------------------------------------
	}
}
