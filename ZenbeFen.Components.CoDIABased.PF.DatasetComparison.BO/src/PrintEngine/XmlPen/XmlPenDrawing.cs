/*
 * Wraps XmlPen for callers that print page by page. StartDrawing stores the DataSet and
 * orientation and has a new XmlPen load the layout against the embedded schema. SetScalingFactor
 * turns the printable rectangle into a factor relative to A4, and DrawPage passes that factor and
 * the orientation to the pen before drawing and reporting whether another page follows.
 * CorrectPageSize enforces a minimum page size.
 */
using System;
using System.Drawing;
using System.Data;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen
{
    internal class XmlPenDrawing : IDisposable
    {
        #region Members

        private bool _Disposed = false;
        private const string XmlPenLayoutSchemaResourcePath = "ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen.XmlPenSchema.xsd";
        private XmlPen m_xmlPen = null;
        private DataSet m_DataSet = null;
        private bool m_bLandscape = false;
        /// <summary>
        /// Stays 1 until SetScalingFactor is called, so DrawPage draws unscaled before that.
        /// </summary>
        private float m_ScalingFactor = 1;

        /// <summary>
        /// Minimum height and width that CorrectPageSize enforces.
        /// </summary>
        private const float c_fMinimalPageHeight = 300;
        private const float c_fMinimalPageWidth = 200;

        #endregion // Members

        #region Construction

        public XmlPenDrawing() { }

        #endregion // Construction

        #region Dispose

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        private void Dispose(bool disposing)
        {
            lock (this)
            {
                if (disposing && !this._Disposed)
                {
                    if (this.m_xmlPen != null)
                    {
                        this.m_xmlPen.Dispose();
                    }
                    this.m_xmlPen = null;

                    if (this.m_DataSet != null)
                    {
                        // Disposes the DataSet passed to StartDrawing, so the caller must not use
                        // it afterwards.
                        this.m_DataSet.Dispose();
                    }
                    this.m_DataSet = null;
                }
                this._Disposed = true;

            } // lock
        }

        #endregion // Dispose

        #region Internal Methods

        /// <summary>
        /// Uses the orientation stored by StartDrawing, so call it after StartDrawing.
        /// </summary>
        internal void SetScalingFactor(Graphics gr, RectangleF rect)
        {
            this.m_ScalingFactor = getScalingFactor(gr, this.m_bLandscape, rect);
        }

        /// <summary>
        /// Only raises sizes, so a 150x250 rect becomes 200x300 and larger values pass unchanged;
        /// position is not touched.
        /// </summary>
        internal RectangleF CorrectPageSize(RectangleF rect)
        {
            // Make sure, that the page size is correct
            if (rect.Height < c_fMinimalPageHeight)
            {
                rect.Height = c_fMinimalPageHeight;
            }

            if (rect.Width < c_fMinimalPageWidth)
            {
                rect.Width = c_fMinimalPageWidth;
            }

            return rect;
        }

        #endregion // Internal Methods

        #region Public Methods

        /// <summary>
        /// Replaces any earlier pen; the layout template is read as an embedded resource.
        /// </summary>
        public bool StartDrawing(DataSet dataset, bool isLandscape, string layoutTemplatePath)
        {
            this.m_xmlPen = new XmlPen();
            this.m_DataSet = dataset;
            this.m_bLandscape = isLandscape;

            bool isStarted = this.m_xmlPen.StartDrawing(this.m_DataSet, layoutTemplatePath, XmlPenLayoutSchemaResourcePath);

            return isStarted;
        }


        public void DrawPage(Graphics gr, RectangleF pageSize, out bool isNextPageAvailable)
        {
            if (this.m_xmlPen != null)
            {
                // Factor and orientation are pushed on every call, so changes made between pages
                // take effect on the next one.
                this.m_xmlPen.ScalingFactor = this.m_ScalingFactor;
                this.m_xmlPen.Landscape = this.m_bLandscape;
                this.m_xmlPen.DrawPage(gr, pageSize);
            }

            // Without a started pen this reports false and nothing is drawn.
            isNextPageAvailable = this.IsNextPageAvailable;
        }


        #endregion // Public Methods

        /// <summary>
        /// Portrait compares width with the A4 width and height with the A4 height, and landscape
        /// swaps the reference sides. The smaller ratio wins, so the page fits both ways. Example:
        /// 850x1100 in portrait gives width 1.0286, snapped to 1, and height 0.9407; the result is
        /// 0.9407. A zero side gives 0.
        /// </summary>
        protected float getScalingFactor(Graphics gr, bool isLandscapeOrientation, RectangleF pageSize)
        {
            float sf;
            if (!isLandscapeOrientation)
            {
                float widthFactor = pageSize.Width / XmlPen.PageSize_DINA4_Width;
                if (widthFactor > 1 - XmlPen.ScalingFactorInsensibilityEps && widthFactor < 1 + XmlPen.ScalingFactorInsensibilityEps)
                {
                    widthFactor = 1;
                }

                float heightFactor = pageSize.Height / XmlPen.PageSize_DINA4_Height;
                if (heightFactor > 1.0 - XmlPen.ScalingFactorInsensibilityEps && heightFactor < 1.0 + XmlPen.ScalingFactorInsensibilityEps)
                {
                    heightFactor = 1;
                }

                sf = Math.Min(widthFactor, heightFactor);
            }
            else
            {
                float widthFactor = pageSize.Width / XmlPen.PageSize_DINA4_Height;
                if (widthFactor > 1 - XmlPen.ScalingFactorInsensibilityEps && widthFactor < 1 + XmlPen.ScalingFactorInsensibilityEps)
                {
                    widthFactor = 1;
                }

                float heightFactor = pageSize.Height / XmlPen.PageSize_DINA4_Width;
                if (heightFactor > 1.0 - XmlPen.ScalingFactorInsensibilityEps && heightFactor < 1.0 + XmlPen.ScalingFactorInsensibilityEps)
                {
                    heightFactor = 1;
                }
                sf = Math.Min(widthFactor, heightFactor);
            }

            return sf;
        }
       
        
        #region Properties
        public bool IsNextPageAvailable
        {
            get
            {
                bool bAvailable = false;

                if (this.m_xmlPen != null)
                {
                    bAvailable = this.m_xmlPen.IsNextPageAvailable;
                }
                

                return bAvailable;
            }
        }
        /// <summary>
        /// Returns the factor last computed by SetScalingFactor, or 1.
        /// </summary>
        public float GetCalculatedScalingFactor()
        {
            return this.m_ScalingFactor;       
        }
        #endregion // Properties
    }
}
