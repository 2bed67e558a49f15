using System.ComponentModel;
using System.Windows.Forms;

namespace ZenmeMex.Common
{
    /// <summary>
    /// The flow layout panel of the program's forms and pages; it can belong to a form's components.
    /// </summary>
    public class VSFlowLayoutPanel : FlowLayoutPanel
    {
        public VSFlowLayoutPanel()
        {
        }

        public VSFlowLayoutPanel(IContainer aContainer)
        {
            aContainer.Add(this);
        }
    }
}
