/*
 * Wraps a ShapeModel for one diagram layer and exposes its ShapeData array and two scale strings.
 * Change notices from the model are forwarded as a DataChanged event carrying the property name
 * "Points". The constructor hooks the model's change event and resets its shape data to an empty
 * array, so a new layer starts with no shapes.
 */
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using System.Drawing;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
  #region BaseShapeLayer
  public class BaseShapeLayerViewModel : BaseLayerViewModel
  {
    protected string scaleH;
    protected string scaleV;
    protected ShapeModel shapeModel;

    public BaseShapeLayerViewModel(BaseContentViewModel parent, ShapeModel shapeModel, string layerId, string hScale, string vScale) : base(layerId, parent)
    {
      shapeModel.DataChanged += new PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.ShapeModelDataChangedHandler(OnDataChanged);
      scaleH = hScale;
      scaleV = vScale;
      this.shapeModel = shapeModel;
      shapeModel.ShapeData = new ShapeData[0];
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        ((ShapeModel)Model).DataChanged -= new PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.ShapeModelDataChangedHandler(OnDataChanged);
      base.Dispose(disposing);
    }

    #region Properties

    public PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.ShapeData[] ShapeModel
    {
      get { return shapeModel.ShapeData; }
      set
      {
        shapeModel.ShapeData = value;
        // Replacing the whole array through this property raises DataChanged here. Editing
        // elements inside the array raises nothing from this class.
        OnDataChanged();
      }
    }

    public string ScaleH
    {
      get { return scaleH; }
    }

    public string ScaleV
    {
      get { return scaleV; }
    }

    #endregion

    #region Methods

    public virtual Color GetShapeColor()
    {
      return Color.Yellow;
    }

    public virtual Color GetShapeBorderColor()
    {
      return Color.Black;
    }

    #endregion

    #region Event Handling

  public event BaseShapeLayerDataChangedHandler DataChanged;
  protected void OnDataChanged()
  {
    if (DataChanged != null)
      DataChanged("Points");
  }
  #endregion
  }
  #endregion
}
