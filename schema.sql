CREATE TABLE "Customers" ("CustomerID" text PRIMARY KEY, "ContactTitle" text);
CREATE TABLE "Orders" ("OrderID" integer PRIMARY KEY, "CustomerID" text REFERENCES "Customers", "EmployeeID" integer NOT NULL, "ShipCity" text);
INSERT INTO "Customers" VALUES ('ALFKI', 'Sales Representative'), ('ANATR', 'Owner'), ('ANTON', 'Owner');
INSERT INTO "Orders" VALUES (10643, 'ALFKI', 6, 'Berlin'), (10308, 'ANATR', 7, 'México D.F.'), (10365, 'ANTON', 3, 'México D.F.');
