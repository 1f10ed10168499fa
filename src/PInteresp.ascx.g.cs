using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;

namespace ts.demo.PInteresp
{
    public partial class PInteresp
    {
        public static implicit operator TemplateControl(PInteresp target)
        {
            return target == null ? null : target.TemplateControl;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void __BuildControlTree(PInteresp __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl(
                "\r\n\r\n" +
                "<script src=\"/Style Library/TS/jquery-1.7.2.min.js\" type=\"text/javascript\"></script>\r\n" +
                "<script src=\"/Style Library/TS/knockout-2.1.0rc2.js\" type=\"text/javascript\"></script>\r\n" +
                "<script src=\"/Style Library/TS/knockout.mapping-latest.js\" type=\"text/javascript\"></script>\r\n" +
                "<script src=\"/Style Library/TS/jquery.wookmark.js\" type=\"text/javascript\"></script>\r\n" +
                "<link href=\"/Style Library/TS/pinteresp.css\" type=\"text/css\" rel=\"Stylesheet\"></link>\r\n" +
                "\r\n" +
                "<script src=\"/Style Library/TS/pinteresp.js\" type=\"text/javascript\"></script>\r\n" +
                "\r\n" +
                "<script type=\"text/html\" id=\"image-tmpl\">\r\n" +
                "    <div class=\"listitem\" >\r\n" +
                "        <img class=\"pic\" data-bind=\"attr: { src: srcComputed }, click: view \" />\r\n" +
                "        <img class=\"user\" data-bind=\"attr: { src: createdByPicture }, click: getUser \" />\r\n" +
                "        <div class=\"desc\">\r\n" +
                "            <div data-bind=\"text: name\" ></div>\r\n" +
                "            <div data-bind=\"text: modifiedOn().toDateString()\"></div>\r\n" +
                "        </div>\r\n" +
                "        <div style=\"clear:both;\"></div>\r\n" +
                "    </div>\r\n" +
                "</script>\r\n" +
                "\r\n" +
                "<div class=\"pictures-wrapper\">\r\n" +
                "    <div class=\"pictures\" data-bind=\"template: { name: 'image-tmpl', foreach: items, afterRender: wookmark }\">\r\n" +
                "    </div>\r\n" +
                "</div>"));
        }

        private void InitializeControl()
        {
            __BuildControlTree(this);
            Load += Page_Load;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual object Eval(string expression)
        {
            return DataBinder.Eval(this.Page.GetDataItem(), expression);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual string Eval(string expression, string format)
        {
            return DataBinder.Eval(this.Page.GetDataItem(), expression, format);
        }
    }
}
