/*
 * Serves MVC pages and builds Telerik TreeView node lists from the Northwind entity context.
 * Filtered takes a contact title and returns the matching customers as JSON, with each customer's
 * orders as child nodes. _TreePopulate answers a POST for one node: it treats the node's Value as
 * a customer ID and returns that customer's orders as a flat list of nodes. Filtered and
 * _TreePopulate each open and dispose their own context.
 */
using MultiComboboxFiltering.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Telerik.Web.Mvc.UI;

namespace MultiComboboxFiltering.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";

            return View();
        }

        public ActionResult About()
        {
            return View();
        }

        public ActionResult TreePopulate()
        {
            var NWDb = new NORTHWNDEntities();
            return View(NWDb.Customers);
        }

        [HttpGet]
        public JsonResult Filtered(string contactTitle)
        {
            using var NWDb = new NORTHWNDEntities();

            // Include loads each customer's orders with the customers, so the inner loop can read
            // customer.Orders. The query only runs when the foreach enumerates it, which happens
            // while the context is still open.
            var customers = NWDb.Customers.Include("Orders").Where(c => c.ContactTitle == contactTitle);

            var treeViewItems = new List<TreeViewItem>();

            foreach (var customer in customers)
            {
                var customerItem = new TreeViewItem
                {
                    Text = customer.CustomerID,
                    Value = customer.CustomerID,
                    Enabled = true
                };

                foreach (var order in customer.Orders)
                {
                    var orderItem = new TreeViewItem
                    {
                        Text = order.ShipCity,
                        Value = order.OrderID.ToString(),
                    };
                    customerItem.Items.Add(orderItem);
                }

                treeViewItems.Add(customerItem);
            }

            // AllowGet is needed because MVC's JsonResult refuses GET requests by default, and
            // this action is marked HttpGet.
            return new JsonResult
            {
                Data = treeViewItems,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult _TreePopulate(TreeViewItem node)
        {
            using var NWDb = new NORTHWNDEntities();

            // Value holds the customer ID that Filtered sets as the Value of each customer node.
            var customerID = node.Value;

            var orders = NWDb.Orders.Where(order => order.CustomerID == customerID);

            var treeViewItems = new List<TreeViewItem>();

            foreach (var order in orders)
            {
                treeViewItems.Add(new TreeViewItem
                {
                    Text = order.ShipCity,
                    Value = order.OrderID.ToString(),
                    Enabled = true
                });
            }

            // The default JsonRequestBehavior is enough here because this action only accepts
            // POST.
            return new JsonResult { Data = treeViewItems };
        }
    }
}
