<%@ Page Language="C#" %>
<%@ Register TagPrefix="ts" Namespace="ts.demo.PInteresp" Assembly="ts.demo.PInteresp" %>
<%-- Stands in for the SharePoint page that places the part. --%>
<ts:PInteresp ID="Part" runat="server" />
<script runat="server">
    protected override void Render(HtmlTextWriter writer)
    {
        foreach (Control control in ((Control)Part).Controls)
            control.RenderControl(writer);
    }
</script>
