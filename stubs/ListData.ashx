<%@ WebHandler Language="C#" Class="ListData" %>
// Stands in for SharePoint's list service, ListData.svc: a folder a list, a subfolder a creator.
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;

public class ListData : IHttpHandler
{
    public bool IsReusable { get { return true; } }

    public void ProcessRequest(HttpContext context)
    {
        string list = context.Request["list"], filter = context.Request["$filter"];
        var results = from folder in Directory.GetDirectories(context.Server.MapPath(list))
            let name = Path.GetFileName(folder)
            where filter == null || filter == "CreatedBy/Name eq '" + name + "'"
            from file in Directory.GetFiles(folder)
            select new { Name = Path.GetFileName(file), Path = "/stubs/" + list + "/" + name, Modified = File.GetLastWriteTime(file),
                CreatedBy = new { Name = name, Picture = "/stubs/Users/" + name + ".png" } };
        context.Response.Write(new JavaScriptSerializer().Serialize(new { d = new { results } }));
    }
}
