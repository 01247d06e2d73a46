using System;
using System.Drawing;
using System.Drawing.Printing;

using PrireLin.BaseLib.CALTEZO.Interfaces.Printing;

using CoDIA.Infrastructure.Logging;

using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;

namespace PrireLin.BaseLib.CALTEZO.Prinitng
{

	/// <summary>
	/// Base class for print contexts
	/// </summary>
	public partial class PrintContextBase : IPrintContextBase
	{
		/// <summary>
		/// target print pad (graphics context)
		/// </summary>
		protected Graphics _Pad;

		/// <summary>
		/// area for drawing (in logical coordinates)
		/// </summary>
		protected Rectangle _PageArea;

		/// <summary>
		/// is landscape or not
		/// </summary>
		protected bool _Landscape;

		/// <summary>
		/// conversion factors for mm
		/// </summary>
		protected float _XPixelsPerMm;

		/// <summary>
		/// conversion factors for mm
		/// </summary>
		protected float _YPixelsPerMm;

		/// <summary>
		/// current position in logical coordinates
		/// </summary>
		protected int _LogYPos;

		/// <summary>
		/// Ctor for the PrintContext
		/// </summary>
		/// <param name="pad">the pad, where the stuff should be printed on.</param>
		/// <param name="pageArea">the area of the page</param>
		/// <param name="landscape">the orientaion of the page</param>
		public PrintContextBase(Graphics pad, Rectangle pageArea, bool landscape)
		{
			Log.Notice(this, "MethodEnter: PrintContextBase");
			this._Pad = pad;
			this._PageArea = pageArea;
			this._Landscape = landscape;
			// Printing starts at logical y 0. The setter accepts any value without range checks.
			this._LogYPos = 0;
			CalculatePixelsPerMm();
		}


		/// <summary>
		/// The device pad, just wrapped as readonly member.
		/// </summary>
		public Graphics Pad
		{
			get
			{
				return _Pad;
			}
		}

        /// <summary>
        /// the area of the page
        /// </summary>
        public Rectangle PageArea
        {
            get
            {
                return _PageArea;
            }
        }


		/// <summary>
		/// the page width
		/// </summary>
		public int PageWidth
		{
			get
			{
				return _PageArea.Width;
			}
		}

		/// <summary>
		/// the page height in canonical device coordinates
		/// </summary>
		public int PageHeight
		{
			get
			{
				// Height is negative when the y axis runs upward in device space; width is
				// returned as stored.
				return Math.Abs(_PageArea.Height);
			}
		}

		/// <summary>
		/// 1 if the page area height is not negative, otherwise -1
		/// </summary>
		public int YOrientation
		{
			get
			{
				if(_PageArea.Height >= 0)
				{
					return 1;
				}
				return -1;
			}
		}
		/// <summary>
		/// landscape for used x/y movement or not-landscape for the other way around
		/// </summary>
		public bool Landscape
		{
			get
			{
				return _Landscape;
			}
		}

		/// <summary>
		///  converting factor from mm to pixels of the horizontal pixel resolution of the printer
		/// </summary>
		public float XPixelsPerMm
		{
			get
			{
				return _XPixelsPerMm;
			}
		}

		/// <summary>
		///  converting factor from mm to pixels of the vertical pixel resolution of the printer
		/// </summary>
		public float YPixelsPerMm
		{
			get
			{
				return _YPixelsPerMm;
			}
		}

		/// <summary>
		///  current print position, starting at 0
		/// </summary>
		public int LogYPos 
		{
			get
			{
				return _LogYPos;
			}
			set
			{
				_LogYPos = value;
			}
		}


		/// <summary>
		/// measure the size of a string by the given font
		/// </summary>
		/// <param name="text"></param>
		/// <param name="font"></param>
		/// <returns></returns>
		public Size MeasureText(string text, Font font)
		{
			SizeF size = _Pad.MeasureString(text, font);
			// Rounded up so the reserved space never falls short. For example, 12.2 x 8.01 becomes
			// 13 x 9.
			return new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
		}


		/// <summary>
		/// conversion from logical points to pixel points
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public Point MapLogPoint(int x, int y)
		{
			// Example: PageArea Left=10, Top=500, Height=-400 gives YOrientation -1, so logical
			// (5, 20) maps to (15, 480).
			return new Point(_PageArea.Left+x, _PageArea.Top+YOrientation*y);
		}


		/// <summary>
		/// conversion from logical points to pixel points
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public Point MapLogPoint(Point point)
		{
			return this.MapLogPoint(point.X, point.Y);
		}


		/// <summary>
		/// conversion from logical area points to pixel points
		/// </summary>
		/// <returns></returns>
		public Rectangle MapLogArea(int left, int top, int width, int height)
		{
			// Height is multiplied by the orientation too. With YOrientation -1, a logical height
			// of 30 becomes -30, so the rectangle extends upward from its mapped top.
			return new Rectangle(_PageArea.Left+left, _PageArea.Top+YOrientation*top, width, YOrientation*height);
		}


		/// <summary>
		/// conversion from logical area points with a given rectangle object to pixel points
		/// </summary>
		/// <param name="area"></param>
		/// <returns></returns>
		public Rectangle MapLogArea(Rectangle area)
		{
			return this.MapLogArea(area.Left, area.Top, area.Width, area.Height);
		}

    }


	public class PrintingConfigurationBase : OneClickPrintConfiguration, IPrintingConfigurationBase, IDisposable
	{
		// Using a Parameter to set with optional anonymous typed variables
		private object[] _Parameters = null;

		public PrintingConfigurationBase(params object[] parameters)
			: base(true, true, true, true, PrintPageOrientation.Portrait)
        {
            // With no extra arguments this is an empty array; it is null only when null is passed
            // explicitly.
            _Parameters = parameters;
        }


        public PrintingConfigurationBase(PrintItemConfigurationControlInfo configControl, params object[] parameters)
			: base( true, true, true, true, PrintPageOrientation.Portrait, configControl)
		{
            _Parameters = parameters;
		}


		/// <summary>
		/// Finalize Destructor
		/// </summary>
        ~PrintingConfigurationBase()
		{
			// With disposing false, nothing is released, because other managed objects may already
			// be finalized.
			Dispose(false);
		}
		

		/// <summary>
		/// Overrides the IDisposable interface of OneClickPrintConfiguration
		/// </summary>
		public new void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// free the managed objects
				if(_Parameters != null)
					_Parameters = null;
			}
		}


		/// <summary>
		/// A Parameter of type 'object[]' to set with optional anonymous types
		/// </summary>
		public object[] Parameters
		{
			get
			{
				return _Parameters;
			}
		}
	}
}
