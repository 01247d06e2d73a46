/*
 * Wraps the DevExpress grid control so that a data table can be pushed in while screen redraw is
 * suspended, so that a value can be written into the focused cell and committed, and so that
 * validation, file drop and paste notifications reach subscribers. Subclasses do the actual table
 * handling in OnUpdateTableDataSource and raise events through the protected Fire methods. Each
 * event is kept in a private delegate field, and its add and remove accessors lock the instance.
 * The automation id is copied into AccessibleName so accessibility tools can find the grid by that
 * id.
 */
namespace LORVINOR.PCSW.Controls
{
	using System;
	using System.ComponentModel;
	using LORVINOR.PCSW.Interface.Data.Presentation;
	using LORVINOR.PCSW.Interface.WinFormBase;
	using LORVINOR.PCSW.Interface.WinFormBase.Controls;
	using LORVINOR.PCSW.ComponentLayer;
	using LORVINOR.PCSW.ComponentLayer.Data.Presentation;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Grid;
	using System.Runtime.CompilerServices;

	public class GridControlBase : GridControl, IGridControl, ITestAutomation
	{
		/// <summary>
		/// Windows message number that turns a window's redrawing off when wParam is 0 and back on
		/// when wParam is 1.
		/// </summary>
		private const int WM_SETREDRAW = 11;

		private ValueValidationHandler valueValidation;

		private DroppedFileNameHandler droppedFilename;

		private PasteGridContentHandler pasteGridContent;

		/// <summary>
		/// Set to true by UpdateCellValue after a successful row update; it is protected so
		/// subclasses can read it.
		/// </summary>
		protected bool isDirty;
		private string automationId;
		/// <summary>
		/// Created in InitializeComponent and disposed only when Dispose is called with disposing
		/// true.
		/// </summary>
		private System.ComponentModel.Container components = null;

		protected GridControlBase()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
			isDirty = false;

		}

		/// <summary>
		/// Runs only when Dispose was never called, and passes false so that components is not
		/// touched.
		/// </summary>
		~GridControlBase()
		{
			Dispose(false);
			GC.SuppressFinalize(this);
		}

		#region Component Designer generated code

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DefaultValue(null)]
		public virtual ITableGridRepository TableDataSource
		{
			get
			{
				// Only a DataView source can be wrapped. Each read builds a new
				// TableGridRepository over the view's underlying table, so two reads return
				// different wrapper objects.
				if (base.DataSource is System.Data.DataView)
				{
					return new TableGridRepository((base.DataSource as System.Data.DataView).Table);
				}
				return null;
			}
			set
			{
				// Redraw is switched off first, and the table is handed over only when that
				// message returns zero. A null value or any other result leaves the grid unchanged
				// and redraw untouched.
				if (value != null && (IntPtr.Zero == DataHelper.SendMessage(this.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero)))
				{
					this.OnUpdateTableDataSource(value.DataTable);
					// Redraw is switched back on and the whole control is invalidated, so the new
					// data is painted once.
					DataHelper.SendMessage(this.Handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
					this.Invalidate();
				}
			}
		}

		/// <summary>
		/// Disables the native control from being handled by WinForm.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
		}

		/// <summary>
		/// Hook for subclasses; the base version does nothing, so setting TableDataSource on this
		/// class alone changes no data.
		/// </summary>
		protected virtual void OnUpdateTableDataSource(System.Data.DataTable dataTable)
		{
		}
		#endregion
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}	

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		public event ValueValidationHandler ValueValidation
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				valueValidation = (ValueValidationHandler)Delegate.Combine(valueValidation, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				valueValidation = (ValueValidationHandler)Delegate.Remove(valueValidation, value);
			}
		}

		public event DroppedFileNameHandler DroppedFilename
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				droppedFilename = (DroppedFileNameHandler)Delegate.Combine(droppedFilename, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				droppedFilename = (DroppedFileNameHandler)Delegate.Remove(droppedFilename, value);
			}
		}

		public event PasteGridContentHandler PasteGridContent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				pasteGridContent = (PasteGridContentHandler)Delegate.Combine(pasteGridContent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				pasteGridContent = (PasteGridContentHandler)Delegate.Remove(pasteGridContent, value);
			}
		}

		#region IGridContentExtension
		/// <summary>
		/// Writes val into the focused cell and commits the row; it returns true, and marks the
		/// grid dirty, only when UpdateCurrentRow succeeds. A negative focused row or column handle
		/// means no data cell is focused, and then nothing is written and false is returned.
		/// </summary>
		public bool UpdateCellValue(GridView view, object val)
		{
			bool result = false;
			// make sure cell is valid
			if (view.FocusedRowHandle >= 0 && view.FocusedColumn.ColumnHandle >= 0)
			{
				// set the new value into data record
				view.SetRowCellValue(view.FocusedRowHandle, view.FocusedColumn, val);
				// update data source
				result = view.UpdateCurrentRow();

				if (result)
				{
					this.isDirty = true;
				}
			}

			return result;
		}

		/// <summary>
		/// Nothing happens when no handler is attached; otherwise every subscriber receives the
		/// same sender, value and flag.
		/// </summary>
		protected void FireValueValidation(object sender, object val, bool isValid)
		{
			if (valueValidation != null)
			{
				valueValidation(sender, val, isValid);
			}
		}

		protected void FireDroppedFilename(object sender, string filename)
		{
			if (droppedFilename != null)
			{
				droppedFilename(sender, filename);
			}
		}

		/// <summary>
		/// The start row and column indexes are passed to subscribers exactly as the subclass
		/// supplies them.
		/// </summary>
		protected void FirePasteGridContent(object sender, int startRowIndex, int startColumnIndex, object data)
		{
			if (pasteGridContent != null)
			{
				pasteGridContent(sender, startRowIndex, startColumnIndex, data);
			}
		}
		#endregion

		#region ITestAutomation
		public string AutomationID
		{			
			set 
			{
				automationId = value;
				// Copying the id into AccessibleName is what exposes it to UI automation clients.
				this.AccessibleName = automationId;
			}

			get
			{
				return automationId;
			}
		}
		#endregion
	}
}
