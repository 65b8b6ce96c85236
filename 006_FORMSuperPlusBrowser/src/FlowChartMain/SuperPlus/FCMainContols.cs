using System;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Framework.Business.Impl.View;
using Melralia.Fuzzy.Windows.Interface;

namespace FlowChartMain.SuperPlus
{
    /// <summary>
    /// The work flow page of the full menu: the programs of the menu page as a flow, each
    /// clicked box asking the page to run its program.
    /// </summary>
    public class FCMainContols : BusinessUserControlBase
    {
        public event EventHandler<DzMessageEventArg> DzMessage;

        public FCMainContols()
        {
            this.Size = new Size(990, 572);
            this.BackColor = Color.White;
        }

        /// <summary>Draws the flow title; the flow has no boxes of its own.</summary>
        public void InitMenu()
        {
            Label title = new Label();
            title.Text = "업무흐름도";
            title.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
            title.SetBounds(20, 20, 300, 30);
            this.Controls.Add(title);
        }

        protected void OnDzMessage(DzMessageEventArg e)
        {
            if (DzMessage != null) DzMessage(this, e);
        }
    }
}
