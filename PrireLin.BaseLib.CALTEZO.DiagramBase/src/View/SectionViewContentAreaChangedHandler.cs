using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using System.Drawing.Drawing2D;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  /// <summary>
  /// se tamaño cambió el area
  /// </summary>
  public delegate void SectionViewContentAreaChangedHandler(BaseSectionView sender);

}
