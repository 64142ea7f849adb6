// Stand-in for TreeViewItem of Telerik Extensions for ASP.NET MVC, which no package registry here serves:
// only the members HomeController uses.
using System.Collections.Generic;

namespace Telerik.Web.Mvc.UI
{
    public class TreeViewItem
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public bool Enabled { get; set; }
        public List<TreeViewItem> Items { get; } = new List<TreeViewItem>();
    }
}
