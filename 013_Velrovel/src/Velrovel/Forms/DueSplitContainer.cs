using System.Windows.Forms;

namespace Velrovel.Forms
{
    /// <summary>The suite's split container, skinned like its forms when shown.</summary>
    public class DueSplitContainer : SplitContainer
    {
        public DueSplitContainer()
        {
            VisibleChanged += (sender, e) =>
            {
                if (Visible)
                    SetupControl.Setgraphic(this);
            };
        }
    }
}
