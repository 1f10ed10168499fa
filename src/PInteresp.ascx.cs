/*
 * On init, this web part adds fixed script, stylesheet and template markup as one literal child
 * control, and wires up an empty Load handler.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;

namespace ts.demo.PInteresp
{
    /// <summary>
    /// PInteresp
    /// </summary>
    [ToolboxItem(false)]
    public partial class PInteresp : WebPart
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Runs after base initialization so the markup and the Load handler are in place
            // before the load phase.
            InitializeControl();
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
