using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface.WinFormBase.Controls;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Moves and sizes the children of a control when the control is resized: each edge of a
    /// child follows the given percentage of the parent's change in size (left and right edges of
    /// the width change, top and bottom edges of the height change). 0 keeps an edge in place,
    /// 100 moves it with the parent's right or bottom edge.
    /// </summary>
    public class ControlLayoutManager
    {
        private class Entry
        {
            public Control Child;
            public Rectangle Bounds;
            public uint Left, Top, Right, Bottom;
            public Size ReferenceSize;
        }

        private readonly Control parent;
        private readonly ArrayList entries = new ArrayList();

        public ControlLayoutManager(Control parent)
        {
            this.parent = parent;
            parent.Resize += OnParentResize;
        }

        /// <summary>
        /// Adds a child with the percentages its edges follow; the child's present bounds and the
        /// parent's present size are its reference.
        /// </summary>
        public void Add(IControl control, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
        {
            Control child = control as Control;
            if (child == null)
            {
                return;
            }
            foreach (Entry existing in entries)
            {
                if (existing.Child == child)
                {
                    entries.Remove(existing);
                    break;
                }
            }
            Entry entry = new Entry();
            entry.Child = child;
            entry.Bounds = child.Bounds;
            entry.Left = Math.Min(leftAdjustPct, 100u);
            entry.Top = Math.Min(topAdjustPct, 100u);
            entry.Right = Math.Min(rightAdjustPct, 100u);
            entry.Bottom = Math.Min(bottomAdjustPct, 100u);
            entry.ReferenceSize = parent.ClientSize;
            entries.Add(entry);
        }

        private Rectangle Adjusted(Entry entry, Size size)
        {
            int dx = size.Width - entry.ReferenceSize.Width;
            int dy = size.Height - entry.ReferenceSize.Height;
            int left = entry.Bounds.Left + (int)(dx * entry.Left / 100);
            int top = entry.Bounds.Top + (int)(dy * entry.Top / 100);
            int right = entry.Bounds.Right + (int)(dx * entry.Right / 100);
            int bottom = entry.Bounds.Bottom + (int)(dy * entry.Bottom / 100);
            return Rectangle.FromLTRB(left, top, Math.Max(left, right), Math.Max(top, bottom));
        }

        private void OnParentResize(object sender, EventArgs e)
        {
            foreach (Entry entry in entries)
            {
                if (!entry.Child.IsDisposed)
                {
                    entry.Child.Bounds = Adjusted(entry, parent.ClientSize);
                }
            }
        }
    }
}
