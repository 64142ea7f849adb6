/*
 * Exposes customers and their orders through an Entity Framework Core context over PostgreSQL,
 * using the connection string configured as NORTHWNDEntities.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace MultiComboboxFiltering.Models
{
    public class NORTHWNDEntities : DbContext
    {
        public DbSet<Customer> Customers { get; set; }
        public DbSet<Order> Orders { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // This runs when each context is configured, and it throws if that connection string
            // is missing from configuration.
            optionsBuilder.UseNpgsql(ConfigurationManager.ConnectionStrings["NORTHWNDEntities"].ConnectionString);
        }
    }

    public class Customer
    {
        public string CustomerID { get; set; }
        public string ContactTitle { get; set; }
        public List<Order> Orders { get; set; }
    }

    public class Order
    {
        public int OrderID { get; set; }
        public string CustomerID { get; set; }
        public string ShipCity { get; set; }
    }
}
