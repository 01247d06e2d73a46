/*
 * Decides which menu commands of the envelope curve form are allowed, and applies a user's choice
 * of curve for one of the form's two cursors. The Can... predicates combine the form's mode flags
 * with state read from UserInteractionProxy, most of them after casting it to
 * IEcUserInteractionProxy. When that proxy is missing or of another type, they return false or
 * fall back to the mode check alone. ClickCursorDynamic maps a clicked dynamic menu item to cursor
 * one or two by its id range. It then rebinds envelopeCurveDisplay to the chosen curve, updates
 * the related check items in MenuBar and recolors the cursor popup.
 */
namespace DorsaLix.GUI.Presentation
{
  #region Using-Directives

  using System;
  using System.Drawing;
  using CoDIA.Services;
  using PrireLin.BaseLib.GUI.Forms;
  using PrireLin.DataTypes.EC;
  using CoDIA.Frameworks.DeviceApplicationModules;
  using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
  using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
  using DorsaLix.GUI.PresentationModel.Interfaces;
  using DorsaLix.GUI.Presentation.Interfaces;
  using PrireLin.BaseLib.GUI.Helper;
  using DevExpress.XtraBars;
  using PrireLin.BaseLib.GUI.Interfaces;
  using CoDIA.BasicDataTypes;
  using PrireLin.BaseLib.GUI.CompositeControls;
  using PrireLin.BaseLib.GUI.CompositeControls.DataLayer;

  #endregion

  public partial class EnvelopeCurveFormLabeling : PrireLinBaseForm, IEnvelopCurvePresentation
  {
    #region ShutDownHandling, DO NOT MODIFY

    // fallback for setting the shutdown-visual. 
    // used, when there are too much load on the CoDIA Desktop, because then 
    // the service, which informs the Desktop about the new shutdownvisual-component, can not work in time.
    internal static int _ShutdownFallbackIncrementer = 0;

    #endregion

    #region GUIFlags

    /// <summary>
    /// The new modifier hides the base flag class, and inheriting from GUIBaseFlags keeps the base
    /// constants reachable through this nested class together with the two masks below.
    /// </summary>
    protected new class GUIFlags : PrireLinBaseForm.GUIBaseFlags
    {
      /// <summary>
      /// Each mask has exactly one bit set, so it can be tested or combined with bitwise operators.
      /// </summary>
      public const uint _Dirty = 0x00200000;
      public const uint _ReadingAvailable = 0x00400000;
    }

    #endregion

    #region ClickCursorDynamic

    /// <summary>
    /// Ids from the dynamic idCursorOneFree item up to, but not including, idCursorTwoFree belong
    /// to cursor one, and ids from idCursorTwoFree upward belong to cursor two. For example, if
    /// these resolve to 100 and 120, id 105 selects cursor one, 125 selects cursor two, and 90
    /// matches neither branch, so only the final group update runs. Only BarCheckItem instances are
    /// acted on.
    /// </summary>
    private void ClickCursorDynamic(BarItem actionItem)
    {
      // is this item a dynamic item and in the actual cursor range?
      if ((actionItem.Id >= MenuBar.GetDynamicItem("idCursorOneFree"))
          && (actionItem.Id < MenuBar.GetDynamicItem("idCursorTwoFree")))
      {
        // only radiobuttons are handled in here / affordable types
        if (actionItem is BarCheckItem)
        {
          // get the guid of the curve
          string curveId = MenuBar.GetDynamicUniqueId(_DisplayData.Cursor1.CursorNumber, actionItem.Id);

          // must there be changed something
          if (!_DisplayData.Cursor1.CurveID.Equals(curveId))
          {
            // free the original curve
            AdaptDynamicCursorMenuSection(
              DorsaLix.GUI.Presentation.Interfaces.MenuAction.Free,
              _DisplayData.Cursor1.CursorNumber, false);
            // new curve, rebind this work areas
            _DisplayData.Cursor1.CurveID = curveId;
            // Freeing happens before CurveID is overwritten, so at the time of that call
            // _DisplayData still holds the previous curve id.
            envelopeCurveDisplay.BindCursorToCurve(_DisplayData.Cursor1.CursorNumber, _DisplayData.Cursor1.CurveID);

            // free cursor on itselft can not be selected anymore
            BarCheckItem freeItem = MenuBar.GetItemById("idCursorOneFree") as BarCheckItem;
            if (freeItem != null)
            {
              freeItem.Checked = false;
            }

            // cursor activation is allowed
            BarCheckItem activeItem = MenuBar.GetItemById("idCursorOneActive") as BarCheckItem;
            // Unchecking the other cursor's active item is nested here, so it is skipped when
            // idCursorOneActive is not found.
            if (activeItem != null)
            {
              activeItem.Enabled = true;
              activeItem.Checked = true;

              // the other activdesactivation button can be set off now
              activeItem = MenuBar.GetItemById("idCursorTwoActive") as BarCheckItem;
              if (activeItem != null)
              {
                activeItem.Checked = false;
              }
            }

            // desact cursor is allowed
            BarCheckItem deactItem = MenuBar.GetItemById("idCursorOneOff") as BarCheckItem;
            if (deactItem != null)
            {
              deactItem.Enabled = true;
              deactItem.Checked = false;
            }
          }

          // change the cursor popup image to the selected curves color
          BarSubItem popup = MenuBar.GetItemById("idCursorOnePopup") as BarSubItem;
          // The glyph is refreshed even when the already bound curve was clicked again. The image
          // is a square two pixels smaller than the popup height, for example 22 x 22 for a height
          // of 24, built from the curve's color.
          if (popup != null)
          {
            IEcUserInteractionProxy userInteraction = UserInteractionProxy as IEcUserInteractionProxy;
            if (userInteraction != null)
            {
              popup.Glyph = GUIHelper.CreateMemoryImage(userInteraction.GetCurveDescDataById(_DisplayData.Cursor1.CurveID).Color, new Size(popup.Height - 2, popup.Height - 2));
            }
          }

          // toggle the radio-button
          (actionItem as BarCheckItem).Checked = true;
        }
      }
      else if (actionItem.Id >= MenuBar.GetDynamicItem("idCursorTwoFree"))
      {
        // Mirrors the cursor one branch using the cursor two item ids and _DisplayData.Cursor2,
        // and here cursor one's active item is the one unchecked.
        if (actionItem is BarCheckItem)
        {
          string curveId = MenuBar.GetDynamicUniqueId(_DisplayData.Cursor2.CursorNumber, actionItem.Id);
          if (!_DisplayData.Cursor2.CurveID.Equals(curveId))
          {
            AdaptDynamicCursorMenuSection(
              DorsaLix.GUI.Presentation.Interfaces.MenuAction.Free,
              _DisplayData.Cursor2.CursorNumber, false);

            _DisplayData.Cursor2.CurveID = curveId;
            envelopeCurveDisplay.BindCursorToCurve(_DisplayData.Cursor2.CursorNumber, _DisplayData.Cursor2.CurveID);

            BarCheckItem freeItem = MenuBar.GetItemById("idCursorTwoFree") as BarCheckItem;
            if (freeItem != null)
            {
              freeItem.Checked = false;
            }

            BarCheckItem activeItem = MenuBar.GetItemById("idCursorTwoActive") as BarCheckItem;
            if (activeItem != null)
            {
              activeItem.Enabled = true;
              activeItem.Checked = true;
              activeItem = MenuBar.GetItemById("idCursorOneActive") as BarCheckItem;
              if (activeItem != null)
              {
                activeItem.Checked = false;
              }
            }

            BarCheckItem deactItem = MenuBar.GetItemById("idCursorTwoOff") as BarCheckItem;
            if (deactItem != null)
            {
              deactItem.Enabled = true;
              deactItem.Checked = false;
            }
          }

          // change the cursor popup image to the selected curves color
          BarSubItem popup = MenuBar.GetItemById("idCursorTwoPopup") as BarSubItem;
          if (popup != null)
          {
            IEcUserInteractionProxy userInteraction = UserInteractionProxy as IEcUserInteractionProxy;
            if (userInteraction != null)
            {
              popup.Glyph = GUIHelper.CreateMemoryImage(userInteraction.GetCurveDescDataById(_DisplayData.Cursor2.CurveID).Color, new Size(popup.Height - 2, popup.Height - 2));
            }
          }

          // toggle the radio-button
          (actionItem as BarCheckItem).Checked = true;
        }
      }

      // Runs for every click, including ids outside both ranges and items that are not check
      // items.
      envelopeCurveDisplay.UpdateCursorGroup();
    }
    #endregion

    #region CanReadWriteCurves()

    /// <summary>
    /// Needs idle mode; when a proxy exists it must also be transmittable and reading/writing must
    /// be available. Without a proxy only idle mode decides and IsReadingWritingAvailable is not
    /// consulted.
    /// </summary>
    private bool CanReadWriteCurves()
    {
      bool result = IsIdleMode;
      if (UserInteractionProxy != null)
      {
        result = result && UserInteractionProxy.IsTransmittable;
        result = result && IsReadingWritingAvailable;
      }
      return result;
    }
    #endregion

    #region CanOpenDialogs()

    /// <summary>
    /// Blocked during init mode, and with a proxy present the proxy must also permit modal dialogs.
    /// </summary>
    private bool CanOpenDialogs()
    {
      bool result = !IsInitMode;
      if (UserInteractionProxy != null)
      {
        result = result && UserInteractionProxy.IsModalDialogPermit;
      }
      return result;
    }
    #endregion

    #region CanEditRecords()

    /// <summary>
    /// True only if the proxy is an IEcUserInteractionProxy reporting a nonzero record count.
    /// </summary>
    private bool CanEditRecords()
    {
      bool result = false;

      // check the availibility of records
      IEcUserInteractionProxy uip = UserInteractionProxy as IEcUserInteractionProxy;
      if (uip != null)
      {
        result = uip.GetRecordCount() != 0;
      }

      return result;
    }

    /// <summary>
    /// True only when the proxy is an IEcUserInteractionProxy, supplies a map vector curve
    /// descriptor, and returns a special record value for that descriptor's UniqueId, and that
    /// record's SpecialId equals the same UniqueId. Any null along the way yields false.
    /// </summary>
    private bool HasReadMapVector()
    {
      IEcUserInteractionProxy uip = UserInteractionProxy as IEcUserInteractionProxy;
      if (uip == null)
      {
        return false;
      }

      PrireLin.DataTypes.EC.Implementations.BoCurveDescData VectorCurveId = uip.GetMapVectorCurveId();
      if (VectorCurveId == null)
      {
        return false;
      }
      PrireLin.DataTypes.EC.Interfaces.IBoRecordValue rv = uip.BoSpecialRecordValue(uip.GetMapVectorCurveId().UniqueId);
      if (rv == null)
      {
        return false;
      }
      return rv.Value.SpecialId.Equals(uip.GetMapVectorCurveId().UniqueId);
    }
    #endregion

    #region CanEditCurves()

    /// <summary>
    /// Needs a current record value holding at least one curve; no record or an empty curve
    /// collection gives false.
    /// </summary>
    private bool CanEditCurves()
    {
      bool result = false;

      // check the availibility of records, without any subrecords, the curves can be edit 
      IEcUserInteractionProxy uip = UserInteractionProxy as IEcUserInteractionProxy;
      if (uip != null)
      {
        result = (uip.BoRecordValue != null) && (uip.BoRecordValue.Value.Curves.Count > 0);
      }

      return result;
    }
    #endregion

    #region CanRecordStepped()

    /// <summary>
    /// Mirrors the proxy's IsRecordSteppingStarted flag, and gives false when no
    /// IEcUserInteractionProxy is set.
    /// </summary>
    private bool CanRecordStepped()
    {
      bool result = false;

      IEcUserInteractionProxy uip = UserInteractionProxy as IEcUserInteractionProxy;
      if (uip != null)
      {
        result = uip.IsRecordSteppingStarted;
      }

      return result;
    }
    #endregion
  }
}
