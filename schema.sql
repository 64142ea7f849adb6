CREATE TABLE "Customers" ("CustomerID" text PRIMARY KEY, "ContactTitle" text);
CREATE TABLE "Orders" ("OrderID" integer PRIMARY KEY, "CustomerID" text REFERENCES "Customers", "ShipCity" text);
INSERT INTO "Customers" VALUES ('ALFKI', 'Sales Representative'), ('ANATR', 'Owner'), ('ANTON', 'Owner');
INSERT INTO "Orders" VALUES (10643, 'ALFKI', 'Berlin'), (10308, 'ANATR', 'México D.F.'), (10365, 'ANTON', 'México D.F.');
