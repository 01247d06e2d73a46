/*
 * Renders a page from an XML layout template by turning its Block elements into a tree of drawing
 * blocks and asking each top-level block to draw itself. StartDrawing must succeed first: it
 * validates the template against the schema, builds the block tree with processLayout and
 * createBlock, and only then keeps the DataSet. DrawPage hands each top-level block the DataSet,
 * the current ScalingFactor and a page rectangle, which is replaced by a scaled A4 size when the
 * layout asks to keep proportions. IsNextPageAvailable asks the same blocks whether more output
 * remains, and Dispose releases them.
 */
using System;
using System.Collections;
using System.Xml;
using System.Drawing;
using System.Data;

using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen.Blocks;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen
{
    internal class XmlPen : IDisposable
    {
        #region Constants

        /// <summary>
        /// Reference page size that the scaling factor is measured against; processProportionalSize
        /// uses it directly, and XmlPenDrawing.getScalingFactor divides by it.
        /// </summary>
        internal const float PageSize_DINA4_Width = 826.3333f;
        internal const float PageSize_DINA4_Height = 1169.3333f;

        /// <summary>
        /// Width and height ratios strictly between 0.95 and 1.05 are treated as exactly 1 by
        /// XmlPenDrawing.getScalingFactor.
        /// </summary>
        internal const float ScalingFactorInsensibilityEps = 0.05f;

        #endregion // Constants

        /// <summary>
        /// Raised only when StartDrawing fails schema validation, with the loader's validation
        /// text; the other failure paths return false silently.
        /// </summary>
        internal delegate void delError(string error);
        internal event delError OnError;

        #region Class attributes

        private XmlDocument m_xmlLayout = null;

        private bool m_bKeepProportional = false;

        /// <summary>
        /// Top-level blocks only, keyed by block Name; nested blocks are owned by their parents.
        /// </summary>
        private Hashtable m_hstBlocks = null;

        private float m_ScalingFactor = 1;

        private bool m_bLandscape = false;

        /// <summary>
        /// Assigned only after the layout has been processed, so a failed StartDrawing leaves it
        /// null.
        /// </summary>
        private DataSet m_DataSet = null;

        private bool _Disposed = false;

        #endregion // Class attributes

        #region Construction

        internal XmlPen()
        {
            this.m_hstBlocks = new Hashtable();
            this.m_bLandscape = false;
        }

        #endregion // Construction

        #region Dispose

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        private void Dispose(bool disposing)
        {
            // Blocks are disposed only on the first call, since _Disposed is set even when
            // disposing is false.
            lock (this)
            {
                if (disposing && !this._Disposed)
                {
                    this.m_xmlLayout = null;

                    if (this.m_hstBlocks != null)
                    {
                        foreach (DictionaryEntry blockEntry in this.m_hstBlocks)
                        {
                            BlockBase b = (BlockBase)blockEntry.Value;
                            b.Dispose();
                        }
                        this.m_hstBlocks.Clear();
                    }
                    this.m_hstBlocks = null;

                    this.m_DataSet = null;

                }
                this._Disposed = true;

            } // lock
        }

        #endregion // Dispose

        #region Internal Methods

        /// <summary>
        /// Returns true only if both XML files validate, the document is created and at least one
        /// top-level block is built.
        /// </summary>
        internal bool StartDrawing(DataSet dataset, string layoutTemplateResourcePath, string layoutSchemaResourcePath)
        {
            bool bRet = false;

            XmlPenTemplateLoader loader = new XmlPenTemplateLoader();
            if (loader.LoadValidateXml(layoutSchemaResourcePath, XmlPenTemplateLoader.enumXmlLoadingType.XmlAsResource, layoutTemplateResourcePath, XmlPenTemplateLoader.enumXmlLoadingType.XmlAsResource))
            {
                this.m_xmlLayout = XmlPenTemplateLoader.CreateXmlDoc(loader.ResourceXmlFile);
                if (this.m_xmlLayout != null)
                {
                    if (processLayout())
                    {
                        this.m_DataSet = dataset;
                        bRet = true;
                    }
                }
            } // if ( isValidXml ) 
            else
            {
                this.raiseErrorMessage(loader.ValidationResult);
            }

            return bRet;
        }


        internal void DrawPage(Graphics gr, RectangleF pageSize)
        {
            drawPage(gr, pageSize);

        }

        #endregion // Internal Methods

        #region Private Methods

        private void raiseErrorMessage(string error)
        {
            if (OnError != null)
            {
                OnError(error);
            }
        }

        private bool processLayout()
        {
            bool bRet = false;

            if (this.m_xmlLayout != null)
            {
                XmlNamespaceManager nsmgr = XmlPenTemplateLoader.InitializeXMLNSManager(this.m_xmlLayout);

                XmlNode xnPage = m_xmlLayout.SelectSingleNode("//Page", nsmgr);
                string sProportional = XmlPenTemplateLoader.GetAttribute(xnPage, "keepProportional", "");
                this.m_bKeepProportional = false;
                // An empty or missing keepProportional attribute makes XmlConvert.ToBoolean throw,
                // which is caught so the flag stays false; "true" or "1" enable it.
                try
                {
                    this.m_bKeepProportional = XmlConvert.ToBoolean(sProportional);
                }
                catch { }

                // Only Block elements directly under a Page are top-level; deeper ones are reached
                // by createBlock's recursion.
                XmlNodeList xnlChildren = this.m_xmlLayout.SelectNodes("//Page/Block", nsmgr);
                if (xnlChildren != null)
                {
                    for (int i = 0; i < xnlChildren.Count; i++)
                    {
                        XmlNode xnBlock = xnlChildren[i];
                        BlockBase block = createBlock(xnBlock);
                        if (block != null)
                        {
                            // Hashtable.Add throws on a duplicate Name, so sibling top-level
                            // blocks need distinct names.
                            this.m_hstBlocks.Add(block.Name, block);
                            bRet = true;
                        }
                    }
                }
            } // if ( m_xmlLayout != null )

            return bRet;
        }

        private BlockBase createBlock(XmlNode block)
        {
            BlockBase bRet = null;

            if (block != null)
            {
                string sBlockType = XmlPenTemplateLoader.GetAttribute(block, "type", "");
                bRet = (BlockBase)BlockBase.GetDrawingBlock(sBlockType);

                if (bRet != null)
                {
                    // A block is returned even when Initialize fails, but without children; an
                    // unknown type returns null and that subtree is dropped.
                    bool bIsInitialized = bRet.Initialize(block);

                    if (bIsInitialized)
                    {
                        XmlNamespaceManager nsmgr = XmlPenTemplateLoader.InitializeXMLNSManager(block);

                        XmlNodeList xnlChildren = block.SelectNodes("Block", nsmgr);
                        if (xnlChildren != null)
                        {
                            for (int i = 0; i < xnlChildren.Count; i++)
                            {
                                XmlNode xnBlock = xnlChildren[i];
                                BlockBase blockChild = createBlock(xnBlock);
                                if (blockChild != null)
                                {
                                    bRet.AddChildBlock(blockChild);
                                }
                            }
                        }
                    } // if ( bIsInitialized )
                } // if ( bRet != null )
            }

            return bRet;
        }
        private bool drawPage(Graphics gr, RectangleF pageSize)
        {
            // Hashtable enumeration order is not the document order, so top-level blocks must not
            // rely on being drawn in sequence.
            foreach (DictionaryEntry blockEntry in this.m_hstBlocks)
            {
                BlockBase b = (BlockBase)blockEntry.Value;
                if (b != null)
                {
                    b.InitDataSet(ref this.m_DataSet);
                    b.SetScalingFactor(this.m_ScalingFactor);

                    // Reassigning pageSize inside the loop is harmless because the result keeps
                    // its orientation, so a second pass gives the same size.
                    pageSize = processProportionalSize(pageSize);
                    b.DrawBlock(ref gr, pageSize, new PointF(0, 0));
                }
            }

            return true;
        }

        /// <summary>
        /// Example with proportions kept and factor 0.5: a 500x800 rect becomes 413.17x584.67, and
        /// an 800x500 one becomes 584.67x413.17. Position is kept, and a square goes to the
        /// landscape branch.
        /// </summary>
        private RectangleF processProportionalSize(RectangleF rect)
        {
            RectangleF rRectRet = rect;
            if (this.m_bKeepProportional)
            {
                if (rect.Height > rect.Width)
                {
                    rRectRet.Height = PageSize_DINA4_Height * this.m_ScalingFactor;
                    rRectRet.Width = PageSize_DINA4_Width * this.m_ScalingFactor;
                }
                else
                {
                    rRectRet.Width = PageSize_DINA4_Height * this.m_ScalingFactor;
                    rRectRet.Height = PageSize_DINA4_Width * this.m_ScalingFactor;
                }
            }
            return rRectRet;
        }

        #endregion // Private Methods

        #region Properties

        public float ScalingFactor
        {
            get { return this.m_ScalingFactor; }
            set { this.m_ScalingFactor = value; }
        }
       
        public bool Landscape
        {
            get { return this.m_bLandscape;  }
            set { this.m_bLandscape = value; }
        }

        /// <summary>
        /// True if any top-level block has more to print; with no blocks it is false.
        /// </summary>
        public bool IsNextPageAvailable
        {
            get
            {
                bool bRet = false;
                foreach (DictionaryEntry blockEntry in this.m_hstBlocks)
                {
                    BlockBase b = (BlockBase)blockEntry.Value;
                    if (b.IsNextPageAvailable())
                    {
                        bRet = true;
                        break;
                    }
                } // foreach
                return bRet;
            }
        }
        #endregion // Properties
    }
}
