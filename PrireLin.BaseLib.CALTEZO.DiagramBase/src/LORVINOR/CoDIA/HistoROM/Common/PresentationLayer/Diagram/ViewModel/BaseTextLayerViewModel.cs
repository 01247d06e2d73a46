/*
 * Holds a text layer's text, text colour and two scale strings that are fixed at construction.
 * Text changes and colour changes are reported through two separate events.
 */
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel
{
  #region BaseTextLayerViewModell
  public class BaseTextLayerViewModel : BaseLayerViewModel
  {
    protected System.Drawing.Color textColor = Color.Black;
    private string textLayerText = string.Empty;

    protected string scaleH;
    protected string scaleV;

    public BaseTextLayerViewModel(BaseContentViewModel parent, string uniqueId, string hScale, string vScale) : base(uniqueId, parent)
    {
      scaleH = hScale;
      scaleV = vScale;
    }

    /// <summary>
    /// Raised with the new text on every set of TextLayerText, even when the value is unchanged.
    /// </summary>
    public event BaseTextLayerDataChangedHandler TextChanged;
    protected void OnTextChanged(string text)
    {
      if (TextChanged != null)
        TextChanged(text);
    }

    /// <summary>
    /// Raised with the InfoPropertyTextColor name each time TextColor is set. Text changes go
    /// through TextChanged instead.
    /// </summary>
    public event ViewModelDataChangedHandler DataChanged;
    protected void OnDataChanged(string Property)
    {
      if (DataChanged != null)
        DataChanged(Property);
    }

    public string ScaleH
    {
      get { return scaleH; }
    }

    public string ScaleV
    {
      get { return scaleV; }
    }

    public System.Drawing.Color TextColor
    {
      get { return textColor; }
      set
      {
        textColor = value;
        OnDataChanged(InfoPropertyTextColor);
      }
    }

    public string TextLayerText
      {
      get { return textLayerText; }
      set
      {
        textLayerText = value;
        OnTextChanged(textLayerText);
      }
    }
  }
  #endregion
}
