// Stand-in for Syncfusion's BackStageView (Syncfusion.Windows.Forms): the component that opens and
// closes the backstage (the file menu's full-window page) over its host form. Opening raises
// BeforeBackStageOpening first.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public class BackStageView : Component
    {
        private BackStage backStage;

        public BackStageView(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>The page shown when the backstage is open.</summary>
        public BackStage BackStage
        {
            get { return backStage; }
            set
            {
                backStage = value;
                if (backStage != null)
                {
                    backStage.View = this;
                }
            }
        }

        /// <summary>The form the backstage covers.</summary>
        public Form HostForm { get; set; }

        /// <summary>Raised before the backstage is shown.</summary>
        public event EventHandler BeforeBackStageOpening;

        public void ShowBackStage()
        {
            if (backStage == null || HostForm == null) return;
            BeforeBackStageOpening?.Invoke(this, EventArgs.Empty);
            if (backStage.Parent != HostForm)
            {
                backStage.Visible = false;
                HostForm.Controls.Add(backStage);
            }
            backStage.Dock = DockStyle.None;
            backStage.Location = Point.Empty;
            backStage.Size = HostForm.ClientSize;
            backStage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            backStage.Visible = true;
            backStage.BringToFront();
        }

        public void HideBackStage()
        {
            if (backStage != null)
            {
                backStage.Visible = false;
            }
        }
    }
}
