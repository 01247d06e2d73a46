namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

  #region delegates

  /// <summary>
  /// callback for changed background property of a section
  /// </summary>
  public delegate void SectionViewModelBackgroundChangedHandler(
                                BaseSectionViewModel sender,
                                string property   );

  /// <summary>
  /// notification that the content of a section was removed
  /// </summary>
  public delegate void SectionViewModelContentClearedHandler(
                                BaseSectionViewModel sender,
                                BaseContentViewModel content   );

  /// <summary>
  /// notification that the content of a section was set
  /// </summary>
  public delegate void SectionViewModelContentSetHandler(
                                BaseSectionViewModel sender,
                                BaseContentViewModel content   );

  /// <summary>
  /// notification for a changed grid allocation of a section
  /// </summary>
  public delegate void SectionViewModelGridAllocationChangedHandler(BaseSectionViewModel sender);

  /// <summary>
  /// notification for a changed pad at the given location
  /// </summary>
  public delegate void SectionViewModelPadChangedHandler(
                                BaseSectionViewModel sender,
                                ScaleLocation location,
                                string property   );

  /// <summary>
  /// notification that a scale group was removed from a section
  /// </summary>
  public delegate void SectionViewModelScaleGroupClearedHandler(
                                BaseSectionViewModel sender,
                                BaseScaleGroupViewModel scaleGroup   );

  /// <summary>
  /// notification that a scale group was set in a section
  /// </summary>
  public delegate void SectionViewModelScaleGroupSetHandler(
                                BaseSectionViewModel sender,
                                BaseScaleGroupViewModel scaleGroup   );

  /// <summary>
  /// notification for a changed separator at the given location
  /// </summary>
  public delegate void SectionViewModelSeparatorChangedHandler(
                                BaseSectionViewModel sender,
                                bool inner,
                                ScaleLocation location,
                                string property   );

  /// <summary>
  /// signal a changed visibility of the section
  /// </summary>
  public delegate void SectionViewModelVisibleChangedHandler(BaseSectionViewModel sender);

  #endregion
}
