namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

  /// <summary>
  /// delagate für notifikation von Background Updates
  /// </summary>
  public delegate void RootViewModelBackgroundChangedHandler(
                                BaseRootViewModel sender,
                                string property             );

  /// <summary>
  /// delagate für notifikation von Border Updates
  /// </summary>
  public delegate void RootViewModelBorderChangedHandler(
                                BaseRootViewModel sender,
                                string property             );
  /// <summary>
  /// delagate für notifikation von Section Count Updates
  /// </summary>
  /// 
  public delegate void RootViewModelSectionGridAllocationChangedHandler( BaseRootViewModel     sender
                                                         , BaseSectionViewModel section   );
  /// <summary>
  /// delagate für notifikation Updates
  /// </summary>
  /// 
  public delegate void RootViewModelSectionVisibleChangedHandler( BaseRootViewModel     sender
                                                  , BaseSectionViewModel section   );

  /// <summary>
  /// delagate für notifikation von CellGridChange Updates
  /// </summary>
  public delegate void RootViewModelCellGridChangedHandler(
                                BaseRootViewModel sender,
                                string property             );
  /// <summary>
  /// notifikation für Add Section
  /// </summary>
  /// 
  public delegate void RootViewModelSectionAddedHandler( BaseRootViewModel      sender
                                                         , BaseSectionViewModel section   );
  /// <summary>
  /// notifikation für Remove Section
  /// </summary>
  /// 
  public delegate void RootViewModelSectionRemovedHandler( BaseRootViewModel      sender
                                                         , BaseSectionViewModel section   );

}
