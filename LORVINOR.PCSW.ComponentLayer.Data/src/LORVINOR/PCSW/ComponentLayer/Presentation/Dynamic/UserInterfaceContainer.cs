namespace LORVINOR.PCSW.ComponentLayer.Presentation.Dynamic
{
    ///<summary>
    ///<para>Description of a user interface built at run time. The root view model hands it to
    ///the form through the CreateDynamicUserInterface property; the form's
    ///OnCreateDynamicUserInterface builds the controls from it.</para>
    ///</summary>
    [System.Serializable]
    public class UserInterfaceContainer
    {
    }
}
