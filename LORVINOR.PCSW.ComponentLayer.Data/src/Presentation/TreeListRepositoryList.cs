using System; // Serializable

using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase;

namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Several tree list node repositories handed to a tree list in one update.
    /// </summary>
    [Serializable]
    public class TreeListRepositoryList : ITreeListRepositoryList, ITestAutomation
    {
        private ITreeListRepository[] treeListRepositorys = new ITreeListRepository[0];
        private string automationId;

        public TreeListRepositoryList()
        {
        }

        /// <summary>
        /// The node repositories; null is kept as an empty list.
        /// </summary>
        public ITreeListRepository[] TreeListRepositorys
        {
            get { return treeListRepositorys; }
            set { treeListRepositorys = (value == null) ? new ITreeListRepository[0] : value; }
        }

        public string AutomationID
        {
            get { return automationId; }
            set { automationId = value; }
        }
    }
}
